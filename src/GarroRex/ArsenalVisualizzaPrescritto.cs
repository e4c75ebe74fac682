/*
 * Requests the view of an existing prescription over SOAP 1.1 and deserializes the returned
 * receipt. visualizzaPrescritto builds the envelope with CreateSoapMessageVisualizzaPrescritto and
 * loads the certificate configuration for the region and ASL codes. It sends the envelope using
 * the Url and Timeout fields and rejects replies that mention a timeout. It then checks for a SOAP
 * fault and parses the receipt with ParseVisualizzaPrescrittoResponse. Assertion, Url and Timeout
 * are read on each call and must be set beforehand.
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
using GarroRex.VisualizzaDematServiceReference;

namespace GarroRex {
    internal class ArsenalVisualizzaPrescritto : SoapBaseClient {
        private static readonly ILog Logger = LogManager.GetLogger(typeof (ArsenalVisualizzaPrescritto));

        public string Assertion;
        public string Url;
        public int Timeout;

        public ArsenalVisualizzaPrescritto(LogExFunction delegateLog, LogFileFunction delegateLogFile) :
            base(delegateLog, delegateLogFile) {
        }

        public VisualizzaPrescrittoRicevuta visualizzaPrescritto(VisualizzaPrescrittoRichiesta prescritto, string codiceRegioneForLoadConfiguration, string codiceAslForLoadConfiguration) {
            // variabili per contenimento risposta del service call
            string response = string.Empty;

            string soapMessage = CreateSoapMessageVisualizzaPrescritto(prescritto);

            // The returned flag is passed on to GetX509Certificate, so the two calls must stay in
            // this order.
            bool configurazioneCustom = SoapConfigurationManager.LoadConfigurationForGetCertificate(GarroRex.ID_REGISTRY, codiceRegioneForLoadConfiguration, codiceAslForLoadConfiguration, LogHelper?.DelegateLogFunction);
            var x509Certificate =
                SoapConfigurationManager.GetX509Certificate(GarroRex.ID_REGISTRY, "", LogHelper?.DelegateLogFunction, configurazioneCustom);

            //eseguo il consume sincrono del servizio per ottenere la risposta
            response = SendSoapMessage(soapMessage, "http://visualizzaprescritto.wsdl.dem.sanita.finanze.it/VisualizzaPrescritto", Url, SoapVersion.Soap11,
                                       Timeout,null,
                                       null, x509Certificate, null, "DEMAT_VISALIZZA_PRESCRITTO");
            // Case-insensitive, so a reply containing "timeout" in any casing becomes a plain
            // "timeout" exception before XML parsing. That exception is not logged by the catch
            // below.
            if (response.ToLower().Contains("timeout"))
            {
                throw new Exception("timeout");
            }

            try {
                var xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(response);
                ThrowSoapFaultException(xmlDocument, LogHelper?.DelegateLogFunction);
                return ParseVisualizzaPrescrittoResponse(xmlDocument);
            } catch (Exception e) {
                Logger.Error(e);
                throw e;
            }
        }

    private string CreateSoapMessageVisualizzaPrescritto(VisualizzaPrescrittoRichiesta prescritto) {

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
        var serializer = new XmlSerializer(typeof (VisualizzaPrescrittoRichiesta));
        var stringWriter = new StringWriter();
        // Omitting the declaration keeps the serialized request valid as a child of soap:Body.
        var xmlWriterSettings = new XmlWriterSettings {OmitXmlDeclaration = true};
        var xmlWriter = XmlWriter.Create(stringWriter, xmlWriterSettings);
        serializer.Serialize(xmlWriter, prescritto);
        builder.Append(stringWriter.ToString());
        builder.Append("</soap:Body>");
        builder.Append("</soap:Envelope>");

        return builder.ToString();

    }

    private VisualizzaPrescrittoRicevuta ParseVisualizzaPrescrittoResponse(XmlDocument xmlDocument) {
            var nsmgr = new XmlNamespaceManager(xmlDocument.NameTable);
            nsmgr.AddNamespace("S", "http://schemas.xmlsoap.org/soap/envelope/");
            nsmgr.AddNamespace("ns3", "http://visualizzaprescrittoricevuta.xsd.dem.sanita.finanze.it");
            // Namespaces are bound through nsmgr, so reply prefixes do not matter. The receipt
            // must still be a direct child of Body under the SOAP 1.1 envelope.
            const string SEARCH_XML_NODE = "//S:Envelope/S:Body/ns3:VisualizzaPrescrittoRicevuta";

            // A missing receipt yields null, and the OuterXml call below throws. The caller's
            // catch logs that exception and rethrows it.
            var receiptNode = xmlDocument.SelectSingleNode(SEARCH_XML_NODE, nsmgr);
            var xmlSerializer = new XmlSerializer(typeof (VisualizzaPrescrittoRicevuta));

            return (VisualizzaPrescrittoRicevuta) xmlSerializer.Deserialize(new StringReader(receiptNode.OuterXml));
        }
    }
}
