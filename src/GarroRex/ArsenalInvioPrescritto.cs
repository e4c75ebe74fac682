/*
 * Sends a new prescription over SOAP 1.1 and parses the receipt. A debug path can replace either
 * the request or the whole reply with stored exchange files. invioPrescritto first asks
 * DebugMessageManager for a forced reply. Only when there is none does it build or take a forced
 * request, load the certificate and call SendSoapMessage. Either way, the reply text then goes
 * through a timeout check, NUL-character cleanup, a SOAP fault check and
 * ParseInvioPrescrittoResponse.
 */
using DAO.Millewin;
using DAO_BASE;
using Eu.Teltaza.MilleCommons.Beans;
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using Utility.SoapClient;
using GarroRex.InvioDematDogeServiceReference;

namespace GarroRex
{
    public class ArsenalInvioPrescritto : SoapBaseClient
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ArsenalInvioPrescritto));
        // This serializer constructor is not cached by the framework, so the instance is kept.
        private static XmlSerializer invioPrescrittoRichiestaSerializer;

        public string Assertion;
        public string Url;
        public int Timeout;

        public ArsenalInvioPrescritto(LogExFunction delegateLog, LogFileFunction delegateLogFile) :
            base(delegateLog, delegateLogFile)
        {
        }

        public InvioPrescrittoRicevuta invioPrescritto(InvioPrescrittoRichiesta prescritto, string codiceRegioneForLoadConfiguration, string codiceAslForLoadConfiguration, string projectIdForForcedResponse,
            out string responseMessage)
        {
            // A non-empty result here is used as the reply itself, which skips certificate loading
            // and the network call.
            responseMessage = DAO.Millewin.ManagerProxy.getInstance().DebugMessageManager.GetForcedExchangeFile(projectIdForForcedResponse, "InvioPrescritto");

            if (string.IsNullOrEmpty(responseMessage))
            {
                // The same lookup with false supplies a request text. When present, it is sent
                // unchanged instead of the serialized prescritto.
                var forcedRequest = DAO.Millewin.ManagerProxy.getInstance().DebugMessageManager.GetForcedExchangeFile(projectIdForForcedResponse, "InvioPrescritto", false);

                string soapMessage = string.IsNullOrEmpty(forcedRequest) ?
                                            CreateSoapMessageInvioPrescritto(prescritto)
                                    :
                                            forcedRequest;

                bool configurazioneCustom = SoapConfigurationManager.LoadConfigurationForGetCertificate(GarroRex.ID_REGISTRY, codiceRegioneForLoadConfiguration, codiceAslForLoadConfiguration, LogHelper?.DelegateLogFunction);
                var x509Certificate = SoapConfigurationManager.GetX509Certificate(GarroRex.ID_REGISTRY, "", LogHelper?.DelegateLogFunction, configurazioneCustom);

                // Timeout is a field, so raising it to 120000 here stays in effect for later calls
                // on the same instance.
                if (prescritto.dispReg == InvioPrescrittoRichiestaDispReg.Item3)
                {
                    Timeout = 120000;
                }
                responseMessage = SendSoapMessage(soapMessage, "http://invioprescritto.wsdl.dem.sanita.finanze.it/InvioPrescritto", Url, SoapVersion.Soap11,
                                           Timeout,null,
                                           null, x509Certificate, null, "DEMAT_INVIA");
            }

            // This check applies to forced replies as well as real ones. Matching is
            // case-insensitive, so a reply containing "Timed Out" or "TIMEOUT" anywhere raises a
            // plain "timeout" exception. That exception is thrown before the try block, so it is
            // not logged there.
            if (responseMessage.ToLower().Contains("timeout") || responseMessage.ToLower().Contains("timed out"))
            {
                throw new Exception("timeout");
            }

            try
            {
                var xmlDocument = new XmlDocument();
                string responseMessageNormalized = null;
                // XmlDocument.LoadXml rejects the NUL character, which XML 1.0 does not allow.
                // Each NUL is therefore replaced with a space: "<a>x\0</a>" becomes "<a>x </a>".
                if (responseMessage.Contains("\0"))
                {
                    Logger.Info("eseguo il replace ");
                    responseMessageNormalized = responseMessage.Replace('\0', ' ');
                }
                else
                {
                    responseMessageNormalized = responseMessage;
                }

                xmlDocument.LoadXml(responseMessageNormalized);
                ThrowSoapFaultException(xmlDocument, LogHelper?.DelegateLogFunction);
                return ParseInvioPrescrittoResponse(xmlDocument);
            }
            catch (Exception e)
            {
                Logger.Error(e);
                throw e;
            }
        }

        private InvioPrescrittoRicevuta ParseInvioPrescrittoResponse(XmlDocument xmlDocument)
        {
            // Matching on local-name() ignores prefixes and namespaces. The first
            // InvioPrescrittoRicevuta element anywhere in the reply is taken, whether or not it
            // sits in the SOAP body.
            const string SEARCH_XML_NODE = "//*[local-name()='InvioPrescrittoRicevuta']";
            var receiptNode = xmlDocument.DocumentElement.SelectSingleNode(SEARCH_XML_NODE);
            // The default namespace given here must match the receipt element's namespace, or the
            // serializer rejects the root element while deserializing.
            var xmlSerializer = new XmlSerializer(typeof(InvioPrescrittoRicevuta), "http://invioprescrittoricevuta.xsd.dem.sanita.finanze.it");
            return (InvioPrescrittoRicevuta)xmlSerializer.Deserialize(new StringReader(receiptNode.OuterXml));
        }

        public string CreateSoapMessageInvioPrescritto(InvioPrescrittoRichiesta prescritto)
        { 

            var builder = new StringBuilder();
            //NSoap
            builder.Append("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">");
            //body
            builder.Append("<soap:Body>");
            // Built on first use and reused afterwards. descrTestoLiberoNoteType is registered as
            // an extra type, and request elements default to the given namespace.
            var serializer = invioPrescrittoRichiestaSerializer ??= new XmlSerializer(
                                        typeof(InvioPrescrittoRichiesta),
                                            null,
                                                new Type[] { typeof(descrTestoLiberoNoteType) },
                                                    null, 
						"http://invioprescrittorichiesta.xsd.dem.sanita.finanze.it");
            var stringWriter = new StringWriter();
            var xmlWriterSettings = new XmlWriterSettings { OmitXmlDeclaration = true };
            var xmlWriter = XmlWriter.Create(stringWriter, xmlWriterSettings);
            serializer.Serialize(xmlWriter, prescritto);
            var serializedPrescritto = stringWriter.ToString();
            // Any xsi:type="xsd:string" the serializer wrote on these two elements is removed
            // here, before the body is wrapped in the envelope. All other attributes and elements
            // are left as serialized.
            serializedPrescritto = RemoveXsiTypeFromTags(serializedPrescritto, new List<string> { "descrTestoLiberoNote", "prescrizione2" });

            builder.Append(serializedPrescritto);
            builder.Append("</soap:Body>");
            builder.Append("</soap:Envelope>");

            var soapMessage = builder.ToString();

            // The authentication header is added to the finished envelope through
            // InsertAuthentication, not appended while building it. With no Assertion, the
            // envelope is sent without a header.
            if (!string.IsNullOrEmpty(Assertion))
            {
                Logger.Debug("CreateSoapMessageInvioPrescritto : Assertion presente");
                soapMessage = InsertAuthentication(soapMessage, Assertion);
            }
            else
            {
                Logger.Debug("CreateSoapMessageInvioPrescritto : Assertion NULLA ");
            }

            return soapMessage;
        }

        /// <summary>
        /// Parses the fragment as a whole document, so it needs a single root element. The result
        /// is the re-serialized DOM, with no XML declaration added.
        /// </summary>
        private static string RemoveXsiTypeFromTags(string xmlContent, List<string> tags)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlContent);

            // Create namespace manager for XPath queries
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance"); // Define the xsi namespace

            foreach (var tag in tags)
            {
                // XPath to find elements with the specified local-name and an xsi:type attribute
                var nodes = doc.SelectNodes($"//*[local-name()='{tag}'][@xsi:type='xsd:string']", nsmgr);
                if (nodes != null)
                {
                    foreach (XmlNode node in nodes)
                    {
                        // Remove the xsi:type attribute
                        node.Attributes.RemoveNamedItem("xsi:type");
                    }
                }
            }

            return doc.OuterXml; // Return the modified XML as a string
        }
    }
}
