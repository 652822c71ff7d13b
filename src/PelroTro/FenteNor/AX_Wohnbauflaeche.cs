/*
 * Models a residential-area feature described by artDerBebauung and zustand, both created in
 * Initialize and always written to XML, plus an optional plain-text name. Parsing fills these from
 * their XML elements and passes the rest to the base class. The layer name combines them in the
 * order artDerBebauung, name, zustand. The descriptive text uses the order name, artDerBebauung,
 * zustand. The NRW key depends only on the global GeoInfoDok version.
 */
using System.Text;
using System.Xml;
using PelroTro;

namespace PelroTro.FenteNor
{
	public sealed class AX_Wohnbauflaeche : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// Eigenschaft: artDerBebauung
		/// </summary>
		public AX_ArtDerBebauung_Wohnbauflaeche artDerBebauung { get; set; }

		/// <summary>
		/// Eigenschaft: name
		/// </summary>
		public new IFM_NAS_StringAttribut name { get; set; }

		/// <summary>
		/// Eigenschaft: zustand
		/// </summary>
		public AX_Zustand_Wohnbauflaeche zustand { get; set; }


		public AX_Wohnbauflaeche()
			: this(true)
		{
		}


		public AX_Wohnbauflaeche(bool leer)
			: base(leer)
		{
			Initialize();
		}

		private void Initialize()
		{
			zustand = new AX_Zustand_Wohnbauflaeche();
			artDerBebauung = new AX_ArtDerBebauung_Wohnbauflaeche();
			// Registers the name label handler under NAM so labelling can find it by that key.
			m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
		}

		public AX_Wohnbauflaeche(XmlReader xmlR)
			: this(false)
		{
			ReadXmlNodes("AX_Wohnbauflaeche", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "artDerBebauung":
					artDerBebauung.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(artDerBebauung);
					break;
				case "name":
					name = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
					_AlleAttribute.Add(name);
					break;
				case "zustand":
					zustand.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(zustand);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string Objektart
		{
			get { return "41001"; }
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
				if (artDerBebauung.Valid)
				{
					l = l + "_" + artDerBebauung.Schlüssel + "_" + artDerBebauung.BeschreibungFürLayername;
				}

				// Example: base layer "L" with only the name "Nord" gives "L_Nord". A valid
				// artDerBebauung adds "_" + key + "_" + layer description before the name, and a
				// valid zustand adds the same after it.
				if (name != null)
				{
					l = l + "_" + name.Text;
				}

				if (zustand.Valid)
				{
					l = l + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
				}
				return l;
			}
		}

		public override string NutzungsartNRWSchlüssel
		{
			get
			{
				// Returns a five-character key before GeoInfoDok 7.0 and an eight-character key
				// from 7.0 on, the same two key lengths that AX_Weg returns from its Schlüssel6
				// and Schlüssel7 methods.
				if (AA_Objekt.GeoInfoDokVersion < 7.0)
				{
					return "11000";
				}
				else
				{
					return "11000000";
				}
			}
		}

		public override string NutzungsartAllgemein
		{
			get { return "Wohnbaufläche"; }
		}

		public override string NutzungsartZusatz
		{
			get
			{
				// Each present part is appended after one space, so name "N" with a valid
				// artDerBebauung gives "N " plus its description. With no part present the result
				// is null.
				string lNutzungsartzusatz = null;
				if (name != null)
				{
					lNutzungsartzusatz = name.Text;
				}
				if (artDerBebauung.Valid)
				{
					if (lNutzungsartzusatz == null)
					{
						lNutzungsartzusatz = artDerBebauung.Beschreibung;
					}
					else
					{
						lNutzungsartzusatz += " " + artDerBebauung.Beschreibung;
					}
				}
				if (zustand.Valid)
				{
					if (lNutzungsartzusatz == null)
					{
						lNutzungsartzusatz = zustand.Beschreibung;
					}
					else
					{
						lNutzungsartzusatz += " " + zustand.Beschreibung;
					}
				}
				return lNutzungsartzusatz;
			}
		}

		public override string NutzungsartNRWBeschreibung
		{
			get
			{
				return "Wohnbaufläche";
			}
		}

		public override string NutzungsartSNSchlüssel
		{
			get
			{
				return "WO";
			}
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_Wohnbauflaeche gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			artDerBebauung.Write_XML(xml_out, tabs);
			if (name != null)
			{
				name.Write_XML(xml_out, tabs);
			}
			zustand.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_Wohnbauflaeche>");
		}



		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern lSigNummern = new FM_ALKIS_SignaturNummern();
				lSigNummern.FlächenSignaturName = "1401";
				lSigNummern.LinienSignaturName = "2515";
				return lSigNummern;
			}
		}

		/// <summary>
		/// PPO-Signaturen:  Pos-Signaturen.GetPpoSignatur(Objektart)
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			// Returns a new PPO_Signatur with nothing assigned, whatever ppoart is, and reports
			// nothing.
			PPO_Signatur PpoSignatur = new PPO_Signatur();

			return PpoSignatur;
		}

		#region Schreibsignaturen

		public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
		{
			// The label symbol is set even without a name; the text is set only when a name
			// exists.
			_PtoSignatur.Signatur = "4141";   // Label
			if (name != null)
			{
				_PtoSignatur.Schriftinhalt = name.Text;
			}
		}


		#endregion Schreibsignaturen
	}
}
