using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Eu.Teltaza.MilleCommons.Utility
{
    public static class MilleUtils
    {
        /// <summary>
        /// Testo del figlio itemName (nome senza distinzione di maiuscole) del primo nodo che
        /// risponde a rootXPath; stringa vuota se assente.
        /// </summary>
        public static string GetCaseInsensitiveItemValue(XmlDocument doc, string rootXPath, string itemName)
        {
            return GetCaseInsensitiveItemValue(doc.SelectSingleNode(rootXPath), itemName);
        }

        public static string GetCaseInsensitiveItemValue(XmlNode node, string itemName)
        {
            if (node == null)
                return string.Empty;
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.NodeType == XmlNodeType.Element && string.Equals(child.LocalName, itemName, StringComparison.OrdinalIgnoreCase))
                    return child.InnerText;
            }
            return string.Empty;
        }

        /// <summary>
        /// Cifra il testo con la chiave pubblica (RSA PKCS#1 v1.5) e lo restituisce in Base64.
        /// </summary>
        public static string EncryptBase64(RSACryptoServiceProvider publicKey, string plain)
        {
            return Convert.ToBase64String(publicKey.Encrypt(Encoding.UTF8.GetBytes(plain), false));
        }

        public static string GetXmlInternalResponse(string codAutenticazione, string nre, DateTime dataInserimento,
            string esameAccompagnatorio, string cognomeMedico, string nomeMedico)
        {
            return GetXmlInternalResponseEx(codAutenticazione, nre, dataInserimento, esameAccompagnatorio, cognomeMedico, nomeMedico, null);
        }

        /// <summary>
        /// Xml di risposta interno salvato dal chiamante: esito dell'invio e, per ogni voce di
        /// extra, un elemento con il nome della chiave.
        /// </summary>
        public static string GetXmlInternalResponseEx(string codAutenticazione, string nre, DateTime dataInserimento,
            string esameAccompagnatorio, string cognomeMedico, string nomeMedico, Dictionary<string, string> extra)
        {
            var response = new XElement("RispostaDemat",
                new XElement("CodAutenticazione", codAutenticazione),
                new XElement("Nre", nre),
                new XElement("DataInserimento", dataInserimento.ToString("yyyy-MM-dd HH:mm:ss")),
                new XElement("EsameAccompagnatorio", esameAccompagnatorio),
                new XElement("CognomeMedico", cognomeMedico),
                new XElement("NomeMedico", nomeMedico));
            if (extra != null)
            {
                foreach (var item in extra)
                    response.Add(new XElement(item.Key, item.Value));
            }
            return response.ToString(SaveOptions.DisableFormatting);
        }
    }
}
