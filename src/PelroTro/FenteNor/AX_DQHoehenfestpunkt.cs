/*
 * Reads quality data for a height fixed point: stability, monitoring date, finding and GNSS
 * suitability. Initialize provides default stability and GNSS objects. While reading, the
 * stability value is replaced by a new object built from the reader, whereas the GNSS value only
 * has its key set.
 */
namespace PelroTro.FenteNor
{
	public sealed class AX_DQHoehenfestpunkt:PelroTro.VelbeTra.FM_NAS_AttributBase
	{
		public AX_Punktstabilitaet_Hoehenfestpunkt punktstabilitaet { get; set; }
		public PelroTro.VelbeTra.FM_NAS_DateAttribut ueberwachungsdatum { get; set; }
		public IFM_NAS_StringAttribut befund { get; set; }
		public AX_GNSSTauglichkeit gnssTauglichkeit { get; set; }

		public AX_DQHoehenfestpunkt ()
		{
			Initialize();
		}
		private void Initialize()
		{
			this.punktstabilitaet = new AX_Punktstabilitaet_Hoehenfestpunkt();
			this.gnssTauglichkeit = new AX_GNSSTauglichkeit();
		}
		
		public AX_DQHoehenfestpunkt (PelroTro.XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
		{
			this.Initialize();
			ReadXmlNodes("AX_DQHoehenfestpunkt", xmlR);
		}
		
		public override void AnalyseXML(PelroTro.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case("punktstabilitaet"):
					// Unlike gnssTauglichkeit, the stability object is rebuilt from the reader, so
					// the default from Initialize is discarded when the element is present.
					punktstabilitaet = new AX_Punktstabilitaet_Hoehenfestpunkt(xmlR, "STA");	break;
				case("ueberwachungsdatum"):
					ueberwachungsdatum = new PelroTro.VelbeTra.FM_NAS_DateAttribut(xmlR, "ST2"); break;
				case("befund"):
					befund = new PelroTro.VelbeTra.FM_NAS_StringAttribut(xmlR, "BFD"); break;
				case("gnssTauglichkeit"):
					this.gnssTauglichkeit.Schlüssel = xmlR.ReadElementContentAsString(); break;
				default :
					base.AnalyseXML(xmlR);
					break;
			}
		}
	}
}
