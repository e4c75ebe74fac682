/*
 * XmlSerializer data classes for three request and receipt pairs (insert, cancel and view), each
 * bound by attributes to its own XML namespace. The request classes carry XmlRoot so they can be
 * the top element of a message, while the receipt classes carry only XmlType. Every field is a
 * plain string, so codes, dates and quantities go over the wire exactly as the caller formats them
 * and come back unparsed. The cancel and view receipts reuse erroreRicettaType from the insert
 * namespace, so one error type serves all three operations.
 */
namespace Eu.Teltaza.MilleDemat.InvioDematNonSsnServiceReference {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://invioprescrittoricettabiancarichiesta.xsd.dem.sanita.finanze.it")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://invioprescrittoricettabiancarichiesta.xsd.dem.sanita.finanze.it", IsNullable=false)]
    public partial class InvioPrescrittoRicettaBiancaRichiesta {
        
        public string pinCode { get; set; }
        
        public string cfMedico { get; set; }
        
        public string codRegione { get; set; }
        
        public string codASLAo { get; set; }
        
        public string codSpecializzazione { get; set; }
        
        public string cfAssistito { get; set; }
        
        public string cognNome { get; set; }
        
        public string codDiagnosi { get; set; }
        
        public string descrizioneDiagnosi { get; set; }
        
        /// <summary>
        /// Kept as text: no date type or format is applied here, so the string is written exactly
        /// as given.
        /// </summary>
        public string dataCompilazione { get; set; }
        
        /// <summary>
        /// Serialized as one ElencoDettagliPrescrizioni wrapper holding one DettaglioPrescrizione
        /// element per item, in the tipodati namespace; two items give two child elements under the
        /// same wrapper. A null array writes no wrapper at all.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("DettaglioPrescrizione", Namespace="http://tipodati.xsd.dem.sanita.finanze.it", IsNullable=false)]
        public dettaglioPrescrizioneRicettaBiancaType[] ElencoDettagliPrescrizioni { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tipodati.xsd.dem.sanita.finanze.it")]
    public partial class dettaglioPrescrizioneRicettaBiancaType {
        
        public string codProdPrest { get; set; }
        
        public string descrProdPrest { get; set; }
        
        public string codGruppoEquival { get; set; }
        
        public string descrGruppoEquival { get; set; }
        
        public string nonSost { get; set; }
        
        /// <summary>
        /// A string, not a number: a value such as "2" is sent as written, and nothing here checks
        /// that it is numeric.
        /// </summary>
        public string quantita { get; set; }
        
        public string posologia { get; set; }
        
        public string descrTestoLiberoNote { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://invioprescrittoricettabiancaricevuta.xsd.dem.sanita.finanze.it")]
    public partial class InvioPrescrittoRicettaBiancaRicevuta {
        
        public string nrbe { get; set; }
        
        public string codAutenticazione { get; set; }
        
        public string dataInserimento { get; set; }
        
        /// <summary>
        /// Outcome code of the insert, as text; the erroreRicetta list below holds a codEsito and
        /// esito pair for each error.
        /// </summary>
        public string codEsitoInserimento { get; set; }
        
        /// <summary>
        /// XmlElement on an array flattens it: each error is its own erroreRicetta element directly
        /// under the receipt, with no wrapper, unlike ElencoDettagliPrescrizioni in the request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("erroreRicetta")]
        public erroreRicettaType[] erroreRicetta { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tipodati.xsd.dem.sanita.finanze.it")]
    public partial class erroreRicettaType {
        
        public string codEsito { get; set; }
        
        public string esito { get; set; }
    }
}

namespace Eu.Teltaza.MilleDemat.AnnullaDematNonSsnServiceReference {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://annullaprescrittoricettabiancarichiesta.xsd.dem.sanita.finanze.it")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://annullaprescrittoricettabiancarichiesta.xsd.dem.sanita.finanze.it", IsNullable=false)]
    public partial class AnnullaPrescrittoRicettaBiancaRichiesta {
        
        public string pinCode { get; set; }
        
        public string cfMedico { get; set; }
        
        /// <summary>
        /// Names the record to cancel, using the same nrbe field that the insert receipt carries.
        /// </summary>
        public string nrbe { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://annullaprescrittoricettabiancaricevuta.xsd.dem.sanita.finanze.it")]
    public partial class AnnullaPrescrittoRicettaBiancaRicevuta {
        
        public string nrbe { get; set; }
        
        public string codEsitoAnnullamento { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("erroreRicetta")]
        public Eu.Teltaza.MilleDemat.InvioDematNonSsnServiceReference.erroreRicettaType[] erroreRicetta { get; set; }
    }
}

namespace Eu.Teltaza.MilleDemat.VisualizzaDematNonSsnServiceReference {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://visualizzaprescrittoricettabiancarichiesta.xsd.dem.sanita.finanze.it")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://visualizzaprescrittoricettabiancarichiesta.xsd.dem.sanita.finanze.it", IsNullable=false)]
    public partial class VisualizzaPrescrittoRicettaBiancaRichiesta {
        
        public string pinCode { get; set; }
        
        public string cfMedico { get; set; }
        
        /// <summary>
        /// Both cfAssistito and nrbe are sent; nothing here makes either one optional.
        /// </summary>
        public string cfAssistito { get; set; }
        
        public string nrbe { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://visualizzaprescrittoricettabiancaricevuta.xsd.dem.sanita.finanze.it")]
    public partial class VisualizzaPrescrittoRicettaBiancaRicevuta {
        
        public string nrbe { get; set; }
        
        public string codEsitoVisualizzazione { get; set; }
        
        public string statoProcesso { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("erroreRicetta")]
        public Eu.Teltaza.MilleDemat.InvioDematNonSsnServiceReference.erroreRicettaType[] erroreRicetta { get; set; }
    }
}
