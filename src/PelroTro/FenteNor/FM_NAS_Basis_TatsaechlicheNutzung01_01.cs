using System.Xml.XPath;
using PelroTro.VelbeTra;
namespace PelroTro.FenteNor
{
    /// <summary>
    /// AA_Objekt.funktion[1*] : Typ [0 .. 1]
    /// AA_Objekt.funktion[1*] : WerteArt [1..n]
    /// AA_Objekt.funktion[1*] : WertListe [1 .. 1]
    /// AA_Objekt.funktion[1*] : StellenAnzahl [1..4]
    /// Die Funktion der ausgewiesenen Fläche in codierter Form.
    /// </summary>
    public sealed class AX_Funktion_Flugverkehr : FM_NAS_SchlüsselWerte
    {
        #region Statische Variablen und Eigenschaften ===============================================================
        /// <summary>
        /// One list per class, shared by every instance of that class. A code added here becomes
        /// valid for all instances of this class and no other.
        /// </summary>
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        #endregion

        #region Konstruktoren =======================================================================================
        /// <summary>
        /// Konstruktor, der die interne DomainListe fest setzt
        /// </summary>
        public AX_Funktion_Flugverkehr() : this("    ") { }
        #endregion

        /// <summary>
        /// Runs once per class, before the first instance is built, so Liste is already filled when
        /// any instance constructor assigns it to InterneListe.
        /// </summary>
        static AX_Funktion_Flugverkehr()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // The two-argument form gives only key and label. The three-argument form also gives
            // an explanation.
            Liste.Add("5501", "Gebäude- und Freifläche zu Verkehrsanlagen, Luftfahrt");
        }

        /// <summary>
        /// Reached only through the public constructor, which passes four spaces: the width of the
        /// four-digit codes, but none of them. "funktion" and "FKT" are the attribute name and
        /// short name given to the base.
        /// </summary>
        private AX_Funktion_Flugverkehr(string schlüssel): base(schlüssel, "funktion", "FKT")
        {
            // Every instance refers to the same static list object.
            this.InterneListe = Liste;
        }
    }
    /// <summary>
    /// AA_Objekt.zustand[1*] : Typ [0 .. 1]
    /// AA_Objekt.zustand[1*] : WertListe [1 .. 1]
    /// AA_Objekt.zustand[1*] : StellenAnzahl [1..4]
    /// Der Zustand des Gebietes, der Funktion in codierter Form.
    /// </summary>
    public sealed class AX_Zustand_Flugverkehr : FM_NAS_SchlüsselWerte
    {
        #region Statische Variablen und Eigenschaften ===============================================================
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        #endregion

        #region Konstruktoren =======================================================================================
        /// <summary>
        /// Konstruktor, der die interne DomainListe fest setzt
        /// </summary>
        public AX_Zustand_Flugverkehr() : this("    ") { }
        #endregion

        static AX_Zustand_Flugverkehr()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // The same code 2100 also appears in AX_Zustand_Friedhof with a different text. Each
            // class has its own list, so the two entries never clash.
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich 'Flugverkehr' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            Liste.Add("4000", "Im Bau", "'Im Bau' bedeutet, dass 'Flugverkehr' noch nicht fertiggestellt ist.");
        }

        /// <summary>
        /// Zustand classes pass "zustand" and "ZUS" where the Funktion classes pass "funktion" and
        /// "FKT".
        /// </summary>
        private AX_Zustand_Flugverkehr(string schlüssel): base(schlüssel, "zustand", "ZUS")
        {
            this.InterneListe = Liste;
        }
    }
    /// <summary>
    /// AA_Objekt.funktion[1*] : Typ [0 .. 1]
    /// AA_Objekt.funktion[1*] : WerteArt [1..n]
    /// AA_Objekt.funktion[1*] : WertListe [1 .. 1]
    /// AA_Objekt.funktion[1*] : StellenAnzahl [1..4]
    /// Die Funktion der ausgewiesenen Fläche in codierter Form.
    /// </summary>
    public sealed class AX_Funktion_Friedhof : FM_NAS_SchlüsselWerte
    {
        #region Statische Variablen und Eigenschaften ===============================================================
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        #endregion

        #region Konstruktoren =======================================================================================
        /// <summary>
        /// Konstruktor, der die interne DomainListe fest setzt
        /// </summary>
        public AX_Funktion_Friedhof() : this("    ") { }
        #endregion

        static AX_Funktion_Friedhof()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("9401", "Gebäude- und Freifläche Friedhof");
            Liste.Add("9402", "Friedhof (ohne Gebäude)");
            Liste.Add("9403", "Friedhof (Park)", "'Friedhof (Park)' ist ein Friedhof, der als Park angelegt ist.");
            Liste.Add("9404", "Historischer Friedhof", "'Historischer Friedhof' ist ein Friedhof, der als historisch gilt.");
        }

        private AX_Funktion_Friedhof(string schlüssel): base(schlüssel, "funktion", "FKT")
        {
            this.InterneListe = Liste;
        }
    }
    /// <summary>
    /// AA_Objekt.zustand[1*] : Typ [0 .. 1]
    /// AA_Objekt.zustand[1*] : WertListe [1 .. 1]
    /// AA_Objekt.zustand[1*] : StellenAnzahl [1..4]
    /// Der Zustand des Gebietes, der Funktion in codierter Form.
    /// </summary>
    public sealed class AX_Zustand_Friedhof : FM_NAS_SchlüsselWerte
    {
        #region Statische Variablen und Eigenschaften ===============================================================
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        #endregion

        #region Konstruktoren =======================================================================================
        /// <summary>
        /// Konstruktor, der die interne DomainListe fest setzt
        /// </summary>
        public AX_Zustand_Friedhof() : this("    ") { }
        #endregion

        static AX_Zustand_Friedhof()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Added without an explanation, unlike 2100 in AX_Zustand_Flugverkehr.
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
            Liste.Add("8000", "Erweiterung, Neuansiedlung");
        }

        private AX_Zustand_Friedhof(string schlüssel): base(schlüssel, "zustand", "ZUS")
        {
            this.InterneListe = Liste;
        }
    }
    /// <summary>
    /// AA_Objekt.funktion[1*] : Typ [0 .. 1]
    /// AA_Objekt.funktion[1*] : WertListe [1 .. 1]
    /// AA_Objekt.funktion[1*] : StellenAnzahl [1..4]
    /// Die Funktion der ausgewiesenen Fläche in codierter Form.
    /// </summary>
    public sealed class AX_Funktion_Gehoelz : FM_NAS_SchlüsselWerte
    {
        #region Statische Variablen und Eigenschaften ===============================================================
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        #endregion

        #region Konstruktoren =======================================================================================
        /// <summary>
        /// Konstruktor, der die interne DomainListe fest setzt
        /// </summary>
        public AX_Funktion_Gehoelz() : this("    ") { }
        #endregion

        static AX_Funktion_Gehoelz()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // This is the only code in the list, so every other key falls outside it.
            Liste.Add("1000", "Windschutz");
        }

        private AX_Funktion_Gehoelz(string schlüssel): base(schlüssel, "funktion", "FKT")
        {
            this.InterneListe = Liste;
        }
    }
}
