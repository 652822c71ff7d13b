/*
 * Reads a GML ArcString of three points (start, middle, end) from XML, keeps them as NortaZa
 * coordinates and writes them back in the form they arrived in. The coordinates come either from
 * one posList split into six tokens, or from successive pos elements that fill the three points in
 * order. m_war_poslist remembers which form was read, so Write_XML can reproduce it together with
 * the interpolation, numArc and srsName attributes. The points can also be taken out as a
 * SimpleArc, forwards or reversed, or as a straight FM_NAS_Linie from start to end.
 */
using System.Linq;
using System.Text;
using System.Xml;

namespace PelroTro.VelbeTra
{
    public delegate string DelegateKoord2String(double rechts, double hoch);

    sealed internal class gml_arcString : gml_BasicGeometry
    {
        public NortaZa StartPunkt { get; set; }
        public NortaZa MittelPunkt { get; set; }
        public NortaZa EndPunkt { get; set; }
        /// <summary>
        /// Set once a posList was read; it selects the posList form in Write_XML.
        /// </summary>
        private bool m_war_poslist = false;
        private string m_interpolation;
        private string m_numArc;
        private string m_srsName;
        /// <summary>
        /// Track which of the three points the pos elements have filled so far.
        /// </summary>
        bool m_Is_Begin = false; 
        bool m_Is_Mittel = false;
        bool m_Is_End = false;

        /// <summary>
        /// Reads the ArcString element through the base reader; the points are set as its pos or
        /// posList children are handled in AnalyseXML.
        /// </summary>
        public gml_arcString(XmlReader xmlR)
            : base(KindOfGeometry.gml_arcString)
        {
            ReadXmlNodes("ArcString", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case ("posList"):
                    ReadPosList(xmlR);
                    m_war_poslist = true;
                    break;

                case ("pos"):
                    ReadPos(xmlR);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// When a lookup gives null, any earlier value is kept, and a value that stays null leaves
        /// that attribute out on writing.
        /// </summary>
        public override void ReadAttributes(XmlReader xmlR)
        {
            string s = GetIdFromAttributeId("interpolation", xmlR);

            if (s != null)
                m_interpolation = s;

            s = GetIdFromAttributeId("numArc", xmlR);

            if (s != null)
                m_numArc = s;
        }

        private void ReadPosList(XmlReader xmlR)
        {
            string s = GetFullAttributeFromXmlTag("srsName", xmlR);
            if (s != null)
                m_srsName = s;

            string[] sTemp = GetsTemp(xmlR);

            ReadPosList(sTemp);
        }

        /// <summary>
        /// Tokens 0 and 1 give the start point, 2 and 3 the middle, 4 and 5 the end, and extra
        /// tokens are ignored. A missing token keeps the value of the previous point: "10 20 15 25"
        /// gives start (10,20), middle (15,25) and end (15,25) again. An empty list puts all three
        /// points at (0,0).
        /// </summary>
        private void ReadPosList(string[] sTemp)
        {
            var rechts = 0.0;
            var hoch = 0.0;
            if (sTemp.Length > 0)
                rechts = gml_.RVal(sTemp[0]);
            if (sTemp.Length > 1)
                hoch = gml_.RVal(sTemp[1]);

            StartPunkt = new NortaZa(rechts, hoch);

            if (sTemp.Length > 2)
                rechts = gml_.RVal(sTemp[2]);
            if (sTemp.Length > 3)
                hoch = gml_.RVal(sTemp[3]);

            MittelPunkt = new NortaZa(rechts, hoch);

            if (sTemp.Length > 4)
                rechts = gml_.RVal(sTemp[4]);
            if (sTemp.Length > 5)
                hoch = gml_.RVal(sTemp[5]);

            EndPunkt = new NortaZa(rechts, hoch);
        }

        #pragma warning disable CS0618
        /// <summary>
        /// Splits the element's text into coordinate tokens; reading the content also moves the
        /// reader past the element.
        /// </summary>
        private string[] GetsTemp(XmlReader xmlR)
        {
            var sTemp = gml_.getPosTokens(xmlR.ReadElementContentAsString());
            return sTemp;
        }
        #pragma warning restore CS0618

        private void ReadPos(XmlReader xmlR)
        {
            string[] sTemp = GetsTemp(xmlR);

            ReadPos(sTemp);
        }

        /// <summary>
        /// Each call fills the next empty point, first start and then middle; the third and any
        /// later pos element all write EndPunkt. Unlike posList, a missing token here gives 0, not
        /// the previous point's value.
        /// </summary>
        private void ReadPos(string[] sTemp)
        {
            var rechts = 0.0;
            var hoch = 0.0;
            if (!m_Is_Begin)
            {
                if (sTemp.Length > 0)
                    rechts = gml_.RVal(sTemp[0]);
                if (sTemp.Length > 1)
                    hoch = gml_.RVal(sTemp[1]);

                m_Is_Begin = true;

                StartPunkt = new NortaZa(rechts, hoch);
            }
            else if (!m_Is_Mittel)
            {
                if (sTemp.Length > 0)
                    rechts = gml_.RVal(sTemp[0]);
                if (sTemp.Length > 1)
                    hoch = gml_.RVal(sTemp[1]);

                MittelPunkt = new NortaZa(rechts, hoch);

                m_Is_Mittel = true;
            }
            else if (!m_Is_End)
            {
                if (sTemp.Length > 0)
                    rechts = gml_.RVal(sTemp[0]);
                if (sTemp.Length > 1)
                    hoch = gml_.RVal(sTemp[1]);

                EndPunkt = new NortaZa(rechts, hoch);
            }
        }

        /// <summary>
        /// Builds a new straight line from start to end on each read; the middle point is dropped.
        /// </summary>
        public FM_NAS_Linie Linie
        {
            get
            {
                var linie = new FM_NAS_Linie();
                linie.StartPunkt = StartPunkt;
                linie.EndPunkt = EndPunkt;
                
                return linie;
            }
        }

        /// <summary>
        /// All three points must already be set, since their coordinates are read directly.
        /// </summary>
        public SimpleArc GetSimpleArc()
        {
            var arc = new SimpleArc(new SimplePoint(StartPunkt.Rechts,StartPunkt.Hoch),
                                    new SimplePoint(MittelPunkt.Rechts,MittelPunkt.Hoch),
                                    new SimplePoint(EndPunkt.Rechts,EndPunkt.Hoch));

            return arc;
        }

        /// <summary>
        /// The same arc traversed the other way: start and end swap places and the middle point
        /// stays.
        /// </summary>
        public SimpleArc GetSimpleArcReverse()
        {
            var arc = new SimpleArc(new SimplePoint(EndPunkt.Rechts,EndPunkt.Hoch),
                                    new SimplePoint(MittelPunkt.Rechts,MittelPunkt.Hoch),
                                    new SimplePoint(StartPunkt.Rechts,StartPunkt.Hoch));

            return arc;
        }

        /// <summary>
        /// Coordinates are formatted by gml_.Koord2String. In posList form the three pairs go
        /// space-separated into one element; otherwise each pair gets its own pos element.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:ArcString");
            if (m_interpolation != null) xml_out.Append(" interpolation=\"" + m_interpolation + "\"");
            if (m_numArc != null) xml_out.Append(" numArc=\"" + m_numArc + "\"");
            xml_out.AppendLine(">");

            if (m_war_poslist)
            {
                xml_out.Append(tabs + "\t<gml:posList");
                if (m_srsName != null) xml_out.Append(" srsName=\"" + m_srsName + "\"");
                xml_out.Append(">");

                xml_out.Append(gml_.Koord2String(StartPunkt.Rechts, StartPunkt.Hoch));
                xml_out.Append(" ");

                xml_out.Append(gml_.Koord2String(MittelPunkt.Rechts, MittelPunkt.Hoch));
                xml_out.Append(" ");

                xml_out.Append(gml_.Koord2String(EndPunkt.Rechts, EndPunkt.Hoch));

                xml_out.AppendLine("</gml:posList>");
            }
            else
            {
                xml_out.Append(tabs + "\t<gml:pos>");
                xml_out.Append(gml_.Koord2String(StartPunkt.Rechts, StartPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");

                xml_out.Append(tabs + "\t<gml:pos>");
                xml_out.Append(gml_.Koord2String(MittelPunkt.Rechts, MittelPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");

                xml_out.Append(tabs + "\t<gml:pos>");
                xml_out.Append(gml_.Koord2String(EndPunkt.Rechts, EndPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");
            }

            xml_out.AppendLine(tabs + "</gml:ArcString>");
        }
    }
}
