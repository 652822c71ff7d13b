/*
 * Drives the about and licence dialog: it finds and loads the licence XML, decides the licence
 * level, switches the entry fields and buttons, saves edited licence data and asks a web page for
 * newer versions. The view calls DoOnLoadPreBinding first, which fixes cFile, moves an older file
 * over from the shared application data folder and fills LD, either from the file or with an empty
 * object. DoOnLoadPostBinding then runs TestLizenz against LD. That check writes its result into
 * GCRNASApplication's statics and PelroTro.VelbeTra.NortaZa.VariaDu, and CheckForUpdates later
 * reads LD and OkDemoLabel, so it depends on that check having run. OKClicked writes LD back to
 * cFile.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

using System.Net;

using GalaSoft.MvvmLight;

namespace PelroTro.FenteNor.ViewModels
{
    /// <summary>
    /// Properties with a backing field go through ObservableObject.Set, which stores the value and
    /// raises PropertyChanged only when it differs. The auto-properties never notify, so the view
    /// sees only the value they hold when it reads them.
    /// </summary>
    public sealed class AboutMelreRaViewModel : ObservableObject
    {
        // Gui-Variablen
        private string _ÜberschriftLabel;
        private string _VersionNrLabel;
        private string _CopyrightLabel;
        private string _RegistriertFürLabel;
        private string _BeginnDerLizenzperiodeLabel;
        private string _EndeDerUpdateperiodeLabel;
        private string _EndeDerUpdateperiode;
        private string _LizenzSchlüsselLabel;
        private string _NeueingabeLizenzLabel;
        private string _UpdateLabel;
        private string _OkDemoLabel;
        private string _AbbruchLabel;
        private string _DXFCopyrightLabel;
        private bool _RegistriertFuerEnabled;
        private bool _LizenzschluesselEnabled;
        private bool _TagEnabled;
        private bool _MonatEnabled;
        private bool _JahrEnabled;
        private bool _LizenzschluesselVisible;
        private bool _RegistrierSchluesselVisible;
        private bool _OKEnabled;

        private bool _LinkLabelHPVisible;
        private string _LinkLabelHPText;
        private bool _CheckForUpdatesVisible;

        /// <summary>
        /// Licence data bound to the entry fields. It is replaced on every load and is not null
        /// after DoOnLoadPreBinding, because a failed read puts an empty object here.
        /// </summary>
        public LizenzDatei LD
        {
            get;
            set;
        }
        public string ÜberschriftLabel
        {
            get
            {
                return _ÜberschriftLabel;
            }
            set
            {
                Set(ref _ÜberschriftLabel, value);
            }
        }

        public string VersionNrLabel
        {
            get
            {
                return _VersionNrLabel;
            }
            set
            {
                Set(ref _VersionNrLabel, value);
            }
        }

        public string CopyrightLabel
        {
            get
            {
                return _CopyrightLabel;
            }
            set
            {
                Set(ref _CopyrightLabel, value);
            }
        }
        public string RegistriertFürLabel
        {
            get
            {
                return _RegistriertFürLabel;
            }
            set
            {
                Set(ref _RegistriertFürLabel, value);
            }
        }
        public string BeginnDerLizenzperiodeLabel
        {
            get
            {
                return _BeginnDerLizenzperiodeLabel;
            }
            set
            {
                Set(ref _BeginnDerLizenzperiodeLabel, value);
            }
        }
        public string EndeDerUpdateperiodeLabel
        {
            get
            {
                return _EndeDerUpdateperiodeLabel;
            }
            set
            {
                Set(ref _EndeDerUpdateperiodeLabel, value);
            }
        }
        /// <summary>
        /// Written by every TesteHauptlizenz call, so after TestLizenz it shows the result for the
        /// last product id that was tried.
        /// </summary>
        public string EndeDerUpdateperiode
        {
            get
            {
                return _EndeDerUpdateperiode;
            }
            set
            {
                Set(ref _EndeDerUpdateperiode, value);
            }
        }
        public string LizenzSchlüsselLabel
        {
            get
            {
                return _LizenzSchlüsselLabel;
            }
            set
            {
                if (Set(ref _LizenzSchlüsselLabel, value))
                {
                }
            }
        }
        public string NeueingabeLizenzLabel
        {
            get
            {
                return _NeueingabeLizenzLabel;
            }
            set
            {
                Set(ref _NeueingabeLizenzLabel, value);
            }
        }

        public string UpdateLabel
        {
            get
            {
                return _UpdateLabel;
            }
            set
            {
                Set(ref _UpdateLabel, value);
            }
        }
        public string UpdateToolTip
        {
            get;
            set;
        }

        public string OkDemoLabel
        {
            get
            {
                return _OkDemoLabel;
            }
            set
            {
                Set(ref _OkDemoLabel, value);
            }
        }
        public string OkDemoToolTip
        {
            get;
            set;
        }
        public string AbbruchLabel
        {
            get
            {
                return _AbbruchLabel;
            }
            set
            {
                Set(ref _AbbruchLabel, value);
            }
        }
        public string AbbruchToolTip
        {
            get;
            set;
        }

        public string DXFCopyrightLabel
        {
            get
            {
                return _DXFCopyrightLabel;
            }
            set
            {
                Set(ref _DXFCopyrightLabel, value);
            }
        }
        public string ALKISCopyrightLabel
        {
            get;
            set;
        }
        public string AdVErklärungLabel
        {
            get;
            set;
        }

        public bool RegistriertFuerEnabled
        {
            get
            {
                return _RegistriertFuerEnabled;
            }
            set
            {
                Set(ref _RegistriertFuerEnabled, value);
            }
        }
        public bool LizenzschluesselEnabled
        {
            get
            {
                return _LizenzschluesselEnabled;
            }
            set
            {
                Set(ref _LizenzschluesselEnabled, value);
            }
        }
        public bool TagEnabled
        {
            get
            {
                return _TagEnabled;
            }
            set
            {
                Set(ref _TagEnabled, value);
            }
        }
        public bool MonatEnabled
        {
            get
            {
                return _MonatEnabled;
            }
            set
            {
                Set(ref _MonatEnabled, value);
            }
        }
        public bool JahrEnabled
        {
            get
            {
                return _JahrEnabled;
            }
            set
            {
                Set(ref _JahrEnabled, value);
            }
        }
        public bool LizenzschluesselVisible
        {
            get
            {
                return _LizenzschluesselVisible;
            }
            set
            {
                Set(ref _LizenzschluesselVisible, value);
            }
        }
        public bool RegistrierSchluesselVisible
        {
            get
            {
                return _RegistrierSchluesselVisible;
            }
            set
            {
                Set(ref _RegistrierSchluesselVisible, value);
            }
        }
        public bool OKEnabled
        {
            get
            {
                return _OKEnabled;
            }
            set
            {
                Set(ref _OKEnabled, value);
            }
        }

        /// <summary>
        /// Backing fields are assigned directly, so no change notification fires while
        /// constructing; DisableLizenzfelder then goes through the setters. OKEnabled keeps its
        /// default false until EnableLizenzfelder or a passing TestLizenz sets it.
        /// </summary>
        public AboutMelreRaViewModel() : base() {
            // Gui-Variablen mit Default-Werten versehen.
            _ÜberschriftLabel = "GCR-NAS Basistool";
            _VersionNrLabel = "";
            _CopyrightLabel = "Copyright Erika Mustermann 2010-2024";
            _RegistriertFürLabel = "Registriert für";
            _BeginnDerLizenzperiodeLabel = "Beginn der Updateperiode";
            _EndeDerUpdateperiodeLabel = "Ende der Updateperiode";
            _LizenzSchlüsselLabel = "Lizenzschlüssel";
            _NeueingabeLizenzLabel = "Neueingabe\nLizenz";
            _UpdateLabel = "Update\n?";
            UpdateToolTip = "Fragt über Internet auf der Homepage nach, ob ein Update zur Verfügung steht.\nWenn ja, wird ein Link eingeblendet.";
            _OkDemoLabel = "?";
            OkDemoToolTip = "Startet das Programm im DEMO-Modus.";
            _AbbruchLabel = "X";
            AbbruchToolTip = "Brechen Sie die Programausführung ab.";
            _DXFCopyrightLabel = "DXF ist ein Warenzeichen von Autodesk";
            ALKISCopyrightLabel = "ALKIS ist ein Warenzeichen der Adv";
            AdVErklärungLabel = "(AdV: Arbeitsgemeinschaft der Vermessungsverwaltungen der Länder)";
            DisableLizenzfelder();
            _CheckForUpdatesVisible = true;
            _LinkLabelHPVisible = true;
        }
        /// <summary>
        /// Builds the expected key from a fixed prefix, the licensee name, the purchase date text
        /// and the product id. It hashes the UTF-8 bytes with MD5 and Base64-encodes the 16-byte
        /// hash into a 24-character string, which must equal LizenzSchlüssel exactly, case
        /// included. Any change to the name or the date text, even in whitespace, gives a different
        /// key. It also sets EndeDerUpdateperiode to the expiry date or to a placeholder.
        /// </summary>
        private bool TesteHauptlizenz(string ProduktId, LizenzDatei LD)
        {
            bool result = true;
            // Zusammenbasteln des Schlüssels
            System.Text.Encoding encoder = new System.Text.UTF8Encoding();
            byte[] chrArray11;
            string stdstrarray1 = "<LIZENZ_SALT>" + LD.LizensiertFür + LD.Kaufdatum + ProduktId;

            chrArray11 = encoder.GetBytes(stdstrarray1);

            System.Security.Cryptography.MD5 provider = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] arrays = provider.ComputeHash(chrArray11);
            string stdsfile = Convert.ToBase64String(arrays);
            // Lizenztest 
            if (stdsfile != LD.LizenzSchlüssel)
            {
                result = false;
                EndeDerUpdateperiode = "--/--/---";
            }
            else
            {
                EndeDerUpdateperiode = LD.AblaufDatum;
            }
            return result;
        }

        /// <summary>
        /// Locks the entry fields when a licence is valid. OKEnabled is left as it is.
        /// </summary>
        private void DisableLizenzfelder()
        {
            RegistriertFuerEnabled = false;
            LizenzschluesselEnabled = false;
            TagEnabled = false;
            MonatEnabled = false;
            JahrEnabled = false;
            LizenzschluesselVisible = false;
            RegistrierSchluesselVisible = false;
        }
        /// <summary>
        /// Opens the fields for a new entry and enables OK, so the program can still be started, in
        /// demo mode.
        /// </summary>
        public void EnableLizenzfelder()
        {
            RegistriertFuerEnabled = true;
            LizenzschluesselEnabled = true;
            TagEnabled = true;
            MonatEnabled = true;
            JahrEnabled = true;
            LizenzschluesselVisible = true;
            RegistrierSchluesselVisible = true;
            OKEnabled = true;
        }

        private bool TestAufLeereEingabe(LizenzDatei LD)
        {
            return ((String.IsNullOrEmpty(LD.LizensiertFür)) || (String.IsNullOrEmpty(LD.LizenzSchlüssel)));
        }
        /// <summary>
        /// Full path of the licence file. It stays unset until DoOnLoadPreBinding, and every file
        /// operation in this class uses it.
        /// </summary>
        public string cFile
        {
            get;
            set;
        }
        public string ButtonOKToolTip
        {
            get;
            set;
        }

        public bool LinkLabelHPVisible
        {
            get
            {
                return _LinkLabelHPVisible;
            }
            set
            {
                Set(ref _LinkLabelHPVisible, value);
            }
        }
        public string LinkLabelHPText
        {
            get
            {
                return _LinkLabelHPText;
            }
            set
            {
                Set(ref _LinkLabelHPText, value);
            }
        }
        public int LinkLabelHPLinksX
        {
            get;
            set;
        }
        public int LinkLabelHPLinksY
        {
            get;
            set;
        }
        public string LinkLabelHPLinksText
        {
            get;
            set;
        }
        public bool CheckForUpdatesVisible
        {
            get
            {
                return _CheckForUpdatesVisible;
            }
            set
            {
                Set(ref _CheckForUpdatesVisible, value);
            }
        }

        #region Business-Logic

        /// <summary>
        /// The order matters: the path must be known before the migration checks it, and the
        /// migration must finish before the read so that a copied old file is the one loaded.
        /// </summary>
        public void DoOnLoadPreBinding()
        {

            cFile = ErzeugeNamenDerLizenzDatei();
            Umkopieren_der_alten_Lizenzdatei_aus_dem_neutrale_AppData_Verzeichnis_ins_Userspezifischen_Roaming_Verzeichnis();
            VersucheLizenzdateiZuLesen();
        }

        /// <summary>
        /// Moves a file only when none exists at cFile, so an existing per-user file is never
        /// replaced.
        /// </summary>
        private void Umkopieren_der_alten_Lizenzdatei_aus_dem_neutrale_AppData_Verzeichnis_ins_Userspezifischen_Roaming_Verzeichnis()
        {
            if (WennDieLizenzdateiNichtExistiert())
            {
                VersucheEineBestehendeLizendateiUmzukopieren();
            }
        }

        private bool WennDieLizenzdateiNichtExistiert()
        {
            return (!File.Exists(cFile));
        }

        private void VersucheEineBestehendeLizendateiUmzukopieren()
        {
            string alteLizenzdatei = ErzeugeDateinamenInAltemAppdataVerzeichnis();
            if (File.Exists(alteLizenzdatei))
            {
                // The old file is deleted only after the copy returns. A failing copy throws
                // before anything is removed, and that exception is not caught here.
                File.Copy(alteLizenzdatei, cFile, true);
                File.Delete(alteLizenzdatei);
            }
        }

        private string ErzeugeDateinamenInAltemAppdataVerzeichnis()
        {
            return (System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\PelroTro\\GCR NAS Basistool\\Lizenz.xml");
        }

        /// <summary>
        /// Returns true only when the file exists and deserializes. Any exception from clearing the
        /// attributes, opening or parsing is swallowed and handled like a missing file: LD becomes
        /// a new empty object, so later code can read its fields.
        /// </summary>
        private bool VersucheLizenzdateiZuLesen()
        {
            bool ret = false;
            bool testOcLIZENZDATEI = false;
            if (File.Exists(cFile))
            {
                StreamReader LICENZDATEI_reader = null;
                try
                {
                    // Lese Lizenzdatei
                    File.SetAttributes(cFile, FileAttributes.Normal);
                    XmlSerializer LIZENZDATEI_serializer = new XmlSerializer(typeof(LizenzDatei));
                    LICENZDATEI_reader = new StreamReader(cFile);
                    LD = (LizenzDatei)LIZENZDATEI_serializer.Deserialize(LICENZDATEI_reader);
                    ret = true;
                }
                catch
                {
                    testOcLIZENZDATEI = true;
                }
                finally
                {
                    // Runs on success and on failure alike, so the file is not left open after a
                    // parse error.
                    if (LICENZDATEI_reader != null)
                    {
                        LICENZDATEI_reader.Dispose();
                        LICENZDATEI_reader = null;
                    }
                }
            }
            else
            {
                testOcLIZENZDATEI = true;
            }
            if (testOcLIZENZDATEI)
            {
                ErzeugeLeereLizenzDatei();
                ret = false;
            }

            return ret;
        }

        private void ErzeugeLeereLizenzDatei()
        {
            LD = new LizenzDatei();
        }

        /// <summary>
        /// Tries up to four product ids in a fixed order. The first grants Basistool and the second
        /// grants Basistool and GISExtension; both also need the expiry to be no earlier than
        /// GCRNAS_AppDatum. The last two ids are tried with LD.OhneUpdate set to true. Afterwards a
        /// passing result still has to survive TestAufBefristeteSonderlizenz.
        /// </summary>
        public bool TestLizenz()
        {
            // Wenn die Lizenz stimmt die Variablen setzen.

            // Basisparameter für Lizenz setzen
            bool ret = true;

            // kurzzeitig auf Demo-Modus-Parameter setzen.
            PelroTro.FenteNor.GCRNASApplication.Basistool = false;
            // Both flags are cleared first, so a failed check never keeps the level from an
            // earlier call. Only a branch below that passes sets them again.
            PelroTro.FenteNor.GCRNASApplication.GISExtension = false;

            // Button text for the failure path. Only the expired-purchase case below replaces it.
            string DemoToolLabel = "DEMO";

            LD.OhneUpdate = false;
            // This overload takes no argument and reads the LD property.
            if (TestAufLeereEingabe())
            {
                ret = false;
            }
            else
            {
                // The purchase date text must be exactly 10 characters or empty; any other length
                // fails without trying a key. Empty text still works because the hash then just
                // includes nothing for the date.
                if (((LD.Kaufdatum.Length == 10) || (LD.Kaufdatum.Length == 0)))
                {
                    ret = TesteHauptlizenz("300428258", LD);
                    // GCR NAS Basistool
                    if ((ret) && (string.Compare(LD.AblaufDatumAnsi, GCRNASApplication.GCRNAS_AppDatum) >= 0))
                    {
                        PelroTro.FenteNor.GCRNASApplication.Basistool = true;
                    }
                    else
                    {
                        ret = TesteHauptlizenz("300428259", LD);
        // GCR NAS GIS-Extension
                        if ((ret) && (string.Compare(LD.AblaufDatumAnsi, GCRNASApplication.GCRNAS_AppDatum) >= 0))
                        {
                            PelroTro.FenteNor.GCRNASApplication.Basistool = true;
                            PelroTro.FenteNor.GCRNASApplication.GISExtension = true;
                        }
                        else
                        {
                            LD.OhneUpdate = true;
                            // The third id only decides whether the fourth is tried. If it matches
                            // with an expiry at or after GCRNAS_AppDatum, ret stays true but
                            // neither flag is set.
                            ret = TesteHauptlizenz("300428260", LD);
                // GCR NAS Basistool - Nicht mehr in Programmupdateperiode
                            if (!ret || (string.Compare(LD.AblaufDatumAnsi, GCRNASApplication.GCRNAS_AppDatum) < 0))
                            {
                                ret = TesteHauptlizenz("300428261", LD);
                // GCR NAS GIS-Extension - Nicht mehr in Programmupdateperiode
                                if (ret)
                                {
                                    // prüfen, ob das Kaufdatum mehr als 30 Tage zurückliegt.
                                    DateTime KaufDatumAnsiMinusMonat1 = System.DateTime.Now;
                                    // The cutoff is today minus 30 days, formatted as year, month,
                                    // day. A purchase date text that sorts before it ends the
                                    // licence. Example: on day 31 of a month the cutoff is day 1
                                    // of that month, so a purchase on the last day of the month
                                    // before fails.
                                    KaufDatumAnsiMinusMonat1 = KaufDatumAnsiMinusMonat1.AddDays(-30);
                                    string KaufDatumAnsiMinusMonat = KaufDatumAnsiMinusMonat1.ToString("yyyyMMdd");
                                    if (string.Compare(LD.KaufDatumAnsi, KaufDatumAnsiMinusMonat) < 0)
                                    {
                                        ret = false;
                                        DemoToolLabel = "Lizenz\r\nbeendet";
                                    }
                                    else
                                    {
                                        PelroTro.FenteNor.GCRNASApplication.Basistool = true;
                                        PelroTro.FenteNor.GCRNASApplication.GISExtension = true;
                                    }
                                }
                            }    
                        }
                    }
                }
                else
                {
                    ret = false;
                }
            }

            // Runs only after a pass, because it can only turn true into false. LizensiertFür is
            // not empty here, since the empty-input test has passed.
            if (ret)
            {
                ret = TestAufBefristeteSonderlizenz(ret);
            }
            if (ret)
            {
                // On a pass OkDemoLabel becomes "OK", the text that IsUpdateKostenlos later
                // checks. The app name follows the GISExtension flag.
                PelroTro.VelbeTra.NortaZa.VariaDu = false;
                OKEnabled = true;
                OkDemoLabel = "OK";
                ButtonOKToolTip = "Startet das Programm mit vollem Funktionsumfang.";
                if (PelroTro.FenteNor.GCRNASApplication.GISExtension == true)
                {
                    PelroTro.FenteNor.GCRNASApplication.GCRNAS_AppName = "GCR-NAS GIS-Extension (auch für GID7)";
                }
                else
                {
                    PelroTro.FenteNor.GCRNASApplication.GCRNAS_AppName = "GCR-NAS Basistool (auch für GID7)";
                }
                ÜberschriftLabel = GCRNASApplication.GCRNAS_AppName;
                PelroTro.FenteNor.GCRNASApplication.Lizenznehmer = LD.LizensiertFür;
            }
            else
            {
                // The failure path opens the entry fields and puts in the demo licensee.
                // GISExtension is set to true and Basistool stays false.
                PelroTro.VelbeTra.NortaZa.VariaDu = true;
                EnableLizenzfelder();
                OkDemoLabel = DemoToolLabel;
                ButtonOKToolTip = "Startet das Programm im DEMO-Modus. ";
                PelroTro.FenteNor.GCRNASApplication.Lizenznehmer = "DEMO";
                PelroTro.FenteNor.GCRNASApplication.GISExtension = true;
                PelroTro.FenteNor.GCRNASApplication.GCRNAS_AppName = "GCR-NAS GIS-Extension (auch für GID7)";
            }
            return ret;
        }

        private bool TestAufLeereEingabe()
        {
            return ((String.IsNullOrEmpty(LD.LizensiertFür)) || (String.IsNullOrEmpty(LD.LizenzSchlüssel)));
        }

        /// <summary>
        /// For licensees whose name starts with a fixed prefix, the check fails once the local
        /// date, as year-month-day text, sorts after a fixed end day. For every other name, ret
        /// passes through unchanged.
        /// </summary>
        private bool TestAufBefristeteSonderlizenz(bool ret)
        {
            if (LD.LizensiertFür.StartsWith("Vermessungsbüro Beispiel"))
            {
                DateTime heute = System.DateTime.Now;    // lokale Ortszeit
                string Jetzt = heute.ToString("yyyyMMdd");
                if (string.Compare(Jetzt, "20240331") > 0)
                {
                    ret = false;
                }
            }
            return ret;
        }

        public void DoOnLoadPostBinding()
        {
            // On a valid licence this locks the fields and copies the licensee and purchase date
            // into the statics. On failure TestLizenz has already switched to demo mode, so
            // nothing more is done here.
            if (TestLizenz())
            {
                DisableLizenzfelder();
                PelroTro.FenteNor.GCRNASApplication.Lizenznehmer = LD.LizensiertFür;
                PelroTro.FenteNor.GCRNASApplication.Kaufdatum = LD.Kaufdatum;
            }
        }

        private string ErzeugeNamenDerLizenzDatei()
        {
            string lpAppData = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            lpAppData = lpAppData + "\\PelroTro\\GCR NAS Basistool";
            // CreateDirectory does nothing when the folder already exists. Creating it here means
            // OKClicked can later write the file without failing on a missing folder.
            System.IO.Directory.CreateDirectory(lpAppData);
            return (lpAppData + "\\Lizenz.xml");
        }

        /// <summary>
        /// Writes LD to cFile, replacing any existing file, then copies its values into the
        /// statics. It does not run TestLizenz, so the flags stay as the last check left them. I/O
        /// errors are not caught here and reach the caller.
        /// </summary>
        public void OKClicked()
        {
            // Serialisiert ein Lizenzfile-Objekt in das Xml-Format.
            XmlSerializer LIZENZDATEI_serializer = new XmlSerializer(typeof(LizenzDatei));
            StreamWriter LICENZDATEI_writer = new StreamWriter(cFile);
            LIZENZDATEI_serializer.Serialize(LICENZDATEI_writer, LD);
            LICENZDATEI_writer.Dispose();
            LICENZDATEI_writer = null;

            // sicherstellen, dass die globalen Lizenzvariablen stimmen
            PelroTro.FenteNor.GCRNASApplication.Lizenznehmer = LD.LizensiertFür;
            PelroTro.FenteNor.GCRNASApplication.Kaufdatum = LD.Kaufdatum;
        }

        public void CheckForUpdates()
        {
            bool hasInternet;
            string Versionsnrs = null;
            string Versionsnr = null;
            string Ablaufdatum = null;

            try
            {
                // This sets the allowed TLS versions for every later request in the process, not
                // just this one.
                ServicePointManager.SecurityProtocol =
                SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
                HttpWebRequest myWeb = (HttpWebRequest)System.Net.WebRequest.Create("https://www.renrofen.example/GCR/download_offen/MelreRaVersion.txt");
                myWeb.Credentials = CredentialCache.DefaultCredentials;
                HttpWebResponse myWebResponse = (HttpWebResponse)myWeb.GetResponse();
                System.IO.Stream myStreamResponse = myWebResponse.GetResponseStream();
                System.IO.StreamReader Stream = new System.IO.StreamReader(myStreamResponse);
                Versionsnrs = Stream.ReadToEnd();

                // The response is read as a version, optionally followed by ';' and a date written
                // day/month/year. Substring takes characters 6-9, 3-4 and 0-1, so "DD/MM/YYYY"
                // becomes "YYYYMMDD". A shorter date part throws and is handled like a missing
                // connection.
                var Teile = Versionsnrs.Split(';');
                Versionsnr = Teile[0];

                if (Teile.Length >1)
                {
                    var RelDatum = Teile[1].Substring(6, 4) + Teile[1].Substring(3, 2) + Teile[1].Substring(0, 2);

                    Ablaufdatum = RelDatum;
                }
                else
                {
                    // Without a date part a fixed fallback date is used, and the free-update test
                    // then compares the licence expiry against it.
                    Ablaufdatum = "20110525";
                }

                Stream.Dispose();
                myStreamResponse.Close();
                myWebResponse.Close();
                hasInternet = true;
            }
            catch
            {
                hasInternet = false;
            }
            // The link is always shown. Any exception above, whether from the network or from
            // parsing, ends up in the no-connection text.
            LinkLabelHPVisible = true;
            if (hasInternet)
            {
                if (Versionsnrs != null)
                {
                    // This is plain string inequality, so a server version older than the local
                    // one also counts as different and goes to AndereVersionsNummer.
                    if (Versionsnr != PelroTro.FenteNor.GCRNASApplication.GCRNAS_Versionsnr)
                    {
                         AndereVersionsNummer(Versionsnr, Ablaufdatum);
                    }
                    else
                    {
                        GleicheVersionsNummer();
                    }
                }
                // Hides the update button once a query has succeeded, even if nothing was read.
                CheckForUpdatesVisible = false;
            }

            else
            {
                LinkLabelHPText = "Sie haben keine Internetverbindung.";
                LinkLabelHPLinksX = 0;
                LinkLabelHPLinksY = 0;
                LinkLabelHPLinksText = "www.renrofen.example/GCR/melrera.html#revisionshistorie";
            }
        }

        /// <summary>
        /// Picks the free or the paid update message through IsUpdateKostenlos. Only the text and
        /// the Y value differ between them.
        /// </summary>
        private void AndereVersionsNummer(string versionnummeraufserver, string versiondatumaufserver)
        {
            if (IsUpdateKostenlos(versiondatumaufserver))
            {
                LinkLabelHPText = "Auf www.renrofen.example/GCR steht ein kostenloses Update zur Verfügung. (Version " + versionnummeraufserver + ")";
                LinkLabelHPLinksX = 4;
                LinkLabelHPLinksY = 20;
                LinkLabelHPLinksText = "www.renrofen.example/GCR/melrera.html#revisionshistorie";
            }
            else
            {
                LinkLabelHPText = "Das Update ist kostenpflichtig. (Version " + versionnummeraufserver + ") Sie müssen vor dem Update Ihre Lizenz verlängern.";
                LinkLabelHPLinksX = 4;
                LinkLabelHPLinksY = 6;
                LinkLabelHPLinksText = "www.renrofen.example/GCR/melrera.html#revisionshistorie";
            }
        }



        /// <summary>
        /// An update is free when TestLizenz did not pass (OkDemoLabel is not "OK") or when the
        /// licence expiry text sorts strictly after the server's release date. Equal text counts as
        /// paid. string.Compare ranks a null expiry lowest, so then only the demo rule can make it
        /// free.
        /// </summary>
        private bool IsUpdateKostenlos(string versiondatumaufserver)
        {
            bool RetValue = false;
            // Wenn noch die Demo-Lizenz eingetragen ist.
            if (OkDemoLabel != "OK")
            {
                RetValue = true;
            }

            // Oder in der Lizenzdatei ein datum steht, das noch nicht zu Ende ist
            if (string.Compare(LD.AblaufDatumAnsi, versiondatumaufserver) > 0)
            {
                RetValue = true;
            }
            return RetValue;
        }
        private void GleicheVersionsNummer()
        {
            LinkLabelHPText = "Das Programm ist auf dem neuesten Stand.";
            // Adds the free-update end date, with '/' turned into '.', only while at least one
            // licence flag is set.
            if (GCRNASApplication.IsDemo == false)
            {
                LinkLabelHPText = LinkLabelHPText + "\n" + "Kostenlos updatefähig bis:" + LD.AblaufDatum.Replace("/", ".");
            }
            LinkLabelHPLinksX = 0;
            LinkLabelHPLinksY = 0;
            LinkLabelHPLinksText = "www.renrofen.example/GCR/melrera.html#revisionshistorie";
        }
        #endregion
    }

}
