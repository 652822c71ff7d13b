/*
 * Concrete point presentation types. AP_PPO adds a symbol scale and its own rotation parsing,
 * AP_LTO is an AP_TPO that only changes the type code, and AP_LPO exposes the line geometry of its
 * position. Each XmlReader constructor first runs the whole constructor chain with leer false and
 * only then reads the XML, so XML values replace the defaults set during construction. Unhandled
 * elements fall through to AP_GPO.AnalyseXML.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Globalization;
using System.Media;
using System.Windows.Forms;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    ///  PresentationPoint Object:
    ///  Zusammenfassung des Objekttyps „AP_PPO“ (02310)
    ///  Dieser zweidimensionale Punktobjekttyp ist abgeleitet vom Objekttyp „AP_GPO“ und stellt ein Präsentationsobjekt in Form eines zweidimensionalen Punktsymbols dar.
    /// </summary>
    public sealed class AP_PPO : AP_GPO, IAP_PPO
    {
        private double m_skalierung;


        // StyleParameter:
        public double skalierung
        {
            get { return m_skalierung; }
            set { m_skalierung = value; }
        }
        #region Konstruktor

        public AP_PPO()
            : this(true)
        { }

        public AP_PPO(bool leer)
            : base(leer)
        {
            Initialize();
        }

        public AP_PPO(XmlReader xmlR)
            : this(false)
        {
            // Das XML-INPUT durchsuchen
            this.ReadXmlNodes("AP_PPO", xmlR);
        }

        /// <summary>
        /// Runs for every AP_PPO, empty or read from XML, so skalierung starts at 1.0 and changes
        /// only through a skalierung element.
        /// </summary>
        private void Initialize()
        {
            this.drehwinkel = new adv_drehwinkel();
            this.skalierung = 1.0;
        }
        #endregion Konstruktor

        #region Strategy XML_Read

        /// <summary>
        /// Analysiert XML
        /// </summary>
        /// <param name="xmlR"></param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "drehwinkel":
                    // The uom attribute is read before the content, because
                    // ReadElementContentAsString leaves the reader past the element.
                    string uom = this.GetIdFromAttributeId("uom", xmlR);
                    drehwinkel.SetEinheit(uom);
                    double x = 0.0;
                    string strx = xmlR.ReadElementContentAsString();
                    // The dot is replaced by the culture's decimal separator. If parsing fails,
                    // TryParse sets x to 0, so the angle becomes 0.
                    double.TryParse(strx.Replace(".",
                        System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out x);
                    drehwinkel.Winkel = x;
                    break;

                case "skalierung":
                    string strSkalierung = xmlR.ReadElementContentAsString();
                    // An unparsable value overwrites the default 1.0 with 0.
                    double.TryParse(strSkalierung.Replace(".",
                        System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out m_skalierung);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }  //Ende Analyse XML
        #endregion Strategy XML_Read

        #region Attributliste


        // Allgemeine Methoden
        /// <summary>
        /// 02310
        /// </summary>
        public override string Objektart
        {
            get { return "02310"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        #endregion Attributliste
    }

    /// <summary>
    /// AP_LTO
    /// Zusammenfassung des Objekttyps „AP_LTO“ (02342)
    /// Dieser zweidimensionale Punktobjekttyp ist abgeleitet vom Objekttyp „AP_TPO“ und enthält Attribute zum Beschriften von Linienobjekten.
    /// </summary>
    public sealed class AP_LTO : AP_TPO
    {
        public AP_LTO()
            : this(true)
        { }

        /// <summary>
        /// Adds no state: reading, defaults and text output all come from AP_TPO.
        /// </summary>
        public AP_LTO(bool leer)
            : base(leer)
        { }

        public AP_LTO(XmlReader xmlR)
            : this(false)
        {
            this.ReadXmlNodes("AP_LTO", xmlR);
        }

        public override string Objektart
        {
            get { return "02342"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }
    }

    /// <summary>
    ///  PresentationLineObject (LPO):
    ///  Zusammenfassung des Objekttyps
    ///  „AP_LPO“ (02320)
    /// </summary>
    public sealed class AP_LPO : AP_GPO
    {
        public AP_LPO()
            : this(true)
        { }

        private IFM_NAS_Linie m_Linie;
        public AP_LPO(bool leer)
            : base(leer)
        {
            Initialize();
        }

        public AP_LPO(XmlReader xmlR)
            : this(false)
        {
            this.ReadXmlNodes("AP_LPO", xmlR);
        }

        private void Initialize()
        {
            // Creates the hat relation that AP_GPO.Write_XML writes unconditionally.
            this.hat = GetFM_NAS_Relation("hat");
        }

        /// <summary>
        /// Analysiert XML
        /// </summary>
        /// <param name="xmlR"></param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // The inverse relation is ignored. Read advances the reader by a single node
                // instead of consuming the element as a whole.
                case "inversZu_dientZurDarstellungVon_AP_LPO":
                    // wird nicht ausgewertet
                    xmlR.Read();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }  //Ende Analyse XML

        /// <summary>
        /// 02320
        /// </summary>
        public override string Objektart
        {
            get { return "02320"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        public Igml_MultiCurve MultiCurve
        {
            get { return ((Igml_positionBASE)this.Position).MultiCurve; }
        }

        public IFM_NAS_Linie Linie
        {
            get
            {
                // MultiCurve is checked first and takes the line of its first curve member, so at
                // least one member is expected. A plain Curve, checked afterwards, overrides that
                // result. With neither, the last computed line is returned, which is null at
                // first.
                if (null != ((Igml_positionBASE)this.Position).MultiCurve)
                {
                    List<Igml_curveMember> curveMembers = ((Igml_positionBASE)this.Position).MultiCurve.curveMembers;
                    gml_curveMember tt = (gml_curveMember)curveMembers[0];
                    Igml_Curve Curve = tt.Curve;
                    m_Linie = Curve.LineOne;
                }
                if (null != ((Igml_positionBASE)this.Position).Curve)
                {
                    m_Linie = ((Igml_positionBASE)this.Position).Curve.LineOne;
                }
                return m_Linie;
            }
        }

        #region Strategy XML_Write
/// <summary>
/// Schreibt Linen-Point
/// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Wraps the inherited output in an AP_LPO element carrying the gml id and indents the
            // base content by one extra tab.
            xml_out.AppendLine(tabs + "<AP_LPO gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AP_LPO>");
        }
        #endregion Strategy XML_Write
    }
}
