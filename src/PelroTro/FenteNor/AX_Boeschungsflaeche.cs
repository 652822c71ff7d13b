using System.Text;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Böschungsfläche (Objektart 61002); sie ist über istTeilVon Teil einer Böschung oder eines Kliffs und hat keine eigenen Attribute.
    /// </summary>
    public sealed class AX_Boeschungsflaeche : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public AX_Boeschungsflaeche() : this(true) { }

        public AX_Boeschungsflaeche(bool leer) : base(leer) { }

        public AX_Boeschungsflaeche(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Boeschungsflaeche", xmlR);
        }

        public override string Objektart => "61002";

        public override string Objekt_Kurzbezeichnung => "";

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Boeschungsflaeche gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Boeschungsflaeche>");
        }
    }
}
