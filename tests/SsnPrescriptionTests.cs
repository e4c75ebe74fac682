/*
 * Exercises the SSN prescription calls against the local StandIn server: send returns an NRE,
 * cancel and view use it, and view reports the state before and after cancelling. The Send
 * overloads fix DispReg0, a fresh ResponseMetadata and the ASL, while tests vary the region, the
 * password and the caller's fiscal code. View targets a StandIn URL unless given another. Other
 * tests cover the SAML assertion's audience and context, the mapping of assertion, service and
 * transport errors to statuses and messages, and a response file that replaces the call.
 */
using System;
using System.IO;
using System.Xml;
using Eu.Teltaza.MilleCommons.Beans;
using Eu.Teltaza.MilleCommons.Beans.ReturnTypes;
using Xunit;
using static GarroRex.Tests.StandIn;

namespace GarroRex.Tests
{
    [Collection("stand-in")]
    public class SsnPrescriptionTests
    {
        private readonly StandIn standIn;

        /// <summary>
        /// xUnit supplies the shared StandIn here. It is used only for the URLs it builds for the
        /// visualization and assertion calls.
        /// </summary>
        public SsnPrescriptionTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        private static ServerResponseStatusType Send(string xml, out string xmlInternalResponse, out string notifyMessage, out string internalMessage,
            string regione = REGIONE, string password = "Password1!")
        {
            return Send(xml, out _, out xmlInternalResponse, out notifyMessage, out internalMessage, regione, password, CF_MEDICO);
        }

        /// <summary>
        /// The caller's fiscal code fills all three user arguments, so an unknown code reaches the
        /// unknown-user fault. Only this overload exposes lockCredenziali.
        /// </summary>
        private static ServerResponseStatusType Send(string xml, out bool lockCredenziali, out string xmlInternalResponse, out string notifyMessage, out string internalMessage,
            string regione, string password, string cfUtente)
        {
            return GarroRex.CallPrescriptionService(xml, SelrivoPrescriptionType.DispReg0, new ResponseMetadata(), Medico(password),
                cfUtente, cfUtente, cfUtente, regione, ASL, null, out lockCredenziali, out xmlInternalResponse, out notifyMessage, out internalMessage);
        }

        /// <summary>
        /// This helper is not static, unlike the others, because its default URL comes from the
        /// StandIn instance. A test can pass another URL to reach a faulty endpoint.
        /// </summary>
        private string View(string nre, string regione = REGIONE, string url = null)
        {
            return GarroRex.CallVisualizationService(nre, Medico(), CF_MEDICO, CF_MEDICO, CF_MEDICO, regione, ASL, null, null,
                url ?? standIn.Url("demVisualizzaPrescritto"), null);
        }

        private static ServerResponseStatusType Cancel(string nre, out string xmlInternalResponse)
        {
            return GarroRex.CallCancellationService(Cancellation(nre), Medico(), CF_MEDICO, CF_MEDICO, CF_MEDICO, REGIONE, ASL, null,
                out _, out xmlInternalResponse, out _, out _, null);
        }

        [Fact]
        public void SendGivesTheNreInTheInternalResponse()
        {
            var status = Send(Prescription("prescrizione.xml"), out string xmlInternalResponse, out string notifyMessage, out _);

            Assert.Equal(ServerResponseStatusType.OK, status);
            Assert.Equal("", notifyMessage);
            // An NRE has 15 characters, as in 050A00000000042 used below: four characters, then
            // eleven digits.
            Assert.Equal(15, Number(xmlInternalResponse).Length);
        }

        [Fact]
        public void CancelOfASentPrescriptionIsOk()
        {
            Send(Prescription("prescrizione.xml"), out string sent, out _, out _);

            Assert.Equal(ServerResponseStatusType.OK, Cancel(Number(sent), out string xmlInternalResponse));
            Assert.Equal(Number(sent), Number(xmlInternalResponse));
        }

        [Fact]
        public void ViewShowsTheStateBeforeAndAfterCancelling()
        {
            Send(Prescription("prescrizione.xml"), out string sent, out _, out _);
            var nre = Number(sent);

            Assert.Equal("Prescrizione in stato: " + Environment.NewLine + "3 - Ricetta da erogare", View(nre));
            Cancel(nre, out _);
            Assert.Equal("Prescrizione in stato: " + Environment.NewLine + "4 - Ricetta annullata dal prescrittore", View(nre));
        }

        [Fact]
        public void AssertionIsIssuedForTheServiceUrl()
        {
            var url = standIn.Url("demInvioPrescritto");
            // With serviceAudience set to the called URL, the assertion's Audience must be that
            // URL. This call names an assisted person and must carry context C.1.2, while the
            // overload given 'C.1.1' must carry that context instead.
            var assisted = GarroRex.GetSamlAssertion_SELRIVO(url, Medico(), CF_MEDICO, "VRDLGU70B02F205X", CF_MEDICO, "", REGIONE, ASL, serviceAudience: url);
            var explicitContext = GarroRex.GetSamlAssertion_SELRIVO(url, "C.1.1", Medico(), CF_MEDICO, CF_MEDICO, "", REGIONE, ASL);

            var assertion = new XmlDocument();
            assertion.LoadXml(assisted.Assertion);
            Assert.Equal(url, assertion.SelectSingleNode("//*[local-name()='Audience']").InnerText);
            Assert.Contains("C.1.2", assertion.SelectSingleNode("//*[local-name()='AttributeStatement']").InnerText);
            Assert.Contains("C.1.1", explicitContext.Assertion);
        }

        [Fact]
        public void AssertionErrorsAndTheAudienceRetry()
        {
            Assert.Equal(ServerResponseStatusType.NOTSENT, Send(Prescription("prescrizione.xml"), out _, out string notifyMessage, out string internalMessage, password: "sbagliata"));
            Assert.StartsWith("Password SAR Selrivo errate", notifyMessage);
            // A wrong password must give the user the SAR text and an internal message starting
            // with the [ERR_00054] code.
            Assert.StartsWith("[ERR_00054]", internalMessage);

            // Region 090 has a default audience that is not the URL called: ERR_00044, then one
            // retry with the URL as audience.
            Assert.Equal(ServerResponseStatusType.OK, Send(Prescription("prescrizione.xml"), out string xmlInternalResponse, out _, out _, regione: "090"));
            Assert.Equal(15, Number(xmlInternalResponse).Length);
        }

        [Fact]
        public void ServiceErrorsMapToTheirStatus()
        {
            var status = Send(Prescription("prescrizione.xml", "DataCompilazione"), out string xmlInternalResponse, out string notifyMessage, out _);
            Assert.Equal(ServerResponseStatusType.NOTSENT, status);
            Assert.Contains("dataCompilazione", notifyMessage);
            Assert.Equal("", xmlInternalResponse);

            // Region 099 cannot be reached, which gives NOT_REACHABLE with the generic unreachable
            // message.
            Assert.Equal(ServerResponseStatusType.NOT_REACHABLE, Send(Prescription("prescrizione.xml"), out _, out notifyMessage, out _, regione: "099"));
            Assert.Equal(SelrivoMessage.MSG_SERV_NON_RAGG, notifyMessage);

            // A user the service does not know: a SOAP fault that asks to clear the credentials.
            Assert.Equal(ServerResponseStatusType.NOTSENT, Send(Prescription("prescrizione.xml"), out bool lockCredenziali, out _, out notifyMessage, out _, REGIONE, "Password1!", "ZZZZZZ00A00Z000Z"));
            Assert.True(lockCredenziali);
            Assert.Equal(SelrivoMessage.MSG_SERV_CRED_NOT_VALID, notifyMessage);

            // 'non trovat' matches the not-found text whatever its ending, for an NRE that was
            // never sent.
            Assert.Contains("non trovat", View("050A99999999999"));
        }

        [Fact]
        public void ViewThatTimesOutShowsTheTimeoutMessage()
        {
            // Region 098 with the faulty URL's 'silent' path must end in a timeout, which view
            // reports as the timeout message rather than as service text.
            Assert.Equal(SelrivoMessage.MSG_SERV_NON_RAGG_TIMEOUT, View("050A00000000001", "098", standIn.FaultyUrl + "silent"));
        }

        [Fact]
        public void ForcedResponseIsReplayedWithoutACall()
        {
            // When InvioPrescritto.response.xml exists under debug/SELRIVO in the base directory,
            // send takes it as the reply. The finally block deletes the file so later sends reach
            // StandIn again, though the folder stays.
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "debug", "SELRIVO");
            var forced = Path.Combine(folder, "InvioPrescritto.response.xml");
            Directory.CreateDirectory(folder);
            try
            {
                File.WriteAllText(forced, Receipt("<codEsitoInserimento>1111</codEsitoInserimento><ElencoErroriRicette>"
                    + "<t:ErroreRicetta><t:codEsito>E1</t:codEsito><t:esito>primo</t:esito></t:ErroreRicetta>"
                    + "<t:ErroreRicetta><t:codEsito>E2</t:codEsito><t:esito>secondo</t:esito></t:ErroreRicetta></ElencoErroriRicette>"));
                // Outcome 1111 with an error list gives DOGE_PROBLEM. internalMessage joins the
                // errors as 'codEsito - esito' separated by \r\n, not Environment.NewLine.
                Assert.Equal(ServerResponseStatusType.DOGE_PROBLEM, Send(Prescription("prescrizione.xml"), out _, out _, out string internalMessage));
                Assert.Equal("E1 - primo\r\nE2 - secondo", internalMessage);

                File.WriteAllText(forced, Receipt("<nre>050A00000000042</nre><codAutenticazione>123456</codAutenticazione>"
                    + "<dataInserimento>2026-12-13 15:30:00</dataInserimento><codEsitoInserimento>0000</codEsitoInserimento>"));
                // Outcome 0000 gives OK, and dataInserimento is copied into the internal response
                // as DataInserimento.
                Assert.Equal(ServerResponseStatusType.OK, Send(Prescription("prescrizione.xml"), out string xmlInternalResponse, out _, out _));
                Assert.Contains("<DataInserimento>2026-12-13 15:30:00</DataInserimento>", xmlInternalResponse);
                // StandIn doesn't know NRE 050A00000000042, which shows that the OK above came
                // from the file and not from a call.
                Assert.Contains("non trovat", View("050A00000000042"));
            }
            finally
            {
                File.Delete(forced);
            }
        }

        /// <summary>
        /// Wraps the content in a SOAP envelope whose InvioPrescrittoRicevuta has the receipt
        /// namespace as default and binds prefix t for the error elements.
        /// </summary>
        private static string Receipt(string content)
        {
            return "<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>"
                + "<InvioPrescrittoRicevuta xmlns=\"http://invioprescrittoricevuta.xsd.dem.sanita.finanze.it\" xmlns:t=\"http://tipodati.xsd.dem.sanita.finanze.it\">"
                + content + "</InvioPrescrittoRicevuta></S:Body></S:Envelope>";
        }
    }
}
