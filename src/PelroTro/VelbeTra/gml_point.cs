/*
 * Represents a GML Point with coordinates Rechts and Hoch, kept in a NortaZa value, plus a
 * separate Höhe property. Two flags record where the coordinate system was given. m_crsInPoint is
 * set when the crs is assigned through the point's crs setter, and m_crsInPos when srsName came on
 * the pos child. Reading fills the id, srsName and coordinates. Write_XML uses the flags to decide
 * whether srsName goes on the Point element or on pos.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.VelbeTra
{
    #region gml_point

    public sealed class gml_point : gml_, Igml_point
    {
        private bool m_crsInPoint;
        private bool m_crsInPos;
        private NortaZa m_P;

        public double Höhe { get; set; }

        /// <summary>
        /// Hides the base crs, so every assignment through this property sets m_crsInPoint and
        /// clears m_crsInPos.
        /// </summary>
        public new string crs
        {
            get { return base.crs; }
            set { base.crs = value; m_crsInPoint = true; m_crsInPos = false; }
        }

        #region Konstruktoren
        public gml_point() : this(double.NaN, double.NaN) { }

        /// <summary>
        /// Points built from coordinates get an id of POS followed by _ID_Static. Assigning the
        /// default system through crs marks the crs as Point-level.
        /// </summary>
        public gml_point(double rechts, double hoch)
        {
            this.m_P = new NortaZa(rechts, hoch);
            this.id = "POS" + _ID_Static.ToString();
            this.crs = VorgabeKoordinatenSystem;
            Initialize();
        } 
        #endregion

        #region GML-Import
        public gml_point(XmlReader xmlR)
            : base(xmlR)
        {
            Initialize();
            ReadXmlNodes("Point", xmlR);
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            string id = GetIdFromAttributeId("gml:id", xmlR);
            if (id != null)
                this.id = id;
            string srsName = GetIdFromAttributeId("srsName", xmlR);
            if (srsName != null)
                this.crs = srsName;
            srsName = GetFullAttributeFromXmlTag("srsName", xmlR);
            if (srsName != null)
                this.fullcrs = srsName;
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            string localName = xmlR.LocalName;
            switch (localName)
            {
                case "pos":
                    double rechts = double.NaN;
                    double hoch = double.NaN;
                    // The pos element's gml:id is used only if the Point had none.
                    if (id == null)
                        id = GetIdFromAttributeId("gml:id", xmlR);
                    string srsName = GetIdFromAttributeId("srsName", xmlR);
                    if (srsName != null)
                    { base.crs = srsName; m_crsInPos = true; }
                    string posTeile = xmlR.ReadElementContentAsString();
                    string[] postokens = getPosTokens(posTeile);
                    // The first token goes to Rechts and the second to Hoch; further tokens are
                    // ignored. A missing token leaves its coordinate NaN, so pos text with a
                    // single number leaves Hoch as NaN.
                    if (postokens.Length > 0)
                        rechts = RVal(postokens[0]);
                    if (postokens.Length > 1)
                        hoch = RVal(postokens[1]);
                    m_P = new NortaZa(rechts, hoch);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion
        #region BoundingBox
        public override ISimpleBoundingBox BoundingBox
        {
            get { return new SimpleBoundingBox(this.SimplePoint, this.SimplePoint); }
        }
        public ISimplePoint SimplePoint
        { get { return new SimplePoint(Rechts, Hoch); } }
        #endregion

        #region Schieben
        public double Rechts
        {
            get { return m_P.Rechts; }
            set { m_P.Rechts = value; }
        }

        public double RechtsFix
        {
            get { return m_P.RechtsFix; }
        }

        public string RechtsStringMitPunkt
        {
            get
            {
                // ToString follows the current culture, so a comma decimal separator is replaced
                // with a point. A whole number such as 5 becomes "5.", so the text always contains
                // a point.
                string rc = this.Rechts.ToString().Replace(',', '.');
                if (!rc.Contains("."))
                    rc += ".";
                return rc;
            }
        }

        #region Hoch
        public double Hoch
        {
            get { return m_P.Hoch; }
            set { m_P.Hoch = value; }
        }

        public double HochFix
        {
            get { return m_P.HochFix; }
        }

        public string HochStringMitPunkt
        {
            get
            {
                string rc = this.Hoch.ToString().Replace(',', '.');
                if (!rc.Contains("."))
                    rc += ".";
                return rc;
            }
        } 
        #endregion

        public override void Schieben(double deltaR)
        {
            m_P.Schieben(deltaR);
        } 
        #endregion

        #region Schreiben
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:" + "Point");
            // An srsName starting with EPSG is written in full before gml:id. Otherwise a
            // Point-level crs is written after gml:id as urn:adv:crs: followed by _crs.
            if (m_crsInPoint && fullcrs.StartsWith("EPSG"))
            {
                xml_out.Append(" srsName=\"");
                xml_out.Append(fullcrs);
                xml_out.Append("\"");
            }
            xml_out.Append(" gml:id=\"");
            xml_out.Append(id);
            xml_out.Append("\"");
            if (m_crsInPoint && crs != null
                && !fullcrs.StartsWith("EPSG"))
            {
                xml_out.Append(" srsName=\"urn:adv:crs:");
                xml_out.Append(_crs);
                xml_out.Append("\"");
            }
            xml_out.AppendLine(">");
            xml_out.Append(tabs + "\t" + "<gml:" + "pos");
            // A crs that was read from the pos element is written back on pos.
            if (m_crsInPos)
            {
                xml_out.Append(" srsName=\"urn:adv:crs:");
                xml_out.Append(_crs);
                xml_out.Append("\"");
            }
            xml_out.Append(">");
            // The first two characters of the formatted Rechts text are dropped before trimming,
            // while the Hoch text is only trimmed.
            xml_out.Append(strP(Rechts, 12, 3).Substring(2).Trim());
            xml_out.Append(" ");
            xml_out.Append(strP(Hoch, 11, 3).Trim());
            xml_out.AppendLine("</gml:pos>");

            xml_out.AppendLine(tabs + "</gml:" + "Point>");
        }
        #endregion
    }
    #endregion
}
