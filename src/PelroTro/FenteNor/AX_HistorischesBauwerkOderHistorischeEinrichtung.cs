/*
 * Represents a historic structure object parsed from and written to NAS XML, classified by one
 * archaeologischerTyp key and an optional name. Construction creates the key object before any XML
 * is read, AnalyseXML fills it, and Write_XML emits base content, the key and the name in that
 * order. LayerRing and the signature methods all branch on the same key. GetPosSignatur picks
 * area, line and point numbers, GetPtoSignatur picks label style and text, and GetPpoSignatur
 * returns point symbols for the three point-like types.
 */
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Objektart 'HistorischesBauwerkOderHistorischeEinrichtung'
	/// </summary>
	public sealed class AX_HistorischesBauwerkOderHistorischeEinrichtung : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		public AX_ArchaeologischerTyp_HistorischesBauwerkOderHistorischeEinrichtung archaeologischerTyp { get; set; }
		public IFM_NAS_StringAttribut name { get; set; }
		public AX_HistorischesBauwerkOderHistorischeEinrichtung():this(true) { }
		public AX_HistorischesBauwerkOderHistorischeEinrichtung(bool Leer):base(Leer)
		{
			// AnalyseXML assigns archaeologischerTyp.Schlüssel, so the object must exist before
			// the XmlReader constructor reads.
			Initialize();
		}
		private void Initialize()
		{
			archaeologischerTyp = new AX_ArchaeologischerTyp_HistorischesBauwerkOderHistorischeEinrichtung();
		}
		public AX_HistorischesBauwerkOderHistorischeEinrichtung(XmlReader xmlR):this(false)
		{
			ReadXmlNodes("AX_HistorischesBauwerkOderHistorischeEinrichtung", xmlR);
		}
		public override void AnalyseXML(XmlReader xmlR)
		{
			// A repeated archaeologischerTyp element overwrites the key and adds the same instance
			// to _AlleAttribute again; name stays null unless a name element appears, and all
			// other elements go to the base.
			switch (xmlR.LocalName)
			{
				case "archaeologischerTyp":
					archaeologischerTyp.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(archaeologischerTyp);
					break;
				case "name":
					name = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
					_AlleAttribute.Add(name);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		public override string Objektart
		{
			get
			{
				return "51007";
			}
		}
		public override string Objekt_Kurzbezeichnung
		{
			get
			{
				return "";
			}
		}
		public override string LayerRing
		{
			get
			{
				// With a valid key, e.g. 1020, the base layer name gets _1020_ plus that key's
				// layer description appended; an invalid key leaves the base name unchanged.
				string layerring = base.LayerRing;
				if (archaeologischerTyp.Valid)
				{
					layerring += "_" + archaeologischerTyp.Schlüssel + "_" + archaeologischerTyp.BeschreibungFürLayername ;
				}

				return layerring;
			}
		}
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_HistorischesBauwerkOderHistorischeEinrichtung gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			archaeologischerTyp.Write_XML(xml_out, tabs);
			if (name != null)
				name.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_HistorischesBauwerkOderHistorischeEinrichtung>");
		}
		#region Signaturen
		public override LPO_Signatur GetLPOSignatur(string art)
		{
			LPO_Signatur pos = new LPO_Signatur();
			// Only the code Pfeil yields line signature 2004; any other code returns an unset
			// signature.
			if (art == "Pfeil")
			{
				pos.Signatur = "2004";
			}

			return pos;
		}
		public FM_ALKIS_SignaturNummern GetPosSignatur()
		{
			FM_ALKIS_SignaturNummern sig = new FM_ALKIS_SignaturNummern();

			// An invalid key, or a key without a case below, returns the signature set with
			// nothing assigned.
			if (archaeologischerTyp.Valid)
			{

				string fkt = archaeologischerTyp.Schlüssel;
				switch (fkt)
				{
					case "1000":
						sig.FlächenSignaturName = "1330";
						break;
					case "1010":
						sig.FlächenSignaturName = "1330";
						sig.PunktSignaturName = "3526";
						break;
					case "1020":
						sig.FlächenSignaturName = "1330";
						sig.PunktSignaturName = "3527";
						break;
					case "1100":
						sig.FlächenSignaturName = "1330";
						sig.LinienSignaturName = "2527";
						break;
					case "1110":
						sig.FlächenSignaturName = "1330";
						break;
					case "1200":
						sig.FlächenSignaturName = "1330";
						break;
					case "1210":
						sig.FlächenSignaturName = "1330";
						break;
					case "1300":
						sig.PunktSignaturName = "3528";
						break;
					case "1400":
						sig.FlächenSignaturName = "1317";
						break;
					case "1410":
						sig.FlächenSignaturName = "1317";
						break;
					case "1420":
						sig.FlächenSignaturName = "1317";
						break;
					case "1430":
						sig.FlächenSignaturName = "1317";
						break;
					case "1500":
					case "1520":
						sig.FlächenSignaturName = "1305";
						sig.LinienSignaturName = "2510";
						break;
					case "1510":
						sig.FlächenSignaturName = "1305";
						sig.LinienSignaturName = "2510";
						break;
					case "9999":
						sig.FlächenSignaturName = "1330";
						// 9999 combines area 1330 with line BE2003, the only name here that is not
						// purely numeric.
						sig.LinienSignaturName = "BE2003";
						break;

					default:
						break;
				}
			}
			return sig;
		}

		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur pto = new PTO_Signatur();
			// For ATP, most types use 4070 with the key's text, while 1100, 1210 and 1400 use
			// fixed texts. 1100 and the wall keys add rule 3005, and only 1000 uses 4111. Keys
			// without a case, such as 1010, 1020, 1300 and 9999, get 4070 and are reported. An
			// invalid key leaves pto without a signature.
			switch (art)
			{
				case "ATP":
					if (archaeologischerTyp.Valid)
					{
						switch (archaeologischerTyp.Schlüssel)
						{
							case "1000":
								pto.Signatur = "4111";
								pto.Schriftinhalt = archaeologischerTyp.Text;
								break;
							case "1100":
								pto.Signatur = "4070";
								pto.Schriftinhalt = "Historische Wasserleitung";
								pto.Positionierungsregel = "3005";
								break;
							case "1110":
								pto.Signatur = "4070";
								pto.Schriftinhalt = archaeologischerTyp.Text;
								break;
							case "1200":
								pto.Signatur = "4070";
								pto.Schriftinhalt = archaeologischerTyp.Text;
								break;
							case "1210":
								pto.Signatur = "4070";
								pto.Schriftinhalt = "Röm. Wachturm";
								break;
							case "1400":
								pto.Signatur = "4070";
								pto.Schriftinhalt = "Ruine";
								break;
							case "1410":
								pto.Signatur = "4070";
								pto.Schriftinhalt = archaeologischerTyp.Text;
								break;
							case "1420":
								pto.Signatur = "4070";
								pto.Schriftinhalt = archaeologischerTyp.Text;
								break;
							case "1430":
								pto.Signatur = "4070";
								pto.Schriftinhalt = archaeologischerTyp.Text;
								break;
							case "1500":
								pto.Signatur = "4070";
								pto.Schriftinhalt = archaeologischerTyp.Text;
								pto.Positionierungsregel = "3005";
								break;
							case "1520":
								pto.Signatur = "4070";
								pto.Schriftinhalt = archaeologischerTyp.Text;
								pto.Positionierungsregel = "3005";
								break;
							case "1510":
								pto.Signatur = "4070";
								pto.Schriftinhalt = archaeologischerTyp.Text;
								pto.Positionierungsregel = "3005";
								break;
							default:
								pto.Signatur = "4070";
								base.ReportGetPtosignatur(art, pto);
								break;
						}
					}
					break;
				case "NAM":
					// NAM uses 4074, and fills the text only when a name was read.
					pto.Signatur = "4074";
					if (name != null)
						pto.Schriftinhalt = name.Text;
					break;
				case "FreierText":
					pto.Signatur = "4070";
					break;
				default:
					// FreierText and unknown codes both get 4070; only the unknown ones are
					// reported to the base.
					pto.Signatur = "4070";
					base.ReportGetPtosignatur(art, pto);
					break;
			}
			return pto;
		}
		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur pos = new PPO_Signatur();
			// Only ATP with key 1010, 1020 or 1300 returns a point symbol, the same numbers
			// GetPosSignatur sets as point signatures; everything else returns an empty
			// PPO_Signatur.
			switch (art)
			{
				case "ATP":
					if (archaeologischerTyp.Valid)
					{
						switch (archaeologischerTyp.Schlüssel)
						{
							case "1010":
								pos.Signatur = "3526";
								break;
							case "1020":
								pos.Signatur = "3527";
								break;
							case "1300":
								pos.Signatur = "3528";
								break;
							default:
								break;
						}
					}
					break;
				default:
					break;
			}
			return pos;
		}
		#endregion
	}
}
