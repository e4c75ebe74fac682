/*
 * Runs the compiled PROMEMORIA stylesheet over small hand-built prescription documents and checks
 * the XSL-FO it produces. Transform loads the stylesheet from its compiled type, writes the result
 * with the stylesheet's own output settings and reparses it. Prescription builds the input with
 * fixed header fields around the given item fragments, and Rows and Cells reduce the FO table to
 * strings so each test compares whole rows. The cases cover how type F and other types describe an
 * item, when the equivalence group is shown, and the filler row that pads short lists.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using Xunit;

namespace GarroRex.Tests
{
    public class PromemoriaTests
    {
        private const string Fo = "http://www.w3.org/1999/XSL/Format";

        private static XmlDocument Transform(string prescriptionXml)
        {
            // Load(Type) takes a stylesheet already compiled into a class, so no .xsl file is read
            // at run time. Passing transform.OutputSettings keeps the output method and encoding
            // the stylesheet declares.
            XslCompiledTransform transform = new XslCompiledTransform();
            transform.Load(typeof(DEMAT_SELRIVO_to_PROMEMORIA));
            StringBuilder fo = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(fo, transform.OutputSettings))
            {
                // The argument list is null, so the stylesheet runs with its parameter defaults.
                transform.Transform(XmlReader.Create(new StringReader(prescriptionXml)), null, writer);
            }
            XmlDocument document = new XmlDocument();
            document.LoadXml(fo.ToString());
            return document;
        }

        /// <summary>
        /// Every document has the same doctor, region 190, patient, NRE, exemption E01 and
        /// diagnosis 401. Only the prescription type and the raw DettaglioPrescrizione contents
        /// vary, and items are inserted unescaped, so each must be well-formed XML.
        /// </summary>
        private static string Prescription(string tipo, params string[] items)
        {
            return "<InvioPrescrittoRichiesta><CfMedico1>RSSMRA70A01H501U</CfMedico1><CodRegione>190</CodRegione>"
                + "<CognNome>BIANCHI LUCA</CognNome><Nre>1900A4000000001</Nre><TipoPrescrizione>" + tipo + "</TipoPrescrizione>"
                + "<CodEsenzione>E01</CodEsenzione><CodDiagnosi>401</CodDiagnosi><ElencoDettagliPrescrizioni>"
                + string.Concat(items.Select(item => "<DettaglioPrescrizione>" + item + "</DettaglioPrescrizione>"))
                + "</ElencoDettagliPrescrizioni></InvioPrescrittoRichiesta>";
        }

        /// <summary>
        /// The path finds, in document order, only rows of a table placed directly in the flow of a
        /// page sequence; rows anywhere else are not counted.
        /// </summary>
        private static List<XmlElement> Rows(XmlDocument document)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(document.NameTable);
            ns.AddNamespace("fo", Fo);
            return document.SelectNodes("/fo:root/fo:page-sequence/fo:flow/fo:table/fo:table-body/fo:table-row", ns).Cast<XmlElement>().ToList();
        }

        /// <summary>
        /// Cast&lt;XmlElement&gt; throws if a row or a cell has a non-element child such as text,
        /// so the output must keep its text inside blocks.
        /// </summary>
        private static string[] Cells(XmlElement row)
        {
            // One string a cell: the text of each of its blocks, joined by "|".
            return row.ChildNodes.Cast<XmlElement>().Select(cell => string.Join("|", cell.ChildNodes.Cast<XmlElement>().Select(block => block.InnerText))).ToArray();
        }

        [Fact]
        public void TransformsTypeFPrescriptionIntoItemRowsAndFillerRow()
        {
            // The first item has NonSost 1 and a note, the second has NonSost 0 with
            // Prescrizione1, and the third has NonSost 0 and neither. This gives product plus
            // group, product only, and group only.
            XmlDocument document = Transform(Prescription("F",
                "<CodProdPrest>012345678</CodProdPrest><DescrProdPrest>TACHIPIRINA 500MG</DescrProdPrest><CodGruppoEquival>G001</CodGruppoEquival><DescrGruppoEquival>PARACETAMOLO 500MG</DescrGruppoEquival><Quantita>2</Quantita><NotaProd>#79^nota</NotaProd><NonSost>1</NonSost>",
                "<CodProdPrest>023456789</CodProdPrest><DescrProdPrest>MOMENT 200MG</DescrProdPrest><CodGruppoEquival>G002</CodGruppoEquival><DescrGruppoEquival>IBUPROFENE 200MG</DescrGruppoEquival><Quantita>1</Quantita><NonSost>0</NonSost><Prescrizione1>MA</Prescrizione1>",
                "<CodProdPrest>034567890</CodProdPrest><DescrProdPrest>AUGMENTIN 875MG</DescrProdPrest><CodGruppoEquival>G003</CodGruppoEquival><DescrGruppoEquival>AMOXICILLINA</DescrGruppoEquival><Quantita>1</Quantita><NonSost>0</NonSost>"));

            Assert.Equal(Fo, document.DocumentElement.NamespaceURI);
            Assert.Equal("root", document.DocumentElement.LocalName);
            Assert.Contains("NRE: 1900A4000000001 - Assistito: BIANCHI LUCA - Tipo: F", document.DocumentElement.InnerText);
            List<XmlElement> rows = Rows(document);
            Assert.Equal(4, rows.Count);
            // The note '#79^nota' shows as '(79)' in a second block of the first cell. The last
            // two cells are the quantity and the header exemption E01, repeated on each row.
            Assert.Equal(new[] { "(012345678) TACHIPIRINA 500MG - (G001) PARACETAMOLO 500MG|(79)", "2", "E01" }, Cells(rows[0]));
            Assert.Equal(new[] { "(023456789) MOMENT 200MG", "1", "E01" }, Cells(rows[1]));
            Assert.Equal(new[] { "(G003) AMOXICILLINA", "1", "E01" }, Cells(rows[2]));
            // 113.5pt is 5 × 22.7pt: the five rows of the item height asserted for eight items
            // below, left unused by three items.
            Assert.Equal("113.5pt", rows[3].GetAttribute("height"));
            Assert.Equal(new[] { "", "", "" }, Cells(rows[3]));
        }

        [Fact]
        public void ShowsCodeCatalogueDescriptionAndNoteForNonFPrescription()
        {
            List<XmlElement> rows = Rows(Transform(Prescription("P",
                "<CodProdPrest>89.7</CodProdPrest><CodCatalogoPrescr>897A</CodCatalogoPrescr><DescrProdPrest>VISITA GENERALE</DescrProdPrest><Quantita>1</Quantita><NotaProd>#12^nota</NotaProd>")));

            // For type P the first cell holds the code, then the catalogue code in parentheses,
            // two spaces before the dash, the description and the note number; the double space is
            // part of the expected text.
            Assert.Equal(new[] { "89.7 (897A)  - VISITA GENERALE (12)", "1", "E01" }, Cells(rows[0]));
        }

        [Fact]
        public void WritesNoFillerRowForEightItems()
        {
            string item = "<CodProdPrest>012345678</CodProdPrest><DescrProdPrest>TACHIPIRINA</DescrProdPrest><Quantita>1</Quantita><Prescrizione1>MA</Prescrizione1>";

            // Eight items leave nothing to pad: only the eight item rows appear, each 22.7pt high.
            List<XmlElement> rows = Rows(Transform(Prescription("F", Enumerable.Repeat(item, 8).ToArray())));

            Assert.Equal(8, rows.Count);
            Assert.All(rows, row => Assert.Equal("22.7pt", row.GetAttribute("height")));
        }

        [Fact]
        public void ShowsOnlyPrimaryPairForFlaggedItemWithoutSecondaryCode()
        {
            List<XmlElement> rows = Rows(Transform(Prescription("F",
                "<CodProdPrest>012345678</CodProdPrest><DescrProdPrest>TACHIPIRINA 500MG</DescrProdPrest><CodGruppoEquival></CodGruppoEquival><Quantita>3</Quantita><NonSost>1</NonSost>")));

            // NonSost 1 alone does not add the group pair. An empty CodGruppoEquival gives only
            // the product pair, with no trailing ' - ()'.
            Assert.Equal(new[] { "(012345678) TACHIPIRINA 500MG", "3", "E01" }, Cells(rows[0]));
        }
    }
}
