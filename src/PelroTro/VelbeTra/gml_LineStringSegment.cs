/*
 * Reads a GML line string segment into a chain of straight FM_NAS_Linie pieces, turns the chain
 * into simple point sequences in either direction, shifts it, and writes it back as GML. The
 * reading constructors hand the reader to ReadXmlNodes; the AnalyseXML and ReadAttributes
 * overrides here then fill m_LineString from one posList or from successive pos elements and keep
 * interpolation. Initialize must run before any reading, because both parse paths add to
 * m_LineString. m_WarPos, set only by the pos path, later decides whether Write_XML emits pos
 * elements or a posList.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.VelbeTra
{
    /// <summary>
    /// Interne Klasse zur Verarbeitung von LineStringSegment-Objekten.
    /// </summary>
    internal class gml_LineStringSegment : gml_BasicGeometry
    {
        /// <summary>
        /// Angabe des Elementnamens.
        /// </summary>
        protected string m_ElementName;
        /// <summary>
        /// Pieces in reading order. Both parse paths start each piece at the previous end, so the
        /// point chain is the first start followed by every end.
        /// </summary>
        private LineStringCollection m_LineString;
        /// <summary>
        /// Scratch coordinates of the piece being built; on the pos path the end pair is also
        /// reused as the start of the next piece.
        /// </summary>
        private double m_RECHTS_Begin;
        private double m_HOCH_Begin;
        private double m_RECHTS_End;
        private double m_HOCH_End;
        /// <summary>
        /// m_Is_Begin means a first point exists. m_Is_End is set only by the posList path, and
        /// once it is true later pos elements are read but add nothing.
        /// </summary>
        private bool m_Is_Begin;
        private bool m_Is_End;
        /// <summary>
        /// On the pos path this piece already has a start but is added to m_LineString only when
        /// the next pos supplies its end.
        /// </summary>
        private FM_NAS_Linie m_Linie;
        private bool m_WarPos; // Falls Liniensegment aus pos-Elementen erzeugt.

        /// <summary>
        /// Wert des interpolation-Attributs.
        /// </summary>
        private string m_interpolation;
        /// <summary>
        /// Taken from the posList element and written back only when output uses posList.
        /// </summary>
        private String m_srsName;

        /// <summary>
        /// Linienobjekt.
        /// </summary>
        public LineStringCollection LineString
        {
            get { return this.m_LineString; }
        }

        /// <summary>
        /// Erzeugt ein leeres LineStringSegment-Objekt.
        /// </summary>
        internal gml_LineStringSegment()
            : base(KindOfGeometry.gml_LineStringSegment)
        {
            // The element name is later used by Write_XML for the opening and closing tags.
            this.m_ElementName = "LineStringSegment";
            // Creates the list and clears the flags. The constructor that takes only a geometry
            // kind skips this, so a subclass using it, as gml_LineString does, must call
            // Initialize itself.
            this.Initialize();
        }

        /// <summary>
        /// Erzeugt ein Objekt anhand der uebergebenen Geometrieart.
        /// </summary>
        /// <param name="kindofgeometry">uebergibt die Geometrieart.</param>
        internal gml_LineStringSegment(KindOfGeometry kindofgeometry)
            : base(kindofgeometry)
        {
        }

        /// <summary>
        /// Erzeuge eine Linie
        /// </summary>
        /// <param name="startPoint">startpunkt der Linie</param>
        /// <param name="endPoint">endpunkt der Linie.</param>
        internal gml_LineStringSegment(ISimplePoint startPoint, ISimplePoint endPoint)
            : this()
        {
            // Builds a segment of exactly one piece; only Rechts and Hoch of the two points are
            // used.
            FM_NAS_Linie line = new FM_NAS_Linie();
            line.StartPunkt = new NortaZa(startPoint.Rechts, startPoint.Hoch);
            line.EndPunkt = new NortaZa(endPoint.Rechts, endPoint.Hoch);
            m_LineString.Add(line);
        }

        /// <summary>
        /// Erzeugt ein LineStringSegment-Element anhand des uebergebenen GML-Objektes.
        /// </summary>
        /// <param name="xmlR">uebergibt ein XML-Reader-Objekt.</param>
        public gml_LineStringSegment(XmlReader xmlR)
            : this()
        {
            // The this() call has already run Initialize, so AnalyseXML can add pieces straight
            // away.
            ReadXmlNodes(m_ElementName, xmlR);
        }

        /// <summary>
        /// Gibt die "srsDimension" für die gml:LineStringSegment-Geometrie zurück.
        /// ACHTUNG!!! der externe Zugriff kann auch fehlschlagen, falls das gml:LineStringSegment kein
        /// srsDimension-Attribut hat. In diesem Falle wird ein Null-Wert zurückgegeben.
        /// </summary>
        public string srsDimension
        {
            get
            {
                // Stays null unless a posList element carried a srsDimension attribute.
                return this._srsDimension;
            }
            set
            {
                _srsDimension = value;
            }
        }
        internal string _srsDimension { get; set; }
        /// <summary>
        /// Anzahl der LineString's, falls gefüllt.
        /// </summary>
        internal int count { get; set; }

        /// <summary>
        /// Abgeleitete interne Methode zur Auswertung der XML-Elemente.
        /// </summary>
        /// <param name="xmlR">uebergibt einen XmlReader</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            string[] sTemp;
            string localName;
            localName = xmlR.LocalName;
            switch (localName)
            {
                case "posList":
                 {
                     // The attributes must be read before ReadElementContentAsString, because that
                     // call consumes the element and moves the reader past its start tag.
                     ReadAttributes_count_srsDimension(xmlR);

                        string temp = xmlR.ReadElementContentAsString();
                        temp = temp.Replace("\n", "");
                        temp = temp.Replace("\r", "");

                        sTemp = gml_.getPosTokens(temp);
                        // Tokens are consumed as x,y pairs, and each pair after the first closes a
                        // piece. For "0 0 10 0 10 5" there are 6 tokens and anz2 is 5: j=2 gives
                        // (0,0)-(10,0) and j=4 gives (10,0)-(10,5).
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

                            m_LineString.Add(m_Linie);
                        }
                        // Setting both flags makes any later pos element a no-op, so a posList
                        // followed by pos elements keeps only the posList points.
                        m_Is_Begin = true;
                        m_Is_End = true;
                }
                    break;
                case "pos":

                 {
                        sTemp = gml_.getPosTokens(xmlR.ReadElementContentAsString());

                        // Im Falle der Erzeugung aus einem GML-LiearRing
                        if (!m_Is_Begin)
                        {
                            // The first pos only opens a piece and returns, so a segment with a
                            // single pos has no pieces.
                            m_Linie = new FM_NAS_Linie();
                            // A missing token leaves the coordinate at the value still held in the
                            // field.
                            if (sTemp.Length > 0) { m_RECHTS_Begin = gml_.RVal(sTemp[0]); }
                            if (sTemp.Length > 1) { m_HOCH_Begin = gml_.RVal(sTemp[1]); }
                            m_Linie.StartPunkt = new NortaZa(m_RECHTS_Begin, m_HOCH_Begin);
                            m_Is_Begin = true;
                            return;
                        }

                        // m_Is_End stays false on this path, so every further pos closes the open
                        // piece and opens a new one at the same point. Three pos points (0,0),
                        // (5,0), (5,5) give two pieces.
                        if (!m_Is_End)
                        {
                            if (sTemp.Length > 0) { m_RECHTS_End = gml_.RVal(sTemp[0]); }
                            if (sTemp.Length > 1) { m_HOCH_End = gml_.RVal(sTemp[1]); }
                            m_Linie.EndPunkt = new NortaZa(m_RECHTS_End, m_HOCH_End);

                            m_LineString.Add(m_Linie);

                            m_Linie = new FM_NAS_Linie();
                            m_Linie.StartPunkt = new NortaZa(m_RECHTS_End, m_HOCH_End);
                            m_WarPos = true;
                        }
                }
                    break;
                // Any other child element goes to the base class handling.
                default: base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            // A null result keeps the earlier value; otherwise Write_XML echoes the value as
            // given.
            string temp = GetIdFromAttributeId("interpolation", xmlR);     // "interpolation"-Attribut
            if (temp != null) { m_interpolation = temp; }
        }

        /// <summary>
        /// Liest optionale Attribute für das gml:LineStringSegment Element, ACHTUNG: für das gml:LineString-Element
        /// hat diese Methode keinen Effekt.
        /// </summary>
        /// <param name="xmlR"></param>
        internal void ReadAttributes_count_srsDimension(XmlReader xmlR)
        {
            // The parsed count is written back only when it is greater than zero.
            string temp = GetIdFromAttributeId("count", xmlR);        // "count"-Attribut
            if (temp != null) { this.count = FMMath.iVal(temp); }

            temp = GetFullAttributeFromXmlTag("srsDimension", xmlR);
            if (temp != null) { this.srsDimension = temp; }

            temp = GetFullAttributeFromXmlTag("srsName", xmlR);
            if (temp != null) { this.m_srsName = temp; }

        }

        /// <summary>
        /// Initialisiert alle Variablen der internen Klasse.
        /// </summary>
        public void Initialize()
        {
            // A second call drops all pieces and re-enables pos reading; m_WarPos and the
            // coordinate fields keep their values.
            m_LineString = new LineStringCollection();
            m_Is_Begin = false;
            m_Is_End = false;
        }

        internal SimpleLinestringSegment GetSimpleLineString()
        {
            // Emits the first start and then every end. Pieces (0,0)-(10,0) and (10,0)-(10,5) give
            // (0,0), (10,0), (10,5); an empty list gives an empty segment.
            SimpleLinestringSegment simpleLineString = new SimpleLinestringSegment();
            Boolean first = true;

            foreach (IFM_NAS_Linie line in m_LineString)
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

        /// <summary>
        /// Walks the pieces backwards, first the last end and then every start, so the example
        /// pieces give (10,5), (10,0), (0,0).
        /// </summary>
        internal SimpleLinestringSegment GetSimpleLineStringReverse()
        {
            SimpleLinestringSegment simpleLineString = new SimpleLinestringSegment();
            Boolean first = true;

            int anz = m_LineString.Count;
            for (int i = anz - 1; i >= 0; --i)
            {
                IFM_NAS_Linie line = m_LineString[i];
                if (first)
                {
                    simpleLineString.Add(new SimplePoint(line.EndPunkt.Rechts, line.EndPunkt.Hoch));
                    first = false;
                }
                simpleLineString.Add(new SimplePoint(line.StartPunkt.Rechts, line.StartPunkt.Hoch));
            }
            return simpleLineString;
        }

        /// <summary>
        /// Verschieben der gml:LineStringSegment-Geometrie.
        /// </summary>
        /// <param name="deltaR"></param>
        public override void Schieben(double deltaR)
        {
            // Each piece applies the shift itself; the base default would do nothing.
            foreach (IFM_NAS_Linie line in m_LineString)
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
            // m_ElementName set by the constructor lets the same code write LineStringSegment or
            // LineString.
            xml_out.Append(tabs + "<gml:" + m_ElementName);

            if (m_interpolation != null)
            { xml_out.Append(" interpolation=\"" + m_interpolation + "\""); }
            xml_out.AppendLine(">");
            // falls gml_LineStringSegment aus pos-Elementen erzeugt wurde, so wurde auch
            // Wert in m_WarPos gespeichert.
            if (m_WarPos == true)
            {
                // gml-pos
                xml_out.Append(tabs + "\t" + "<gml:pos>");
                // The pos form repeats the reading order: the first start, then one pos per piece
                // end, so N pieces give N+1 pos elements.
                xml_out.Append(gml_.Koord2String(this.LineString[0].StartPunkt.Rechts, this.LineString[0].StartPunkt.Hoch));
                xml_out.AppendLine("</gml:pos>");
                for (int i = 0; i <= this.LineString.Count - 1; i++)
                {
                    xml_out.Append(tabs + "\t" + "<gml:pos>");
                    xml_out.Append(gml_.Koord2String(this.LineString[i].EndPunkt.Rechts, this.LineString[i].EndPunkt.Hoch));
                    xml_out.AppendLine("</gml:pos>");
                }
            }
            else
            {
                // The posList form copies only the attributes that were present when reading.
                xml_out.Append(tabs + "\t" + "<gml:posList");
                // falls srsDimension-Attribut gesetzt ist
                if (this._srsDimension != null)
                { xml_out.Append(" srsDimension=\"" + this._srsDimension + "\""); }
                // falls srsName-Attribut gesetzt ist
                if (m_srsName != null)
                { xml_out.Append(" srsName=\"" + m_srsName + "\""); }
                // falls count-Attribut gesetzt ist und groesser als Null
                if (this.count > 0)
                { xml_out.Append(" count=\"" + this.count.ToString() + "\""); }
                xml_out.Append(">");
                // Same point order as the pos form, written as one space-separated list.
                xml_out.Append(gml_.Koord2String(this.LineString[0].StartPunkt.Rechts, this.LineString[0].StartPunkt.Hoch));
                int i;
                for (i = 0; i <= this.LineString.Count - 1; i++)
                {
                    xml_out.Append(" ");
                    xml_out.Append(gml_.Koord2String(this.LineString[i].EndPunkt.Rechts, this.LineString[i].EndPunkt.Hoch));
                }
                xml_out.AppendLine("</gml:posList>");
            }
            // The closing tag uses the same element name as the opening tag.
            xml_out.AppendLine(tabs + "</gml:" + m_ElementName + ">");
        }

    }
}
