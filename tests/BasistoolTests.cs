/*
 * Runs the Basistool jobs through the Host of BasistoolHost, each test on its own temporary folder
 * that holds a copy of bestand.xml and receives output under aus with the base name plan. Most
 * tests follow the same path: Lies reads the copied data, the test sets options on Host.Config,
 * DoSchreibeRaus writes, and the asserts read the written files back. Dialogs are answered from
 * the host's queue of file names and its Antwort, and the titles shown are collected in Gesehen.
 * Dispose stops the dialogs before deleting the folder. Some tests edit the copy of bestand.xml
 * before reading it, so the data folder itself never changes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BasistoolHost;
using PelroTro;
using PelroTro.CadBase;
using PelroTro.FenteNor;
using PelroTro.VelbeTra;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The jobs of the Basistool class factory as examples/BasistoolHost runs them, on data/basistool (5 boundary
    /// points with positions in ETRS89_UTM32 and DE_DHDN_3GK2_NW177, 2 parcels with one owner, a building, an address,
    /// a parcel label). No licence is there: the library runs in demo mode. Dialogs need a display (xvfb-run).
    /// </summary>
    public class BasistoolTests : IDisposable
    {
        const string GK = "DE_DHDN_3GK2_NW177";
        /// <summary>
        /// Resolves data/basistool three folders above the assembly's base directory.
        /// </summary>
        static readonly string Daten = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "data", "basistool");
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own fresh
        /// folder.
        /// </summary>
        readonly string Ordner = Path.Combine(Path.GetTempPath(), "basistool-" + Guid.NewGuid().ToString("N"));
        readonly Host Host = new Host();

        public BasistoolTests()
        {
            Directory.CreateDirectory(Ordner);
            // Tests that change the data (the extra label, the changed benennt link) rewrite only
            // this copy.
            File.Copy(Path.Combine(Daten, "bestand.xml"), Path.Combine(Ordner, "bestand.xml"));
            // The written files take this base name: plan_M500_ETRS89_UTM32_ACAD2007.dxf for a
            // drawing, Einfach.plan.txt or Flurstücksliste_Text.plan.txt for lists.
            Host.Ausgabe = Path.Combine(Ordner, "aus", "plan");
            // DXF_Ausgabe_Beendet_SchließtSichNachDerZeit raises this to 60000 and still expects
            // its dialog back within 20 s.
            Host.Dialoge.Wartezeit = 300;
        }

        public void Dispose()
        {
            // The dialogs are stopped before the folder is deleted.
            Host.Dialoge.Stop();
            Directory.Delete(Ordner, true);
        }

        void Lies()
        {
            // Reads the copied file through the same entry as the GUI selection, with a list of
            // one file.
            Host.DoAuswahlBestandsdatenGUI(new[] { Path.Combine(Ordner, "bestand.xml") });
        }

        string Text(string name)
        {
            return File.ReadAllText(Path.Combine(Ordner, "aus", name));
        }

        [Fact]
        public void LeseNAS_Batch_LiestBestandUndSetztOptionen()
        {
            Lies();
            // Besides the counts, reading sets the options: the standard system from the data, the
            // second system in the list, and the flag for loaded data.
            Assert.Equal(5, Host.Bestand.VermessungspunktePKN.Count);
            Assert.Equal(2, Host.Bestand.Flurstuecke.Count);
            Assert.Equal("ETRS89_UTM32", Host.Config.StandardKoordinatenSystem);
            Assert.Contains(GK, Host.Config.Koordinatensysteme);
            Assert.True(Host.Config.HatBestandsdaten);
        }

        [Fact]
        public void LeseDXF_ModellbereichsPolygoneFilternDasEinlesen()
        {
            // Mono's file dialog starts in the folder it was last left in: here one that is gone, as after a test that
            // deleted its folder.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue")
                .Invoke(null, new object[] { "FileDialog", "LastFolder", Path.Combine(Ordner, "weg") });
            // The queued name answers the file dialog that DoLeseDXF opens.
            Host.Dialoge.Dateinamen.Enqueue(Path.Combine(Daten, "filter.dxf"));
            Host.DoLeseDXF();
            // The paper-space polyline is not taken; the closed one is closed back to its first vertex.
            var polygon = Host.Config.Polygons.Single();
            Assert.Equal("Umring", polygon.Key);
            Assert.Equal(5, polygon.Value.Count);
            // The data is read only after the polygon is loaded, so the filter applies to this
            // read.
            Lies();
            // The fifth point (350200/5530000) lies outside the polygon.
            Assert.Equal(4, Host.Bestand.VermessungspunktePKN.Count);
        }

        [Fact]
        public void Transformationsparameter_AusPunktenInBeidenSystemen()
        {
            Lies();
            Host.Config.CheckedKoordinatensysteme = 1;
            Host.Config.AnderesSystem = GK;
            Host.DoRechneTransformationsparameter();
            Assert.True(Host.Transformieren);
            Assert.Contains("Transformationsparameter", Host.Dialoge.Gesehen);
            // Demo mode: the pass points are rounded to 2 m, so the parameters are near, not exact.
            ISimplePoint p = Host.TPara.Transformiere(new SimplePoint(350100.0, 5530100.0));
            // Each range is ±2 m around 2550223.41 / 5532156.73, matching the demo rounding of the
            // pass points.
            Assert.InRange(p.Rechts, 2550221.41, 2550225.41);
            Assert.InRange(p.Hoch, 5532154.73, 5532158.73);
        }

        [Fact]
        public void Grundriss_SchreibtDxfUndHtmlLog()
        {
            Lies();
            Host.Config.ACAD2007 = true;
            Host.Config.KartenMaßstab = "500";
            Host.DoSchreibeRaus();
            // The name joins the output base, the scale 500 as M500, the standard system and the
            // ACAD2007 option.
            string dxf = Path.Combine(Ordner, "aus", "plan_M500_ETRS89_UTM32_ACAD2007.dxf");
            Assert.Contains("Geschriebene Zeichnungen (1)", File.ReadAllText(dxf + ".LOG.html"));
            Assert.Contains("11_AX_Flurstueck", File.ReadAllText(dxf + ".LOG.html"));
            string[] texte = Texte(dxf);
            Assert.Contains("323505530000005", texte);
            Assert.Contains("10", texte);
            Assert.Contains("DXF-Ausgabe: Beendet", Host.Meldungen);
        }

        [Fact]
        public void AlleSignaturen_SchreibtKatalogMitEinemBlockJeSignatur()
        {
            string datei = Path.Combine(Ordner, "signaturen.dxf");
            Host.Dialoge.Dateinamen.Enqueue(datei);
            Host.Factory.MakeAlleSignaturenErzeuger(Host, Host.Config, Host.Bestand).DoIt();
            string[] texte = Texte(datei);
            // The model space holds one text per signature, so the count of texts equals the count
            // of signatures.
            Assert.Equal(new ALKIS_SignaturDefinitionen().AlleSignaturen.Count(), texte.Length);
            Assert.Contains("3300", texte);
            // In DXF, group code 8 gives the layer ("0") and group code 2 gives the block name
            // ("3300"), so this checks the block itself and not only its label.
            Assert.Contains("\r\nBLOCK\r\n  8\r\n0\r\n  2\r\n3300\r\n", File.ReadAllText(datei));
        }

        [Fact]
        public void Punktlisten_NrwTextdateiHatDieSpaltenDesCsvProgramms()
        {
            Lies();
            Host.Config.PunktDateitypen = new System.Collections.Generic.List<string> { "nrwtxt", "nrwcsv", "GSI16" };
            Host.DoSchreibeRaus();
            // The first line only, split on CRLF.
            string zeile = Text("nrwtxt.plan.txt").Split(new[] { "\r\n" }, StringSplitOptions.None)[0];
            // The delimiter positions that the CSV program's stream provider checks (1-based).
            foreach (int position in new[] { 16, 29, 41, 47, 52, 57, 62, 67, 70, 74, 79, 82 })
            {
                // The positions are 1-based, hence position - 1: the delimiter at 16 sits at index
                // 15.
                Assert.Equal(';', zeile[position - 1]);
            }
            // The easting carries the zone: 32 followed by 350000,000, with a comma as decimal
            // sign.
            Assert.StartsWith("323505530000001;32350000,000;5530000,000;11003;1100;2000;", zeile);
            // As the CSV program reads it (each line padded to 105): the second system does not land in BZA's columns.
            ALKIS_Punkt punkt = new ALKIS_Punkt(zeile.PadRight(105));
            Assert.Equal(350000.0, punkt.Rechts, 3);
            Assert.Equal("    ", punkt.BZA);
            Assert.Equal("", punkt.ZugeordneterPunkt);
            Assert.StartsWith("323505530000001;32350000,000;5530000,000;11003;1100;2000;1000;1010;;;;;;", Text("nrwcsv.plan.csv"));
            // In the GSI16 words, 81..00 holds the easting and 82..00 the northing in thousandths:
            // 350000000 stands for 350000.000.
            Assert.StartsWith("*110001+0323505530000001 81..00+0000000350000000 82..00+0000005530000000 ", Text("GSI16.plan.gsi"));
        }

        /// <summary>The options of /anderessystem: the outputs in the GK system.</summary>
        void AnderesSystem()
        {
            Host.Config.KoordinatenTransformation = true;
            Host.Config.CheckedKoordinatensysteme = 1;
            Host.Config.AufAnderesSystem = true;
            Host.Config.AnderesSystem = GK;
        }

        [Fact]
        public void Punktliste_AnderesSystem_ZweitsystemWieImBestand()
        {
            Lies();
            AnderesSystem();
            Host.Config.PunktDateitypen = new System.Collections.Generic.List<string> { "Einfach" };
            Host.DoSchreibeRaus();
            string zeile = Text("Einfach.plan.txt").Split(new[] { "\r\n" }, StringSplitOptions.None)[0];
            // The point list shows the second-system easting 2550123.400 from the data instead of
            // the UTM one.
            Assert.StartsWith("323505530000001 25501", zeile);
            Assert.EndsWith(" 2550123.400 5532056.700", zeile);
        }

        [Fact]
        public void Hausnummern_AnderesSystem_OhneVorherigeAusgabe()
        {
            // A house-number label for the address at 350061.300/5530070.700 (UTM).
            string datei = Path.Combine(Ordner, "bestand.xml");
            string bestand = File.ReadAllText(datei);
            // Adding 9, the length of "</AP_PTO>", puts ende just past the first label's closing
            // tag.
            int anfang = bestand.IndexOf("<AP_PTO gml:id=\"DENW43AL0000PTO1\">"), ende = bestand.IndexOf("</AP_PTO>", anfang) + 9;
            // The copy gets its own id, links to LMH1 instead of FLS1 and moves to the address
            // position given above.
            string pto = bestand.Substring(anfang, ende - anfang).Replace("PTO1", "PTO2").Replace("FLS1", "LMH1").Replace("350051.300 5530050.700", "350061.300 5530070.700");
            File.WriteAllText(datei, bestand.Insert(ende, pto));
            Lies();
            AnderesSystem();
            // Only the house numbers: no drawing or point list transforms the points before.
            Host.Config.ACAD2007 = false;
            Host.Config.EigentümerDateitypen = new System.Collections.Generic.List<string> { "Hausnummern" };
            Host.DoSchreibeRaus();
            // The GK easting prefix 25501 shows that the house numbers were transformed even
            // though no earlier output moved the points.
            Assert.Contains("Musterweg;7;;25501", Text("Hausnummern.plan.txt"));
        }

        [Fact]
        public void Eigentümerverzeichnisse_TextTabelleHausnummern()
        {
            Lies();
            Host.Config.EigentümerDateitypen = new System.Collections.Generic.List<string> { "Text", "Tabelle", "Hausnummern", "Html" };
            Host.DoSchreibeRaus();
            // Demo mode: owners and sheet numbers are fantasy values; the parcels and their locations stay.
            Assert.Contains("054430-001-00020/_______  Gemarkung   (054430), Flur 1, Flurstück 20\r\n", Text("Flurstücksliste_Text.plan.txt"));
            Assert.Contains("  Lage: Musterweg 7", Text("Flurstücksliste_Text.plan.txt"));
            // RemoveEmptyEntries drops the empty string after the last CRLF, so it does not count
            // as a line.
            string[] tabelle = Text("Flurstücksliste_Tabelle.plan.csv").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(3, tabelle.Length);
            Assert.Contains(";1;10;10000,00;Musterweg 7;", tabelle[1]);
            Assert.Contains("Musterweg;7;", Text("Hausnummern.plan.txt"));
            // The anchor id strips the dashes and slash of the parcel key printed in the text
            // list.
            Assert.Contains("<a id=\"05443000100020______\">", Text("Flurstücksliste_Html.plan.html"));
        }

        [Fact]
        public void Eigentümerverzeichnis_NamensnummerBenenntEineAnschrift()
        {
            // An entry whose benennt links an address, not a person: the parcel is listed without that owner.
            string datei = Path.Combine(Ordner, "bestand.xml");
            // The owner entry now points at the address object ANS1 instead of the person PER1.
            File.WriteAllText(datei, File.ReadAllText(datei).Replace("<benennt xlink:href=\"urn:adv:oid:DENW43AL0000PER1\"/>", "<benennt xlink:href=\"urn:adv:oid:DENW43AL0000ANS1\"/>"));
            Lies();
            Host.Config.EigentümerDateitypen = new System.Collections.Generic.List<string> { "Text" };
            Host.DoSchreibeRaus();
            Assert.Contains("Flurstück 20", Text("Flurstücksliste_Text.plan.txt"));
        }

        [Fact]
        public void About_ZeigtLizenzdialogUndLässtDenDemoModus()
        {
            Host.DoShowAboutGCRALKISBasisTool();
            // The about dialog's title is "Über " followed by the application name.
            Assert.Contains("Über " + PelroTro.FenteNor.GCRNASApplication.GCRNAS_AppName, Host.Dialoge.Gesehen);
            Assert.Equal("DEMO", PelroTro.FenteNor.GCRNASApplication.Lizenznehmer);
            Assert.True(NortaZa.VariaDu);
            Assert.False(Host.Geschlossen);
        }

        [Fact]
        public void About_AbbruchSchließtDieShell()
        {
            // Cancel on the about dialog is expected to close the shell instead of returning to
            // it.
            Host.Dialoge.Antwort = DialogResult.Cancel;
            Host.DoShowAboutGCRALKISBasisTool();
            Assert.True(Host.Geschlossen);
        }

        [Fact]
        public void LogFile_SchreibtKopfUndMeldungen_LeeresLogWirdGelöscht()
        {
            string datei = Path.Combine(Ordner, "host.log");
            Host.ShowMessageBox("Titel", "Eine Meldung");
            Host.SchreibeLog(datei);
            string log = File.ReadAllText(datei);
            Assert.StartsWith("Start der Logdatei am:", log);
            Assert.Contains("Titel: Eine Meldung", log);
            Assert.Contains("Schließen der Logdatei am:", log);

            ILogFile leer = Host.Factory.MakeLogFile();
            leer.DateiName = Path.Combine(Ordner, "leer.log");
            // A log with no messages is removed when it is closed, so no file remains.
            leer.SchließeLog();
            Assert.False(File.Exists(Path.Combine(Ordner, "leer.log")));
        }

        [Fact]
        public void DXF_Ausgabe_Beendet_SchließtSichNachDerZeit()
        {
            Host.Dialoge.Wartezeit = 60000;
            Stopwatch uhr = Stopwatch.StartNew();
            Assert.Equal(DialogResult.OK, Host.ZeigeDXF_Ausgabe_Beendet());
            // Returning after 2.5 s to 20 s, well before the 60 s wait, shows that the dialog
            // closes on its own timer.
            Assert.InRange(uhr.ElapsedMilliseconds, 2500, 20000);
        }

        [Fact]
        public void Transformiere_IstWiederholbarUndVerschiebtAufNull()
        {
            Lies();
            Host.Config.KoordinatenTransformation = true;
            Host.Config.VerschiebenAufNull = true;
            IAX_Punkte punkt = Host.Bestand.VermessungspunktePKN.Values.First();
            // The location is taken after setting the first one and checked after each call below.
            punkt.SetzeErstenPunktort("ETRS89_UTM32");
            IAX_Punktort ort = punkt.AktuellerPunktort;
            DXF_Ausgabe.Transformiere(Host.Config, Host.Bestand, null);
            // A second call leaves the point at zero, so the shift is not applied again to already
            // shifted points.
            DXF_Ausgabe.Transformiere(Host.Config, Host.Bestand, null);
            Assert.Equal(0.0, ort.Rechts, 3);
            Assert.Equal(0.0, ort.Hoch, 3);
            Host.Config.VerschiebenAufNull = false;
            DXF_Ausgabe.Transformiere(Host.Config, Host.Bestand, null);
            // Turning the shift off brings back 350000, so the original coordinates were kept.
            Assert.Equal(350000.0, ort.Rechts, 3);
            // The UTM scale comes from the mean easting of the drawn points (about 350.1 km), not of the GK points:
            // 350043.4, in demo mode rounded to 2 m.
            Host.Config.MaßstabHerausrechnen = true;
            DXF_Ausgabe.Transformiere(Host.Config, Host.Bestand, null);
            Assert.Equal(350044.0, ort.Rechts, 3);
        }

        [Fact]
        public void Demo_RundetDxfAberNichtDiePunktliste()
        {
            Lies();
            Host.Config.ACAD2007 = true;
            Host.Config.PunktDateitypen = new System.Collections.Generic.List<string> { "Einfach" };
            NortaZa.XanaDu = true;
            Host.DoSchreibeRaus();
            Assert.True(NortaZa.XanaDu);
            // The label at 350051.300/5530050.700 is drawn at multiples of 2 m in demo mode ...
            string[] dxf = File.ReadAllLines(Path.Combine(Ordner, "aus", "plan_M250_ETRS89_UTM32_ACAD2007.dxf"));
            // The last line holding the label's layer; the next four lines are group 10 (x) and
            // group 20 (y) with their values.
            int text = Array.LastIndexOf(dxf, "02_AP_PTO");
            // 350051.3 becomes 350052.0 and 5530050.7 becomes 5530050.0, both multiples of 2.
            Assert.Equal(new[] { " 10", "350052.0", " 20", "5530050.0" }, dxf.Skip(text + 1).Take(4).ToArray());
            // ... while the point list keeps the coordinates, here those of the second system.
            Assert.StartsWith("323505530000001 350000.000 5530000.000 2550123.400 5532056.700", Text("Einfach.plan.txt"));
        }

        [Fact]
        public void Strukturiert_NurMitGisExtension()
        {
            Lies();
            Host.Config.EigentümerDateitypen = new System.Collections.Generic.List<string> { "Struct" };
            // The GIS extension flag is static, so this test sets it false itself and does not
            // depend on earlier tests.
            PelroTro.FenteNor.GCRNASApplication.GISExtension = false;
            Host.DoSchreibeRaus();
            Assert.False(File.Exists(Path.Combine(Ordner, "aus", "plan.Flurstücksliste_Struct.struct")));
            // The licence check of the about form sets the GIS extension in demo mode.
            Host.DoShowAboutGCRALKISBasisTool();
            Host.DoSchreibeRaus();
            Assert.Contains("[Eigentuemer]", Text("plan.Flurstücksliste_Struct.struct"));
        }

        static string[] Texte(string dxf)
        {
            // The DXF is read as Windows-1252, the code page the written drawings are expected to
            // use.
            using (StreamReader reader = new StreamReader(dxf, System.Text.Encoding.GetEncoding(1252)))
            {
                Ifm_ac_Zeichnung zeichnung = new fm_ac_Zeichnung(new DXFReader(reader));
                // Only texts in model space are returned; texts inside block definitions are not
                // counted.
                return zeichnung.ModelSpace.Elemente.OfType<Ifm_ac_Text>().Select(t => t.Text).ToArray();
            }
        }
    }
}
