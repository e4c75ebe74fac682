/*
 * Sends SOAP envelopes over HTTP(S) and turns the reply into either the first Body element or an
 * exception. A caller can first pass the envelope through InsertAuthentication to add a
 * wsse:Security header. SendSoapMessage then posts it and always returns text: either the reply
 * envelope (including one that carries a SOAP fault) or a plain error message. Tools.GetSoapBody
 * parses that text, so a non-XML error message or a fault surfaces there as an exception. Each
 * send also stores a masked copy of the request in the static TraceExtension.XmlRequest, which is
 * shared by all instances and threads and so holds whichever request was sent last.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;

namespace Utility.SoapClient
{
    public delegate void LogExFunction(string message, Exception ex);

    public delegate void LogFileFunction(string logLabel, string text);

    public enum SoapVersion
    {
        Soap11
    }

    public class LogHelper
    {
        public LogExFunction DelegateLogFunction { get; }
        public LogFileFunction DelegateLogFileFunction { get; }

        public LogHelper(LogExFunction delegateLog, LogFileFunction delegateLogFile)
        {
            DelegateLogFunction = delegateLog;
            DelegateLogFileFunction = delegateLogFile;
        }
    }

    /// <summary>
    /// Client SOAP su HTTP(S): invia l'envelope e restituisce il testo della risposta.
    /// </summary>
    public class SoapBaseClient
    {
        protected const string WSSE_NAMESPACE = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";

        protected LogHelper LogHelper { get; }

        /// <summary>
        /// When ProxyServer is null or empty, no WebProxy is set and the request keeps the default
        /// proxy; a ProxyUsername adds proxy credentials.
        /// </summary>
        public string ProxyServer { get; set; }
        public string ProxyUsername { get; set; }
        public string ProxyPassword { get; set; }

        public SoapBaseClient(LogExFunction delegateLog, LogFileFunction delegateLogFile)
        {
            LogHelper = new LogHelper(delegateLog, delegateLogFile);
        }

        /// <summary>
        /// Invia l'envelope. Restituisce il corpo della risposta (anche di un HTTP 500 con un SOAP
        /// fault); se il trasporto fallisce, o un errore HTTP non porta un envelope, restituisce il
        /// testo dell'errore ("timeout: ..." se il tempo è scaduto).
        /// </summary>
        public string SendSoapMessage(string soapEnvelope, string soapAction, string url, SoapVersion version, int timeoutMs,
            NetworkCredential credentials, WebHeaderCollection headers,
            X509Certificate2 clientCertificate, X509Certificate2 serverCertificate, string logLabel)
        {
            var xmlRequest = new XmlDocument();
            xmlRequest.LoadXml(soapEnvelope);
            // Masks every element whose local name is Password, in any namespace, but only in this
            // parsed copy. The unmasked soapEnvelope string is what gets encoded and sent below,
            // so the masking affects just the log and the trace.
            foreach (XmlNode password in xmlRequest.SelectNodes("//*[local-name()='Password']"))
                password.InnerText = "***";
            TraceExtension.TraceExtension.XmlRequest = xmlRequest;
            LogHelper.DelegateLogFileFunction?.Invoke(logLabel, xmlRequest.OuterXml);

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers.Add("SOAPAction", "\"" + soapAction + "\"");
            // Both limits take the same milliseconds: Timeout bounds getting the response, and
            // ReadWriteTimeout bounds each stream read or write.
            request.Timeout = timeoutMs;
            request.ReadWriteTimeout = timeoutMs;
            if (!string.IsNullOrEmpty(ProxyServer))
            {
                var proxy = new WebProxy(ProxyServer, true);
                if (!string.IsNullOrEmpty(ProxyUsername))
                    proxy.Credentials = new NetworkCredential(ProxyUsername, ProxyPassword);
                request.Proxy = proxy;
            }
            if (clientCertificate != null)
                request.ClientCertificates.Add(clientCertificate);
            // This callback replaces the usual chain validation for the request: the connection is
            // accepted exactly when the presented certificate has the same thumbprint as
            // serverCertificate, whatever errors reports.
            if (serverCertificate != null)
                request.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
                    certificate != null && serverCertificate.Thumbprint == new X509Certificate2(certificate).Thumbprint;

            string response;
            try
            {
                var body = Encoding.UTF8.GetBytes(soapEnvelope);
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
                // GetResponse throws WebException for a non-success status, which is how a SOAP
                // fault sent with HTTP 500 reaches the first catch.
                using (var webResponse = request.GetResponse())
                {
                    response = ReadBody(webResponse);
                }
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // A fault body is kept so that GetSoapBody can raise it. Any other error body,
                // such as an HTML page, is replaced by the exception message; that message is not
                // XML, so LoadResponse later throws with that text.
                response = ReadBody(ex.Response);
                if (!IsSoapEnvelope(response))
                    response = ex.Message;
            }
            catch (WebException ex)
            {
                LogHelper.DelegateLogFunction?.Invoke(logLabel, ex);
                // No HTTP response at all, e.g. a failed connection or a timeout. Only this path
                // calls the exception logger, and the "timeout: " prefix lets callers tell the two
                // cases apart by their text.
                response = ex.Status == WebExceptionStatus.Timeout ? "timeout: " + ex.Message : "Impossibile contattare il server " + url + ": " + ex.Message;
            }
            LogHelper.DelegateLogFileFunction?.Invoke(logLabel, response);
            return response;
        }

        private static bool IsSoapEnvelope(string text)
        {
            try
            {
                return Tools.LoadResponse(text).DocumentElement.LocalName == "Envelope";
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string ReadBody(WebResponse webResponse)
        {
            using (var reader = new StreamReader(webResponse.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Mette l'asserzione in soap:Header/wsse:Security.
        /// </summary>
        public string InsertAuthentication(string soapEnvelope, string assertion)
        {
            var document = new XmlDocument();
            document.LoadXml(soapEnvelope);
            var envelope = document.DocumentElement;
            // Looks for Header only as a direct child of the root. If it is absent, one is created
            // with the envelope's own prefix and namespace, and it is prepended so it comes before
            // Body.
            var header = (XmlElement)envelope.SelectSingleNode("*[local-name()='Header']");
            if (header == null)
            {
                header = document.CreateElement(envelope.Prefix, "Header", envelope.NamespaceURI);
                envelope.PrependChild(header);
            }
            // A new Security element is added on every call, so calling twice on the same envelope
            // gives two Security blocks in the header. The assertion must be a well-formed XML
            // document, and its root is deep-copied in.
            var security = document.CreateElement("wsse", "Security", WSSE_NAMESPACE);
            var assertionDocument = new XmlDocument();
            assertionDocument.LoadXml(assertion);
            security.AppendChild(document.ImportNode(assertionDocument.DocumentElement, true));
            header.AppendChild(security);
            return document.OuterXml;
        }

        protected void ThrowSoapFaultException(XmlDocument response, LogExFunction log)
        {
            try
            {
                Tools.ThrowIfSoapFault(response);
            }
            catch (Exception ex)
            {
                log?.Invoke(ex.Message, ex);
                throw;
            }
        }
    }

    public class SoapClientException : Exception
    {
        public string Code { get; }

        public SoapClientException(string code, string message) : base(message)
        {
            Code = code;
        }
    }

    public class SoapSecurityToken
    {
        public string Assertion { get; }

        public SoapSecurityToken(string assertion)
        {
            Assertion = assertion;
        }
    }

    public static class Tools
    {
        /// <summary>
        /// Il primo elemento del soap:Body della risposta; un SOAP fault diventa un'eccezione
        /// (ThrowIfSoapFault).
        /// </summary>
        public static string GetSoapBody(string soapResponse)
        {
            var document = LoadResponse(soapResponse);
            ThrowIfSoapFault(document);
            // Takes the first child element of the root's Body. This expects Body to contain an
            // element; otherwise SelectSingleNode returns null and the OuterXml access throws
            // NullReferenceException.
            return document.DocumentElement.SelectSingleNode("*[local-name()='Body']/*").OuterXml;
        }

        /// <summary>
        /// La risposta come documento XML; un testo che non è XML (l'errore del trasporto) diventa
        /// un'eccezione con quel testo.
        /// </summary>
        internal static XmlDocument LoadResponse(string response)
        {
            var document = new XmlDocument();
            try
            {
                document.LoadXml(response);
            }
            catch (XmlException)
            {
                throw new Exception(response);
            }
            return document;
        }

        /// <summary>
        /// Un SOAP fault con un codice di errore del servizio (ERR_...) diventa
        /// SoapClientException, ogni altro fault SoapException con il suo dettaglio.
        /// </summary>
        internal static void ThrowIfSoapFault(XmlDocument response)
        {
            var fault = response.SelectSingleNode("//*[local-name()='Body']/*[local-name()='Fault']");
            if (fault != null)
            {
                var code = fault.SelectSingleNode("*[local-name()='faultcode']")?.InnerText ?? string.Empty;
                // Drops a namespace prefix: in "soapenv:Server" the colon is at index 7, so the
                // code becomes "Server". With no colon, IndexOf gives -1 and the whole string is
                // kept; a missing faultcode gives an empty code.
                code = code.Substring(code.IndexOf(':') + 1);
                var message = fault.SelectSingleNode("*[local-name()='faultstring']")?.InnerText;
                if (code.StartsWith("ERR_"))
                    throw new SoapClientException(code, message);
                throw new SoapException(message, new XmlQualifiedName(code), null, fault.SelectSingleNode("*[local-name()='detail']"));
            }
        }
    }
}
