/*
 * Models a path feature whose funktion key decides its NRW use keys, layer name, point and PPO
 * symbols and label texts. Parsing turns the funktion, name and bezeichnung elements into typed
 * attributes, records each in _AlleAttribute, and passes other elements to the base class.
 * Initialize registers two label handlers in m_JumpTablePto under FKT and WNAM, so labelling can
 * look them up by key. The name is an AX_Lagebezeichnung, and its LageBezeichnung text is what the
 * descriptions and the WNAM label use.
 */
using System.Text;
using System.Xml;
using PelroTro;

namespace PelroTro.FenteNor
{
	public sealed class AX_Weg : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln, IAX_Weg, IAX_TatsaechlicheNutzung
	{

		/// <summary>
		/// Eigenschaft: funktion
		/// </summary>
		public IFM_NAS_SchlüsselWerte funktion
		{
			get; set;
		}

		/// <summary>
		/// Eigenschaft: name
		/// </summary>
		public AX_Lagebezeichnung name
		{
			get; set;
		}

		/// <summary>
		/// Eigenschaft: bezeichnung
		/// </summary>
		public IFM_NAS_StringAttribut bezeichnung
		{
			get; set;
		}

		public AX_Weg()
			: this(true)
		{
		}


		public AX_Weg(bool leer)
			: base(leer)
		{
			Initialize();
		}

		private void Initialize()
		{
			funktion = new AX_Funktion_Weg();
			m_JumpTablePto.Add("FKT", GetPtoSignatur_FKT);
			m_JumpTablePto.Add("WNAM", GetPtoSignatur_WNAM);
		}

		public AX_Weg(XmlReader xmlR)
			: this(false)
		{
			ReadXmlNodes("AX_Weg", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "funktion":
					funktion.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(funktion);
					break;
				case "name":
					name = new AX_Lagebezeichnung(xmlR, "NAM");
					_AlleAttribute.Add(name);
					break;
				case "bezeichnung":
					bezeichnung = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
					_AlleAttribute.Add(bezeichnung);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string Objektart
		{
			get { return "42006"; }
		}

		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}

		public override string LayerRing
		{
			get
			{
				string l = base.LayerRing;
				if (funktion.Valid)
				{
					l = l + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
				}
				return l;
			}
		}

		public override string NutzungsartAllgemein
		{
			get { return "Weg"; }
		}

		public override string NutzungsartZusatz
		{
			get
			{
				// The location text comes first, then bezeichnung, separated by one space. The
				// result is null when both are absent.
				string lNutzungsartzusatz = null;
				if (name != null)
				{
					lNutzungsartzusatz = name.LageBezeichnung;
				}
				if (bezeichnung != null)
				{
					if (lNutzungsartzusatz == null)
					{
						lNutzungsartzusatz = bezeichnung.Text;
					}
					else
					{
						lNutzungsartzusatz += " " + bezeichnung.Text;
					}
				}
				return lNutzungsartzusatz;
			}
		}

		public override string NutzungsartNRWBeschreibung
		{
			get
			{
				_NutzungsartNRWBeschreibung = NutzungsartAllgemein;
				if (funktion.Valid)
				{
					_NutzungsartNRWBeschreibung = funktion.Beschreibung;
					// Key 9999 replaces the function's own description with "Weg". An invalid
					// funktion also yields "Weg", through NutzungsartAllgemein.
					if (funktion.Schlüssel == "9999")
					{
						_NutzungsartNRWBeschreibung = "Weg";
					}
				}
				return _NutzungsartNRWBeschreibung;
			}
		}

		/// <summary>
		/// Five-character NRW key. Valid keys map to fixed codes, for example 5211 to 21011 and
		/// 5240 to 22040. Key 9999 maps explicitly to the default 22000 so it is not reported;
		/// other valid keys are reported and keep 22000.
		/// </summary>
		public override string NutzungsartNRWSchlüssel6()
		{
			_NutzungsartNRWSchlüssel = "22000";

			if (funktion.Valid)
			{
				switch (funktion.Schlüssel)
				{
					case "5210":
						_NutzungsartNRWSchlüssel = "21010";
						break;
					case "5211":
						_NutzungsartNRWSchlüssel = "21011";
						break;
					case "5212":
						_NutzungsartNRWSchlüssel = "21012";
						break;
					case "5220":
						_NutzungsartNRWSchlüssel = "22020";
						break;
					case "5230":
						_NutzungsartNRWSchlüssel = "22030";
						break;
					case "5240":
						_NutzungsartNRWSchlüssel = "22040";
						break;
					case "5250":
						_NutzungsartNRWSchlüssel = "22050";
						break;
					case "5260":
						_NutzungsartNRWSchlüssel = "22060";
						break;
					case "9999":  // Wegfläche bzw. Weg
						_NutzungsartNRWSchlüssel = "22000";
						break;
					default:
						ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
						break;
				}
			}
			return _NutzungsartNRWSchlüssel;
		}

		/// <summary>
		/// Eight-character NRW key. Only 5270 has its own code; every other valid key, including
		/// those Schlüssel6 maps, is reported and returns 21020000. Both key methods write the same
		/// shared field.
		/// </summary>
		public override string NutzungsartNRWSchlüssel7()
		{
			_NutzungsartNRWSchlüssel = "21020000";

			if (funktion.Valid)
			{
				switch (funktion.Schlüssel)
				{

					case "5270":     // Wanderweg
						_NutzungsartNRWSchlüssel = "21020700";
						break;
					default:
						ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
						break;
				}
			}
			return _NutzungsartNRWSchlüssel;
		}

		public override string NutzungsartSNSchlüssel
		{
			get
			{
				_NutzungsartSNSchlüssel = "WEG";
				return _NutzungsartSNSchlüssel;
			}
		}


		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// Children are written at the same tabs value as the element. funktion is always
			// written, while name and bezeichnung are written only when present.
			xml_out.AppendLine("<adv:AX_Weg gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			funktion.Write_XML(xml_out, tabs);
			if (name != null)
			{
				name.Write_XML(xml_out, tabs);
			}
			if (bezeichnung != null)
			{
				bezeichnung.Write_XML(xml_out, tabs);
			}
			xml_out.AppendLine("</adv:AX_Weg>");
		}

		public override void Accept(IFeatureMemberVisitorInterface Visitor)
		{
			// Visit(this) resolves at compile time to the visitor overload that takes AX_Weg.
			Visitor.Visit(this);
		}


		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern lSigNummern = new FM_ALKIS_SignaturNummern();
				lSigNummern.FlächenSignaturName = "1702";
				lSigNummern.LinienSignaturName = "2515";

				// Keys 5220 to 5260 choose a point symbol. Any other key, or an invalid funktion,
				// leaves it unset without a report.
				if (funktion.Valid)
				{
					switch (funktion.Schlüssel)
					{
						case "5220":     // Fußweg
							lSigNummern.PunktSignaturName = "3424";
							break;
						case "5230":     // Fußweg
							lSigNummern.PunktSignaturName = "3424";
							break;
						case "5240":     // Radweg
							lSigNummern.PunktSignaturName = "3426";
							break;
						case "5250":     // Rad- und Reitweg
							lSigNummern.PunktSignaturName = "3428";
							break;
						case "5260":     // Reitweg
							lSigNummern.PunktSignaturName = "3430";
							break;
					}
				}
				return lSigNummern;
			}
		}

		/// <summary>
		/// PPO-Signaturen:  Pos-Signaturen.GetPpoSignatur(Objektart)
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			PPO_Signatur PpoSignatur = new PPO_Signatur();

			if (ppoart == "FKT")
			{
				if (funktion.Valid)
				{
					switch (funktion.Schlüssel)
					{
						case "5220":     // Fußweg
							PpoSignatur.Signatur = "3424";
							break;
						case "5230":     // Fußweg
							PpoSignatur.Signatur = "3424";
							break;
						case "5240":     // Radweg
							PpoSignatur.Signatur = "3426";
							break;
						case "5250":     // Rad- und Reitweg
							PpoSignatur.Signatur = "3428";
							break;
						case "5260":     // Reitweg
							PpoSignatur.Signatur = "3430";
							break;
						default:
							// An unmapped key gets a composed string such as "42006_FKT_5210" and
							// is reported. An invalid funktion, or another ppoart, is only
							// reported, and Signatur stays as the new PPO_Signatur holds it.
							PpoSignatur.Signatur = Objektart + "_" + ppoart + "_" + funktion.Schlüssel;
							ReportGetPpoSignatur(ppoart, funktion.Schlüssel);
							break;
					}
				}
				else
				{
					ReportGetPpoSignatur(ppoart, "____");
				}
			}
			else
			{
				ReportGetPpoSignatur(ppoart, "____");
			}
			return PpoSignatur;
		}

		#region Schreibsignaturen

		public void GetPtoSignatur_FKT(PTO_Signatur _PtoSignatur)
		{
			// Sets nothing when funktion is invalid. Otherwise it uses symbol 4070 with a fixed
			// text for keys 5220 to 5260 and the function's own description for any other key.
			if (funktion.Valid)
			{
				_PtoSignatur.Signatur = "4070";
				switch (funktion.Schlüssel)
				{
					case "5220":     // Fußweg
					case "5230":     // Fußweg
						_PtoSignatur.Schriftinhalt = "Fußweg";
						break;
					case "5240":     // Radweg
						_PtoSignatur.Schriftinhalt = "Radweg";
						break;
					case "5250":     // Rad- und Fußweg
						_PtoSignatur.Schriftinhalt = "Rad- und Fußweg";
						break;
					case "5260":     // Reitweg
						_PtoSignatur.Schriftinhalt = "Reitweg";
						break;
					default:
						_PtoSignatur.Schriftinhalt = funktion.Beschreibung;
						break;
				}
			}
		}

		public void GetPtoSignatur_WNAM(PTO_Signatur _PtoSignatur)
		{
			// Unlike FKT, the symbol is set even when funktion is invalid, and the text is then
			// left unset unless a name is present.
			_PtoSignatur.Signatur = "4107";   // Label
			// A location name takes precedence. The function text, chosen the same way as in
			// GetPtoSignatur_FKT, is used only when there is no name.
			if (name != null)
			{
				_PtoSignatur.Schriftinhalt = name.LageBezeichnung;
			}
			else if (funktion.Valid)
			{
				switch (funktion.Schlüssel)
				{
					case "5220":     // Fußweg
					case "5230":     // Fußweg
						_PtoSignatur.Schriftinhalt = "Fußweg";
						break;
					case "5240":     // Radweg
						_PtoSignatur.Schriftinhalt = "Radweg";
						break;
					case "5250":     // Rad- und Fußweg
						_PtoSignatur.Schriftinhalt = "Rad- und Fußweg";
						break;
					case "5260":     // Reitweg
						_PtoSignatur.Schriftinhalt = "Reitweg";
						break;
					default:
						_PtoSignatur.Schriftinhalt = funktion.Beschreibung;
						break;
				}
			}
		}

		#endregion Schreibsignaturen

	}
}
