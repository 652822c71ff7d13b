/*
 * Reads and writes one AA_Fachdatenobjekt element holding a uri and a name. The reader constructor
 * fills both properties through AnalyseXML. Write_XML writes them back with XML special characters
 * escaped, and leaves out any that are null.
 */
using System.Text;

namespace PelroTro.FenteNor
{
	public sealed class AA_Fachdatenobjekt : FM_AA_XmlBase
	{
		public string uri
		{
			get;
			set;
		}
		public string name
		{
			get;
			set;
		}
		public AA_Fachdatenobjekt(PelroTro.XmlReader xmlR)
		{
			// ReadXmlNodes walks the child nodes of the named element and calls AnalyseXML for
			// each one, so the overrides below decide what each node fills.
			this.ReadXmlNodes("AA_Fachdatenobjekt", xmlR);
		}
		
		public override void AnalyseXML(PelroTro.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "uri":
					this.uri = xmlR.ReadElementContentAsString();
					break;
				case "name":
					this.name = xmlR.ReadElementContentAsString();
					break;
				default:
					// Element names other than uri and name go to the base class to handle.
					base.AnalyseXML(xmlR);
					break;
			}
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<AA_Fachdatenobjekt>");
			if (uri != null)
				xml_out.AppendLine(tabs + "\t" + "<uri>" + System.Security.SecurityElement.Escape(uri) + "</uri>");
			if (name != null)
				xml_out.AppendLine(tabs + "\t" + "<name>" + System.Security.SecurityElement.Escape(name) + "</name>");
			xml_out.AppendLine(tabs + "</AA_Fachdatenobjekt>");
		}
	}
}
