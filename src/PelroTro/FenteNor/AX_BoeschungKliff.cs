/*
 * Represents a slope or cliff object that is parsed from NAS XML and serialised back, adding an
 * optional height value to the attributes the base class handles.
 */
using System.Text;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Böschung oder Kliff (Objektart 61001); die Flächen gehören über istTeilVon dazu.
    /// </summary>
    public sealed class AX_BoeschungKliff : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Höhe des Objekts in Metern.
        /// </summary>
        public IFM_NAS_RealAttribut objekthoehe { get; set; }

        public AX_BoeschungKliff() : this(true) { }

        public AX_BoeschungKliff(bool leer) : base(leer) { }

        /// <summary>
        /// Parsing starts from leer false, unlike the parameterless constructor, which passes true.
        /// </summary>
        public AX_BoeschungKliff(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_BoeschungKliff", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "objekthoehe":
                    // Parsed as a real-number attribute under code HHO. Any other element name
                    // goes to the base parser instead.
                    objekthoehe = GetFM_NAS_RealAttribut(xmlR, "HHO");
                    _AlleAttribute.Add(objekthoehe);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart => "61001";

        public override string Objekt_Kurzbezeichnung => "";

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Children go one tab deeper than the opening tag: base content first, then the height
            // if present.
            xml_out.AppendLine(tabs + "<AX_BoeschungKliff gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (objekthoehe != null)
                objekthoehe.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_BoeschungKliff>");
        }
    }
}
