/*
 * Holds the four parts of a pit identifier as plain strings: land, numbering district, district
 * number and pit number. The reader constructor fills whichever parts appear in the XML. Write_XML
 * writes the parts in that fixed order inside the element named by xmlBezeichnung. It skips any
 * part that is null.
 */
using System.Text;

namespace PelroTro.FenteNor
{
	public sealed class AX_KennzifferGrabloch : PelroTro.VelbeTra.FM_NAS_AttributBase
	{
		public string land { get; set; }
		public string nummerierungsbezirk { get; set; }
		public string gemarkungsnummer { get; set; }
		public string nummerDesGrablochs { get; set; }
		
		public AX_KennzifferGrabloch()
		{}
		
		public AX_KennzifferGrabloch(PelroTro.XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			// Parts missing from the XML stay null, and Write_XML leaves them out.
			this.ReadXmlNodes("AX_KennzifferGrabloch", xmlR);
		}
		
		public override void AnalyseXML(PelroTro.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "land":
					this.land = xmlR.ReadElementContentAsString();
					break;
				case "nummerierungsbezirk":
					this.nummerierungsbezirk = xmlR.ReadElementContentAsString();
					break;
				case "gemarkungsnummer":
					this.gemarkungsnummer = xmlR.ReadElementContentAsString();
					break;
				case "nummerDesGrablochs":
					this.nummerDesGrablochs = xmlR.ReadElementContentAsString();
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" +xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AX_KennzifferGrabloch>");
			// The output order is fixed here, whatever order the parts had in the input.
			if (land != null)
				xml_out.AppendLine(tabs + "\t\t<land>" + land + "</land>");
			if (nummerierungsbezirk != null)
				xml_out.AppendLine(tabs + "\t\t<nummerierungsbezirk>" + nummerierungsbezirk + "</nummerierungsbezirk>");
			if (gemarkungsnummer != null)
				xml_out.AppendLine(tabs + "\t\t<gemarkungsnummer>" + gemarkungsnummer + "</gemarkungsnummer>");
			if (nummerDesGrablochs != null)
				xml_out.AppendLine(tabs + "\t\t<nummerDesGrablochs>" + nummerDesGrablochs + "</nummerDesGrablochs>");
			xml_out.AppendLine(tabs + "\t</AX_KennzifferGrabloch>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}
	}
}
