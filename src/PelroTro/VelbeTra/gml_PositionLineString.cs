/*
 * Reads a GML LineString whose coordinates come from a posList into a chain of straight
 * FM_NAS_Linie pieces. It offers that chain as simple geometry in either direction, as a surface
 * geometry with one ring, as a bounding box and as GML output. The constructor runs the base
 * constructor on the reader, creates the list, then calls ReadXmlNodes. Its AnalyseXML handles
 * posList and passes every other child to the base. FillGeometryList, BoundingBox, Write_XML and
 * LineOne all read the same m_LineStrings.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;

namespace PelroTro.VelbeTra
{
    public sealed class gml_PositionLineString : gml_,Igml_Curve,Igml_
    {
        /// <summary>
        /// Pieces in reading order; each piece starts where the previous one ends.
        /// </summary>
        private LineStringCollection m_LineStrings;
        private double m_RECHTS_Begin;
        private double m_HOCH_Begin;
        private double m_RECHTS_End;
        private double m_HOCH_End;
        private FM_NAS_Linie m_Linie;
        
        internal LineStringCollection LineString
        {
            get { return this.m_LineStrings; }
        }

        /// <summary>
        /// Erzeugt ein Objekt anhand des uebergebenen XML-Objektes.
        /// </summary>
        /// <param name="xmlR">uebbergibt ein XML-Objekt.</param>
        public gml_PositionLineString(XmlReader xmlR) :
            base(xmlR)
        {
            // Must come before ReadXmlNodes, because AnalyseXML adds to m_LineStrings, which is
            // null until this call.
            this.Initialize();
            ReadXmlNodes("LineString", xmlR);
        }

        public override void FillGeometryList(SimpleGeometryList simpleGeometryList)
        {
            // Adds the forward point chain as one line string entry.
            simpleGeometryList.AddLineString(GetSimpleLineString());
        }

        public override void FillGeometryListReverse(SimpleGeometryList simpleGeometryList)
        {
            // Same entry with the points in reverse order.
            simpleGeometryList.AddLineString(GetSimpleLineStringReverse());
        }

        SimpleLinestringSegment GetSimpleLineString()
        {
            // Emits the first start and then every end. Pieces (0,0)-(10,0) and (10,0)-(10,5) give
            // (0,0), (10,0), (10,5); no pieces give an empty segment.
            SimpleLinestringSegment simpleLineString = new SimpleLinestringSegment();
            Boolean first = true;

            foreach (IFM_NAS_Linie line in this.m_LineStrings)
            {
                if (first)
                {
                    simpleLineString.Add(new SimplePoint(line.StartPunkt.Rechts, line.StartPunkt.Hoch));
                    first = false;
                }
                simpleLineString.Add(new SimplePoint(line.EndPunkt.Rechts, line.EndPunkt.Hoch));
            }
            return simpleLineString;
        }

        SimpleLinestringSegment GetSimpleLineStringReverse()
        {
            SimpleLinestringSegment simpleLineString = new SimpleLinestringSegment();
            Boolean first = true;

            // Walks the pieces backwards, first the last end and then each start, so the example
            // gives (10,5), (10,0), (0,0).
            int anz = m_LineStrings.Count;
            for (int i = anz - 1; i >= 0; --i)
            {
                IFM_NAS_Linie line = m_LineStrings[i];
                if (first)
                {
                    simpleLineString.Add(new SimplePoint(line.EndPunkt.Rechts, line.EndPunkt.Hoch));
                    first = false;
                }
                simpleLineString.Add(new SimplePoint(line.StartPunkt.Rechts, line.StartPunkt.Hoch));
            }
            return simpleLineString;
        }

        public ISimpleSurfaceGeometry GetSimpleCurveGeometry()
        {
            // The forward chain becomes the Exterior of a new surface geometry; no interior is
            // filled.
            ISimpleSurfaceGeometry simpleCurveGeometry = new SimpleSurfaceGeometry();
            FillGeometryList(simpleCurveGeometry.Exterior);
            return simpleCurveGeometry;
        }

        public ISimpleSurfaceGeometries GetSimpleCurveGeometries()
        {
            // Wraps the single surface geometry in a collection of one.
            ISimpleSurfaceGeometries simpleCurveGeometries = new SimpleSurfaceGeometries();
            ISimpleSurfaceGeometry simpleCurveGeometry = GetSimpleCurveGeometry();
            simpleCurveGeometries.Add(simpleCurveGeometry);
            return simpleCurveGeometries;
        }


        /// <summary>
        /// Interne Auswertemethode zur Verarbeitung der XML-Elemente.
        /// </summary>
        /// <param name="xmlR">uebergibt einen XmlReader.</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            string[] sTemp;
            string localName;
            localName = xmlR.LocalName;
            switch (localName)
            {
                case "posList":
                    {
                        // ReadElementContentAsString consumes the whole posList element, and line
                        // breaks are removed before tokenizing.
                        string temp = xmlR.ReadElementContentAsString();
                        temp = temp.Replace("\n", "");
                        temp = temp.Replace("\r", "");

                        sTemp = gml_.getPosTokens(temp);
                        // Tokens are consumed as x,y pairs, and each pair after the first closes a
                        // piece. For "0 0 10 0 10 5", anz2 is 5: j=2 adds (0,0)-(10,0) and j=4
                        // adds (10,0)-(10,5).
                        int anz2 = sTemp.Length - 1;
                        for (int j = 2; j <= anz2; j += 2)
                        {
                            m_Linie = new FM_NAS_Linie();
                            m_RECHTS_Begin = gml_.RVal(sTemp[j - 2]);
                            m_HOCH_Begin = gml_.RVal(sTemp[j - 1]);
                            m_Linie.StartPunkt = new NortaZa(m_RECHTS_Begin, m_HOCH_Begin);

                            m_RECHTS_End = gml_.RVal(sTemp[j]);
                            m_HOCH_End = gml_.RVal(sTemp[j + 1]);
                            m_Linie.EndPunkt = new NortaZa(m_RECHTS_End, m_HOCH_End);

                            m_LineStrings.Add(m_Linie);
                        }
                    }
                    break;

                default: base.AnalyseXML(xmlR);
                    break;
            }

        }

        /// <summary>
        /// Initialisiert alle Variablen der internen Klasse.
        /// </summary>
        public void Initialize()
        {
            // A second call discards every piece read so far.
            m_LineStrings = new LineStringCollection();
        }

        /// <summary>
        /// Abgeleitete interne Methode zum Lesen der Attribute und's zum Element-Zuordnen.
        /// </summary>
        /// <param name="xmlR">Uebergibt ein XmlReader-Objekt.</param>
        public override void ReadAttributes(XmlReader xmlR)
        {
            // Only id and srsName are taken from the LineString element.
            ReadAttributes_id_srsName(xmlR);
        }

        public void UpdatePolygon(ISimplePolygon polygon)
        {
            // Only start points are added, so the final end point of an open line string is not in
            // the polygon. The BoundingBox property adds it.
            foreach (IFM_NAS_Linie line in m_LineStrings)
            {
                polygon.Add(new SimplePoint(line.StartPunkt.Rechts, line.StartPunkt.Hoch, 0.0));
            }
        }

        public override ISimpleBoundingBox BoundingBox
        {
            get
            {
                // With the example pieces the polygon gets the starts (0,0) and (10,0) and then
                // the last end (10,5), so the box spans 0..10 by 0..5.
                ISimplePolygon polygon = new SimplePolygon();
                UpdatePolygon(polygon);
                // Without pieces no point is added and the box comes from an empty polygon.
                if (m_LineStrings.Count > 0)
                {
                    IFM_NAS_Linie last = m_LineStrings[m_LineStrings.Count - 1];
                    polygon.Add(new SimplePoint(last.EndPunkt.Rechts, last.EndPunkt.Hoch, 0.0));
                }
                return polygon.BoundingBox;
            }
        }

        /// <summary>
        /// Each piece applies the shift itself.
        /// </summary>
        public override void Schieben(double deltaR)
        {
            foreach (IFM_NAS_Linie line in m_LineStrings)
            {
                line.Schieben(deltaR);
            }
        }

        /// <summary>
        /// Für Test. Es wird nicht geprüft, das xml_out != null!
        /// </summary>
        /// <param name="xml_out">uebergibt ein StringBuilder-Objekt.</param>
        /// <param name="tabs">uebergibt ein Einrueckstring.</param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:LineString");
            WriteXml_id_crs(xml_out);
            xml_out.Append(tabs + "\t" + "<gml:posList>");
            // The posList holds the first start point followed by every end point, the same order
            // used when reading.
            xml_out.Append(gml_.Koord2String(this.m_LineStrings[0].StartPunkt.Rechts, this.m_LineStrings[0].StartPunkt.Hoch));
            for (int i = 0; i <= this.m_LineStrings.Count - 1; i++)
            {
                xml_out.Append(" ");
                xml_out.Append(gml_.Koord2String(this.m_LineStrings[i].EndPunkt.Rechts, this.m_LineStrings[i].EndPunkt.Hoch));
            }
            xml_out.AppendLine("</gml:posList>");
            xml_out.AppendLine(tabs + "</gml:LineString>");
        }

        public IFM_NAS_Linie LineOne
        {
            get
            {
                IFM_NAS_Linie line = null;
                // Returns null when no piece was read, so callers must check for it.
                if (m_LineStrings.Count > 0 )
                {
                    line = m_LineStrings[0];
                }
                return line;
            }
        }


    }
}
