// Stand-in del fornitore d'identità (rilascio dell'asserzione SAML): usato solo dall'esempio e dai test.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace GarroRex.Stubs
{
    /// <summary>
    /// Risponde a RichiestaAsserzione con una saml2:Assertion per un utente di users.txt con la
    /// password giusta; altrimenti SOAP fault ERR_00052 (utente sconosciuto) o ERR_00054.
    /// </summary>
    internal sealed class FornitoreIdentita
    {
        public const string Azione = "urn:garrorex:asserzione/RichiestaAsserzione";

        private static readonly XNamespace Ns = "urn:garrorex:asserzione";
        private static readonly XNamespace Saml = "urn:oasis:names:tc:SAML:2.0:assertion";

        private readonly IReadOnlyList<Utente> utenti;

        public FornitoreIdentita(IReadOnlyList<Utente> utenti)
        {
            this.utenti = utenti;
        }

        public string Gestisci(XmlDocument envelope, string url)
        {
            XElement richiesta;
            using (var lettore = new XmlNodeReader(StandInServer.PrimoElementoCorpo(envelope)))
            {
                richiesta = XElement.Load(lettore);
            }
            if (richiesta.Name != Ns + "RichiestaAsserzione")
            {
                throw new ErroreSoap("Client", "Attesa RichiestaAsserzione, ricevuto " + richiesta.Name.LocalName);
            }
            string Campo(string nome) => ((string)richiesta.Element(Ns + nome) ?? string.Empty).Trim();

            var utente = utenti.FirstOrDefault(u => string.Equals(u.Nome, Campo("Utente"), StringComparison.OrdinalIgnoreCase));
            if (utente == null)
            {
                throw new ErroreSoap("ERR_00052", "Utente non abilitato");
            }
            if (utente.Password != ((string)richiesta.Element(Ns + "Password") ?? string.Empty))
            {
                throw new ErroreSoap("ERR_00054", "Password errata");
            }

            var adesso = DateTime.UtcNow;
            var audience = Campo("Audience");
            var cfUtente = Campo("CfUtente");
            // The assertion is issued without any XML signature. A SAML 2.0 identity provider
            // normally signs what it issues, so signature checks on the client cannot be exercised
            // against this stub.
            var asserzione = new XElement(Saml + "Assertion",
                new XAttribute(XNamespace.Xmlns + "saml2", Saml.NamespaceName),
                new XAttribute("ID", "_" + Guid.NewGuid().ToString("N")),
                new XAttribute("IssueInstant", Istante(adesso)),
                new XAttribute("Version", "2.0"),
                new XElement(Saml + "Issuer", url),
                new XElement(Saml + "Subject",
                    new XElement(Saml + "NameID", cfUtente.Length > 0 ? cfUtente : utente.CodiceFiscale)),
                audience.Length == 0 ? null : new XElement(Saml + "Conditions",
                    new XAttribute("NotBefore", Istante(adesso.AddMinutes(-5))),
                    new XAttribute("NotOnOrAfter", Istante(adesso.AddHours(1))),
                    new XElement(Saml + "AudienceRestriction", new XElement(Saml + "Audience", audience))),
                new XElement(Saml + "AttributeStatement",
                    Attributo("Contesto", Campo("Contesto")),
                    Attributo("CfIntestatario", Campo("CfIntestatario")),
                    Attributo("IdPaziente", Campo("IdPaziente")),
                    Attributo("UrlServizio", Campo("UrlServizio"))));
            return new XElement(Ns + "RispostaAsserzione", asserzione).ToString(SaveOptions.DisableFormatting);
        }

        private static XElement Attributo(string nome, string valore)
        {
            return new XElement(Saml + "Attribute", new XAttribute("Name", nome), new XElement(Saml + "AttributeValue", valore));
        }

        private static string Istante(DateTime utc)
        {
            return utc.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
        }
    }
}
