/*
 * XmlSerializer roots for the view call: a request carrying pinCode, cfMedico and nre, and a
 * receipt carrying nre, an outcome code, statoProcesso and errors. Each root has its own
 * namespace, and null string members are left out of the output.
 */
namespace GarroRex.VisualizzaDematServiceReference {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://visualizzaprescrittorichiesta.xsd.dem.sanita.finanze.it")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://visualizzaprescrittorichiesta.xsd.dem.sanita.finanze.it", IsNullable=false)]
    public partial class VisualizzaPrescrittoRichiesta {
        
        public string pinCode { get; set; }
        
        public string cfMedico { get; set; }
        
        public string nre { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://visualizzaprescrittoricevuta.xsd.dem.sanita.finanze.it")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://visualizzaprescrittoricevuta.xsd.dem.sanita.finanze.it", IsNullable=false)]
    public partial class VisualizzaPrescrittoRicevuta {
        
        public string nre { get; set; }
        
        public string codEsitoVisualizzazione { get; set; }
        
        public string statoProcesso { get; set; }
        
        /// <summary>
        /// Reuses erroreRicettaType from the invio namespace, so both receipts share one error
        /// shape, and changing that class changes both.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ErroreRicetta", Namespace="http://tipodati.xsd.dem.sanita.finanze.it", IsNullable=false)]
        public global::GarroRex.InvioDematDogeServiceReference.erroreRicettaType[] ElencoErroriRicette { get; set; }
    }
}
