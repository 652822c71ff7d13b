/*
 * Turns one fixed-column line of adjustment results into a point. The constructor cuts the point
 * number, Rechts and Hoch at set positions and reads decimals written with either a comma or a
 * point. It passes the number and coordinates to GCR60.GCR60Util.JustierePKZ2GCR to get PKN. The
 * first character then selects one of two layouts for the accuracy values and the observation
 * count: "G" marks a GNSS point, and anything else uses the other layout. A failed parse gives 0;
 * a line too short for the accuracy columns is caught, logged to the console and given
 * NumObservations 4, while a line too short for the number or coordinates makes the constructor
 * throw.
 */
using NUnit.Framework;
using System;
using System.Globalization;

/// <summary>
/// Auszug aus den Ergebnissen des Ausgleiches
/// </summary>
public sealed class AusgleichPunkt
{
    #region fields
    /// <summary>
    /// Column positions of the fields. All but this one are counted from 1 and reduced by one
    /// before Substring; posPNum is passed as it stands, so the point number is read from index 6
    /// and the character at index 5 is skipped.
    /// </summary>
    private static int posPNum = 6;
    private static int posRechts = 23;
    private static int posHoch = 34;
    /// <summary>
    /// The non-"G" accuracy is the eight characters at indexes 56 to 63, e.g. "   0.008";
    /// NumberStyles.Float accepts the leading blanks.
    /// </summary>
    private static int posStdAbw = 57;
    /// <summary>
    /// Start column of the "G" accuracy, index 81; with a line of 84 characters the window shrinks
    /// to three characters.
    /// </summary>
    private static int posStdAbwGPS = 82;
    private static int posLokStdAbw = 67;
    /// <summary>
    /// The count is read from indexes 76 to 83, so a non-"G" line needs at least 84 characters; a
    /// shorter one throws there and ends in the catch.
    /// </summary>
    private static int posNumObs = 77;
    /// <summary>
    /// Read only for "G" lines: two characters at indexes 67 and 68, whose value is doubled, so "
    /// 3" gives NumObservations 6.
    /// </summary>
    private static int posNumRevs = 68;

    private double _Rechts;
    private double _Hoch;
    #endregion

    #region properties
    /// <summary>
    /// PKN
    /// </summary>
    public string PKN { get; set; }

    /// <summary>
    /// Rechts
    /// </summary>
    public double Rechts
    {
        get
        {
            return _Rechts;
        }
        set
        {
            _Rechts = value;
        }
    }

    /// <summary>
    /// Hoch
    /// </summary>
    public double Hoch
    {
        get
        {
            return _Hoch;
        }
        set
        {
            _Hoch = value;
        }
    }

    /// <summary>
    /// Standardabweichung
    /// </summary>
    public double Standardabweichung { get; set; }

    /// <summary>
    /// LokaleStandardabweichung
    /// </summary>
    public double LokaleStandardabweichung { get; set; }

    /// <summary>
    /// NumObservations
    /// </summary>
    public int NumObservations { get; set; }

    /// <summary>
    /// IsGNSSPunkt
    /// </summary>
    public bool IsGNSSPunkt { get; set; }
    #endregion

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="csvZeile">csvZeile</param>
    public AusgleichPunkt(string csvZeile)
    {
        // Read outside the try, like the point number and coordinates below, so an empty or null
        // line makes the constructor throw instead of reaching the catch.
        string kommtVonge = csvZeile.Substring(0, 1);

        // Fourteen characters, indexes 6 to 19; for the first sample line this is
        // "23561261150308".
        string pkz = csvZeile.Substring(posPNum, 14);
        double coord = 0f;
        // Commas are turned into points and the value is parsed independently of the current
        // culture. A failed parse leaves coord at 0. The ten characters start
        // one place after the leading digit, e.g. "2312319.307" gives 312319.307.
        double.TryParse(
            csvZeile.Substring(posRechts - 1, 10).Replace(',', '.'),
            NumberStyles.Float, CultureInfo.InvariantCulture, out coord);
        Rechts = coord;
        // Eleven characters from index 33, e.g. "5661826,007" is read as 5661826.007.
        double.TryParse(
            csvZeile.Substring(posHoch - 1, 11).Replace(',', '.'),
            NumberStyles.Float, CultureInfo.InvariantCulture, out coord);
        Hoch = coord;
        // Rechts is passed with 2000000 added, so 312319.307 goes in as 2312319.307.
        PKN = GCR60.GCR60Util.JustierePKZ2GCR(pkz, 2000000.0f + Rechts, Hoch, GCR60.GCRPKZMischen.None);

        int numobs = 0;
        // Only the accuracy and count section is guarded; values assigned before a failure stay
        // set.
        try
        {
            if (kommtVonge == "G")
            {
                coord = 0f;
                // GNSS accuracy is read only from lines longer than 82 characters, up to eight
                // characters as far as the line goes; shorter lines keep accuracy 0 and zero
                // observations.
                if (csvZeile.Length > posStdAbwGPS)
                {
                    double.TryParse(csvZeile.Substring(posStdAbwGPS - 1, Math.Min(8, csvZeile.Length - posStdAbwGPS + 1)).Replace(',', '.'),
                        NumberStyles.Float, CultureInfo.InvariantCulture, out coord);
                    Standardabweichung = coord;
                    // A failed parse leaves numobs at 0, so NumObservations becomes 0.
                    int.TryParse(csvZeile.Substring(posNumRevs - 1, 2), out numobs);
                    NumObservations = numobs * 2;
                }
                // Set even when the line was too short for accuracy and count.
                IsGNSSPunkt = true;
            }
            else
            {
                double.TryParse(csvZeile.Substring(posStdAbw - 1, 8).Replace(',', '.'),
                    NumberStyles.Float, CultureInfo.InvariantCulture, out coord);
                Standardabweichung = coord;
                // Eight characters at indexes 66 to 73, e.g. "   0.009".
                double.TryParse(csvZeile.Substring(posLokStdAbw - 1, 8).Replace(',', '.'),
                    NumberStyles.Float, CultureInfo.InvariantCulture, out coord);
                LokaleStandardabweichung = coord;
                int.TryParse(csvZeile.Substring(posNumObs - 1, 8), out numobs);
                NumObservations = numobs;
                IsGNSSPunkt = false;
            }
        }
        catch (Exception exc)
        {
            // Reached, for example, when a Substring window runs past the end of the line; the
            // line and exception go to the console and the constructor still returns normally.
            System.Console.WriteLine("Ausgl.: " + csvZeile
                + " !\r\n" + exc.ToString());
            // With a non-null line only the non-"G" branch can get here, so IsGNSSPunkt stays
            // false and the count set so far is replaced by 4.
            NumObservations = 4;
        }

    }

    #region Tests
    /// <summary>
    /// AusgleichPunktTests
    /// </summary>
    [TestFixture]
    public sealed class AusgleichPunktTests
    {
        /// <summary>
        /// Punkt 
        /// </summary>
        /// <returns>AusgleichPunkt</returns>
        AusgleichPunkt Punkt;
        /// <summary>
        /// Eingabe_1 
        /// </summary>
        /// <returns>string</returns>
        string Eingabe_1;

        /// <summary>
        /// Punkt_A
        /// </summary>
        /// <returns>AusgleichPunkt</returns>
        AusgleichPunkt Punkt_A;
        /// <summary>
        /// Eingabe_A 
        /// </summary>
        /// <returns>string</returns>
        string Eingabe_A;

        /// <summary>
        /// initialisiert die Testfälle
        /// </summary>
        public void Init()
        {
            //                                    PunktN  Rechts__   Hoch___  Form AV STD X  STDY
            Eingabe_1 = "     323561261150308 2312319.307 5661826,007               0.008     0.009         2";
            // Init has no setup attribute, so each test that reads a point calls it first; the
            // first sample line starts with a blank and is parsed in the non-"G" layout.
            Punkt = new AusgleichPunkt(Eingabe_1);

            Eingabe_A = "     3123400000000A1 2312334,295 5661766.831               0.007     0.004         6";
            // This line has a comma in Rechts and a point in Hoch, the reverse of the first line,
            // and letters in the point number.
            Punkt_A = new AusgleichPunkt(Eingabe_A);
        }

        /// <summary>
        /// T001_NULL
        /// </summary>
        [Test]
        public void T001_NULL()
        {
            // Does not call Init, so it checks that Punkt is still unset in this fixture instance.
            NUnit.Framework.Assert.That(Punkt == null, NUnit.Framework.Is.True);
        }

        /// <summary>
        /// T002_NotNULL
        /// </summary>
        [Test]
        public void T002_NotNULL()
        {
            Init();
            NUnit.Framework.Assert.That(Punkt != null, NUnit.Framework.Is.True);
        }

        #region PKN
        /// <summary>
        /// T011_PKN_1
        /// </summary>
        [Test]
        public void T011_PKN_1()
        {
            Init();
            NUnit.Framework.Assert.That(Punkt.PKN, NUnit.Framework.Is.EqualTo("323125661150308"));
        }
        /// <summary>
        /// T012_PKN_A
        /// </summary>
        [Test]
        public void T012_PKN_A()
        {
            Init();
            NUnit.Framework.Assert.That(Punkt_A.PKN, NUnit.Framework.Is.EqualTo("3000000000000A1"));
        }
        #endregion

        #region Rechts
        /// <summary>
        /// T021_Rec_1
        /// </summary>
        [Test]
        public void T021_Rec_1()
        {
            Init();
            NUnit.Framework.Assert.That(Punkt.Rechts,
                NUnit.Framework.Is.EqualTo(312319.307));
        }

        /// <summary>
        /// T022_Rec_A
        /// </summary>
        [Test]
        public void T022_Rec_A()
        {
            Init();
            NUnit.Framework.Assert.That(Punkt_A.Rechts,
                NUnit.Framework.Is.EqualTo(312334.295));
        }
        #endregion

        #region Hoch
        /// <summary>
        /// T031_Hoc_1
        /// </summary>
        [Test]
        public void T031_Hoc_1()
        {
            Init();
            NUnit.Framework.Assert.That(Punkt.Hoch,
                NUnit.Framework.Is.EqualTo(5661826.007));
        }

        /// <summary>
        /// T032_Hoc_A
        /// </summary>
        [Test]
        public void T032_Hoc_A()
        {
            Init();
            NUnit.Framework.Assert.That(Punkt_A.Hoch,
                NUnit.Framework.Is.EqualTo(5661766.831));
        }
        #endregion

        #region Standardabweichung
        /// <summary>
        /// T041_Std_1
        /// </summary>
        [Test]
        public void T041_Std_1()
        {
            Init();
            NUnit.Framework.Assert.That(Punkt.Standardabweichung,
                NUnit.Framework.Is.EqualTo(0.008));
        }

        /// <summary>
        /// T042_Std_A
        /// </summary>
        [Test]
        public void T042_Std_A()
        {
            Init();
            NUnit.Framework.Assert.That(Punkt_A.Standardabweichung,
                NUnit.Framework.Is.EqualTo(0.007));
        }
        #endregion

        #region Lokale_Std_Abw
        /// <summary>
        /// T051_Std_1
        /// </summary>
        [Test]
        public void T051_Std_1()
        {
            Init();
            NUnit.Framework.Assert.That(Punkt.LokaleStandardabweichung,
                NUnit.Framework.Is.EqualTo(0.009));
        }

        /// <summary>
        /// T052_Std_A
        /// </summary>
        [Test]
        public void T052_Std_A()
        {
            Init();
            NUnit.Framework.Assert.That(Punkt_A.LokaleStandardabweichung,
                NUnit.Framework.Is.EqualTo(0.004));
        }
        #endregion

        #region NumberObservation
        /// <summary>
        /// T061_NumO_2
        /// </summary>
        [Test]
        public void T061_NumO_2()
        {
            Init();
            // The count 2 comes from indexes 76 to 83 of the first sample line, which is exactly
            // 84 characters long.
            NUnit.Framework.Assert.That(Punkt.NumObservations,
                NUnit.Framework.Is.EqualTo(2));
        }

        /// <summary>
        /// T062_NumO_6
        /// </summary>
        [Test]
        public void T062_NumO_6()
        {
            Init();
            NUnit.Framework.Assert.That(Punkt_A.NumObservations,
                NUnit.Framework.Is.EqualTo(6));
        }
        #endregion
    }
    #endregion
}
