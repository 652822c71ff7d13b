using System.Text;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Dreidimensionale Strukturlinie; Objektart in der Gruppe 62, damit sie in die Liste Relief kommt. Eigene Attribute werden nicht gelesen.
    /// </summary>
    public sealed class AX_Strukturlinie3D : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public AX_Strukturlinie3D() : this(true) { }

        public AX_Strukturlinie3D(bool leer) : base(leer) { }

        public AX_Strukturlinie3D(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Strukturlinie3D", xmlR);
        }

        public override string Objektart => "62020";

        public override string Objekt_Kurzbezeichnung => "";

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Strukturlinie3D gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Strukturlinie3D>");
        }
    }
}
