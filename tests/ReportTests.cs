using System.Collections.Generic;
using System.IO;
using _8_GCR_Anlage08_NRW;
using Anlagen;
using MelvaFen;
using PdfSharp.Pdf.IO;
using Xunit;
using SharpPdf = PdfSharp.Pdf;

namespace Tests
{
    public class ReportTests
    {
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "ReportTests");

        /// <summary>
        /// Prints D (and I when given) as CSVNAS_Model.GebeAnlageD_Aus does and returns the file.
        /// </summary>
        internal static string PrintD(string name, AbschnittI i, params PunktVPListe[] punkte)
        {
            Directory.CreateDirectory(Folder);
            AbschnittD d = new AbschnittD();
            d.GBNr = "2024-0815";
            foreach (PunktVPListe p in punkte)
            {
                d.ListeDerVPPunkte.Add(p);
            }
            IGenericPrinter printer = new PDFPrinter();
            printer.Init();
            ((IAnlage8Seite)d).Print(printer);
            if (i != null)
            {
                ((IAnlage8Seite)i).Print(printer);
            }
            string file = Path.Combine(Folder, name + ".PDF");
            printer.Finish(file);
            return file;
        }

        internal static PunktVPListe Punkt(string pkn, string objektArt, double ost, double nord, double dOst)
        {
            PunktVPListe p = PunktVPListe.GetDefault();
            p.PKN = pkn;
            p.ObjektArt = objektArt;
            p.IsNachweis = true;
            p.IsAusgleichung = true;
            p.IsNeu = false;
            p.OstNachweis = ost;
            p.NordNachweis = nord;
            p.OstAusgleichung = ost + dOst;
            p.NordAusgleichung = nord;
            p.Grenzwert = 0.06;
            return p;
        }

        internal static Dictionary<string, string> Fields(string file)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            using (SharpPdf.PdfDocument pdf = PdfReader.Open(file, PdfDocumentOpenMode.Import))
            {
                foreach (SharpPdf.PdfPage page in pdf.Pages)
                {
                    SharpPdf.PdfArray annotations = page.Elements.GetArray("/Annots");
                    for (int n = 0; annotations != null && n < annotations.Elements.Count; n++)
                    {
                        SharpPdf.PdfDictionary widget = annotations.Elements.GetDictionary(n);
                        fields.Add(widget.Elements.GetString("/T"), widget.Elements.GetString("/V"));
                    }
                }
            }
            return fields;
        }

        [Fact]
        public void AnlageD_PrintsOneRowOfFieldsPerPoint()
        {
            string file = PrintD("AnlageD", null,
                Punkt("1001", "13001", 363679.98, 5654321.445, -0.649),
                Punkt("1002", "11003", 363700.5, 5654400.25, 0.012));
            Dictionary<string, string> fields = Fields(file);
            Assert.Equal("1001", fields["PKN"]);
            Assert.Equal("1002", fields["PKN_2"]);
            Assert.Equal("32363679,980", fields["ON"]);
            Assert.Equal("-0,649", fields["do"]);
            Assert.Equal("0,012", fields["do_2"]);
            Assert.Equal("A", fields["1001Bemerkung"]);
            Assert.Equal(2 * 10, fields.Count);
        }

        [Fact]
        public void AnlageDI_AddsThePageOfConditions()
        {
            AbschnittI i = new AbschnittI();
            i.GBNr = "2024-0815";
            i.AnzahlDefinierterBedingungen = 3;
            i.AnzahlDerEingerechnetenBedingungen = 3;
            i.MaximaleAbweichung = 0.012;
            i.MaxPKN = "1002";
            string file = PrintD("AnlageD_I", i, Punkt("1001", "13001", 363679.98, 5654321.445, -0.649));
            Dictionary<string, string> fields = Fields(file);
            Assert.Equal("1.2 cm", fields["MaxAbw"]);
            Assert.Equal("3", fields["AnzDefBed"]);
            Assert.Equal("1002", fields["AnzDefBed_2"]);
            using (SharpPdf.PdfDocument pdf = PdfReader.Open(file, PdfDocumentOpenMode.Import))
            {
                Assert.Equal(2, pdf.PageCount);
            }
        }
    }
}
