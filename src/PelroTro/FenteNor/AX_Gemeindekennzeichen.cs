using System.Text;
using System.Xml;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Die Liegenschaftskarte AX_Gemarkungsschluessel ist die selbständige Darstellung (Publikation) eines Blattes 
    /// aus dem Kartennetzwerk mit Grenzen der Gemeinde 
    /// Eigenschaften:
    /// schluessel  ->  AAA_GemeindeSchluessel AA_SchlüsselTabelle  (=Land (SL), Regierungsbezirk (SL, Kreis (ST), Gemeinde (ST), Gemeindeteil )
    /// </summary>
    public sealed class AX_Gemeindekennzeichen
        : _AX_Schluessel
    {
        /// <summary>
        /// Each part stays null until read or set; Write_XML leaves out parts that are null.
        /// </summary>
        private IFM_NAS_StringAttribut _land = null;
        private IFM_NAS_StringAttribut _regierungsbezirk = null;
        private IFM_NAS_StringAttribut _kreis = null;
        private IFM_NAS_StringAttribut _gemeinde = null;
        private IFM_NAS_StringAttribut _gemeindeteil = null;

        /// <summary>
        /// The static name is the inner element tag for all instances.
        /// </summary>
        static AX_Gemeindekennzeichen()
        {
            ObjektArt = "AX_Gemeindekennzeichen";
        }

        #region Constructor
        /// <summary>
        /// Liegenschaftskarte AX_Gemarkungsschluessel ist die selbständige Darstellung (Publikation) eines Blattes aus dem Kartennetzwerk mit Grenzen der Gemeinde
        /// und die Bereiche der einzelnen Katasterämter nachgewiesen sind.
        /// </summary>

        public AX_Gemeindekennzeichen(string xmlBezeichnung, string kurzbezeichnung)
            : base(xmlBezeichnung, kurzbezeichnung)
        {
        }

        /// <summary>
        /// Base reading runs first; then the parts are parsed from the same element.
        /// </summary>
        public AX_Gemeindekennzeichen(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            this.ReadXmlNodes("AX_Gemeindekennzeichen", xmlR);
        }

        #endregion
        /// <summary>
        /// Names other than the five parts go to the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "land":
                    _land = new FM_NAS_StringAttribut(xmlR, "LAN");
                    break;
                case "regierungsbezirk":
                    _regierungsbezirk = new FM_NAS_StringAttribut(xmlR, "RBZ");
                    break;
                case "kreis":
                    _kreis = new FM_NAS_StringAttribut(xmlR, "KRS");
                    break;
                case "gemeinde":
                    _gemeinde = new FM_NAS_StringAttribut(xmlR, "GEM");
                    break;
                case "gemeindeteil":
                    _gemeindeteil = new FM_NAS_StringAttribut(xmlR, "GMT");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }


        /// <summary>
        /// Part lengths here are 2, 1, 2 and 3 zeros and an empty part, so the combined key is
        /// "00000000".
        /// </summary>
        public void Initialize()
        {
            this.Land = "00";
            this.Regierungsbezirk = "0";
            this.Kreis = "00";
            this.Gemeinde = "000";
            this.Gemeindeteil = "";
        }

        /// <summary>
        /// Set once in the static constructor and shared by all instances.
        /// </summary>
        private static string ObjektArt;
        /// <summary>
        /// NRW-Landeskennzeichen,  die führenden Ziffern des Bestandsnachweises der Liegenschaftskataster 
        /// (Katasterbehörden) sind in einem bundeseinheitlichen Katalog der Kreise und kreisfreien Städte 
        /// aufgenommen.
        /// </summary>
        public string Land
        {
            get { return _land.Text; }
            set
            {
                if (_land == null)
                {
                    _land = new FM_NAS_StringAttribut(value, "land", "LAN");
                }
                else
                {
                    _land.Text = value;
                }
            }
        }
        /// <summary>
        /// Innerhalb von Nordrhein-Westfalen sind in den Kreisen und kreisfreien Städten die Schlüsselzahlen der Regierungsbezirke
        /// (1 = Arnsberg, 2 = Detmold, 3 = Düsseldorf, 4 = Köln, 5 = Münster) vergeben.
        /// </summary>
        public string Regierungsbezirk
        {
            // Returns "" when absent so that GesamtSchlüssel still concatenates without the
            // missing part.
            get 
            { 
                if (_regierungsbezirk != null)
                {
                    return _regierungsbezirk.Text; 
                }
                else
                {
                    return "";
                }
            }
            // First assignment creates the attribute, so the part is then written out.
            set
            {
                if (_regierungsbezirk == null)
                {
                    _regierungsbezirk = new FM_NAS_StringAttribut(value, "regierungsbezirk", "RBZ");
                }
                else
                {
                    _regierungsbezirk.Text = value;
                }
            }
        }
        
        /// <summary>
        /// Die den Kreisen und kreisfreien Städten zugeordneten Schlüsselzahlen sind in einem bundeseinheitlich geregelten Katalog vereinbart 
        /// und gestaffelt nach Ländern mit einem einheitlichen Schlüsselverzeichnis für die Anwendungsgebiete Verwaltungsnachweis, 
        /// Liegenschaftskataster u.a., das in den Ländern eingeführt wird und in dem die Gemeinden, die zu den Kreisen gehören, zusammengefasst sind, 
        /// nachgewiesen. Die Schlüsselzahlen im Liegenschaftskataster weichen von den Schlüsselzahlen aus dem Katalog der kreisfreien Städte ab. 
        /// Für die Zeit bis zum bundeseinheitlichen Vollzug in ALKIS® in Nordrhein-Westfalen gilt der aufgrund der Tragweite in Anhang 5 aufgenommene zwischenzeitliche Katalog der Kreise und kreisfreien Städte 
        /// </summary>
        public string Kreis
        {
            // Unlike Regierungsbezirk and Gemeindeteil, this getter has no fallback, so the part
            // must be present before use.
            get { return _kreis.Text; }
            set
            {
                if (_kreis == null)
                {
                    _kreis = new FM_NAS_StringAttribut(value, "kreis", "KRS");
                }
                else
                {
                    _kreis.Text = value;
                }
            }
        }

        /// <summary>
        /// Die in den kreisangehörigen Gemeinden und in den kreisfreien Städten geführten Schlüsselzahlen sind in einem bundeseinheitlich 
        /// geregelten Katalog der Kreise und kreisfreien Städte vereinbart und mit einem dreiziffrigen Schlüsselverzeichnis für die Anwendungsgebiete Verwaltungsnachweis, 
        /// Liegenschaftskataster u.a. (Schlüsselzahlen der Gemeinden in Spalte 2 des Schlüsselverzeichnisses hinterlegt, das in den Ländern eingeführt wird und in dem
        /// die Gemeinden, die zum jeweiligen Kreis gehören, zusammengefasst sind, nachgewiesen. 
        /// </summary>
        public string Gemeinde
        {
            get { return _gemeinde.Text; }
            set
            {
                if (_gemeinde == null)
                {
                    _gemeinde = new FM_NAS_StringAttribut(value, "gemeinde", "GEM");
                }
                else
                {
                    _gemeinde.Text = value;
                }
            }
        }
        /// <summary>
        /// Gemeindeteil
        /// </summary>
        public string Gemeindeteil
        {
            // Returns "" when absent; an empty part adds nothing to the combined key.
            get 
            { 
                if (_gemeindeteil != null)
                {
                    return _gemeindeteil.Text; 
                }
                else
                {
                    return "";
                }
            }
            set
            {
                if (_gemeindeteil == null)
                {
                    _gemeindeteil = new FM_NAS_StringAttribut(value, "gemeindeteil", "GMT");
                }
                else
                {
                    _gemeindeteil.Text = value;
                }
            }
        }
        /// <summary>
        /// Der Gemeindename.
        /// </summary>
        public string Name
        {
            // Alias of GemeindeName.
            get
            {
                return GemeindeName;
            }
        }
        /// <summary>
        /// Der Gemeindename oder "n.v.", wenn zum Schlüssel keine Gemeinde vorhanden ist.
        /// </summary>
        public string GemeindeName
        {
            // GemeindeObjekt fills _Name while it is evaluated, so it has to be read before _Name
            // here.
            get
            {
                string name = null;
                if (this.GemeindeObjekt != null)
                {
                    name = _Name;
                }
                else
                {
                    // Fixed text for a key with no municipality in the catalogue.
                    name = "n.v.";
                }
                return name;
            }
        }
        /// <summary>
        /// Liefert die zum Schlüssel gehörende Gemeinde, sofern vorhanden.
        /// </summary>
        public AX_Gemeinde GemeindeObjekt
        {
            // Looks up the catalogue on every access; the lookup is done twice with the same key.
            get
            {
                AX_Gemeinde gemeinde = null;
                if (AX_Gemeinde.getGemeindeByKey(GesamtSchlüssel) != null)
                {
                    gemeinde = AX_Gemeinde.getGemeindeByKey(GesamtSchlüssel);
                    // Stores the name for GemeindeName; requires the found municipality to have a
                    // name.
                    _Name = gemeinde.bezeichnung.Text;
                }
                return gemeinde;
            }
        }        
        public string GesamtSchlüssel
        {
            get
            {
                // Joined without separators, e.g. "05" + "3" + "15" + "044" + "" gives "05315044".
                return Land + Regierungsbezirk+ Kreis + Gemeinde + Gemeindeteil;
            }
        }
        /// <summary>
        /// Printing a key yields the combined key, which is also the catalogue key.
        /// </summary>
        public override string ToString()
        {
            return GesamtSchlüssel;
        }
        #region Write
        /// <summary>
        /// Property tag around type tag around the parts; missing parts produce no element.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<" + AX_Gemeindekennzeichen.ObjektArt + ">");
            if (_land != null)
            {
                _land.Write_XML(xml_out, tabs + "\t\t");
            }
            if (_regierungsbezirk != null)
            {
                _regierungsbezirk.Write_XML(xml_out, tabs + "\t\t");
            }
            if (_kreis != null)
            {
                _kreis.Write_XML(xml_out, tabs + "\t\t");
            }
            if (_gemeinde != null)
            {
                _gemeinde.Write_XML(xml_out, tabs + "\t\t");
            }
            if (_gemeindeteil != null)
            {
                _gemeindeteil.Write_XML(xml_out, tabs + "\t\t");
            }
            xml_out.AppendLine(tabs + "\t</" + AX_Gemeindekennzeichen.ObjektArt + ">");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
        #endregion                                                             
    }
}
