/*
 * Holds a GML MultiPoint geometry as a list of point members, and each member holds its own list
 * of points. The reader constructor creates the list and then hands the reader to ReadXmlNodes.
 * AnalyseXML turns each pointMember element into a gml_pointMember, moves the reader past it, and
 * leaves other elements to the base class. BoundingBox, Overlaps and Schieben each walk the same
 * two-level member/point nesting. Write_XML writes the members back inside a gml:MultiPoint
 * element.
 */
using System.Xml;
using System.Text;


namespace PelroTro.VelbeTra
{
    #region gml_MultiPoint
    public sealed class gml_MultiPoint : gml_, Igml_MultiPoint
    {
        private PointMembers m_pointMembers;
        public PointMembers pointMembers { get { return m_pointMembers; } }

        public gml_MultiPoint()
        {
            Initialize();
        }

        #region GML-Import
        public gml_MultiPoint(XmlReader xmlR)
            : base(xmlR)
        {
            // Initialize must run before ReadXmlNodes so the member list exists before any
            // pointMember is added to it.
            Initialize();
            ReadXmlNodes("MultiPoint", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            string localName = xmlR.LocalName;
            switch (localName)
            {
                case "pointMember":
                    this.m_pointMembers.Add(new gml_pointMember(this, xmlR));

                    // Advances until the reader sits on a node named pointMember, then one more
                    // Read steps past that node. The EOF check ends the loop when no such node
                    // follows.
                    while (xmlR.LocalName != localName
                        && !xmlR.EOF)
                        xmlR.Read();

                    xmlR.Read();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            ReadAttributes_id_srsName(xmlR);
        }
        #endregion

        public void Initialize()
        {
            this.m_pointMembers = new PointMembers();
        }

        public override ISimpleBoundingBox BoundingBox
        {
            get
            {
                // An empty multipoint returns this fresh box unextended; otherwise each point
                // widens it by its own single-point box.
                ISimpleBoundingBox rc = new SimpleBoundingBox();

                foreach (gml_pointMember pointMember in this.m_pointMembers)
                    foreach (gml_point point in pointMember.points)
                        rc.Extend(point.BoundingBox);
                return rc;
            }
        }

        public bool Overlaps(ISimplePolygon polygon)
        {
            // Returns true as soon as any point lies in the polygon, and the two breaks stop the
            // inner and outer loops. With no members or no points the result stays false.
            bool rc = false;
            foreach (gml_pointMember pointMember in this.m_pointMembers)
            {
                foreach (gml_point point in pointMember.points)
                {
                    rc = polygon.IsPunktInPolygon(point.SimplePoint);
                    if (rc)
                        break;
                }
                if (rc)
                    break;
            }
            return rc;
        }

        public override void Schieben(double deltaR)
        {

            foreach (gml_pointMember pointMember in this.m_pointMembers)
                foreach (gml_point point in pointMember.points)
                    point.Schieben(deltaR);
        }

        #region Schreiben
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:" + "MultiPoint");
            WriteXml_id_crs(xml_out);

            if (this.m_pointMembers != null)
            {
                for (int i = 0; i <= this.m_pointMembers.Count - 1; i++)
                {
                    this.m_pointMembers[i].Write_XML(xml_out, tabs + "\t");
                }
            }
            xml_out.AppendLine(tabs + "</gml:MultiPoint>");
        } 
        #endregion
    }
    #endregion
}
