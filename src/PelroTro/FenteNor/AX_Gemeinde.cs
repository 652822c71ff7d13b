/*
 * Models a Gemeinde catalogue entry that is read from NAS XML, written back as XML and labelled
 * with its name for presentation. The bool constructor lets the base initialise and then creates
 * the two collections that AnalyseXML fills: one for office keys and one for
 * Verwaltungsgemeinschaft memberships. The XmlReader constructor parses the children and then
 * stores the object in the static catalogue under schluesselGesamt. getGemeindeByKey is the lookup
 * side, which AX_Gemeindekennzeichen uses to resolve its full key to a Gemeinde and its name.
 */
using System.Text;
using System.Xml;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Die Liegenschaftskarte AX_Gemeinde ist die selbständige Darstellung (Publikation) eines Blattes 
    /// aus dem Kartennetzwerk mit Grenzen der Gemeinde
    /// </summary>
    public sealed class AX_Gemeinde
        : AX_Katalogeintrag
    {
        public PelroTro.FenteNor.AX_Gemeindekennzeichen gemeindekennzeichen { get; set; }
        public PelroTro.FenteNor.IAX_Dienststellen_Schluessel istAmtsbezirkVon { get; set; }
        public PelroTro.FenteNor.IAX_TeilVonVerwaltungsgemeinschaften istTeilVonVerwaltungsgemeinschaft { get; set; }
        public static IKatalogEinträge KatalogEintrag { get; set; }
        static AX_Gemeinde()
        {
            KatalogEintrag = AA_Objekt.GetKatalogEinträge();
        }
        /// <summary>
        /// Returns null for an absent key. If the object stored under the key is of another type,
        /// the cast throws InvalidCastException.
        /// </summary>
        public static AX_Gemeinde getGemeindeByKey(string gemei)
        {
            AX_Gemeinde gemeinde = null;
            if (KatalogEintrag.ContainsKey(gemei))
            {
                gemeinde = (AX_Gemeinde)KatalogEintrag[gemei];
            }
            return gemeinde;
        }
#region Constructor

        /// <summary>
        /// Liegenschaftskarte AX_Gemeinde ist die selbständige Darstellung (Publikation) eines Blattes aus dem Kartennetzwerk mit Grenzen der Gemeinde
        /// </summary>
        public AX_Gemeinde()
            : this(true)
        {

        }

        public AX_Gemeinde(bool leer)
            : base(leer)
        {
            Initialize();
        }

        public AX_Gemeinde(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Gemeinde", xmlR);
            // Stored only after ReadXmlNodes, so the key is whatever schluesselGesamt holds after
            // every child element has been read.
            KatalogEintrag[this.schluesselGesamt.Text] = (IAX_Katalogeintrag)this;
        }
        /// <summary>
        /// Declared new, so the call in the bool constructor binds here. Without this step, the Add
        /// calls in AnalyseXML would run on null collections.
        /// </summary>
        private new void Initialize()
        {
            istAmtsbezirkVon = AA_Objekt.GetAX_Dienststellen_Schluessel();
            istTeilVonVerwaltungsgemeinschaft = AA_Objekt.GetAX_TeilVonVerwaltungsgemeinschaften();
        }
        #endregion
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "gemeindekennzeichen":
                    this.gemeindekennzeichen = new AX_Gemeindekennzeichen(xmlR, "GKZ");
                    break;

                case "istAmtsbezirkVon":
                    IAX_Dienststelle_Schluessel tmp = new AX_Dienststelle_Schluessel(xmlR, "ZST");
                    istAmtsbezirkVon.Add(tmp.GesamtSchlüssel, tmp);
                    break;

                // Each membership element adds an entry keyed by its GesamtSchlüssel, just as each
                // istAmtsbezirkVon element does above.
                case "istTeilVonVerwaltungsgemeinschaft":
                    IAX_TeilVonVerwaltungsgemeinschaft tmpTV = new AX_TeilVonVerwaltungsgemeinschaft(xmlR, "TVV");
                    istTeilVonVerwaltungsgemeinschaft.Add(tmpTV.GesamtSchlüssel, tmpTV);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get { return "73005"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        /// <summary>
        /// Forms the district key by joining parts of gemeindekennzeichen, e.g. land '05',
        /// regierungsbezirk '1' and kreis '11' give '05111'. A missing regierungsbezirk adds
        /// nothing. A missing gemeindekennzeichen, land or kreis throws NullReferenceException.
        /// </summary>
        public string Kreis
        {
            get { return this.gemeindekennzeichen.Land + this.gemeindekennzeichen.Regierungsbezirk + this.gemeindekennzeichen.Kreis; }
        }
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<AX_Gemeinde gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (this.gemeindekennzeichen != null)
            {
                this.gemeindekennzeichen.Write_XML(xml_out, tabs + "\t");
            }
            // Null collections are skipped, so the output stays well-formed even when a caller has
            // cleared them.
            if (this.istAmtsbezirkVon != null)
            {
                foreach (IAX_Dienststelle_Schluessel istAmtsbezirkVon1 in this.istAmtsbezirkVon.Values)
                {
                    istAmtsbezirkVon1.Write_XML(xml_out, tabs + "\t");
                }
            }
            if (this.istTeilVonVerwaltungsgemeinschaft != null)
            {
                foreach (IAX_TeilVonVerwaltungsgemeinschaft teilVonVerwaltungsgemeinschaft in this.istTeilVonVerwaltungsgemeinschaft.Values)
                {
                    // The membership wrapper element is written here around each entry, with its
                    // contents one tab deeper than the office keys.
                    xml_out.AppendLine("\t<istTeilVonVerwaltungsgemeinschaft>");
                    teilVonVerwaltungsgemeinschaft.Write_XML(xml_out, tabs + "\t\t");
                    xml_out.AppendLine("\t</istTeilVonVerwaltungsgemeinschaft>");
                }
            }
            xml_out.AppendLine("</AX_Gemeinde>");
        }

        public override bool IsPtoSignatur
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// The text is the Gemeinde name found through gemeindekennzeichen, or 'n.v.' when no
        /// Gemeinde is stored under its full key. Every kind gets signature 8121, and GKZ and SSL
        /// keep the name as it is. Any other kind appends to it, e.g. 'n.v. ABC???' for 'ABC', and
        /// logs an info message.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur result = new PTO_Signatur();
            if (this.gemeindekennzeichen != null)
            {
                result.Schriftinhalt = this.gemeindekennzeichen.Name;
            }
            switch (art)
            {
                case "GKZ":
                    result.Signatur = "8121";
                    break;
                case "SSL":
                    result.Signatur = "8121";
                    break;
                default:
                    result.Signatur = "8121";
                    result.Schriftinhalt = result.Schriftinhalt + " " + art + "???";
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_GEMEINDE.GETPTOSIGNATUR", LogEventType.Info, (" Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen."), this.id);
                    break;
            }
            return result;

        }

	}
}
