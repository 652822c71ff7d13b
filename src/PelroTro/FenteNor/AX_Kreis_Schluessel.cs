/*
 * Holds a district key as three plain strings, land, regierungsbezirk and kreis, which are read
 * from NAS XML and written back as adv-prefixed elements. GesamtSchlüssel joins the three parts.
 * Name resolves that joined key through AX_KreisRegion.getKreisByKey and falls back to 'n.v.' when
 * no region is found. Initialize fills the parts with zero placeholders for a key built without
 * XML.
 */
using System.Text;
using System.Xml;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Kreis_Schluessel
        : _AX_Schluessel
    {
        static AX_Kreis_Schluessel()
        {
            ObjektArt = "AX_Kreis_Schluessel";
        }

        #region Constructor
        /// <summary>
        /// Liegenschaftskarte AX_Kreise ist die selbständige Darstellung (Publikation) eines Blattes aus dem Kartennetzwerk mit Grenzen der Gemeinde
        /// und die Bereiche der einzelnen Katasterämter nachgewiesen sind.
        /// </summary>
        
        public AX_Kreis_Schluessel(string xmlBezeichnung, string kurzbezeichnung)
            : base(xmlBezeichnung, kurzbezeichnung)
        {
        }

        public AX_Kreis_Schluessel(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            this.ReadXmlNodes("AX_Kreis_Schluessel", xmlR);
        }


        /// <summary>
        /// ReadElementContentAsString returns the element's text and moves the reader past its end
        /// tag, so no part needs further skipping here.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "land":
                    this.land = xmlR.ReadElementContentAsString();
                    break;
                case "regierungsbezirk":
                    this.regierungsbezirk = xmlR.ReadElementContentAsString();
                    break;
                case "kreis":
                    this.kreis = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #endregion

        private static string ObjektArt;

        public string land { get; set; }
        public string regierungsbezirk { get; set; }
        public string kreis { get; set; }

        /// <summary>
        /// These placeholders give GesamtSchlüssel the value '00000'.
        /// </summary>
        public void Initialize()
        {
            this.land = "00";
            this.regierungsbezirk = "0";
            this.kreis = "00";
        }
       /// <summary>
        /// Name des Kreises
        /// </summary>
        public string Name
        {
            get
            {
                return KreisRegionName;
            }
        } 
        
        /// <summary>
        /// Schlüssel des Kreises aus Land, Regierungsbezirk und Kreis
        /// </summary>
        public string GesamtSchlüssel
        {
            get
            {
                // Null parts join as empty strings, so a key read without regierungsbezirk, e.g.
                // land '05' and kreis '11', becomes '0511'.
                return this.land + this.regierungsbezirk + this.kreis;
            }
        }
        /// <summary>
        /// Name des Kreises oder "n.v.", wenn zum Schlüssel kein Kreis vorhanden ist.
        /// </summary>
        public string KreisRegionName
        {
            // Returns the inherited _Name when a KreisRegion exists for the key, else 'n.v.'. The
            // lookup runs again on every access.
            get
            {
                string name = null;
                if (this.KreisRegion != null)
                {
                    name = _Name;
                }
                else
                {
                    name = "n.v.";
                }
                return name;
            }
        }
        /// <summary>
        /// Liefert den zum Schlüssel gehörenden Kreis, sofern vorhanden.
        /// </summary>
        public AX_KreisRegion KreisRegion
        {
            get
            {
                AX_KreisRegion kreis = null;
                // Looks the joined key up twice, once to test for null and once to take the
                // result.
                if (AX_KreisRegion.getKreisByKey(GesamtSchlüssel) != null)
                {
                    kreis = AX_KreisRegion.getKreisByKey(GesamtSchlüssel);;
                }
                return kreis;
            }
        }
        #region Write
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("\t<adv:" + xmlBezeichnung + ">");
            xml_out.AppendLine("<adv:" + AX_Kreis_Schluessel.ObjektArt + ">");
            // Parts that are null are left out, but an empty string is still written as an empty
            // element.
            if (this.land != null)
            {
                xml_out.AppendLine("\t<adv:land>" + this.land + "</adv:land>");
            }
            if (this.regierungsbezirk != null)
            {
                xml_out.AppendLine("\t<adv:regierungsbezirk>" + this.regierungsbezirk + "</adv:regierungsbezirk>");
            }
            if (this.kreis != null)
            {
                xml_out.AppendLine("\t<adv:kreis>" + this.kreis + "</adv:kreis>");
            }
            xml_out.AppendLine("</adv:" + AX_Kreis_Schluessel.ObjektArt + ">");
            xml_out.AppendLine("\t</adv:" + xmlBezeichnung + ">");
        }
        #endregion
    }
}
