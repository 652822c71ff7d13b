/*
 * Prints Anlage 8 report sections to PDF and lines to PDF and Word, then reads the files back to
 * check them. PrintD and Punkt build section D from points, Ausgleichsergebnis and Kafka supply an
 * adjustment result and its control values for sections F to H, and Fields and Texte turn a PDF
 * into form-field values or into the sequence of drawn texts and fill colours the asserts match.
 * All output goes under one temporary folder; tests that run a whole program or a line printer
 * switch the current directory to their own subfolder and restore it in finally.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using _7_GCR_Anlage08_NRW;
using _8_GCR_Anlage08_NRW;
using Anlage8NRW;
using Anlagen;
using Kataster;
using MelvaFen;
using PelroTro.AusgleichKernel;
using PelroTro.GCRFileFormats;
using PdfSharp.Pdf.IO;
using Xunit;
using SharpPdf = PdfSharp.Pdf;

namespace Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Shared by all tests; each test writes its own file name or subfolder, so a rerun
        /// overwrites the earlier files.
        /// </summary>
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "ReportTests");

        /// <summary>
        /// Prints D (and I when given) as CSVNAS_Model.GebeAnlageD_Aus does and returns the file.
        /// </summary>
        internal static string PrintD(string name, AbschnittI i, params PunktVPListe[] punkte)
        {
            // CreateDirectory does nothing when the folder already exists, so every call may make
            // it.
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
            // Starts from the default row and marks it as in the inventory, adjusted and not new;
            // only the east value moves, by dOst, so -0.649 on 363679.98 gives an adjusted
            // 363679.331.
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
            // Import mode is enough for reading; each entry of a page's /Annots is a widget whose
            // /T is the field name and /V its value.
            using (SharpPdf.PdfDocument pdf = PdfReader.Open(file, PdfDocumentOpenMode.Import))
            {
                foreach (SharpPdf.PdfPage page in pdf.Pages)
                {
                    SharpPdf.PdfArray annotations = page.Elements.GetArray("/Annots");
                    // A page without fields has no /Annots array and is skipped.
                    for (int n = 0; annotations != null && n < annotations.Elements.Count; n++)
                    {
                        SharpPdf.PdfDictionary widget = annotations.Elements.GetDictionary(n);
                        // Add throws on a repeated name, so every test using Fields also checks
                        // that field names are unique across all pages.
                        fields.Add(widget.Elements.GetString("/T"), widget.Elements.GetString("/V"));
                    }
                }
            }
            return fields;
        }

        [Fact]
        public void AnlageDI_AddsThePageOfConditions()
        {
            AbschnittI i = new AbschnittI();
            i.GBNr = "2024-0815";
            i.AnzahlDefinierterBedingungen = 3;
            i.AnzahlDerEingerechnetenBedingungen = 3;
            // 0.012 m is expected on the page as "1.2 cm".
            i.MaximaleAbweichung = 0.012;
            i.MaxPKN = "1002";
            string file = PrintD("AnlageD_I", i, Punkt("1001", "13001", 363679.98, 5654321.445, -0.649));
            Dictionary<string, string> fields = Fields(file);
            Assert.Equal("1.2 cm", fields["MaxAbw"]);
            Assert.Equal("3", fields["AnzDefBed"]);
            Assert.Equal("1002", fields["MaxPKN"]);
            using (SharpPdf.PdfDocument pdf = PdfReader.Open(file, PdfDocumentOpenMode.Import))
            {
                Assert.Equal(2, pdf.PageCount);
            }
        }
    
        /// <summary>
        /// A small adjustment result filled through the stand-in: one station with two
        /// directions, a polar and a tape distance, a GNSS and a tie point, two new points.
        /// </summary>
        internal static Ausgleich Ausgleichsergebnis(KAFKASteuerdatei kafka)
        {
            Ausgleich a = new Ausgleich();
            a.HEAD.Project = "2024-0815";
            // 1001 moves from its original position by +0.01 east and -0.005 north and carries
            // surcharges of 0.03 and 0.04; 1002 stays where it was.
            Punkt p1 = new Punkt { Name = "1001", NameNAS = "DENW1001", RechtsUrsprünglich = 363679.98, HochUrsprünglich = 5654321.445, Rechts = 363679.99, Hoch = 5654321.44, StandardAbweichungPunkt = 0.012, LokaleStandardAbweichungPunkt = 0.02, ZuschlagRechts = 0.03, ZuschlagHoch = 0.04 };
            Punkt p2 = new Punkt { Name = "1002", NameNAS = "DENW1002", RechtsUrsprünglich = 363700.5, HochUrsprünglich = 5654400.25, Rechts = 363700.5, Hoch = 5654400.25, StandardAbweichungPunkt = 0.03, LokaleStandardAbweichungPunkt = 0.07 };
            a.AllePunkte.Add(p1);
            a.AllePunkte.Add(p2);
            Standpunkt s = new Standpunkt { Name = "100", Orientierung = 12.3456, StandardabweichungOrientierung = 0.001 };
            s.Richtungen.Add(new Richtung { ID = "1", ZielPunkt = p1, BeobachtungsWert = 45.1234, EV = 0.45, NV = 0.8, EP = 0.004 });
            // NV 3.1 of direction 2 lies above the NV limit of 2.5 that Kafka sets.
            s.Richtungen.Add(new Richtung { ID = "2", ZielPunkt = p2, BeobachtungsWert = 98.765, EV = 0.005, NV = 3.1, EP = 0.05, GF = 0.06 });
            a.Standpunkte.Add(s);
            a.Strecken.Add(new Strecke { ID = "3", Group = StreckenGruppe.Polare, PA = "100", PE = "1001", BeobachtungsWert = 25.431, EV = 0.5, NV = 1.5 });
            a.Strecken.Add(new Strecke { ID = "4", Group = StreckenGruppe.Messband, PA = "1001", PE = "1002", BeobachtungsWert = 84.2, EV = 0.3, NV = 0.4 });
            a.BODY.GemessenePunkte.Add(new GemessenerPunkt { ID = "5", Name = "1001", Group = GemKoordinatenGruppe.GNSS, BeobachtungsWertRechts = 363679.99, BeobachtungsWertHoch = 5654321.44 });
            a.BODY.GemessenePunkte.Add(new GemessenerPunkt { ID = "6", Name = "2001", Group = GemKoordinatenGruppe.Anschlusspunkt, VRechts = 0.03, VHoch = 0.04, StandardAbweichungRechts = 0.01 });
            // The direction statistic is keyed by direction id, with start and end taken from the
            // station and the target point.
            Dictionary<string, Beobachtung> richtungen = new Dictionary<string, Beobachtung>();
            foreach (IRichtung r in s.Richtungen)
            {
                richtungen.Add(r.ID, new Beobachtung { AnfPNR = s.Name, EndPNR = r.ZielPunkt.Name, EV = r.EV, NV = r.NV, EP = r.EP, GF = r.GF });
            }
            // Kontrolle 10 is divided by 100, so the statistic gets 0.1.
            a.Result.RichtungsStatistik = new BeobachtungsStatistik(richtungen, kafka.Kopfdaten1.GrenzwertNormierteVerbesserung, kafka.Kopfdaten1.Kontrolle / 100);
            // The measured coordinates get a statistic of their own with one observation, limit
            // 2.5 and 0.1.
            a.Result.GemesseneKoordinatenStatistik = new BeobachtungsStatistik(new Dictionary<string, Beobachtung> { { "5", new Beobachtung { EV = 0.5, NV = 0.2 } } }, 2.5, 0.1);
            a.Result.DynKoordinatenStatistikRechts = new KlaffungsStatistik(a.BODY.GemessenePunkte);
            a.Result.NumDirections = 2;
            a.Result.NumObservationsXY = 8;
            a.Result.AnzahlNV01 = 3;
            // The surcharge visitor runs last, once every point and observation is in place.
            a.Accept(new AddiereZuschlägeVisitor());
            return a;
        }

        internal static KAFKASteuerdatei Kafka()
        {
            // These control values feed both the statistics built above and the sections printed
            // from them.
            KAFKASteuerdatei kafka = new KAFKASteuerdatei { SigmaGPS = 0.02 };
            kafka.Kopfdaten1.GrenzwertNormierteVerbesserung = 2.5;
            kafka.Kopfdaten1.Kontrolle = 10;
            return kafka;
        }

        /// <summary>
        /// A row of section B1, as the GNSS device's program hands it over.
        /// </summary>
        class GNSSMesswerte : IGNSSMesswerte
        {
            public string Referenz { get; set; }
            public string Zielpunkt { get; set; }
            public double Ostwert { get; set; }
            public double Nordwert { get; set; }
            public double sx { get; set; }
            public double andere { get; set; }
            public int SV { get; set; }
            public double GDOP { get; set; }
            public int Epochen { get; set; }
            public System.DateTime DatumUhrzeit { get; set; }
        }

        [Fact]
        public void SectionsAtoH_PrintFromTheAdjustmentResult()
        {
            KAFKASteuerdatei kafka = Kafka();
            Ausgleich a = Ausgleichsergebnis(kafka);
            // Overwritten so the checklist weighs a variance component of 2.0 against twelve
            // directions.
            a.Result.NumDirections = 12;
            a.Result.M0Ri = 2.0;
            AbschnittB1_Echtzeit b1 = new AbschnittB1_Echtzeit { GBNr = "2024-0815" };
            b1.ListeDerMesswerte.Add(new GNSSMesswerte { Referenz = "SAPOS", Zielpunkt = "1001", Ostwert = 363679.99, Nordwert = 5654321.44, sx = 0.008, SV = 14, GDOP = 1.6, Epochen = 5 });
            IGenericPrinter printer = new PDFPrinter();
            printer.Init();
            // All sections print onto one printer in this order, so they end up as pages of one
            // file.
            foreach (IAnlage8Seite seite in new IAnlage8Seite[] { new AbschnittA { GBNr = "2024-0815" }, b1, new AbschnittF(kafka, a),
                new AbschnittF1("F", kafka, a), new AbschnittG(kafka, a), new AbschnittH(kafka, a, a, true), new ChecklisteAusgleichung(kafka, a, a, a) })
            {
                seite.Print(printer);
            }
            string file = Path.Combine(Folder, "AnlageAbisH.PDF");
            printer.Finish(file);
            Dictionary<string, string> fields = Fields(file);
            Assert.Equal("1001", fields["SollPKN"]);
            Assert.Equal("0.050", fields["SollMax"]);
            // G sets the GNSS weight factor from SigmaGPS before it prints, F still has factor 1.
            Assert.Equal("", fields["BemerkungenGN"]);
            Assert.Contains(fields, f => f.Key.StartsWith("BemerkungenGN_") && f.Value == "Optimiert");
            // A variance component of 2.0 over ten or more directions: the checklist's box is yellow.
            Assert.Contains("|Richtungen|: 2.00|Anzahl: 12|", Texte(file));
            Assert.Contains("bungserlaß 3.2.3.1.5)|gelb|", Texte(file));
        }

        /// <summary>
        /// The texts of the PDF's pages in the order they are drawn, joined by '|', with "gelb" and
        /// "grün" where a box of that colour is filled.
        /// </summary>
        internal static string Texte(string file)
        {
            // Starting with '|' and appending '|' after every entry puts a bar on both sides of
            // each, so asserts can match whole entries such as |Redundanz|6|.
            StringBuilder texte = new StringBuilder("|");
            using (SharpPdf.PdfDocument pdf = PdfReader.Open(file, PdfDocumentOpenMode.Import))
            {
                foreach (SharpPdf.PdfPage page in pdf.Pages)
                {
                    // The page's combined content stream is taken unfiltered and decoded with code
                    // page 1252.
                    string inhalt = Encoding.GetEncoding(1252).GetString(page.Contents.CreateSingleContent().Stream.UnfilteredValue);
                    // Matches either a string literal shown with Tj, allowing escaped characters
                    // inside it, or an rg fill colour that is exactly yellow (1 1 0) or that
                    // green; any other colour is ignored.
                    foreach (Match m in Regex.Matches(inhalt, @"\(((?:[^()\\]|\\.)*)\) Tj|(1 1 0|0\.565 0\.933 0\.565) rg"))
                    {
                        // Escapes are undone by dropping the backslash, so \( becomes (.
                        texte.Append(m.Groups[1].Success ? Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1") : m.Groups[2].Value == "1 1 0" ? "gelb" : "grün").Append('|');
                    }
                }
            }
            return texte.ToString();
        }

        [Fact]
        public void Anlage8Beispiel_StatistikErreichtAbschnitteUndCheckliste()
        {
            // 5 points and 2 stations (12 unknowns); 6 directions, one above the NV limit of 3.0;
            // 4 polar and 2 tape distances, one with EV 3 % below the EV limit of 5 %; 3 GNSS records.
            string folder = Path.Combine(Folder, "Anlage8Beispiel");
            Directory.CreateDirectory(folder);
            // Direction 2 with NV 4.2 and EP 0.041 is the only direction above the NV limit; tape
            // distance 11 has EV 0.03, that is 3 %.
            File.WriteAllLines(Path.Combine(folder, "Ausgleich.txt"), new[] {
                "Projekt;2025-0001;1.1", "Kafka;0.02;3.0;5",
                "Punkt;1001;363679.98;5654321.445;363679.99;5654321.44;0.012;0.02;0;0", "Punkt;1002;363700.5;5654400.25;363700.502;5654400.247;0.015;0.035;0;0",
                "Punkt;1003;363650.125;5654380.8;363650.12;5654380.806;0.03;0.07;0;0", "Punkt;1004;363660;5654350;363660.01;5654350.01;0.02;0.03;0;0",
                "Punkt;1005;363690;5654360;363690.004;5654360.002;0.02;0.03;0;0", "Standpunkt;100;12.3456;0.001", "Standpunkt;101;22.3456;0.001",
                "Richtung;1;100;1001;45.1234;0.45;0.8;0.004", "Richtung;2;100;1002;98.765;0.38;4.2;0.041", "Richtung;3;100;1003;160.221;0;1.1;0.01",
                "Richtung;4;101;1004;45.1234;0.45;0.5;0.004", "Richtung;5;101;1005;98.765;0.38;2.4;0.006", "Richtung;6;101;1001;160.221;0.3;0.6;0.01",
                "Strecke;7;Polare;100;1001;25.431;0.5;1.5;0.003", "Strecke;8;Polare;100;1002;84.212;0.42;0.6;0.002",
                "Strecke;9;Polare;101;1004;25.431;0.5;0.5;0.003", "Strecke;10;Polare;101;1005;84.212;0.42;0.6;0.002",
                "Strecke;11;Messband;1001;1002;84.2;0.03;0.4;0.004", "Strecke;12;Messband;1003;1004;84.2;0.3;0.4;0.004",
                "GNSS;13;1003;GNSS;363650.12;5654380.806;0.004;-0.006;0.62", "GNSS;14;1004;GNSS;363660.01;5654350.01;0.004;-0.006;0.62",
                "GNSS;15;2001;Anschlusspunkt;363600;5654300;0.012;0.025;0.55" });
            string current = System.Environment.CurrentDirectory;
            // The result is read from this folder, so the program runs with it as current
            // directory, restored in finally even if Main throws.
            System.Environment.CurrentDirectory = folder;
            try
            {
                // global:: reaches the Program class in the global namespace.
                global::Program.Main(new[] { Path.Combine(folder, "Ausgleich.txt") });
            }
            finally
            {
                System.Environment.CurrentDirectory = current;
            }
            string texte = Texte(Path.Combine(folder, "Anlage8.PDF"));
            // F and H: one gross error, and the list names it; the tape distance is uncontrolled.
            Assert.Contains("|Anzahl geschätzter grober Datenfehler|   1|", texte);
            Assert.Contains("|Anzahl geschätzter grober Datenfehler|1|", texte);
            // The entry for direction 2 lists its NV 4,20 and EP 0,041 with decimal commas.
            Assert.Contains("|2|Richtung|0,000|4,20|0,041|", texte);
            Assert.Contains("|Liste der unkontrollierten Beobachtungen| 2)|Beob.Nr.|EV(%)|Bearbeitungsvermerk|Messband|11|3|", texte);
            // 18 observations (a GNSS record gives two) for 12 unknowns.
            Assert.Contains("|Redundanz|6|", texte);
            Assert.Contains("|n/u (Min. = 2.0, Opt. > 3.0)|1.50|", texte);
            // 4.2 is the largest NV, that of direction 2.
            Assert.Contains("|( Max: 4.2)|", texte);
            Assert.Contains("|Polarstrecken|: 0.00|Anzahl: 4|", texte);
            Assert.Contains("|Spannmaße|: 0.00|Anzahl: 2|", texte);
            // Direction 2 has NV 4.2 > 2 and EP 0.041 > 0.03, so the box is yellow and 0.041 is
            // shown as the largest EP.
            Assert.Contains("|Grobe Datenfehler, NV > 2 und EP > 3 cm |1|gelb|Maximales EP <= 0,03|0.041|", texte);
        }
    
        /// <summary>
        /// Writes a header and three lines through the line printer, in its own folder, since the
        /// printers write Output.PDF and Result.docx into the current directory.
        /// </summary>
        internal static string PrintLines(ILanmeNo printer, string name)
        {
            // Each printer gets its own subfolder, since both output files have fixed names.
            string folder = Path.Combine(Folder, name);
            Directory.CreateDirectory(folder);
            string current = System.Environment.CurrentDirectory;
            System.Environment.CurrentDirectory = folder;
            try
            {
                printer.VM_Kopf();
                for (int zeile = 1; zeile <= 3; zeile++)
                {
                    // Per row VM_DruFZ starts a line, VM_DruF writes the label from column 4 and
                    // returns the column reached, and VM_DruR writes the value, emphasised,
                    // right-aligned to column 30, continuing from that column through the ref.
                    printer.VM_DruFZ();
                    int spalte = printer.VM_DruF(4, 0, "Zeile " + zeile);
                    printer.FM_Emph_On();
                    // The values are 1.50, 3.00 and 4.50; F2 formats them in the current culture.
                    printer.VM_DruR(30, ref spalte, (zeile * 1.5).ToString("F2"));
                    printer.FM_Emph_Of();
                }
                // Close writes the file, so it must run before the current directory is restored.
                printer.Close();
            }
            finally
            {
                System.Environment.CurrentDirectory = current;
            }
            return folder;
        }

        [Fact]
        public void LanmeNo_WritesLinesToPdfAndWord()
        {
            string pdf = Path.Combine(PrintLines(LanmeNoFactory.GetPDFPrinter(), "LanmeNoPDF"), "Output.PDF");
            using (SharpPdf.PdfDocument document = PdfReader.Open(pdf, PdfDocumentOpenMode.Import))
            {
                // A title with its page number, and a single page for three lines.
                Assert.Equal("GC-R: S.: 1", document.Info.Title);
                Assert.Equal(1, document.PageCount);
            }
            string docx = Path.Combine(PrintLines(LanmeNoFactory.GetWordPrinter(), "LanmeNoWord"), "Result.docx");
            using (DocumentFormat.OpenXml.Packaging.WordprocessingDocument document = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(docx, false))
            {
                string text = document.MainDocumentPart.Document.Body.InnerText;
                // Column 4 shows up as four leading spaces; the Word file must also pass the Open
                // XML validator without a single error.
                Assert.Contains("    Zeile 2", text);
                Assert.Contains("4,50", text);
                Assert.DoesNotContain("Lorem", text);
                Assert.Empty(new DocumentFormat.OpenXml.Validation.OpenXmlValidator().Validate(document));
            }
        }
    
        [Fact]
        public void AnlageD_PageBreak_EveryRowKeepsItsOwnFields()
        {
            List<PunktVPListe> punkte = new List<PunktVPListe>();
            for (int n = 0; n < 70; n++)
            {
                // Row n gets PKN 2000 + n, east 363600 + n and an adjusted shift of 0.001 × n.
                punkte.Add(Punkt((2000 + n).ToString(), "13001", 363600 + n, 5654300, 0.001 * n));
            }
            string file = PrintD("AnlageD_70", null, punkte.ToArray());
            Dictionary<string, string> fields = Fields(file);
            // Ten fields per row for 70 rows give 700 names; Fields would already have thrown on a
            // repeat.
            Assert.Equal(70 * 10, fields.Count);
            // The first row's fields carry bare names, the 70th row's end in _70: PKN 2069 and do
            // 0,069 from 0.001 × 69.
            Assert.Equal("2000", fields["PKN"]);
            // The east value is printed with a leading 32 and a decimal comma.
            Assert.Equal("32363600,000", fields["ON"]);
            // The remark field is named after the point number, not the row.
            Assert.Equal("A", fields["2000Bemerkung"]);
            Assert.Equal("2069", fields["PKN_70"]);
            Assert.Equal("0,069", fields["do_70"]);
            using (SharpPdf.PdfDocument pdf = PdfReader.Open(file, PdfDocumentOpenMode.Import))
            {
                Assert.Equal(2, pdf.PageCount);
            }
            // 65 rows fill the first page: the headings of the groups without points and the frame break to a second one.
            using (SharpPdf.PdfDocument pdf = PdfReader.Open(PrintD("AnlageD_65", null, punkte.GetRange(0, 65).ToArray()), PdfDocumentOpenMode.Import))
            {
                Assert.Equal(2, pdf.PageCount);
            }
        }

        [Fact]
        public void AnlageD_NewPointsShowNoDifferences_RemarksJoined()
        {
            // A shift of 0.5 lies far beyond any limit, yet for a new point do and GW show a
            // single space.
            PunktVPListe neu = Punkt("3001", "11003", 363679.98, 5654321.445, 0.5);
            neu.IsNeu = true;
            neu.IsMittel = true;
            neu.Grenzwert = 0;
            PunktVPListe unbekannt = Punkt("3002", "99999", 363679.98, 5654321.445, 0.5);
            Dictionary<string, string> fields = Fields(PrintD("AnlageD_Neu", null, neu, unbekannt));
            Assert.Equal(" ", fields["do"]);
            Assert.Equal(" ", fields["GW"]);
            // Setting IsMittel adds M after the A that point 2000 showed alone, joined by a comma;
            // object type 99999 gets no remark field at all.
            Assert.Equal("A,M", fields["3001Bemerkung"]);
            Assert.False(fields.ContainsKey("3002Bemerkung"));
        }

        [Fact]
        public void LanmeNo_ColumnRules()
        {
            ILanmeNo printer = LanmeNoFactory.GetWordPrinter();
            int spalte = 5;
            // From position 5, DruF to column 4 is refused with ArgumentException, and "zu lang"
            // (7 characters) right-aligned to column 8, which would start at column 1, with
            // ArgumentOutOfRangeException.
            Assert.Throws<System.ArgumentException>(() => printer.VM_DruF(4, 5, "x"));
            Assert.Throws<System.ArgumentOutOfRangeException>(() => printer.VM_DruR(8, ref spalte, "zu lang"));
            string folder = Path.Combine(Folder, "LanmeNoSpalten");
            Directory.CreateDirectory(folder);
            string current = System.Environment.CurrentDirectory;
            // The Word printer writes Result.docx into the current directory, hence the switch and
            // restore.
            System.Environment.CurrentDirectory = folder;
            try
            {
                printer.VM_DruFZ();
                spalte = 0;
                // At the columns 10, 20, ... the text ends at the column plus 10.
                printer.VM_DruS(20, ref spalte, "42");
                printer.VM_DruFZ();
                // 25 is no multiple of 10, so the text begins right at column 25, after 25 spaces.
                printer.VM_DruS(25, ref spalte, "42");
                printer.Close();
            }
            finally
            {
                System.Environment.CurrentDirectory = current;
            }
            using (DocumentFormat.OpenXml.Packaging.WordprocessingDocument document = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(Path.Combine(folder, "Result.docx"), false))
            {
                List<string> zeilen = new List<string>();
                foreach (DocumentFormat.OpenXml.Wordprocessing.Paragraph p in document.MainDocumentPart.Document.Body.Descendants<DocumentFormat.OpenXml.Wordprocessing.Paragraph>())
                {
                    zeilen.Add(p.InnerText);
                }
                Assert.Contains(new string(' ', 28) + "42", zeilen);
                Assert.Contains(new string(' ', 25) + "42", zeilen);
            }
        }
    }
}
