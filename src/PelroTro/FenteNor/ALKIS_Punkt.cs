using System;
using System.Globalization;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// One point of the fixed-column point list (Auftrags-CSV). The constructor parses one line;
    /// the 1-based columns are PKN 1-15, Rechts 17-28 (with the 2-digit zone in front), Hoch 30-40,
    /// Objektart 42-46, Vermarkung 48-51, GST 53-56, koordinatenstatus 58-61, herkunft 63-66,
    /// Lagestatus 68-69 (not taken: the configured system is set instead), INS 71-73,
    /// Stelle 75-78, Land 80-81, LZK 83, BZA 85-88 and the assigned point 90-104. The delimiter
    /// columns between them are not read. A line too short for BZA throws.
    /// The fields ending in _A hold the old (inventory) values; they start equal to the line's
    /// values and are overwritten where the comparison with the inventory finds a change.
    /// </summary>
    public sealed class ALKIS_Punkt
    {
        public string PKN;
        /// <summary>
        /// Easting without the zone, e.g. "33388189,925" gives 388189.925.
        /// </summary>
        public double Rechts;
        public double Hoch;
        /// <summary>
        /// Five characters as in the line, not trimmed ("     " when not given).
        /// </summary>
        public string Objektart;
        public string Vermarkung;
        public string GST;
        /// <summary>
        /// The status column as in the line; koordinatenstatus is "1000" when it is blank.
        /// </summary>
        public string koordinatenstatusOrig;
        public string koordinatenstatus;
        public string herkunft;
        public bool Neu;
        public string ZuständigeStelleStelle;
        public string ZuständigeStelleLand;
        /// <summary>
        /// One character; " " means not given.
        /// </summary>
        public string LZK;
        public string BZA;
        public string ZugeordneterPunkt;
        /// <summary>
        /// The list has no column for it; when it stays empty GST and herkunft are taken.
        /// </summary>
        public string Lagegenauigkeit;
        public string Lagestatus;
        public string ZuständigeStelleAbmarkung;
        public string Anlass;

        public double _Rechts_A;
        public double _Hoch_A;
        public string _GST_A;
        public string _herkunft_A;
        public string _LZK_A;
        public string _koordinatenstatus_A;
        public string _Vermarkung_A;
        public string _BZA_A;

        public bool IsBestandsPunkt { get; set; }

        /// <summary>
        /// True when the old position accuracy (_GST_A) is that of the coordinate cadastre,
        /// a standard deviation of 3 cm or better (GST 1000 to 2100).
        /// </summary>
        public bool IsKoordinatenkataster
        {
            get
            {
                switch (_GST_A)
                {
                    case "1000":
                    case "1100":
                    case "1200":
                    case "2000":
                    case "2100":
                        return true;
                    default:
                        return false;
                }
            }
        }

        public ALKIS_Punkt(string zeile)
        {
            PKN = zeile.Substring(0, 15).Trim();
            Rechts = LeseZahl(zeile.Substring(16, 12).Trim().Substring(2));
            Hoch = LeseZahl(zeile.Substring(29, 11));
            Objektart = zeile.Substring(41, 5);
            Vermarkung = zeile.Substring(47, 4);
            GST = zeile.Substring(52, 4);
            koordinatenstatusOrig = zeile.Substring(57, 4);
            koordinatenstatus = String.IsNullOrWhiteSpace(koordinatenstatusOrig) ? "1000" : koordinatenstatusOrig;
            herkunft = zeile.Substring(62, 4);
            Neu = zeile.Substring(70, 3) == "INS";
            ZuständigeStelleStelle = zeile.Substring(74, 4);
            ZuständigeStelleLand = zeile.Substring(79, 2);
            LZK = zeile.Substring(82, 1);
            BZA = zeile.Substring(84, 4);
            ZugeordneterPunkt = zeile.Length > 89 ? zeile.Substring(89, Math.Min(15, zeile.Length - 89)).Trim() : "";

            _Rechts_A = Rechts;
            _Hoch_A = Hoch;
            _GST_A = GST;
            _herkunft_A = herkunft;
            _LZK_A = LZK;
            _koordinatenstatus_A = koordinatenstatus;
            _Vermarkung_A = Vermarkung;
            _BZA_A = BZA;
        }

        /// <summary>
        /// Accepts "," and "." as decimal separator, whatever the culture.
        /// </summary>
        static double LeseZahl(string text)
        {
            return Double.Parse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// One-line summary of the new values, written as an XML comment.
        /// </summary>
        public string GetCommentString()
        {
            return GetCommentString(Rechts, Hoch, GST, herkunft, koordinatenstatus, LZK, Vermarkung, BZA);
        }

        /// <summary>
        /// The same summary of the old values.
        /// </summary>
        public string GetCommentString_Alt()
        {
            return GetCommentString(_Rechts_A, _Hoch_A, _GST_A, _herkunft_A, _koordinatenstatus_A, _LZK_A, _Vermarkung_A, _BZA_A);
        }

        string GetCommentString(double rechts, double hoch, string gst, string her, string kst, string lzk, string vma, string bza)
        {
            return String.Format(CultureInfo.InvariantCulture, "{0} {1} R {2:0.000} H {3:0.000} GST {4} HER {5} KST {6} LZK {7} VMA {8} BZA {9}",
                PKN, Objektart, rechts, hoch, gst, her, kst, lzk, vma, bza);
        }
    }
}
