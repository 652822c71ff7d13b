/*
 * Checks whether an input text file has its separators at fixed columns, and derives from its path
 * the names of the related result, report and XML files. ÜbernehmeEingabeDatei stores the path and
 * calls PrüfeEingabedatei, which reads the first line and runs TestAufDelimiter; Directory, GbNr
 * and the two result file names are set only on success. IsAusgleichung, IsGNSSMessung, the two
 * stream readers and GetAnlageDFileName work from those result names, and DoNamederXmldateien
 * works from the stored path, so ÜbernehmeEingabeDatei has to run first. Failures are reported
 * through ErrorMessage rather than exceptions, except for a null path or a too-short file name.
 */
using System;
using System.IO;
using NUnit.Framework;

/// <summary>
/// CSV-NAS Daten in CSVNAS umsetzen
/// </summary>
public interface ICSVNAS_Model_StreamProvider
{
    string ErrorMessage { get; }
    string Directory { get; }
    string GbNr { get; }
    bool IsAusgleichung { get; }
    bool IsGNSSMessung { get; }
    System.IO.StreamReader ErgebnisAusgleichungStreamReader { get; }
    System.IO.StreamReader ErgebnisGNSSMessungStreamReader { get; }

    #region XML-Ausgabden
    string Ausgabedatei { get; }
    string AuftragNummerCSV { get; }
    string DateiNameUnverändertePunkte { get; }
    #endregion

    #region Functions
    /// <summary>
    /// Returns false when the file is missing, unreadable or its first line fails the separator
    /// check; ErrorMessage then says why.
    /// </summary>
    bool ÜbernehmeEingabeDatei(string fileName);
    void DoNamederXmldateien(bool nRW, string amtsNummer);
    string GetAnlageDFileName(bool warEinrechnen);

    bool PrüfeEingabedatei();
    #endregion
}

/// <summary>
/// CSVNAS_Model_StreamProvider implementiert das Interface ICSVNAS_Model_StreamProvider
/// </summary>
internal sealed class CSVNAS_Model_StreamProvider : ICSVNAS_Model_StreamProvider
{
    #region Class-Functions
    /// <summary>
    /// TestAufDelimiter
    /// </summary>
    /// <param name="sLine">string</param>
    /// <returns>bool</returns>
    static internal bool TestAufDelimiter(string sLine)
    {
        if (sLine == null)
        {
            throw new ArgumentNullException("sLine");
        }

        // The comma is tried first, then the semicolon; one separator must fill all twelve
        // columns, so a line mixing both fails.
        return (TestAufDelimiter(sLine, ",") || TestAufDelimiter(sLine, ";"));
    }

    /// <summary>
    /// TestAufDelimiter
    /// </summary>
    /// <param name="sLine">string</param>
    /// <param name="delim">string</param>
    /// <returns>bool</returns>
    static internal bool TestAufDelimiter(string sLine, string delim)
    {
        bool istEsAuftragsCSV = false;
        try
        {
            // The line must be longer than 82 characters so that LZK, the last column checked,
            // lies inside it; shorter lines give false.
            if (sLine.Length > LZK)
            {
                // Each position is counted from 1, so column 16 is the character at index 15; a
                // single mismatch gives false.
                if (sLine.Substring(Rechts - 1, 1) == delim
                    && sLine.Substring(Hoch - 1, 1) == delim
                    && sLine.Substring(Objektart - 1, 1) == delim
                    && sLine.Substring(Vermarkung - 1, 1) == delim
                    && sLine.Substring(GST - 1, 1) == delim
                    && sLine.Substring(Status - 1, 1) == delim
                    && sLine.Substring(herkunft - 1, 1) == delim
                    && sLine.Substring(LST - 1, 1) == delim
                    && sLine.Substring(INS - 1, 1) == delim
                    && sLine.Substring(ZST - 1, 1) == delim
                    && sLine.Substring(ZSTLand - 1, 1) == delim
                    && sLine.Substring(LZK - 1, 1) == delim)
                {
                    istEsAuftragsCSV = true;
                }
            }
        }
        catch (Exception exc)
        {
            // Errors are only written to the console; the result stays false.
            System.Console.WriteLine("CSVNAS_MODEL_STREAMPROVIDER.TESTAUFDELIMITER" + exc.ToString());
        }
        return istEsAuftragsCSV;
    }
    #endregion

    #region Fields 

    /// <summary>
    /// CSVDatei die erhobenen Messdaten
    /// </summary>
    private string CSVDatei;

    /// <summary>
    /// Columns, counted from 1, at which every separator of a valid first line must stand; LZK, the
    /// last of them, also sets the minimum line length.
    /// </summary>
    private static int Rechts = 16;
    private static int Hoch = 29;
    private static int Objektart = 41;
    private static int Vermarkung = 47;
    private static int GST = 52;
    private static int Status = 57;
    private static int herkunft = 62;
    private static int LST = 67;
    private static int INS = 70;
    private static int ZST = 74;
    private static int ZSTLand = 79;
    private static int LZK = 82;


    #endregion


    /// <summary>
    /// ErrorMessage
    /// </summary>
    public string ErrorMessage { get; set; }

    #region XXX
    /// <summary>
    /// Set only when ÜbernehmeEingabeDatei succeeds; while these are null, IsAusgleichung and
    /// IsGNSSMessung give false because File.Exists returns false for null, and GetAnlageDFileName
    /// throws.
    /// </summary>
    string ErgebnisAusgleichungFileName;
    string ErgebnisGNSSMessungFileName;
    #endregion

    /// <summary>
    /// konstruktor
    /// </summary>
    public CSVNAS_Model_StreamProvider()
    {

    }

    /// <summary>
    /// Directory
    /// </summary>
    public string Directory { get; set; }

    /// <summary>
    /// GbNr
    /// </summary>
    public string GbNr { get; set; }

    /// <summary>
    /// ÜbernehmeEingabeDatei
    /// </summary>
    /// <param name="cSVDatei">CSVDatei</param>
    /// <returns>bool</returns>
    public bool ÜbernehmeEingabeDatei(string cSVDatei)
    {
        // Stored before the check, so DoNamederXmldateien works from this path even when the check
        // fails.
        CSVDatei = cSVDatei;

        bool fileChecked = false;
        // A null path throws here, unlike other failures, which return false with ErrorMessage
        // set.
        if (PrüfeEingabedatei())
        {
            Directory = System.IO.Path.GetDirectoryName(CSVDatei);
            // Everything after the first five characters of the name, so "0263_123250.TXT" gives
            // "123250". A name shorter than five characters throws, and nothing here catches it.
            GbNr = System.IO.Path.GetFileNameWithoutExtension(CSVDatei).Substring(5);

            string dir = System.IO.Path.GetDirectoryName(CSVDatei);
            // Both result files sit next to the input file, e.g. "123250.kor.txt" and
            // "123250.kor.GPS.txt".
            ErgebnisAusgleichungFileName = System.IO.Path.Combine(dir, GbNr + ".kor.txt");
            ErgebnisGNSSMessungFileName = System.IO.Path.Combine(dir, GbNr + ".kor.GPS.txt");

            fileChecked = true;
        }
        return fileChecked;
    }

    /// <summary>
    /// PrüfeEingabedatei
    /// </summary>
    /// <returns>true, wenn csv</returns>
    public bool PrüfeEingabedatei()
    {
        if (CSVDatei == null)
        {
            throw new ArgumentNullException("CSVDatei");
        }
        bool fileChecked = false;
        try
        {
            // An empty or blank path returns false without touching ErrorMessage, which keeps any
            // earlier text.
            if (!string.IsNullOrWhiteSpace(CSVDatei))
            {
                if (System.IO.File.Exists(CSVDatei))
                {
                    StreamReader sr = new StreamReader(CSVDatei);

                    // Only the first line decides; for an empty file ReadLine gives null,
                    // TestAufDelimiter throws ArgumentNullException, and the catch below sets the
                    // message.
                    string sLine = sr.ReadLine();
                    if (TestAufDelimiter(sLine))
                    {
                        fileChecked = true;
                    }
                    else
                    {
                        ErrorMessage = "Die Datei: \r\n" + CSVDatei + "\r\n ist keine geeignete Datei!\r\n" + sLine;
                    }
                    sr.Dispose();
                }
                else
                {
                    ErrorMessage = "Die Datei: \r\n" + CSVDatei + "\r\n existiert nicht!";
                }
            }
        }
        catch (Exception ec)
        {
            // Any exception while opening or reading the file ends here and the method returns
            // false.
            ErrorMessage = CSVDatei + "\r\n Prüfung gescheitert.\r\n"
                + ec.ToString();
        }
        return fileChecked;
    }

    #region XML-Ausgabden

    /// <summary>
    /// AuftragNummerCSV
    /// </summary>
    public string AuftragNummerCSV { get; set; }

    /// <summary>
    /// Ausgabedatei
    /// </summary>
    public string Ausgabedatei { get; set; }

    /// <summary>
    /// DateiNameUnverändertePunkte
    /// </summary>
    public string DateiNameUnverändertePunkte { get; set; }

    /// <summary>
    /// With nRW true the names are bare file names built from the input name; otherwise they are
    /// full paths in the input directory built from amtsNummer.
    /// </summary>
    public void DoNamederXmldateien(bool nRW, string amtsNummer)
    {
        AuftragNummerCSV = System.IO.Path.GetFileNameWithoutExtension(CSVDatei);

        if (nRW)
        {
            // For example "0263_123250_N.xml" here and "0263_123250_A.xml" below.
            Ausgabedatei = System.IO.Path.GetFileNameWithoutExtension(CSVDatei) + "_N.xml";
            DateiNameUnverändertePunkte = System.IO.Path.GetFileNameWithoutExtension(CSVDatei) + "_A.xml";
        }
        else
        {
            // The separator is a fixed backslash; amtsNummer "Sonst" gives "...\FF_Sonst.xml" and
            // "...\BA_Sonst.xml".
            Ausgabedatei = System.IO.Path.GetDirectoryName(CSVDatei) + "\\" + "FF_" + amtsNummer + ".xml"; // Geändert 
            DateiNameUnverändertePunkte = System.IO.Path.GetDirectoryName(CSVDatei) + "\\" + "BA_" + amtsNummer + ".xml";
        }
    }
    #endregion

    public bool IsAusgleichung
    {
        get
        {
            // Checked on each read, so the answer follows the file system at that moment.
            return System.IO.File.Exists(ErgebnisAusgleichungFileName);
        }
    }

    public bool IsGNSSMessung
    {
        get
        {
            return System.IO.File.Exists(ErgebnisGNSSMessungFileName);
        }
    }

    /// <summary>
    /// Each get opens a new reader that the caller must dispose; when the file does not exist the
    /// result is null.
    /// </summary>
    public System.IO.StreamReader ErgebnisAusgleichungStreamReader
    {
        get
        {
            System.IO.StreamReader sR = null;
            if (IsAusgleichung)
            {
                sR = new System.IO.StreamReader(ErgebnisAusgleichungFileName);
            }
            return sR;
        }
    }

    /// <summary>
    /// Works the same way as the reader above, for the .kor.GPS.txt file.
    /// </summary>
    public System.IO.StreamReader ErgebnisGNSSMessungStreamReader
    {
        get
        {
            System.IO.StreamReader sR = null;
            if (IsGNSSMessung)
            {
                sR = new System.IO.StreamReader(ErgebnisGNSSMessungFileName);
            }
            return sR;
        }
    }

    #region Anlage_D

    /// <summary>
    /// GetAnlageDFileName
    /// </summary>
    /// <param name="warEinrechnen">warEinrechnen</param>
    /// <returns>string</returns>
    public string GetAnlageDFileName(bool warEinrechnen)
    {
        // Drops the last eight characters, ".kor.txt", so "...\123250.kor.txt" becomes
        // "...\123250"; this needs ÜbernehmeEingabeDatei to have succeeded, since the field is
        // null otherwise.
        string path = ErgebnisAusgleichungFileName.Substring(0, ErgebnisAusgleichungFileName.Length - 8);
        string pathD = path + ".Anlage8_D.PDF";
        if (warEinrechnen)
        {
            // warEinrechnen true selects the "_I" variant, e.g. "123250.Anlage8_D_I.PDF".
            pathD = path + ".Anlage8_D_I.PDF";
        }
        return pathD;
    }
    #endregion

    #region StreamProvider

    /// <summary>
    /// StreamProviderTests
    /// </summary>
    [TestFixture]
    public sealed class CSVNAS_Model_StreamProviderTests
    {
        /// <summary>
        /// StreamProvider 
        /// </summary>
        /// <returns>CSVNAS_Model_StreamProvider</returns>
        CSVNAS_Model_StreamProvider StreamProvider;

        /// <summary>
        /// konstruktor
        /// </summary>
        public CSVNAS_Model_StreamProviderTests()
        {
            // Created once in the fixture constructor; NUnit runs the tests of a fixture on one
            // instance by default, so path state set by one test is seen by the next.
            StreamProvider = new CSVNAS_Model_StreamProvider();
        }

        /// <summary>
        /// T001_NotNull
        /// </summary>
        [Test]
        public void T001_NotNull()
        {
            NUnit.Framework.Assert.NotNull(StreamProvider);
        }


        #region Eingabedatei

        /// <summary>
        /// Input 1
        /// </summary>
        [Test]
        public void T010_Eingabe_False()
        {
            // When no file "23" exists in the working directory, the check fails, ErrorMessage
            // reports the missing file and the method returns false.
            NUnit.Framework.Assert.That(StreamProvider.ÜbernehmeEingabeDatei("23"), NUnit.Framework.Is.False);
        }

        /// <summary>
        /// T011_EingabeDateiNamen
        /// </summary>
        [Test]
        public void T011_EingabeDateiNamen()
        {
            // Passes only if this file exists and its first line has the separators in place.
            NUnit.Framework.Assert.That(StreamProvider.ÜbernehmeEingabeDatei(@"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\CSV-NAS\0263_123250.TXT"), NUnit.Framework.Is.True);

            NUnit.Framework.Assert.That(StreamProvider.Directory,
                NUnit.Framework.Is.EqualTo(@"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\CSV-NAS"));
            // The private result names are reachable here because the fixture is nested in the
            // class.
            NUnit.Framework.Assert.That(StreamProvider.ErgebnisAusgleichungFileName,
                NUnit.Framework.Is.EqualTo(@"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\CSV-NAS\123250.kor.txt"));
            NUnit.Framework.Assert.That(StreamProvider.ErgebnisGNSSMessungFileName,
                NUnit.Framework.Is.EqualTo(@"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\CSV-NAS\123250.kor.GPS.txt"));
        }
        #endregion

        /// <summary>
        /// T012_AusgabeDateinamen_NRW
        /// </summary>
        [Test]
        public void T012_AusgabeDateinamen_NRW()
        {
            // The expected names come from the path stored by T011 in the shared provider, so this
            // test needs T011 to have run before it.
            StreamProvider.DoNamederXmldateien(true, "amtsNummer");

            NUnit.Framework.Assert.That(StreamProvider.Ausgabedatei,
                NUnit.Framework.Is.EqualTo(@"0263_123250_N.xml"));
            NUnit.Framework.Assert.That(StreamProvider.DateiNameUnverändertePunkte,
                NUnit.Framework.Is.EqualTo(@"0263_123250_A.xml"));

        }

        /// <summary>
        /// T013_AusgabeDateinamen_Sonst
        /// </summary>
        [Test]
        public void T013_AusgabeDateinamen_Sonst()
        {
            StreamProvider.DoNamederXmldateien(false, "Sonst");

            NUnit.Framework.Assert.That(StreamProvider.Ausgabedatei,
                NUnit.Framework.Is.EqualTo(@"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\CSV-NAS\FF_Sonst.xml"));
            NUnit.Framework.Assert.That(StreamProvider.DateiNameUnverändertePunkte,
                NUnit.Framework.Is.EqualTo(@"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\CSV-NAS\BA_Sonst.xml"));

        }
    }
    #endregion
}
