/*
 * Sends a cancellation request for a prescription over SOAP 1.1 and turns the reply into a receipt
 * object. annullaPrescritto drives the flow. It builds the envelope with
 * CreateSoapMessageAnnullaPrescritto and loads the certificate configuration for the given region
 * and ASL codes. It then calls SendSoapMessage synchronously using the Url and Timeout fields,
 * loads the reply, checks it for a SOAP fault and deserializes the receipt. The public Assertion,
 * Url and Timeout fields are read on every request and must be set before calling.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using DAO_BASE;
using Eu.Teltaza.MilleCommons.Beans;
using log4net;
using Utility.SoapClient;
using GarroRex.AnnullaDematDogeServiceReference;

namespace GarroRex {
    public class ArsenalAnnullaPrescritto : SoapBaseClient {
        private static readonly ILog Logger = LogManager.GetLogger(typeof (ArsenalAnnullaPrescritto));

        /// <summary>
        /// When non-empty, this text is inserted verbatim inside a wsse:Security header, so it must
        /// already be well-formed XML. When null or empty, no soap:Header is written.
        /// </summary>
        public string Assertion;
        public string Url;
        public int Timeout;

        public ArsenalAnnullaPrescritto(LogExFunction delegateLog, LogFileFunction delegateLogFile) :
            base(delegateLog, delegateLogFile) {
        }

        public AnnullaPrescrittoRicevuta annullaPrescritto(AnnullaPrescrittoRichiesta prescritto, string codiceRegioneForLoadConfiguration, string codiceAslForLoadConfiguration) {
            // variabili per contenimento risposta del service call
            string response = string.Empty;

            string soapMessage = CreateSoapMessageAnnullaPrescritto(prescritto);

            // The flag returned here is passed on to GetX509Certificate, so this call has to run
            // first.
            bool configurazioneCustom = SoapConfigurationManager.LoadConfigurationForGetCertificate(GarroRex.ID_REGISTRY, codiceRegioneForLoadConfiguration, codiceAslForLoadConfiguration, LogHelper?.DelegateLogFunction);
            var x509Certificate =
                SoapConfigurationManager.GetX509Certificate(GarroRex.ID_REGISTRY, "", LogHelper?.DelegateLogFunction, configurazioneCustom);

            //eseguo il consume sincrono del servizio per ottenere la risposta
            response = SendSoapMessage(soapMessage, "http://annullaprescritto.wsdl.dem.sanita.finanze.it/AnnullaPrescritto", Url, SoapVersion.Soap11,
                                       Timeout,null,
                                       null, x509Certificate, null, "DEMAT_CANCELLA");

            try {
                var xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(response);
                // Runs before the receipt lookup, so a fault reply is handled by the base class
                // ahead of deserialization.
                ThrowSoapFaultException(xmlDocument, LogHelper?.DelegateLogFunction);
                return ParseAnnullaPrescrittoResponse(xmlDocument);
            } catch (Exception e) {
                Logger.Error(e);
                throw e;
            }
        }

        private AnnullaPrescrittoRicevuta ParseAnnullaPrescrittoResponse(XmlDocument xmlDocument) {
            var nsmgr = new XmlNamespaceManager(xmlDocument.NameTable);
            nsmgr.AddNamespace("S", "http://schemas.xmlsoap.org/soap/envelope/");
            nsmgr.AddNamespace("ns3", "http://annullaprescrittoricevuta.xsd.dem.sanita.finanze.it");
            // Prefixes are bound through nsmgr, so the reply's own prefixes do not matter. The
            // receipt must still be a direct child of Body in these two namespaces.
            const string SEARCH_XML_NODE = "//S:Envelope/S:Body/ns3:AnnullaPrescrittoRicevuta";

            // Returns null when the receipt element is absent, and the OuterXml access below then
            // throws. The caller's catch logs that exception and rethrows it.
            var receiptNode = xmlDocument.SelectSingleNode(SEARCH_XML_NODE, nsmgr);
            var xmlSerializer = new XmlSerializer(typeof (AnnullaPrescrittoRicevuta));
            return (AnnullaPrescrittoRicevuta)xmlSerializer.Deserialize(new StringReader(receiptNode.OuterXml));
        }

        private string CreateSoapMessageAnnullaPrescritto(AnnullaPrescrittoRichiesta prescritto) {

            var builder = new System.Text.StringBuilder();
            //NSoap
            builder.Append("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">");
            //header auth
            if (!string.IsNullOrEmpty(Assertion))
            {
                builder.Append("<soap:Header>");
                builder.Append("<wsse:Security xmlns:wsse=\"" + WSSE_NAMESPACE + "\">");
                builder.Append(Assertion);
                builder.Append("</wsse:Security>");
                builder.Append("</soap:Header>");
            }
            //body
            builder.Append("<soap:Body>");
            var serializer = new XmlSerializer(typeof (AnnullaPrescrittoRichiesta));
            var stringWriter = new StringWriter();
            // Dropping the XML declaration lets the serialized request sit inside soap:Body, where
            // a declaration would make the envelope invalid.
            var xmlWriterSettings = new XmlWriterSettings {OmitXmlDeclaration = true};
            var xmlWriter = XmlWriter.Create(stringWriter, xmlWriterSettings);
            serializer.Serialize(xmlWriter, prescritto);
            builder.Append(stringWriter.ToString());
            builder.Append("</soap:Body>");
            builder.Append("</soap:Envelope>");
            return builder.ToString();
        }
    }
}
