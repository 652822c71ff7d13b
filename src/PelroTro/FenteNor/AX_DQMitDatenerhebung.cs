/*
 * Holds a data-quality attribute with a single herkunft child, reads it from XML and writes it
 * back. A herkunft child becomes an AX_LI_Lineage_MitDatenerhebung. QAG passes straight through to
 * that lineage and creates it on first set. Write_XML nests the lineage inside the element name
 * and a fixed AX_DQMitDatenerhebung tag.
 */
using System.Text;
using PelroTro.VelbeTra;
using PelroTro.FenteNor;
using System.Xml;

namespace PelroTro.FenteNor
{
	public sealed class AX_DQMitDatenerhebung : FM_NAS_AttributBase
	{
		#region HilfsXML Objekte
		#region Wrapper Schnittstelle
		public AX_LI_Lineage_MitDatenerhebung herkunft { get; set;}
		#endregion


		#endregion
		private static string ObjektArt = "AX_DQMitDatenerhebung";


		public AX_DQMitDatenerhebung(string text, string xmlBezeichnung, string kurzbezeichnung)
			: base(text, xmlBezeichnung, kurzbezeichnung)
		{
		}
		public AX_DQMitDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			this.ReadXmlNodes(ObjektArt, xmlR);
		}
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "herkunft":
					herkunft = new AX_LI_Lineage_MitDatenerhebung(xmlR, "DPL");
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		#region  Schnittstellen für Wrapper
		public string QAG
		{
			get
			{
				if (herkunft != null)
				{
					return herkunft.QAG;
				}
				else
					return null;
			}
			set
			{
				if (herkunft == null)
				{
					// A lineage made here has no tag name from XML, so it is set to herkunft,
					// which its Write_XML then opens and closes.
					herkunft = new AX_LI_Lineage_MitDatenerhebung();
					herkunft.xmlBezeichnung = "herkunft";
				}
				herkunft.QAG = value;
			}
		}
		#endregion

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + @"<" + this.xmlBezeichnung + @">");
			xml_out.AppendLine(tabs + "\t" + @"<" + ObjektArt + @">");
			// With no herkunft, only the two wrapper tag pairs are written, with nothing between
			// them.
			if (herkunft != null)
			{
				herkunft.Write_XML(xml_out, tabs + "\t\t");
			}
			xml_out.AppendLine(tabs + "\t" + @"</" + ObjektArt + @">");
			xml_out.AppendLine(tabs + @"</" + this.xmlBezeichnung + @">");
		}
	}
}
