/*
 * Point position of the AG kind: reuses all AX_Punktort behaviour, reports object type 14002 and
 * wraps the base output in an AX_PunktortAG element carrying the gml:id.
 */
using PelroTro.VelbeTra;
using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Aggregation von punktförmigen Georeferenzierungen von Punkten
    /// </summary>
    public sealed class AX_PunktortAG : AX_Punktort
    {
        public AX_PunktortAG() : this(true) { }
        public AX_PunktortAG(bool leer) : base(leer) { }
        /// <summary>
        /// Reading XML starts from a non-empty object and parses the element named AX_PunktortAG.
        /// </summary>
        public AX_PunktortAG(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes(nameof(AX_PunktortAG), xmlR);
        }

        public override string Objektart
        {
            get
            {
                return "14002";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            base.AnalyseXML(xmlR);
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + @"<AX_PunktortAG gml:id=""" + id + @""">");
            // Children are indented one tab more than the wrapper element.
            base.Write_XML(xml_out, "\t" + tabs);
            xml_out.AppendLine(tabs + @"</AX_PunktortAG>");
        }
    }
}
