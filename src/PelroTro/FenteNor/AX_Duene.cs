/*
 * Represents a dune that is parsed from NAS XML and written back, holding only an optional name
 * beyond what the base class reads and writes.
 */
using System.Text;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Düne (Objektart 61007).
    /// </summary>
    public sealed class AX_Duene : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Name der Düne.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        public AX_Duene() : this(true) { }

        public AX_Duene(bool leer) : base(leer) { }

        /// <summary>
        /// Parsing begins with leer false, not the true used by the parameterless constructor.
        /// </summary>
        public AX_Duene(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Duene", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // Stored under code NAM; any other element name goes to the base parser.
                case "name":
                    name = GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart => "61007";

        public override string Objekt_Kurzbezeichnung => "";

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The tag carries the object id as gml:id; the base content and the optional name
            // follow one tab deeper.
            xml_out.AppendLine(tabs + "<AX_Duene gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (name != null)
                name.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Duene>");
        }
    }
}
