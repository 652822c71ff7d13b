/*
 * Holds the core attributes of a land parcel and fills them from XML in two layouts: full element
 * names, and a simplified set of short names that switches IsVereinfacht on and changes how later
 * gemarkung and flstkennz elements are read. AnalyseXML handles one child element per call,
 * creates the matching attribute object and mostly registers it in the inherited _AlleAttribute
 * list. Names and numbers for Gemarkung, Gemeinde, Kreis, Regierungsbezirk and Land are derived
 * lazily from gemarkung or gemeindezugehoerigkeit plus catalog lookups and cached in private
 * fields. Write_XML emits the parsed attributes in a fixed order.
 */
using System.Collections.Generic;
using System.Security;
using System.Text;
using System.Xml;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Basis für Flurstücke
    /// </summary>
    public abstract class AX_Flurstueck_Kerndaten : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        #region Eigenschaften


        /// <summary>
        /// Cache for GemarkungName; null until the getter first runs, or preset with the plain name
        /// by a gemarkung element in the simplified layout.
        /// </summary>
        private string _GemarkungName;

        /// <summary>
        /// Cache for GemeindeNummer; besides its own getter, the GemeindeName getter also writes
        /// it.
        /// </summary>
        private string _GemeindeNummer;

        /// <summary>
        /// Cache for GemeindeName; a gemeinde element presets it, so the getter then returns that
        /// text without any lookup.
        /// </summary>
        private string _GemeindeName;

        /// <summary>
        /// Cache for KreisNummer; filled only once gemeindezugehoerigkeit exists.
        /// </summary>
        private string _KreisNummer;

        /// <summary>
        /// Cache for KreisName; preset by a kreis element, otherwise filled by the getter,
        /// placeholder included.
        /// </summary>
        private string _KreisName;

        /// <summary>
        /// Cache for RegBezNummer; filled only once gemeindezugehoerigkeit exists.
        /// </summary>
        private string _RegBezNummer;

        /// <summary>
        /// Cache for RegBezName; once filled, even with the placeholder, no further lookup runs.
        /// </summary>
        private string _RegBezName;

        /// <summary>
        /// Cache for BundeslandNummer, taken from gemarkung.Land.
        /// </summary>
        private string _LandNummer;

        /// <summary>
        /// Cache for BundeslandName; preset by a land element or filled by the getter.
        /// </summary>
        private string _LandName;

        /// <summary>
        /// Liefert die vorhandene Gemarkung
        /// </summary>
        /// 
        public AX_Gemarkung_Schluessel gemarkung { get; set; }

        /// <summary>
        /// Looks the name up in AX_Gemarkung.KatalogEintrag under the full key of gemarkung and
        /// falls back to a single space when gemarkung is null or the key is missing. The fallback
        /// is cached too, so a read before gemarkung is set keeps returning the space for this
        /// object.
        /// </summary>
        public string GemarkungName
        {
            get
            {
                string wert = " ";
                if (_GemarkungName != null)
                {
                    wert = _GemarkungName;
                }
                else
                {
                    if (gemarkung != null)
                    {
                        string s = gemarkung.GesamtSchlüssel;
                        if (AX_Gemarkung.KatalogEintrag.ContainsKey(s))
                        {
                            wert = AX_Gemarkung.KatalogEintrag[s].Name;
                        }
                    }
                    _GemarkungName = wert;
                }
                return wert;
            }
        }

        /// <summary>
        /// Returns the full key of gemeindezugehoerigkeit; while that is null it returns n.v.
        /// without caching it, so a read after parsing still picks up the key.
        /// </summary>
        public string GemeindeNummer
        {
            get
            {
                string wert = "n.v.";
                if (_GemeindeNummer != null)
                {
                    wert = _GemeindeNummer;
                }
                else
                {
                    if (gemeindezugehoerigkeit != null)
                    {
                        wert = gemeindezugehoerigkeit.GesamtSchlüssel;
                        _GemeindeNummer = wert; 
                    }
                }
                return wert;
            }
        }

        /// <summary>
        /// The catalog lookup by key only decides whether a name is returned; the text itself comes
        /// from gemeindezugehoerigkeit.Name. Unlike GemeindeNummer, the placeholder n.v. is cached
        /// as well, so the first read must come after gemeindezugehoerigkeit is set.
        /// </summary>
        public string GemeindeName
        {
            get
            {
                string wert = "n.v.";
                if (_GemeindeName != null)
                {
                    wert = _GemeindeName;
                }
                else
                {
                    if (gemeindezugehoerigkeit != null)
                    {

                        // Fills the GemeindeNummer cache directly instead of going through its
                        // getter.
                        _GemeindeNummer = gemeindezugehoerigkeit.GesamtSchlüssel;
                        if (AX_Gemeinde.getGemeindeByKey(_GemeindeNummer) != null)
                        {
                            wert = gemeindezugehoerigkeit.Name;
                        }
                    }
                    _GemeindeName = wert;
                }
                return wert;
            }
        }

        /// <summary>
        /// Concatenates the Land, Regierungsbezirk and Kreis parts: with the parts a gmdschl value
        /// 05315000 yields (05, 3, 15) the result is 05315. Cached only when gemeindezugehoerigkeit
        /// exists.
        /// </summary>
        public string KreisNummer
        {
            get
            {
                string wert = "n.v.";
                if (_KreisNummer != null)
                {
                    wert = _KreisNummer;
                }
                else
                {
                    if (gemeindezugehoerigkeit != null)
                    {
                        wert = gemeindezugehoerigkeit.Land + gemeindezugehoerigkeit.Regierungsbezirk + gemeindezugehoerigkeit.Kreis;
                        _KreisNummer = wert;
                    }
                }
                return wert;
            }
        }

        public string KreisName
        {
            get
            {
                string wert = "n.v.";
                if (_KreisName != null)
                {
                    wert = _KreisName;
                }
                else
                {
                    if (gemeindezugehoerigkeit != null)
                    {
                        // Goes through the KreisNummer property, which builds and caches the key;
                        // on a hit the catalog is queried twice. A Kreis missing from the catalog
                        // leaves n.v., which is then cached.
                        if (AX_KreisRegion.getKreisByKey(KreisNummer) != null)
                        {
                            wert = AX_KreisRegion.getKreisByKey(KreisNummer).Name;
                        }
                    }
                    _KreisName = wert;
                }
                return wert;
            }
        }

        public string RegBezNummer
        {
            get
            {
                string wert = "n.v.";
                if (_RegBezNummer != null)
                {
                    wert = _RegBezNummer;
                }
                else
                {
                    if (gemeindezugehoerigkeit != null)
                    {
                        // Land plus Regierungsbezirk, e.g. 05 and 3 give 053; this is the key
                        // RegBezName looks up.
                        wert = gemeindezugehoerigkeit.Land + gemeindezugehoerigkeit.Regierungsbezirk;
                        _RegBezNummer = wert;
                    }
                }
                return wert;
            }
        }

        public string RegBezName
        {
            get
            {
                string wert = "n.v.";
                if (_RegBezName != null)
                {
                    wert = _RegBezName;
                }
                else
                {
                    if (gemeindezugehoerigkeit != null)
                    {
                        if (AX_Regierungsbezirk.getRegierungsbezirkByKey(RegBezNummer) != null)
                        {
                            // Takes the text of the catalog entry's bezeichnung; n.v. when the
                            // entry is missing, and the result is cached either way.
                            wert = AX_Regierungsbezirk.getRegierungsbezirkByKey(RegBezNummer).bezeichnung.Text;
                        }
                    }
                    _RegBezName = wert;
                }
                return wert;
            }
        }

        public string BundeslandNummer
        {
            get
            {
                string wert = "n.v.";
                if (_LandNummer != null)
                {
                    wert = _LandNummer;
                }
                else
                {
                    // Unlike the Kreis and Regierungsbezirk numbers, the Land comes from
                    // gemarkung; in the simplified layout that is the first two characters of the
                    // parcel identifier.
                    if (gemarkung != null)
                    {
                        wert = gemarkung.Land;
                        _LandNummer = wert; 
                    }
                }
                return wert;
            }
        }

        public string BundeslandName
        {
            get
            {
                string wert = "n.v.";
                if (_LandName != null)
                {
                    wert = _LandName;
                }
                else
                {
                    if (gemarkung != null)
                    {
                        // Looked up by BundeslandNummer, so it also depends on gemarkung; the n.v.
                        // fallback is cached.
                        if (AX_Bundesland.getBundeslandByKey(BundeslandNummer) != null)
                        {
                            wert = AX_Bundesland.getBundeslandByKey(BundeslandNummer).Name;
                        }
                    }
                    _LandName = wert;
                }
                return wert;
            }
        }
        /// <summary>
        /// Flurstücksnummer, zusammengesetzt aus Zähler, Nenner und Folgenummer
        /// </summary>
        /// 
        public AX_Flurstuecksnummer flurstuecksnummer { get; set; }

        /// <summary>
        /// Calls ToString on flurstuecksnummer directly, so the number must be set before this is
        /// read; Zähler and Nenner instead return null when it is missing.
        /// </summary>
        public string FlurstuecksnummernText
        {
            get { return flurstuecksnummer.ToString(); }
        }

        /// <summary>
        /// Flurstückssicht aus dem NASKatalog (obsolet)
        /// </summary>
        /// 
        public IFM_NAS_StringAttribut flurstueckskennzeichen { get; set; }

        /// <summary>
        /// Amtlich festgestellte Fläche des Flurstücks
        /// </summary>
        /// 
        public IFM_NAS_RealAttribut amtlicheFlaeche { get; set; }

        /// <summary>
        /// Nummer der Flur, der das Flurstück angehört
        /// </summary>
        /// 
        public IFM_NAS_StringAttribut flurnummer { get; set; }

        /// <summary>
        /// Folgenummer für die Doppelnummerierung von Flurstücken desselben Grundstücks
        /// </summary>
        /// 
        public IFM_NAS_StringAttribut flurstuecksfolge { get; set; }


        /// <summary>
        /// Created on the first sonstigeEigenschaften or tntxt element, so it stays null when
        /// neither occurs; each entry also goes into _AlleAttribute.
        /// </summary>
        public List<AX_SonstigeEigenschaften_Flurstueck> sonstigeEigenschaften { get; set; }

        /// <summary>
        ///  Datum der Entstehung des Flurstücks
        /// </summary>
        /// 
        /// 
        public IFM_NAS_StringAttribut zeitpunktDerEntstehung { get; set; }

        /// <summary>
        /// Gemeindezugehörigkeit, aus der die landesweit eindeutige Gemeindekennzahl hervorgeht
        /// </summary>
        public AX_Gemeindekennzeichen gemeindezugehoerigkeit { get; set; }

        /// <summary>
        /// Gibt es einen abweichenden Rechtszustand?
        /// </summary>
        protected IFM_NAS_BooleanAttribut _abweichenderRechtszustand;

        /// <summary>
        /// Backing attribute for ZweifelhafterFlurstuecksnachweis; null until its element is read.
        /// </summary>
        private IFM_NAS_BooleanAttribut _zweifelhafterFlurstuecksnachweis;

        /// <summary>
        /// Backing attribute for Rechtsbehelfsverfahren; null until its element is read.
        /// </summary>
        private IFM_NAS_BooleanAttribut _rechtsbehelfsverfahren;


        /// <summary>
        /// Zählernummer des Flurstücks nach Fortschreibung
        /// </summary>
        /// 
        public string Zähler
        {
            get
            {
                // Stays null when either the number or its Zähler part is missing; no placeholder
                // is used here.
                string s = null;
                if (flurstuecksnummer != null)
                {
                    if (flurstuecksnummer.zaehler != null)
                    {
                        s = flurstuecksnummer.zaehler.Text;
                    }
                }
                return s;
            }
        }

        /// <summary>
        /// Nennernummer des Flurstücks nach Fortschreibung
        /// </summary>
        /// 
        public string Nenner
        {
            get
            {
                // Stays null when either the number or its Nenner part is missing.
                string s = null; 
                if (flurstuecksnummer != null)
                {
                    if (flurstuecksnummer.nenner != null)
                    {
                        s = flurstuecksnummer.nenner.Text;
                    }
                }
                return s;
            }
        }
        #endregion


        /// <summary>
        /// Geodätischer Bezugspunkt
        /// </summary>
        /// 
        private gml_point objektkoordinaten;


        /// <summary>
        /// Flag für die Objekte mit einfacher Flurstücksnummer
        /// </summary>
        protected bool IsVereinfacht = false;

        /// <summary>
        /// Passes leer through to the base constructor; no attribute objects are created here, so
        /// every member stays null until AnalyseXML sees its element.
        /// </summary>
        public AX_Flurstueck_Kerndaten(bool leer)
            : base(leer)
        {

        }



        /// <summary>
        /// Called with the reader on one child element; every branch must consume that whole
        /// element, either by reading its content or by handing the reader to an attribute
        /// constructor, and unknown names go to the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // Vereinfacht
                case "idflurst": // IDVRP "IdVorgPfl" 
                case "regbezirk": // RGV "RegBezSchl"
                case "kreisschl": // KSS "KrsSchl" 
                case "lagebeztxt": // LGB "LagebezTxt" 
                case "landschl": // LDS "LandSchl" 
                case "gemaschl": // GMS "GemaSchl" 
                case "flurschl": // FLS "FlurSchl" 
                case ("oid"): // OID
                    // These names occur only in the simplified layout; their content is read and
                    // discarded. The flag must be set before gemarkung and flstkennz arrive for
                    // those to be read the simplified way.
                    IsVereinfacht = true;
                    xmlR.ReadElementContentAsString();
                    break;

                // Eigenschaften
                case ("aktualit"): // Letzte Aenderung des Flurstuecks
                    string s = xmlR.ReadElementContentAsString();
                    // The last-change date is stored as the start of the inherited lifetime
                    // interval.
                    lebenszeitintervall.beginnt = s;
                    break;
                case ("gemarkung"): // Gemarkung 
                    // In the simplified layout the element carries the plain name, which goes
                    // straight into the name cache; otherwise it holds a structured key parsed
                    // from the reader.
                    if (IsVereinfacht)
                    {
                        this._GemarkungName = xmlR.ReadElementContentAsString();
                    }
                    else
                    {
                        gemarkung = new AX_Gemarkung_Schluessel(xmlR, "GMK");
                        this._AlleAttribute.Add(gemarkung);
                    }
                    break;
                case ("flurstuecksnummer"): // Flurstücksnummer 
                    this.flurstuecksnummer = new AX_Flurstuecksnummer(xmlR, "FSN");
                    this._AlleAttribute.Add(this.flurstuecksnummer);
                    break;
                case ("flstkennz"):
                case ("flurstueckskennzeichen"): // Flurstückskennzeichen
                    this.flurstueckskennzeichen = gml_Object.GetFM_NAS_StringAttribut(xmlR, "FSK");
                    this._AlleAttribute.Add(this.flurstueckskennzeichen);

                    // The simplified layout has no structured Gemarkung, so one is built from the
                    // identifier text: for 053456... Land is 05 and the Gemarkung number 3456.
                    // Text shorter than six characters makes Substring throw.
                    if (IsVereinfacht)
                    {
                        string fsk = this.flurstueckskennzeichen.Text;
                        this.gemarkung = new AX_Gemarkung_Schluessel("gemarkung", "GMK");
                        this._AlleAttribute.Add(this.gemarkung);
                        this.gemarkung.Gemarkungsnummer = fsk.Substring(2, 4);
                        this.gemarkung.Land = fsk.Substring(0, 2);
                    }
                    break;
                case ("flaeche"): // Amtliche Flaeche 
                case ("amtlicheFlaeche"):
                    this.amtlicheFlaeche = gml_Object.GetFM_NAS_RealAttribut(xmlR, "AFL");
                    this._AlleAttribute.Add(this.amtlicheFlaeche);
                    break;
                case ("flurnummer"): // Flurnummer 
                case ("flur"):
                    this.flurnummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "FLN");
                    this._AlleAttribute.Add(this.flurnummer);
                    break;
                case ("flurstnr"): // Fortgeführte Amtliche Nummer 
                case ("flstnrzae"):
                    // Zähler and Nenner arrive as separate elements in either order, so whichever
                    // comes first creates the number object.
                    if (flurstuecksnummer == null)
                    {
                        flurstuecksnummer = new AX_Flurstuecksnummer();
                    }
                    flurstuecksnummer.SetZähler(xmlR.ReadElementContentAsString());
                    break;
                case ("flstnrnen"):
                    if (flurstuecksnummer == null)
                    {
                        flurstuecksnummer = new AX_Flurstuecksnummer();
                    }
                    flurstuecksnummer.SetNenner(xmlR.ReadElementContentAsString());
                    break;
                case ("flurstuecksfolge"): // Folgeflurstück 
                    this.flurstuecksfolge = gml_Object.GetFM_NAS_StringAttribut(xmlR, "FSF");
                    this._AlleAttribute.Add(this.flurstuecksfolge);
                    break;
                case ("abweichenderRechtszustand"):
                    this._abweichenderRechtszustand = gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "ARZ");
                    this._AlleAttribute.Add(_abweichenderRechtszustand);
                    break;
                case ("abwrecht"): // Abweichender Rechtszustand
                    // Here the flag arrives as text: the attribute starts false and turns true for
                    // any text other than the exact phrase Kein abweichender Rechtszustand, empty
                    // text included.
                    this._abweichenderRechtszustand = gml_Object.GetFM_NAS_BooleanAttribut(false, "abwrecht", "ARZ");
                    this._AlleAttribute.Add(_abweichenderRechtszustand);
                    string S1 = xmlR.ReadElementContentAsString();
                    if (S1 != "Kein abweichender Rechtszustand")
                    {
                        this._abweichenderRechtszustand.Wert = true;
                    }
                    break;

                case ("zweifelhafterFlurstuecksnachweis"):
                    this._zweifelhafterFlurstuecksnachweis = gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "ZFM");
                    this._AlleAttribute.Add(_zweifelhafterFlurstuecksnachweis);
                    break;
                case ("rechtsbehelfsverfahren"):
                    this._rechtsbehelfsverfahren = gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "RBV");
                    this._AlleAttribute.Add(_rechtsbehelfsverfahren);
                    break;
                case ("objektkoordinaten"):
                    // Steps into the element so gml_point starts on the point; afterwards the
                    // reader is moved to the closing objektkoordinaten tag and one more Read steps
                    // past it, leaving the reader on whatever follows.
                    xmlR.Read();
                    objektkoordinaten = new gml_point(xmlR);
                    FM_XmlBase.SkipToEndElement(xmlR, "objektkoordinaten");
                    xmlR.Read();
                    break;
                case ("sonstigeEigenschaften"): //	obsolet
                    AX_SonstigeEigenschaften_Flurstueck SES = new AX_SonstigeEigenschaften_Flurstueck(xmlR, "SES");
                    if (sonstigeEigenschaften == null)
                    {
                        sonstigeEigenschaften = new List<AX_SonstigeEigenschaften_Flurstueck>();
                    }
                    sonstigeEigenschaften.Add(SES);
                    this._AlleAttribute.Add(SES);
                    break;
                case ("tntxt"): //	obsolet
                    // The tntxt text becomes a sonstige Eigenschaft whose only content is
                    // angabenZumAbschnittFlurstueck.
                    AX_SonstigeEigenschaften_Flurstueck SES1 = new AX_SonstigeEigenschaften_Flurstueck("sonstigeEigenschaften", "SES");
                    if (sonstigeEigenschaften == null)
                    {
                        sonstigeEigenschaften = new List<AX_SonstigeEigenschaften_Flurstueck>();
                    }
                    sonstigeEigenschaften.Add(SES1);

                    SES1.angabenZumAbschnittFlurstueck = xmlR.ReadElementContentAsString(); // Ersatzweise
                    this._AlleAttribute.Add(SES1);
                    break;
                case ("zeitpunktDerEntstehung"): // Datum der Flurstücksneubilden
                    this.zeitpunktDerEntstehung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZDE");
                    this._AlleAttribute.Add(this.zeitpunktDerEntstehung);
                    break;
                case ("gemeindezugehoerigkeit"):
                    gemeindezugehoerigkeit = new AX_Gemeindekennzeichen(xmlR, "GDZ");
                    this._AlleAttribute.Add(gemeindezugehoerigkeit);
                    break;
                case ("gmdschl"):
                    gemeindezugehoerigkeit = new AX_Gemeindekennzeichen("gmdschl", "GDZ");
                    string GmdSchl = xmlR.ReadElementContentAsString();
                    // Only an eight-character key is split: 05315000 gives Land 05,
                    // Regierungsbezirk 3, Kreis 15, Gemeinde 000. Any other length leaves the
                    // parts unset, which then feed KreisNummer and RegBezNummer as they are.
                    if (GmdSchl.Length == 8)
                    {
                        gemeindezugehoerigkeit.Land = GmdSchl.Substring(0, 2);
                        gemeindezugehoerigkeit.Regierungsbezirk = GmdSchl.Substring(2, 1);
                        gemeindezugehoerigkeit.Kreis = GmdSchl.Substring(3, 2);
                        gemeindezugehoerigkeit.Gemeinde = GmdSchl.Substring(5, 3);
                    }
                    break;
                case "gemeinde":
                    // gemeinde, kreis and land preset the name caches, so the getters skip their
                    // lookups for these names.
                    this._GemeindeName = xmlR.ReadElementContentAsString();
                    break;
                case "kreis":
                    this._KreisName = xmlR.ReadElementContentAsString();
                    break;
                case "land":
                    this._LandName = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get { return "11004"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }




        /// <summary>
        /// Kennzeichen Abweichender Rechtszustand
        /// </summary>
        public bool AbweichenderRechtszustand
        {
            get
            {
                // False when the element was never read; otherwise the parsed value. The two flags
                // below follow the same rule.
                bool wert = false;
                if (_abweichenderRechtszustand != null)
                {
                    wert = _abweichenderRechtszustand.Wert;
                }
                return wert;
            }
        }

        /// <summary>
        /// Kennzeichen zweifelhafter Flurstücksnachweis
        /// </summary>
        public bool ZweifelhafterFlurstuecksnachweis
        {
            get
            {
                bool wert = false;
                if (_zweifelhafterFlurstuecksnachweis != null)
                {
                    wert = _zweifelhafterFlurstuecksnachweis.Wert;
                }
                return wert;
            }
        }

        /// <summary>
        /// Kennzeichen Rechtsbehelfsverfahren
        /// </summary>
        public bool Rechtsbehelfsverfahren
        {
            get
            {
                bool wert = false;
                if (_rechtsbehelfsverfahren != null)
                {
                    wert = _rechtsbehelfsverfahren.Wert;
                }
                return wert;
            }
        }

        /// <summary>
        /// Writes the base content first, then each parsed attribute in a fixed order that does not
        /// depend on the input order, skipping members never read. Only the coordinates get their
        /// wrapping element here, with the point indented one extra tab.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            base.Write_XML(xml_out, tabs);
            if (gemarkung != null)
            {
                gemarkung.Write_XML(xml_out, tabs);
            }
            if (flurstuecksnummer != null)
            {
                flurstuecksnummer.Write_XML(xml_out, tabs);
            }
            if (flurstueckskennzeichen != null)
            {
                flurstueckskennzeichen.Write_XML(xml_out, tabs);
            }
            if (amtlicheFlaeche != null)
            {
                amtlicheFlaeche.Write_XML(xml_out, tabs);
            }
            if (flurnummer != null)
            {
                flurnummer.Write_XML(xml_out, tabs);
            }
            if (flurstuecksfolge != null)
            {
                flurstuecksfolge.Write_XML(xml_out, tabs);
            }
            if (_abweichenderRechtszustand != null)
            {
                _abweichenderRechtszustand.Write_XML(xml_out, tabs);
            }
            if (_zweifelhafterFlurstuecksnachweis != null)
            {
                _zweifelhafterFlurstuecksnachweis.Write_XML(xml_out, tabs);
            }
            if (_rechtsbehelfsverfahren != null)
            {
                _rechtsbehelfsverfahren.Write_XML(xml_out, tabs);
            }
            if (objektkoordinaten != null)
            {
                xml_out.AppendLine(tabs + "<objektkoordinaten>");
                objektkoordinaten.Write_XML(xml_out, tabs + "\t");
                xml_out.AppendLine(tabs + "</objektkoordinaten>");
            }
            if (sonstigeEigenschaften != null)
            {
                foreach (AX_SonstigeEigenschaften_Flurstueck A in sonstigeEigenschaften)
                {
                    A.Write_XML(xml_out, tabs);
                }
            }
            if (zeitpunktDerEntstehung != null)
            {
                zeitpunktDerEntstehung.Write_XML(xml_out, tabs);
            }
            // A gemeindezugehoerigkeit built from gmdschl is written here as well, even though
            // that branch never added it to _AlleAttribute.
            if (gemeindezugehoerigkeit != null)
            {
                gemeindezugehoerigkeit.Write_XML(xml_out, tabs);
            }



        }
    }

    /// <summary>
    /// Die sonstigen im Liegenschaftskataster erfassten Eigenschaften eines Flurstücks oder seines Abschnitts
    /// </summary>
    /// 
    public sealed class AX_SonstigeEigenschaften_Flurstueck : _AX_Schluessel
    {
        /// <summary>
        /// Each property holds the element text unchanged; null means the element was absent, which
        /// ToString and Write_XML use to skip it.
        /// </summary>
        public string kennungSchluessel { get; set; }
        public string flaecheDesAbschnitts { get; set; }
        public string angabenZumAbschnittFlurstueck { get; set; }
        public string angabenZumAbschnittStelle { get; set; }
        public string angabenZumAbschnittNummerAktenzeichen { get; set; }
        public string angabenZumAbschnittBemerkung { get; set; }

        /// <summary>
        /// Creates an empty instance for callers that fill the properties themselves, as the tntxt
        /// branch of the parcel parser does.
        /// </summary>
        public AX_SonstigeEigenschaften_Flurstueck(string xmlBezeichnung, string kurzbezeichnung)
            : base(xmlBezeichnung, kurzbezeichnung)
        {

        }

        public AX_SonstigeEigenschaften_Flurstueck(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            // After the base has taken the reader, ReadXmlNodes goes on with the element name
            // AX_SonstigeEigenschaften_Flurstueck; the AnalyseXML override below handles the child
            // names this class knows.
            this.ReadXmlNodes("AX_SonstigeEigenschaften_Flurstueck", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            // Unknown child names fall through to the base key handling.
            switch (xmlR.LocalName)
            {
                case ("kennungSchluessel"):
                    this.kennungSchluessel = xmlR.ReadElementContentAsString();
                    break;
                case ("flaecheDesAbschnitts"):
                    this.flaecheDesAbschnitts = xmlR.ReadElementContentAsString();
                    break;
                case ("angabenZumAbschnittFlurstueck"):
                    this.angabenZumAbschnittFlurstueck = xmlR.ReadElementContentAsString();
                    break;
                case ("angabenZumAbschnittStelle"):
                    this.angabenZumAbschnittStelle = xmlR.ReadElementContentAsString();
                    break;
                case ("angabenZumAbschnittNummerAktenzeichen"):
                    this.angabenZumAbschnittNummerAktenzeichen = xmlR.ReadElementContentAsString();
                    break;
                case ("angabenZumAbschnittBemerkung"):
                    this.angabenZumAbschnittBemerkung = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string ToString()
        {
            // Joins each present value with a label and a trailing space: key 1000 and area 25
            // give "Schlüssel: 1000 Fläche: 25 "; with no values the result is empty.
            string s = "";
            if (kennungSchluessel != null)
            {
                s = s + "Schlüssel: " + kennungSchluessel + " ";
            }
            if (flaecheDesAbschnitts != null)
            {
                s = s + "Fläche: " + flaecheDesAbschnitts + " ";
            }
            if (angabenZumAbschnittFlurstueck != null)
            {
                s = s + "Flurstück: " + angabenZumAbschnittFlurstueck + " ";
            }
            if (angabenZumAbschnittStelle != null)
            {
                s = s + "Stelle: " + angabenZumAbschnittStelle + " ";
            }
            if (angabenZumAbschnittNummerAktenzeichen != null)
            {
                s = s + "Az.: " + angabenZumAbschnittNummerAktenzeichen + " ";
            }
            if (angabenZumAbschnittBemerkung != null)
            {
                s = s + "Bemerkung: " + angabenZumAbschnittBemerkung + " ";
            }
            return s;
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Two levels of wrapping: the outer element is named by xmlBezeichnung
            // (sonstigeEigenschaften in the parcel parser), the inner one after the type.
            xml_out.AppendLine(tabs + "<" + this.xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<AX_SonstigeEigenschaften_Flurstueck>");
            if (kennungSchluessel != null)
            {
                // SecurityElement.Escape replaces <, >, &, double quote and apostrophe, so free
                // text cannot break the surrounding markup.
                xml_out.AppendLine(tabs + "\t\t<kennungSchluessel>" + SecurityElement.Escape(this.kennungSchluessel) + "</kennungSchluessel>");
            }
            if (flaecheDesAbschnitts != null)
            {
                // The area is written with the square-metre unit attribute; the stored text is not
                // checked to be numeric.
                xml_out.AppendLine(tabs + "\t\t" + string.Format("<flaecheDesAbschnitts uom=\"urn:adv:uom:m2\">{0}", SecurityElement.Escape(this.flaecheDesAbschnitts)) + "</flaecheDesAbschnitts>");
            }
            if (angabenZumAbschnittFlurstueck != null)
            {
                xml_out.AppendLine(tabs + "\t\t<angabenZumAbschnittFlurstueck>" + SecurityElement.Escape(this.angabenZumAbschnittFlurstueck) + "</angabenZumAbschnittFlurstueck>");
            }
            if (angabenZumAbschnittStelle != null)
            {
                xml_out.AppendLine(tabs + "\t\t<angabenZumAbschnittStelle>" + SecurityElement.Escape(this.angabenZumAbschnittStelle) + "</angabenZumAbschnittStelle>");
            }
            if (angabenZumAbschnittNummerAktenzeichen != null)
            {
                xml_out.AppendLine(tabs + "\t\t<angabenZumAbschnittNummerAktenzeichen>" + SecurityElement.Escape(this.angabenZumAbschnittNummerAktenzeichen) + "</angabenZumAbschnittNummerAktenzeichen>");
            }
            if (angabenZumAbschnittBemerkung != null)
            {
                xml_out.AppendLine(tabs + "\t\t<angabenZumAbschnittBemerkung>" + SecurityElement.Escape(this.angabenZumAbschnittBemerkung) + "</angabenZumAbschnittBemerkung>");
            }
            xml_out.AppendLine(tabs + "\t</AX_SonstigeEigenschaften_Flurstueck>");
            xml_out.AppendLine(tabs + "</" + this.xmlBezeichnung + ">");
        }
    }
}
