/*
 * Reads a GML Circle given as three points, from one posList or from successive pos elements. It
 * keeps which form was read, so Write_XML can write the same form back. The points are handed out
 * as a SimpleCircle in either direction. The base class handles every other child element and the
 * attributes.
 */
using System.Text;
using System.Xml;

namespace PelroTro.VelbeTra
{
    /// <summary>
    /// Zur Verarbeitung von Circle-Objekten.
    /// </summary>
    sealed class gml_circle : gml_BasicGeometry
    {
        /// <summary>
        /// Set once a posList was read; Write_XML uses it to pick between posList and pos output.
        /// </summary>
        private bool m_war_poslist;

        /// <summary>
        /// Track progress through pos elements: first start, then middle, then end.
        /// </summary>
        private bool m_Is_Begin;
        private bool m_Is_Mittel;
        private bool m_Is_End;

        public NortaZa StartPunkt { get; set; }

        public NortaZa MittelPunkt { get; set; }

        public NortaZa EndPunkt { get; set; }

        /// <summary>
        /// Leaves all three points null until they are set through the properties.
        /// </summary>
        public gml_circle()
            : base(KindOfGeometry.gml_circle)
        {
        }

        /// <summary>
        /// Erzeugt ein gml_circle-Objekt anhand des uebergebenen gml_circle-XML-Objektes.
        /// </summary>
        /// <param name="xmlR">uebergibt einen XmlReader.</param>
        public gml_circle(XmlReader xmlR)
            : base(KindOfGeometry.gml_circle)
        {
            // m_Is_Mittel keeps its default of false.
            m_Is_Begin = false;
            m_Is_End = false;

            ReadXmlNodes("Circle", xmlR);
        }

        /// <summary>
        /// Interne Auswertemethode zur Verarbeitung der XML-Element.
        /// </summary>
        /// <param name="xmlR">uebergibt einen XmlReader.</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            string[] sTemp;
            // Declared once per call. Inside a posList, missing tokens therefore repeat the
            // previous coordinate, while each pos element starts again from 0.
            double r = 0;
            double h = 0;

            switch (xmlR.LocalName)
            {
                case "posList":

                    // "0 0 5 5" gives start (0,0), middle (5,5) and end (5,5), because the last
                    // pair is missing.
                    sTemp = gml_.getPosTokens(xmlR.ReadElementContentAsString());

                    if (sTemp.Length > 0) { r = gml_.RVal(sTemp[0]); }
                    if (sTemp.Length > 1) { h = gml_.RVal(sTemp[1]); }
                    this.StartPunkt = new NortaZa(r, h);

                    if (sTemp.Length > 2) { r = gml_.RVal(sTemp[2]); }
                    if (sTemp.Length > 3) { h = gml_.RVal(sTemp[3]); }
                    this.MittelPunkt = new NortaZa(r, h);

                    if (sTemp.Length > 4) { r = gml_.RVal(sTemp[4]); }
                    if (sTemp.Length > 5) { h = gml_.RVal(sTemp[5]); }
                    this.EndPunkt = new NortaZa(r, h);

                    m_war_poslist = true;
                    break;

                case "pos":
                    sTemp = gml_.getPosTokens(xmlR.ReadElementContentAsString());

                    // The first pos becomes the start point; break ends the call, so one element
                    // fills only one point.
                    if (!m_Is_Begin)
                    {
                        if (sTemp.Length > 0) { r = gml_.RVal(sTemp[0]); }
                        if (sTemp.Length > 1) { h = gml_.RVal(sTemp[1]); }
                        this.StartPunkt = new NortaZa(r, h);
                        m_Is_Begin = true;
                        break;
                    }

                    if (!m_Is_Mittel)
                    {
                        if (sTemp.Length > 0) { r = gml_.RVal(sTemp[0]); }
                        if (sTemp.Length > 1) { h = gml_.RVal(sTemp[1]); }
                        this.MittelPunkt = new NortaZa(r, h);
                        m_Is_Mittel = true;
                        break;
                    }

                    // m_Is_End is never set, so every pos after the second replaces EndPunkt and
                    // the last one read wins.
                    if (!m_Is_End)
                    {
                        if (sTemp.Length > 0) { r = gml_.RVal(sTemp[0]); }
                        if (sTemp.Length > 1) { h = gml_.RVal(sTemp[1]); }
                        this.EndPunkt = new NortaZa(r, h);
                        break;
                    }

                    // Not reached, since the branch above always breaks while m_Is_End stays
                    // false.
                    break;
                default: base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Get a simple circle object.
        /// </summary>
        /// <returns></returns>
        public SimpleCircle GetSimpleCircle()
        {
            // Points are passed in reading order: start, middle, end.
            SimpleCircle simpleCircle = new SimpleCircle(
                new SimplePoint(this.StartPunkt.Rechts, this.StartPunkt.Hoch),
                        new SimplePoint(this.MittelPunkt.Rechts, this.MittelPunkt.Hoch),
                            new SimplePoint(this.EndPunkt.Rechts, this.EndPunkt.Hoch));
            return simpleCircle;
        }

        public SimpleCircle GetSimpleCircleReverse()
        {
            // Start and end swap while the middle stays, giving the reverse direction through the
            // same points.
            SimpleCircle simpleCircle = new SimpleCircle(
                new SimplePoint(this.EndPunkt.Rechts, this.EndPunkt.Hoch),
                        new SimplePoint(this.MittelPunkt.Rechts, this.MittelPunkt.Hoch),
                            new SimplePoint(this.StartPunkt.Rechts, this.StartPunkt.Hoch));
            return simpleCircle;
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // No attributes are written, since this class stores none.
            xml_out.AppendLine(tabs + "<gml:Circle>");

            // Output repeats the input form: one posList with three pairs, or three pos elements.
            if (m_war_poslist )
            {
                xml_out.Append(tabs + "\t" + "<gml:posList>");
                xml_out.Append(gml_.Koord2String(this.StartPunkt.Rechts, this.StartPunkt.Hoch));
                xml_out.Append(" ");
                xml_out.Append(gml_.Koord2String(this.MittelPunkt.Rechts, this.MittelPunkt.Hoch));
                xml_out.Append(" ");
                xml_out.Append(gml_.Koord2String(this.EndPunkt.Rechts, this.EndPunkt.Hoch));
                xml_out.AppendLine("</gml:posList>");
            }
            else
            {
                xml_out.Append("\t<gml:pos>");
                xml_out.Append(gml_.Koord2String(this.StartPunkt.Rechts, this.StartPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");
                xml_out.Append("\t<gml:pos>");
                xml_out.Append(gml_.Koord2String(this.MittelPunkt.Rechts, this.MittelPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");
                xml_out.Append("\t<gml:pos>");
                xml_out.Append(gml_.Koord2String(this.EndPunkt.Rechts, this.EndPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");
            }
            xml_out.AppendLine(tabs + "</gml:Circle>");
        }

    }
}
