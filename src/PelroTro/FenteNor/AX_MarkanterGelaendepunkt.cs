/*
 * Models a prominent terrain point (Objektart 62060) with one keyed string attribute,
 * artDesMarkantenGelaendepunktes, read with short code 'AMG'. Construction from XML passes false
 * as leer and then hands the element name to ReadXmlNodes. AnalyseXML claims its own element and
 * defers the rest to the base. Write_XML writes the opening tag with gml:id, the base content, the
 * attribute if present, and the closing tag.
 */
using System.Text;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Markanter Geländepunkt (Objektart 62060).
    /// </summary>
    public sealed class AX_MarkanterGelaendepunkt : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Art des markanten Geländepunkts (Schlüssel).
        /// </summary>
        public IFM_NAS_StringAttribut artDesMarkantenGelaendepunktes { get; set; }

        public AX_MarkanterGelaendepunkt() : this(true) { }

        public AX_MarkanterGelaendepunkt(bool leer) : base(leer) { }

        public AX_MarkanterGelaendepunkt(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_MarkanterGelaendepunkt", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "artDesMarkantenGelaendepunktes":
                    // Each occurrence is appended to _AlleAttribute, while the property keeps only
                    // the last one read.
                    artDesMarkantenGelaendepunktes = GetFM_NAS_StringAttribut(xmlR, "AMG");
                    _AlleAttribute.Add(artDesMarkantenGelaendepunktes);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart => "62060";

        public override string Objekt_Kurzbezeichnung => "";

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_MarkanterGelaendepunkt gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (artDesMarkantenGelaendepunktes != null)
                artDesMarkantenGelaendepunktes.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_MarkanterGelaendepunkt>");
        }
    }
}
