/*
 * XmlSerializer mappings for the receipt InvioPrescrittoRicevuta, the only root type here, and for
 * the shared tipodati types it uses, plus request enumerations that are written as literal XML
 * text. The receipt carries nre, an authentication code, a date and an outcome code, along with a
 * wrapped ErroreRicetta list and a Comunicazione list. Every class is a plain property bag. The
 * attributes and the serializer's defaults decide whether a member is an element or an attribute,
 * its name and its namespace. Null reference members are left out of the output.
 */
namespace GarroRex.InvioDematDogeServiceReference {
    using System.Xml.Serialization;

    /// <summary>
    /// Members are read and written by their names, so EE is the text EE. Text that matches no
    /// member makes deserialization throw InvalidOperationException, and renaming a member changes
    /// the text that is accepted.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://invioprescrittorichiesta.xsd.dem.sanita.finanze.it")]
    public enum InvioPrescrittoRichiestaTipoRic {
        EE, NA, ND, NE, NX, ST, UE,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://invioprescrittorichiesta.xsd.dem.sanita.finanze.it")]
    public enum InvioPrescrittoRichiestaTipoPrescrizione {
        F, P, PRAU, RIAB, RICO, TRAS,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://invioprescrittorichiesta.xsd.dem.sanita.finanze.it")]
    public enum InvioPrescrittoRichiestaNonEsente {
        /// <summary>
        /// XmlEnum maps the text 1, which is not a valid identifier, to Item1; no other value is
        /// accepted.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://invioprescrittorichiesta.xsd.dem.sanita.finanze.it")]
    public enum InvioPrescrittoRichiestaTipoVisita {
        A, D,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://invioprescrittorichiesta.xsd.dem.sanita.finanze.it")]
    public enum InvioPrescrittoRichiestaDispReg {
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
        /// <summary>
        /// Item9_1 stands for the text 9.1, because dots cannot appear in identifiers. There is no
        /// member for 2, so an input of 2 fails to read.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("9.1")]
        Item9_1,
        [System.Xml.Serialization.XmlEnumAttribute("9.2")]
        Item9_2,
        [System.Xml.Serialization.XmlEnumAttribute("9.3")]
        Item9_3,
        [System.Xml.Serialization.XmlEnumAttribute("9.4")]
        Item9_4,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://invioprescrittorichiesta.xsd.dem.sanita.finanze.it")]
    public enum InvioPrescrittoRichiestaClassePriorita {
        U, B, D, P,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tipodati.xsd.dem.sanita.finanze.it")]
    public partial class descrTestoLiberoNoteType {
        
        /// <summary>
        /// Without XmlText, text becomes a child element named text, not the character content of
        /// this element.
        /// </summary>
        public string text { get; set; }
        
        /// <summary>
        /// Each item becomes a repeated effectiveTimeRVE sibling with no wrapping list element; a
        /// null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("effectiveTimeRVE")]
        public effectivetimeRVEtype[] effectiveTimeRVE { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("code")]
        public CD1[] code { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tipodati.xsd.dem.sanita.finanze.it")]
    public partial class effectivetimeRVEtype {
        
        public effectivetimeRVEtypeLow low { get; set; }
        
        public effectivetimeRVEtypeHigh high { get; set; }
        
        /// <summary>
        /// A non-nullable enum with no Specified flag is always written. When unset it is 0, which
        /// is tempisticheControlli, and a missing attribute also reads back as that value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SetUse use { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tipodati.xsd.dem.sanita.finanze.it")]
    public partial class effectivetimeRVEtypeLow {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public UnitType unit { get; set; }
        
        /// <summary>
        /// This follows the Specified pattern. Because unit is a value type, it is written only
        /// when this flag is true, and reading sets the flag only if the attribute was present.
        /// Setting unit alone therefore drops the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unitSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tipodati.xsd.dem.sanita.finanze.it")]
    public partial class effectivetimeRVEtypeHigh {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public UnitType unit { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unitSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tipodati.xsd.dem.sanita.finanze.it")]
    public enum UnitType {
        g, m, h,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tipodati.xsd.dem.sanita.finanze.it")]
    public enum SetUse {
        tempisticheControlli,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tipodati.xsd.dem.sanita.finanze.it")]
    public partial class CD1 {
        
        /// <summary>
        /// These are optional attributes of a code element; null strings are omitted, so only the
        /// ones that are set appear.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeSystem { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeSystemName { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeSystemVersion { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string displayName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://invioprescrittoricevuta.xsd.dem.sanita.finanze.it")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://invioprescrittoricevuta.xsd.dem.sanita.finanze.it", IsNullable=false)]
    public partial class InvioPrescrittoRicevuta {
        
        /// <summary>
        /// A null string member writes no element. An error receipt with only codEsitoInserimento
        /// set therefore omits nre, codAutenticazione and dataInserimento.
        /// </summary>
        public string nre { get; set; }
        
        public string codAutenticazione { get; set; }
        
        public string dataInserimento { get; set; }
        
        public string codEsitoInserimento { get; set; }
        
        /// <summary>
        /// Written as an ElencoErroriRicette wrapper holding one ErroreRicetta child per item, with
        /// the children in the tipodati namespace; a null array omits the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ErroreRicetta", Namespace="http://tipodati.xsd.dem.sanita.finanze.it", IsNullable=false)]
        public erroreRicettaType[] ElencoErroriRicette { get; set; }
        
        /// <summary>
        /// Here the wrapper is an object of its own: elencoComunicazioniType holds a flat
        /// Comunicazione array.
        /// </summary>
        public elencoComunicazioniType ElencoComunicazioni { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tipodati.xsd.dem.sanita.finanze.it")]
    public partial class erroreRicettaType {
        
        public string codEsito { get; set; }
        
        public string esito { get; set; }
        
        /// <summary>
        /// This is left null in the errors that ServizioRicette builds, so no tipoErrore element is
        /// written.
        /// </summary>
        public string tipoErrore { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tipodati.xsd.dem.sanita.finanze.it")]
    public partial class elencoComunicazioniType {
        
        [System.Xml.Serialization.XmlElementAttribute("Comunicazione")]
        public comunicazioneType[] Comunicazione { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tipodati.xsd.dem.sanita.finanze.it")]
    public partial class comunicazioneType {
        
        public string codice { get; set; }
        
        public string messaggio { get; set; }
    }
}
