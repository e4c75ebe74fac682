using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using Eu.Teltaza.MilleCommons.Beans.Beans;
using GarroRex.Stubs;
using Xunit;

namespace GarroRex.Tests
{
    /// <summary>
    /// The stand-ins on a free port, with config/mw_gate.xml pointed at it; region 099 sends to a
    /// port where nothing listens, region 098 views with a 1 s timeout; a faulty server that never
    /// answers region 097's private views (1 s timeout) and answers region 096's assertion requests
    /// with HTTP 500 and an HTML page.
    /// </summary>
    public class StandIn : IDisposable
    {
        public const string CF_MEDICO = "RSSMRA80A01H501U";
        public const string CF_ASSISTITO = "BNCNNA75C41L736Z";
        public const string REGIONE = "050";
        public const string ASL = "112";

        private readonly StandInServer server;
        private readonly HttpListener faulty = new HttpListener();

        public StandIn()
        {
            // Only Port is in the constructor's scope here; 099 gets a second free port that is
            // then closed, so sends to it find no listener.
            Port = FreePort();
            var settings = new XmlDocument();
            settings.LoadXml(Regex.Replace(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mw_gate.example.xml")),
                @"127\.0\.0\.1:\d+", "127.0.0.1:" + Port));
            AddSetting(settings, "SELRIVO_url_invia_demat", "099", "http://127.0.0.1:" + FreePort() + "/demInvioPrescritto");
            AddSetting(settings, "SELRIVO_timeout_visualizza_demat", "098", "1000");
            FaultyUrl = "http://127.0.0.1:" + FreePort() + "/";
            AddSetting(settings, "SELRIVO_url_visua_demat_non_ssn", "097", FaultyUrl + "silent");
            AddSetting(settings, "SELRIVO_timeout_visualizza_demat_non_ssn", "097", "1000");
            AddSetting(settings, "DOGE_url_asserzione", "096", FaultyUrl + "asserzioni");
            faulty.Prefixes.Add(FaultyUrl);
            faulty.Start();
            // Answers on a pool thread so the constructor can go on to save the settings and start
            // the main server.
            Task.Run(() => AnswerFaulty());
            // The settings are saved before the main server starts, so the server can read the
            // rewritten file.
            settings.Save(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", "mw_gate.xml"));
            server = new StandInServer(Port, AppDomain.CurrentDomain.BaseDirectory);
            server.Start();
        }

        public int Port { get; }

        /// <summary>The faulty server; its path "silent" never answers.</summary>
        public string FaultyUrl { get; }

        public string Url(string path)
        {
            return "http://127.0.0.1:" + Port + "/" + path;
        }

        public static Credentials Medico(string password = "Password1!")
        {
            return new Credentials { Username = "medico1", Password = password, Pincode = "12345678" };
        }

        public static string Prescription(string file, string omitted = "none")
        {
            var xml = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
            return Regex.Replace(xml, "<" + omitted + ">.*</" + omitted + ">", "");
        }

        public static string Cancellation(string number)
        {
            return "<Publ_Cancellazione><Intestazione><MEDICO_FIRMATARIO_PRESCRIZIONE><MMG><PERSONA><codice_fiscale>" + CF_MEDICO
                + "</codice_fiscale></PERSONA></MMG></MEDICO_FIRMATARIO_PRESCRIZIONE></Intestazione>"
                + "<Elenco_impegnative><IMPEGNATIVA><Nre>" + number + "</Nre></IMPEGNATIVA></Elenco_impegnative></Publ_Cancellazione>";
        }

        public static string Number(string xmlInternalResponse)
        {
            var document = new XmlDocument();
            document.LoadXml(xmlInternalResponse);
            // Takes the first Nre element at any depth. If there is none, SelectSingleNode returns
            // null and InnerText throws NullReferenceException.
            return document.SelectSingleNode("//Nre").InnerText;
        }

        public void Dispose()
        {
            server.Dispose();
            faulty.Close();
        }

        private void AnswerFaulty()
        {
            while (faulty.IsListening)
            {
                var context = faulty.GetContext();
                // The request is left open and never closed, so the caller waits until its 1 s
                // timeout.
                if (context.Request.Url.AbsolutePath == "/silent")
                    continue;
                var page = Encoding.UTF8.GetBytes("<html><body><h1>500 Internal Server Error</h1></body></html>");
                context.Response.StatusCode = 500;
                context.Response.ContentType = "text/html";
                context.Response.OutputStream.Write(page, 0, page.Length);
                context.Response.Close();
            }
        }

        private static void AddSetting(XmlDocument settings, string key, string regione, string value)
        {
            var entry = settings.CreateElement("entry");
            entry.SetAttribute("key", key);
            entry.SetAttribute("regione", regione);
            entry.InnerText = value;
            settings.DocumentElement.AppendChild(entry);
        }

        /// <summary>
        /// Binding to port 0 lets the OS pick an unused port. The listener is stopped at once, so
        /// the number is returned free for the caller to bind.
        /// </summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandIn>
    {
    }
}
