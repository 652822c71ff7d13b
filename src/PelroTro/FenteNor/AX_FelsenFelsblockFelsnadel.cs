using System.Text;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Felsen, Felsblock oder Felsnadel (Objektart 61006); der Besucher beschriftet ihn, wenn er einen Namen hat.
    /// </summary>
    public sealed class AX_FelsenFelsblockFelsnadel : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln, IAX_FelsenFelsblockFelsnadel
    {
        /// <summary>
        /// Name des Felsens, Felsblocks oder der Felsnadel.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        public AX_FelsenFelsblockFelsnadel() : this(true) { }

        public AX_FelsenFelsblockFelsnadel(bool leer) : base(leer) { }

        public AX_FelsenFelsblockFelsnadel(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_FelsenFelsblockFelsnadel", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "name":
                    name = GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart => "61006";

        public override string Objekt_Kurzbezeichnung => "";

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_FelsenFelsblockFelsnadel gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (name != null)
                name.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_FelsenFelsblockFelsnadel>");
        }

        /// <summary>
        /// Hands the object to the visitor under its own interface, so its own Visit overload runs.
        /// </summary>
        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            visitor.Visit(this);
        }
    }
}
