/*
 * Holds a lifetime interval as begin and end timestamp strings and turns it to and from XML. An
 * instance comes from default values, from a reader, or from refreshing an existing one through
 * Update or Update1. getIdForm squeezes the begin value into a compact form. Write_XML nests the
 * class-wide ObjektArt element inside the element named by xmlBezeichnung, and writes only the
 * timestamps that are set.
 */
using System.Text;

namespace PelroTro.FenteNor
{
	public sealed class AA_Lebenszeitintervall : PelroTro.VelbeTra.FM_NAS_AttributBase, IAA_Lebenszeitintervall
	{
		private string _beginnt;
		private static string ObjektArt;
		
		public string beginnt
		{
			get { return _beginnt; }
			set { _beginnt = value; }
		}
		public string endet { get; set; }
		
		static AA_Lebenszeitintervall()
		{
			// This one static value names the inner XML element for every instance.
			ObjektArt = "AA_Lebenszeitintervall";
		}
		public AA_Lebenszeitintervall()
			: this("lebenszeitintervall", "LIV")
		{}
		
		/// <summary>
		/// Without a reader, beginnt starts as 9999-01-01T00:00:00Z, so getIdForm has a value to
		/// work on before anything is read.
		/// </summary>
		public AA_Lebenszeitintervall(string xmlBezeichnung, string kurzbezeichnung)
		{
			beginnt = "9999-01-01T00:00:00Z";
			base.xmlBezeichnung = xmlBezeichnung;
			this.KurzBezeichnung = kurzbezeichnung;
		}
		public AA_Lebenszeitintervall(PelroTro.XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
		{
			ReadXmlNodes("AA_Lebenszeitintervall", xmlR);
		}

		public void Update(PelroTro.XmlReader xmlR)
		{
			// Runs _Constructor on the reader and then re-reads the child nodes into this
			// instance, which overwrites beginnt and endet when they are present.
			this._Constructor(xmlR);
			this.ReadXmlNodes("AA_Lebenszeitintervall", xmlR);
		}
		public void Update1(PelroTro.XmlReader xmlR)
		{
			// Moves forward to the next AA_Lebenszeitintervall element and passes that one node to
			// AnalyseXML once, with no loop over its children.
			xmlR.ReadToFollowing("AA_Lebenszeitintervall");
			xmlR.MoveToElement();
			AnalyseXML(xmlR);
		}
		
		public override void AnalyseXML(PelroTro.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "beginnt":
					this.beginnt = xmlR.ReadElementContentAsString();
					break;
				case "endet":
					this.endet = xmlR.ReadElementContentAsString();
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		/// <summary>
		/// Removes dashes and colons: "2010-05-03T12:30:00Z" becomes "20100503T123000Z". The method
		/// relies on beginnt being non-null.
		/// </summary>
		public string getIdForm()
		{
			string beg = beginnt.Replace("-", "");
			beg = beg.Replace(":", "");
			return beg;
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" + this.xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<" + ObjektArt + ">");
			if (this.beginnt != null)
				xml_out.AppendLine(tabs + "\t\t<beginnt>" + this.beginnt + "</beginnt>");
			if (this.endet != null)
				xml_out.AppendLine(tabs + "\t\t<endet>" + this.endet + "</endet>");
			xml_out.AppendLine(tabs + "\t</" + ObjektArt + ">");
			xml_out.AppendLine(tabs + "</" + this.xmlBezeichnung + ">");
		}
	}
}
