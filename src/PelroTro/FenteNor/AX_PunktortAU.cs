/*
 * Point position of the AU kind with object type 14003; it adds only the outer AX_PunktortAU
 * element with its gml:id around the AX_Punktort output.
 */
using PelroTro.VelbeTra;
using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Unabhängige punktförmige Georeferenzierungen eines Punkts
    /// </summary>
    public sealed class AX_PunktortAU : AX_Punktort
    {
        public AX_PunktortAU() : this(true) { }

        public AX_PunktortAU(bool leer) : base(leer)
        { }

        /// <summary>
        /// Built non-empty and then filled from the AX_PunktortAU element of the reader.
        /// </summary>
        public AX_PunktortAU(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes(nameof(AX_PunktortAU), xmlR);
        }

        public override string Objektart { get { return "14003"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }


        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + @"<AX_PunktortAU gml:id=""" + id + @""">");
            base.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + @"</AX_PunktortAU>");
            
        }

    }
}
