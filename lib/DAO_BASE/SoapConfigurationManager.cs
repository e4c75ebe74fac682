using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;
using DAO.Millewin;
using Eu.Teltaza.MilleCommons.Beans;
using Utility.SoapClient;

namespace DAO_BASE
{
    /// <summary>
    /// Certificato client e asserzione SAML di un registro (es. DOGE). Impostazioni in
    /// config/mw_gate.xml: &lt;registro&gt;_certificato_client (file .pfx nella cartella dei
    /// certificati), &lt;registro&gt;_password_certificato_client, &lt;registro&gt;_url_asserzione
    /// (identity provider) e &lt;registro&gt;_audience_asserzione (audience predefinita).
    /// </summary>
    public static class SoapConfigurationManager
    {
        private const string SAML_NAMESPACE = "urn:oasis:names:tc:SAML:2.0:assertion";
        private static readonly XNamespace RichiestaNamespace = "urn:garrorex:asserzione";

        private static string codiceRegioneCaricato;
        private static string codiceAslCaricato;

        /// <summary>
        /// Sceglie il certificato della regione/ASL; true se ne esiste uno specifico, false se si
        /// usa quello comune.
        /// </summary>
        public static bool LoadConfigurationForGetCertificate(string registryId, string codiceRegione, string codiceAsl, LogExFunction log)
        {
            codiceRegioneCaricato = codiceRegione;
            codiceAslCaricato = codiceAsl;
            var file = Setting(registryId + "_certificato_client", codiceRegione);
            if (string.IsNullOrEmpty(file))
                return false;
            var certManager = ManagerProxy.getInstance().CertManager;
            var path = certManager.FindFile(ManagerProxy.LocalPath(file), codiceRegione, codiceAsl);
            return path != null && path != certManager.FindFile(ManagerProxy.LocalPath(file), null, null);
        }

        public static X509Certificate2 GetX509Certificate(string registryId, string name, LogExFunction log, bool configurazioneCustom)
        {
            var file = Setting(registryId + "_certificato_client", codiceRegioneCaricato);
            if (string.IsNullOrEmpty(file))
                return null;
            var path = ManagerProxy.getInstance().CertManager.FindFile(ManagerProxy.LocalPath(file),
                configurazioneCustom ? codiceRegioneCaricato : null, configurazioneCustom ? codiceAslCaricato : null);
            if (path == null)
            {
                log?.Invoke("Certificato client " + file + " non trovato", null);
                return null;
            }
            return new X509Certificate2(path, Setting(registryId + "_password_certificato_client", codiceRegioneCaricato));
        }

        /// <summary>
        /// Chiede all'identity provider della regione l'asserzione per urlToSpendToken; una risposta
        /// di errore diventa SoapClientException(codice, messaggio).
        /// </summary>
        public static SoapSecurityToken GetSamlAssertion(string registryId, string rContext, string urlToSpendToken, string cfUtenteCorrente,
            string patientId, string cfIntestatarioCredenzialiSAML, ICredentials credentials, string codiceAsl, string codiceRegione,
            string serviceAudience, string codiceOTP, LogExFunction delegateLog, LogFileFunction delegateLogFile)
        {
            var audience = string.IsNullOrEmpty(serviceAudience) ? Setting(registryId + "_audience_asserzione", codiceRegione) : serviceAudience;
            var richiesta = new XElement(RichiestaNamespace + "RichiestaAsserzione",
                new XElement(RichiestaNamespace + "Utente", credentials.Username),
                new XElement(RichiestaNamespace + "Password", credentials.Password),
                new XElement(RichiestaNamespace + "CodiceOTP", codiceOTP),
                new XElement(RichiestaNamespace + "Contesto", rContext),
                new XElement(RichiestaNamespace + "UrlServizio", urlToSpendToken),
                new XElement(RichiestaNamespace + "Audience", audience),
                new XElement(RichiestaNamespace + "CfUtente", cfUtenteCorrente),
                new XElement(RichiestaNamespace + "CfIntestatario", cfIntestatarioCredenzialiSAML),
                new XElement(RichiestaNamespace + "IdPaziente", patientId));
            var envelope = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + richiesta.ToString(SaveOptions.DisableFormatting) + "</soap:Body></soap:Envelope>";

            var client = new SoapBaseClient(delegateLog, delegateLogFile);
            if (credentials.ProxyEnabled)
            {
                client.ProxyServer = credentials.ProxyServer;
                client.ProxyUsername = credentials.ProxyUsername;
                client.ProxyPassword = credentials.ProxyPassword;
            }
            var custom = LoadConfigurationForGetCertificate(registryId, codiceRegione, codiceAsl, delegateLog);
            var response = client.SendSoapMessage(envelope, "urn:garrorex:asserzione/RichiestaAsserzione", Setting(registryId + "_url_asserzione", codiceRegione),
                SoapVersion.Soap11, 10000, null, null, GetX509Certificate(registryId, "", delegateLog, custom), null, "SAML");

            var document = Tools.LoadResponse(response);
            Tools.ThrowIfSoapFault(document);
            var nsmgr = new XmlNamespaceManager(document.NameTable);
            nsmgr.AddNamespace("saml2", SAML_NAMESPACE);
            return new SoapSecurityToken(document.SelectSingleNode("//saml2:Assertion", nsmgr).OuterXml);
        }

        private static string Setting(string key, string codiceRegione)
        {
            return (string)ManagerProxy.getInstance().PropertiesManager.getResourceForRegion("mw_gate", key, codiceRegione);
        }
    }
}
