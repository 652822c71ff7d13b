/*
 * Represents a track object read from and written back to NAS XML, carrying the art, bahnkategorie
 * and lageZurOberflaeche key attributes plus an optional name. The XmlReader constructor hands the
 * reader to ReadXmlNodes, and AnalyseXML handles child elements by local name, filling the
 * pre-created key objects and recording each one in _AlleAttribute. For display, LayerRing appends
 * the valid keys to the base layer name, PosSignatur derives area, line and symbol numbers mainly
 * from bahnkategorie, and the PPO and PTO methods supply the art 1200 point symbol and the name
 * label.
 */
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Objektart 'Gleis'
	/// </summary>
	public sealed class AX_Gleis : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		public AX_Art_Gleis art { get; set; }
		public AX_Bahnkategorie_Gleis bahnkategorie { get; set; }
		public AX_LageZurOberflaeche_Gleis lageZurOberflaeche { get; set; }
		public IFM_NAS_StringAttribut name { get; set; }
		public AX_Gleis():this(true) { }
		public AX_Gleis(bool Leer):base(Leer)
		{
			// AnalyseXML assigns into these attribute objects, so they are created here, and the
			// XmlReader constructor chains through this(false) so they exist before any XML is
			// read.
			Initialize();
		}
		private void Initialize()
		{
			art = new AX_Art_Gleis();
			bahnkategorie = new AX_Bahnkategorie_Gleis();
			lageZurOberflaeche = new AX_LageZurOberflaeche_Gleis();
		}
		public AX_Gleis(XmlReader xmlR):this(false)
		{
			ReadXmlNodes("AX_Gleis", xmlR);
		}
		public override void AnalyseXML(XmlReader xmlR)
		{
			// Each recognised element sets its attribute's key from the element text and adds the
			// object to _AlleAttribute; a repeated element overwrites the key and calls Add again
			// with the same instance. name is only created here, so it stays null without a name
			// element.
			switch (xmlR.LocalName)
			{
				case "art":
					art.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(art);
					break;
				case "bahnkategorie":
					bahnkategorie.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(bahnkategorie);
					break;
				case "lageZurOberflaeche":
					lageZurOberflaeche.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(lageZurOberflaeche);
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
				return "53006";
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
				// Each valid attribute appends _key_description in fixed order; e.g. valid art
				// 1200 and bahnkategorie 1104 add two segments, while invalid attributes add
				// nothing.
				string layerring = base.LayerRing;
				if (art.Valid)
				{
					layerring += "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername ;
				}
				if (bahnkategorie.Valid)
				{
					layerring += "_" + bahnkategorie.Schlüssel + "_" + bahnkategorie.BeschreibungFürLayername ;
				}
				if (lageZurOberflaeche.Valid)
				{
					layerring += "_" + lageZurOberflaeche.Schlüssel + "_" + lageZurOberflaeche.BeschreibungFürLayername ;
				}

				return layerring;
			}
		}
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_Gleis gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			art.Write_XML(xml_out, tabs);
			bahnkategorie.Write_XML(xml_out, tabs);
			lageZurOberflaeche.Write_XML(xml_out, tabs);
			if (name != null)
				name.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_Gleis>");
		}
		#region Signaturen
		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern sig = new FM_ALKIS_SignaturNummern();
				string bahnK;
				if (bahnkategorie.Valid)
					bahnK = bahnkategorie.Schlüssel;
				else
					bahnK = "0000";

				if (bahnkategorie.Valid)
				{
					// The art 1200 area signature is only set when bahnkategorie is valid, and for
					// bahnkategorie 9999 it is then replaced by 1536 below.
					if (art.Valid)
					{
						switch (art.Schlüssel)
						{
							case "1200":
								sig.FlächenSignaturName = "1541";
								break;
							default:
								break;
						}
					}

				}
				switch (bahnK)
				{
					case "1100":
					case "1102":
					case "1104":
					case "1200":
					case "1202":
					case "1400":
					case "1500":
					case "9999":
						// lageZurOberflaeche is created in Initialize, so the null branch applies
						// only if the property was later set to null; key 1200 selects 2300, and
						// any other key, including the four-space default, selects 2301.
						if (lageZurOberflaeche == null)
							sig.LinienSignaturName = "2525";
						else
						{
							if (lageZurOberflaeche.Schlüssel == "1200")
							{
								sig.LinienSignaturName = "2300";
							}
							else
							{
								sig.LinienSignaturName = "2301";
							}
						}
						if (bahnK == "9999")
							sig.FlächenSignaturName = "1536";
						break;
					case "1201":
					case "1300":
					case "1301":
					case "1302":
					case "1600":
						if (lageZurOberflaeche == null)
							sig.LinienSignaturName = "2525";
						else
						{
							if (lageZurOberflaeche.Schlüssel == "1200")
							{
								sig.LinienSignaturName = "2300";
							}
							else
							{
								sig.LinienSignaturName = "2301";
							}
						}
						// 2004 is the default positioning rule for this group; 1301 and 1600
						// override it below.
						sig.PositionierungsregelSymboleAnLinien = "2004";
						switch (bahnK)
						{
							case "1201":
								sig.LinenSymbolName = "3646";
								break;
							case "1300":
								sig.LinenSymbolName = "3647";
								break;
							case "1301":
								sig.LinenSymbolName = "3647";
								sig.PositionierungsregelSymboleAnLinien = "2006";
								break;
							case "1302":
								sig.LinenSymbolName = "3648";
								break;
							case "1600":
								sig.LinenSymbolName = "3649";
								sig.LinenSymbolName = "3649";
								sig.PositionierungsregelSymboleAnLinien = "2005";
								break;
							default:
								break;
						}
						break;
					default:
						sig.FlächenSignaturName = "1410";
						sig.LinienSignaturName = "2518";
						break;
				}

				return sig;
			}
		}

		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur pos = new PPO_Signatur();
			// A three-space code is treated as ART, so either one yields point symbol 3587 when
			// art is 1200; every other case returns an empty signature.
			if (art == "   ")
				art = "ART";
			if (art == "ART")
			{
				if (this.art.Valid)
				{
					if (this.art.Schlüssel == "1200")
					{
						pos.Signatur = "3587";
					}
				}

			}
			return pos;
		}

		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur pto = new PTO_Signatur();
			// 4107 is set for every code; only NAM fills the text, and only when a name was read.
			// Any other code is passed to ReportGetPtosignatur.
			pto.Signatur = "4107";
			switch (art)
			{
				case "NAM":
					if (name != null)
						pto.Schriftinhalt = name.Text;
					break;
				default:
					base.ReportGetPtosignatur(art, pto);
					break;
			}

			return pto;
		}
		#endregion
	}
}
