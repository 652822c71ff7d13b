/*
 * Holds a GML MultiSurface as a list of surfaces, each either a gml_Surface or a gml_Polygon, read
 * from surfaceMember or surfaceMembers children. Parsing records which form it met in two flags,
 * IsPolygon and IsSurfaceMembers. Write_XML uses those flags to pick its output layout, so the
 * written XML follows the input's wrapping. The bounding box, point search, simple-geometry export
 * and shift all work through Igml_Surface over the same list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;


namespace PelroTro.VelbeTra
{
    #region gml_MultiSurface

    public sealed class gml_MultiSurface : gml_, Igml_MultiSurface
    {
        /// <summary>
        /// Filled in document order; index 0 is the member that FindPunktInPolygon searches.
        /// </summary>
        private List<Igml_Surface> m_surfaceMemberSurface;
        private bool IsPolygon;

        public List<Igml_Surface> surfaceMember
        { get { return this.m_surfaceMemberSurface; } }

        /// <summary>
        /// Set when a surfaceMembers container was read; when writing it takes precedence over
        /// IsPolygon.
        /// </summary>
        private bool IsSurfaceMembers { get; set; }

        #region GML-Import
        public gml_MultiSurface(XmlReader xmlR)
            : base(xmlR)
        {
            Initialize();
            ReadXmlNodes("MultiSurface", xmlR);
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            ReadAttributes_id_srsName(xmlR);
        }
        #endregion GML-Import

        public override ISimpleBoundingBox BoundingBox
        {
            get
            {
                // Stays null only when there are no members. If a member throws, the exception is
                // reported and the partly extended box is returned, because rc was already created
                // before the loop.
                ISimpleBoundingBox rc = null;
                if (this.m_surfaceMemberSurface.Count > 0)
                {
                    try
                    {
                        rc = new SimpleBoundingBox();
                        foreach (Igml_Surface su in this.m_surfaceMemberSurface)
                            rc.Extend(su.ExteriorPolygon.BoundingBox);
                    }
                    catch (Exception ex)
                    {
                        ReportUnbehandelteNAS_Tags("MultiSurface Kein Polygon 1 " + id.ToString() + "\r\n" + ex.ToString());
                    }
                }
                else
                {
                    ReportUnbehandelteNAS_Tags("MultiSurface Kein Polygon 2 " + id.ToString());
                }
                return rc;
            }
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            string localName = xmlR.LocalName;
            switch (localName)
            {
                case "surfaceMember":
                    // Steps into the surfaceMember element and on to its first child element,
                    // whose name decides which geometry type is built.
                    xmlR.Read();
                    SkipToNextElement(xmlR);
                    switch (xmlR.LocalName)
                    {
                        case "Surface":
                            this.m_surfaceMemberSurface.Add(new gml_Surface(xmlR));
                            break;
                        case "Polygon":
                            this.m_surfaceMemberSurface.Add(new gml_Polygon(xmlR));
                            // Once set, this flag makes Write_XML wrap every member in its own
                            // surfaceMember element, writing each as Polygon or Surface.
                            IsPolygon = true;
                            break;
                        default:
                            // Any child other than Surface or Polygon throws here, so no member is
                            // added for it.
                            throw new FenteNorException(LogEventType.Error,
                                xmlR.LocalName + " wird nicht verarbeitet.");
                    }
                    // ans Ende bis 
                    while (xmlR.LocalName != localName
                        && !xmlR.EOF)
                        xmlR.Read();
                    // After the loop stops on a node named surfaceMember, this Read steps past
                    // that node.
                    xmlR.Read();
                    break;
                case "surfaceMembers":
                    // Only one Surface per surfaceMembers element is read. The reader skips ahead
                    // to the first Surface, builds it, then skips to the next node named
                    // surfaceMembers and past it.
                    this.IsSurfaceMembers = true;
                    while (xmlR.LocalName != "Surface"
                        && !xmlR.EOF)
                        xmlR.Read();
                    this.m_surfaceMemberSurface.Add(new gml_Surface(xmlR));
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

        public void Initialize()
        {
            this.m_surfaceMemberSurface = new List<Igml_Surface>();
        }

        public ISimpleSurfaceGeometries GetSimpleSurfaceGeometries()
        {
            // Produces one simple geometry per member in list order; an empty MultiSurface yields
            // an empty collection.
            ISimpleSurfaceGeometries rc = new SimpleSurfaceGeometries();
            ISimpleSurfaceGeometry sg;
            foreach (Igml_Surface su in this.m_surfaceMemberSurface)
            {
                sg = su.GetSimpleSurfaceGeometry();
                rc.Add(sg);
            }
            return rc;
        }

        public ISimplePoint FindPunktInPolygon()
        {
            ISimplePoint rc;
            // Only the first member is searched; an empty list throws instead of returning null.
            if (this.m_surfaceMemberSurface.Count > 0)
                rc = m_surfaceMemberSurface[0].FindPunktInPolygon();
            else
                throw new Exception("PELROTRO.VELBETRA.GML_MULTISURFACE.FINDPUNKTINPOLYGON In MultiSurface kein surfaceMember[0]");
            return rc;
        }

        public override void Schieben(double deltaR)
        {
            // Each member must also implement Igml_, otherwise this cast throws
            // InvalidCastException.
            foreach (Igml_Surface su in this.m_surfaceMemberSurface)
                ((Igml_)su).Schieben(deltaR);
        }

        #region Schreiben
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:" + "MultiSurface");
            WriteXml_id_crs(xml_out);


            if (this.m_surfaceMemberSurface != null)

            {
                // Layout for surfaceMembers input: all members go inside one surfaceMembers
                // wrapper, and the foreach casts each one to gml_Surface.
                if (IsSurfaceMembers)
                {
                    xml_out.AppendLine(tabs + "\t" + "<gml:" + "surfaceMembers>");
                    foreach (gml_Surface sm in this.m_surfaceMemberSurface)
                    {
                        sm.Write_XML(xml_out, tabs + "\t");
                    }
                    xml_out.AppendLine(tabs + "\t" + "</gml:" + "surfaceMembers>");
                }
                else if (IsPolygon)
                {
                    // Layout for Polygon input: each member gets its own surfaceMember wrapper. It
                    // is written as a Polygon when it is one, otherwise as a Surface, two tabs
                    // deep.
                    foreach (Igml_Surface su in this.m_surfaceMemberSurface)
                    {
                        xml_out.AppendLine(tabs + "\t" + "<gml:" + "surfaceMember>");
                        gml_Polygon sm = su as gml_Polygon;
                        if (sm != null)
                            sm.Write_XML(xml_out, tabs + "\t\t");
                        else
                            ((gml_Surface)su).Write_XML(xml_out, tabs + "\t\t");
                        xml_out.AppendLine(tabs + "\t" + "</gml:" + "surfaceMember>");
                    }
                }
                else
                {
                    // Layout used when neither flag is set: one surfaceMember wrapper per member,
                    // with each member cast to gml_Surface.
                    foreach (gml_Surface sm in this.m_surfaceMemberSurface)
                    {
                        xml_out.AppendLine(tabs + "\t" + "<gml:" + "surfaceMember>");
                        sm.Write_XML(xml_out, tabs + "\t\t");
                        xml_out.AppendLine(tabs + "\t" + "</gml:" + "surfaceMember>");
                    }
                }

            }
            xml_out.AppendLine(tabs + "</gml:" + "MultiSurface>");
        }
        #endregion
    }
    #endregion
}
