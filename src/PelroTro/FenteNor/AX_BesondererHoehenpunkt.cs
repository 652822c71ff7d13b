/*
 * Represents a special elevation point that is read from NAS XML and written back to it, with one
 * optional keyed attribute on top of what the base class reads and writes.
 */
using System.Text;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Besonderer Höhenpunkt (Objektart 62070): ein Geländepunkt mit besonderer Bedeutung.
    /// </summary>
    public sealed class AX_BesondererHoehenpunkt : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Besondere Bedeutung des Höhenpunkts (Schlüssel).
        /// </summary>
        public IFM_NAS_StringAttribut besondereBedeutung { get; set; }

        public AX_BesondererHoehenpunkt() : this(true) { }

        public AX_BesondererHoehenpunkt(bool leer) : base(leer) { }

        /// <summary>
        /// Starts from a non-empty base (leer false), then gives the element name and the reader to
        /// ReadXmlNodes.
        /// </summary>
        public AX_BesondererHoehenpunkt(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_BesondererHoehenpunkt", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "besondereBedeutung":
                    // Read under code BBE. If the element occurs twice, the property keeps the
                    // last one while _AlleAttribute holds both.
                    besondereBedeutung = GetFM_NAS_StringAttribut(xmlR, "BBE");
                    _AlleAttribute.Add(besondereBedeutung);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart => "62070";

        public override string Objekt_Kurzbezeichnung => "";

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_BesondererHoehenpunkt gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // Written after the base content, and only when the element was read or set.
            if (besondereBedeutung != null)
                besondereBedeutung.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_BesondererHoehenpunkt>");
        }
    }
}
