/*
 * Reads a GML Arc, given as three points in start, middle, end order, from either one posList or
 * successive pos elements. It remembers which form was used, so Write_XML emits the same form.
 * ReadAttributes keeps interpolation and numArc for output only. The points are handed out as a
 * SimpleArc in either direction, or as a straight FM_NAS_Linie from start to end.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.VelbeTra
{
    /// <summary>
    /// Zur Verarbeitung von Arc-Objekten.
    /// </summary>
    sealed class gml_arc : gml_BasicGeometry
    {
        /// <summary>
        /// Set once a posList was read; Write_XML uses it to pick between posList and pos output.
        /// </summary>
        private bool m_war_poslist;
        private string m_interpolation;
        private string m_numArc;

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
        /// Erzeugt ein gml_Arc-Objekt anhand des uebergebenen gml_arc-XML-Objektes.
        /// </summary>
        /// <param name="xmlR">uebergibt einen XmlReader.</param>
        public gml_arc(XmlReader xmlR)
            : base(KindOfGeometry.gml_arc)
        {
            // m_Is_Mittel is not set here and keeps its default of false.
            m_Is_Begin = false;
            m_Is_End = false;

            // The flags must be cleared before reading, because ReadPos uses them to place each
            // pos element.
            ReadXmlNodes("Arc", xmlR);
        }

        /// <summary>
        /// Interne Auswertemethode zur Verarbeitung der XML-Element.
        /// </summary>
        /// <param name="xmlR">uebergibt einen XmlReader.</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "posList": ReadPosList(xmlR);
                    // Set even if the posList held fewer than six tokens.
                    m_war_poslist = true;
                    break;
                case "pos": ReadPos(xmlR);
                    break;
                default: base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Methode zum Einlesen der gml:Arc-Attribute.
        /// </summary>
        /// <param name="xmlR">Uebergibt ein XmlReader-Objekt.</param>
        public override void ReadAttributes(XmlReader xmlR)
        {
            // "interpolation"
            string temp = GetIdFromAttributeId("interpolation", xmlR);
            if (temp != null) { m_interpolation = temp; }
            // "numArc"
            temp = GetIdFromAttributeId("numArc", xmlR);
            // Kept as a string and written back only when present.
            if (temp != null) { m_numArc = temp; }
            
        }

        private void ReadPosList(XmlReader xmlR)
        {
            String[] sTemp = GetsTemp(xmlR);
            ReadPosList(sTemp);
        }

        private void ReadPosList(string[] sTemp)
        {
            // r and h are not reset between points, so missing tokens repeat the previous
            // coordinate. "1 2 3 4" gives start (1,2), middle (3,4) and end (3,4); an empty list
            // gives three points at (0,0).
            double r = 0;
            double h = 0;

            if (sTemp.Length > 0) { r = gml_.RVal(sTemp[0]); }
            if (sTemp.Length > 1) { h = gml_.RVal(sTemp[1]); }
            this.StartPunkt = new NortaZa(r, h);

            if (sTemp.Length > 2) { r = gml_.RVal(sTemp[2]); }
            if (sTemp.Length > 3) { h = gml_.RVal(sTemp[3]); }
            this.MittelPunkt = new NortaZa(r, h);

            if (sTemp.Length > 4) { r = gml_.RVal(sTemp[4]); }
            if (sTemp.Length > 5) { h = gml_.RVal(sTemp[5]); }
            this.EndPunkt = new NortaZa(r, h);
        }

        /// <summary>
        /// Consumes the whole element, so the reader moves past it.
        /// </summary>
        private String[] GetsTemp(XmlReader xmlR)
        {
            String[] sTemp;
            sTemp = gml_.getPosTokens(xmlR.ReadElementContentAsString());
            return sTemp;
        }

        private void ReadPos(XmlReader xmlR)
        {
            string[] sTemp = GetsTemp(xmlR);
            ReadPos(sTemp);
        }

        private void ReadPos(string[] sTemp)
        {
            // Reset on each call, so a pos with missing tokens yields 0 for that coordinate.
            double r = 0;
            double h = 0;

            // The first pos becomes the start point and returns, so one element never fills two
            // points.
            if (!m_Is_Begin)
            {
                if (sTemp.Length > 0) { r = gml_.RVal(sTemp[0]); }
                if (sTemp.Length > 1) { h = gml_.RVal(sTemp[1]); }
                m_Is_Begin = true;
                this.StartPunkt = new NortaZa(r, h);
                return;
            }

            if (!m_Is_Mittel)
            {
                if (sTemp.Length > 0) { r = gml_.RVal(sTemp[0]); }
                if (sTemp.Length > 1) { h = gml_.RVal(sTemp[1]); }
                this.MittelPunkt = new NortaZa(r, h);
                m_Is_Mittel = true;
                return;
            }

            // m_Is_End is never set, so every pos after the second lands here and the last one
            // read becomes EndPunkt.
            if (!m_Is_End)
            {
                if (sTemp.Length > 0) { r = gml_.RVal(sTemp[0]); }
                if (sTemp.Length > 1) { h = gml_.RVal(sTemp[1]); }
                this.EndPunkt = new NortaZa(r, h);
            }

            


        }

        /// <summary>
        /// Liefert ein FM_NAS_Linie-Objekt.
        /// </summary>
        public FM_NAS_Linie Linie
        {
            get
            {
                // The middle point is dropped, leaving only the straight chord from start to end.
                FM_NAS_Linie linie = new FM_NAS_Linie();

                linie.StartPunkt = this.StartPunkt;
                linie.EndPunkt = this.EndPunkt;

                return linie;
            }
        }

        /// <summary>
        /// Get a simple arc object.
        /// </summary>
        /// <returns></returns>
        public SimpleArc GetSimpleArc()
        {
            // Points are passed in reading order: start, middle, end.
            SimpleArc simpleArc = new SimpleArc(
                new SimplePoint(this.StartPunkt.Rechts, this.StartPunkt.Hoch),
                        new SimplePoint(this.MittelPunkt.Rechts, this.MittelPunkt.Hoch),
                            new SimplePoint(this.EndPunkt.Rechts, this.EndPunkt.Hoch));
            return simpleArc;
        }

        public SimpleArc GetSimpleArcReverse()
        {
            // Start and end swap while the middle stays, giving the same arc traced the other way.
            SimpleArc simpleArc = new SimpleArc(
                new SimplePoint(this.EndPunkt.Rechts, this.EndPunkt.Hoch),
                        new SimplePoint(this.MittelPunkt.Rechts, this.MittelPunkt.Hoch),
                            new SimplePoint(this.StartPunkt.Rechts, this.StartPunkt.Hoch));
            return simpleArc;
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:Arc");
            // Attribute "interpolation"
            if(m_interpolation != null)
            { xml_out.Append( " interpolation=\"" + m_interpolation + "\"");}
            // Attribute "numArc"
            if (m_numArc != null)
            { xml_out.Append(" numArc=\"" + m_numArc + "\""); }
            xml_out.AppendLine(">");

            // Output repeats the input form: one posList with three pairs, or three pos elements.
            if (m_war_poslist)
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
                xml_out.Append(tabs + "\t" + "<gml:pos>");
                xml_out.Append(gml_.Koord2String(this.StartPunkt.Rechts, this.StartPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");
                xml_out.Append(tabs + "\t" + "<gml:pos>");
                xml_out.Append(gml_.Koord2String(this.MittelPunkt.Rechts, this.MittelPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");
                xml_out.Append(tabs + "\t" + "<gml:pos>");
                xml_out.Append(gml_.Koord2String(this.EndPunkt.Rechts, this.EndPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");
            }
            xml_out.AppendLine(tabs + "</gml:Arc>");
        }

    }
}
