/*
 * Represents a healing or gas spring object parsed from and written to NAS XML, with the art and
 * hydrologischesMerkmal key attributes and an optional name. The constructors create both key
 * objects before reading, so AnalyseXML can assign their keys, and Write_XML emits them back in a
 * fixed order. Signature methods look only at art: both known keys give point signature 3529,
 * labels tell them apart by text, and the name gets its own text signature.
 */
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Objektart 'HeilquelleGasquelle'
	/// </summary>
	public sealed class AX_HeilquelleGasquelle : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		public AX_Art_HeilquelleGasquelle art { get; set; }
		public AX_HydrologischesMerkmal_HeilquelleGasquelle hydrologischesMerkmal { get; set; }
		public IFM_NAS_StringAttribut name { get; set; }
		public AX_HeilquelleGasquelle():this(true) { }
		public AX_HeilquelleGasquelle(bool Leer):base(Leer)
		{
			// AnalyseXML writes into these objects, so they must exist before the XmlReader
			// constructor starts reading.
			Initialize();
		}
		private void Initialize()
		{
			art = new AX_Art_HeilquelleGasquelle();
			hydrologischesMerkmal = new AX_HydrologischesMerkmal_HeilquelleGasquelle();
		}
		public AX_HeilquelleGasquelle(XmlReader xmlR):this(false)
		{
			ReadXmlNodes("AX_HeilquelleGasquelle", xmlR);
		}
		public override void AnalyseXML(XmlReader xmlR)
		{
			// Matches on local name; unrecognised elements go to the base, and name stays null
			// unless a name element appears.
			switch (xmlR.LocalName)
			{
				case "art":
					art.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(art);
					break;
				case "hydrologischesMerkmal":
					hydrologischesMerkmal.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(hydrologischesMerkmal);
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
				return "51008";
			}
		}
		public override string Objekt_Kurzbezeichnung
		{
			get
			{
				return "";
			}
		}
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_HeilquelleGasquelle gml:id=\"" + id + "\">");
			// Base content is written first, then the attributes in declaration order; name is
			// skipped when null.
			base.Write_XML(xml_out, tabs);
			art.Write_XML(xml_out, tabs);
			hydrologischesMerkmal.Write_XML(xml_out, tabs);
			if (name != null)
				name.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_HeilquelleGasquelle>");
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

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern sig = new FM_ALKIS_SignaturNummern();
                string fkt;
                // An invalid art becomes 0000 and leaves the signature empty; 4010 and 4020 both
                // give point 3529 with text rule 3006.
                if (art.Valid)
                    fkt = art.Schlüssel;
                else
                    fkt = "0000";

                switch (fkt)
                {
                    case "4010":
                        sig.PunktSignaturName = "3529";
                        sig.PositionierungsregelSchrift = "3006";
                        break;
                    case "4020":
                        sig.PunktSignaturName = "3529";
                        sig.PositionierungsregelSchrift = "3006";
                        break;
                    default:
                        break;
                }
                return sig;
            }
        }


		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur pto = new PTO_Signatur();
			// ART labels the spring type with 4173: text Hqu for 4010 and Gqu for 4020, while an
			// invalid or unlisted art leaves the result unset. NAM uses 4108 with the name text if
			// present, and unknown codes get 4070 and are reported to the base.
			switch (art)
			{
				case "ART":
					if (this.art.Valid)
					{
						switch (this.art.Schlüssel)
						{
							case "4010":
								pto.Signatur = "4173";
								pto.Schriftinhalt = "Hqu";
								break;
							case "4020":
								pto.Signatur = "4173";
								pto.Schriftinhalt = "Gqu";
								break;
							default:
								break;
						}
					}
					break;
				case "NAM":
					pto.Signatur = "4108";
					if (this.name != null)
						pto.Schriftinhalt = name.Text;
					break;
				case "FreierText":
					pto.Signatur = "4070";
					break;
				default:
					pto.Signatur = "4070";
					base.ReportGetPtosignatur(art, pto);
					break;
			}
			return pto;
		}

		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur pos = new PPO_Signatur();
			// The parameter is reused to hold the art key, or 0000 when invalid; only ART with key
			// 4010 or 4020 yields 3529.
			if (art == "ART")
			{
				if (this.art.Valid)
					art = this.art.Schlüssel;
				else
					art = "0000";
				switch (art)
				{
					case "4010":
						pos.Signatur = "3529";
						break;
					case "4020":
						pos.Signatur = "3529";
						break;
					default:
						break;
				}
			}
			return pos;
		}
		#endregion
	}
}
