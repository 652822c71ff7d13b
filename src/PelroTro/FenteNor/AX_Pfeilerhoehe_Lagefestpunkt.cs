/*
 * Holds a pillar height for a horizontal fixed point as a distance (a real attribute) and a
 * measurement date. Both are built only when their elements appear while reading. Write_XML writes
 * whichever of them are set inside the element named by xmlBezeichnung.
 */
using System.Text;

namespace PelroTro.FenteNor
{
	public sealed class AX_Pfeilerhoehe_Lagefestpunkt : PelroTro.VelbeTra.FM_NAS_AttributBase
	{
		public PelroTro.VelbeTra.FM_NAS_RealAttribut abstand;
		public PelroTro.VelbeTra.FM_NAS_DateAttribut messung;

		/// <summary>
		/// This constructor leaves both fields null, so Write_XML would write only the two wrapper
		/// elements.
		/// </summary>
		public AX_Pfeilerhoehe_Lagefestpunkt ()
		{}
		
		public AX_Pfeilerhoehe_Lagefestpunkt (PelroTro.XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			ReadXmlNodes("AX_Pfeilerhoehe_Lagefestpunkt", xmlR);
		}
		
		public override void AnalyseXML(PelroTro.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "abstand":
					// The short names ABS and MES are given to the attributes built here.
					this.abstand = new PelroTro.VelbeTra.FM_NAS_RealAttribut (xmlR, "ABS");
					break;
				case "messung":
					this.messung = new PelroTro.VelbeTra.FM_NAS_DateAttribut (xmlR, "MES");
					break;
				default:
					base.AnalyseXML (xmlR);
					break;
			}
		}
		
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" +xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AX_Pfeilerhoehe_Lagefestpunkt>");
			if (this.abstand != null)
				this.abstand.Write_XML(xml_out, tabs + "\t\t");
			if (this.messung != null)
				this.messung.Write_XML(xml_out, tabs + "\t\t");
			xml_out.AppendLine(tabs + "\t</AX_Pfeilerhoehe_Lagefestpunkt>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}
	}
}
