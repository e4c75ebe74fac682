using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using Eu.Teltaza.MilleCommons.Utility;
using Eu.Teltaza.MilleDemat.AnnullaDematNonSsnServiceReference;

namespace Eu.Teltaza.MilleDemat
{
    public static class DEMAT_BASE
    {
        /// <summary>
        /// La richiesta di annullamento della ricetta bianca dall'xml Publ_Cancellazione, con il
        /// pincode cifrato con la chiave pubblica del certificato.
        /// </summary>
        public static AnnullaPrescrittoRicettaBiancaRichiesta GetMefDematNonSsnCancellationRequest(string xmlExternalPrescription, string pincode, X509Certificate2 sogeiCert)
        {
            var externalPresc = new XmlDocument();
            externalPresc.LoadXml(xmlExternalPrescription);
            var richiesta = new AnnullaPrescrittoRicettaBiancaRichiesta();
            richiesta.pinCode = MilleUtils.EncryptBase64((RSACryptoServiceProvider)sogeiCert.PublicKey.Key, pincode);
            richiesta.cfMedico = externalPresc.SelectSingleNode("//Publ_Cancellazione/Intestazione/MEDICO_FIRMATARIO_PRESCRIZIONE/MMG/PERSONA/codice_fiscale").InnerText;
            richiesta.nrbe = MilleUtils.GetCaseInsensitiveItemValue(externalPresc, "//Publ_Cancellazione/Elenco_impegnative/IMPEGNATIVA", "Nre");
            return richiesta;
        }
    }
}
