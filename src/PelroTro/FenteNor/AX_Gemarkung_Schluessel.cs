using System.Text;
using System.Xml;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Die Liegenschaftskarte AX_Gemarkungsschluessel ist die selbständige Darstellung (Publikation) eines Blattes 
    /// aus dem Kartennetzwerk mit Grenzen der Gemarkung
    /// </summary>
    public sealed class AX_Gemarkung_Schluessel
        : _AX_Schluessel
    {
        /// <summary>
        /// Stays null until the XML or a setter supplies it.
        /// </summary>
        private IFM_NAS_StringAttribut _land = null;
        private IFM_NAS_StringAttribut _gemarkungsnummer = null;

        /// <summary>
        /// The static name is the element tag written around the key fields.
        /// </summary>
        static AX_Gemarkung_Schluessel()
        {
            ObjektArt = "AX_Gemarkung_Schluessel";
        }

        #region Constructor
        /// <summary>
        /// Liegenschaftskarte AX_Gemarkungsschluessel ist die selbständige Darstellung (Publikation) eines Blattes aus dem Kartennetzwerk mit Grenzen der Gemarkung
        /// </summary>

        public AX_Gemarkung_Schluessel(string xmlBezeichnung, string kurzbezeichnung)
            : base(xmlBezeichnung, kurzbezeichnung)
        {
        }

        /// <summary>
        /// The base reads its part of the element first; then the key fields are parsed from the
        /// same reader position.
        /// </summary>
        public AX_Gemarkung_Schluessel(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            this.ReadXmlNodes("AX_Gemarkung_Schluessel", xmlR);
        }

        #endregion
        /// <summary>
        /// Child names other than land and district number are left to the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "land":
                    _land = new FM_NAS_StringAttribut(xmlR, "LAN");
                    break;
                case "gemarkungsnummer":
                    _gemarkungsnummer = new FM_NAS_StringAttribut(xmlR, "GMN");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }


        /// <summary>
        /// Sets a two-digit state and four-digit number of zeros, so the combined key is "000000"
        /// for an empty key.
        /// </summary>
        public void Initialize()
        {
            this.Land                 = "00";
            this.Gemarkungsnummer     = "0000";
        }

        /// <summary>
        /// Set once by the static constructor; all instances share it.
        /// </summary>
        private static string ObjektArt;
        /// <summary>
        /// NRW-Landeskennzeichen,  die führenden Ziffern des Bestandsnachweises der Liegenschaftskataster 
        /// (Katasterbehörden) sind  in einem bundeseinheitlichen Katalog der Kreise und kreisfreien Städte 
        /// aufgenommen.
        /// </summary>
        public string Land
        {
            get { return _land.Text; }
            // Creates the attribute on first assignment so that Write_XML emits it from then on.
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
        /// Die Gemarkungsnummer ist ebenso wie die Gemeindezugehörigkeit ein nachrichtlicher Hinweis. 
        /// Für den eigentlichen (eindeutigen) Schlüssel wird in Verbindung mit der Bestandsdatenhaltung 
        /// des Liegenschaftskatasters die Gemarkung verwendet. Die Zuordnung zu einer Gemeinde stellt sowohl 
        /// eine räumliche Lagebeziehung als auch eine Rechtsbeziehung dar. Nach der Verwaltungsvereinbarung 
        /// ALKIS (AdV, 2008) geht diese vor.
        /// </summary>
        public string Gemarkungsnummer
        {
            get { return _gemarkungsnummer.Text; }
            // Same pattern as Land: first assignment creates the attribute, later ones only
            // replace its text.
            set
            {
                if (_gemarkungsnummer == null)
                {
                    _gemarkungsnummer = new FM_NAS_StringAttribut(value, "gemarkungsnummer", "GMN");
                }
                else
                {
                    _gemarkungsnummer.Text = value;
                }
            }
        }   
        /// <summary>
        /// Name der Gemarkung
        /// </summary>
        public string Name
        {
            // Alias of GemarkungName.
            get
            {
                return GemarkungName;
            }
        } 
        /// <summary>
        /// Name der Gemarkung oder "n.v.", wenn zum Schlüssel keine Gemarkung vorhanden ist.
        /// </summary>
        public string GemarkungName
        {
            // The name is filled as a side effect of reading Gemarkung, so that getter must run
            // before _Name is read; the order here is essential.
            get
            {
                string name = null;
                if (this.Gemarkung != null)
                {
                    // Holds the name stored by the lookup just made in the condition above.
                    name = _Name;
                }
                else
                {
                    // Fixed text returned whenever the district cannot be found in the catalogue.
                    name = "n.v.";
                }
                return name;
            }
        }
        /// <summary>
        /// Liefert die zum Schlüssel gehörende Gemarkung, sofern vorhanden.
        /// </summary>
        public AX_Gemarkung Gemarkung
        {
            // Each access looks the district up again, so later catalogue changes are seen.
            get
            {
                AX_Gemarkung gemarkung = null;
                // The lookup runs twice; both use the same combined key.
                if (AX_Gemarkung.getGemarkungByKey(GesamtSchlüssel) != null)
                {
                    gemarkung = AX_Gemarkung.getGemarkungByKey(GesamtSchlüssel);
                    // Caches the name in _Name for GemarkungName; requires the found district to
                    // have a name.
                    _Name = gemarkung.bezeichnung.Text;
                }
                return gemarkung;
            }
        }
        public string GesamtSchlüssel
        {
            get
            {
                // Plain concatenation of state and district number, e.g. "05" + "1234" gives
                // "051234"; no padding or separator is added.
                return Land + Gemarkungsnummer;
            }
        }
        #region Write
        /// <summary>
        /// Property tag wraps the type tag, which wraps the fields; fields that were never set are
        /// left out.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<" + AX_Gemarkung_Schluessel.ObjektArt + ">");
            if (_land != null)
            {
                _land.Write_XML(xml_out, tabs + "\t\t");
            }
            if (_gemarkungsnummer != null)
            {
                _gemarkungsnummer.Write_XML(xml_out, tabs + "\t\t");
            }
            xml_out.AppendLine(tabs + "\t</" + AX_Gemarkung_Schluessel.ObjektArt + ">");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
        #endregion
    }
}
