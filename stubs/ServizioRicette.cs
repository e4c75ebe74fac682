// Stand-in del servizio regionale delle ricette (invio, annullamento, visualizzazione; SSN e ricetta bianca): usato solo dall'esempio e dai test.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Eu.Teltaza.MilleDemat.AnnullaDematNonSsnServiceReference;
using Eu.Teltaza.MilleDemat.InvioDematNonSsnServiceReference;
using Eu.Teltaza.MilleDemat.VisualizzaDematNonSsnServiceReference;
using GarroRex.AnnullaDematDogeServiceReference;
using GarroRex.InvioDematDogeServiceReference;
using GarroRex.VisualizzaDematServiceReference;
using ErroreSsn = GarroRex.InvioDematDogeServiceReference.erroreRicettaType;
using ErroreBianca = Eu.Teltaza.MilleDemat.InvioDematNonSsnServiceReference.erroreRicettaType;

namespace GarroRex.Stubs
{
    /// <summary>
    /// Le sei operazioni: verifica l'asserzione (ERR_00043 assente, ERR_00044 audience diversa
    /// dall'URL chiamato, "Utente non valido" per un soggetto che non è un utente noto), legge la
    /// richiesta con i tipi del progetto, decifra pincode e codice fiscale dell'assistito, controlla
    /// i campi obbligatori e tiene le ricette in memoria.
    /// </summary>
    internal sealed class ServizioRicette
    {
        private const string NsWsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private const string NsSaml = "urn:oasis:names:tc:SAML:2.0:assertion";
        private const string StatoInviata = "3";
        private const string StatoAnnullata = "4";

        private static readonly XmlSerializer RichiestaInvioSsn = new XmlSerializer(typeof(InvioPrescrittoRichiesta), null,
            new[] { typeof(descrTestoLiberoNoteType) }, null, "http://invioprescrittorichiesta.xsd.dem.sanita.finanze.it");
        private static readonly XmlSerializer RicevutaInvioSsn = new XmlSerializer(typeof(InvioPrescrittoRicevuta),
            "http://invioprescrittoricevuta.xsd.dem.sanita.finanze.it");
        private static readonly XmlSerializer RichiestaAnnullaSsn = new XmlSerializer(typeof(AnnullaPrescrittoRichiesta));
        private static readonly XmlSerializer RicevutaAnnullaSsn = new XmlSerializer(typeof(AnnullaPrescrittoRicevuta));
        private static readonly XmlSerializer RichiestaVisualizzaSsn = new XmlSerializer(typeof(VisualizzaPrescrittoRichiesta));
        private static readonly XmlSerializer RicevutaVisualizzaSsn = new XmlSerializer(typeof(VisualizzaPrescrittoRicevuta));
        private static readonly XmlSerializer RichiestaInvioBianca = new XmlSerializer(typeof(InvioPrescrittoRicettaBiancaRichiesta));
        private static readonly XmlSerializer RicevutaInvioBianca = Serializzatore(typeof(InvioPrescrittoRicettaBiancaRicevuta),
            "http://invioprescrittoricettabiancaricevuta.xsd.dem.sanita.finanze.it");
        private static readonly XmlSerializer RichiestaAnnullaBianca = new XmlSerializer(typeof(AnnullaPrescrittoRicettaBiancaRichiesta));
        private static readonly XmlSerializer RicevutaAnnullaBianca = Serializzatore(typeof(AnnullaPrescrittoRicettaBiancaRicevuta),
            "http://annullaprescrittoricettabiancaricevuta.xsd.dem.sanita.finanze.it");
        private static readonly XmlSerializer RichiestaVisualizzaBianca = new XmlSerializer(typeof(VisualizzaPrescrittoRicettaBiancaRichiesta));
        private static readonly XmlSerializer RicevutaVisualizzaBianca = Serializzatore(typeof(VisualizzaPrescrittoRicettaBiancaRicevuta),
            "http://visualizzaprescrittoricettabiancaricevuta.xsd.dem.sanita.finanze.it");

        private readonly IReadOnlyList<Utente> utenti;
        private readonly RSACryptoServiceProvider chiave;
        private readonly object blocco = new object();
        /// <summary>
        /// Prescriptions live only in this in-process dictionary, so every issued number is lost
        /// when the stub stops.
        /// </summary>
        private readonly Dictionary<string, Ricetta> ricette = new Dictionary<string, Ricetta>();
        private readonly Random casuale = new Random();
        private long contatoreNre;
        private long contatoreNrbe;

        public ServizioRicette(IReadOnlyList<Utente> utenti, RSACryptoServiceProvider chiavePrivata)
        {
            this.utenti = utenti;
            chiave = chiavePrivata;
        }

        public IDictionary<string, Func<XmlDocument, string, string>> Operazioni => new Dictionary<string, Func<XmlDocument, string, string>>
        {
            ["http://invioprescritto.wsdl.dem.sanita.finanze.it/InvioPrescritto"] = InvioSsn,
            ["http://annullaprescritto.wsdl.dem.sanita.finanze.it/AnnullaPrescritto"] = AnnullaSsn,
            ["http://visualizzaprescritto.wsdl.dem.sanita.finanze.it/VisualizzaPrescritto"] = VisualizzaSsn,
            ["http://invioprescrittoricettabianca.wsdl.dem.sanita.finanze.it/InvioPrescrittoRicettaBianca"] = InvioBianca,
            ["http://annullaprescrittoricettabianca.wsdl.dem.sanita.finanze.it/AnnullaPrescrittoRicettaBianca"] = AnnullaBianca,
            ["http://visualizzaprescrittoricettabianca.wsdl.dem.sanita.finanze.it/VisualizzaPrescrittoRicettaBianca"] = VisualizzaBianca
        };

        private string InvioSsn(XmlDocument envelope, string url)
        {
            var richiesta = Leggi<InvioPrescrittoRichiesta>(envelope, url, RichiestaInvioSsn);
            var errori = new Errori();
            VerificaPin(richiesta.pinCode, richiesta.cfMedico1, errori);
            errori.Richiesto(richiesta.cfMedico1, "cfMedico1");
            errori.Richiesto(richiesta.codRegione, "codRegione");
            errori.Richiesto(richiesta.codASLAo, "codASLAo");
            errori.Richiesto(richiesta.dataCompilazione, "dataCompilazione");
            if (richiesta.ElencoDettagliPrescrizioni == null || richiesta.ElencoDettagliPrescrizioni.Length == 0)
            {
                errori.Manca("DettaglioPrescrizione");
            }
            var ricevuta = new InvioPrescrittoRicevuta { codEsitoInserimento = errori.Esito };
            if (errori.Count == 0)
            {
                var ricetta = Registra(false, richiesta.cfMedico1, richiesta.codiceAss, richiesta.codRegione);
                ricevuta.nre = ricetta.Numero;
                ricevuta.codAutenticazione = ricetta.CodAutenticazione;
                ricevuta.dataInserimento = ricetta.DataInserimento;
            }
            else
            {
                ricevuta.ElencoErroriRicette = errori.Select(e => new ErroreSsn { codEsito = e.Key, esito = e.Value }).ToArray();
            }
            return StandInServer.Serializza(RicevutaInvioSsn, ricevuta);
        }

        private string AnnullaSsn(XmlDocument envelope, string url)
        {
            var richiesta = Leggi<AnnullaPrescrittoRichiesta>(envelope, url, RichiestaAnnullaSsn);
            var errori = new Errori();
            VerificaPin(richiesta.pinCode, richiesta.cfMedico, errori);
            errori.Richiesto(richiesta.cfMedico, "cfMedico");
            errori.Richiesto(richiesta.nre, "nre");
            Annulla(false, richiesta.nre, richiesta.cfMedico, errori);
            var ricevuta = new AnnullaPrescrittoRicevuta { nre = richiesta.nre, codEsitoAnnullamento = errori.Esito };
            if (errori.Count > 0)
            {
                ricevuta.ElencoErroriRicette = errori.Select(e => new ErroreSsn { codEsito = e.Key, esito = e.Value }).ToArray();
            }
            return StandInServer.Serializza(RicevutaAnnullaSsn, ricevuta);
        }

        private string VisualizzaSsn(XmlDocument envelope, string url)
        {
            var richiesta = Leggi<VisualizzaPrescrittoRichiesta>(envelope, url, RichiestaVisualizzaSsn);
            var errori = new Errori();
            VerificaPin(richiesta.pinCode, richiesta.cfMedico, errori);
            errori.Richiesto(richiesta.cfMedico, "cfMedico");
            errori.Richiesto(richiesta.nre, "nre");
            var stato = Stato(false, richiesta.nre, richiesta.cfMedico, null, errori);
            var ricevuta = new VisualizzaPrescrittoRicevuta { nre = richiesta.nre, codEsitoVisualizzazione = errori.Esito, statoProcesso = stato };
            if (errori.Count > 0)
            {
                ricevuta.ElencoErroriRicette = errori.Select(e => new ErroreSsn { codEsito = e.Key, esito = e.Value }).ToArray();
            }
            return StandInServer.Serializza(RicevutaVisualizzaSsn, ricevuta);
        }

        private string InvioBianca(XmlDocument envelope, string url)
        {
            var richiesta = Leggi<InvioPrescrittoRicettaBiancaRichiesta>(envelope, url, RichiestaInvioBianca);
            var errori = new Errori();
            VerificaPin(richiesta.pinCode, richiesta.cfMedico, errori);
            errori.Richiesto(richiesta.cfMedico, "cfMedico");
            var cfAssistito = DecifraAssistito(richiesta.cfAssistito, errori);
            if (richiesta.ElencoDettagliPrescrizioni == null || richiesta.ElencoDettagliPrescrizioni.Length == 0)
            {
                errori.Manca("DettaglioPrescrizione");
            }
            var ricevuta = new InvioPrescrittoRicettaBiancaRicevuta { codEsitoInserimento = errori.Esito };
            if (errori.Count == 0)
            {
                var ricetta = Registra(true, richiesta.cfMedico, cfAssistito, null);
                ricevuta.nrbe = ricetta.Numero;
                ricevuta.codAutenticazione = ricetta.CodAutenticazione;
                ricevuta.dataInserimento = ricetta.DataInserimento;
            }
            else
            {
                ricevuta.erroreRicetta = errori.Select(e => new ErroreBianca { codEsito = e.Key, esito = e.Value }).ToArray();
            }
            return StandInServer.Serializza(RicevutaInvioBianca, ricevuta);
        }

        private string AnnullaBianca(XmlDocument envelope, string url)
        {
            var richiesta = Leggi<AnnullaPrescrittoRicettaBiancaRichiesta>(envelope, url, RichiestaAnnullaBianca);
            var errori = new Errori();
            VerificaPin(richiesta.pinCode, richiesta.cfMedico, errori);
            errori.Richiesto(richiesta.cfMedico, "cfMedico");
            errori.Richiesto(richiesta.nrbe, "nrbe");
            Annulla(true, richiesta.nrbe, richiesta.cfMedico, errori);
            var ricevuta = new AnnullaPrescrittoRicettaBiancaRicevuta { nrbe = richiesta.nrbe, codEsitoAnnullamento = errori.Esito };
            if (errori.Count > 0)
            {
                ricevuta.erroreRicetta = errori.Select(e => new ErroreBianca { codEsito = e.Key, esito = e.Value }).ToArray();
            }
            return StandInServer.Serializza(RicevutaAnnullaBianca, ricevuta);
        }

        private string VisualizzaBianca(XmlDocument envelope, string url)
        {
            var richiesta = Leggi<VisualizzaPrescrittoRicettaBiancaRichiesta>(envelope, url, RichiestaVisualizzaBianca);
            var errori = new Errori();
            if (!string.IsNullOrWhiteSpace(richiesta.pinCode))
            {
                VerificaPin(richiesta.pinCode, richiesta.cfMedico, errori);
            }
            errori.Richiesto(richiesta.cfMedico, "cfMedico");
            var cfAssistito = DecifraAssistito(richiesta.cfAssistito, errori);
            errori.Richiesto(richiesta.nrbe, "nrbe");
            var stato = Stato(true, richiesta.nrbe, richiesta.cfMedico, cfAssistito, errori);
            var ricevuta = new VisualizzaPrescrittoRicettaBiancaRicevuta { nrbe = richiesta.nrbe, codEsitoVisualizzazione = errori.Esito, statoProcesso = stato };
            if (errori.Count > 0)
            {
                ricevuta.erroreRicetta = errori.Select(e => new ErroreBianca { codEsito = e.Key, esito = e.Value }).ToArray();
            }
            return StandInServer.Serializza(RicevutaVisualizzaBianca, ricevuta);
        }

        private T Leggi<T>(XmlDocument envelope, string url, XmlSerializer serializzatore)
        {
            VerificaAsserzione(envelope, url);
            try
            {
                using (var lettore = new XmlNodeReader(StandInServer.PrimoElementoCorpo(envelope)))
                {
                    return (T)serializzatore.Deserialize(lettore);
                }
            }
            catch (InvalidOperationException e)
            {
                throw new ErroreSoap("Client", "Richiesta non valida: " + (e.InnerException?.Message ?? e.Message));
            }
        }

        /// <summary>
        /// Only the presence of the assertion, its audience and its subject are checked. The
        /// NotBefore and NotOnOrAfter window and any signature are never examined, whereas SAML 2.0
        /// requires a relying party to reject an assertion outside its time conditions.
        /// </summary>
        private void VerificaAsserzione(XmlDocument envelope, string url)
        {
            var ns = new XmlNamespaceManager(envelope.NameTable);
            ns.AddNamespace("S", StandInServer.NsSoap);
            ns.AddNamespace("wsse", NsWsse);
            ns.AddNamespace("saml2", NsSaml);
            var asserzione = envelope.SelectSingleNode("/S:Envelope/S:Header/wsse:Security/saml2:Assertion", ns);
            if (asserzione == null)
            {
                throw new ErroreSoap("ERR_00043", "Asserzione assente");
            }
            var audience = asserzione.SelectNodes("saml2:Conditions/saml2:AudienceRestriction/saml2:Audience", ns)
                .Cast<XmlNode>().Select(n => n.InnerText.Trim()).Where(a => a.Length > 0).ToList();
            if (audience.Count > 0 && !audience.Any(a => string.Equals(a.TrimEnd('/'), url.TrimEnd('/'), StringComparison.OrdinalIgnoreCase)))
            {
                throw new ErroreSoap("ERR_00044", "Audience dell'asserzione non valida: " + string.Join(", ", audience) + " (servizio chiamato: " + url + ")");
            }
            var soggetto = asserzione.SelectSingleNode("saml2:Subject/saml2:NameID", ns)?.InnerText;
            if (!utenti.Any(u => u.CodiceFiscale == soggetto))
            {
                throw new ErroreSoap("Client", "Utente non valido: " + soggetto);
            }
        }

        private void VerificaPin(string pinCifrato, string cfMedico, Errori errori)
        {
            if (!errori.Richiesto(pinCifrato, "pinCode"))
            {
                return;
            }
            var pin = Decifra(pinCifrato);
            if (pin == null)
            {
                errori.Add("1002", "pinCode non decifrabile");
            }
            else if (!string.IsNullOrWhiteSpace(cfMedico) && !utenti.Any(u => StessoCf(u.CodiceFiscale, cfMedico) && u.Pincode == pin))
            {
                errori.Add("1003", "pinCode errato per il medico " + cfMedico.Trim());
            }
        }

        private string DecifraAssistito(string cifrato, Errori errori)
        {
            if (!errori.Richiesto(cifrato, "cfAssistito"))
            {
                return null;
            }
            var cf = Decifra(cifrato);
            if (cf == null)
            {
                errori.Add("1004", "cfAssistito non decifrabile");
            }
            return cf;
        }

        private string Decifra(string base64)
        {
            try
            {
                lock (chiave)
                {
                    return Encoding.UTF8.GetString(chiave.Decrypt(Convert.FromBase64String(base64.Trim()), false));
                }
            }
            catch (FormatException)
            {
                return null;
            }
            catch (CryptographicException)
            {
                return null;
            }
        }

        private Ricetta Registra(bool bianca, string cfMedico, string cfAssistito, string codRegione)
        {
            lock (blocco)
            {
                var ricetta = new Ricetta
                {
                    Numero = bianca ? "RB" + (++contatoreNrbe).ToString("D13") : codRegione.Trim() + "A" + (++contatoreNre).ToString("D11"),
                    Bianca = bianca,
                    CfMedico = cfMedico.Trim(),
                    CfAssistito = cfAssistito?.Trim(),
                    CodAutenticazione = casuale.Next(0, 1000000).ToString("D6"),
                    DataInserimento = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                    Stato = StatoInviata
                };
                ricette[ricetta.Numero] = ricetta;
                return ricetta;
            }
        }

        private void Annulla(bool bianca, string numero, string cfMedico, Errori errori)
        {
            if (errori.Count > 0)
            {
                return;
            }
            lock (blocco)
            {
                var ricetta = Trova(bianca, numero, cfMedico, null, errori);
                if (ricetta == null)
                {
                    return;
                }
                if (ricetta.Stato == StatoAnnullata)
                {
                    errori.Add("1007", (bianca ? "NRBE " : "NRE ") + ricetta.Numero + " già annullato");
                    return;
                }
                ricetta.Stato = StatoAnnullata;
            }
        }

        private string Stato(bool bianca, string numero, string cfMedico, string cfAssistito, Errori errori)
        {
            if (errori.Count > 0)
            {
                return null;
            }
            lock (blocco)
            {
                return Trova(bianca, numero, cfMedico, cfAssistito, errori)?.Stato;
            }
        }

        private Ricetta Trova(bool bianca, string numero, string cfMedico, string cfAssistito, Errori errori)
        {
            if (!ricette.TryGetValue(numero.Trim(), out var ricetta) || ricetta.Bianca != bianca)
            {
                errori.Add("1005", bianca ? "NRBE non trovato" : "NRE non trovato");
                return null;
            }
            if (!StessoCf(ricetta.CfMedico, cfMedico))
            {
                errori.Add("1006", "Ricetta prescritta da un altro medico");
                return null;
            }
            if (cfAssistito != null && !StessoCf(ricetta.CfAssistito, cfAssistito))
            {
                errori.Add("1008", "cfAssistito non corrispondente alla ricetta");
                return null;
            }
            return ricetta;
        }

        private static bool StessoCf(string a, string b)
        {
            return string.Equals(a?.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        private static XmlSerializer Serializzatore(Type tipo, string ns)
        {
            return new XmlSerializer(tipo, new XmlRootAttribute { ElementName = tipo.Name, Namespace = ns, IsNullable = true });
        }

        private sealed class Ricetta
        {
            public string Numero;
            public bool Bianca;
            public string CfMedico;
            public string CfAssistito;
            public string CodAutenticazione;
            public string DataInserimento;
            public string Stato;
        }

        /// <summary>Errori della richiesta (codEsito, esito); nessuno: esito 0000, altrimenti 9999.</summary>
        private sealed class Errori : List<KeyValuePair<string, string>>
        {
            public string Esito => Count == 0 ? "0000" : "9999";

            public void Add(string codice, string testo)
            {
                Add(new KeyValuePair<string, string>(codice, testo));
            }

            public void Manca(string campo)
            {
                Add("1001", "Campo obbligatorio mancante: " + campo);
            }

            public bool Richiesto(string valore, string campo)
            {
                if (string.IsNullOrWhiteSpace(valore))
                {
                    Manca(campo);
                    return false;
                }
                return true;
            }
        }
    }
}
