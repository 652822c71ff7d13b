/*
 * Represents a dam, wall or dike that is parsed from NAS XML and written back, with three optional
 * attributes on top of the base class's content. AnalyseXML stores the art, name and funktion
 * elements under the codes ART, NAM and FKT and records each in _AlleAttribute. Write_XML emits
 * the base content first, then those three in a fixed order.
 */
using System.Text;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Damm, Wall oder Deich (Objektart 61003).
    /// </summary>
    public sealed class AX_DammWallDeich : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Art des Damms, Walls oder Deichs (Schlüssel).
        /// </summary>
        public IFM_NAS_StringAttribut art { get; set; }

        /// <summary>
        /// Name des Objekts.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        /// <summary>
        /// Funktion des Objekts (Schlüssel).
        /// </summary>
        public IFM_NAS_StringAttribut funktion { get; set; }

        public AX_DammWallDeich() : this(true) { }

        public AX_DammWallDeich(bool leer) : base(leer) { }

        public AX_DammWallDeich(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_DammWallDeich", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // Each case sets the property and also appends to _AlleAttribute. A repeated
                // element therefore leaves the last value in the property but every occurrence in
                // the list.
                case "art":
                    art = GetFM_NAS_StringAttribut(xmlR, "ART");
                    _AlleAttribute.Add(art);
                    break;
                case "name":
                    name = GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "funktion":
                    funktion = GetFM_NAS_StringAttribut(xmlR, "FKT");
                    _AlleAttribute.Add(funktion);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Object type code returned for every instance of this class.
        /// </summary>
        public override string Objektart => "61003";

        public override string Objekt_Kurzbezeichnung => "";

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_DammWallDeich gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // Output order is art, name, funktion, whatever order they were read in; absent
            // attributes are skipped.
            if (art != null)
                art.Write_XML(xml_out, tabs + "\t");
            if (name != null)
                name.Write_XML(xml_out, tabs + "\t");
            if (funktion != null)
                funktion.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_DammWallDeich>");
        }
    }
}
