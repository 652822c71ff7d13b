/*
 * Reads and writes a link to a data object: an art string plus a nested AA_Fachdatenobjekt. The
 * reader constructor lets AnalyseXML fill both. Write_XML nests the output three levels: the
 * element named by xmlBezeichnung, then AA_Fachdatenverbindung, then the inner object.
 */
using System.Text;
namespace PelroTro.FenteNor
{
	public sealed class AA_Fachdatenverbindung : PelroTro.VelbeTra.FM_NAS_AttributBase
	{
		public string art
		{
			get;
			set;
		}
		public AA_Fachdatenobjekt fachdatenobjekt
		{
			get;
			set;
		}
		public AA_Fachdatenverbindung(PelroTro.XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			base.ReadXmlNodes("AA_Fachdatenverbindung", xmlR);
		}

		public override void AnalyseXML(PelroTro.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "art":
					this.art = xmlR.ReadElementContentAsString();
					break;
				case "fachdatenobjekt":
					// Read() moves past the fachdatenobjekt wrapper first, so the nested
					// constructor starts on its own element.
					xmlR.Read();
					this.fachdatenobjekt = new AA_Fachdatenobjekt(xmlR);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AA_Fachdatenverbindung>");
			if (art != null)
				xml_out.AppendLine(tabs + "\t\t<art>" + art + "</art>");
			if (fachdatenobjekt != null)
			{
				xml_out.AppendLine(tabs + "\t\t<fachdatenobjekt>");
				// The nested object is indented three tabs so that it sits inside the
				// fachdatenobjekt wrapper written just above it.
				fachdatenobjekt.Write_XML(xml_out, tabs + "\t\t\t");
				xml_out.AppendLine(tabs + "\t\t</fachdatenobjekt>");
			}
			xml_out.AppendLine(tabs + "\t</AA_Fachdatenverbindung>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}
	}
}
