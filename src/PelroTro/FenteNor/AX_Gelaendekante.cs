/*
 * Models a terrain edge (Objektart 62040) with two keyed string attributes. The XmlReader
 * constructor passes false as leer and then calls ReadXmlNodes. AnalyseXML handles
 * artDerGelaendekante and ursprung itself and hands every other element name to the base.
 * Write_XML emits the element with its gml:id, the base content, and then only the attributes that
 * were read.
 */
using System.Text;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Geländekante (Objektart 62040).
    /// </summary>
    public sealed class AX_Gelaendekante : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Art der Geländekante (Schlüssel).
        /// </summary>
        public IFM_NAS_StringAttribut artDerGelaendekante { get; set; }

        /// <summary>
        /// Ursprung der Geländekante (Schlüssel).
        /// </summary>
        public IFM_NAS_StringAttribut ursprung { get; set; }

        public AX_Gelaendekante() : this(true) { }

        public AX_Gelaendekante(bool leer) : base(leer) { }

        public AX_Gelaendekante(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Gelaendekante", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // A repeated element overwrites the property but adds another entry to
                // _AlleAttribute, so the list can hold more than the property shows.
                case "artDerGelaendekante":
                    artDerGelaendekante = GetFM_NAS_StringAttribut(xmlR, "AGK");
                    _AlleAttribute.Add(artDerGelaendekante);
                    break;
                case "ursprung":
                    ursprung = GetFM_NAS_StringAttribut(xmlR, "URS");
                    _AlleAttribute.Add(ursprung);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart => "62040";

        public override string Objekt_Kurzbezeichnung => "";

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Gelaendekante gml:id=\"" + id + "\">");
            // Children go one tab deeper than the tag. For example, a tag at one tab puts the base
            // content and attributes at two.
            base.Write_XML(xml_out, tabs + "\t");
            if (artDerGelaendekante != null)
                artDerGelaendekante.Write_XML(xml_out, tabs + "\t");
            if (ursprung != null)
                ursprung.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Gelaendekante>");
        }
    }
}
