/*
 * Models a Gemeindeteil catalogue entry that is read from NAS XML and written back as XML. It
 * holds two Gemeindekennzeichen keys, one read from the schluessel element and one from
 * gemeindekennzeichen. The XmlReader constructor parses the children through AnalyseXML and then
 * stores the object in the static catalogue under schluesselGesamt. getGemeindeteileByKey reads
 * that catalogue back and returns null for an unknown key. This class has no collections, so its
 * bool constructor only passes leer on to the base.
 */
using System.Text;
using System.Xml;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Gemeindeteil
        : AX_Katalogeintrag
    {
        public PelroTro.FenteNor.AX_Gemeindekennzeichen schluessel { get; set; }
        public PelroTro.FenteNor.AX_Gemeindekennzeichen gemeindekennzeichen { get; set; }
        public static IKatalogEinträge KatalogEintrag { get; set; }
        
        static AX_Gemeindeteil()
        {
            KatalogEintrag = AA_Objekt.GetKatalogEinträge();
        }
        
        public static AX_Gemeindeteil getGemeindeteileByKey(string gemei)
        {
            AX_Gemeindeteil gemeindeteile = null;
            if (KatalogEintrag.ContainsKey(gemei))
            {
                gemeindeteile = (AX_Gemeindeteil)KatalogEintrag[gemei];
            }
            return gemeindeteile;
        }  
#region Constructor

        /// <summary>
        /// Liegenschaftskarte AX_Gemeindeteil ist die selbständige Darstellung (Publikation) eines Blattes aus dem Kartennetzwerk mit Grenzen der Gemeindeteil
        /// </summary>
        public AX_Gemeindeteil()
            : this(true)
        {

        }

        public AX_Gemeindeteil(bool leer)
            : base(leer)
        {
        }
        

        public AX_Gemeindeteil(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Gemeindeteil", xmlR);
            // Registration follows parsing, so the stored key is the one present once all children
            // have been read.
            KatalogEintrag[this.schluesselGesamt.Text] = (IAX_Katalogeintrag)this;
        }

        #endregion
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "schluessel":
                    this.schluessel = new AX_Gemeindekennzeichen(xmlR, "SLL");
                    break;

                case "gemeindekennzeichen":
                    this.gemeindekennzeichen = new AX_Gemeindekennzeichen(xmlR, "GKZ");
                    break;
                
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }


        public override string Objektart
        {
            get { return "73006"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        /// <summary>
        /// Uses schluessel, not gemeindekennzeichen, and throws NullReferenceException when no
        /// schluessel was parsed. An absent regierungsbezirk contributes an empty string.
        /// </summary>
        public string Kreis
        {
            get { return schluessel.Land + schluessel.Regierungsbezirk + schluessel.Kreis; }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<AX_Gemeindeteil gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (this.schluessel != null)
            {
                this.schluessel.Write_XML(xml_out, tabs + "\t");
            }
            if (this.gemeindekennzeichen != null)
            {
                this.gemeindekennzeichen.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine("</AX_Gemeindeteil>");
        }
        public override bool IsPtoSignatur
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Only GKZ uses the name from schluessel. That name comes from looking up an AX_Gemeinde
        /// under the key's full value, including any gemeindeteil, or is 'n.v.' if none is found.
        /// Other kinds get text such as 'ABC???', the same signature 8121 and an info log entry.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur result = new PTO_Signatur();
            switch (art)
            {
                case "GKZ":
                    result.Signatur = "8121";
                    if (this.schluessel != null)
                    {
                        result.Schriftinhalt = this.schluessel.Name;
                    }
                    break;
                default:
                    result.Signatur = "8121";
                    result.Schriftinhalt = art + "???";
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_GEMEINDETEIL.GETPTOSIGNATUR", LogEventType.Info, (" Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen."), this.id);
                    break;
            }
            return result;
        }
    }
}
