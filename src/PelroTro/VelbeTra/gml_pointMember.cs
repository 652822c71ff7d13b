/*
 * Holds one GML pointMember as a list of points. Reading turns each Point child into a gml_point,
 * and Write_XML writes the points back inside a pointMember element, one tab deeper.
 */
using System.Xml;
using System.Text;


namespace PelroTro.VelbeTra
{
    #region gml_pointMember
    public sealed class gml_pointMember : FM_XmlBase, Igml_pointMember
    {
        private Points m_points;
        public Points points { get { return m_points; } }

        public gml_pointMember()
        {
            Initialize();
        }

        #region GML-Import
        public gml_pointMember(gml_MultiPoint owner, XmlReader xmlR)
        {
            // Initialize must come before reading so Point children have a list to join.
            Initialize();
            ReadXmlNodes("pointMember", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            string localName = xmlR.LocalName;
            switch (localName)
            {
                case "Point":
                    this.m_points.Add(new gml_point(xmlR));
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion

        public void Initialize()
        {
            this.m_points = new Points();
        }

        #region Schreiben

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:" + "pointMember>");

            if (this.m_points != null)
            {
                foreach (gml_point point in this.points)
                    point.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine(tabs + "</gml:" + "pointMember>");
        }
        #endregion
    }
    #endregion
}
