using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using Eu.Teltaza.MilleCommons.Beans;
using Eu.Teltaza.MilleCommons.Beans.Beans;
using Eu.Teltaza.MilleCommons.Beans.ReturnTypes;

namespace GarroRex.Example
{
    /// <summary>
    /// Invia, visualizza e annulla una ricetta SSN e una ricetta bianca sui servizi di
    /// config/mw_gate.xml (i sostitutivi di stubs/ su 127.0.0.1:8765) e scrive il promemoria FO.
    /// </summary>
    public static class Program
    {
        private const string CF_MEDICO = "RSSMRA80A01H501U";
        private const string CF_ASSISTITO = "BNCNNA75C41L736Z";
        private const string REGIONE = "050";
        private const string ASL = "112";
        private const string URL_VISUALIZZA = "http://127.0.0.1:8765/demVisualizzaPrescritto";

        public static void Main()
        {
            var baseDir = AppDomain.CurrentDomain.BaseDirectory;
            var credentials = new Credentials { Username = "medico1", Password = "Password1!", Pincode = "12345678" };

            var status = GarroRex.CallPrescriptionService(File.ReadAllText(Path.Combine(baseDir, "prescrizione.xml")), SelrivoPrescriptionType.DispReg0,
                new ResponseMetadata(), credentials, CF_MEDICO, CF_MEDICO, CF_MEDICO, REGIONE, ASL, null,
                out _, out string xmlInternalResponse, out string notifyMessage, out string internalMessage);
            Print("Invio SSN", status, notifyMessage, internalMessage, xmlInternalResponse);
            var nre = Numero(xmlInternalResponse);
            Console.WriteLine("Visualizza SSN: " + GarroRex.CallVisualizationService(nre, credentials, CF_MEDICO, CF_MEDICO, CF_MEDICO, REGIONE, ASL, null, null, URL_VISUALIZZA, null));
            status = GarroRex.CallCancellationService(Cancellazione(nre), credentials, CF_MEDICO, CF_MEDICO, CF_MEDICO, REGIONE, ASL, null,
                out _, out xmlInternalResponse, out notifyMessage, out internalMessage, null);
            Print("Annulla SSN", status, notifyMessage, internalMessage, xmlInternalResponse);
            Console.WriteLine("Visualizza SSN: " + GarroRex.CallVisualizationService(nre, credentials, CF_MEDICO, CF_MEDICO, CF_MEDICO, REGIONE, ASL, null, null, URL_VISUALIZZA, null));

            status = GarroRex.CallPrescriptionServiceNoSSN(File.ReadAllText(Path.Combine(baseDir, "ricetta-bianca.xml")), SelrivoPrescriptionType.DispReg0,
                null, credentials, CF_MEDICO, CF_MEDICO, CF_MEDICO, REGIONE, ASL, null,
                out _, out xmlInternalResponse, out notifyMessage, out internalMessage);
            Print("Invio ricetta bianca", status, notifyMessage, internalMessage, xmlInternalResponse);
            var nrbe = Numero(xmlInternalResponse);
            Console.WriteLine("Visualizza ricetta bianca: " + GarroRex.CallVisualizationServiceNoSSN(nrbe, credentials, CF_MEDICO, CF_MEDICO, CF_MEDICO, CF_ASSISTITO, REGIONE, ASL, null, null, null, null));
            status = GarroRex.CallCancellationServiceNoSSN(Cancellazione(nrbe), credentials, CF_MEDICO, CF_MEDICO, CF_MEDICO, REGIONE, ASL, null,
                out _, out xmlInternalResponse, out notifyMessage, out internalMessage, null);
            Print("Annulla ricetta bianca", status, notifyMessage, internalMessage, xmlInternalResponse);
            Console.WriteLine("Visualizza ricetta bianca: " + GarroRex.CallVisualizationServiceNoSSN(nrbe, credentials, CF_MEDICO, CF_MEDICO, CF_MEDICO, CF_ASSISTITO, REGIONE, ASL, null, null, null, null));

            var promemoria = new XslCompiledTransform();
            promemoria.Load(typeof(DEMAT_SELRIVO_to_PROMEMORIA));
            promemoria.Transform(Path.Combine(baseDir, "prescrizione.xml"), "promemoria.fo");
            Console.WriteLine("Promemoria: " + Path.GetFullPath("promemoria.fo"));
        }

        private static void Print(string operazione, ServerResponseStatusType status, string notifyMessage, string internalMessage, string xmlInternalResponse)
        {
            Console.WriteLine(operazione + ": " + status + " | " + notifyMessage + " | " + internalMessage + " | " + xmlInternalResponse);
        }

        private static string Numero(string xmlInternalResponse)
        {
            var document = new XmlDocument();
            document.LoadXml(xmlInternalResponse);
            return document.SelectSingleNode("//Nre").InnerText;
        }

        /// <summary>
        /// L'xml di annullamento (Publ_Cancellazione) per il numero di ricetta.
        /// </summary>
        private static string Cancellazione(string numero)
        {
            return "<Publ_Cancellazione><Intestazione><MEDICO_FIRMATARIO_PRESCRIZIONE><MMG><PERSONA><codice_fiscale>" + CF_MEDICO
                + "</codice_fiscale></PERSONA></MMG></MEDICO_FIRMATARIO_PRESCRIZIONE></Intestazione>"
                + "<Elenco_impegnative><IMPEGNATIVA><Nre>" + numero + "</Nre></IMPEGNATIVA></Elenco_impegnative></Publ_Cancellazione>";
        }
    }
}
