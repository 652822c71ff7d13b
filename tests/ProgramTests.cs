/*
 * Drives the CSV-to-NAS program's jobs against one shared model. The static constructor points the
 * configuration at a temporary folder of its own, Arbeitsordner copies the test data into a fresh
 * folder per test, WähleImDialog answers the file dialog a job opens, and Nachrichten records the
 * string messages sent on the default MVVM Light messenger. Because Model() hands back one shared
 * instance (Job1 checks it with Assert.Same), settings such as NRW, MitBestand or the output names
 * carry over between tests, so tests set what they rely on, and the one test that turns NRW off
 * turns it back on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalaSoft.MvvmLight.Messaging;
using GCR_CSVNAS;
using Service;
using ViewModels;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The model, the NAS library's statics and the Windows Forms dialog are one per process: the
    /// program's tests run on their own, after the others.
    /// </summary>
    [CollectionDefinition("Program", DisableParallelization = true)]
    public class ProgramCollection
    {
    }

    /// <summary>
    /// The jobs of the CSV-to-NAS program, run through the view model and the model as the
    /// controller calls them (WPF itself does not run here).
    /// </summary>
    [Collection("Program")]
    public class ProgramTests
    {
        /// <summary>
        /// Full path of the configuration file the model is expected to save; Job4 and Job5 read it
        /// back to see what SerializeConfig and Close stored.
        /// </summary>
        static readonly string ConfigDatei;

        /// <summary>
        /// The model is one per process and keeps its configuration in the user's application
        /// data: here a folder of its own, set before the model is made.
        /// </summary>
        static ProgramTests()
        {
            // A GUID in the name gives each run a folder no earlier run has written to, so no old
            // configuration can be picked up.
            string home = Path.Combine(Path.GetTempPath(), "ProgramTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            // On Unix-like systems .NET takes the application-data folder from XDG_CONFIG_HOME, so
            // the model's configuration ends up inside home.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            ConfigDatei = Path.Combine(home, "PelroTro", "GCR CSV NAS", "ConfigNASPunktausgabe.xml");
        }

        static CSVNAS_Model Model()
        {
            // Every test reaches the same model through here; a new stream provider is passed on
            // each call.
            return CSVNAS_Model.getInstance(new CSVNAS_Model_StreamProvider());
        }

        /// <summary>
        /// A copy of tests/data/program (CSV point list, adjustment results, NAS inventory) in a
        /// new folder, for the files the jobs write beside it.
        /// </summary>
        static string Arbeitsordner()
        {
            // BaseDirectory is the build output folder; three levels up is taken to be the test
            // project's folder, where data/program lies.
            string daten = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "data", "program");
            string ordner = Path.Combine(Path.GetTempPath(), "ProgramTests-" + Guid.NewGuid().ToString("N"));
            // Copies recursively; the Substring drops the source folder and its separator, so
            // data/program/NAS/bestand.xml lands at ordner/NAS/bestand.xml.
            foreach (string datei in Directory.GetFiles(daten, "*", SearchOption.AllDirectories))
            {
                string ziel = Path.Combine(ordner, datei.Substring(daten.Length + 1));
                // File.Copy does not create folders, so each target subfolder is made first.
                Directory.CreateDirectory(Path.GetDirectoryName(ziel));
                File.Copy(datei, ziel);
            }
            return ordner;
        }

        /// <summary>
        /// Runs the action and, in the Windows Forms file dialog it opens, chooses the file as the Basistool host does.
        /// </summary>
        static void WähleImDialog(string datei, Action aktion)
        {
            // The file name is queued before the action starts so it is ready when the dialog
            // opens; Stop in finally ends the operator even when the action throws.
            BasistoolHost.DialogBediener bediener = new BasistoolHost.DialogBediener();
            bediener.Dateinamen.Enqueue(datei);
            try
            {
                aktion();
            }
            finally
            {
                bediener.Stop();
            }
        }

        /// <summary>
        /// The model with the point list taken over and the inventory read, as after "Lese
        /// CSV-Datei" and "Lese Bestandsdaten".
        /// </summary>
        static CSVNAS_Model ModelMitBestand(string ordner)
        {
            CSVNAS_Model model = Model();
            // The input file must be taken over first; reading the inventory then opens a file
            // dialog, answered with NAS/bestand.xml from the same copy.
            Assert.True(model.ÜbernehmeEingabeDatei(Path.Combine(ordner, "0263_123250.TXT")));
            WähleImDialog(Path.Combine(ordner, "NAS", "bestand.xml"), model.DoLeseBestandsdaten);
            return model;
        }

        /// <summary>
        /// Collects the string messages the view model or the model sends while the action runs.
        /// </summary>
        static List<string> Nachrichten(System.Action aktion)
        {
            // A fresh object as recipient lets Unregister remove just this subscription and leave
            // other string registrations in place.
            var empfänger = new object();
            var nachrichten = new List<string>();
            Messenger.Default.Register<string>(empfänger, nachrichten.Add);
            try
            {
                aktion();
            }
            finally
            {
                // Unregistering in finally matters because callers assert inside the action; a
                // failed assertion would otherwise leave the list subscribed for later tests.
                Messenger.Default.Unregister<string>(empfänger);
            }
            return nachrichten;
        }

        [Fact]
        public void Job1_Start_TakesSystemLicenseeAndInputFile()
        {
            string csv = Path.Combine(Arbeitsordner(), "0263_123250.TXT");
            // The arguments are the program id, the CSV path, the coordinate system and the
            // licensee; the tab inside the licensee comes out removed.
            CSVNAS_Model model = new MainService(new[] { "CSVNASERH", csv, "ETRS89_UTM33", "Max\tMustermann" }).GetModel();
            Assert.Same(Model(), model);
            Assert.Equal("ETRS89_UTM33", model.Config.StandardKoordinatenSystem);
            Assert.Equal("MaxMustermann", model.Lizenznehmer);
            Assert.Equal(csv, model.Config.Eingabedatei);
            // At start the input file is only stored: the OK and inventory buttons stay off,
            // unlike after ÜbernehmeEingabeDatei in Job2.
            Assert.False(model.Config.pbOKEnabled);
            Assert.False(model.Config.pbLeseBestandEnabled);
        }

        [Fact]
        public void Job2_ChooseCsv_DerivesNamesAndEnablesButtons_RefusesOtherLayout()
        {
            string ordner = Arbeitsordner();
            CSVNAS_Model model = Model();
            // NRW with office key 123 makes the application number from the key and the digits
            // after the underscore of 0263_123250.TXT: 05123-123250.
            model.Config.NRW = true;
            model.Config.Dienststellenschlüssel = "123";
            Assert.True(model.ÜbernehmeEingabeDatei(Path.Combine(ordner, "0263_123250.TXT")));
            Assert.Equal(Path.Combine(ordner, "0263_123250.TXT"), model.Config.Eingabedatei);
            // The output names are the input's base name plus _N.xml for the order and _A.xml for
            // the unchanged points, without a folder.
            Assert.Equal("0263_123250_N.xml", model.Config.Ausgabedatei);
            Assert.Equal("0263_123250_A.xml", model.Config.DateiNameUnverändertePunkte);
            Assert.Equal("05123-123250", model.Config.antragsnummer);
            Assert.Equal("Erhebungsstelle", model.Config.profilkennung);
            Assert.True(model.Config.pbOKEnabled);
            Assert.True(model.Config.pbLeseBestandEnabled);

            // A file of another layout is refused: exactly one ShowMessageBox message goes out,
            // and its title and text land in the model's static fields.
            List<string> nachrichten = Nachrichten(() => Assert.False(model.ÜbernehmeEingabeDatei(Path.Combine(ordner, "0263_999999.TXT"))));
            Assert.Equal(new[] { SYBEVAN_CsvNachNasErhMessages.ShowMessageBox }, nachrichten);
            Assert.Equal("Prüfen der Eingabedatei", CSVNAS_Model.MessageTitel);
            Assert.Contains("ist keine geeignete Datei", CSVNAS_Model.MessageMeldung);
        }

        [Fact]
        public void Job3_ReadInventory_ListsItsCoordinateSystems()
        {
            CSVNAS_Model model = ModelMitBestand(Arbeitsordner());
            Assert.True(model.MitBestand);
            // Two coordinate systems come from the inventory, and the first one listed becomes the
            // standard system.
            Assert.Equal(new[] { "ETRS89_UTM32", "DE_DHDN_3GK2_NW177" }, model.Config.Lagestaten);
            Assert.Equal("ETRS89_UTM32", model.Config.StandardKoordinatenSystem);
        }

        [Fact]
        public void Job4_StartOutput_WritesOrderUnchangedPointsConfigAndAnlage8()
        {
            string ordner = Arbeitsordner();
            CSVNAS_Model model = ModelMitBestand(ordner);
            // Set here rather than relying on what earlier tests left on the shared model.
            model.Config.NRW = true;
            // DoStart: the two save dialogs return these names in the folder of the CSV file.
            model.Config.Ausgabedatei = Path.Combine(ordner, model.Config.Ausgabedatei);
            model.Config.DateiNameUnverändertePunkte = Path.Combine(ordner, model.Config.DateiNameUnverändertePunkte);
            // Reset so the count checked below reflects only this run on the shared model.
            model.AnzahlUnveränderterPunkte = 0;
            // Two points go into the order: the changed inventory point and the new one.
            Assert.Equal(2, model.ProduceXml());
            model.AusgabeAltbestand();
            model.SerializeConfig();
            try
            {
                // The exception filter lets through only the missing WPF assembly; any other
                // FileNotFoundException still fails the test.
                model.GebeAnlageD_Aus();
            }
            catch (FileNotFoundException e) when (e.Message.Contains("PresentationFramework"))
            {
                // The WPF question "Anzeigen" after the PDF is written does not run here.
            }

            string auftrag = File.ReadAllText(Path.Combine(ordner, "0263_123250_N.xml"));
            Assert.Contains("<GB_Fortfuehrungsauftrag", auftrag);
            Assert.Contains("</GB_Fortfuehrungsauftrag>", auftrag);
            // The text from <wfsext:Replace up to <wfs:Insert> is the replace block, so 129 must
            // be replaced there, while 200 must appear after <wfs:Insert> as an insert.
            Assert.Contains("323885832500129", auftrag.Substring(auftrag.IndexOf("<wfsext:Replace"), auftrag.IndexOf("<wfs:Insert>") - auftrag.IndexOf("<wfsext:Replace")));
            Assert.Contains("323885832500200", auftrag.Substring(auftrag.IndexOf("<wfs:Insert>")));
            // Point 130 stays out of the order and goes to the _A file instead, which raises
            // AnzahlUnveränderterPunkte from 0 to 1.
            Assert.DoesNotContain("323885832500130", auftrag);
            string unverändert = File.ReadAllText(Path.Combine(ordner, "0263_123250_A.xml"));
            Assert.Contains("323885832500130", unverändert);
            Assert.Equal(1, model.AnzahlUnveränderterPunkte);
            Assert.Contains("<NRW>true</NRW>", File.ReadAllText(ConfigDatei));
            // The new point lies 5 cm from its adjusted position: sections D and I.
            byte[] pdf = File.ReadAllBytes(Path.Combine(ordner, "123250.Anlage8_D_I.PDF"));
            // A PDF file begins with the ASCII bytes %PDF.
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(pdf, 0, 4));
        }

        [Fact]
        public void Job5_Cancel_SavesTheConfiguration()
        {
            CSVNAS_Model model = Model();
            // A value no other test sets, so finding it in the saved file shows that Close wrote
            // the current configuration.
            model.Config.auftragsnummer = "Abbruch-5";
            model.Close();
            // The saved file is read back with XmlSerializer for the same configuration type.
            var gespeichert = (GCR60.ConfigNASPunktausgabe)new System.Xml.Serialization.XmlSerializer(typeof(GCR60.ConfigNASPunktausgabe)).Deserialize(new StringReader(File.ReadAllText(ConfigDatei)));
            Assert.Equal("Abbruch-5", gespeichert.auftragsnummer);
        }

        [Fact]
        public void Job6_InfoAndBack_SendTheControllersMessages()
        {
            var vm = new Ausgabe_ViewModel(new CsvNachNasErh_ViewLabelData());
            StatusMessage status = null;
            // status keeps the last StatusMessage received; after both buttons it must carry the
            // Info id.
            Messenger.Default.Register<StatusMessage>(this, m => status = m);
            List<string> nachrichten;
            try
            {
                // Both buttons run inside one Nachrichten call, so the list also shows their
                // order: Info first, then back.
                nachrichten = Nachrichten(() => { vm.InfoButton(); vm.ZurückButton(); });
            }
            finally
            {
                Messenger.Default.Unregister<StatusMessage>(this);
            }
            // The controller compares with GCR_CsvNachNasErhMessages, the alias of this class, so
            // the ids match (they are new GUIDs every start).
            Assert.Equal(new[] { SYBEVAN_CsvNachNasErhMessages.InfoButton, SYBEVAN_CsvNachNasErhMessages.ZurückButton }, nachrichten);
            Assert.Equal(SYBEVAN_CsvNachNasErhMessages.InfoButton, status.Status);
            // Distinct ids keep the two buttons apart for the controller.
            Assert.NotEqual(SYBEVAN_CsvNachNasErhMessages.InfoButton, SYBEVAN_CsvNachNasErhMessages.ZurückButton);
        }

        [Fact]
        public void Job7_Labels_GermanAndEnglish()
        {
            var labels = new CsvNachNasErh_ViewLabelData();
            var vm = new Ausgabe_ViewModel(labels);
            Assert.Equal("NAS Ausgabe starten", labels.NasAusgabeLabel);
            var geändert = new List<string>();
            // Subscribed after the German labels are in place, so only the switches that follow
            // are recorded.
            labels.PropertyChanged += (s, e) => geändert.Add(e.PropertyName);

            // The view model sends the message; the labels change when Initialize runs, which the
            // test calls itself.
            Assert.Equal(new[] { SYBEVAN_CsvNachNasErhMessages.TranslateToEnglish }, Nachrichten(vm.TranslateToEnglish));
            labels.Initialize("EN");
            Assert.Equal("Start NAS Output", labels.NasAusgabeLabel);
            Assert.Equal("Back", labels.ZurückLabel);
            Assert.Contains("NasAusgabeLabel", geändert);
            // English keeps the German selection lists.
            Assert.Equal("Fortführen mit Sperre", labels.ListeDerVerarbeitungsArten[0].Art);

            // The same round trip back to German restores the German label text.
            Assert.Equal(new[] { SYBEVAN_CsvNachNasErhMessages.TranslateToGerman }, Nachrichten(vm.TranslateToGerman));
            labels.Initialize("DE");
            Assert.Equal("Zurück", labels.ZurückLabel);
        }

        [Fact]
        public void Job8_ModelMessageBox_ReachesTheControllerAndTheStatusLine()
        {
            CSVNAS_Model model = Model();
            // ShowMessageBox stores title and text in the static fields, sends one message and
            // puts "Titel: Meldung" with CR LF at the start of the status line.
            List<string> nachrichten = Nachrichten(() => model.ShowMessageBox("Titel", "Meldung"));
            Assert.Equal(new[] { SYBEVAN_CsvNachNasErhMessages.ShowMessageBox }, nachrichten);
            Assert.Equal("Titel", CSVNAS_Model.MessageTitel);
            Assert.Equal("Meldung", CSVNAS_Model.MessageMeldung);
            Assert.StartsWith("Titel: Meldung\r\n", model.Config.StatusZeile);
        }

        [Fact]
        public void Output_WithoutExportablePoints_WritesNoFileAndSaysSo()
        {
            string ordner = Arbeitsordner();
            CSVNAS_Model model = Model();
            // Only a point without object type: it goes into the report, not into the order.
            Assert.True(model.ÜbernehmeEingabeDatei(Path.Combine(ordner, "0263_777777.TXT")));
            model.Config.Ausgabedatei = Path.Combine(ordner, "leer.xml");
            // Starting at -1 makes the check for 0 show that the returned count was really
            // assigned.
            int anzahl = -1;
            List<string> nachrichten = Nachrichten(() => anzahl = model.ProduceXml());
            Assert.Equal(0, anzahl);
            Assert.Equal(new[] { SYBEVAN_CsvNachNasErhMessages.ShowMessageBox }, nachrichten);
            Assert.Contains("NICHT erfolgreich", CSVNAS_Model.MessageMeldung);
            // With nothing to export, the message says so and no order file is created at all.
            Assert.False(File.Exists(model.Config.Ausgabedatei));
        }

        [Fact]
        public void Output_WithoutInventory_InsertsEveryPoint()
        {
            string ordner = Arbeitsordner();
            CSVNAS_Model model = Model();
            // A point of an office that no inventory has named.
            Assert.True(model.ÜbernehmeEingabeDatei(Path.Combine(ordner, "0263_888888.TXT")));
            // Turned off because the shared model may still hold the inventory an earlier test
            // read; without inventory every point goes to the insert block.
            model.MitBestand = false;
            model.Config.Ausgabedatei = Path.Combine(ordner, "neu.xml");
            Assert.Equal(1, model.ProduceXml());
            string auftrag = File.ReadAllText(model.Config.Ausgabedatei);
            // Only the text after <wfs:Insert> is searched, so 400 must be inserted as a new
            // point.
            Assert.Contains("323885832500400", auftrag.Substring(auftrag.IndexOf("<wfs:Insert>")));
        }

        [Fact]
        public void OutputNames_OutsideNrw_FollowTheInventorysApplicationNumber()
        {
            string ordner = Arbeitsordner();
            CSVNAS_Model model = Model();
            // Outside NRW the names come from the inventory: FF_ for the order and BA_ for the
            // unchanged points, each with 120065-T1, in the CSV's folder.
            model.Config.NRW = false;
            try
            {
                ModelMitBestand(ordner);
                Assert.Equal(ordner + "\\FF_120065-T1.xml", model.Config.Ausgabedatei);
                Assert.Equal(ordner + "\\BA_120065-T1.xml", model.Config.DateiNameUnverändertePunkte);
            }
            finally
            {
                // Restored in finally, so even a failed assertion leaves the shared model in NRW
                // mode.
                model.Config.NRW = true;
            }
        }

        [Fact]
        public void ChangedPoint_BlankStatusMovesTheInventoryPoint_OtherStatusKeepsIt()
        {
            var config = new GCR60.ConfigNASPunktausgabe();
            config.StandardKoordinatenSystem = "ETRS89_UTM32";
            // A CSV line in which {0} is a four-character status field; padding gives every
            // variant the same length of 105 characters.
            string zeile = "323885832500129;32388189,925;5832616.613;11003;1000;2200;{0};1020;89;   ;0065;12;1 1000".PadRight(105);

            // Rechts is the value the model compares (rounded to 2 m in the demo mode), RechtsFix
            // the stored one.
            PelroTro.FenteNor.AX_PunktortTA ort = PunktortTA();
            // The inventory's compared east value, taken before any measurement is applied.
            double alt = ort.Rechts;
            PelroTro.FenteNor.ALKIS_Punkt gemessen = CSVNAS_Model.ErzeugeAlkisPunktAusString(string.Format(zeile, "    "), config);
            // With a blank status the measured 32388189,925 counts as changed and overwrites
            // RechtsFix with 388189.925, the leading 32 dropped and the comma read as decimal
            // point; the measured point takes the old compared value into _Rechts_A.
            Assert.True(CSVNAS_Model.IstPunktortKoordinateGeändert(ort, gemessen));
            Assert.Equal(388189.925, ort.RechtsFix, 3);
            Assert.Equal(alt, gemessen._Rechts_A);

            // A fresh object, since the first case changed RechtsFix on the previous one.
            ort = PunktortTA();
            PelroTro.FenteNor.ALKIS_Punkt soll = CSVNAS_Model.ErzeugeAlkisPunktAusString(string.Format(zeile, "1000"), config);
            // With status 1000 the point counts as unchanged: RechtsFix keeps the inventory's
            // 388189.974 and the CSV point takes over the inventory's compared Rechts.
            Assert.False(CSVNAS_Model.IstPunktortKoordinateGeändert(ort, soll));
            Assert.Equal(388189.974, ort.RechtsFix, 3);
            Assert.Equal(ort.Rechts, soll.Rechts);
        }

        [Fact]
        public void GnssResult_ShortLine_KeepsItsAccuracy()
        {
            // The accuracy starts in column 82 and the line ends after it.
            AusgleichPunkt punkt = new AusgleichPunkt("G     23885832500129  388189.930 5832616.620".PadRight(67) + " 3".PadRight(14) + "0.012");
            Assert.Equal(0.012, punkt.Standardabweichung, 3);
            Assert.Equal(6, punkt.NumObservations);
        }

        static PelroTro.FenteNor.AX_PunktortTA PunktortTA()
        {
            // Reads the inventory from the source data folder, not from a working copy.
            string xml = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "data", "program", "NAS", "bestand.xml"));
            // IndexOf finds the first AX_PunktortTA element, so only that one is taken.
            int anfang = xml.IndexOf("<AX_PunktortTA");
            // "</AX_PunktortTA>" has 16 characters, so the cut ends right after the closing tag;
            // cut out of its document, the element loses its ancestors' namespace declarations,
            // which are written onto its start tag so the gml, xlink and gmd prefixes resolve.
            string ort = xml.Substring(anfang, xml.IndexOf("</AX_PunktortTA>") + 16 - anfang)
                .Replace("<AX_PunktortTA ", "<AX_PunktortTA xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" xmlns:gmd=\"http://www.isotc211.org/2005/gmd\" ");
            return new PelroTro.FenteNor.AX_PunktortTA(PelroTro.FM_XmlBase.CreateReader(ort));
        }
    }
}
