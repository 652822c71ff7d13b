/*
 * Models a Gemarkung catalogue entry that is read from NAS XML, written back as XML and labelled
 * for presentation. Each instance built from XML is stored in a static catalogue, so other code
 * can look it up by key. The XmlReader constructor first goes through the bool constructor, which
 * lets the base class initialise and then creates the empty istAmtsbezirkVon collection. It then
 * parses child elements through AnalyseXML and only afterwards stores the object under
 * schluesselGesamt. getGemarkungByKey is the read side of that catalogue; AX_Gemarkung_Schluessel
 * uses it to find a Gemarkung's name.
 */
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
    public sealed class AX_Gemarkung
        : AX_Katalogeintrag
    {
        public PelroTro.FenteNor.AX_Gemarkung_Schluessel schluessel { get; set; }
        public PelroTro.FenteNor.AX_Gemeindekennzeichen gemeindezugehoerigkeit { get; set; }
        public PelroTro.FenteNor.IAX_Dienststellen_Schluessel istAmtsbezirkVon { get; set; }
        public static IKatalogEinträge KatalogEintrag { get; set; }

        static AX_Gemarkung()
        {
            KatalogEintrag = AA_Objekt.GetKatalogEinträge();
        }

        /// <summary>
        /// Returns null when the key is absent, and the ContainsKey check keeps a missing key from
        /// being indexed. If the object stored under the key is not an AX_Gemarkung, the cast
        /// throws InvalidCastException.
        /// </summary>
        public static AX_Gemarkung getGemarkungByKey(string gemar)
        {
            AX_Gemarkung gemarkung = null;
            if (KatalogEintrag.ContainsKey(gemar))
            {
                gemarkung = (AX_Gemarkung)KatalogEintrag[gemar];
            }
            return gemarkung;
        }
#region Constructor

        /// <summary>
        /// Liegenschaftskarte AX_Gemarkungsschluessel ist die selbständige Darstellung (Publikation) eines Blattes aus dem Kartennetzwerk mit Grenzen der Gemarkung
        /// </summary>
        public AX_Gemarkung()
            : this(true)
        {

        }

        /// <summary>
        /// Initialize must run before any parsing, because AnalyseXML calls Add on
        /// istAmtsbezirkVon. That property would otherwise still be null.
        /// </summary>
        public AX_Gemarkung(bool leer)
            : base(leer)
        {
            Initialize();
        }

        public AX_Gemarkung(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Gemarkung", xmlR);
            // Registration comes after ReadXmlNodes, so the entry is stored under whatever
            // schluesselGesamt holds once all child elements have been read.
            KatalogEintrag[schluesselGesamt.Text] = (IAX_Katalogeintrag)this;
        }

#endregion
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "schluessel":
                    schluessel = new AX_Gemarkung_Schluessel(xmlR, "SLL");
                    break;
                case "gemeindezugehoerigkeit":
                    gemeindezugehoerigkeit = new AX_Gemeindekennzeichen(xmlR, "GKZ");
                    break;
                // Each istAmtsbezirkVon element adds one more entry, keyed by its GesamtSchlüssel,
                // so several elements give several entries.
                case "istAmtsbezirkVon":
                    IAX_Dienststelle_Schluessel tmp = new AX_Dienststelle_Schluessel(xmlR, "ZST");
                    istAmtsbezirkVon.Add(tmp.GesamtSchlüssel, tmp);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Declared new, so the unqualified call in the bool constructor binds to this method and
        /// not to the base one.
        /// </summary>
        private new void Initialize()
        {
            istAmtsbezirkVon = AA_Objekt.GetAX_Dienststellen_Schluessel();
        }

        public override string Objektart
        {
            get { return "73007"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        /// <summary>
        /// Writes the opening tag with the gml:id attribute, then the base fields, the key, the
        /// municipality key and each office key, all one tab deeper. Parts that are null are left
        /// out.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<AX_Gemarkung gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (schluessel != null)
            {
                schluessel.Write_XML(xml_out, tabs + "\t");
            }
            if (gemeindezugehoerigkeit != null)
            {
                gemeindezugehoerigkeit.Write_XML(xml_out, tabs + "\t");
            }
            if (istAmtsbezirkVon != null)
            {
                foreach (AX_Dienststelle_Schluessel istAmtsbezirkVon1 in this.istAmtsbezirkVon.Values)
                {
                    istAmtsbezirkVon1.Write_XML(xml_out, tabs + "\t");
                }
            }
            xml_out.AppendLine("</AX_Gemarkung>");
        }

        public override bool IsPtoSignatur
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Starts from signature 4070. BEZ switches to 4080 with the text 'Gemarkung: ' plus the
        /// bezeichnung, and FreierText keeps 4070 with no text. Any other kind, e.g. 'XYZ', gives
        /// the text 'XYZ???' and logs an info message.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur result = new PTO_Signatur();
            result.Signatur = "4070";
            switch (art)
            {
                case "BEZ":
                    result.Signatur = "4080";
                    if (bezeichnung != null)
                    {
                        result.Schriftinhalt = "Gemarkung: " + this.bezeichnung.Text;
                    }
                    break;
                case "FreierText":
                    result.Signatur = "4070";
                    break;
                default:
                    result.Signatur = "4070";
                    result.Schriftinhalt = art + "???";
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_GEMARKUNG.GETPTOSIGNATUR", LogEventType.Info, (" Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen."), this.id);
                    break;
            }
            return result;
        }
    }
}
