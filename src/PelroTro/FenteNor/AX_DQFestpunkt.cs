/*
 * Holds quality data for a fixed point: a monitoring date, a finding, a point-stability code and a
 * GNSS suitability code. Initialize creates the two code objects before any XML is read. Because
 * of this, AnalyseXML only has to set their keys, and Write_XML always writes them. The date and
 * the finding are built from the reader only when they appear, and are written only if set.
 */
using System.Text;

namespace PelroTro.FenteNor
{
	public sealed class AX_DQFestpunkt:PelroTro.VelbeTra.FM_NAS_AttributBase
	{
		public PelroTro.VelbeTra.FM_NAS_DateAttribut ueberwachungsdatum { get; set; }
		public IFM_NAS_StringAttribut befund { get; set; }
		public AX_Punktstabilitaet punktstabilitaet { get; set; }
		public AX_GNSSTauglichkeit gnssTauglichkeit { get; set; }

		public AX_DQFestpunkt ()
		{
			Initialize();
		}
		private void Initialize()
		{
			// These two objects must exist before AnalyseXML runs, because the code cases assign
			// their Schlüssel and do not replace them.
			this.punktstabilitaet = new AX_Punktstabilitaet();
			this.gnssTauglichkeit = new AX_GNSSTauglichkeit();
		}
		
		public AX_DQFestpunkt (PelroTro.XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
		{
			this.Initialize();
			ReadXmlNodes("AX_DQFestpunkt", xmlR);
		}

		public override void AnalyseXML(PelroTro.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case("ueberwachungsdatum"):
					this.ueberwachungsdatum = new PelroTro.VelbeTra.FM_NAS_DateAttribut(xmlR, "UPD"); break;
				case("befund"):
					this.befund = new PelroTro.VelbeTra.FM_NAS_StringAttribut(xmlR, "BFD"); break;
				case("punktstabilitaet"):
					this.punktstabilitaet.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case("gnssTauglichkeit"):
					this.gnssTauglichkeit.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				default :
					base.AnalyseXML(xmlR);
					break;
			}
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" +xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AX_DQFestpunkt>");
			if (this.ueberwachungsdatum != null)
				this.ueberwachungsdatum.Write_XML(xml_out, tabs + "\t\t");
			if (this.befund != null)
				this.befund.Write_XML(xml_out, tabs + "\t\t");
			// These two are written unconditionally, which depends on Initialize having created
			// them.
			this.punktstabilitaet.Write_XML(xml_out, tabs + "\t\t");
			this.gnssTauglichkeit.Write_XML(xml_out, tabs + "\t\t");
			xml_out.AppendLine(tabs + "\t</AX_DQFestpunkt>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}
	}
}
