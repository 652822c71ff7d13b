/*
 * Holds a gravity anomaly: a coded kind and a real-valued measurement. Initialize creates the kind
 * so that reading only sets its key and Write_XML always writes it. The measurement is built from
 * XML only when present, and is written only if set.
 */
namespace PelroTro.FenteNor
{
	public sealed class AX_Schwereanomalie_Schwere : PelroTro.VelbeTra.FM_NAS_AttributBase
	{
		public AX_Schwereanomalie_Schwere_Art art;
		public PelroTro.VelbeTra.FM_NAS_RealAttribut wert;

		public AX_Schwereanomalie_Schwere()
		{
			Initialize();
		}
		private void Initialize()
		{
			art = new AX_Schwereanomalie_Schwere_Art();
		}

		public AX_Schwereanomalie_Schwere(PelroTro.XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			Initialize();
			base.ReadXmlNodes("AX_Schwereanomalie_Schwere", xmlR);
		}

		public override void AnalyseXML(PelroTro.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "art":
					// The key is set on the object Initialize created; no new kind object is
					// built.
					this.art.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "wert":
					this.wert = new PelroTro.VelbeTra.FM_NAS_RealAttribut(xmlR, "WRT");
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AX_Schwereanomalie_Schwere>");
			// Written unconditionally. If no art element was read, the output has the default key
			// from the kind's constructor.
			this.art.Write_XML(xml_out, tabs + "\t\t");
			if (this.wert != null)
				this.wert.Write_XML(xml_out, tabs + "\t\t");
			xml_out.AppendLine(tabs + "\t</AX_Schwereanomalie_Schwere>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}
	}
}
