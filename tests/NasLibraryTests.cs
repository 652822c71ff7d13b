/*
 * Tests that read the small NAS sample files the way the application reads them and check the
 * resulting Bestand. They cover continuation and update files, the read filter, written XML read
 * back in, survey-point orders, single objects and key lists. The helper Lies feeds every stream
 * into one Bestand over as many passes as the static read filter asks for, then runs
 * AbschlussAktion once. The read filter, the output mode and the state catalogue are statics
 * shared by all tests. Each test first resets the filter with FilterAus, and tests that change a
 * static restore it in a finally block.
 */
using System;
using System.IO;
using System.Text;
using PelroTro;
using PelroTro.FenteNor;
using PelroTro.VelbeTra;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The NAS library's jobs on the small files in data/nas, read the way LeseNAS reads them.
    /// The library keeps its read filter and reader state in statics, so these tests run one after
    /// the other in one collection.
    /// </summary>
    [Collection("NAS library")]
    public class NasLibraryTests
    {
        /// <summary>
        /// Goes three directories up from the test binaries' base directory, then into data/nas,
        /// where the sample files are kept.
        /// </summary>
        private static readonly string Daten =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "data", "nas");

        /// <summary>
        /// Like LeseNAS.LeseAlleNASDateien/DoLeseBestandsdatenEin: every stream the StreamProvider
        /// yields is read into one Bestand, in as many passes as the read filter asks for; then
        /// AbschlussAktion.
        /// </summary>
        private static IAX_Bestandsdatenauszug Lies(params string[] dateien)
        {
            // Created on the first stream, so all files and all passes fill the same object; if
            // the provider yields no stream it stays null.
            IAX_Bestandsdatenauszug bestand = null;
            // The filter is the library's static instance, so settings made by a test before
            // calling Lies apply here; SetFirstPath must come before the first pass.
            IBestandEinleseFilter filter = AX_Bestandsdatenauszug.GetReadFilter();
            filter.SetFirstPath();
            while (true)
            {
                // A fresh provider each pass, because the previous one was closed and its streams
                // disposed at the end of its pass.
                StreamProvider provider = new StreamProvider(dateien);
                provider.DoIt();
                foreach (StreamDescription beschreibung in provider)
                {
                    // Reads the stream as UTF-8 text, then skips the XML declaration, comments and
                    // whitespace so LeseBestand starts on the root element.
                    XmlReader reader = FMXmlReader.CreateReader(new StreamReader(beschreibung.Stream, Encoding.UTF8));
                    while (!reader.EOF && reader.NodeType != XmlNodeType.Element)
                        reader.Read();
                    if (bestand == null)
                        bestand = new AX_Bestandsdatenauszug();
                    // Set to false before every LeseBestand and set back to NortaZa.VariaDu after
                    // the last pass, as the application's read does.
                    NortaZa.XanaDu = false;
                    bestand.LeseBestand(reader, beschreibung.FileName);
                    beschreibung.Stream.Dispose();
                }
                provider.Close();
                // With an inactive filter the loop ends after one pass; otherwise SetNextPath
                // decides whether the same files are read again into the same Bestand.
                if (!filter.IsActive || !filter.SetNextPath())
                    break;
            }
            // Runs once, after every file of every pass has been read, so it sees the complete
            // Bestand including continuations.
            bestand.AbschlussAktion();
            NortaZa.XanaDu = NortaZa.VariaDu;
            return bestand;
        }

        /// <summary>
        /// The shell's start: the licence check of the about form. Without a licence the library reads in its demo mode.
        /// </summary>
        static NasLibraryTests()
        {
            // Runs the about form's load steps in their order, pre-binding then post-binding, once
            // before the first test of the class.
            PelroTro.FenteNor.ViewModels.AboutMelreRaViewModel lizenz = new PelroTro.FenteNor.ViewModels.AboutMelreRaViewModel();
            lizenz.DoOnLoadPreBinding();
            lizenz.DoOnLoadPostBinding();
        }

        /// <summary>
        /// Puts the shared filter back to reading everything: all selections reset, filter inactive
        /// and no bounding box.
        /// </summary>
        private static void FilterAus()
        {
            IBestandEinleseFilter filter = AX_Bestandsdatenauszug.GetReadFilter();
            filter.ResetAll();
            filter.IsActive = false;
            filter.BoundingBox = null;
        }

        /// <summary>
        /// The defaults are the coordinates stored in bestand.xml; the round-trip tests pass the
        /// rounded values they expect instead.
        /// </summary>
        private static void PrüfeBestand(IAX_Bestandsdatenauszug b, double rechts = 350010.123, double hoch = 5530010.456, double hochGebäudepunkt = 5530030.25)
        {
            Assert.Equal(2, b.Flurstuecke.Count);
            // getHat finds an object of any kind by its id; here it is cast to read the parcel's
            // attributes.
            IAX_Flurstueck flurstück = (IAX_Flurstueck)b.getHat("DENW43AL0000FLS1");
            Assert.Equal(10000m, flurstück.amtlicheFlaeche.Wert);
            Assert.Equal("05443000100010______", flurstück.flurstueckskennzeichen.Text);

            IAX_Punkte ap = b.Vermessungspunkte["DENW43AL0000AP01"];
            Assert.IsType<AX_Aufnahmepunkt>(ap);
            Assert.Equal("323505530000101", ap.PKN);
            // Assert.Single fails unless the point has exactly one Punktort and returns that one;
            // the coordinates are then compared to three decimal places.
            IAX_Punktort au = Assert.Single(ap.AllePunktorte.Values);
            Assert.Equal("DENW43AL0000POA1", au.id);
            Assert.Equal(rechts, au.RechtsFix, 3);
            Assert.Equal(hoch, au.HochFix, 3);

            IAX_Punkte gp = b.Vermessungspunkte["DENW43AL0000GEP1"];
            Assert.IsType<AX_BesondererGebaeudepunkt>(gp);
            Assert.Equal(hochGebäudepunkt, Assert.Single(gp.AllePunktorte.Values).HochFix, 3);

            // These counts also guard against objects being stored twice when a file is read again
            // or continued.
            Assert.Equal(1, b.Anschriften.Count);
            Assert.Equal(2, b.TatsächlicheNutzungen.Count);
            Assert.Equal(1, b.Gebaeude.Count);
        }

        [Fact]
        public void LeseBestand_XmlUndZip_MitAbschlussAktion()
        {
            FilterAus();
            // The zip must give the same Bestand as the plain XML file, so a zip passed to the
            // provider has to be read through its contents.
            PrüfeBestand(Lies(Path.Combine(Daten, "bestand.xml")));

            PrüfeBestand(Lies(Path.Combine(Daten, "bestand.zip")));
        }

        [Fact]
        public void WriteXml_LiestSichWieder()
        {
            FilterAus();
            // Names with & and < (a string attribute and a plain string) must be written escaped.
            string eingabe = Path.Combine(Path.GetTempPath(), "nas_namen_" + Guid.NewGuid().ToString("N") + ".xml");
            // The close-tag replacements run before the rename, so the farmland's new name ends up
            // inside the renamed AX_TagebauGrubeSteinbruch object, which keeps the id
            // DENW43AL0000LWS1 looked up below.
            File.WriteAllText(eingabe, File.ReadAllText(Path.Combine(Daten, "bestand.xml"))
                .Replace("</AX_Wohnbauflaeche>", "\t<name>Am Bach &amp; Feld</name>\n\t\t\t\t</AX_Wohnbauflaeche>")
                .Replace("</AX_Landwirtschaft>", "\t<name>Grube &lt;Nord&gt; &amp; Süd</name>\n\t\t\t\t</AX_Landwirtschaft>")
                .Replace("AX_Landwirtschaft", "AX_TagebauGrubeSteinbruch"), new UTF8Encoding(false));
            IAX_Bestandsdatenauszug b = Lies(eingabe);
            // The input can go at once, because the Bestand holds everything it read.
            File.Delete(eingabe);
            string datei = Path.Combine(Path.GetTempPath(), "nas_rundlauf_" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                // UTF8Encoding(false) writes no byte order mark, matching the input files.
                File.WriteAllText(datei, b.Write_XML(), new UTF8Encoding(false));
                // The time stamp is a valid xs:dateTime (no offset followed by Z).
                System.Xml.XmlConvert.ToDateTime(System.Text.RegularExpressions.Regex.Match(File.ReadAllText(datei), "timeStamp=\"([^\"]*)\"").Groups[1].Value, System.Xml.XmlDateTimeSerializationMode.RoundtripKind);
                IAX_Bestandsdatenauszug wieder = Lies(datei);
                // Demo mode: Write_XML writes the coordinates rounded to 2 m.
                PrüfeBestand(wieder, 350010, 5530010, 5530030);
                // The housing area's name is a string attribute read through Text; the pit's name
                // is a plain string.
                Assert.Equal("Am Bach & Feld", ((AX_Wohnbauflaeche)wieder.getHat("DENW43AL0000WBF1")).name.Text);
                Assert.Equal("Grube <Nord> & Süd", ((AX_TagebauGrubeSteinbruch)wieder.getHat("DENW43AL0000LWS1")).name);
                // The building's roof line is a gml:Arc through (350020, 5530080); its tip is
                // only there when the arc was written back.
                SimplePolygon spitze = new SimplePolygon();
                // A closed square from 350015 to 350025 east and 5530072 to 5530085 north; the
                // first point is repeated to close the ring.
                spitze.AddPoint(350015, 5530072, 0);
                spitze.AddPoint(350025, 5530072, 0);
                spitze.AddPoint(350025, 5530085, 0);
                spitze.AddPoint(350015, 5530085, 0);
                spitze.AddPoint(350015, 5530072, 0);
                ISimplePolygon[] schnitt = null;
                // The intersection parts are returned through schnitt and are not checked here.
                Assert.True(((AX_FM_BasisGeometrieobjekt)wieder.getHat("DENW43AL0000GEB1")).Overlaps(spitze, ref schnitt));
            }
            finally
            {
                File.Delete(datei);
            }
        }

        [Fact]
        public void Fortfuehrung_InsertReplaceDelete()
        {
            FilterAus();
            // The continuation file is passed after bestand.xml: it inserts FLS3, deletes FLS2 and
            // replaces the address, so the parcel count stays 2 and the house number becomes 30.
            IAX_Bestandsdatenauszug b = Lies(Path.Combine(Daten, "bestand.xml"), Path.Combine(Daten, "fortfuehrung.xml"));
            Assert.NotNull(b.getHat("DENW43AL0000FLS3"));
            Assert.Null(b.getHat("DENW43AL0000FLS2"));
            Assert.NotNull(b.getHat("DENW43AL0000FLS1"));
            Assert.Equal(2, b.Flurstuecke.Count);
            AX_Anschrift anschrift = (AX_Anschrift)b.getHat("DENW43AL0000ANS1");
            Assert.Equal("30", anschrift.hausnummer.Text);
            Assert.Equal(1, b.Anschriften.Count);
        }

        [Fact]
        public void Lesefilter_FensterPolygonUndGruppen()
        {
            IBestandEinleseFilter filter = AX_Bestandsdatenauszug.GetReadFilter();
            try
            {
                // Window around parcel 1 only, parcels and points: parcel 2, the land uses and
                // the address stay out; the points come in through their Punktorte.
                FilterAus();
                filter.IsActive = true;
                // A window plus WithPoints and group 1 only; every other group stays off after
                // FilterAus.
                filter.BoundingBox = new SimpleBoundingBox(349990, 120, 5529990, 120);
                filter.WithPoints = true;
                filter.Gruppe1_Flurstuecke = true;
                IAX_Bestandsdatenauszug b = Lies(Path.Combine(Daten, "bestand.xml"));
                Assert.NotNull(b.getHat("DENW43AL0000FLS1"));
                Assert.Null(b.getHat("DENW43AL0000FLS2"));
                Assert.Equal(0, b.TatsächlicheNutzungen.Count);
                Assert.Equal(0, b.Anschriften.Count);
                // The Punktort is found by its own id, and through it the survey point AP01 is
                // stored.
                Assert.NotNull(b.getHat("DENW43AL0000POA1"));
                Assert.True(b.Vermessungspunkte.ContainsKey("DENW43AL0000AP01"));

                // A triangle that only touches the land-use strip east of x = 350040, land uses
                // only: the farmland comes in, the housing area and the parcels do not.
                FilterAus();
                filter.IsActive = true;
                // The triangle's ring is closed by repeating its first point.
                SimplePolygon dreieck = new SimplePolygon();
                dreieck.AddPoint(350060, 5530010, 0);
                dreieck.AddPoint(350090, 5530010, 0);
                dreieck.AddPoint(350075, 5530090, 0);
                dreieck.AddPoint(350060, 5530010, 0);
                // The triangle's bounding box (350060 to 350090 east, 5530010 to 5530090 north)
                // serves as the window, and the triangle itself as the exact clip shape.
                filter.BoundingBox = dreieck.BoundingBox;
                filter.ClipPolygon = dreieck;
                filter.Gruppe4_TatsNutzungen = true;
                b = Lies(Path.Combine(Daten, "bestand.xml"));
                Assert.NotNull(b.getHat("DENW43AL0000LWS1"));
                Assert.Null(b.getHat("DENW43AL0000WBF1"));
                Assert.Equal(0, b.Flurstuecke.Count);
            }
            finally
            {
                // Resets the shared filter even when an assertion fails, so later tests read
                // without a window.
                FilterAus();
            }
        }

        [Fact]
        public void ZweimalGelesen_VorhandeneIdsWerdenNichtDoppeltEingefuegt()
        {
            FilterAus();
            IAX_Bestandsdatenauszug b = Lies(Path.Combine(Daten, "bestand.xml"));
            IAA_Objekt flurstück = b.getHat("DENW43AL0000FLS1");
            // Reads the same text again into the Bestand that already holds it.
            TestBestand.LeseNAShinzu(b, File.ReadAllText(Path.Combine(Daten, "bestand.xml")));
            NortaZa.XanaDu = NortaZa.VariaDu;
            // An insert of an id already stored keeps the stored object.
            Assert.Same(flurstück, b.getHat("DENW43AL0000FLS1"));
            // The unchanged counts show that the second read added no copies.
            PrüfeBestand(b);
        }

        [Fact]
        public void Update_AendertAttributUndEndetLoeschtObjekt()
        {
            FilterAus();
            // update.xml changes the address's house number to 32 and ends parcel FLS2, so one
            // parcel is left.
            IAX_Bestandsdatenauszug b = Lies(Path.Combine(Daten, "bestand.xml"), Path.Combine(Daten, "update.xml"));
            Assert.Equal("32", ((AX_Anschrift)b.getHat("DENW43AL0000ANS1")).hausnummer.Text);
            Assert.Null(b.getHat("DENW43AL0000FLS2"));
            Assert.Equal(1, b.Flurstuecke.Count);
        }

        [Fact]
        public void Lesefilter_FeatureCollectionAusserhalbDesFensters_WirdNichtGelesen()
        {
            IBestandEinleseFilter filter = AX_Bestandsdatenauszug.GetReadFilter();
            try
            {
                FilterAus();
                filter.IsActive = true;
                // A window well away from the sample data, with only group 1 selected.
                filter.BoundingBox = new SimpleBoundingBox(340000, 100, 5520000, 100);
                filter.Gruppe1_Flurstuecke = true;
                XmlReader reader = FMXmlReader.CreateReader(new StreamReader(Path.Combine(Daten, "bestand.xml"), Encoding.UTF8));
                while (!reader.EOF && reader.NodeType != XmlNodeType.Element)
                    reader.Read();
                AX_Bestandsdatenauszug b = new AX_Bestandsdatenauszug();
                NortaZa.XanaDu = false;
                // LeseBestand returns false for a file whose feature collection lies outside the
                // window, and nothing of it is stored.
                Assert.False(b.LeseBestand(reader, "bestand.xml"));
                NortaZa.XanaDu = NortaZa.VariaDu;
                Assert.Null(b.getHat("DENW43AL0000FLS1"));

                // The next read, prepared as LeseNAS does, with group 1 and no window: the old window is gone.
                filter.ResetAll();
                filter.IsActive = true;
                filter.Gruppe1_Flurstuecke = true;
                IAX_Bestandsdatenauszug zweiter = Lies(Path.Combine(Daten, "bestand.xml"));
                Assert.Equal(2, zweiter.Flurstuecke.Count);
                Assert.Equal(0, zweiter.TatsächlicheNutzungen.Count);
            }
            finally
            {
                FilterAus();
            }
        }

        [Fact]
        public void Lesefilter_DeleteWirdAuchOhneGruppe1Gelesen()
        {
            IBestandEinleseFilter filter = AX_Bestandsdatenauszug.GetReadFilter();
            // A temporary continuation file whose delete is retargeted from parcel FLS2 to the
            // farmland object LWS1.
            string datei = Path.Combine(Path.GetTempPath(), "nas_loeschung_" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                File.WriteAllText(datei, File.ReadAllText(Path.Combine(Daten, "fortfuehrung.xml"))
                    .Replace("typeName=\"AX_Flurstueck\"", "typeName=\"AX_Landwirtschaft\"").Replace("DENW43AL0000FLS220121031", "DEKQ04JK1312UJE354321805"));
                FilterAus();
                filter.IsActive = true;
                filter.Gruppe4_TatsNutzungen = true;
                // Only group 4 is selected, yet the delete in the second file still removes LWS1;
                // the housing area WBF1, which is not deleted, stays.
                IAX_Bestandsdatenauszug b = Lies(Path.Combine(Daten, "bestand.xml"), datei);
                Assert.Null(b.getHat("DENW43AL0000LWS1"));
                Assert.NotNull(b.getHat("DENW43AL0000WBF1"));
            }
            finally
            {
                FilterAus();
                File.Delete(datei);
            }
        }

        [Fact]
        public void OrdneMoeglicheNutzungsartenZu_FlaechenJeNutzung()
        {
            FilterAus();
            IAX_Bestandsdatenauszug b = Lies(Path.Combine(Daten, "bestand.xml"));
            // The flag stays false after reading, until OrdneMöglicheNutzungsartenZu has run.
            Assert.False(b.NutzungenSindZugeordnet);
            b.OrdneMöglicheNutzungsartenZu();
            Assert.True(b.NutzungenSindZugeordnet);
            AX_Flurstueck f1 = (AX_Flurstueck)b.getHat("DENW43AL0000FLS1");
            Assert.Equal(2, f1.möglicheNutzungsart.Count);
            // Parcel 1's 10000 square metres split into 4000 for the housing area and 6000 for the
            // farmland; each key is the land use's id followed by "_0".
            Assert.Equal(4000.0, f1.NutzungsartFlächen["DENW43AL0000WBF1_0"], 3);
            Assert.Equal(6000.0, f1.NutzungsartFlächen["DENW43AL0000LWS1_0"], 3);
            AX_Flurstueck f2 = (AX_Flurstueck)b.getHat("DENW43AL0000FLS2");
            // Parcel 2 gets no land use.
            Assert.Equal(0, f2.möglicheNutzungsart.Count);
        }
        /// <summary>
        /// One line of the point list: PKN, Rechts with zone, Hoch, Objektart, Vermarkung, GST,
        /// koordinatenstatus, herkunft, Lagestatus, INS, Stelle, Land, LZK, BZA.
        /// </summary>
        private static ALKIS_Punkt Punkt(string pkn, string rechts, string hoch, string objektart, string vermarkung, bool neu)
        {
            // Builds a fixed-width line: the PKN is padded right to 15, Rechts padded left to 12,
            // Hoch to 11, Objektart padded right to 5, then the fixed fields. A new point gets
            // "INS" and a changed one three spaces. For example, "32350030,000" fills its 12
            // columns exactly.
            string zeile = pkn.PadRight(15) + " " + rechts.PadLeft(12) + " " + hoch.PadLeft(11) + " " + objektart.PadRight(5)
                + " " + vermarkung + " 1000 1000 1010 UT " + (neu ? "INS" : "   ") + " 4430 05   0000";
            ALKIS_Punkt punkt = new ALKIS_Punkt(zeile);
            // Lagestatus is set after parsing, so the line's own Lagestatus column is overridden.
            punkt.Lagestatus = "ETRS89_UTM32";
            return punkt;
        }

        [Fact]
        public void Fortfuehrungsauftrag_NeuerUndGeaenderterPunkt_LiestSichAlsFortfuehrung()
        {
            FilterAus();
            IAX_Bestandsdatenauszug b = Lies(Path.Combine(Daten, "bestand.xml"));
            // AusgabeArt is static; its value is saved here and restored in the finally block.
            AA_ObjektAusgabeArt ausgabeArt = FM_AA_XmlBase.AusgabeArt;
            string datei = Path.Combine(Path.GetTempPath(), "nas_auftrag_" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Normal;
                AX_Fortführungsauftrag auftrag = new AX_Fortführungsauftrag();
                auftrag.ProgrammName = "Test";
                auftrag.Lizenznehmer = "Test";
                auftrag.GeoInfoDokVersion = b.GeoInfoDokVersion;
                auftrag.empfaenger.Direkt = true;
                auftrag.auftragsnummer = "A1";
                auftrag.Addcrs("ETRS89_UTM32", 3, true);

                // Keeps the returned point so its id can be compared with the one read back from
                // the order.
                IAX_Punkte neu = auftrag.AddiereNeuenPunkt(Punkt("323505530000102", "32350030,000", "5530040,000", "13001", "1200", true));

                // As CSVNAS_Model does it: the stored point takes the new values, then goes into the order.
                IAX_Punkte alt = b.VermessungspunktePKN["323505530000101"];
                alt.Abmarkung = "1100";
                // SetzeErstenPunktort must succeed before AktuellerPunktort is used to set the new
                // coordinates.
                Assert.True(alt.SetzeErstenPunktort("ETRS89_UTM32"));
                alt.AktuellerPunktort.SetzeRechtsHoch(350012.2, 5530010.5);
                auftrag.AddiereGeändertenPunkt(alt, Punkt("323505530000101", "32350012,200", "5530010,500", "13001", "1100", false));
                // One new and one changed point.
                Assert.Equal(2, auftrag.AnzahlderPunkte);

                File.WriteAllText(datei, auftrag.WriteXML(), new UTF8Encoding(false));
                // The written order is read after bestand.xml, as a continuation of it.
                IAX_Bestandsdatenauszug fortgeführt = Lies(Path.Combine(Daten, "bestand.xml"), datei);

                IAX_Punkte geändert = fortgeführt.VermessungspunktePKN["323505530000101"];
                // The changed point keeps its stored id, so the order updated the existing object
                // instead of adding a new one.
                Assert.Equal("DENW43AL0000AP01", geändert.id);
                Assert.Equal("1100", geändert.Abmarkung);
                // Demo mode: the order's coordinates are rounded to 2 m.
                Assert.Equal(350012.0, Assert.Single(geändert.AllePunktorte.Values).RechtsFix, 3);

                IAX_Punkte neuGelesen = fortgeführt.VermessungspunktePKN["323505530000102"];
                Assert.Equal(neu.id, neuGelesen.id);
                IAX_Punktort ort = Assert.Single(neuGelesen.AllePunktorte.Values);
                Assert.Equal(350030.0, ort.RechtsFix, 3);
                Assert.Equal(5530040.0, ort.HochFix, 3);
                // AP01 and GEP1 from the file plus the new point make three.
                Assert.Equal(3, fortgeführt.Vermessungspunkte.Count);
            }
            finally
            {
                FM_AA_XmlBase.AusgabeArt = ausgabeArt;
                File.Delete(datei);
            }
        }

        [Fact]
        public void Praesentationsobjekte_ErstesFlurstueckOhneLabelplatz_AnschriftMitLeererId()
        {
            FilterAus();
            string bestand = File.ReadAllText(Path.Combine(Daten, "bestand.xml"));
            // Only the first position element is cut out; the 11 added to ende is the length of
            // "</position>", so the cut includes the closing tag.
            int anfang = bestand.IndexOf("<position>"), ende = bestand.IndexOf("</position>") + 11;
            string eingabe = Path.Combine(Path.GetTempPath(), "nas_flur_" + Guid.NewGuid().ToString("N") + ".xml");
            // Parcel 1 (read first) has a multi-surface without surfaces, so no label can be placed in it; the
            // address has an empty id.
            File.WriteAllText(eingabe, (bestand.Substring(0, anfang) + "<position>\n<gml:MultiSurface gml:id=\"DENW43AL0000FLS1M\">\n</gml:MultiSurface>\n</position>" + bestand.Substring(ende))
                .Replace("gml:id=\"DENW43AL0000ANS1\"", "gml:id=\"\""), new UTF8Encoding(false));
            try
            {
                IAX_Bestandsdatenauszug b = Lies(eingabe);
                // The Flur label goes to the next parcel of the Flur where a label can be placed.
                AX_Flurstueck f2 = (AX_Flurstueck)b.getHat("DENW43AL0000FLS2");
                // Some label of the parcel's AP_PTOs must have the art "Flur".
                Assert.Contains(f2.AP_PTOs.Values, pto => pto.art == "Flur");
                // The address with an empty id is still stored, once.
                Assert.Equal(1, b.Anschriften.Count);
            }
            finally
            {
                File.Delete(eingabe);
            }
        }

        /// <summary>
        /// A reader on one object of a NAS file (or on a comment before it), inside a root that declares the prefixes.
        /// </summary>
        private static XmlReader Leser(string objekt)
        {
            // The default namespace is given the same URI as the adv prefix, so objects without a
            // prefix read as adv elements.
            XmlReader reader = FM_XmlBase.CreateReader("<Wurzel xmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\" xmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\""
                + " xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.w3.org/1999/xlink\">\n" + objekt + "\n</Wurzel>");
            // The first Read lands on the root element; the loop then skips whitespace and stops
            // on the comment or the object.
            reader.Read();
            while (reader.Read() && reader.NodeType == XmlNodeType.Whitespace)
            {
            }
            return reader;
        }

        private static string Geschrieben(FM_XmlBase objekt)
        {
            StringBuilder xml = new StringBuilder();
            objekt.Write_XML(xml, "");
            return xml.ToString();
        }

        [Fact]
        public void WriteXml_Einzelobjekte_LesenSichWieder()
        {
            // A state read registers itself in the catalogue that the owner lists use: here a catalogue of its own.
            IKatalogEinträge katalog = AX_Bundesland.KatalogEintrag;
            // The real catalogue is kept and put back in finally, so states read here do not land
            // in it.
            AX_Bundesland.KatalogEintrag = new KatalogEinträge();
            try
            {
                // A comment may stand before an object.
                AX_Bundesland land = new AX_Bundesland(Leser("<!-- Nordrhein-Westfalen -->\n<AX_Bundesland gml:id=\"DENW43AL0000BL05\">\n<schluessel>\n<AX_Bundesland_Schluessel>\n<land>05</land>\n</AX_Bundesland_Schluessel>\n</schluessel>\n</AX_Bundesland>"));
                // Writes the state read from the commented input and reads the written text back;
                // the key 05 must survive the round trip.
                Assert.Equal("05", new AX_Bundesland(Leser(Geschrieben(land))).schluessel.Land);
            }
            finally
            {
                AX_Bundesland.KatalogEintrag = katalog;
            }

            string bauwerk = Geschrieben(new AX_BauwerkImGewaesserbereich(Leser("<AX_BauwerkImGewaesserbereich gml:id=\"DENW43AL0000BWG1\">\n<bauwerksfunktion>2030</bauwerksfunktion>\n<zustand>4000</zustand>\n</AX_BauwerkImGewaesserbereich>")));
            // The zustand element must be written exactly once, with or without the adv prefix.
            Assert.Equal(1, System.Text.RegularExpressions.Regex.Matches(bauwerk, "<(adv:)?zustand>").Count);
            Assert.Equal("4000", new AX_BauwerkImGewaesserbereich(Leser(bauwerk)).zustand.Schlüssel);

            string schwere = Geschrieben(new AX_Schwere(Leser("<AX_Schwere gml:id=\"DENW43AL0000SWE1\">\n<schwerewert uom=\"urn:adv:uom:mGal\">981000.5</schwerewert>\n"
                + "<schwereanomalie>\n<AX_Schwereanomalie_Schwere>\n<art>3100</art>\n<wert uom=\"urn:adv:uom:mGal\">12.5</wert>\n</AX_Schwereanomalie_Schwere>\n</schwereanomalie>\n"
                + "<aufstellhoehe uom=\"urn:adv:uom:m\">1.25</aufstellhoehe>\n</AX_Schwere>")));
            AX_Schwere wieder = new AX_Schwere(Leser(schwere));
            Assert.Equal("3100", wieder.schwereanomalie.art.Schlüssel);
            Assert.Equal(12.5m, wieder.schwereanomalie.wert.Wert);
            // The height read as 1.25 comes back from the written XML with the text "1.250".
            Assert.Equal("1.250", wieder.aufstellhoehe.Text);
        }

        [Fact]
        public void Schluessellisten_BeschreibungenUndKurzbezeichnungen()
        {
            KS_EinrichtungInOeffentlichenBereichen bank = new KS_EinrichtungInOeffentlichenBereichen(Leser("<KS_EinrichtungInOeffentlichenBereichen gml:id=\"DENW43AL0000KSE1\">\n<art>1100</art>\n<material>3000</material>\n</KS_EinrichtungInOeffentlichenBereichen>"));
            // Key 3000 gets its description from the key list, and on writing the element carries
            // the asdkom prefix.
            Assert.Equal("Holz", bank.material.Beschreibung);
            Assert.Contains("<asdkom:material>3000</asdkom:material>", Geschrieben(bank));

            AX_Bahnverkehrsanlage bahnhof = new AX_Bahnverkehrsanlage(Leser("<AX_Bahnverkehrsanlage gml:id=\"DENW43AL0000BVA1\">\n<bahnhofskategorie>1010</bahnhofskategorie>\n<zustand>2100</zustand>\n</AX_Bahnverkehrsanlage>"));
            // The short names return the same attribute instances that the object holds, not
            // copies.
            Assert.Same(bahnhof.bahnhofskategorie, bahnhof.GetAttributByKurzbezeichnung("BFK"));
            Assert.Same(bahnhof.zustand, bahnhof.GetAttributByKurzbezeichnung("ZUS"));

            AX_HydrologischesMerkmal_Gewaesserachse merkmal = new AX_HydrologischesMerkmal_Gewaesserachse();
            merkmal.Schlüssel = "3000";
            // Setting Schlüssel changes the Beschreibung that is looked up.
            Assert.Equal("Trocken, versiegt", merkmal.Beschreibung);
            merkmal.Schlüssel = "2000";
            Assert.DoesNotContain("Fußweg", merkmal.Erläuterung);

            AX_Anteil anteil = new AX_Anteil();
            anteil.Zähler = 10m;
            anteil.Nenner = 30m;
            // ToString writes numerator and denominator as they are, without reducing: 10/30 stays
            // 10/30, not 1/3.
            Assert.Equal("10/30", anteil.ToString());
        }
    }
}
