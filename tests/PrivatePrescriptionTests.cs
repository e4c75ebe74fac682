/*
 * Exercises the no-SSN (ricetta bianca) prescription calls of GarroRex against the local StandIn
 * server. A sent prescription yields a number that cancel and view then use, and view reports the
 * state before and after cancelling. Each helper fixes the doctor's fiscal code, ASL and region
 * from StandIn and exposes only the values a test varies. Other tests check how assertion, service
 * and transport failures map to statuses and messages, and that sending still works when the
 * certificate file is absent.
 */
using System;
using System.IO;
using Eu.Teltaza.MilleCommons.Beans;
using Eu.Teltaza.MilleCommons.Beans.ReturnTypes;
using Xunit;
using static GarroRex.Tests.StandIn;

namespace GarroRex.Tests
{
    [Collection("stand-in")]
    public class PrivatePrescriptionTests
    {
        /// <summary>
        /// Calls the no-SSN send with DispReg0 and the same fiscal code for all three caller
        /// arguments. The password and region parameters let a test steer the call into its error
        /// paths, while the lock flag and the internal message are discarded.
        /// </summary>
        private static ServerResponseStatusType Send(string xml, out string xmlInternalResponse, out string notifyMessage, string password = "Password1!",
            string regione = REGIONE)
        {
            return GarroRex.CallPrescriptionServiceNoSSN(xml, SelrivoPrescriptionType.DispReg0, null, Medico(password),
                CF_MEDICO, CF_MEDICO, CF_MEDICO, regione, ASL, null, out _, out xmlInternalResponse, out notifyMessage, out _);
        }

        /// <summary>
        /// The result is the service's text itself, with no status, so failures come back as
        /// message strings, as the transport test checks.
        /// </summary>
        private static string View(string nrbe, string regione = REGIONE)
        {
            return GarroRex.CallVisualizationServiceNoSSN(nrbe, Medico(), CF_MEDICO, CF_MEDICO, CF_MEDICO, CF_ASSISTITO, regione, ASL, null, null, null, null);
        }

        /// <summary>
        /// Wraps the number in a cancellation request through StandIn.Cancellation and keeps only
        /// the internal response, which the cancel test compares with the sent number.
        /// </summary>
        private static ServerResponseStatusType Cancel(string nrbe, out string xmlInternalResponse)
        {
            return GarroRex.CallCancellationServiceNoSSN(Cancellation(nrbe), Medico(), CF_MEDICO, CF_MEDICO, CF_MEDICO, REGIONE, ASL, null,
                out _, out xmlInternalResponse, out _, out _, null);
        }

        [Fact]
        public void SendGivesTheNrbe()
        {
            Assert.Equal(ServerResponseStatusType.OK, Send(Prescription("ricetta-bianca.xml"), out string xmlInternalResponse, out string notifyMessage));
            Assert.Equal("", notifyMessage);
            Assert.NotEmpty(Number(xmlInternalResponse));
        }

        [Fact]
        public void CancelOfASentPrescriptionIsOk()
        {
            Send(Prescription("ricetta-bianca.xml"), out string sent, out _);

            Assert.Equal(ServerResponseStatusType.OK, Cancel(Number(sent), out string xmlInternalResponse));
            Assert.Equal(Number(sent), Number(xmlInternalResponse));
        }

        [Fact]
        public void ViewShowsTheStateBeforeAndAfterCancelling()
        {
            Send(Prescription("ricetta-bianca.xml"), out string sent, out _);
            var nrbe = Number(sent);

            // The view text is the state line split by Environment.NewLine, so the expected
            // strings follow the platform's line ending.
            Assert.Equal("Prescrizione in stato: " + Environment.NewLine + "3 - Ricetta da erogare", View(nrbe));
            Cancel(nrbe, out _);
            Assert.Equal("Prescrizione in stato: " + Environment.NewLine + "4 - Ricetta annullata dal prescrittore", View(nrbe));
        }

        [Fact]
        public void ServiceAndAssertionErrorsAreNotSent()
        {
            // There are three separate NOTSENT paths. A request the service rejects gives a
            // message naming the field in lower-camel spelling and keeps no internal response. A
            // wrong password is refused while getting the assertion. A cancel targets a number
            // that was never issued.
            Assert.Equal(ServerResponseStatusType.NOTSENT, Send(Prescription("ricetta-bianca.xml", "CfAssistito"), out string xmlInternalResponse, out string notifyMessage));
            Assert.Contains("cfAssistito", notifyMessage);
            Assert.Equal("", xmlInternalResponse);

            Assert.Equal(ServerResponseStatusType.NOTSENT, Send(Prescription("ricetta-bianca.xml"), out _, out notifyMessage, "sbagliata"));
            Assert.StartsWith("Password SAR Selrivo errate", notifyMessage);

            Assert.Equal(ServerResponseStatusType.NOTSENT, Cancel("RB9999999999999", out _));
        }

        [Fact]
        public void TransportFailuresGiveTheCallersMessages()
        {
            // Regions 097 and 096 lead to transport failures. The API must return its own message
            // constants, the timeout text from view and the internal-server-error text from send,
            // rather than exception text.
            Assert.Equal(SelrivoMessage.MSG_SERV_NON_RAGG_TIMEOUT, View("RB0000000000001", "097"));

            Assert.Equal(ServerResponseStatusType.NOTSENT, Send(Prescription("ricetta-bianca.xml"), out _, out string notifyMessage, regione: "096"));
            Assert.Equal(SelrivoMessage.MSG_INTERNAL_SERVER_ERROR, notifyMessage);
        }

        [Fact]
        public void EmbeddedCertificateIsUsedWhenTheFileIsAbsent()
        {
            // The certificate is renamed rather than deleted and is put back in finally, so later
            // tests find it. If a .assente file remains from an aborted run, the first Move throws
            // and the test fails before sending.
            var certificate = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "certificati", "SOGEI", "Selrivo_CF_Demat_No_SSN.cer");
            File.Move(certificate, certificate + ".assente");
            try
            {
                Assert.Equal(ServerResponseStatusType.OK, Send(Prescription("ricetta-bianca.xml"), out _, out _));
            }
            finally
            {
                File.Move(certificate + ".assente", certificate);
            }
        }
    }
}
