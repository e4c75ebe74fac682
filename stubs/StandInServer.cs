// Stand-in del servizio regionale delle ricette e del fornitore d'identità: usato solo dall'esempio e dai test.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace GarroRex.Stubs
{
    /// <summary>
    /// Server HTTP su 127.0.0.1 che risponde alle azioni SOAP del fornitore d'identità e dei sei
    /// servizi delle ricette (invio, annullamento, visualizzazione; SSN e ricetta bianca).
    /// </summary>
    public class StandInServer : IDisposable
    {
        internal const string NsSoap = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Func<XmlDocument, string, string>> operazioni;
        private Thread ascoltatore;
        private volatile bool fermato;

        public StandInServer(int port)
            : this(port, Path.GetDirectoryName(typeof(StandInServer).Assembly.Location))
        {
        }

        /// <summary>
        /// cartella: dove si trovano users.txt e selrivo-test.pfx.
        /// </summary>
        public StandInServer(int port, string cartella)
        {
            Port = port;
            Url = $"http://127.0.0.1:{port}/";
            var utenti = Utente.Leggi(Path.Combine(cartella, "users.txt"));
            var certificato = new X509Certificate2(Path.Combine(cartella, "selrivo-test.pfx"), "test");
            var fornitore = new FornitoreIdentita(utenti);
            var servizio = new ServizioRicette(utenti, (RSACryptoServiceProvider)certificato.PrivateKey);
            operazioni = new Dictionary<string, Func<XmlDocument, string, string>>(servizio.Operazioni)
            {
                [FornitoreIdentita.Azione] = fornitore.Gestisci
            };
            listener.Prefixes.Add(Url);
        }

        public int Port { get; }

        /// <summary>http://127.0.0.1:PORT/</summary>
        public string Url { get; }

        public void Start()
        {
            if (ascoltatore != null)
            {
                return;
            }
            listener.Start();
            ascoltatore = new Thread(Ascolta) { IsBackground = true, Name = "stand-in " + Port };
            ascoltatore.Start();
        }

        public void Dispose()
        {
            fermato = true;
            try
            {
                listener.Close();
            }
            catch (ObjectDisposedException)
            {
            }
            ascoltatore?.Join(2000);
        }

        private void Ascolta()
        {
            while (!fermato)
            {
                HttpListenerContext contesto;
                try
                {
                    contesto = listener.GetContext();
                }
                catch (Exception) when (fermato || !listener.IsListening)
                {
                    return;
                }
                catch (HttpListenerException)
                {
                    continue;
                }
                ThreadPool.QueueUserWorkItem(_ => Gestisci(contesto));
            }
        }

        private void Gestisci(HttpListenerContext contesto)
        {
            var richiesta = contesto.Request;
            int stato = 200;
            string testo;
            try
            {
                var azione = (richiesta.Headers["SOAPAction"] ?? string.Empty).Trim().Trim('"');
                if (richiesta.HttpMethod != "POST" || !operazioni.TryGetValue(azione, out var operazione))
                {
                    stato = 404;
                    testo = string.Empty;
                }
                else
                {
                    var corpo = operazione(LeggiEnvelope(richiesta), richiesta.Url.GetLeftPart(UriPartial.Path));
                    testo = "<S:Envelope xmlns:S=\"" + NsSoap + "\"><S:Body>" + corpo + "</S:Body></S:Envelope>";
                }
            }
            catch (ErroreSoap e)
            {
                stato = 500;
                testo = Fault(e.Codice, e.Message);
            }
            catch (Exception e)
            {
                stato = 500;
                testo = Fault("Server", e.Message);
            }
            Scrivi(contesto.Response, stato, testo);
        }

        private static XmlDocument LeggiEnvelope(HttpListenerRequest richiesta)
        {
            string testo;
            using (var lettore = new StreamReader(richiesta.InputStream, Encoding.UTF8))
            {
                testo = lettore.ReadToEnd();
            }
            var documento = new XmlDocument { XmlResolver = null };
            try
            {
                documento.LoadXml(testo);
            }
            catch (XmlException e)
            {
                throw new ErroreSoap("Client", "Envelope non valido: " + e.Message);
            }
            return documento;
        }

        internal static XmlElement PrimoElementoCorpo(XmlDocument envelope)
        {
            var corpo = envelope.DocumentElement?.ChildNodes.OfType<XmlElement>()
                .FirstOrDefault(e => e.LocalName == "Body" && e.NamespaceURI == NsSoap);
            return corpo?.ChildNodes.OfType<XmlElement>().FirstOrDefault()
                ?? throw new ErroreSoap("Client", "Corpo SOAP vuoto");
        }

        internal static string Serializza(XmlSerializer serializzatore, object valore)
        {
            var testo = new StringWriter();
            using (var scrittore = XmlWriter.Create(testo, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                serializzatore.Serialize(scrittore, valore);
            }
            return testo.ToString();
        }

        private static string Fault(string codice, string messaggio)
        {
            return "<S:Envelope xmlns:S=\"" + NsSoap + "\"><S:Body><S:Fault><faultcode>S:" + SecurityElement.Escape(codice)
                + "</faultcode><faultstring>" + SecurityElement.Escape(messaggio) + "</faultstring></S:Fault></S:Body></S:Envelope>";
        }

        private static void Scrivi(HttpListenerResponse risposta, int stato, string testo)
        {
            try
            {
                var dati = new UTF8Encoding(false).GetBytes(testo);
                risposta.StatusCode = stato;
                risposta.ContentType = "text/xml; charset=utf-8";
                risposta.ContentLength64 = dati.Length;
                risposta.OutputStream.Write(dati, 0, dati.Length);
                risposta.Close();
            }
            catch (Exception)
            {
                risposta.Abort();
            }
        }
    }

    /// <summary>Un SOAP fault: faultcode e faultstring.</summary>
    internal sealed class ErroreSoap : Exception
    {
        public ErroreSoap(string codice, string messaggio) : base(messaggio)
        {
            Codice = codice;
        }

        public string Codice { get; }
    }

    /// <summary>Una riga di users.txt: utente;password;codiceFiscale;pincode.</summary>
    internal sealed class Utente
    {
        public string Nome { get; private set; }
        public string Password { get; private set; }
        public string CodiceFiscale { get; private set; }
        public string Pincode { get; private set; }

        public static IReadOnlyList<Utente> Leggi(string percorso)
        {
            return File.ReadAllLines(percorso, Encoding.UTF8)
                .Select(riga => riga.Trim())
                .Where(riga => riga.Length > 0 && !riga.StartsWith("#"))
                .Select(riga => riga.Split(';'))
                .Where(campi => campi.Length >= 4)
                .Select(campi => new Utente
                {
                    Nome = campi[0].Trim(),
                    Password = campi[1],
                    CodiceFiscale = campi[2].Trim().ToUpperInvariant(),
                    Pincode = campi[3].Trim()
                })
                .ToList();
        }
    }
}
