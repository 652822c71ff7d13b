/*
 * Holds a data-quality attribute for the case without data collection, with a single herkunft
 * child. The child is parsed into an AX_LI_Lineage_OhneDatenerhebung. organisationName forwards
 * through that lineage to its process step and the processor below it. Write_XML nests the lineage
 * inside the element name and a fixed AX_DQOhneDatenerhebung tag.
 */
using System.Text;
using PelroTro.VelbeTra;
using PelroTro.FenteNor;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_DQOhneDatenerhebung : FM_NAS_AttributBase
    {

        #region HilfsXML Objekte
        /// <summary>
        /// Null until a herkunft element is read or organisationName is set; a second herkunft
        /// element replaces the first.
        /// </summary>
        public AX_LI_Lineage_OhneDatenerhebung herkunft;
        #endregion
        private static string ObjektArt = "AX_DQOhneDatenerhebung";


        public AX_DQOhneDatenerhebung(string text, string xmlBezeichnung, string kurzbezeichnung)
            : base(text, xmlBezeichnung, kurzbezeichnung)
        {
        }
        public AX_DQOhneDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            this.ReadXmlNodes(ObjektArt, xmlR);
        }
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "herkunft":
                    herkunft = new AX_LI_Lineage_OhneDatenerhebung(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #region Schnittstellen für Wrapper
        /// <summary>
        /// The setter creates the lineage lazily without giving it a tag name, which works because
        /// that lineage writes a fixed herkunft tag; reading returns null while no lineage exists.
        /// </summary>
        public string organisationName { get { if (herkunft != null) { return herkunft.organisationName; } else return null; } set { if (herkunft == null) { herkunft = new AX_LI_Lineage_OhneDatenerhebung(); } herkunft.organisationName = value; } }
        #endregion

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + @"<" + this.xmlBezeichnung + @">");
            xml_out.AppendLine(tabs + "\t" + @"<" + ObjektArt + @">");
            if (herkunft != null)
            {
                herkunft.Write_XML(xml_out, tabs + "\t\t");
            }
            xml_out.AppendLine(tabs + "\t" + @"</" + ObjektArt + @">");
            xml_out.AppendLine(tabs + @"</" + this.xmlBezeichnung + @">");
        }
    }
}
