/*
 * Builds a display-ready description of one AX_Flurstueck. The constructor copies the identifiers,
 * derives the Flur number, and then fills in several groups of data in a fixed order:
 * administrative assignment, general data (coordinates, location texts, area) and special
 * properties. For parcels that are a Buchungsstelle it also collects the owner data. Each Ermittle
 * method runs once from the constructor and writes into private-set properties and fields, and
 * later steps read what earlier ones set. Owner data comes from walking the Buchungsstelle graph
 * into Buchungsstellen and turning each entry into a Buchungsblatt, kept in a sorted list keyed by
 * sheet type and number. Data problems found while reading are reported through NAS_Utility with
 * BT codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PelroTro.VelbeTra;
using BE = PelroTro.FenteNor;
using PelroTro.FenteNor;
#pragma warning disable 0429, 0436

namespace PelroTro.SolneTor
{
    /// <summary>
    /// Information zu einem Flurstück. Basiert auf der Klasse AX_Flurstueck, die aus dem bereits geparsten NAS zu holen ist.
    /// </summary>
    public sealed class FlurstücksBeschreibung
    {
        #region PublicFunktionen
        /// <summary>
        /// Backing value of Flurstückskennzeichen; it is set in the constructor from the parcel's
        /// flurstueckskennzeichen text, and ErmittleFlurNummer and FlurstückskennzeichenLesBar cut
        /// substrings out of it.
        /// </summary>
        public string _Flurstückskennzeichen
        { get; set; }

        /// <summary>
        /// Set only when the parcel has a Buchungsstelle; it then holds that one plus every
        /// Buchungsstelle it dominates directly or indirectly, keyed by id, and stays null
        /// otherwise.
        /// </summary>
        public Buchungsstellen Buchungsstellen
        {
            get;
            set;
        }
        /// <summary>
        /// Holds "Rechts, Hoch" text from ErmittleKoordinaten, or an empty string when no ZAE_NEN
        /// point exists.
        /// </summary>
        public string Koordinaten
        {
            get;
            set;
        }

        /// <summary>
        /// Location lines in input order: entries with house number first, then a separator entry "
        /// und " if both kinds exist, then entries without house number.
        /// </summary>
        public List<Lage> Lage
        {
            get;
            set;
        }

        public BE.AX_Flurstueck Flurstück
        {
            get;
            set;
        }

        /// <summary>
        /// This and beziehtSichAufFlurstueck are copied from the parcel only when set there,
        /// otherwise they stay null.
        /// </summary>
        public BE.IFM_NAS_Relation gehoertAnteiligZu
        {
            get;
            set;
        }

        public BE.IFM_NAS_Relation beziehtSichAufFlurstueck
        {
            get;
            set;
        }
        #endregion PublicFunktionen

        /// <summary>
        /// Sheets keyed by "A" or "Z" plus the sheet number; as a SortedList its Values, exposed
        /// below, come out in key order, so A sheets precede Z sheets.
        /// </summary>
        readonly _ListeDerBuchungsBlätter _ListeDerBuchungsBlätter = new();
        public IList<Buchungsblatt> ListeDerBuchungsBlätter
        { get => _ListeDerBuchungsBlätter.Values; }

        /// <summary>
        /// Keyed by the Stellenart key of each office whose Amtsbezirk the Gemarkung is, or
        /// "unbek." when the office is missing; the first entry per key wins.
        /// </summary>
        private Dictionary<string, AX_Dienststelle_Schluessel> _GemarkungAmtsbezirke;

        /// <summary>
        /// Stays null unless the parcel lists zuständige Stellen; keyed by GesamtSchlüssel.
        /// </summary>
        private Dictionary<string, AX_Dienststelle_Schluessel> _ZuständigeStelle;

        /// <summary>
        /// Stays null when the Gemeinde cannot be found by its key.
        /// </summary>
        private IAX_TeilVonVerwaltungsgemeinschaften _TeilVonVerwaltungsgemeinschaften;

        /// <summary>
        /// Working reference for the Lage being built; each use assigns a new instance before it is
        /// added to Lage.
        /// </summary>
        private Lage _Lage;

        /// <summary>
        /// Set to "5000" by AnalyseAlleBuchungsstellen once any sheet's Blattart contains "(5000)",
        /// otherwise empty.
        /// </summary>
        private string HatFiktiv;

        public FlurstücksBeschreibung(AX_Flurstueck flurstück)
        {
            // Every later step reads the parcel, so a null argument is rejected before anything is
            // set.
            if (null == flurstück)
            { throw new ArgumentNullException("Flurstück", "darf nicht NULL sein."); }
            // Must exist before ErmittleVerwaltungszuordnung, which adds Amtsbezirk offices to it.
            GemarkungAmtsbezirke = new Dictionary<string, PelroTro.FenteNor.AX_Dienststelle_Schluessel>();
            Flurstück = flurstück;

            // Set before ErmittleFlurNummer, which may cut the Flur number out of the Kennzeichen.
            Flurstückskennzeichen = this.Flurstück.flurstueckskennzeichen.Text;
            Flurstücksnummer = this.Flurstück.flurstuecksnummer.ToString();
            if (this.Flurstück.flurstuecksfolge != null)
            {
                _Flurstücksfolge = this.Flurstück.flurstuecksfolge.Text;
            }
            else
            {
                // "__" marks a parcel without flurstuecksfolge.
                _Flurstücksfolge = "__";
            }
            ErmittleFlurNummer();

            ErmittleVerwaltungszuordnung();
            ErmittleAllgemeineAngaben();
            ErmittlereBesondereEigenschaften();

            if (null == Flurstück)
            { throw new ArgumentNullException("SELF:Flurstück", "darf nicht NULL sein."); }

            this._ListeDerBuchungsBlätter = new _ListeDerBuchungsBlätter();

            // Owner data is gathered only for parcels that are a Buchungsstelle; otherwise
            // Buchungsstellen stays null and the sheet list stays empty.
            if (Flurstück.IsBuchungsStelle)
            {
                ErmittleEigentümerangaben();
            }

            if (null != Flurstück.gehoertAnteiligZu)
            {
                gehoertAnteiligZu = Flurstück.gehoertAnteiligZu;
            }

            if (null != Flurstück.beziehtSichAufFlurstueck)
            {
                beziehtSichAufFlurstueck = Flurstück.beziehtSichAufFlurstueck;
            }
       }

        /// <summary>
        /// Takes the flurnummer text when present; otherwise reads characters 6 to 8 of the
        /// Kennzeichen and strips up to two leading zeros, e.g. "005" gives "5", "010" gives "10"
        /// and "000" gives "0", while "___" is kept. A Kennzeichen shorter than nine characters
        /// makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        private void ErmittleFlurNummer()
        {
            if (null != this.Flurstück.flurnummer)
            {
                FlurNummer = this.Flurstück.flurnummer.Text;
            }
            else
            {//teste aus Flst - Zeichen 6,7,8 diese sind aus den Angaben zu zerlegen
                FlurNummer = _Flurstückskennzeichen.Substring(6, 3);
                if ( FlurNummer != "___" )
                {
                    if (FlurNummer.Substring(0, 1) == "0")
                    {
                        FlurNummer = FlurNummer.Substring(1);
                        if (FlurNummer.Substring(0, 1) == "0")
                        { FlurNummer = FlurNummer.Substring(1); }
                    }
                }
            }
        }

        #region Verwaltungszuordnung

        /// <summary>
        /// Each lookup writes only its own properties; GemarkungAmtsbezirke must already exist when
        /// ErmittleGemarkungAmtsbezirke runs.
        /// </summary>
        private void ErmittleVerwaltungszuordnung()
        {
            ErmittleBundesland();
            ErmittleRegBezundKreis();
            ErmittleGemeinde();
            ErmittleGemarkungAmtsbezirke();
            ErmittleZuständigeStelle();
        }

        private void ErmittleBundesland()
        {
            BundeslandNummer = this.Flurstück.BundeslandNummer;
            BundeslandName = this.Flurstück.BundeslandName;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException when two entries share the same GesamtSchlüssel.
        /// </summary>
        private void ErmittleZuständigeStelle()
        {
            if (null != this.Flurstück.zustaendigeStelle)
            {
                _ZuständigeStelle = new Dictionary<string, AX_Dienststelle_Schluessel>();

                foreach (AX_Dienststelle_Schluessel dienststelleSchlüssel in this.Flurstück.zustaendigeStelle.Values)
                {
                    _ZuständigeStelle.Add(dienststelleSchlüssel.GesamtSchlüssel, dienststelleSchlüssel);
                }
            }
        }

        private void ErmittleRegBezundKreis()
        {
            KreisNummer = this.Flurstück.KreisNummer;
            KreisName = this.Flurstück.KreisName;
            RegierungsbezirkName = this.Flurstück.RegBezName;
            RegierungsbezirkNummer = this.Flurstück.RegBezNummer;
        }

        public Dictionary<string, AX_Dienststelle_Schluessel> GemarkungAmtsbezirke
        {
            get { return _GemarkungAmtsbezirke; }
            set { _GemarkungAmtsbezirke = value; }
        }

        /// <summary>
        /// When the Gemarkung is found by key, the name comes from the parcel's gemarkung and its
        /// Amtsbezirk offices are collected; otherwise only the name is set, falling back from the
        /// parcel's GemarkungName to "n.v.".
        /// </summary>
        private void ErmittleGemarkungAmtsbezirke()
        {
            GemarkungNummer = this.Flurstück.gemarkung.GesamtSchlüssel;
            if (null != AX_Gemarkung.getGemarkungByKey(GemarkungNummer))
            {
                AX_Gemarkung gemarkung = AX_Gemarkung.getGemarkungByKey(GemarkungNummer);
                #region Gemarkung
                GemarkungName = this.Flurstück.gemarkung.Name;

                if (null != gemarkung.istAmtsbezirkVon)
                {
                    foreach (IAX_Dienststelle_Schluessel item in gemarkung.istAmtsbezirkVon.Values)
                    {
                        AX_Dienststelle_Schluessel schlüssel = (AX_Dienststelle_Schluessel)item;

                        string key;

                        if (null != schlüssel.Dienststelle)
                        {
                            key = schlüssel.Dienststelle.stellenart.Schlüssel;
                        }
                        else
                        {
                            key = "unbek.";
                        }

                        // Later offices with an already used Stellenart key are dropped without a
                        // report.
                        if (!GemarkungAmtsbezirke.ContainsKey(key))
                        {
                            GemarkungAmtsbezirke.Add(key, schlüssel);
                        }
                    }
                }
                #endregion Gemarkung
            }
            else
            {
                if (this.Flurstück.GemarkungName != null)
                {
                    GemarkungName = this.Flurstück.GemarkungName;
                }
                else
                {
                    GemarkungName = "n.v.";
                }
            }
        }

        /// <summary>
        /// Number and name always come from the parcel; the Gemeinde lookup only supplies the
        /// Verwaltungsgemeinschaft membership.
        /// </summary>
        private void ErmittleGemeinde()
        {
            GemeindeNummer = this.Flurstück.GemeindeNummer;
            GemeindeName = this.Flurstück.GemeindeName;
            AX_Gemeinde? gemeinde = null;
            if (null != AX_Gemeinde.getGemeindeByKey(GemeindeNummer))
            {
                gemeinde = AX_Gemeinde.getGemeindeByKey(GemeindeNummer);
                _TeilVonVerwaltungsgemeinschaften = gemeinde.istTeilVonVerwaltungsgemeinschaft;
            }
        }

        #endregion Verwaltungszuordnung

        private void ErmittleAllgemeineAngaben()
        {
            if (null != this.Flurstück.zeitpunktDerEntstehung)
            {
                zeitpunktDerEntstehung = this.Flurstück.zeitpunktDerEntstehung.ToString();
            }
            else
            {
                // Es ist eine Pflicht-Augabe. Der Zeitpunkt wird hier vom Lebensintervall genommen.
                zeitpunktDerEntstehung = Flurstück.lebenszeitintervall.beginnt;
            }

            ErmittleKoordinaten();

            // Lage is created here, before the two location methods add to it.
            Lage = new List<Lage>();
            if (this.Flurstück.weistAuf.Count > 0)
            {
                ErmittleLagebezeichnungMitHausnummer();
            }

            if (this.Flurstück.zeigtAuf.Count > 0)
            {
                // When both kinds exist, an entry holding only " und " is placed between them so a
                // joined display reads e.g. "Hauptstr. 1 und Feldweg".
                if (this.Flurstück.weistAuf.Count > 0)
                {
                    // wir brauchen ein Trennzeichen für die Darstellung
                    _Lage = new Lage();
                    _Lage.Lagebezeichnung = " und ";
                    Lage.Add(_Lage);
                }
                ErmittleLagebezeichnungOhneHausnummer();
            }

            Fläche = this.Flurstück.amtlicheFlaeche.Wert;
        }
        /// <summary>
        /// Scans all AP_PTO entries of art "ZAE_NEN", and each match overwrites Koordinaten, so the
        /// last match wins. A match first gives its own point; if it has a hat relation, only the
        /// first object is examined: a non-null AP_LPO replaces the text with the start point of
        /// its line, and a null one is reported.
        /// </summary>
        private void ErmittleKoordinaten()
        {
            Koordinaten = "";

            if (Flurstück.Hat_AP_PTO == true)
            {
                foreach (AP_PTO pto in Flurstück.AP_PTOs.Values)
                {
                    if (pto.art == "ZAE_NEN")
                    {
                        Koordinaten = pto.RechtsStringMitPunkt + ", " + pto.HochStringMitPunkt;
                        if (null != pto.hat)
                        {
                            foreach (AP_LPO aP_LPO in pto.hat.Objekte)
                            {
                                if (null != aP_LPO)
                                {
                                    Koordinaten = aP_LPO.Linie.StartPunkt.RechtsStringMitPunkt + ", " + aP_LPO.Linie.StartPunkt.HochStringMitPunkt;
                                    break;
                                }
                                else
                                { NAS_Utility.ReportUnbehandelteNAS_Tags("EK pto:hat: nicht " + pto.id); }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each line is built as "Lagebezeichnung Hausnummer ,Ortsteil", with missing parts left
        /// out. Null entries produce no line and are reported as BT1016 with the total entry count
        /// and the parcel id.
        /// </summary>
        private void ErmittleLagebezeichnungMitHausnummer()
        {
            foreach (AX_LagebezeichnungMitHausnummer lagebez in this.Flurstück.weistAuf.Objekte)
            {
                if (null != lagebez)
                {
                    _Lage = new Lage();
                    _Lage.Lagebezeichnung += lagebez.lagebezeichnung.LageBezeichnung;
                    _Lage.Schlüssel = lagebez.lagebezeichnung.Schlüssel;
                    if (lagebez.hausnummer != null)
                    {
                        _Lage.Lagebezeichnung += " " + lagebez.hausnummer;
                    }// hier ist ausnahmsweise eine Beschribung, soll/kann die aber nicht sein
                    if (lagebez.ortsteil != null)
                    {
                        _Lage.Lagebezeichnung += " ," + lagebez.ortsteil;
                    }// hier ist ausnahmsweise eine Beschribung, soll/kann die aber nicht sein
                    Lage.Add(_Lage);
                }
                else
                {
                    string anz = this.Flurstück.weistAuf.Objekte.Count.ToString();
                    NAS_Utility.ReportErrorMessages("BT1016", string.Format("Keine AX_LagebezeichnungMitHausnummer Anz.{0} ", anz), this.Flurstück.id);
                }
            }
        }


        /// <summary>
        /// The text is built by the Lage constructor; null entries produce no line and are reported
        /// as BT1015.
        /// </summary>
        private void ErmittleLagebezeichnungOhneHausnummer()
        {
            foreach (AX_LagebezeichnungOhneHausnummer lagebezohnehausnr in this.Flurstück.zeigtAuf.Objekte)
            {
                if (null != lagebezohnehausnr)
                {
                    _Lage = new Lage(lagebezohnehausnr);
                    Lage.Add(_Lage);
                }
                else
                {
                    NAS_Utility.ReportErrorMessages("BT1015", "Keine AX_LagebezeichnungOhneHausnummer Anz." + this.Flurstück.zeigtAuf.Objekte.Count.ToString() + " ", this.Flurstück.id);
                }
            }
        }


        /// <summary>
        /// Copies the three flags and puts "|" before every item of sonstigeEigenschaften, so items
        /// A and B give "|A|B" and none gives an empty string.
        /// </summary>
        private void ErmittlereBesondereEigenschaften()
        {
            AbwRechtszustand = this.Flurstück.AbweichenderRechtszustand;
            zweifelhafterFlurstuecksnachweis = this.Flurstück.ZweifelhafterFlurstuecksnachweis;
            rechtsbehelfsverfahren = this.Flurstück.Rechtsbehelfsverfahren;

            string SE = "";
            string tz = "|";
            if (null != this.Flurstück.sonstigeEigenschaften)
            {
                foreach (AX_SonstigeEigenschaften_Flurstueck eigenschaft in this.Flurstück.sonstigeEigenschaften)
                {
                    SE += tz + eigenschaft.ToString();
                    tz = "|";
                }
            }
            sonstigeEigenschaften = SE;
        }

        // ================================ EIGENTUEMER ANGABEN //
        /// <summary>
        /// Xanadu hält klar was nicht mehr erlaubt ist
        /// </summary>
        private bool KlarNamenErlaubt()
        {
            // True only when NortaZa.XanaDu is false; AnalyseAlleBuchungsstellen reads general
            // sheet data only in that case.
            return (!NortaZa.XanaDu);
        }

        /// <summary>
        /// Starts from the parcel's own Buchungsstelle, collects all it dominates, then builds the
        /// sheets; without a Buchungsstelle nothing is set.
        /// </summary>
        private void ErmittleEigentümerangaben()
        {
            AX_Buchungsstelle? bst = this.Flurstück.Buchungsstelle;
            if (null != bst)
            {
                Buchungsstellen = new Buchungsstellen();
                Buchungsstellen.Add(bst.id, bst);
                ErmittleAlleBeherschtenBuchungsstellen(bst);
                AnalyseAlleBuchungsstellen();
            }
        }

        /// <summary>
        /// Depth-first walk over Beherrscht. Each Buchungsstelle is added before recursing into it,
        /// and the ContainsKey check skips ids already collected, so cycles and shared children are
        /// visited once. A child with the same id as its parent is reported as BT1036 and ends the
        /// loop at that level.
        /// </summary>
        void ErmittleAlleBeherschtenBuchungsstellen(AX_Buchungsstelle erstebuchungsstelle)
        {
            foreach (AX_Buchungsstelle bst in erstebuchungsstelle.Beherrscht.Values)
            {
                if (false == Buchungsstellen.ContainsKey(bst.id))
                {
                    Buchungsstellen[bst.id] = bst;
                    if (erstebuchungsstelle.id == bst.id)
                    {
                        NAS_Utility.ReportErrorMessages("BT1036", "Selbst referenzierte Buchungsstelle. ", erstebuchungsstelle.id + " beherrscht: " + bst.id + " Flst.:" + Flurstück.id);
                        return;
                    }
                    else
                    {
                        ErmittleAlleBeherschtenBuchungsstellen(bst);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one Buchungsblatt per collected Buchungsstelle and files it under "A" for a
        /// Blattart containing "(5000)" or "Z" otherwise, followed by the sheet number; e.g. number
        /// 1234 with "(5000)" gives "A1234". A repeated key keeps the first sheet and reports
        /// BT1035.
        /// </summary>
        void AnalyseAlleBuchungsstellen()
        {
            AX_Buchungsblatt? bb;
            HatFiktiv = "";
            foreach (AX_Buchungsstelle buchungsstelle in Buchungsstellen.Values)
            {
                Buchungsblatt buchungsblatt = new();
                bb = buchungsstelle.Buchungsblatt;
                if (null != bb)
                {
                    if (KlarNamenErlaubt())
                    {
                        buchungsblatt.ErmittleAllgemeineAngabenZumBuchungsblatt(bb, buchungsstelle);
                    }
                    // Person data is read whenever the sheet exists, whatever KlarNamenErlaubt
                    // returns.
                    buchungsblatt.ErmittlePersonenDaten(bb);
                }
                string Schlüssel;// A für amtliches Blatt, Z für Verwaltungsblatt
                if (buchungsblatt.Blattart.Contains("(5000)"))
                {
                    Schlüssel = "A";
                    HatFiktiv = "5000";
                }
                else
                { Schlüssel = "Z"; }
                Schlüssel += buchungsblatt.BuchungsBlattNummer;
                if (false == _ListeDerBuchungsBlätter.ContainsKey(Schlüssel))
                {
                    _ListeDerBuchungsBlätter.Add(Schlüssel, buchungsblatt);
                }
                else
                {
                    Buchungsblatt localBuchungsblatt = _ListeDerBuchungsBlätter[Schlüssel];
                    NAS_Utility.ReportErrorMessages("BT1035", "Doppelte   Buchungsblatt+LfdNr. Schlüssel: " + Schlüssel,
                                                                  " BBlid: " + buchungsblatt.id + " locBBlid: " + localBuchungsblatt.id + " FlstId: " + Flurstück.id);
                }
            }

            try
            {
                // Only when a (5000) sheet was found are the numbers of all other sheets joined in
                // key order with ", ": sheets A100 (5000), Z200 and Z300 give "200, 300". Without
                // such a sheet the result is null.
                if ("5000" == HatFiktiv)
                {
                    StringBuilder sb = new();
                    string trenner = "";
                    foreach (Buchungsblatt? bblatt in _ListeDerBuchungsBlätter.Values)
                    {
                        if (!bblatt.Blattart.Contains("(5000)"))
                        {
                            sb.Append(trenner + bblatt.BuchungsBlattNummer);
                            trenner = ", ";
                        }
                    }
                    ListeDerBlattnummernAlsString = sb.ToString();
                }
                else
                {
                    ListeDerBlattnummernAlsString = null;
                }
            }
            catch (Exception ex)
            {
                // An exception while joining is reported as BT10155000 and leaves
                // ListeDerBlattnummernAlsString unchanged.
                NAS_Utility.ReportErrorMessages("BT10155000", "HatFiktiv " + ex.ToString());
            }
        }

        /// <summary>
        /// Filled by AnalyseAlleBuchungsstellen; null unless a (5000) sheet exists.
        /// </summary>
        public string? ListeDerBlattnummernAlsString
        { get; set; }


        #region propertys


        public string id
        { get => Flurstück.id; }

        /// <summary>
        /// Splits the Kennzeichen as 6-3-5/4_2, e.g. "0123456789abcdefghij" becomes
        /// "012345-678-9abcd/efgh_ij"; input shorter than 20 characters throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string FlurstückskennzeichenLesBar
        {
            get
            {
                return _Flurstückskennzeichen.Substring(0, 6) + "-"
                    + _Flurstückskennzeichen.Substring(6, 3) + "-"
                    + _Flurstückskennzeichen.Substring(9, 5) + "/"
                    + _Flurstückskennzeichen.Substring(14, 4) + "_"
                    + _Flurstückskennzeichen.Substring(18, 2);
            }
        }

        public string Flurstückskennzeichen
        {
            get
            {
                return _Flurstückskennzeichen;
            }
            set
            {
                _Flurstückskennzeichen = value;
            }
        }
        string _Flurstücksnummer;
        public string Flurstücksnummer
        {
            get
            {
                return _Flurstücksnummer;
            }
            private set
            {
                _Flurstücksnummer = value;
            }
        }

        string _Flurstücksfolge;
        /// <summary>
        /// Read-only; set once in the constructor.
        /// </summary>
        public string Flurstücksfolge
        {
            get
            {
                return _Flurstücksfolge;
            }
        }

        /// <summary>
        /// Null when the parcel lists no zuständige Stelle.
        /// </summary>
        public Dictionary<string, AX_Dienststelle_Schluessel> ZuständigeStelle
        {
            get { return _ZuständigeStelle; }
        }

        #region TeilVonVerwaltungsgemeinschaft

        /// <summary>
        /// Null when the Gemeinde was not found by key.
        /// </summary>
        public IAX_TeilVonVerwaltungsgemeinschaften TeilVonVerwaltungsgemeinschaften
        {
            get
            {
                return _TeilVonVerwaltungsgemeinschaften;
            }

        }

        #endregion TeilVonVerwaltungsgemeinschaft

        #region Verwaltungszuordnung

        //Land
        string _BundeslandNummer;
        public string BundeslandNummer
        {
            get
            {
                return _BundeslandNummer;
            }
            private set
            {
                _BundeslandNummer = value;
            }
        }

        string _BundeslandName;
        public string BundeslandName
        {
            get
            {
                return _BundeslandName;
            }
            private set
            {
                _BundeslandName = value;
            }
        }

        //Regierungsbezirk

        string _RegierungsbezirkNummer;
        public string RegierungsbezirkNummer
        {
            get
            {
                return _RegierungsbezirkNummer;
            }
            private set
            {
                _RegierungsbezirkNummer = value;
            }
        }

        string _RegierungsbezirkName;
        public string RegierungsbezirkName
        {
            get
            {
                return _RegierungsbezirkName;
            }
            private set
            {
                _RegierungsbezirkName = value;
            }
        }

        //Kreis
        string _KreisNummer;
        public string KreisNummer
        {
            get
            {
                return _KreisNummer;
            }
            private set
            {
                _KreisNummer = value;
            }
        }

        string _KreisName;
        public string KreisName
        {
            get
            {
                return _KreisName;
            }
            private set
            {
                _KreisName = value;
            }
        }

        //Finanzamt
        string _FinanzamtNummer;
        public string FinanzamtNummer
        {
            get
            {
                return _FinanzamtNummer;
            }
            private set
            {
                _FinanzamtNummer = value;
            }
        }

        string _FinanzamtName;
        public string FinanzamtName
        {
            get
            {
                return _FinanzamtName;
            }
            private set
            {
                _FinanzamtName = value;
            }
        }

        //Gemarkung
        string _GemarkungNummer;
        public string GemarkungNummer
        {
            get
            {
                return _GemarkungNummer;
            }
            private set
            {
                _GemarkungNummer = value;
            }
        }

        string _GemarkungName;
        public string GemarkungName
        {
            get
            {
                return _GemarkungName;
            }
            private set
            {
                _GemarkungName = value;
            }
        }

        //Gemeinde
        string _GemeindeNummer;
        public string GemeindeNummer
        {
            get
            {
                return _GemeindeNummer;
            }
            private set
            {
                _GemeindeNummer = value;
            }
        }

        string _GemeindeName;
        public string GemeindeName
        {
            get
            {
                return _GemeindeName;
            }
            private set
            {
                _GemeindeName = value;
            }
        }

        #endregion Verwaltungszuordnung

        //Angaben zum Flurstein

        decimal _Fläche;

        public decimal Fläche
        {
            get
            {
                return _Fläche;
            }
            private set
            {
                _Fläche = value;
            }
        }
        string _FlurNummer;
        public string FlurNummer
        {
            get
            {
                return _FlurNummer;
            }
            private set
            {
                _FlurNummer = value;
            }
        }

        /// <summary>
        /// Abweichender Grenzverlauf im Kataster
        /// (true = abweichender Grenzverlauf im Kataster)
        /// (false= kein abweichender Grenzverlauf im Kataster
        /// </summary>
        bool _AbwRechtszustand;

        public bool AbwRechtszustand
        {
            get
            {
                return _AbwRechtszustand;
            }
            private set
            {
                _AbwRechtszustand = value;
            }
        }


        /// <summary>
        ///enum DLKRL_197
        ///zweifelfreier Flurstücksnachweis - true
        ///Zweifelhafter Flurstücksnachweis - false
        /// </summary>
        bool _zweifelhafterFlurstuecksnachweis;
        /// <summary>
        ///enum DLKRL_197
        ///zweifelfreier Flurstücksnachweis - true
        ///Zweifelhafter Flurstücksnachweis - false
        /// </summary>
        public bool zweifelhafterFlurstuecksnachweis
        {
            get
            {
                return _zweifelhafterFlurstuecksnachweis;
            }
            private set
            {
                _zweifelhafterFlurstuecksnachweis = value;
            }
        }

        /// <summary>
        /// Es laufen noch Rechtsbehelfsverfahren- true
        /// Es laufen keine Rechtsbehelfsverfahren- false
        /// </summary>
        bool _rechtsbehelfsverfahren;

        public bool rechtsbehelfsverfahren
        {
            get
            {
                return _rechtsbehelfsverfahren;
            }
            private set
            {
                _rechtsbehelfsverfahren = value;
            }
        }

        string _sonstigeEigenschaften;

        /// <summary>
        /// Begins with "|" when not empty; see ErmittlereBesondereEigenschaften.
        /// </summary>
        public string sonstigeEigenschaften
        {
            get
            {
                return _sonstigeEigenschaften;
            }
            set
            {
                _sonstigeEigenschaften = value;
            }
        }

        string _zeitpunktDerEntstehung;

        /// <summary>
        /// Either the parcel's zeitpunktDerEntstehung as text or, when that is missing, the start
        /// of its lebenszeitintervall.
        /// </summary>
        public string zeitpunktDerEntstehung
        {
            get
            {
                return _zeitpunktDerEntstehung;
            }
            set
            {
                _zeitpunktDerEntstehung = value;
            }
        }
    }

    #endregion propertys
}
