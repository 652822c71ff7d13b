/*
 * Models a Flur catalogue entry, a part of a Gemarkung, that is read from NAS XML, written back as
 * XML and given a label for presentation. The bool constructor lets the base initialise and then
 * creates the gehoertZu collection. The XmlReader constructor parses the children through
 * AnalyseXML and finally stores the object in the static catalogue under schluesselGesamt. Its key
 * is a plain object of three strings rather than a string-attribute key, so this class handles the
 * surrounding schluessel element itself, both when reading and when writing.
 */
using System.Text;
using System.Xml;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Die Liegenschaftskarte AX_GemarkungsteilFlur ist die selbständige Darstellung (Publikation) eines Blattes 
    /// aus dem Kartennetzwerk mit Grenzen der Gemarkung
    /// </summary>
    public sealed class AX_GemarkungsteilFlur
        : AX_Katalogeintrag
    {
        public PelroTro.FenteNor.AX_GemarkungsteilFlur_Schluessel schluessel { get; set; }
        public PelroTro.FenteNor.IAX_Dienststellen_Schluessel gehoertZu { get; set; }

        public static IKatalogEinträge KatalogEintrag { get; set; }

        static AX_GemarkungsteilFlur()
        {
            KatalogEintrag = AA_Objekt.GetKatalogEinträge();
        }

        /// <summary>
        /// Returns null for an unknown key. If the object stored under the key is of another type,
        /// the cast throws InvalidCastException.
        /// </summary>
        public static AX_GemarkungsteilFlur getGemarkungsteilFlurByKey(string schlüsselgesamt)
        {
            AX_GemarkungsteilFlur gemarkungsteilFlur = null;
            if (KatalogEintrag.ContainsKey(schlüsselgesamt))
            {
                gemarkungsteilFlur = (AX_GemarkungsteilFlur)KatalogEintrag[schlüsselgesamt];
            }
            return gemarkungsteilFlur;
        }
        #region Constructor

        /// <summary>
        /// Liegenschaftskarte AX_GemarkungsteilFlur ist die selbständige Darstellung (Publikation) eines Blattes aus dem Kartennetzwerk mit Grenzen der Gemarkung
        /// </summary>
        public AX_GemarkungsteilFlur()
            : this(true)
        {

        }

        public AX_GemarkungsteilFlur(bool leer)
            : base(leer)
        {
            Initialize();
        }
        /// <summary>
        /// Must run before any parsing, since the gehoertZu case in AnalyseXML calls Add on this
        /// collection.
        /// </summary>
        private new void Initialize()
        {
            gehoertZu = AA_Objekt.GetAX_Dienststellen_Schluessel();
        }

        public AX_GemarkungsteilFlur(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_GemarkungsteilFlur", xmlR);
            KatalogEintrag[this.schluesselGesamt.Text] = (IAX_Katalogeintrag)this;
        }

        #endregion
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // The key object takes no wrapper name, so this case steps past the schluessel
                // element and lets the key read its own element. It then skips to that element's
                // end and reads once more before returning.
                case "schluessel":
                    xmlR.Read();
                    schluessel = new AX_GemarkungsteilFlur_Schluessel(xmlR);
                    FM_XmlBase.SkipToEndElement(xmlR, "AX_GemarkungsteilFlur_Schluessel");
                    xmlR.Read();                    
                    break;
                case "gehoertZu":
                    IAX_Dienststelle_Schluessel tmp = new AX_Dienststelle_Schluessel(xmlR, "ZST");
                    gehoertZu.Add(tmp.GesamtSchlüssel, tmp);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }


        public override string Objektart
        {
            get { return "73008"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        /// <summary>
        /// Land, Gemarkung and GemarkungsteilFlur read straight from schluessel. They throw
        /// NullReferenceException if no schluessel element was parsed.
        /// </summary>
        public string Land
        {
            get { return schluessel.land; }
        }

        public string Gemarkung
        {
            get { return schluessel.gemarkung; }
        }

        public string GemarkungsteilFlur
        {
            get { return schluessel.gemarkungsteilFlur; }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<AX_GemarkungsteilFlur gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (schluessel != null)
            {
                // The wrapper is written here because the key's own Write_XML emits only the
                // AX_GemarkungsteilFlur_Schluessel element.
                xml_out.AppendLine("\t<schluessel>");
                schluessel.Write_XML(xml_out, tabs + "\t");
                xml_out.AppendLine("\t</schluessel>");
            }
            // No null check is needed: every constructor passes through the bool constructor,
            // which sets gehoertZu. It stays non-null unless a caller assigns null.
            foreach (AX_Dienststelle_Schluessel gehoertZu1 in this.gehoertZu.Values)
            {
                gehoertZu1.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine("</AX_GemarkungsteilFlur>");
        }

        public override bool IsPtoSignatur
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns a new, default signature-number object on every call, and GetPpoSignatur below
        /// does the same for any ppoart.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern result = new FM_ALKIS_SignaturNummern();
                return result;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur result = new PPO_Signatur();
            return result;
        }

        /// <summary>
        /// The text is 'Flur ' plus the Flur number, so '003' gives 'Flur 003', and BEZ keeps it
        /// with signature 4200. Any other kind appends a space, the kind and '???', e.g. 'Flur 003
        /// X???', and logs an info message. Without a key the text starts out null, which gives '
        /// X???'.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur result = new PTO_Signatur();
            if (this.schluessel != null)
            {
                result.Schriftinhalt = "Flur " + this.schluessel.gemarkungsteilFlur;
            }
            result.Signatur = "4200";
            switch (art)
            {
                case "BEZ":
                    break;
                default:
                    result.Signatur = "4200";
                    result.Schriftinhalt = result.Schriftinhalt + " " + art + "???";
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_GEMARKUNGSTEILFLUR.GETPTOSIGNATUR", LogEventType.Info, (" Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen."), this.id);
                    break;
            }
            return result;
        }
    }
}
