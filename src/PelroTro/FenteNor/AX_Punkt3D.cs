using System.Text;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Dreidimensionaler Punkt; Objektart in der Gruppe 62, damit er in die Liste Relief kommt. Eigene Attribute werden nicht gelesen.
    /// </summary>
    public sealed class AX_Punkt3D : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public AX_Punkt3D() : this(true) { }

        public AX_Punkt3D(bool leer) : base(leer) { }

        public AX_Punkt3D(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Punkt3D", xmlR);
        }

        public override string Objektart => "62010";

        public override string Objekt_Kurzbezeichnung => "";

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Punkt3D gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Punkt3D>");
        }
    }
}
