/*
 * Pairs a share, stored as a string attribute, with a usage code and writes them as
 * adv:AX_Nutzung_Gebaeude. Initialize creates the usage object, so AnalyseXML can set its key and
 * Write_XML can always write it.
 */
using System.Text;

namespace PelroTro.FenteNor
{
	public sealed class AX_Nutzung_Gebaeude : PelroTro.VelbeTra.FM_NAS_AttributBase
	{
		public IFM_NAS_StringAttribut anteil;
		public AX_Nutzung nutzung;

		public AX_Nutzung_Gebaeude()
		{
			Initialize();
		}
		public AX_Nutzung_Gebaeude(PelroTro.XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			this.Initialize();
			base.ReadXmlNodes("AX_Nutzung_Gebaeude", xmlR);
		}

		public void Initialize()
		{
			nutzung = new AX_Nutzung();
		}
		
		public override void AnalyseXML(PelroTro.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "anteil":
					this.anteil = new PelroTro.VelbeTra.FM_NAS_StringAttribut(xmlR, "ANT");
					break;
				case "nutzung":
					// Only the key of the existing usage object changes. Its list and names stay
					// as the constructor set them.
					this.nutzung.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// The wrapper lines take no indent, and the children are written with tabs unchanged.
			xml_out.AppendLine("<adv:AX_Nutzung_Gebaeude>");
			if (this.anteil != null)
				anteil.Write_XML(xml_out, tabs);
			this.nutzung.Write_XML(xml_out, tabs);
			
			xml_out.AppendLine("</adv:AX_Nutzung_Gebaeude>");
		}
		
	}
}
