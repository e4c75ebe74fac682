/*
 * Sends, cancels and displays electronic prescriptions through remote SOAP services, in two
 * families. One family uses generated service clients. The other (the NoSSN methods) builds
 * envelopes by hand, sends them with a generic SOAP client and reads receipts with cached
 * serializers. Each operation runs in the same order: build the request and encrypt the pincode,
 * set process-wide TLS and certificate-validation rules, and read the URL and timeout from
 * regional settings with built-in fallbacks. It then gets a SAML assertion for that URL, applies
 * proxy settings, calls the service, and maps the outcome code to a status with user and
 * administrator messages, or to display text. A SoapClientException with code ERR_00044 is retried
 * once, with the URL as audience.
 */
using Eu.Teltaza.MilleCommons.Utility;
using log4net;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Xml;
using System.Linq;
using DAO.Millewin;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Millennium.Log;
using Eu.Teltaza.MilleCommons.Beans.ReturnTypes;
using Eu.Teltaza.MilleDemat;
using Eu.Teltaza.MilleCommons.Beans;
using Utility.SoapClient;
using Eu.Teltaza.MilleDemat.InvioDematNonSsnServiceReference;
using Eu.Teltaza.MilleCommons.Beans.Beans;
using Eu.Teltaza.MilleDemat.AnnullaDematNonSsnServiceReference;
using Eu.Teltaza.MilleDemat.VisualizzaDematNonSsnServiceReference;
using GarroRex.VisualizzaDematServiceReference;
using GarroRex.AnnullaDematDogeServiceReference;
using GarroRex.InvioDematDogeServiceReference;
using Eu.Teltaza.MilleCommons.Resources.Properties;
using System.Web.UI;
using System.Web;
using log4net.Appender;
using Utility;
using ICredentials = Eu.Teltaza.MilleCommons.Beans.ICredentials;

namespace GarroRex
{
    /// <summary>
    /// Holds only static members. Every call therefore shares the three cached receipt serializers
    /// and the process-wide network settings that each operation rewrites.
    /// </summary>
    public class GarroRex
    {
        private static readonly ILog Logger = log4net.LogManager.GetLogger(typeof(GarroRex));

        /// <summary>
        /// Passed as the credentials identifier to the send call of CallPrescriptionService; no
        /// other operation passes it.
        /// </summary>
        private static readonly string ID_CREDENZIALI = "SELRIVO";
        /// <summary>
        /// Registry key shared by assertion requests, client-certificate lookup and the logger name
        /// built in SendToLog, so changing it affects all three at once.
        /// </summary>
        internal static readonly string ID_REGISTRY = "DOGE";
        /// <summary>
        /// XPath prefix for every header field BuildRequest reads and for locating
        /// ElencoDettagliPrescrizioni. The leading // lets the request element sit at any depth in
        /// the input document.
        /// </summary>
        private static readonly string PRESCRIPTION_ROOT_ELEMENT = "//InvioPrescrittoRichiesta";
        // Serializers built with a root attribute are not cached by the framework, so they are kept.
        private static XmlSerializer invioRicettaBiancaSerializer, annullaRicettaBiancaSerializer, visualizzaRicettaBiancaSerializer;

        /// <summary>
        /// Metodo che effettua le chiamate a SOGEI per l'invio delle prescrizioni
        /// </summary>
        /// <param name="xmlExternalPrescription">Xml della ricetta in una proprietà di anagrafica</param>
        /// <param name="_prescription_type">Tipo di prescrizione</param>
        /// <param name="responseMetadata">Dizionario che viene caricato dal metodo chiamante e rappresenta i campi che bo catturato dal dbcmq, vedi metodo ExecuteRecipeDataDocAssRicRic_Common in validator</param>
        /// <param name="credentialsWithProxy">Credenziali Doge (proxy e pincode)</param>
        /// <param name="cfIntestatarioCredenzialiSAML">Codice fiscale intestatario delle credenziali usate per lo scarico dell'assertion</param>
        /// <param name="cfTitolareAssistito">Codice fiscale del medico in regole</param>
        /// <param name="codiceRegioneForLoadConfiguration">Codice Regione dell'ASL corrente</param>
        /// <param name="codiceAslForLoadConfiguration">Codice Asl dell'ASL corrente</param>
        /// <param name="lockCredenziali">Se <code>true</code> blocca/pulisce le credenziali (le setta a null e campo user_auth=NO), 
        /// se <code>false</code> non fa niente</param>
        /// <param name="xmlInternalResponse">Xml di risposta dal servizio di invio demat</param>
        /// <param name="notifyMessage">Messaggio di risposta</param>
        /// <param name="internalMessage">Messaggio per l'amministratore del db cmq in caso di errore</param>
        /// <param name="delegateLog">Delegato che permette di scrivere su log</param>
        /// <param name="delegateLogFile">Delegato che permette di scrivere su log tramite la path del log file</param>
        /// <returns>ServerResponseStatusType</returns>
        public static ServerResponseStatusType CallPrescriptionService(
            string xmlExternalPrescription,
            SelrivoPrescriptionType _prescription_type,
            ResponseMetadata responseMetadata,
            ICredentials credentialsWithProxy,
            string cfIntestatarioCredenzialiSAML,
            string cfUtenteCorrente,
            string cfTitolareAssistito,
            string codiceRegioneForLoadConfiguration,
            string codiceAslForLoadConfiguration,
            string codiceOTP,
            out bool lockCredenziali,
            out string xmlInternalResponse,
            out string notifyMessage,
            out string internalMessage, LogExFunction delegateLog = null, LogFileFunction delegateLogFile = null, 
            string serviceAudience = null)
        {
            // Stays empty throughout; it is only forwarded to the assertion request.
            string patientId = string.Empty;

            Logger.Debug("CallPrescriptionService start");

            // Filled only by TryParseExact in the "0000" and "0001" branches, just before it is
            // written into the internal response.
            DateTime dataInserimento;
            InvioPrescrittoRicevuta invioPrescrittoRicevuta = null;
            InvioPrescrittoRichiesta invioPrescrittoRichiesta = null;

            // Starts as null so the generic exception handler can test it whether or not the
            // client call got as far as setting it.
            string responseMessage = null;

            // These two outputs are set before any step can fail, so the early NOTSENT return
            // after an assertion error already carries them. notifyMessage and internalMessage are
            // instead assigned on each return path.
            lockCredenziali = false;
            xmlInternalResponse = string.Empty;
            try
            {
                // A failure here, such as malformed XML, a missing certificate or no
                // ElencoDettagliPrescrizioni element, is logged and rethrown, so no assertion is
                // requested and nothing is sent.
                invioPrescrittoRichiesta = BuildRequest(
                xmlExternalPrescription,
                _prescription_type,
                responseMetadata,
                credentialsWithProxy.Pincode);
                Logger.Debug("request builded ");
            }
            catch (Exception ex)
            {
                Logger.Error("BuildRequest: " + ex.Message);
                throw ex;
            }
            // Process-wide settings: a server certificate is accepted only when .NET reports no
            // SSL policy errors, and TLS 1.0, 1.1 and 1.2 are allowed. Every operation in this
            // class sets both again before its call, and they stay in force for any other HTTP
            // traffic in the process.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            // The client receives the logging delegates as given; they are optional parameters and
            // may be null.
            ArsenalInvioPrescritto soapInviaPrescrittoService = new ArsenalInvioPrescritto(delegateLog, delegateLogFile);

            // Reads the send URL from the region's mw_gate resources. The cast expects the stored
            // value to be a string or null.
            string url_invia = (string)ManagerProxy.getInstance().PropertiesManager.getResourceForRegion("mw_gate", "SELRIVO_url_invia_demat",
                    codiceRegioneForLoadConfiguration);

            // This is the built-in endpoint used when the region has no "SELRIVO_url_invia_demat"
            // setting.
            if (string.IsNullOrEmpty(url_invia))
                url_invia = "https://sar.regione.selrivo.it/asserzioni/demInvioPrescrittoEco";

            // The same url_invia serves as the client endpoint, as the target of the assertion
            // and, on retry, as the service audience, so these three stay in step.
            soapInviaPrescrittoService.Url = url_invia;
            
            // The timeout setting is read per region as text and parsed below.
            var timeout = (string)ManagerProxy.getInstance().PropertiesManager.getResourceForRegion("mw_gate",
                "SELRIVO_timeout_invia_demat",
                codiceRegioneForLoadConfiguration);

            // Any value that int.TryParse rejects falls back to 10000. For example, "15000" gives
            // 15000, while null, empty or "15s" gives 10000.
            soapInviaPrescrittoService.Timeout = int.TryParse(timeout, out int inviaPrescrittoTimeout) ? inviaPrescrittoTimeout : 10000;
            
            try
            {
                // The assertion is requested for the send URL, so it is bound to the endpoint it
                // is spent on. patientId is always empty in this method.
                soapInviaPrescrittoService.Assertion = GetSamlAssertion_SELRIVO(url_invia, credentialsWithProxy, cfIntestatarioCredenzialiSAML, cfUtenteCorrente,
                    cfTitolareAssistito, patientId,
                    codiceRegioneForLoadConfiguration,
                    codiceAslForLoadConfiguration,
                    codiceOTP,
                    delegateLog, delegateLogFile, serviceAudience).Assertion;
                // Logs only whether an assertion came back, never its content.
                Logger.Debug("Assertion was get " + !string.IsNullOrEmpty(soapInviaPrescrittoService.Assertion));
            }
            catch (SoapClientException sex)
            {
                // Assertion failures reported as SoapClientException end the call with NOTSENT and
                // never lock credentials. internalMessage is always "[code] message", while
                // notifyMessage is a fixed guidance text for six known codes.
                Logger.Error("Fallito recupero SamlAssertion (ae message = " + sex.Message + ")");
                Logger.Error(string.Format("url {0} cfintestatario {1} codregione {2} codasl {3} ", url_invia, cfIntestatarioCredenzialiSAML, codiceRegioneForLoadConfiguration, codiceAslForLoadConfiguration));
                lockCredenziali = false;
                xmlInternalResponse = "";

                // Example: code "ERR_00054" with message "m" gives the password guidance text to
                // the user and "[ERR_00054] m" to the administrator. Codes are compared exactly,
                // so a code in different case falls to the final else.
                if (sex.Code == "ERR_00056")
                {
                    notifyMessage = "Credenziali SAR Selrivo scadute. Annullare la ricetta e procedere alla verifica dal menù Scambio Dati --> Integrazione Doge --> Strumenti --> Opzioni --> Imposta credenziali SAR Selrivo";
                    internalMessage = "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00052")
                {
                    notifyMessage = "L'utente non può accedere al servizio. Annullare la ricetta e procedere alla verifica dal menù Scambio Dati --> Integrazione Doge --> Strumenti --> Opzioni --> Imposta credenziali SAR Selrivo";
                    internalMessage = "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00054")
                {
                    notifyMessage = "Password SAR Selrivo errate. Annullare la ricetta e procedere alla verifica dal menù Scambio Dati --> Integrazione Doge --> Strumenti --> Opzioni --> Imposta credenziali SAR Selrivo";
                    internalMessage = "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00060")
                {
                    notifyMessage = "L'account usato per il progetto FSEr Selrivo non risulta valido. Contattare l'ULSS di appartenenza e comunicare il seguente errore: ERR_00060 - Ruolo non presente o non valido in LDAP";
                    internalMessage = "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00061")
                {
                    notifyMessage = $"La password usata per il progetto FSEr Selrivo deve essere cambiata. Per cambiarla andare su: \"Scambio Dati -> Integrazione DOGE -> Strumenti -> Opzioni -> Imposta credenziali SELRIVO (SAR) -> Cambia password sul portale ULSS\"";
                    internalMessage = "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00062")
                {
                    notifyMessage = $"L'account usato per il progetto FSEr Selrivo risulta disabilitato. Contattare l'ULSS di appartenenza e comunicare il seguente errore: ERR_00062 - Account operatore è disabilitato";
                    internalMessage = "[" + sex.Code + "] " + sex.Message;
                }
                else
                {
                    // For unlisted codes the user sees the service's own message.
                    notifyMessage = sex.Message;
                    internalMessage = "[" + sex.Code + "] " + sex.Message;
                }

                return ServerResponseStatusType.NOTSENT;
            }
            catch (Exception ex)
            {
                // Any other assertion failure is logged with the URL, the credential holder's
                // fiscal code and the region codes, then rethrown, so the caller gets an exception
                // rather than a status.
                Logger.Error("Fallito recupero SamlAssertion (ex message = " + ex.Message + ")");
                Logger.Error(string.Format("url {0} cfintestatario {1} codregione {2} codasl {3} ", url_invia, cfIntestatarioCredenzialiSAML, codiceRegioneForLoadConfiguration, codiceAslForLoadConfiguration));
                throw ex;
            }

            try
            {
                // Proxy settings are copied onto this client only when ProxyEnabled is true.
                // Unlike the display methods, this method leaves WebRequest.DefaultWebProxy
                // untouched.
                if (credentialsWithProxy.ProxyEnabled)
                {
                    soapInviaPrescrittoService.ProxyServer = credentialsWithProxy.ProxyServer;
                    soapInviaPrescrittoService.ProxyUsername = credentialsWithProxy.ProxyUsername;
                    soapInviaPrescrittoService.ProxyPassword = credentialsWithProxy.ProxyPassword;
                }
            }
            catch (Exception ex)
            {
                // A failure while reading the proxy properties is logged and rethrown with a bare
                // throw, which keeps its original stack trace.
                Logger.Error("Fallito recupero proxy (ex message = " + ex.Message + ")");
                throw;
            }
            try
            {
                // responseMessage is filled by the client call. The exception handler below uses it
                // to tell a timeout from an unreachable server when the exception text matches no
                // known pattern.
                invioPrescrittoRicevuta = soapInviaPrescrittoService.invioPrescritto(
                    invioPrescrittoRichiesta, codiceRegioneForLoadConfiguration, codiceAslForLoadConfiguration, ID_CREDENZIALI,
                    out responseMessage);

                // These locals collect values scattered through the communications list. They
                // start empty, so a receipt without communications still yields blank doctor names
                // and no URL.
                var cognomeMedicoDematStampaPrescrizione = string.Empty;
                var nomeMedicoDematStampaPrescrizione = string.Empty;

                var notifyMessageSuccess = string.Empty;
                var urlToCallBrowserDematSuccess = string.Empty;

                // esameAccompagnatorioDematStampaRicetta is reset below and reaches the internal
                // response as an empty string on every path.
                var esameAccompagnatorioDematStampaRicetta = string.Empty;
                var motivoEsoneroComunicazioneDemat = string.Empty;
                var dematComunicationForMemo = string.Empty;

                // Holds extra values for the internal response. It stays empty when the receipt
                // carries no communications; otherwise its two keys are added once, after the
                // loop.
                var dict = new Dictionary<string, string>();
                if (invioPrescrittoRicevuta.ElencoComunicazioni != null)
                {
                    // Each communication is routed by code. "0100" is dropped, "0199" and "0198"
                    // lose their COGNOME_MEDICO= or NOME_MEDICO= prefix, "URL" is URL-decoded,
                    // "0197" and "0196" are kept as they are, and any other code goes to
                    // notifyMessageSuccess. For the routed codes a later entry overwrites an
                    // earlier one. Example: "NOME_MEDICO=X" becomes "X".
                    foreach (var comunicazione in invioPrescrittoRicevuta.ElencoComunicazioni.Comunicazione)
                    {
                        switch (comunicazione.codice)
                        {
                            case "0100":
                                continue;
                            case "0199":
                                cognomeMedicoDematStampaPrescrizione = comunicazione.messaggio.Replace("COGNOME_MEDICO=", string.Empty);
                                continue;
                            case "0198":
                                nomeMedicoDematStampaPrescrizione = comunicazione.messaggio.Replace("NOME_MEDICO=", string.Empty);
                                continue;
                            case "URL":
                                // HttpUtility.UrlDecode turns %XX escapes and '+' back into
                                // characters, so "a%3Db+c" becomes "a=b c". The decoded value
                                // later goes to the caller through the regional parameters in the
                                // "2222" branch.
                                urlToCallBrowserDematSuccess = HttpUtility.UrlDecode(comunicazione.messaggio);
                                continue;
                            case "0197":
                                motivoEsoneroComunicazioneDemat = comunicazione.messaggio;
                                continue;
                            case "0196":
                                dematComunicationForMemo = comunicazione.messaggio;
                                continue;
                            default:
                            {
                                // Unrouted codes are accumulated as the code, a newline, then the
                                // message wrapped by InsertCRLFInString at 180. This text is used
                                // only by the "2222" branch.
                                notifyMessageSuccess = notifyMessageSuccess
                                                        + comunicazione.codice
                                                        + Environment.NewLine
                                                        + GenericUtils.InsertCRLFInString(comunicazione.messaggio, 180);
                                continue;
                    }
                        }
                    }
                    // When communications exist, RegionalInformation and ComunicationForMemo are
                    // always present, with empty values if codes "0197" or "0196" did not appear.
                    dict.Add("RegionalInformation", motivoEsoneroComunicazioneDemat);
                    dict.Add("ComunicationForMemo", dematComunicationForMemo);
                }
                // Reset here; no branch gives it any other value.
                esameAccompagnatorioDematStampaRicetta = string.Empty;

                // The receipt's outcome code picks the result. "0000" gives OK, "0001" gives OK or
                // OK_WITH_ERROR, "1111" and "7999" give DOGE_PROBLEM, "2222" gives OK_WITH_SHOW,
                // and "9999" or any unknown code gives NOTSENT. Only the first two produce an
                // internal response XML.
                switch (invioPrescrittoRicevuta.codEsitoInserimento)
                {
                    case "0000":
                        {
                            internalMessage = string.Empty;
                            notifyMessage = string.Empty;

                            // A date that cannot be parsed leaves dataInserimento at
                            // DateTime.MinValue without an error.
                            _ = DateTime.TryParseExact(invioPrescrittoRicevuta.dataInserimento, "yyyy-MM-dd HH:mm:ss",
                                null, System.Globalization.DateTimeStyles.None, out dataInserimento);

                            // The internal response packs the authentication code, the nre, the
                            // parsed insertion date, the doctor name parts and the communication
                            // dictionary. Callers read it from xmlInternalResponse.
                            xmlInternalResponse = MilleUtils.GetXmlInternalResponseEx(
                                invioPrescrittoRicevuta.codAutenticazione,
                                invioPrescrittoRicevuta.nre,
                                dataInserimento,
                                esameAccompagnatorioDematStampaRicetta,
                                cognomeMedicoDematStampaPrescrizione,
                                nomeMedicoDematStampaPrescrizione,
                                dict);
                            // The raw response is appended in brackets to whatever
                            // ReceivedResponseMessage already held, so repeated sends with the
                            // same metadata accumulate. Example: starting from empty, responses
                            // "r1" then "r2" give "[r1][r2]". SentRequestMessage is replaced with
                            // the input XML.
                            if (responseMetadata != null)
                            {
                                responseMetadata.ReceivedResponseMessage = responseMetadata.ReceivedResponseMessage + "[" + responseMessage + "]";
                                responseMetadata.SentRequestMessage = xmlExternalPrescription;
                            }
                            return ServerResponseStatusType.OK;
                        }
                    case "0001":
                        notifyMessage = string.Empty;
                        // Rows with codEsito "0000" are skipped and the rest are joined with CRLF
                        // as "code - text". Example: rows ("0000","ok"), ("1234","A") and
                        // ("5678","B") give "1234 - A", CRLF, "5678 - B".
                        foreach (var err in invioPrescrittoRicevuta.ElencoErroriRicette)
                        {
                            if (err.codEsito != "0000")
                            {
                                // Error 7237 is handled differently. With dataset 2.1 or 2.2 it
                                // downgrades the metadata to 2.0, clears the
                                // SelrivoBollinoEcofarmacie flag if it is "true", and is still
                                // reported. With any other version, or with no metadata, the error
                                // is skipped entirely.
                                if (err.codEsito == "7237")
                                {
                                    if (responseMetadata != null && ("2.1".Equals(responseMetadata.DataSetVersion) || "2.2".Equals(responseMetadata.DataSetVersion)))
                                    {
                                        responseMetadata.DataSetVersion = "2.0";
                                        if (responseMetadata != null && responseMetadata.RegionalParameters != null &&
                                            responseMetadata.RegionalParameters.GetParameter("SelrivoBollinoEcofarmacie").Equals("true"))
                                        {
                                            responseMetadata.RegionalParameters.AddParameter("SelrivoBollinoEcofarmacie", "false");
                                        }
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }
                                // The separator is added only once the text is non-empty, so the
                                // result never starts with a line break.
                                notifyMessage = notifyMessage
                                    + (string.IsNullOrEmpty(notifyMessage) ? "" : "\r\n")
                                    + err.codEsito + " - " + err.esito;
                            }
                        }
                        // The administrator sees the same text. It is empty when every row was
                        // "0000" or a skipped 7237, and that is what the status check below tests.
                        internalMessage = notifyMessage;
                        _ = DateTime.TryParseExact(invioPrescrittoRicevuta.dataInserimento, "yyyy-MM-dd HH:mm:ss",
                            null, System.Globalization.DateTimeStyles.None, out dataInserimento);

                        xmlInternalResponse = MilleUtils.GetXmlInternalResponseEx(
                            invioPrescrittoRicevuta.codAutenticazione,
                            invioPrescrittoRicevuta.nre,
                            dataInserimento,
                            esameAccompagnatorioDematStampaRicetta,
                            cognomeMedicoDematStampaPrescrizione,
                            nomeMedicoDematStampaPrescrizione,
                            dict);
                        if (responseMetadata != null)
                        {
                            responseMetadata.ReceivedResponseMessage = responseMetadata.ReceivedResponseMessage + "[" + responseMessage + "]";
                            responseMetadata.SentRequestMessage = xmlExternalPrescription;
                        }
                        // Example: only "0000" rows give OK, and a single "1234" row gives
                        // OK_WITH_ERROR. Both paths return the internal response XML built above.
                        if (string.IsNullOrEmpty(internalMessage))
                        {
                            return ServerResponseStatusType.OK;
                        }
                        return ServerResponseStatusType.OK_WITH_ERROR;

                    // "1111" and "7999" show the same fixed user message and return DOGE_PROBLEM
                    // with no internal response. They differ only in the administrator text used
                    // when the error list is null.
                    case "1111":
                        notifyMessage = SelrivoMessage.MSG_SERV_NON_RAGG_TIMEOUT_SAR_SAC;
                        var internalMessage1111 = string.Empty;
                        // Here, unlike in "0001" and "9999", the error list is checked for null.
                        // Every row is listed, including any "0000".
                        if (invioPrescrittoRicevuta.ElencoErroriRicette != null)
                        {
                            foreach (var err in invioPrescrittoRicevuta.ElencoErroriRicette)
                            {
                                internalMessage1111 = internalMessage1111
                                    + (string.IsNullOrEmpty(internalMessage1111) ? "" : "\r\n")
                                    + err.codEsito + " - " + err.esito;
                            }
                        }
                        else
                        {
                            internalMessage1111 = "Timeout";
                        }
                        internalMessage = internalMessage1111;
                        xmlInternalResponse = string.Empty;
                        return ServerResponseStatusType.DOGE_PROBLEM;
                    // Handled the same way as "1111", with a different fallback text for the
                    // administrator.
                    case "7999":
                        notifyMessage = SelrivoMessage.MSG_SERV_NON_RAGG_TIMEOUT_SAR_SAC;
                        var internalMessage7999 = string.Empty;
                        if (invioPrescrittoRicevuta.ElencoErroriRicette != null)
                        {
                            foreach (var err in invioPrescrittoRicevuta.ElencoErroriRicette)
                            {
                                internalMessage7999 = internalMessage7999
                                    + (string.IsNullOrEmpty(internalMessage7999) ? "" : "\r\n")
                                    + err.codEsito + " - " + err.esito;
                            }
                        }
                        else
                        {
                            internalMessage7999 = "SAR temporaneamente non disponibile";
                        }
                        internalMessage = internalMessage7999;
                        xmlInternalResponse = string.Empty;
                        return ServerResponseStatusType.DOGE_PROBLEM;
                    case "2222":
                        {
                            // The user text starts with the unrouted communications gathered
                            // above. Then comes each error row as code, newline and text, with a
                            // blank line between entries.
                            notifyMessage = string.Empty;
                            if (!string.IsNullOrEmpty(notifyMessageSuccess))
                            {
                                notifyMessage = notifyMessageSuccess;
                            }
                            if (invioPrescrittoRicevuta.ElencoErroriRicette != null)
                            {

                                foreach (var err in invioPrescrittoRicevuta.ElencoErroriRicette)
                                {
                                    notifyMessage = notifyMessage
                                        + (string.IsNullOrEmpty(notifyMessage) ? "" : "\r\n\r\n")
                                        + err.codEsito + Environment.NewLine + err.esito;
                                    // tipoErrore is wrapped at 180 characters and written back
                                    // onto the receipt's error object before being appended after
                                    // a blank line.
                                    if (!string.IsNullOrEmpty(err.tipoErrore))
                                    {
                                        err.tipoErrore = GenericUtils.InsertCRLFInString(err.tipoErrore, 180);
                                        notifyMessage = notifyMessage + "\r\n\r\n" + err.tipoErrore;
                                    }
                                }
                            }
                            else
                            {
                                // Fallback text when the receipt has no error list; it still gets
                                // the appendix below for types other than F.
                                notifyMessage = "Errore di appropriatezza";
                            }

                            // The long explanatory appendix is added for every prescription type
                            // except F.
                            if (invioPrescrittoRichiesta.tipoPrescrizione != InvioPrescrittoRichiestaTipoPrescrizione.F)
                            {
                                notifyMessage = notifyMessage + Environment.NewLine + Environment.NewLine +
                                    "Gli indirizzi di prescrivibilità (IP) sono stati redatti e approvati da un board scientifico selrivo costituito all'interno del programma PRIHTA, " + Environment.NewLine +
                                    "secondo i principi di scienza e coscienza che quotidianamente i componenti del board applicano nell'esercizio delle loro funzioni professionali. " + Environment.NewLine +
                                    "La scienza/conoscenza trasferita dai componenti del board negli IP è frutto della loro pratica clinica sul campo, bagaglio di studi,  " + Environment.NewLine +
                                    "relazioni scientifiche nei vari ambiti specialistici, insegnamento e formazione continua. " + Environment.NewLine +
                                    "Come testo di riferimento è indicato 'Harrison.Principi di Medicina Interna', testo accademico,  " + Environment.NewLine +
                                    "utilizzato e riconosciuto per la sua autorevolezza da tutta la comunità scientifica mondiale. " + Environment.NewLine +
                                    "Gli IP, a fondamento dei quali c'è in primis la fisiopatologia, sono stati redatti secondo principi di prudenza e buon senso. " + Environment.NewLine + Environment.NewLine +
                                    "Gli IP intendono essere un suggerimento ed un ausilio per il lavoro quotidiano della classe medica sintetizzando  " + Environment.NewLine +
                                    "e rendendo immediatamente fruibile la conoscenza e l'innovazione.consolidata in Medicina di Laboratorio. " + Environment.NewLine +
                                    "Non sono quindi regole cogenti, impositive e ispettive, né linee-guida regionali ma vie maestre che  " + Environment.NewLine +
                                    "si appellano alla responsabilità e libera scelta dei medici nell'esercizio delle loro funzioni per essere utili e di supporto al loro lavoro quotidiano.";

                            }
                            // The administrator text equals the full user text, appendix included;
                            // no internal response is produced.
                            internalMessage = notifyMessage;
                            xmlInternalResponse = string.Empty;

                            // ForcedDemat and UrlToDisplayInMessage are handed back to the caller
                            // through the shared regional parameters. The URL is empty when no
                            // "URL" communication arrived. Without metadata or regional
                            // parameters, neither flag is set.
                            if (responseMetadata != null && responseMetadata.RegionalParameters != null)
                            {
                                responseMetadata.RegionalParameters.AddParameter("ForcedDemat", "true");
                                responseMetadata.RegionalParameters.AddParameter("UrlToDisplayInMessage", urlToCallBrowserDematSuccess);
                            }

                            return ServerResponseStatusType.OK_WITH_SHOW;
                        }
                    case "9999":
                        notifyMessage = string.Empty;
                        // All rows are listed, "0000" included, and the result is NOTSENT with no
                        // internal response.
                        foreach (var err in invioPrescrittoRicevuta.ElencoErroriRicette)
                        {
                            notifyMessage = notifyMessage
                                + (string.IsNullOrEmpty(notifyMessage) ? "" : "\r\n")
                                + err.codEsito + " - " + err.esito;
                        }
                        internalMessage = notifyMessage;
                        xmlInternalResponse = string.Empty;
                        return ServerResponseStatusType.NOTSENT;
                    default:
                        // Example: outcome "4321" gives "Codice Esito del servizio di invio non
                        // gestito : 4321" to both user and administrator.
                        notifyMessage = "Codice Esito del servizio di invio non gestito : " + invioPrescrittoRicevuta.codEsitoInserimento;
                        internalMessage = notifyMessage;
                        xmlInternalResponse = string.Empty;
                        return ServerResponseStatusType.NOTSENT;
                }

            }
            catch (SoapClientException cex)
            {
                // A SoapClientException raised by the send lands here only. The generic handler
                // below does not see it, because only one catch clause runs per exception.
                Logger.Error("InvioPrescritto ae:" + cex.Message);
                // On ERR_00044 this method calls itself again with url_invia as serviceAudience.
                // The retry repeats every step, including building the request and fetching a new
                // assertion. Its audience is then non-empty, so a second ERR_00044 is rethrown and
                // there is at most one retry. Any other code is rethrown.
                if (cex.Code == "ERR_00044")
                {
                    if (string.IsNullOrEmpty(serviceAudience))
                        return CallPrescriptionService(xmlExternalPrescription,
                                     _prescription_type,
                                     responseMetadata,
                                     credentialsWithProxy,
                                     cfIntestatarioCredenzialiSAML,
                                     cfUtenteCorrente,
                                     cfTitolareAssistito,
                                     codiceRegioneForLoadConfiguration,
                                     codiceAslForLoadConfiguration,
                                     codiceOTP,
                                     out lockCredenziali,
                                     out xmlInternalResponse,
                                     out notifyMessage,
                                     out internalMessage, delegateLog, delegateLogFile, url_invia);
                    else
                        throw cex;
                }
                else
                    throw cex;
            }
            catch (Exception ex)
            {
                // Every other failure, including problems while processing the receipt, is logged
                // and traced through SendToLog with the doctor's fiscal code and the region from
                // the request, then classified by its message.
                Logger.Error("InvioPrescritto ex:" + ex.Message);
                SendToLog(TraceExtension.TraceExtension.XmlRequest, "SendLogger", ex, invioPrescrittoRichiesta.cfMedico1, invioPrescrittoRichiesta.codRegione);
                // The message checks are lowercase substring tests tried in order, and the first
                // match decides. Three phrases, about an expired password or invalid credentials,
                // also set lockCredenziali. Example: "The operation has timed out" does not
                // contain "timeout", so it falls through to the responseMessage checks.
                if (ex.Message != null)
                {
                    if (ex.Message.ToLower().Contains("rejected by policy"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_AUTHENTICATION_ERROR;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("password scaduta"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_PASSW_EXPIRED;
                        lockCredenziali = true;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("utente scaduto"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_USER_DISABLED;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("credenziali invalide"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_CRED_NOT_VALID;
                        lockCredenziali = true;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("utente non valido"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_CRED_NOT_VALID;
                        lockCredenziali = true;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("unauthorized"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_AUTHENTICATION_ERROR;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("timeout"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_NON_RAGG_TIMEOUT;
                        return ServerResponseStatusType.DOGE_PROBLEM;
                    }
                    else
                    {
                        // These checks run on responseMessage as received and are case-sensitive,
                        // unlike the ones above, so "Timeout" with a capital T would not match.
                        if (!string.IsNullOrEmpty(responseMessage))
                        {
                            if (responseMessage.Contains("timeout"))
                            {
                                internalMessage = responseMessage;
                                notifyMessage = SelrivoMessage.MSG_SERV_NON_RAGG_TIMEOUT;
                                return ServerResponseStatusType.DOGE_PROBLEM;
                            }
                            else if (responseMessage.Contains("server"))
                            {
                                internalMessage = responseMessage;
                                notifyMessage = SelrivoMessage.MSG_SERV_NON_RAGG;
                                return ServerResponseStatusType.NOT_REACHABLE;
                            }
                        }
                    }
                }
                // Final fallback. For a SoapException with a Detail element, the detail text is
                // appended for the administrator only, and any error while reading it is ignored.
                // Example: message "Fault" and detail "bad field" give internal "Fault - bad
                // field" and user "Fault".
                string message = string.Empty;
                try
                {
                    System.Web.Services.Protocols.SoapException se = ex as System.Web.Services.Protocols.SoapException;
                    if (se != null && se.Detail != null)
                    {
                        message = se.Detail.InnerText;
                        if (!string.IsNullOrEmpty(message))
                        {
                            message = " - " + message;
                        }
                    }
                }
                catch (Exception) { }
                internalMessage = ex.Message + message;
                notifyMessage = ex.Message;
                return ServerResponseStatusType.NOTSENT;
            }
        }

        /// <summary>
        /// Metodo che effettua le chiamate a SOGEI per l'invio delle prescrizioni
        /// </summary>
        /// <param name="xmlExternalPrescription">Xml della ricetta in una proprietà di anagrafica</param>
        /// <param name="_prescription_type">Tipo di prescrizione</param>
        /// <param name="responseMetadata">Dizionario che viene caricato dal metodo chiamante e rappresenta i campi che bo catturato dal dbcmq, vedi metodo ExecuteRecipeDataDocAssRicRic_Common in validator</param>
        /// <param name="credentialsWithProxy">Credenziali Doge (proxy e pincode)</param>
        /// <param name="cfIntestatarioCredenzialiSAML">Codice fiscale intestatario delle credenziali usate per lo scarico dell'assertion</param>
        /// <param name="cfTitolareAssistito">Codice fiscale del medico in regole</param>
        /// <param name="codiceRegioneForLoadConfiguration">Codice Regione dell'ASL corrente</param>
        /// <param name="codiceAslForLoadConfiguration">Codice Asl dell'ASL corrente</param>
        /// <param name="lockCredenziali">Se <code>true</code> blocca/pulisce le credenziali (le setta a null e campo user_auth=NO), 
        /// se <code>false</code> non fa niente</param>
        /// <param name="xmlInternalResponse">Xml di risposta dal servizio di invio demat</param>
        /// <param name="notifyMessage">Messaggio di risposta</param>
        /// <param name="internalMessage">Messaggio per l'amministratore del db cmq in caso di errore</param>
        /// <param name="delegateLog">Delegato che permette di scrivere su log</param>
        /// <param name="delegateLogFile">Delegato che permette di scrivere su log tramite la path del log file</param>
        /// <returns>ServerResponseStatusType</returns>
        public static ServerResponseStatusType CallPrescriptionServiceNoSSN(
            string xmlExternalPrescription,
            SelrivoPrescriptionType _prescription_type,
            ResponseMetadata responseMetadata,
            ICredentials credentialsWithProxy,
            string cfIntestatarioCredenzialiSAML,
            string cfUtenteCorrente,
            string cfTitolareAssistito,
            string codiceRegioneForLoadConfiguration,
            string codiceAslForLoadConfiguration,
            string codiceOTP,
            out bool lockCredenziali,
            out string xmlInternalResponse,
            out string notifyMessage,
            out string internalMessage,
            LogExFunction delegateLog = null, LogFileFunction delegateLogFile = null, string serviceAudience = null)
        {
            // Same contract as CallPrescriptionService, but the request, envelope and receipt are
            // handled locally with SoapBaseClient. The receipt is interpreted by
            // DEMAT_MEF.ProcessResponse_PrescriptionNonSsn, with local overrides for some outcome
            // codes.
            var patientId = string.Empty;

            Logger.Debug("CallPrescriptionServiceNoSSN start");
            // All four outputs get values up front, so every path ends with defined outputs,
            // including the path that continues after an unmatched assertion failure.
            notifyMessage = string.Empty;
            internalMessage = string.Empty;
            string responseMessage = null;
            // Starts empty. If the assertion step fails in a way that does not end the method, the
            // send goes ahead with this empty value.
            string assertion = string.Empty;

            lockCredenziali = false;
            xmlInternalResponse = string.Empty;
            InvioPrescrittoRicettaBiancaRichiesta invioPrescrittoRichiesta;
            // One client instance both inserts the authentication header into the envelope and
            // sends it.
            var soapClient = new SoapBaseClient(delegateLog, delegateLogFile);
            try
            {
                var externalPresc = new XmlDocument();
                // The private-prescription request is built from the whole XML document. The
                // pincode is encrypted with the key from "SOGEI\Selrivo_CF_Demat_No_SSN.cer", or
                // with the certificate embedded in Resources when that file is absent.
                externalPresc.LoadXml(xmlExternalPrescription);
                X509Certificate2 sogeiCert = ManagerProxy.getInstance().CertManager.getResourceForAsl("SOGEI\\Selrivo_CF_Demat_No_SSN.cer", null, null);
                sogeiCert = sogeiCert ?? new X509Certificate2(Resources.fse);

                // The cast requires the certificate's public key to be RSA. Any other key type
                // throws InvalidCastException, which is logged and rethrown below.
                RSACryptoServiceProvider publicKey = (RSACryptoServiceProvider)sogeiCert.PublicKey.Key;
                invioPrescrittoRichiesta = DEMAT_MEF.GetRequest_PrescriptionNonSsn(
                externalPresc,
                publicKey, credentialsWithProxy.Pincode);
                Logger.Debug("request builded ");
            }
            catch (Exception ex)
            {
                Logger.Error("BuildRequest: " + ex.Message);
                throw ex;
            }

            // Same process-wide TLS and validation settings as the other operations.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            // This family has its own URL and timeout settings and its own built-in endpoint.
            string url_invia = (string)ManagerProxy.getInstance().PropertiesManager.getResourceForRegion("mw_gate", "SELRIVO_url_invio_demat_non_ssn",
                    codiceRegioneForLoadConfiguration);
            if (string.IsNullOrEmpty(url_invia))
                url_invia = "https://sar.azero.selrivo.it/SARRicettaBianca/demInvioPrescritto";

            var timeout = (string)ManagerProxy.getInstance().PropertiesManager.getResourceForRegion("mw_gate",
                "SELRIVO_timeout_invia_demat_non_ssn",
                codiceRegioneForLoadConfiguration);
            // Example: a setting of "20000" gives 20000, and a missing or non-numeric one gives
            // 10000.
            var prescriptionNonSsnTimeout = int.TryParse(timeout, out int timeoutinv) ? timeoutinv : 10000;
            try
            {
                // The assertion is bound to url_invia and kept in a local so it can be inserted
                // into the hand-built envelope.
                assertion = GetSamlAssertion_SELRIVO(url_invia, credentialsWithProxy, cfIntestatarioCredenzialiSAML, cfUtenteCorrente,
                    cfTitolareAssistito, patientId,
                    codiceRegioneForLoadConfiguration,
                    codiceAslForLoadConfiguration,
                    codiceOTP,
                    delegateLog, delegateLogFile, serviceAudience).Assertion;
                Logger.Debug("Assertion was get " + !string.IsNullOrEmpty(assertion));
            }
            catch (SoapClientException sex)
            {
                // Mapped like the assertion errors of CallPrescriptionService: NOTSENT, no
                // credential lock, and fixed guidance for six codes.
                Logger.Error("Fallito recupero SamlAssertion (ae message = " + sex.Message + ")");
                Logger.Error(string.Format("url {0} cfintestatario {1} codregione {2} codasl {3} ", url_invia, cfIntestatarioCredenzialiSAML, codiceRegioneForLoadConfiguration, codiceAslForLoadConfiguration));
                lockCredenziali = false;
                xmlInternalResponse = "";

                if (sex.Code == "ERR_00056")
                {
                    notifyMessage = "Credenziali SAR Selrivo scadute. Annullare la ricetta e procedere alla verifica dal menù Scambio Dati --> Integrazione Doge --> Strumenti --> Opzioni --> Imposta credenziali SAR Selrivo";
                    internalMessage = "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00052")
                {
                    notifyMessage = "L'utente non può accedere al servizio. Annullare la ricetta e procedere alla verifica dal menù Scambio Dati --> Integrazione Doge --> Strumenti --> Opzioni --> Imposta credenziali SAR Selrivo";
                    internalMessage = "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00054")
                {
                    notifyMessage = "Password SAR Selrivo errate. Annullare la ricetta e procedere alla verifica dal menù Scambio Dati --> Integrazione Doge --> Strumenti --> Opzioni --> Imposta credenziali SAR Selrivo";
                    internalMessage = "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00060")
                {
                    notifyMessage = "L'account usato per il progetto FSEr Selrivo non risulta valido. Contattare l'ULSS di appartenenza e comunicare il seguente errore: ERR_00060 - Ruolo non presente o non valido in LDAP";
                    internalMessage = "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00061")
                {
                    notifyMessage = $"La password usata per il progetto FSEr Selrivo deve essere cambiata. Per cambiarla andare su: \"Scambio Dati -> Integrazione DOGE -> Strumenti -> Opzioni -> Imposta credenziali SELRIVO (SAR) -> Cambia password sul portale ULSS\"";
                    internalMessage = "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00062")
                {
                    notifyMessage = $"L'account usato per il progetto FSEr Selrivo risulta disabilitato. Contattare l'ULSS di appartenenza e comunicare il seguente errore: ERR_00062 - Account operatore è disabilitato";
                    internalMessage = "[" + sex.Code + "] " + sex.Message;
                }
                else
                {
                    notifyMessage = sex.Message;
                    internalMessage = "[" + sex.Code + "] " + sex.Message;
                }

                return ServerResponseStatusType.NOTSENT;
            }
            catch (Exception ex)
            {
                Logger.Error("Fallito recupero SamlAssertion (ex message = " + ex.Message + ")");
                Logger.Error(string.Format("url {0} cfintestatario {1} codregione {2} codasl {3} ", url_invia, cfIntestatarioCredenzialiSAML, codiceRegioneForLoadConfiguration, codiceAslForLoadConfiguration));

                // Only a message containing the HTTP 500 text, compared in lowercase, returns
                // NOTSENT here, and a null message is rethrown. Any other message neither returns
                // nor throws, so execution continues to the send with assertion still empty.
                if (ex.Message != null)
                {
                    if (ex.Message.ToLower().Contains("The remote server returned an error: (500) Internal Server Error".ToLower()))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_INTERNAL_SERVER_ERROR;
                        return ServerResponseStatusType.NOTSENT;
                    }
                }
                else
                {
                    throw ex;
                }
            }
            try
            {
                // Which certificates are loaded depends on the region's certificate-type setting;
                // see GetClientCertificate and GetServerCertificate.
                var clientCertificate = GetClientCertificate(codiceRegioneForLoadConfiguration, codiceAslForLoadConfiguration);
                var serverCertificate = GetServerCertificate(codiceRegioneForLoadConfiguration, codiceAslForLoadConfiguration);

                // The request is serialized under the request namespace with its root element
                // prefixed, and the assertion is inserted when it is present.
                var soapEnvelope =
                    CreateNoSSNSoapMessage<InvioPrescrittoRicettaBiancaRichiesta>(invioPrescrittoRichiesta,
                    "http://invioprescrittoricettabiancarichiesta.xsd.dem.sanita.finanze.it", assertion,
                    soapClient);
                // The SOAP action is fixed to the private-prescription send operation. The
                // certificates may be null depending on the
                // "SELRIVO_tipo_certificato_per_demat_no_ssn" setting.
                var response =
                   soapClient.SendSoapMessage(soapEnvelope,
                       "http://invioprescrittoricettabianca.wsdl.dem.sanita.finanze.it/InvioPrescrittoRicettaBianca",
                       url_invia, SoapVersion.Soap11, prescriptionNonSsnTimeout, null, null,
                       clientCertificate, serverCertificate, "DEMAT_INVIA");

                InvioPrescrittoRicettaBiancaRicevuta invioPrescrittoRicettaBiancaRicevuta;
                // The root attribute is rebuilt on every call but is only used the first time,
                // when the static serializer is created. Later calls reuse that serializer.
                var receiptRootAttr = new XmlRootAttribute();
                receiptRootAttr.ElementName = "InvioPrescrittoRicettaBiancaRicevuta";
                receiptRootAttr.Namespace = "http://invioprescrittoricettabiancaricevuta.xsd.dem.sanita.finanze.it";
                receiptRootAttr.IsNullable = true;
                var receiptSerializer = invioRicettaBiancaSerializer ??= new XmlSerializer(typeof(InvioPrescrittoRicettaBiancaRicevuta), receiptRootAttr);

                // Only the SOAP body text is deserialized. An unexpected root name or namespace
                // throws, and that lands in the generic handler below.
                using (var sr = new StringReader(Tools.GetSoapBody(response)))
                {
                    invioPrescrittoRicettaBiancaRicevuta =
                        (InvioPrescrittoRicettaBiancaRicevuta)receiptSerializer.Deserialize(sr);
                }

                // ProcessResponse_PrescriptionNonSsn fills all three outputs and a status first.
                // The switch then overrides them for "1111", "7999" and "9999", and every other
                // code keeps what it produced.
                var serviceStatus = DEMAT_MEF.ProcessResponse_PrescriptionNonSsn(invioPrescrittoRicettaBiancaRicevuta, out xmlInternalResponse, out notifyMessage, out internalMessage);
                switch (invioPrescrittoRicettaBiancaRicevuta.codEsitoInserimento)
                {
                    // Same texts and fallbacks as the matching branches of
                    // CallPrescriptionService, with the rows read from erroreRicetta.
                    case "1111":
                        notifyMessage = SelrivoMessage.MSG_SERV_NON_RAGG_TIMEOUT_SAR_SAC;
                        var internalMessage1111 = string.Empty;
                        if (invioPrescrittoRicettaBiancaRicevuta.erroreRicetta != null)
                        {
                            foreach (var err in invioPrescrittoRicettaBiancaRicevuta.erroreRicetta)
                            {
                                internalMessage1111 = internalMessage1111
                                    + (string.IsNullOrEmpty(internalMessage1111) ? "" : "\r\n")
                                    + err.codEsito + " - " + err.esito;
                            }
                        }
                        else
                        {
                            internalMessage1111 = "Timeout";
                        }
                        internalMessage = internalMessage1111;
                        xmlInternalResponse = string.Empty;
                        return ServerResponseStatusType.DOGE_PROBLEM;
                    case "7999":
                        notifyMessage = SelrivoMessage.MSG_SERV_NON_RAGG_TIMEOUT_SAR_SAC;
                        var internalMessage7999 = string.Empty;
                        if (invioPrescrittoRicettaBiancaRicevuta.erroreRicetta != null)
                        {
                            foreach (var err in invioPrescrittoRicettaBiancaRicevuta.erroreRicetta)
                            {
                                internalMessage7999 = internalMessage7999
                                    + (string.IsNullOrEmpty(internalMessage7999) ? "" : "\r\n")
                                    + err.codEsito + " - " + err.esito;
                            }
                        }
                        else
                        {
                            internalMessage7999 = "SAR temporaneamente non disponibile";
                        }
                        internalMessage = internalMessage7999;
                        xmlInternalResponse = string.Empty;
                        return ServerResponseStatusType.DOGE_PROBLEM;
                    case "9999":
                        notifyMessage = string.Empty;
                        // All rows are listed here, "0000" included.
                        foreach (var err in invioPrescrittoRicettaBiancaRicevuta.erroreRicetta)
                        {
                            notifyMessage = notifyMessage
                                + (string.IsNullOrEmpty(notifyMessage) ? "" : "\r\n")
                                + err.codEsito + " - " + err.esito;
                        }
                        internalMessage = notifyMessage;
                        xmlInternalResponse = string.Empty;
                        return ServerResponseStatusType.NOTSENT;
                    default:
                        //se il servizio non ha restituito esito KO, procedo con la stampa barcode
                        return serviceStatus;
                }
            }
            catch (SoapClientException cex)
            {
                // Same single retry as CallPrescriptionService, with url_invia as the audience.
                Logger.Error("InvioPrescritto ae:" + cex.Message);
                if (cex.Code == "ERR_00044")
                {
                    if (string.IsNullOrEmpty(serviceAudience))
                        return CallPrescriptionServiceNoSSN(xmlExternalPrescription,
                                     _prescription_type,
                                     responseMetadata,
                                     credentialsWithProxy,
                                     cfIntestatarioCredenzialiSAML,
                                     cfUtenteCorrente,
                                     cfTitolareAssistito,
                                     codiceRegioneForLoadConfiguration,
                                     codiceAslForLoadConfiguration,
                                     codiceOTP,
                                     out lockCredenziali,
                                     out xmlInternalResponse,
                                     out notifyMessage,
                                     out internalMessage, delegateLog, delegateLogFile, url_invia);
                    else
                        throw cex;
                }
                else
                    throw cex;
            }
            catch (Exception ex)
            {
                Logger.Error("InvioPrescritto ex:" + ex.Message);
                // invioPrescrittoRichiesta is assigned here, because a failed build rethrows
                // before the send. responseMessage is never filled in this method, so the fallback
                // on it below does not apply.
                SendToLog(TraceExtension.TraceExtension.XmlRequest, "SendLogger", ex, invioPrescrittoRichiesta.cfMedico, invioPrescrittoRichiesta.codRegione);
                // Same lowercase, first-match classification and credential locks as
                // CallPrescriptionService.
                if (ex.Message != null)
                {
                    if (ex.Message.ToLower().Contains("rejected by policy"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_AUTHENTICATION_ERROR;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("password scaduta"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_PASSW_EXPIRED;
                        lockCredenziali = true;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("utente scaduto"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_USER_DISABLED;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("credenziali invalide"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_CRED_NOT_VALID;
                        lockCredenziali = true;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("utente non valido"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_CRED_NOT_VALID;
                        lockCredenziali = true;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("unauthorized"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_AUTHENTICATION_ERROR;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("timeout"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_NON_RAGG_TIMEOUT;
                        return ServerResponseStatusType.DOGE_PROBLEM;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(responseMessage))
                        {
                            if (responseMessage.Contains("timeout"))
                            {
                                internalMessage = responseMessage;
                                notifyMessage = SelrivoMessage.MSG_SERV_NON_RAGG_TIMEOUT;
                                return ServerResponseStatusType.DOGE_PROBLEM;
                            }
                            else if (responseMessage.Contains("server"))
                            {
                                internalMessage = responseMessage;
                                notifyMessage = SelrivoMessage.MSG_SERV_NON_RAGG;
                                return ServerResponseStatusType.NOT_REACHABLE;
                            }
                        }
                    }
                }
                // Same SoapException detail fallback as the main send.
                string message = string.Empty;
                try
                {
                    System.Web.Services.Protocols.SoapException se = ex as System.Web.Services.Protocols.SoapException;
                    if (se != null && se.Detail != null)
                    {
                        message = se.Detail.InnerText;
                        if (!string.IsNullOrEmpty(message))
                        {
                            message = " - " + message;
                        }
                    }
                }
                catch (Exception) { }
                internalMessage = ex.Message + message;
                notifyMessage = ex.Message;
                return ServerResponseStatusType.NOTSENT;
            }
        }

        /// <summary>
        /// Loads the client certificate from the registry configuration unless the region's
        /// certificate-type setting is exactly "solo_server". A missing or unknown setting
        /// therefore still loads it.
        /// </summary>
        private static X509Certificate2 GetClientCertificate(
            string codiceRegioneForLoadConfiguration,
            string codiceAslForLoadConfiguration)
        {
            X509Certificate2 clientCertificate = null;
            var nossnCertType = (string)ManagerProxy.getInstance().PropertiesManager.getResourceForRegion("mw_gate", "SELRIVO_tipo_certificato_per_demat_no_ssn",
                    codiceRegioneForLoadConfiguration);
            if (!"solo_server".Equals(nossnCertType))
            {
                // The configuration is loaded for ID_REGISTRY with the region and ASL codes, then
                // the certificate is read from it with an empty name argument.
                var configurazioneCustom = global::DAO_BASE.SoapConfigurationManager.LoadConfigurationForGetCertificate(ID_REGISTRY, codiceRegioneForLoadConfiguration,
                    codiceAslForLoadConfiguration,
                    null);
                clientCertificate = global::DAO_BASE.SoapConfigurationManager.GetX509Certificate(ID_REGISTRY, "", null, configurazioneCustom);
            }

            return clientCertificate;
        }

        /// <summary>
        /// Loads the server certificate for the region and ASL only when the setting is
        /// "solo_server" or "client_e_server". Together with GetClientCertificate: a missing or
        /// other setting gives the client certificate only, "solo_server" gives the server
        /// certificate only, and "client_e_server" gives both. The comparisons are case-sensitive.
        /// </summary>
        private static X509Certificate2 GetServerCertificate(string codiceRegioneForLoadConfiguration, string codiceAslForLoadConfiguration)
        {
            X509Certificate2 serverCertificate = null;
            var nossnCertType = (string)ManagerProxy.getInstance().PropertiesManager.getResourceForRegion("mw_gate", "SELRIVO_tipo_certificato_per_demat_no_ssn",
                    codiceRegioneForLoadConfiguration);
            if ("solo_server".Equals(nossnCertType) ||
                "client_e_server".Equals(nossnCertType))
            {
                serverCertificate =
                    ManagerProxy.getInstance().CertManager.getResourceForAsl("SOGEI\\SELRIVO_certificato_SERVER_per_demat_no_ssn.crt",
                        codiceRegioneForLoadConfiguration, codiceAslForLoadConfiguration);
            }

            return serverCertificate;
        }
        #region NON SSN Aux Methods

        /// <summary>
        /// Builds a SOAP 1.1 envelope by joining strings. The object is serialized with its
        /// namespace as the default, unprefixed namespace and without an XML declaration. Its root
        /// element is then renamed to use the elen prefix that is declared on Body.
        /// </summary>
        private static string CreateNoSSNSoapMessage<T>(T prescritto, string defaultNamespace, string assertion,
            SoapBaseClient client)
        {
            StringBuilder requestXMLBuilder = new StringBuilder();

            requestXMLBuilder.Append("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">");
            requestXMLBuilder.Append("<soap:Body xmlns:elen=\"" + defaultNamespace + "\">");
            string stringaPresc = string.Empty;
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = true };
            using (var sw = new StringWriter())
            {
                using (var xw = XmlWriter.Create(sw, settings))
                {
                    XmlSerializer mySerializer = new XmlSerializer(typeof(T));
                    // Mapping the empty prefix to defaultNamespace makes the serializer write a
                    // plain xmlns on the root instead of a generated prefix. The tag rewrite below
                    // depends on that.
                    ns.Add(string.Empty, defaultNamespace);
                    mySerializer.Serialize(xw, prescritto, ns);
                    stringaPresc = sw.ToString();
                }
            }

            // firstTag is the text up to the first space or '>', so "<Req xmlns='ns'>" yields
            // "<Req". If neither character is present, IndexOfAny returns -1 and Substring throws.
            var firstTag = stringaPresc.Substring(0, stringaPresc.IndexOfAny(new[] { ' ', '>' }));

            // Replace rewrites every occurrence, "<Req" to "<elen:Req" and "/Req" to "/elen:Req".
            // So "<Req xmlns='ns'><a/></Req>" becomes "<elen:Req xmlns='ns'><a/></elen:Req>".
            // Child elements stay in the default namespace.
            stringaPresc = stringaPresc.Replace(firstTag, "<elen:" + firstTag.Substring(1));
            stringaPresc = stringaPresc.Replace("/" + firstTag.Substring(1), "/elen:" + firstTag.Substring(1));
            requestXMLBuilder.Append(stringaPresc);

            requestXMLBuilder.Append("</soap:Body>");
            requestXMLBuilder.Append("</soap:Envelope>");

            var messageEnvelope = requestXMLBuilder.ToString();
            // The client inserts the header only for a non-empty assertion; otherwise the envelope
            // is returned as built.
            if (!string.IsNullOrEmpty(assertion))
            {
                messageEnvelope = client.InsertAuthentication(messageEnvelope, assertion);
            }

            return messageEnvelope;
        }

        #endregion
        /// <summary>
        /// Metodo che effettua la chiamata a SOGEI per la cancellazione dalla ricetta elettronica
        /// </summary>
        /// <param name="xmlExternalPrescription">Xml di business della ricetta, deve derivare da ExportCancellationPrescription</param>
        /// <param name="credentialsWithProxy">Credenziali SAR Selrivo</param>
        /// <param name="cfIntestatarioCredenzialiSAML">Intestatario delle credenziali SAR</param>
        /// <param name="cfTitolareAssistito">Titolare delle credenziali SAR</param>
        /// <param name="codiceRegioneForLoadConfiguration">Codice Regione dell'ASL corrente</param>
        /// <param name="codiceAslForLoadConfiguration">Codice Asl dell'ASL corrente</param>
        /// <param name="lockCredenziali">Se <code>true</code> blocca/pulisce le credenziali (le setta a null e campo user_auth=NO), 
        /// se <code>false</code> non fa niente</param>
        /// <param name="xmlInternalResponse">Xml di risposta dal servizio di demat</param>
        /// <param name="notifyMessage">Messaggio di risposta</param>
        /// <param name="internalMessage">Messaggio per l'amministratore del db cmq in caso di errore</param>
        /// <returns></returns>
        public static ServerResponseStatusType CallCancellationService(
            string xmlExternalPrescription,
            ICredentials credentialsWithProxy,
            string cfIntestatarioCredenzialiSAML,
            string cfUtenteCorrente,
            string cfTitolareAssistito,
            string codiceRegioneForLoadConfiguration,
            string codiceAslForLoadConfiguration,
            string codiceOTP,
            out bool lockCredenziali,
            out string xmlInternalResponse,
            out string notifyMessage,
            out string internalMessage, LogExFunction delegateLog, LogFileFunction delegateLogFile = null,
            string serviceAudience = null)
        {
            var patientId = string.Empty;

            Logger.Debug("CallCancellationService start");

            // Set first so the return after an assertion error already carries them.
            lockCredenziali = false;
            xmlInternalResponse = string.Empty;

            // A missing holder fiscal code is only logged and reported to the debug message
            // manager. The call continues, and the value is still used to pick the assertion
            // context.
            if (string.IsNullOrEmpty(cfTitolareAssistito))
            {
                var msg = "titolare paziente per recupero SamlAssertion() non definito (richiesto per l'identificazione del contesto asserzione)";
                Logger.Error(msg);

                DAO.Millewin.ManagerProxy.getInstance().DebugMessageManager.MsgDbg(msg, LogLevel.ERROR);
            }

            // The cancellation request is built inline from the encrypted pincode, the doctor's
            // fiscal code and the nre.
            AnnullaPrescrittoRichiesta annullamentoPrescrittoRichiesta = new AnnullaPrescrittoRichiesta();
            // The pincode key comes from SanitelCF.cer, the same certificate BuildRequest uses.
            // Unlike the NoSSN paths, no embedded certificate stands in when it is absent.
            RSACryptoServiceProvider publicKey =
                            (RSACryptoServiceProvider)ManagerProxy.getInstance().CertManager.getResourceForAsl(
                                "SOGEI\\SanitelCF.cer",
                                null,
                                null).PublicKey.Key;
            annullamentoPrescrittoRichiesta.pinCode =
                MilleUtils.EncryptBase64(publicKey, credentialsWithProxy.Pincode);
            // The XML is loaded outside the try below, so malformed input propagates without being
            // logged here.
            XmlDocument externalPresc = new XmlDocument();
            externalPresc.LoadXml(xmlExternalPrescription);
            try
            {
                // The doctor's code comes from a fixed, case-sensitive path. If the node is
                // missing, SelectSingleNode returns null and InnerText throws, which is logged and
                // rethrown. The nre is read case-insensitively under IMPEGNATIVA.
                annullamentoPrescrittoRichiesta.cfMedico = externalPresc.SelectSingleNode("//Publ_Cancellazione/Intestazione/MEDICO_FIRMATARIO_PRESCRIZIONE/MMG/PERSONA/codice_fiscale").InnerText;
                annullamentoPrescrittoRichiesta.nre = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, "//Publ_Cancellazione/Elenco_impegnative/IMPEGNATIVA", "Nre");
            }
            catch (Exception e)
            {
                Logger.Error(e.Message);
                throw e;
            }

            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            ArsenalAnnullaPrescritto soapAnnullaPrescrittoService = new ArsenalAnnullaPrescritto(delegateLog, delegateLogFile);
            
            // The URL comes from the region's cancel setting, or from the built-in address when
            // that setting is empty.
            string url_annulla = (string)ManagerProxy.getInstance().PropertiesManager.getResourceForRegion("mw_gate", "SELRIVO_url_annulla_demat",
                    codiceRegioneForLoadConfiguration);

            if (string.IsNullOrEmpty(url_annulla))
                url_annulla = "https://sar.regione.selrivo.it/asserzioni/demAnnullaPrescritto";
            soapAnnullaPrescrittoService.Url = url_annulla;
            
            var timeout = (string)ManagerProxy.getInstance().PropertiesManager.getResourceForRegion("mw_gate",
                "SELRIVO_timeout_annulla_demat",
                codiceRegioneForLoadConfiguration);

            // Example: a missing or non-numeric setting gives 10000.
            soapAnnullaPrescrittoService.Timeout = int.TryParse(timeout, out int annullaPrescrittoTimeout) ? annullaPrescrittoTimeout : 10000;

            try
            {
                // The assertion is bound to url_annulla, the address the client calls.
                soapAnnullaPrescrittoService.Assertion = GetSamlAssertion_SELRIVO(url_annulla, credentialsWithProxy, cfIntestatarioCredenzialiSAML, cfUtenteCorrente,
                    cfTitolareAssistito, patientId,
                    codiceRegioneForLoadConfiguration,
                    codiceAslForLoadConfiguration,
                    codiceOTP,
                    delegateLog, delegateLogFile, serviceAudience).Assertion;
            }
            catch (SoapClientException sex)
            {
                // Unlike in the send methods, assertion errors here get no code-specific guidance.
                // The user sees the service message, and the administrator sees it with the code.
                lockCredenziali = false;
                xmlInternalResponse = "";
                notifyMessage = sex.Message;
                internalMessage = "[" + sex.Code + "] " + sex.Message;
                Logger.Error(internalMessage, sex);
                return ServerResponseStatusType.NOTSENT;
            }
            catch (Exception ex)
            {
                // Other assertion failures are logged and rethrown.
                Logger.Error(ex);
                throw ex;
            }

            try
            {
                // Proxy values are copied onto the client only when enabled; the process-wide
                // default proxy is not changed here.
                if (credentialsWithProxy.ProxyEnabled)
                {
                    soapAnnullaPrescrittoService.ProxyServer = credentialsWithProxy.ProxyServer;
                    soapAnnullaPrescrittoService.ProxyUsername = credentialsWithProxy.ProxyUsername;
                    soapAnnullaPrescrittoService.ProxyPassword = credentialsWithProxy.ProxyPassword;
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Fallito recupero proxy (ex message = " + ex.Message + ")");
                throw;
            }
            try
            {
                // The cancel call takes the region and ASL codes but no credentials identifier,
                // unlike the send.
                AnnullaPrescrittoRicevuta responseService =
                    soapAnnullaPrescrittoService.annullaPrescritto(annullamentoPrescrittoRichiesta, codiceRegioneForLoadConfiguration, codiceAslForLoadConfiguration);

                // "0000" and "0001" build an internal response from the nre and DateTime.Now, the
                // local time at which the receipt is handled, with the other fields empty.
                switch (responseService.codEsitoAnnullamento)
                {
                    case "0000":
                        {
                            internalMessage = string.Empty;
                            notifyMessage = string.Empty;
                            xmlInternalResponse = MilleUtils.GetXmlInternalResponse(
                                string.Empty,
                                responseService.nre,
                                DateTime.Now,
                                string.Empty, string.Empty, string.Empty);
                            return ServerResponseStatusType.OK;
                        }
                    // Unlike the send, "0001" always returns OK_WITH_ERROR, even when every row
                    // was "0000" and the message is empty.
                    case "0001":
                        notifyMessage = string.Empty;
                        foreach (var err in responseService.ElencoErroriRicette)
                        {
                            if (err.codEsito != "0000")
                            {
                                notifyMessage = notifyMessage
                                    + (string.IsNullOrEmpty(notifyMessage) ? "" : "\r\n")
                                    + err.codEsito + " - " + err.esito;
                            }
                        }
                        internalMessage = notifyMessage;
                        xmlInternalResponse = MilleUtils.GetXmlInternalResponse(
                                string.Empty,
                                responseService.nre,
                                DateTime.Now,
                                string.Empty, string.Empty, string.Empty);
                        return ServerResponseStatusType.OK_WITH_ERROR;
                    // "9999" lists every row and returns NOTSENT with no internal response.
                    case "9999":
                        notifyMessage = string.Empty;
                        foreach (var err in responseService.ElencoErroriRicette)
                        {
                            notifyMessage = notifyMessage
                                + (string.IsNullOrEmpty(notifyMessage) ? "" : "\r\n")
                                + err.codEsito + " - " + err.esito;
                        }
                        internalMessage = notifyMessage;
                        xmlInternalResponse = "";
                        return ServerResponseStatusType.NOTSENT;
                    default:
                        notifyMessage = "Codice Esito del servizio di invio non gestito : " + responseService.codEsitoAnnullamento;
                        internalMessage = notifyMessage;
                        xmlInternalResponse = "";
                        return ServerResponseStatusType.NOTSENT;
                }
            }
            catch (SoapClientException cex)
            {
                Logger.Error("InvioPrescritto ae:" + cex.Message);
                // Same single retry on ERR_00044, with url_annulla as the audience; any other code
                // is rethrown.
                if (cex.Code == "ERR_00044")
                {
                    if (string.IsNullOrEmpty(serviceAudience))
                        return CallCancellationService(xmlExternalPrescription,
                                     credentialsWithProxy,
                                     cfIntestatarioCredenzialiSAML,
                                     cfUtenteCorrente,
                                     cfTitolareAssistito,
                                     codiceRegioneForLoadConfiguration,
                                     codiceAslForLoadConfiguration,
                                     codiceOTP,
                                     out lockCredenziali,
                                     out xmlInternalResponse,
                                     out notifyMessage,
                                     out internalMessage, delegateLog, delegateLogFile, url_annulla);
                    else
                        throw cex;
                }
                else
                    throw cex;
            }
            catch (Exception ex)
            {
                // The trace is tagged CancelLogger and identified by the current user's fiscal
                // code rather than the doctor's.
                Logger.Error("Failed to send cancellation " + ex.Message, ex);
                SendToLog(TraceExtension.TraceExtension.XmlRequest, "CancelLogger", ex, cfUtenteCorrente, codiceRegioneForLoadConfiguration);
                // The first matching phrase decides, with the same credential locks as the send.
                // Unlike the send, neither responseMessage nor a SoapException detail is
                // consulted.
                if (ex.Message != null)
                {
                    if (ex.Message.ToLower().Contains("rejected by policy"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_AUTHENTICATION_ERROR;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("password scaduta"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_PASSW_EXPIRED;
                        lockCredenziali = true;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("utente scaduto"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_USER_DISABLED;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("credenziali invalide"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_CRED_NOT_VALID;
                        lockCredenziali = true;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("utente non valido"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_CRED_NOT_VALID;
                        lockCredenziali = true;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("unauthorized"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_AUTHENTICATION_ERROR;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("timeout"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_NON_RAGG_TIMEOUT;
                        return ServerResponseStatusType.DOGE_PROBLEM;
                    }
                }

                // Anything unmatched, including a null message, is reported as NOT_REACHABLE
                // rather than NOTSENT.
                internalMessage = ex.Message;
                notifyMessage = SelrivoMessage.MSG_SERV_NON_RAGG;
                return ServerResponseStatusType.NOT_REACHABLE;
            }
        }

        #region method CancellationNonSsn aux method
        /// <summary>
        /// Metodo che effettua la chiamata a SOGEI per la cancellazione dalla ricetta elettronica
        /// </summary>
        /// <param name="xmlExternalPrescription">Xml di business della ricetta, deve derivare da ExportCancellationPrescription</param>
        /// <param name="credentialsWithProxy">Credenziali SAR Selrivo</param>
        /// <param name="cfIntestatarioCredenzialiSAML">Intestatario delle credenziali SAR</param>
        /// <param name="cfTitolareAssistito">Titolare delle credenziali SAR</param>
        /// <param name="codiceRegioneForLoadConfiguration">Codice Regione dell'ASL corrente</param>
        /// <param name="codiceAslForLoadConfiguration">Codice Asl dell'ASL corrente</param>
        /// <param name="lockCredenziali">Se <code>true</code> blocca/pulisce le credenziali (le setta a null e campo user_auth=NO), 
        /// se <code>false</code> non fa niente</param>
        /// <param name="xmlInternalResponse">Xml di risposta dal servizio di demat</param>
        /// <param name="notifyMessage">Messaggio di risposta</param>
        /// <param name="internalMessage">Messaggio per l'amministratore del db cmq in caso di errore</param>
        /// <returns></returns>
        public static ServerResponseStatusType CallCancellationServiceNoSSN(
            string xmlExternalPrescription,
            ICredentials credentialsWithProxy,
            string cfIntestatarioCredenzialiSAML,
            string cfUtenteCorrente,
            string cfTitolareAssistito,
            string codiceRegioneForLoadConfiguration,
            string codiceAslForLoadConfiguration,
            string codiceOTP,
            out bool lockCredenziali,
            out string xmlInternalResponse,
            out string notifyMessage,
            out string internalMessage,
            LogExFunction delegateLog, LogFileFunction delegateLogFile = null, string serviceAudience = null)
        {
            // Cancellation for the NoSSN family. DEMAT_BASE builds the request,
            // CreateNoSSNSoapMessage builds the envelope, and
            // DEMAT_MEF.ProcessResponse_CancellationNonSsn_core interprets the whole receipt.
            var patientId = string.Empty;

            var soapClient = new SoapBaseClient(delegateLog, delegateLogFile);
            string assertion;

            // Logs the same start text as CallCancellationService.
            Logger.Debug("CallCancellationService start");

            lockCredenziali = false;
            xmlInternalResponse = string.Empty;

            if (string.IsNullOrEmpty(cfTitolareAssistito))
            {
                var msg = "titolare paziente per recupero SamlAssertion() non definito (richiesto per l'identificazione del contesto asserzione)";
                Logger.Error(msg);

                DAO.Millewin.ManagerProxy.getInstance().DebugMessageManager.MsgDbg(msg, LogLevel.ERROR);
            }

            // Certificate lookup and request building happen outside any try, so failures there
            // reach the caller without being logged here.
            X509Certificate2 sogeiCert = ManagerProxy.getInstance().CertManager.getResourceForAsl("SOGEI\\Selrivo_CF_Demat_No_SSN.cer", null, null);
            sogeiCert = sogeiCert ?? new X509Certificate2(Resources.fse);
            // The request is built from the whole XML, the plain pincode and the certificate.
            var annullamentoPrescrittoRichiesta = DEMAT_BASE.GetMefDematNonSsnCancellationRequest(xmlExternalPrescription, credentialsWithProxy.Pincode, sogeiCert);

            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            // NoSSN cancellation has its own URL and timeout settings, with a built-in endpoint as
            // fallback.
            string url_annulla = (string)ManagerProxy.getInstance().PropertiesManager.getResourceForRegion("mw_gate", "SELRIVO_url_annulla_demat_non_ssn",
                    codiceRegioneForLoadConfiguration);

            if (string.IsNullOrEmpty(url_annulla))
                url_annulla = "https://sar.azero.selrivo.it/SARRicettaBianca/demAnnullaPrescritto";

            var timeout = (string)ManagerProxy.getInstance().PropertiesManager.getResourceForRegion("mw_gate",
               "SELRIVO_timeout_annulla_demat_non_ssn",
               codiceRegioneForLoadConfiguration);

            // Example: "abc" or a missing setting gives 10000.
            var nossnCancellationTimeout = int.TryParse(timeout, out int annullaPrescrittoTimeout) ? annullaPrescrittoTimeout : 10000;
            try
            {
                // The assertion is bound to url_annulla.
                assertion = GetSamlAssertion_SELRIVO(url_annulla, credentialsWithProxy, cfIntestatarioCredenzialiSAML, cfUtenteCorrente,
                    cfTitolareAssistito, patientId,
                    codiceRegioneForLoadConfiguration,
                    codiceAslForLoadConfiguration,
                    codiceOTP,
                    delegateLog, delegateLogFile, serviceAudience).Assertion;
            }
            catch (SoapClientException sex)
            {
                // Same plain mapping as CallCancellationService: NOTSENT with the service message.
                lockCredenziali = false;
                xmlInternalResponse = "";
                notifyMessage = sex.Message;
                internalMessage = "[" + sex.Code + "] " + sex.Message;
                Logger.Error(internalMessage, sex);
                return ServerResponseStatusType.NOTSENT;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw ex;
            }
            // This try has only the generic handler. A SoapClientException with ERR_00044 is
            // therefore classified by its message like any other error and is not retried.
            try
            {
                var clientCertificate = GetClientCertificate(codiceRegioneForLoadConfiguration, codiceAslForLoadConfiguration);
                var serverCertificate = GetServerCertificate(codiceRegioneForLoadConfiguration, codiceAslForLoadConfiguration);

                var soapEnvelope =
                CreateNoSSNSoapMessage(annullamentoPrescrittoRichiesta,
                    "http://annullaprescrittoricettabiancarichiesta.xsd.dem.sanita.finanze.it", assertion,
                    soapClient);
                // The SOAP action is fixed to the private-prescription cancel operation, and the
                // certificates follow the region's certificate-type setting.
                var response =
                   soapClient.SendSoapMessage(soapEnvelope,
                       "http://annullaprescrittoricettabianca.wsdl.dem.sanita.finanze.it/AnnullaPrescrittoRicettaBianca",
                       url_annulla, SoapVersion.Soap11, nossnCancellationTimeout, null, null,
                       clientCertificate, serverCertificate, "DEMAT_INVIA");

                AnnullaPrescrittoRicettaBiancaRicevuta annullaPrescrittoRicettaBiancaRicevuta;
                var receiptRootAttr = new XmlRootAttribute();
                receiptRootAttr.ElementName = "AnnullaPrescrittoRicettaBiancaRicevuta";
                receiptRootAttr.Namespace = "http://annullaprescrittoricettabiancaricevuta.xsd.dem.sanita.finanze.it";
                receiptRootAttr.IsNullable = true;
                // The cached serializer is created once; the root attribute only matters on the
                // first call.
                var receiptSerializer = annullaRicettaBiancaSerializer ??= new XmlSerializer(typeof(AnnullaPrescrittoRicettaBiancaRicevuta), receiptRootAttr);

                using (var sr = new StringReader(Tools.GetSoapBody(response)))
                {
                    annullaPrescrittoRicettaBiancaRicevuta =
                        (AnnullaPrescrittoRicettaBiancaRicevuta)receiptSerializer.Deserialize(sr);
                }

                // The status and all three outputs come from
                // ProcessResponse_CancellationNonSsn_core, with no local overrides.
                return DEMAT_MEF.ProcessResponse_CancellationNonSsn_core(annullaPrescrittoRicettaBiancaRicevuta, out xmlInternalResponse, out notifyMessage, out internalMessage);
            }
            catch (Exception ex)
            {
                // Same classification as CallCancellationService, ending in NOT_REACHABLE when
                // nothing matches.
                Logger.Error("Failed to send cancellation " + ex.Message, ex);
                SendToLog(TraceExtension.TraceExtension.XmlRequest, "CancelLogger", ex, cfUtenteCorrente, codiceRegioneForLoadConfiguration);
                if (ex.Message != null)
                {
                    if (ex.Message.ToLower().Contains("rejected by policy"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_AUTHENTICATION_ERROR;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("password scaduta"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_PASSW_EXPIRED;
                        lockCredenziali = true;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("utente scaduto"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_USER_DISABLED;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("credenziali invalide"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_CRED_NOT_VALID;
                        lockCredenziali = true;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("utente non valido"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_CRED_NOT_VALID;
                        lockCredenziali = true;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("unauthorized"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_AUTHENTICATION_ERROR;
                        return ServerResponseStatusType.NOTSENT;
                    }
                    else if (ex.Message.ToLower().Contains("timeout"))
                    {
                        internalMessage = ex.Message;
                        notifyMessage = SelrivoMessage.MSG_SERV_NON_RAGG_TIMEOUT;
                        return ServerResponseStatusType.DOGE_PROBLEM;
                    }
                }

                internalMessage = ex.Message;
                notifyMessage = SelrivoMessage.MSG_SERV_NON_RAGG;
                return ServerResponseStatusType.NOT_REACHABLE;
            }
        }
        #endregion


        /// <summary>
        /// Metodo che effettua la chiamata a SOGEI per la visualizzazione della ricetta elettronica
        /// </summary>
        /// <param name="nre">Primary key della ricetta a sistema per stampare NRBE</param>
        /// <param name="credentialsWithProxy">Credenziali SAR Selrivo</param>
        /// <param name="cfIntestatarioCredenzialiSAML">Intestatario delle credenziali SAR</param>
        /// <param name="cfUtenteCorrente">Utente che vuole vedere la ricetta</param>
        /// <param name="cfTitolareAssistito">Titolare delle credenziali SAR</param>
        /// <param name="codiceRegioneForLoadConfiguration">Codice Regione dell'ASL corrente</param>
        /// <param name="codiceAslForLoadConfiguration">Codice Asl dell'ASL corrente</param>
        /// <param name="delegateLog"></param>
        /// <param name="delegateLogFile"></param>
        /// <returns>Messaggio con lo stato della prescrizione o con l'errore</returns>
        public static string CallVisualizationService(
           string nre,
           ICredentials credentialsWithProxy,
           string cfIntestatarioCredenzialiSAML,
           string cfUtenteCorrente,
           string cfTitolareAssistito,
           string codiceRegioneForLoadConfiguration,
           string codiceAslForLoadConfiguration,
           string codiceOTP,
           X509Certificate2 certificatoAutenticazionePerDemat,
           string urlVisualizzaDemat,
           LogExFunction delegateLog, LogFileFunction delegateLogFile = null, string serviceAudience = null)
        {
            // Returns display text rather than a status: the prescription state, the joined error
            // rows, or an error description. Credentials are never locked by this method.
            var patientId = string.Empty;
            string message = string.Empty;
            VisualizzaPrescrittoRichiesta visualizzaPrescrittoRichiesta = new VisualizzaPrescrittoRichiesta();
            // The request carries the pincode encrypted with the SanitelCF.cer key, the holder's
            // fiscal code as the doctor, and the nre.
            RSACryptoServiceProvider publicKey =
                            (RSACryptoServiceProvider)ManagerProxy.getInstance().CertManager.getResourceForAsl(
                                "SOGEI\\SanitelCF.cer",
                                null,
                                null).PublicKey.Key;
            visualizzaPrescrittoRichiesta.pinCode =
                MilleUtils.EncryptBase64(publicKey, credentialsWithProxy.Pincode);
            visualizzaPrescrittoRichiesta.cfMedico = cfTitolareAssistito;
            visualizzaPrescrittoRichiesta.nre = nre;
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            ArsenalVisualizzaPrescritto soapVisualizzaPrescrittoService = new ArsenalVisualizzaPrescritto(delegateLog, delegateLogFile);

            // The endpoint comes from the urlVisualizzaDemat argument, not from regional settings.
            // An empty argument selects the built-in address.
            string url = urlVisualizzaDemat;
            if (string.IsNullOrEmpty(url))
                url = "https://sar.regione.selrivo.it/asserzioni/demVisualizzaPrescritto";
            soapVisualizzaPrescrittoService.Url = url;
            
            // Only the timeout is read per region; a missing or non-numeric value gives 10000.
            var timeout = (string)ManagerProxy.getInstance().PropertiesManager.getResourceForRegion("mw_gate",
               "SELRIVO_timeout_visualizza_demat",
               codiceRegioneForLoadConfiguration);
            
            soapVisualizzaPrescrittoService.Timeout = int.TryParse(timeout, out int visualizzaPrescrittoTimeout) ? visualizzaPrescrittoTimeout : 10000;

            try
            {
                // A missing holder code is only logged; the assertion request still goes ahead.
                if (string.IsNullOrEmpty(cfTitolareAssistito))
                {
                    var msg = "titolare paziente per recupero SamlAssertion() non definito";
                    Logger.Error(msg);

                    DAO.Millewin.ManagerProxy.getInstance().DebugMessageManager.MsgDbg(msg, LogLevel.ERROR);
                }
                // The assertion is bound to the same url the client calls.
                soapVisualizzaPrescrittoService.Assertion = GetSamlAssertion_SELRIVO(url, credentialsWithProxy,
                    cfIntestatarioCredenzialiSAML, cfUtenteCorrente,
                    cfTitolareAssistito, patientId,
                    codiceRegioneForLoadConfiguration,
                    codiceAslForLoadConfiguration,
                    codiceOTP,
                    delegateLog, delegateLogFile, serviceAudience).Assertion;
            }
            catch (SoapClientException sex)
            {
                // Each of the six known codes returns its guidance, a newline, then "[code]
                // message"; other codes return just "[code] message". Example: ERR_00056 with
                // message "m" returns the expired-credentials guidance followed by "[ERR_00056]
                // m".
                Logger.Error("Fallito recupero SamlAssertion (ae message = " + sex.Message + ")");
                if (sex.Code == "ERR_00056")
                {
                    return "Credenziali SAR Selrivo scadute. Procedere alla verifica dal menù Scambio Dati --> Integrazione Doge --> Strumenti --> Opzioni --> Imposta credenziali SAR Selrivo" + Environment.NewLine + "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00052")
                {
                    return "L'utente non può accedere al servizio. Procedere alla verifica dal menù Scambio Dati --> Integrazione Doge --> Strumenti --> Opzioni --> Imposta credenziali SAR Selrivo" + Environment.NewLine + "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00054")
                {
                    return "Password SAR Selrivo errate. Procedere alla verifica dal menù Scambio Dati --> Integrazione Doge --> Strumenti --> Opzioni --> Imposta credenziali SAR Selrivo" + Environment.NewLine + "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00060")
                {
                    return "L'account usato per il progetto FSEr Selrivo non risulta valido. Contattare l'ULSS di appartenenza e comunicare il seguente errore: ERR_00060 - Ruolo non presente o non valido in LDAP" + Environment.NewLine + "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00061")
                {
                    return $"La password usata per il progetto FSEr Selrivo deve essere cambiata. Per cambiarla andare su: \"Scambio Dati -> Integrazione DOGE -> Strumenti -> Opzioni -> Imposta credenziali SELRIVO (SAR) -> Cambia password sul portale ULSS\"" + Environment.NewLine + "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00062")
                {
                    return $"L'account usato per il progetto FSEr Selrivo risulta disabilitato. Contattare l'ULSS di appartenenza e comunicare il seguente errore: ERR_00062 - Account operatore è disabilitato" + Environment.NewLine + "[" + sex.Code + "] " + sex.Message;
                }
                else
                {
                    return "[" + sex.Code + "] " + sex.Message;
                }
            }
            catch (Exception ex)
            {
                // Other assertion failures are returned as their message instead of being thrown.
                Logger.Error("Fallito recupero SamlAssertion (ex message = " + ex.Message + ")");
                return ex.Message;
            }

            try
            {
                // Proxy values are set on the client here when enabled, and below on the
                // process-wide default proxy.
                if (credentialsWithProxy.ProxyEnabled)
                {
                    soapVisualizzaPrescrittoService.ProxyServer = credentialsWithProxy.ProxyServer;
                    soapVisualizzaPrescrittoService.ProxyUsername = credentialsWithProxy.ProxyUsername;
                    soapVisualizzaPrescrittoService.ProxyPassword = credentialsWithProxy.ProxyPassword;
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Fallito recupero proxy (ex message = " + ex.Message + ")");
                throw;
            }
            //Disabilita proxy così da evitare errore sollevato quando non si riesce a raggiungere il proxy di default
            WebRequest.DefaultWebProxy = null;
            // The default proxy is replaced whenever a proxy server is configured, even if
            // ProxyEnabled is false, and it stays set for the rest of the process. Local addresses
            // bypass it. Credentials are explicit only when both user and password are given;
            // otherwise the process's default credentials are used.
            if (!string.IsNullOrEmpty(credentialsWithProxy.ProxyServer))
            {
                WebProxy proxyNuovo = new WebProxy(credentialsWithProxy.ProxyServer, true);
                if (!string.IsNullOrEmpty(credentialsWithProxy.ProxyUsername) && !string.IsNullOrEmpty(credentialsWithProxy.ProxyPassword))
                {
                    proxyNuovo.Credentials = new NetworkCredential(credentialsWithProxy.ProxyUsername, credentialsWithProxy.ProxyPassword);
                }
                else
                    proxyNuovo.UseDefaultCredentials = true;
                WebRequest.DefaultWebProxy = proxyNuovo;
            }
            try
            {
                Logger.Debug("Chiamata al servizio visuaPrescritto...");
                // The call goes out with the client proxy and the default proxy set above. The
                // receipt's outcome code drives the text returned.
                VisualizzaPrescrittoRicevuta visualizzaPrescrittoRicevuta =
                    soapVisualizzaPrescrittoService.visualizzaPrescritto(
                    visualizzaPrescrittoRichiesta, codiceRegioneForLoadConfiguration, codiceAslForLoadConfiguration);

                // Only "0000" describes the state. "0001" and "9999" return the error rows, and
                // any other code returns a fixed text containing the code.
                switch (visualizzaPrescrittoRicevuta.codEsitoVisualizzazione)
                {
                    case "0000":

                        message = string.Empty;
                        // States 1 and 2, and any state not listed, get an empty description but
                        // are still reported. Example: state "8" returns "Prescrizione in stato:
                        // ", a newline, then "8 - Ricetta erogata", while state "1" ends in "1 -
                        // ".
                        switch (visualizzaPrescrittoRicevuta.statoProcesso)
                        {
                            case "1":
                                message = "";
                                break;
                            case "2":
                                message = "";
                                break;
                            case "3":
                                message = "Ricetta da erogare";
                                break;
                            case "4":
                                message = "Ricetta annullata dal prescrittore";
                                break;
                            case "5":
                                message = "Ricetta in corso di erogazione";
                                break;
                            case "6":
                                message = "Ricetta sospesa (La sospensione indica che l’erogazione completa avverrà in un periodo successivo alla presa in carico.)";
                                break;
                            case "7":
                                message = "Ricetta erogata parzialmente";
                                break;
                            case "8":
                                message = "Ricetta erogata";
                                break;
                            case "9":
                                message = "Annullamento ricetta erogata";
                                break;
                            case "10":
                                message = "Ricetta farmaceutica scaduta (non erogata entro 30 giorni escluso quello di emissione.)";
                                break;
                            default:
                                break;
                        }

                        message = "Prescrizione in stato: " + Environment.NewLine + visualizzaPrescrittoRicevuta.statoProcesso + " - " + message;

                        break;
                    case "0001":

                        // message still holds its initial empty string here, so the first row has
                        // no line break before it; "0000" rows are skipped.
                        foreach (var err in visualizzaPrescrittoRicevuta.ElencoErroriRicette)
                        {
                            if (err.codEsito != "0000")
                            {
                                message = message
                                    + (string.IsNullOrEmpty(message) ? "" : "\r\n")
                                    + err.codEsito + " - " + err.esito;
                            }
                        }
                        break;
                    case "9999":
                        // Every row is listed, "0000" included.
                        foreach (var err in visualizzaPrescrittoRicevuta.ElencoErroriRicette)
                        {
                            message = message
                                + (string.IsNullOrEmpty(message) ? "" : "\r\n")
                                + err.codEsito + " - " + err.esito;
                        }
                        break;
                    default:
                        message = "Codice Esito del servizio di visualizzazione non gestito : " + visualizzaPrescrittoRicevuta.codEsitoVisualizzazione;
                        break;
                }
                return message;

            }
            catch (SoapClientException cex)
            {
                Logger.Error("VisuaPrescritto ae:" + cex.Message);
                // ERR_00044 triggers one retry with url as the audience. The retry passes
                // urlVisualizzaDemat again, so it resolves the same endpoint. Other
                // SoapClientException codes are returned as their message, not thrown.
                if (cex.Code == "ERR_00044")
                {
                    if (string.IsNullOrEmpty(serviceAudience))
                        return CallVisualizationService(nre,
                                     credentialsWithProxy,
                                     cfIntestatarioCredenzialiSAML,
                                     cfUtenteCorrente,
                                     cfTitolareAssistito,
                                     codiceRegioneForLoadConfiguration,
                                     codiceAslForLoadConfiguration,
                                     codiceOTP,
                                     certificatoAutenticazionePerDemat,
                                     urlVisualizzaDemat,
                                     delegateLog, delegateLogFile, url);
                    else
                        throw cex;
                }
                return cex.Message;
            }
            catch (Exception ex)
            {
                Logger.Error("VisualizzaPrescritto ex:" + ex.Message);
                // The trace is identified by the holder's fiscal code and the region.
                SendToLog(TraceExtension.TraceExtension.XmlRequest, "SendLogger", ex, cfTitolareAssistito, codiceRegioneForLoadConfiguration);
                // These checks are independent ifs, so the last matching phrase wins. For example,
                // a text containing both "unauthorized" and "timeout" shows the timeout message.
                // If nothing matches, the exception's own text is returned.
                if (ex.Message != null)
                {
                    message = ex.Message;
                    if (ex.Message.ToLower().Contains("rejected by policy"))
                    {
                        message = SelrivoMessage.MSG_SERV_AUTHENTICATION_ERROR;
                    }
                    if (ex.Message.ToLower().Contains("password scaduta"))
                    {
                        message = SelrivoMessage.MSG_SERV_PASSW_EXPIRED;
                    }
                    if (ex.Message.ToLower().Contains("utente scaduto"))
                    {
                        message = SelrivoMessage.MSG_SERV_USER_DISABLED;
                    }
                    if (ex.Message.ToLower().Contains("credenziali invalide"))
                    {
                        message = SelrivoMessage.MSG_SERV_CRED_NOT_VALID;
                    }
                    if (ex.Message.ToLower().Contains("utente non valido"))
                    {
                        message = SelrivoMessage.MSG_SERV_CRED_NOT_VALID;
                    }
                    if (ex.Message.ToLower().Contains("unauthorized"))
                    {
                        message = SelrivoMessage.MSG_SERV_AUTHENTICATION_ERROR;
                    }
                    if (ex.Message.ToLower().Contains("timeout"))
                    {
                        message = SelrivoMessage.MSG_SERV_NON_RAGG_TIMEOUT;
                    }
                }
                return message;
            }
        }

        #region metodo Visualizzazione prescrizione Non SSN


        /// <summary>
        /// Metodo che effettua la chiamata a SOGEI per la visualizzazione della ricetta elettronica
        /// </summary>
        /// <param name="nrbe">Primary key della ricetta a sistema per stampare NRBE</param>
        /// <param name="credentialsWithProxy"></param>
        /// <param name="cfIntestatarioCredenzialiSAML"></param>
        /// <param name="cfUtenteCorrente"></param>
        /// <param name="cfTitolareAssistito"></param>
        /// <param name="cfAssistito"></param>
        /// <param name="codiceRegioneForLoadConfiguration"></param>
        /// <param name="codiceAslForLoadConfiguration"></param>
        /// <param name="codiceOTP"></param>
        /// <param name="certificatoAutenticazionePerDemat"></param>
        /// <param name="urlVisualizzaDemat"></param>
        /// <param name="delegateLog"></param>
        /// <param name="delegateLogFile"></param>
        /// <returns></returns>
        public static string CallVisualizationServiceNoSSN(
            string nrbe,
            ICredentials credentialsWithProxy,
            string cfIntestatarioCredenzialiSAML,
            string cfUtenteCorrente,
            string cfTitolareAssistito,
            string cfAssistito,
            string codiceRegioneForLoadConfiguration,
            string codiceAslForLoadConfiguration,
            string codiceOTP,
            X509Certificate2 certificatoAutenticazionePerDemat,
            string urlVisualizzaDemat,
            LogExFunction delegateLog, LogFileFunction delegateLogFile = null, string serviceAudience = null)
        {
            // Display for the NoSSN family. DEMAT_MEF builds the request from the NRBE and both
            // fiscal codes, and the endpoint and timeout come from regional settings. The receipt
            // is deserialized locally and then mapped with the same state and error rules as
            // CallVisualizationService.
            var patientId = string.Empty;
            string assertion = string.Empty;
            string message = string.Empty;
            var soapClient = new SoapBaseClient(delegateLog, delegateLogFile);
            // The encryption certificate falls back to the embedded resource when the file is
            // absent.
            X509Certificate2 sogeiCert = ManagerProxy.getInstance().CertManager.getResourceForAsl("SOGEI\\Selrivo_CF_Demat_No_SSN.cer", null, null);
            sogeiCert = sogeiCert ?? new X509Certificate2(Resources.fse);
            var publicKey = (RSACryptoServiceProvider)sogeiCert.PublicKey.Key;
            // The request receives a newly constructed Credentials object, not
            // credentialsWithProxy. Only the key, the NRBE and the fiscal codes come from this
            // call's inputs.
            var visualizzaPrescrittoRichiesta = DEMAT_MEF.GetRequest_VizualizationNonSsn(nrbe, new Credentials(), cfTitolareAssistito, cfAssistito, publicKey);

            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            string url = (string)ManagerProxy.getInstance().PropertiesManager.getResourceForRegion("mw_gate", "SELRIVO_url_visua_demat_non_ssn",
                   codiceRegioneForLoadConfiguration);
            if (string.IsNullOrEmpty(url))
                url = "https://sar.azero.selrivo.it/SARRicettaBianca/demVisualizzaPrescritto";

            var timeout = (string)ManagerProxy.getInstance().PropertiesManager.getResourceForRegion("mw_gate",
               "SELRIVO_timeout_visualizza_demat_non_ssn",
               codiceRegioneForLoadConfiguration);

            // Example: "30000" gives 30000; anything non-numeric or missing gives 10000.
            var nossnVisualizzationTimeout = int.TryParse(timeout, out int visualizzaPrescrittoTimeout) ? visualizzaPrescrittoTimeout : 10000;

            try
            {
                // A missing holder code is only logged.
                if (string.IsNullOrEmpty(cfTitolareAssistito))
                {
                    var msg = "titolare paziente per recupero SamlAssertion() non definito";
                    Logger.Error(msg);

                    DAO.Millewin.ManagerProxy.getInstance().DebugMessageManager.MsgDbg(msg, LogLevel.ERROR);
                }
                // The assertion text becomes the authentication header. If it is empty, the
                // envelope goes out without one.
                assertion = GetSamlAssertion_SELRIVO(url, credentialsWithProxy,
                    cfIntestatarioCredenzialiSAML, cfUtenteCorrente,
                    cfTitolareAssistito, patientId,
                    codiceRegioneForLoadConfiguration,
                    codiceAslForLoadConfiguration,
                    codiceOTP,
                    delegateLog, delegateLogFile, serviceAudience).Assertion;
            }
            catch (SoapClientException sex)
            {
                // Assertion errors are turned into text exactly as in CallVisualizationService.
                Logger.Error("Fallito recupero SamlAssertion (ae message = " + sex.Message + ")");
                if (sex.Code == "ERR_00056")
                {
                    return "Credenziali SAR Selrivo scadute. Procedere alla verifica dal menù Scambio Dati --> Integrazione Doge --> Strumenti --> Opzioni --> Imposta credenziali SAR Selrivo" + Environment.NewLine + "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00052")
                {
                    return "L'utente non può accedere al servizio. Procedere alla verifica dal menù Scambio Dati --> Integrazione Doge --> Strumenti --> Opzioni --> Imposta credenziali SAR Selrivo" + Environment.NewLine + "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00054")
                {
                    return "Password SAR Selrivo errate. Procedere alla verifica dal menù Scambio Dati --> Integrazione Doge --> Strumenti --> Opzioni --> Imposta credenziali SAR Selrivo" + Environment.NewLine + "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00060")
                {
                    return "L'account usato per il progetto FSEr Selrivo non risulta valido. Contattare l'ULSS di appartenenza e comunicare il seguente errore: ERR_00060 - Ruolo non presente o non valido in LDAP" + Environment.NewLine + "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00061")
                {
                    return $"La password usata per il progetto FSEr Selrivo deve essere cambiata. Per cambiarla andare su: \"Scambio Dati -> Integrazione DOGE -> Strumenti -> Opzioni -> Imposta credenziali SELRIVO (SAR) -> Cambia password sul portale ULSS\"" + Environment.NewLine + "[" + sex.Code + "] " + sex.Message;
                }
                else if (sex.Code == "ERR_00062")
                {
                    return $"L'account usato per il progetto FSEr Selrivo risulta disabilitato. Contattare l'ULSS di appartenenza e comunicare il seguente errore: ERR_00062 - Account operatore è disabilitato" + Environment.NewLine + "[" + sex.Code + "] " + sex.Message;
                }
                else
                {
                    return "[" + sex.Code + "] " + sex.Message;
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Fallito recupero SamlAssertion (ex message = " + ex.Message + ")");
                return ex.Message;
            }

            //Disabilita proxy così da evitare errore sollevato quando non si riesce a raggiungere il proxy di default
            WebRequest.DefaultWebProxy = null;
            // Only the process-wide default proxy is configured here, with the same rules as in
            // CallVisualizationService.
            if (!string.IsNullOrEmpty(credentialsWithProxy.ProxyServer))
            {
                WebProxy proxyNuovo = new WebProxy(credentialsWithProxy.ProxyServer, true);
                if (!string.IsNullOrEmpty(credentialsWithProxy.ProxyUsername) && !string.IsNullOrEmpty(credentialsWithProxy.ProxyPassword))
                {
                    proxyNuovo.Credentials = new NetworkCredential(credentialsWithProxy.ProxyUsername, credentialsWithProxy.ProxyPassword);
                }
                else
                    proxyNuovo.UseDefaultCredentials = true;
                WebRequest.DefaultWebProxy = proxyNuovo;
            }
            try
            {
                Logger.Debug("Chiamata al servizio visuaPrescritto...");
                // Certificates follow the region's certificate-type setting, as in the other NoSSN
                // calls.
                var clientCertificate = GetClientCertificate(codiceRegioneForLoadConfiguration, codiceAslForLoadConfiguration);
                var serverCertificate = GetServerCertificate(codiceRegioneForLoadConfiguration, codiceAslForLoadConfiguration);
                // The envelope uses the display request namespace and carries the assertion header
                // when one is present.
                var soapEnvelope =
                        CreateNoSSNSoapMessage(visualizzaPrescrittoRichiesta, "http://visualizzaprescrittoricettabiancarichiesta.xsd.dem.sanita.finanze.it", assertion,
                        soapClient);

                var response =
                   soapClient.SendSoapMessage(soapEnvelope,
                       "http://visualizzaprescrittoricettabianca.wsdl.dem.sanita.finanze.it/VisualizzaPrescrittoRicettaBianca",
                       url, SoapVersion.Soap11, nossnVisualizzationTimeout, null, null,
                       clientCertificate, serverCertificate, "DEMAT_INVIA");

                VisualizzaPrescrittoRicettaBiancaRicevuta visualizzaPrescrittoRicettaBiancaRicevuta;
                var receiptRootAttr = new XmlRootAttribute();
                receiptRootAttr.ElementName = "VisualizzaPrescrittoRicettaBiancaRicevuta";
                receiptRootAttr.Namespace = "http://visualizzaprescrittoricettabiancaricevuta.xsd.dem.sanita.finanze.it";
                receiptRootAttr.IsNullable = true;
                // Shared cached serializer, built on first use with this root attribute.
                var receiptSerializer = visualizzaRicettaBiancaSerializer ??= new XmlSerializer(typeof(VisualizzaPrescrittoRicettaBiancaRicevuta), receiptRootAttr);

                using (var sr = new StringReader(Tools.GetSoapBody(response)))
                {
                    visualizzaPrescrittoRicettaBiancaRicevuta =
                        (VisualizzaPrescrittoRicettaBiancaRicevuta)receiptSerializer.Deserialize(sr);
                }

                // Same state descriptions and error joining as CallVisualizationService, with the
                // rows read from erroreRicetta.
                switch (visualizzaPrescrittoRicettaBiancaRicevuta.codEsitoVisualizzazione)
                {
                    case "0000":

                        message = string.Empty;
                        switch (visualizzaPrescrittoRicettaBiancaRicevuta.statoProcesso)
                        {
                            case "1":
                                message = "";
                                break;
                            case "2":
                                message = "";
                                break;
                            case "3":
                                message = "Ricetta da erogare";
                                break;
                            case "4":
                                message = "Ricetta annullata dal prescrittore";
                                break;
                            case "5":
                                message = "Ricetta in corso di erogazione";
                                break;
                            case "6":
                                message = "Ricetta sospesa (La sospensione indica che l’erogazione completa avverrà in un periodo successivo alla presa in carico.)";
                                break;
                            case "7":
                                message = "Ricetta erogata parzialmente";
                                break;
                            case "8":
                                message = "Ricetta erogata";
                                break;
                            case "9":
                                message = "Annullamento ricetta erogata";
                                break;
                            case "10":
                                message = "Ricetta farmaceutica scaduta (non erogata entro 30 giorni escluso quello di emissione.)";
                                break;
                            default:
                                break;
                        }

                        // Same "Prescrizione in stato" layout as the other display method, with an
                        // empty description for unlisted states.
                        message = "Prescrizione in stato: " + Environment.NewLine + visualizzaPrescrittoRicettaBiancaRicevuta.statoProcesso + " - " + message;

                        break;
                    case "0001":

                        // message is still empty here, so the first row has no line break before
                        // it; "0000" rows are skipped.
                        foreach (var err in visualizzaPrescrittoRicettaBiancaRicevuta.erroreRicetta)
                        {
                            if (err.codEsito != "0000")
                            {
                                message = message
                                    + (string.IsNullOrEmpty(message) ? "" : "\r\n")
                                    + err.codEsito + " - " + err.esito;
                            }
                        }
                        break;
                    case "9999":
                        foreach (var err in visualizzaPrescrittoRicettaBiancaRicevuta.erroreRicetta)
                        {
                            message = message
                                + (string.IsNullOrEmpty(message) ? "" : "\r\n")
                                + err.codEsito + " - " + err.esito;
                        }
                        break;
                    default:
                        message = "Codice Esito del servizio di visualizzazione non gestito : " + visualizzaPrescrittoRicettaBiancaRicevuta.codEsitoVisualizzazione;
                        break;
                }
                return message;
            }
            catch (SoapClientException cex)
            {
                Logger.Error("VisuaPrescritto ae:" + cex.Message);
                // Same single retry, with url as the audience; other codes come back as text.
                if (cex.Code == "ERR_00044")
                {
                    if (string.IsNullOrEmpty(serviceAudience))
                        return CallVisualizationServiceNoSSN(nrbe,
                                     credentialsWithProxy,
                                     cfIntestatarioCredenzialiSAML,
                                     cfUtenteCorrente,
                                     cfTitolareAssistito,
                                     cfAssistito,
                                     codiceRegioneForLoadConfiguration,
                                     codiceAslForLoadConfiguration,
                                     codiceOTP,
                                     certificatoAutenticazionePerDemat,
                                     urlVisualizzaDemat,
                                     delegateLog, delegateLogFile, url);
                    else
                        throw cex;
                }
                return cex.Message;
            }
            catch (Exception ex)
            {
                Logger.Error("VisualizzaPrescritto ex:" + ex.Message);
                // These checks are independent, so the last matching phrase wins, as in
                // CallVisualizationService.
                SendToLog(TraceExtension.TraceExtension.XmlRequest, "SendLogger", ex, cfTitolareAssistito, codiceRegioneForLoadConfiguration);
                if (ex.Message != null)
                {
                    message = ex.Message;
                    if (ex.Message.ToLower().Contains("rejected by policy"))
                    {
                        message = SelrivoMessage.MSG_SERV_AUTHENTICATION_ERROR;
                    }
                    if (ex.Message.ToLower().Contains("password scaduta"))
                    {
                        message = SelrivoMessage.MSG_SERV_PASSW_EXPIRED;
                    }
                    if (ex.Message.ToLower().Contains("utente scaduto"))
                    {
                        message = SelrivoMessage.MSG_SERV_USER_DISABLED;
                    }
                    if (ex.Message.ToLower().Contains("credenziali invalide"))
                    {
                        message = SelrivoMessage.MSG_SERV_CRED_NOT_VALID;
                    }
                    if (ex.Message.ToLower().Contains("utente non valido"))
                    {
                        message = SelrivoMessage.MSG_SERV_CRED_NOT_VALID;
                    }
                    if (ex.Message.ToLower().Contains("unauthorized"))
                    {
                        message = SelrivoMessage.MSG_SERV_AUTHENTICATION_ERROR;
                    }
                    if (ex.Message.ToLower().Contains("timeout"))
                    {
                        message = SelrivoMessage.MSG_SERV_NON_RAGG_TIMEOUT;
                    }
                }
                return message;
            }
        }
        #endregion

        /// <summary>
        /// Ottiene l'assertion Selrivo (la folle)
        /// </summary>
        /// <param name="urlToSpendToken"></param>
        /// <param name="rContext"> Insieme di attributi usati per stabilire un unico contesto applicativo nella transazione.</param>
        /// <returns></returns>
        public static SoapSecurityToken GetSamlAssertion_SELRIVO(
            string urlToSpendToken,
            ICredentials credentialsWithProxy,
            string cfIntestatarioCredenzialiSAML,
            string cfUtenteCorrente,
            string cfTitolareAssistito,
            string patientId,
            string codiceRegioneForLoadConfiguration,
            string codiceAslForLoadConfiguration,
            string codiceOTP = null,
            LogExFunction delegateLog = null, LogFileFunction delegateLogFile = null,
            string serviceAudience = null)
        {
            // Si è qui nel caso in cui si stia operando all'interno del programma, sia che si stia postando al medico stesso sia che si stia effettuando una funzione assistita.
            string rContext = cfUtenteCorrente.ToLower().Trim() == cfTitolareAssistito.ToLower().Trim() ? "C.1.1" : "C.1.2";

            // The context is "C.1.1" when the current user and the holder have the same fiscal
            // code, ignoring case and surrounding spaces, and "C.1.2" otherwise. Example: " abc "
            // and "ABC" give C.1.1. A null value for either code makes ToLower throw. The token
            // itself comes from SoapConfigurationManager for ID_REGISTRY.
            return global::DAO_BASE.SoapConfigurationManager.GetSamlAssertion(ID_REGISTRY, rContext, urlToSpendToken, cfUtenteCorrente, patientId, cfIntestatarioCredenzialiSAML, credentialsWithProxy, codiceAslForLoadConfiguration,
                    codiceRegioneForLoadConfiguration, serviceAudience, codiceOTP,
                    delegateLog, delegateLogFile);
        }

        /// <summary>
        /// Ottiene l'assertion Selrivo (la folle)
        /// </summary>
        /// <param name="urlToSpendToken"></param>
        /// <param name="rContext"> Insieme di attributi usati per stabilire un unico contesto applicativo nella transazione.</param>
        /// <param name="credentialsWithProxy"></param>
        /// <param name="cfIntestatarioCredenzialiSAML"></param>
        /// <param name="cfUtenteCorrente"></param>
        /// <param name="patientId"></param>
        /// <param name="codiceRegioneForLoadConfiguration"></param>
        /// <param name="codiceAslForLoadConfiguration"></param>
        /// <param name="codiceOTP"></param>
        /// <param name="delegateLog"></param>
        /// <param name="delegateLogFile"></param>
        /// <param name="serviceAudience"></param>
        /// <returns></returns>
        public static SoapSecurityToken GetSamlAssertion_SELRIVO(
            string urlToSpendToken,
            string rContext,
            ICredentials credentialsWithProxy,
            string cfIntestatarioCredenzialiSAML,
            string cfUtenteCorrente,
            string patientId,
            string codiceRegioneForLoadConfiguration,
            string codiceAslForLoadConfiguration,
            string codiceOTP = null,
            LogExFunction delegateLog = null, LogFileFunction delegateLogFile = null,
            string serviceAudience = null)
        {
            // Same delegation and argument order as the other overload, but rContext is taken as
            // given instead of being derived from fiscal codes.
            return global::DAO_BASE.SoapConfigurationManager.GetSamlAssertion(ID_REGISTRY, rContext, urlToSpendToken, cfUtenteCorrente, patientId, cfIntestatarioCredenzialiSAML, credentialsWithProxy, codiceAslForLoadConfiguration,
                    codiceRegioneForLoadConfiguration, serviceAudience, codiceOTP,
                    delegateLog, delegateLogFile);
        }

        #region private methods

        /// <summary>
        /// Maps the input XML onto the send request. Mandatory header fields are copied as read,
        /// optional fields only when non-empty, and coded fields go through case-insensitive
        /// switches. Each child of ElencoDettagliPrescrizioni becomes one detail entry. Parsing,
        /// certificate and date conversion errors propagate to the caller.
        /// </summary>
        private static InvioPrescrittoRichiesta BuildRequest(
            string xmlExternalPrescription,
            SelrivoPrescriptionType _prescription_type,
            ResponseMetadata responseMetadata,
            string pincode)
        {
            InvioPrescrittoRichiesta invioPrescrittoRichiesta = new InvioPrescrittoRichiesta();

            XmlDocument externalPresc = new XmlDocument();
            externalPresc.LoadXml(xmlExternalPrescription);

            // No fallback certificate is used here, and the key must be RSA for the cast to
            // succeed.
            RSACryptoServiceProvider publicKey = (RSACryptoServiceProvider)ManagerProxy.getInstance().CertManager.getResourceForAsl(
                                "SOGEI\\SanitelCF.cer",
                                null,
                                null).PublicKey.Key;
            invioPrescrittoRichiesta.pinCode =
                MilleUtils.EncryptBase64(publicKey, pincode);
            // These four header fields are assigned even when empty.
            invioPrescrittoRichiesta.cfMedico1 =
                MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "CfMedico1");
            invioPrescrittoRichiesta.codRegione =
                MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "CodRegione");
            invioPrescrittoRichiesta.codASLAo =
                MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "CodASLAo");
            invioPrescrittoRichiesta.codSpecializzazione =
                MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "CodSpecializzazione");
            // A single variable is reused: each condition assigns it and tests the result in one
            // step.
            string caseInsensitiveItemValue = string.Empty;
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "CfMedico2")))
            {
                invioPrescrittoRichiesta.cfMedico2 = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "CodStruttura")))
            {
                invioPrescrittoRichiesta.codStruttura = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "Testata1")))
            {
                invioPrescrittoRichiesta.testata1 = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "Testata2")))
            {
                invioPrescrittoRichiesta.testata2 = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "Nre")))
            {
                invioPrescrittoRichiesta.nre = caseInsensitiveItemValue;
            }
            // The match is case-insensitive, so "prau" becomes PRAU. An unlisted value leaves
            // tipoPrescrizione at its default.
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "TipoPrescrizione")))
            {
                switch (caseInsensitiveItemValue.ToUpper())
                {
                    case "F":
                        invioPrescrittoRichiesta.tipoPrescrizione = InvioPrescrittoRichiestaTipoPrescrizione.F;
                        break;
                    case "P":
                        invioPrescrittoRichiesta.tipoPrescrizione = InvioPrescrittoRichiestaTipoPrescrizione.P;
                        break;
                    case "PRAU":
                        invioPrescrittoRichiesta.tipoPrescrizione = InvioPrescrittoRichiestaTipoPrescrizione.PRAU;
                        break;
                    case "RIAB":
                        invioPrescrittoRichiesta.tipoPrescrizione = InvioPrescrittoRichiestaTipoPrescrizione.RIAB;
                        break;
                    case "RICO":
                        invioPrescrittoRichiesta.tipoPrescrizione = InvioPrescrittoRichiestaTipoPrescrizione.RICO;
                        break;
                    case "TRAS":
                        invioPrescrittoRichiesta.tipoPrescrizione = InvioPrescrittoRichiestaTipoPrescrizione.TRAS;
                        break;
                }
            }
            // Copied as text, with no date parsing.
            invioPrescrittoRichiesta.dataCompilazione =
                MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "DataCompilazione");

            // Only A and D are recognised; anything else leaves tipoVisita at its default.
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "TipoVisita")))
            {
                switch (caseInsensitiveItemValue.ToUpper())
                {
                    case "A":
                        invioPrescrittoRichiesta.tipoVisita = InvioPrescrittoRichiestaTipoVisita.A;
                        break;
                    case "D":
                        invioPrescrittoRichiesta.tipoVisita = InvioPrescrittoRichiestaTipoVisita.D;
                        break;
                }
            }
            // tipoRicSpecified decides whether the value counts. An unlisted code sets it to
            // false, and an absent element leaves it untouched.
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "TipoRic")))
            {
                switch (caseInsensitiveItemValue.ToUpper())
                {
                    case "EE":
                        invioPrescrittoRichiesta.tipoRic = InvioPrescrittoRichiestaTipoRic.EE;
                        invioPrescrittoRichiesta.tipoRicSpecified = true;
                        break;
                    case "NA":
                        invioPrescrittoRichiesta.tipoRic = InvioPrescrittoRichiestaTipoRic.NA;
                        invioPrescrittoRichiesta.tipoRicSpecified = true;
                        break;
                    case "ND":
                        invioPrescrittoRichiesta.tipoRic = InvioPrescrittoRichiestaTipoRic.ND;
                        invioPrescrittoRichiesta.tipoRicSpecified = true;
                        break;
                    case "NE":
                        invioPrescrittoRichiesta.tipoRic = InvioPrescrittoRichiestaTipoRic.NE;
                        invioPrescrittoRichiesta.tipoRicSpecified = true;
                        break;
                    case "NX":
                        invioPrescrittoRichiesta.tipoRic = InvioPrescrittoRichiestaTipoRic.NX;
                        invioPrescrittoRichiesta.tipoRicSpecified = true;
                        break;
                    case "ST":
                        invioPrescrittoRichiesta.tipoRic = InvioPrescrittoRichiestaTipoRic.ST;
                        invioPrescrittoRichiesta.tipoRicSpecified = true;
                        break;
                    case "UE":
                        invioPrescrittoRichiesta.tipoRic = InvioPrescrittoRichiestaTipoRic.UE;
                        invioPrescrittoRichiesta.tipoRicSpecified = true;
                        break;
                    default:
                        invioPrescrittoRichiesta.tipoRicSpecified = false;
                        break;
                }
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "CodiceAss")))
            {
                invioPrescrittoRichiesta.codiceAss = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "CognNome")))
            {
                invioPrescrittoRichiesta.cognNome = caseInsensitiveItemValue;
            }
            // City, province and postcode are appended only when an address exists, each after ",
            // ". Example: "Via A 1", "X", "PR" and "12345" give "Via A 1, X, PR, 12345". Without
            // Indirizzo all four are ignored.
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "Indirizzo")))
            {
                invioPrescrittoRichiesta.indirizzo = caseInsensitiveItemValue;
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "Citta")))
                {
                    invioPrescrittoRichiesta.indirizzo += ", " + caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "Prov")))
                {
                    invioPrescrittoRichiesta.indirizzo += ", " + caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "Cap")))
                {
                    invioPrescrittoRichiesta.indirizzo += ", " + caseInsensitiveItemValue;
                }
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "OscuramDati")))
            {
                invioPrescrittoRichiesta.oscuramDati = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "ConfidentialityCode")))
            {
                invioPrescrittoRichiesta.confidentialityCode = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "NumTessSasn")))
            {
                invioPrescrittoRichiesta.numTessSasn = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "SocNavigaz")))
            {
                invioPrescrittoRichiesta.socNavigaz = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "RicettaInterna")))
            {
                invioPrescrittoRichiesta.ricettaInterna = caseInsensitiveItemValue;
            }
            // Item is first set by NonEsente "1" and then overwritten by CodEsenzione if that is
            // present, so the exemption code wins when both appear. Any other NonEsente value is
            // ignored.
            var nonEsente = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "NonEsente");
            if (!string.IsNullOrEmpty(nonEsente))
            {
                if (nonEsente == "1")
                {
                    invioPrescrittoRichiesta.Item = InvioPrescrittoRichiestaNonEsente.Item1;
                }
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "CodEsenzione")))
            {
                invioPrescrittoRichiesta.Item = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "Reddito")))
            {
                invioPrescrittoRichiesta.reddito = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "CodDiagnosi")))
            {
                invioPrescrittoRichiesta.codDiagnosi = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "DescrizioneDiagnosi")))
            {
                invioPrescrittoRichiesta.descrizioneDiagnosi = caseInsensitiveItemValue;
            }
            // The enum's numeric value, as a decimal string, picks dispReg. Example: a value of 91
            // gives Item9_1, and a value not listed, such as 2, leaves dispReg unchanged.
            if (!string.IsNullOrEmpty(_prescription_type.ToString("D")))
            {
                switch (_prescription_type.ToString("D"))
                {
                    case "0":
                        invioPrescrittoRichiesta.dispReg = InvioPrescrittoRichiestaDispReg.Item0;
                        break;
                    case "1":
                        invioPrescrittoRichiesta.dispReg = InvioPrescrittoRichiestaDispReg.Item1;
                        break;
                    case "3":
                        invioPrescrittoRichiesta.dispReg = InvioPrescrittoRichiestaDispReg.Item3;
                        break;
                    case "4":
                        invioPrescrittoRichiesta.dispReg = InvioPrescrittoRichiestaDispReg.Item4;
                        break;
                    case "9":
                        invioPrescrittoRichiesta.dispReg = InvioPrescrittoRichiestaDispReg.Item9;
                        break;
                    case "91":
                        invioPrescrittoRichiesta.dispReg = InvioPrescrittoRichiestaDispReg.Item9_1;
                        break;
                    case "92":
                        invioPrescrittoRichiesta.dispReg = InvioPrescrittoRichiestaDispReg.Item9_2;
                        break;
                    case "93":
                        invioPrescrittoRichiesta.dispReg = InvioPrescrittoRichiestaDispReg.Item9_3;
                        break;
                    case "94":
                        invioPrescrittoRichiesta.dispReg = InvioPrescrittoRichiestaDispReg.Item9_4;
                        break;
                }
            }

            // Checked after the mapping above, so Prenota "1" in the regional parameters forces
            // Item3 whatever the prescription type.
            if(responseMetadata != null && responseMetadata.RegionalParameters.ContainsKey("Prenota") && responseMetadata.RegionalParameters["Prenota"] == "1")
            {
                invioPrescrittoRichiesta.dispReg = InvioPrescrittoRichiestaDispReg.Item3;
            }

            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "ProvAssistito")))
            {
                invioPrescrittoRichiesta.provAssistito = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "AslAssistito")))
            {
                invioPrescrittoRichiesta.aslAssistito = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "IndicazionePrescr")))
            {
                invioPrescrittoRichiesta.indicazionePrescr = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "Altro")))
            {
                invioPrescrittoRichiesta.altro = caseInsensitiveItemValue;
            }
            // Same pattern as tipoRic: an unlisted value sets classePrioritaSpecified to false.
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "ClassePriorita")))
            {
                switch (caseInsensitiveItemValue.ToUpper())
                {
                    case "U":
                        invioPrescrittoRichiesta.classePriorita = InvioPrescrittoRichiestaClassePriorita.U;
                        invioPrescrittoRichiesta.classePrioritaSpecified = true;
                        break;
                    case "B":
                        invioPrescrittoRichiesta.classePriorita = InvioPrescrittoRichiestaClassePriorita.B;
                        invioPrescrittoRichiesta.classePrioritaSpecified = true;
                        break;
                    case "D":
                        invioPrescrittoRichiesta.classePriorita = InvioPrescrittoRichiestaClassePriorita.D;
                        invioPrescrittoRichiesta.classePrioritaSpecified = true;
                        break;
                    case "P":
                        invioPrescrittoRichiesta.classePriorita = InvioPrescrittoRichiestaClassePriorita.P;
                        invioPrescrittoRichiesta.classePrioritaSpecified = true;
                        break;
                    default:
                        invioPrescrittoRichiesta.classePrioritaSpecified = false;
                        break;
                }
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "StatoEstero")))
            {
                invioPrescrittoRichiesta.statoEstero = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "IstituzCompetente")))
            {
                invioPrescrittoRichiesta.istituzCompetente = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "NumIdentPers")))
            {
                invioPrescrittoRichiesta.numIdentPers = caseInsensitiveItemValue;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "NumIdentTess")))
            {
                invioPrescrittoRichiesta.numIdentTess = caseInsensitiveItemValue;
            }
            // Convert.ToDateTime uses the current culture, so the order of day and month depends
            // on the machine settings. Text that cannot be parsed throws FormatException out of
            // BuildRequest.
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "DataNascitaEstero")))
            {
                invioPrescrittoRichiesta.dataNascitaEstero = Convert.ToDateTime(caseInsensitiveItemValue);
                invioPrescrittoRichiesta.dataNascitaEsteroSpecified = true;
            }
            else
            {
                invioPrescrittoRichiesta.dataNascitaEsteroSpecified = false;
            }
            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, PRESCRIPTION_ROOT_ELEMENT, "DataScadTessera")))
            {
                invioPrescrittoRichiesta.dataScadTessera = Convert.ToDateTime(caseInsensitiveItemValue);
                invioPrescrittoRichiesta.dataScadTesseraSpecified = true;
            }
            else
            {
                invioPrescrittoRichiesta.dataScadTesseraSpecified = false;
            }
            //Aggiunto inserimento array di dettagli prescrizioni
            XmlNodeList externalPrescDetNl = externalPresc.SelectSingleNode(PRESCRIPTION_ROOT_ELEMENT + "/ElencoDettagliPrescrizioni").ChildNodes;
            invioPrescrittoRichiesta.ElencoDettagliPrescrizioni =
                new dettaglioPrescrizioneType[externalPrescDetNl.Count];
            for (int j = 0; j < externalPrescDetNl.Count; j++)
            {
                XmlNode innerNode = externalPrescDetNl[j];
                dettaglioPrescrizioneType dettPresc = new dettaglioPrescrizioneType();
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "CodProdPrest")))
                {
                    dettPresc.codProdPrest = caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "DescrProdPrest")))
                {
                    dettPresc.descrProdPrest = caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "CodGruppoEquival")))
                {
                    dettPresc.codGruppoEquival = caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "DescrGruppoEquival")))
                {
                    dettPresc.descrGruppoEquival = caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "TestoLibero")))
                {
                    dettPresc.testoLibero = caseInsensitiveItemValue;
                }

                // Plain notes are used when noteStrutturate is absent or exactly "false". Since
                // Equals is case-sensitive, any other value, including "False" or "true", selects
                // structured notes.
                var noteStrutturate = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "noteStrutturate");
                if (string.IsNullOrEmpty(noteStrutturate) || noteStrutturate.Equals("false"))
                {
                    if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "DescrTestoLiberoNote")))
                    {
                        dettPresc.descrTestoLiberoNote = caseInsensitiveItemValue;
                    }
                }
                else
                {
                    Logger.Debug("Note strutturate");
                    var descrTestoLiberoNote = new descrTestoLiberoNoteType();
                    if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "DescrTestoLiberoNote")))
                    {
                        descrTestoLiberoNote.text = caseInsensitiveItemValue;
                    }

                    // Timing is added only when effectiveTimeRVE has a value. TempisticaTipo g, m
                    // or h sets the unit; any other value leaves both unitSpecified flags false.
                    if (!string.IsNullOrEmpty(MilleUtils.GetCaseInsensitiveItemValue(innerNode, "effectiveTimeRVE")))
                    {
                        var xmlRVE = innerNode["effectiveTimeRVE"];

                        var tempisticaTipo = MilleUtils.GetCaseInsensitiveItemValue(xmlRVE, "TempisticaTipo");

                        UnitType? unit = null;
                        switch (tempisticaTipo)
                        {
                            case "g":
                                unit = UnitType.g;
                                break;
                            case "m":
                                unit = UnitType.m;
                                break;
                            case "h":
                                unit = UnitType.h;
                                break;
                        }

                        // low is created only when it is non-empty, while high is always created,
                        // even with an empty value.
                        var rveLow = MilleUtils.GetCaseInsensitiveItemValue(xmlRVE, "low");

                        effectivetimeRVEtypeLow effectivetimeRVEtypeLow = null;

                        if (!string.IsNullOrEmpty(rveLow))
                        {
                            effectivetimeRVEtypeLow = new effectivetimeRVEtypeLow();
                            effectivetimeRVEtypeLow.value = rveLow;
                            if (unit.HasValue)
                            {
                                effectivetimeRVEtypeLow.unit = unit.Value;
                                effectivetimeRVEtypeLow.unitSpecified = true;
                            }
                            else
                                effectivetimeRVEtypeLow.unitSpecified = false;
                        }


                        effectivetimeRVEtypeHigh effectivetimeRVEtypeHigh = new effectivetimeRVEtypeHigh();
                        effectivetimeRVEtypeHigh.value = MilleUtils.GetCaseInsensitiveItemValue(xmlRVE, "high");

                        if (unit.HasValue)
                        {
                            effectivetimeRVEtypeHigh.unit = unit.Value;
                            effectivetimeRVEtypeHigh.unitSpecified = true;
                        }
                        else
                            effectivetimeRVEtypeHigh.unitSpecified = false;

                        effectivetimeRVEtype effectivetimeRVEtype = new effectivetimeRVEtype();
                        effectivetimeRVEtype.low = effectivetimeRVEtypeLow;
                        effectivetimeRVEtype.high = effectivetimeRVEtypeHigh;
                        // The use value is fixed, and the result is wrapped in a one-element
                        // array.
                        effectivetimeRVEtype.use = SetUse.tempisticheControlli;

                        descrTestoLiberoNote.effectiveTimeRVE = new effectivetimeRVEtype[] { effectivetimeRVEtype };
                    }

                    // Each child of codes becomes one CD1. code, codeSystem and codeSystemName are
                    // always set, while displayName and codeSystemVersion are set only when
                    // non-empty. The array is attached only when at least one child exists.
                    XmlNode codesNode = innerNode["codes"];
                    if (codesNode != null && codesNode.HasChildNodes)
                    {
                        List<CD1> lstCD = new List<CD1>();
                        XmlNodeList codeNodes = codesNode.ChildNodes;
                        for (int e = 0; e < codeNodes.Count; e++)
                        {
                            XmlNode codeNode = codeNodes[e];
                            CD1 cd1 = new CD1();

                            cd1.code = MilleUtils.GetCaseInsensitiveItemValue(codeNode, "code");
                            cd1.codeSystem = MilleUtils.GetCaseInsensitiveItemValue(codeNode, "codeSystem");
                            cd1.codeSystemName = MilleUtils.GetCaseInsensitiveItemValue(codeNode, "codeSystemName");
                            var displayName = MilleUtils.GetCaseInsensitiveItemValue(codeNode, "displayName");
                            if (!string.IsNullOrEmpty(displayName))
                            {
                                cd1.displayName = displayName;
                            }

                            if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(codeNode, "codeSystemVersion")))
                            {
                                cd1.codeSystemVersion = caseInsensitiveItemValue;
                            }
                            lstCD.Add(cd1);
                        }

                        if (lstCD.Count > 0)
                        {
                            descrTestoLiberoNote.code = lstCD.ToArray();
                        }
                    }
                    // The structured note object is attached even when it has no text, timing or
                    // codes. numsedute is read only in this branch.
                    dettPresc.descrTestoLiberoNote = descrTestoLiberoNote;
                    if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "numsedute")))
                    {
                        dettPresc.numsedute = caseInsensitiveItemValue;
                    }
                }

                // The remaining fields apply to both note styles and are copied only when
                // non-empty.
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "NonSost")))
                {
                    dettPresc.nonSost = caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "MotivazNote")))
                {
                    dettPresc.motivazNote = caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "CodMotivazione")))
                {
                    dettPresc.codMotivazione = caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "NotaProd")))
                {
                    dettPresc.notaProd = caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "Quantita")))
                {
                    dettPresc.quantita = caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "Prescrizione1")))
                {
                    dettPresc.prescrizione1 = caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "Prescrizione2")))
                {
                    dettPresc.prescrizione2 = caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "CodCatalogoPrescr")))
                {
                    dettPresc.codCatalogoPrescr = caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "TipoAccesso")))
                {
                    dettPresc.tipoAccesso = caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "NumeroNota")))
                {
                    dettPresc.numeroNota = caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "CondErogabilita")))
                {
                    dettPresc.condErogabilita = caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "ApproprPrescrittiva")))
                {
                    dettPresc.approprPrescrittiva = caseInsensitiveItemValue;
                }
                if (!string.IsNullOrEmpty(caseInsensitiveItemValue = MilleUtils.GetCaseInsensitiveItemValue(innerNode, "Patologia")))
                {
                    dettPresc.patologia = caseInsensitiveItemValue;
                }
                invioPrescrittoRichiesta.ElencoDettagliPrescrizioni[j] = dettPresc;
            }
            return invioPrescrittoRichiesta;
        }

        /// <summary>
        /// Invia su syslog ciò che è stato inviato al log
        /// </summary>
        /// <param name="xmlRequest">L'xml di business che è stato logato (Contenente eventualmente anche ICCBBANr)</param>
        /// <param name="loggerType">Può essere <code>RequestLogger</code>, <code>ResponseLogger</code>, <code>SendLogger</code> o <code>CancelLogger</code></param>
        /// <param name="ex">L'eccezione da cui il log è stato generato</param>
        private static void SendToLog(XmlDocument xmlRequest, string loggerType, Exception ex, string userCfPerLog, string userRegionePerLog)
        {
            // Nothing is logged when the traced request XML is null.
            if (xmlRequest != null)
            {
                string loggerName = "DEMAT_DOGE";
                // carico il file di configurazione di log4net.xml
                string pathFileConfigura = System.IO.Path.Combine(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "logCfg"), loggerName + ".log.xml");
                // The log4net configuration file, named after loggerName under logCfg in the
                // application base directory, is registered through LoggerManager on every call.
                LoggerManager.AddToLogger(loggerName, new FileInfo(pathFileConfigura));

                // Uses log4net's GetLogger(repository, name) overload. The repository is
                // loggerName and the logger is ID_REGISTRY, a dot and loggerType, which gives
                // SendLogger and CancelLogger traces separate logger names.
                log4net.ILog innerLogger = log4net.LogManager.GetLogger(loggerName, ID_REGISTRY + "." + loggerType);
                // The entry carries the request XML text, the user's fiscal code and the region,
                // and it is written at Error level with the exception attached.
                LoggerObject lObj = new LoggerObject(xmlRequest.InnerXml, userCfPerLog, userRegionePerLog);
                innerLogger.Error(lObj, ex);
            }
        }
        #endregion private methods

    }
}
