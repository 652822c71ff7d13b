/*
 * Holds the data of one point for the section D table, plus a collection type for a list of such
 * points. Each settable property except Vermarkung stores its value through MvvmLight's Set, which
 * raises PropertyChanged when the value changes. The differences dOst and dNord and their length
 * VS are computed from the stored coordinates on every read. GetDefault builds either an empty
 * point or, for tests, a sample point whose object type rotates through seven codes using static
 * state shared by every caller.
 */
using System;
using System.Collections.ObjectModel;


using MelvaFen;
using static MelvaFen.IGenericPrinter;
using _8_GCR_Anlage08_NRW;
using GalaSoft.MvvmLight;

namespace _8_GCR_Anlage08_NRW
{
    /// <summary>
    /// interne Repräsentation eines VP
    /// </summary>
    public class PunktVPListe : ObservableObject
    {
        /// <summary>
        /// Last object type handed out by GetDefault(true). It is static, so the rotation continues
        /// across all calls; starting from 11003, the next test point gets 13001.
        /// </summary>
        public static string AltOA = "11003";
        public static bool IsNac = false;
        public static bool IstNeu = true;
        private string _ObjektArt;
        private string _PKN;
        private double _OstNachweis;
        private double _NordNachweis;
        private double _OstAusgleichung;
        private double _NordAusgleichung;
        private double _Spannmaß;
        private double _Grenzwert;
        private bool _IsMittel;
        private bool _IsNeu;
        private bool _IsAusgleichung;
        private bool _IsBedingung;
        private bool _IsKontrollpunkt;
        private bool _IsNachweis;
        private bool _IsSoll;

        /// <summary>
        /// Vermarkung / Kennung
        /// </summary>
        public string Vermarkung { get; set; }

        /// <summary>
        /// Objektart im GeoreferenziertenRaum
        /// </summary>
        public string ObjektArt
        {
            get { return this._ObjektArt; }
            // The result of Set is discarded; it only decides whether PropertyChanged fires. Every
            // setter below follows the same pattern.
            set {  if (this.Set(ref _ObjektArt, value)) { }; }
        }

        /// <summary>
        /// PKN im GeoreferenziertenRaum
        /// </summary>
        public string PKN
        {
            get { return this._PKN; }
            set { if (this.Set(ref _PKN, value)) { }; }
        }

        /// <summary>
        /// Ost (Koordinate raÖV)
        /// </summary>
        public double OstNachweis
        {
            get { return this._OstNachweis; }
            set { if (this.Set(ref _OstNachweis, value)) { }; }
        }

        /// <summary>
        /// Nord (Koordinate raÖV)
        /// </summary>
        public double NordNachweis
        {
            get { return this._NordNachweis; }
            set { if (this.Set(ref _NordNachweis, value)) { }; }
        }

        /// <summary>
        /// Ost ausgeglichen (Koordinate raÖV)
        /// </summary>
        public double OstAusgleichung
        {
            get { return this._OstAusgleichung; }
            set { if (this.Set(ref _OstAusgleichung, value)) { }; }
        }

        /// <summary>
        /// Nord (Ausgeglichen)
        /// </summary>
        public double NordAusgleichung
        {
            get { return this._NordAusgleichung; }
            set { if (this.Set(ref _NordAusgleichung, value)) { }; }
        }

        /// <summary>
        /// Spannmaß (Aufnahmedaten)
        /// </summary>
        public double Spannmaß
        {
            get { return this._Spannmaß; }
            set { if (this.Set(ref _Spannmaß, value)) { }; }
        }

        /// <summary>
        /// Adjusted minus reference east value. It raises no change notification of its own, so
        /// listeners are not told when OstNachweis or OstAusgleichung changes.
        /// </summary>
        public double dOst
        {
            get { return this._OstAusgleichung - this._OstNachweis; }
        }
        public double dNord
        {
            get { return this._NordAusgleichung - this._NordNachweis; }
        }
        /// <summary>
        /// Length of the difference vector. Example with the test data: dOst = 363679.331 −
        /// 363679.98 = −0.649 and dNord = 5654321.123 − 5654321.445 = −0.322, so VS = √(0.421201 +
        /// 0.103684) ≈ 0.724.
        /// </summary>
        public double VS
        {
            get { return Math.Sqrt(Math.Pow(this.dNord,2) + Math.Pow(this.dOst, 2)); }
        }
        /// <summary>
        /// Zero, the default, means no limit; AbschnittD prints the value only when it is above
        /// zero.
        /// </summary>
        public double Grenzwert
        {
            get { return this._Grenzwert; }
            set { if (this.Set(ref _Grenzwert, value)) { }; }
        }

        /// <summary>
        /// Wurde der Punkt bei der Koordinatenberechnung durch Mittelung gewonnen?
        /// </summary>
        public bool IsMittel
        {
            get { return this._IsMittel; }
            set { if (this.Set(ref _IsMittel, value)) { }; }
        }

        /// <summary>
        /// Ist der Punkt neu? Gibt es Koordinaten aus der Koordinatenberechnung für den betreffenden Punkt?
        /// </summary>
        public bool IsNeu
        {
            get { return this._IsNeu; }
            set { if (this.Set(ref _IsNeu, value)) { }; }
        }

        /// <summary>
        /// Wurde der Punkt ausgeglichen?
        /// </summary>
        public bool IsAusgleichung
        {
            get { return this._IsAusgleichung; }
            set { if (this.Set(ref _IsAusgleichung, value)) { }; }
        }

        /// <summary>
        /// Fließt der Punkt in eine gelöste Bedingung ein?
        /// </summary>
        public bool IsBedingung
        {
            get { return this._IsBedingung; }
            set { if (this.Set(ref _IsBedingung, value)) { }; }
        }

        /// <summary>
        /// Kontrollpunkt
        /// </summary>
        public bool IsKontrollpunkt
        {
            get { return this._IsKontrollpunkt; }
            set { if (this.Set(ref _IsKontrollpunkt, value)) { }; }
        }

        /// <summary>
        /// Nachweisdaten vorhanden?
        /// </summary>
        public bool IsNachweis
        {
            get { return this._IsNachweis; }
            set { if (this.Set(ref _IsNachweis, value)) { }; }
        }

        /// <summary>
        /// Sollkoordinaten aus Grenzbescheinigung
        /// </summary>
        public bool IsSoll
        {
            get { return this._IsSoll; }
            set { if (this.Set(ref _IsSoll, value)) { }; }
        }

        /// <summary>
        /// Returns a plain new point with null strings, zero coordinates and Grenzwert, and all
        /// flags false.
        /// </summary>
        public static PunktVPListe GetDefault()
        {
            return GetDefault(false);
        }

        public static PunktVPListe GetDefault(bool IsTest )
        {
            PunktVPListe defaultPunktVPListe = new PunktVPListe();
            if (IsTest)
            {
                // Each case sets the type that follows AltOA in the cycle 13001, 13002, 13003,
                // 31005, 51011, 61009, 11003, together with its own mix of flags; flags not set
                // stay false. If AltOA holds a value outside these seven, ObjektArt stays null,
                // the assignment after the switch stores null, and later test points stay without
                // a type.
                switch (AltOA)
                {
                    case "11003":
                        defaultPunktVPListe.ObjektArt = "13001";
                        defaultPunktVPListe.IsAusgleichung = true;
                        defaultPunktVPListe.IsNachweis = true;
                        defaultPunktVPListe.IsNeu = true;
                        break;
                    case "13001":
                        defaultPunktVPListe.ObjektArt = "13002";
                        defaultPunktVPListe.IsBedingung = true;
                        defaultPunktVPListe.IsNachweis = false;
                        defaultPunktVPListe.IsNeu = true;
                        break;
                    case "13002":
                        defaultPunktVPListe.ObjektArt = "13003";
                        defaultPunktVPListe.IsMittel = true;
                        defaultPunktVPListe.IsNachweis = true;
                        defaultPunktVPListe.IsNeu = false;
                        break;
                    case "13003":
                        defaultPunktVPListe.ObjektArt = "31005";
                        defaultPunktVPListe.IsKontrollpunkt = true;
                        defaultPunktVPListe.IsNachweis = false;
                        defaultPunktVPListe.IsNeu = false;
                        break;
                    case "31005":
                        defaultPunktVPListe.ObjektArt = "51011";
                        defaultPunktVPListe.IsSoll = true;
                        defaultPunktVPListe.IsNachweis = true;
                        defaultPunktVPListe.IsNeu = true;
                        break;
                    case "51011":
                        defaultPunktVPListe.ObjektArt = "61009";
                        defaultPunktVPListe.IsAusgleichung = true;
                        defaultPunktVPListe.IsMittel = true;
                        defaultPunktVPListe.IsSoll = true;
                        break;
                    case "61009":
                        defaultPunktVPListe.ObjektArt = "11003";
                        defaultPunktVPListe.IsAusgleichung = true;
                        defaultPunktVPListe.IsMittel = true;
                        defaultPunktVPListe.IsSoll = true;
                        break;
                }
                // Storing the new type makes the next call continue the cycle from here.
                AltOA = defaultPunktVPListe.ObjektArt;
                // All test points share this PKN and these coordinates; only the type and the
                // flags differ.
                defaultPunktVPListe.PKN = "323125664300200";
                defaultPunktVPListe.OstNachweis = 363679.98;
                defaultPunktVPListe.NordNachweis = 5654321.445;
                defaultPunktVPListe.OstAusgleichung = 363679.331;
                defaultPunktVPListe.NordAusgleichung = 5654321.123;
                // A Grenzwert above zero makes the limit column appear filled in the printout.
                defaultPunktVPListe.Grenzwert = 0.005;
            }
            return defaultPunktVPListe;
        }


    }

    /// <summary>
    /// Typisierte Liste mit Punkten
    /// </summary>
    public class ListeDerVPPunkte : ObservableCollection<PunktVPListe> { }
}
