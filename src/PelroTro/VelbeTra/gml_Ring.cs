/*
 * Models a GML Ring as an ordered list of curve members, built either from XML or from a
 * SimplePolygon. The reader path collects each curveMember child and keeps the interpolation
 * attribute for output. Schieben and FillGeometryList go through GetCurveMembers, which unwraps a
 * ring whose first member is a CompositeCurve. GetPolygon and Write_XML use the direct member list
 * instead.
 */
using System.Xml;
using System.Text;

namespace PelroTro.VelbeTra
{
    #region gml_Ring
    internal sealed class gml_Ring : FM_XmlBase
    {
        private CurveMembers m_curveMembers;
        private string m_Interpolation;
        public CurveMembers curveMembers { get { return m_curveMembers; } }

        public gml_Ring()
        {
            Initialize();
        }

        /// <summary>
        /// Turns each pair of consecutive polygon points into one curve. For points A, B, C, A the
        /// ring gets curves A-B, B-C and C-A, which is three members for four points. A polygon
        /// with fewer than two points gives an empty ring.
        /// </summary>
        internal gml_Ring(SimplePolygon exterior)
            : this()
        {
            SimplePoint erstePoint = null;
            SimplePoint letztePoint = null;
            bool istErstePoint = true;
            gml_Curve curve;
            foreach (SimplePoint point in exterior)
            {
                if (istErstePoint)
                {
                    letztePoint = point;
                    istErstePoint = false;
                }
                else
                {
                    erstePoint = letztePoint;
                    letztePoint = point;
                    curve = new gml_Curve(erstePoint, letztePoint);
                    gml_curveMember curveMember = new gml_curveMember();
                    curveMember.Curve = curve;
                    this.m_curveMembers.Add(curveMember);
                }
            }
        }

        #region GML-Import
        public gml_Ring(XmlReader xmlR) : this()
        {
            ReadXmlNodes("Ring", xmlR);
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            this.m_Interpolation = GetIdFromAttributeId("interpolation", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "curveMember":
                    this.m_curveMembers.Add(new gml_curveMember(xmlR));
                    // Advances to the next node named curveMember and then one Read past it; EOF
                    // ends the loop if no such node follows.
                    while (xmlR.LocalName != "curveMember"
                        && !xmlR.EOF)
                        xmlR.Read();
                    xmlR.Read();
                    break;
                // Other child elements are ignored here and not passed to the base class.
                default:
                    break;
            }
        }
        #endregion

        public void Initialize()
        {
            this.m_curveMembers = new CurveMembers();
        }

        /// <summary>
        /// Reads rc[0], so the ring must have at least one member. When that first member wraps a
        /// CompositeCurve, the composite's members are used instead, and any further direct members
        /// are only reported as EX1017, not returned.
        /// </summary>
        private CurveMembers GetCurveMembers()
        {
            CurveMembers rc = curveMembers;
            if (rc[0].CompositeCurve != null)
            {
                if (rc.Count > 1)
                    NAS_Utility.ReportErrorMessages("EX1017", "CurveMembers:Count " + rc.Count.ToString());
                rc = rc[0].CompositeCurve.curveMembers;
            }

            return rc;
        }

        public void FillGeometryList(SimpleGeometryList simpleGeometryList)
        {
            // The list is cleared first, so afterwards it holds only what this ring's curves add.
            simpleGeometryList.Clear();
            CurveMembers curveMembers = this.GetCurveMembers();
            foreach (Igml_curveMember curveMember in curveMembers)
            {
                Igml_Curve curve = curveMember.Curve;
                ((Igml_)curve).FillGeometryList(simpleGeometryList);
            }
        }

        internal ISimplePolygon GetPolygon()
        {
            ISimplePolygon rc = new SimplePolygon();
            // Each curve appends its points to the same polygon, so member order decides point
            // order. This loop walks the direct members without unwrapping a composite curve.
            foreach (Igml_curveMember curveMember in this.curveMembers)
            {
                curveMember.Curve.UpdatePolygon(rc);
            }
            return rc;
        }

        internal void Schieben(double deltaR)
        {
            CurveMembers curveMembers = this.GetCurveMembers();
            foreach (Igml_curveMember curveMember in curveMembers)
            {
                // Each curve must be a gml_Curve, otherwise the cast throws.
                gml_Curve curve = (gml_Curve)curveMember.Curve;
                curve.Schieben(deltaR);
            }
        }

        #region Schreiben
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:" + "Ring");
            if (this.m_Interpolation != null)
                xml_out.Append(" interpolation=\"" + this.m_Interpolation +"\"");
            xml_out.AppendLine(">");

            if (this.m_curveMembers != null)
            {
                foreach (Igml_curveMember curveMember in this.m_curveMembers)
                    curveMember.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine(tabs + "</gml:" + "Ring>");
        } 
        #endregion
    } 
    #endregion
}
