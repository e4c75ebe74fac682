/*
 * XmlSerializer request and receipt classes for cancelling a prescription identified by nre.
 * Unlike the ricetta bianca receipts, this receipt also has an XmlRoot.
 */
namespace GarroRex.AnnullaDematDogeServiceReference {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://annullaprescrittorichiesta.xsd.dem.sanita.finanze.it")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://annullaprescrittorichiesta.xsd.dem.sanita.finanze.it", IsNullable=false)]
    public partial class AnnullaPrescrittoRichiesta {
        
        public string pinCode { get; set; }
        
        public string cfMedico { get; set; }
        
        public string nre { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://annullaprescrittoricevuta.xsd.dem.sanita.finanze.it")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://annullaprescrittoricevuta.xsd.dem.sanita.finanze.it", IsNullable=false)]
    public partial class AnnullaPrescrittoRicevuta {
        
        public string nre { get; set; }
        
        public string codEsitoAnnullamento { get; set; }
        
        /// <summary>
        /// Errors come wrapped in one ElencoErroriRicette element, holding one ErroreRicetta item
        /// per error in the tipodati namespace, typed with the erroreRicettaType of the
        /// InvioDematDogeServiceReference namespace.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ErroreRicetta", Namespace="http://tipodati.xsd.dem.sanita.finanze.it", IsNullable=false)]
        public global::GarroRex.InvioDematDogeServiceReference.erroreRicettaType[] ElencoErroriRicette { get; set; }
    }
}
