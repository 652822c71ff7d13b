/*
 * Holds the segments of a GML curve as an ordered list of line-string, arc, arc-string and circle
 * segments. Reading turns each known segment element into its typed object. The other methods
 * dispatch on each segment's Geometry kind and cast to the matching class. They use this to shift
 * segments, add their points to a polygon, export them to a SimpleGeometryList forward or
 * backward, or write them back as XML. Each pass walks the list in stored order, except
 * FillGeometryListReverse, which walks it backward.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.VelbeTra
{
    #region gml_Segments
    public sealed class gml_Segments : FM_XmlBase, Igml_Segments
    {
        private ListOfSegments m_Segments;
        public ListOfSegments Segments { get { return m_Segments; } }

        public gml_Segments()
        {
            Initialize();
        }

        #region GML-Import
        public gml_Segments(XmlReader xmlR)
        {
            Initialize();
            ReadXmlNodes("segments", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // After the segment object has read its element, one Read moves the reader on to
                // the next node.
                case "Arc":
                    Segments.Add(new gml_arc(xmlR));
                    xmlR.Read();
                    break;
                case "ArcString":
                    Segments.Add(new gml_arcString(xmlR));
                    xmlR.Read();
                    break;
                case "LineStringSegment":
                    Segments.Add(new gml_LineStringSegment(xmlR));
                    xmlR.Read();
                    break;
                case "Circle":
                    Segments.Add(new gml_circle(xmlR));
                    xmlR.Read();
                    break;
                // Any other element is left to the base class.
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion

        public void Initialize()
        {
            m_Segments = new ListOfSegments();
        }

        /// <summary>
        /// Appends a two-point line-string segment at the end of the list.
        /// </summary>
        public void AddLinieString(ISimplePoint startPoint, ISimplePoint endPoint)
        {
            gml_LineStringSegment lineString = new gml_LineStringSegment(startPoint, endPoint);
            this.m_Segments.Add(lineString);
        }

        /// <summary>
        /// LineString
        /// Arc
        /// ArcString
        /// Circle
        /// </summary>
        public void Schieben(double deltaR)
        {
            // Each kind is tested separately, and a segment matching none of the four kinds is not
            // moved. Arcs, arc strings and circles shift their StartPunkt, EndPunkt and
            // MittelPunkt.
            foreach (Igml_BasicGeometry BasicGeometry in this.Segments)
            {

                if (BasicGeometry.Geometry == KindOfGeometry.gml_LineStringSegment)
                {
                    gml_LineStringSegment lineString = (gml_LineStringSegment)BasicGeometry;
                    // For a line string, both ends of every line are shifted.
                    foreach (IFM_NAS_Linie linie in lineString.LineString)
                    {
                        linie.StartPunkt.Schieben(deltaR);
                        linie.EndPunkt.Schieben(deltaR);
                    }
                }

                if (BasicGeometry.Geometry == KindOfGeometry.gml_arc)
                {
                    gml_arc arc = (gml_arc)BasicGeometry;
                    arc.StartPunkt.Schieben(deltaR);
                    arc.EndPunkt.Schieben(deltaR);
                    arc.MittelPunkt.Schieben(deltaR);
                }
                if (BasicGeometry.Geometry == KindOfGeometry.gml_arcString)
                {
                    gml_arcString arc = (gml_arcString)BasicGeometry;
                    arc.StartPunkt.Schieben(deltaR);
                    arc.EndPunkt.Schieben(deltaR);
                    arc.MittelPunkt.Schieben(deltaR);
                }
                if (BasicGeometry.Geometry == KindOfGeometry.gml_circle)
                {
                    gml_circle arc = (gml_circle)BasicGeometry;
                    arc.StartPunkt.Schieben(deltaR);
                    arc.EndPunkt.Schieben(deltaR);
                    arc.MittelPunkt.Schieben(deltaR);
                }
            }
        }

        public void UpdatePolygon(ISimplePolygon polygon)
        {
            // Adds points with height 0.0 in segment order. A line string adds each line's
            // StartPunkt; arcs and arc strings add StartPunkt and MittelPunkt. As a result, a
            // segment's end appears only as the next segment's start: lines A-B, B-C followed by
            // an arc with StartPunkt C and MittelPunkt M give A, B, C, M.
            foreach (Igml_BasicGeometry BasicGeometry in this.Segments)
            {
                if (BasicGeometry.Geometry == KindOfGeometry.gml_LineStringSegment)
                {
                    gml_LineStringSegment lineString = (gml_LineStringSegment)BasicGeometry;
                    foreach (IFM_NAS_Linie linie in lineString.LineString)
                    {
                        polygon.Add(new SimplePoint(linie.StartPunkt.Rechts, linie.StartPunkt.Hoch, 0.0));
                    }
                }
                if (BasicGeometry.Geometry == KindOfGeometry.gml_arc)
                {
                    gml_arc arc = (gml_arc)BasicGeometry;
                    polygon.Add(new SimplePoint(arc.StartPunkt.Rechts, arc.StartPunkt.Hoch, 0.0));
                    polygon.Add(new SimplePoint(arc.MittelPunkt.Rechts, arc.MittelPunkt.Hoch, 0.0));
                }
                if (BasicGeometry.Geometry == KindOfGeometry.gml_arcString)
                {
                    gml_arcString arc = (gml_arcString)BasicGeometry;
                    polygon.Add(new SimplePoint(arc.StartPunkt.Rechts, arc.StartPunkt.Hoch, 0.0));
                    polygon.Add(new SimplePoint(arc.MittelPunkt.Rechts, arc.MittelPunkt.Hoch, 0.0));
                }
                if (BasicGeometry.Geometry == KindOfGeometry.gml_circle)
                {
                    // A circle adds four points, StartPunkt, MittelPunkt, EndPunkt and StartPunkt
                    // again, closing its loop within its own segment.
                    gml_circle arc = (gml_circle)BasicGeometry;
                    polygon.Add(new SimplePoint(arc.StartPunkt.Rechts, arc.StartPunkt.Hoch, 0.0));
                    polygon.Add(new SimplePoint(arc.MittelPunkt.Rechts, arc.MittelPunkt.Hoch, 0.0));
                    polygon.Add(new SimplePoint(arc.EndPunkt.Rechts, arc.EndPunkt.Hoch, 0.0));
                    polygon.Add(new SimplePoint(arc.StartPunkt.Rechts, arc.StartPunkt.Hoch, 0.0));
                }
            }
        }

        public void FillGeometryList(SimpleGeometryList simpleGeometryList)
        {
            foreach (Igml_BasicGeometry BasicGeometry in this.Segments)
            {
                try
                {
                    // Each kind is converted by its own class and added to the list in segment
                    // order; an unknown kind throws EX1016.
                    switch (BasicGeometry.Geometry)
                    {
                        case KindOfGeometry.gml_LineStringSegment:
                            gml_LineStringSegment line = (gml_LineStringSegment)BasicGeometry;
                            simpleGeometryList.AddLineString(line.GetSimpleLineString());

                            break;
                        case KindOfGeometry.gml_arc:
                            gml_arc arc = (gml_arc)BasicGeometry;
                            simpleGeometryList.AddArc(arc.GetSimpleArc());
                            break;
                        case KindOfGeometry.gml_arcString:
                            gml_arcString arc2 = (gml_arcString)BasicGeometry;
                            simpleGeometryList.AddArc(arc2.GetSimpleArc());
                            break;
                        case KindOfGeometry.gml_circle:
                            gml_circle circle = (gml_circle)BasicGeometry;
                            simpleGeometryList.AddCircle(circle.GetSimpleCircle());
                            break;
                        default:
                            throw new Exception(LogEventType.Exception.ToString()
                                + " EX1016 weder LineString noch Arc noch Circle, sondern: "
                                + BasicGeometry.Geometry.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, including the EX1016 above, is rethrown with the method name
                    // prefixed and the original kept as the inner exception. The loop therefore
                    // stops at the first failing segment.
                    throw new Exception("PELROTRO.VELBETRA.GML_SEGMENTS.FILLGEOMETRYLIST " + ex.ToString(), ex);
                }
            }
        }

        public void FillGeometryListReverse(SimpleGeometryList simpleGeometryList)
        {
            int count = this.Segments.Count;
            // Walks from last to first and asks each segment for its reversed form, so both the
            // order and the direction are reversed. Segments S1, S2, S3 come out as reversed S3,
            // S2, S1.
            for (int i = count - 1; i >= 0; i--)
            {
                Igml_BasicGeometry BasicGeometry = this.Segments[i];
                try
                {
                    switch (BasicGeometry.Geometry)
                    {
                        case KindOfGeometry.gml_LineStringSegment:
                            gml_LineStringSegment line = (gml_LineStringSegment)BasicGeometry;
                            simpleGeometryList.AddLineString(line.GetSimpleLineStringReverse());

                            break;
                        case KindOfGeometry.gml_arc:
                            gml_arc arc = (gml_arc)BasicGeometry;
                            simpleGeometryList.AddArc(arc.GetSimpleArcReverse());
                            break;
                        case KindOfGeometry.gml_arcString:
                            gml_arcString arc2 = (gml_arcString)BasicGeometry;
                            simpleGeometryList.AddArc(arc2.GetSimpleArcReverse());
                            break;
                        case KindOfGeometry.gml_circle:
                            gml_circle circle = (gml_circle)BasicGeometry;
                            simpleGeometryList.AddCircle(circle.GetSimpleCircleReverse());
                            break;
                        default:
                            throw new Exception(LogEventType.Exception.ToString()
                                + " EX1016 weder LineString noch Arc noch Circle, sondern: "
                                + BasicGeometry.Geometry.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Same wrapping as the forward pass, but prefixed with this method's name.
                    throw new Exception("PELROTRO.VELBETRA.GML_SEGMENTS.FILLGEOMETRYLISTREVERSE " + ex.ToString(), ex);
                }
            }
        }
        #region Schreiben
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:" + "segments>");
            // Only the four known kinds are written; other members of the list produce no XML.
            if (this.Segments != null)
            {
                foreach (Igml_BasicGeometry BasicGeometry in this.m_Segments)
                {
                    switch (BasicGeometry.Geometry)
                    {
                        case KindOfGeometry.gml_LineStringSegment:
                            gml_LineStringSegment line = (gml_LineStringSegment)BasicGeometry;
                            line.Write_XML(xml_out, tabs + "\t");
                            break;
                        case KindOfGeometry.gml_arc:
                            gml_arc arc = (gml_arc)BasicGeometry;
                            arc.Write_XML(xml_out, tabs + "\t");
                            break;
                        case KindOfGeometry.gml_arcString:
                            gml_arcString arc2 = (gml_arcString)BasicGeometry;
                            arc2.Write_XML(xml_out, tabs + "\t");
                            break;
                        case KindOfGeometry.gml_circle:
                            gml_circle circle = (gml_circle)BasicGeometry;
                            circle.Write_XML(xml_out, tabs + "\t");
                            break;
                        // Kind none is printed to the console and skipped; any other unmatched
                        // kind is skipped silently.
                        case KindOfGeometry.none:
                            Console.WriteLine("PELROTRO.VELBETRA.GML_SEGMENTS.WRITE_XML" + BasicGeometry.Geometry.ToString());
                            break;
                        default:
                            break;
                    }
                }
            }
            xml_out.AppendLine(tabs + "</gml:" + "segments>");
        } 
        #endregion
    }
    #endregion
}
