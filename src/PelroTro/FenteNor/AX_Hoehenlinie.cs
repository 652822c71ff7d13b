/*
 * Models a contour line (Objektart 61008) with one real-valued attribute, hoeheVonHoehenlinie,
 * read under the short code 'HHL'. The XmlReader constructor passes false as leer before reading
 * the nodes. AnalyseXML keeps that one element and passes all others to the base. Write_XML writes
 * the gml:id tag, the base content, and the height only if it was read.
 */
using System.Text;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Höhenlinie (Objektart 61008).
    /// </summary>
    public sealed class AX_Hoehenlinie : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Höhe der Höhenlinie in Metern.
        /// </summary>
        public IFM_NAS_RealAttribut hoeheVonHoehenlinie { get; set; }

        public AX_Hoehenlinie() : this(true) { }

        public AX_Hoehenlinie(bool leer) : base(leer) { }

        public AX_Hoehenlinie(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Hoehenlinie", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "hoeheVonHoehenlinie":
                    hoeheVonHoehenlinie = GetFM_NAS_RealAttribut(xmlR, "HHL");
                    _AlleAttribute.Add(hoeheVonHoehenlinie);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart => "61008";

        public override string Objekt_Kurzbezeichnung => "";

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Hoehenlinie gml:id=\"" + id + "\">");
            // Base content comes before the height, and both are written one tab deeper than the
            // enclosing tag.
            base.Write_XML(xml_out, tabs + "\t");
            if (hoeheVonHoehenlinie != null)
                hoeheVonHoehenlinie.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Hoehenlinie>");
        }
    }
}
