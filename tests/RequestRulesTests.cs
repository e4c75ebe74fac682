/*
 * Checks request-side helpers without a server: a case-insensitive element lookup, line wrapping
 * of long messages, and the SOAP envelope that ArsenalInvioPrescritto builds for an
 * InvioPrescrittoRichiesta. The envelope tests parse the string through Load and query it with
 * local-name() paths, so they don't depend on namespace prefixes.
 */
using System.Xml;
using Eu.Teltaza.MilleCommons.Utility;
using GarroRex.InvioDematDogeServiceReference;
using Utility;
using Xunit;

namespace GarroRex.Tests
{
    public class RequestRulesTests
    {
        [Fact]
        public void ItemLookupIgnoresCaseAndGivesEmptyWhenAbsent()
        {
            var document = new XmlDocument();
            document.LoadXml("<InvioPrescrittoRichiesta><cfmedico1>RSSMRA80A01H501U</cfmedico1></InvioPrescrittoRichiesta>");

            // The parent is found by the XPath and the child by name ignoring case, so 'CfMedico1'
            // finds cfmedico1. A missing child and a parent path that matches nothing both give an
            // empty string, not null.
            Assert.Equal("RSSMRA80A01H501U", MilleUtils.GetCaseInsensitiveItemValue(document, "//InvioPrescrittoRichiesta", "CfMedico1"));
            Assert.Equal("", MilleUtils.GetCaseInsensitiveItemValue(document, "//InvioPrescrittoRichiesta", "CodRegione"));
            Assert.Equal("", MilleUtils.GetCaseInsensitiveItemValue(document, "//Assente", "CfMedico1"));
        }

        [Fact]
        public void LongMessagesAreWrappedAtTheGivenLength()
        {
            // A newline goes after every third character, so 'abcdefg' becomes abc, def, g. A
            // string of exactly three characters gets no trailing break.
            Assert.Equal(string.Join(System.Environment.NewLine, "abc", "def", "g"), GenericUtils.InsertCRLFInString("abcdefg", 3));
            Assert.Equal("abc", GenericUtils.InsertCRLFInString("abc", 3));
        }

        [Fact]
        public void EnvelopeCarriesDispRegCodeAndPlainNoteWithoutXsiType()
        {
            var request = new InvioPrescrittoRichiesta
            {
                dispReg = InvioPrescrittoRichiestaDispReg.Item9_1,
                ElencoDettagliPrescrizioni = new[] { new dettaglioPrescrizioneType { codProdPrest = "012745093", descrTestoLiberoNote = "assumere a stomaco pieno" } }
            };

            // Both constructor arguments are null; the test exercises only message building, with
            // no call.
            var envelope = Load(new ArsenalInvioPrescritto(null, null).CreateSoapMessageInvioPrescritto(request));

            // The enum member Item9_1 must be written as the value '9.1', not as its C# name.
            Assert.Equal("9.1", envelope.SelectSingleNode("//*[local-name()='dispReg']").InnerText);
            var note = (XmlElement)envelope.SelectSingleNode("//*[local-name()='descrTestoLiberoNote']");
            Assert.Equal("assumere a stomaco pieno", note.InnerText);
            // The note field takes a plain string here and a descrTestoLiberoNoteType in the next
            // test. The plain string must be written as text with no xsi:type attribute, and the
            // envelope must carry no SOAP Header.
            Assert.False(note.HasAttribute("type", "http://www.w3.org/2001/XMLSchema-instance"));
            Assert.Null(envelope.SelectSingleNode("//*[local-name()='Header']"));
        }

        [Fact]
        public void StructuredNoteKeepsItsTimingAndCodes()
        {
            // unitSpecified must be true because XmlSerializer writes an optional value-type
            // member only when its matching Specified flag is set. Without it, the unit attribute
            // checked below would be missing.
            var note = new descrTestoLiberoNoteType
            {
                text = "controllo",
                effectiveTimeRVE = new[] { new effectivetimeRVEtype { high = new effectivetimeRVEtypeHigh { value = "30", unit = UnitType.g, unitSpecified = true } } },
                code = new[] { new CD1 { code = "A01", codeSystem = "2.16.840.1.113883.2.9" } }
            };
            var request = new InvioPrescrittoRichiesta { ElencoDettagliPrescrizioni = new[] { new dettaglioPrescrizioneType { descrTestoLiberoNote = note } } };

            var envelope = Load(new ArsenalInvioPrescritto(null, null).CreateSoapMessageInvioPrescritto(request));

            // Timing and codes come out as attributes of the note's child elements: high carries
            // value and unit, and code carries code. The text stays in its own text element.
            var high = (XmlElement)envelope.SelectSingleNode("//*[local-name()='descrTestoLiberoNote']/*[local-name()='effectiveTimeRVE']/*[local-name()='high']");
            Assert.Equal("30", high.GetAttribute("value"));
            Assert.Equal("g", high.GetAttribute("unit"));
            Assert.Equal("A01", ((XmlElement)envelope.SelectSingleNode("//*[local-name()='descrTestoLiberoNote']/*[local-name()='code']")).GetAttribute("code"));
            Assert.Equal("controllo", envelope.SelectSingleNode("//*[local-name()='descrTestoLiberoNote']/*[local-name()='text']").InnerText);
        }

        private static XmlDocument Load(string xml)
        {
            var document = new XmlDocument();
            document.LoadXml(xml);
            return document;
        }
    }
}
