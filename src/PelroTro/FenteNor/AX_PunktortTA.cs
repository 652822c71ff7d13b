using PelroTro.VelbeTra;
using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Punktförmige Georeferenzierungen eines Punkts, der zusätzlich als Texteintrag dargestellt wird. Zur Vermeidung von Fehlinterpretationen hinsichtlich der Lage wird grundsätzlich das Koordinatenkreuz zusätzlich dargestellt.
    /// </summary>
    public sealed class AX_PunktortTA : AX_Punktort
    {
        public AX_PunktortTA() : this(true) { }
        public AX_PunktortTA(bool leer) : base(leer)
        {
            Initialize();
        }
        public AX_PunktortTA(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes(nameof(AX_PunktortTA), xmlR);
        }

        private void Initialize()
        {
            // This runs after the base Initialize, so the flag already exists and only its value
            // is set. Reading the XML afterwards can still overwrite it.
            MitKartendarstellung = true;
        }

        public override string Objektart
        {
            get
            {
                return "14004";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + @"<AX_PunktortTA gml:id=""" + id + @""">");
            base.Write_XML(xml_out, "\t" + tabs);
            xml_out.AppendLine(tabs + @"</AX_PunktortTA>");
        }

    }
}
