/*
 * Models a heap land-use object that is read from NAS XML and written back. It carries an optional
 * name plus lagergut and zustand code-list attributes. The XmlReader constructor runs Initialize
 * first, then ReadXmlNodes feeds each child element to AnalyseXML. The getters build layer names,
 * texts and keys from these attributes, and two text handlers are registered under "Halde_LGT" and
 * "NAM".
 */
using System;
using System.Text;
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor
{
	public sealed class AX_Halde: AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// Null until a name element is read; each reader checks for null.
		/// </summary>
		public IFM_NAS_StringAttribut name { get; set; }
		public AX_Lagergut_Halde lagergut { get; set; }
		public AX_Zustand_Halde zustand { get; set; }

		public AX_Halde() : this(true)
		{
		}

		public AX_Halde(bool leer) : base(leer)
		{
			Initialize();
		}



		//---------- StandardInitialize --------------------------------------------------------
		private void Initialize()
		{
			// Created before ReadXmlNodes runs, so AnalyseXML can write keys into them and the
			// getters can test Valid without null checks.
			lagergut = new AX_Lagergut_Halde();
			zustand = new AX_Zustand_Halde();

			//fill jumptable
			m_JumpTablePto.Add("Halde_LGT", GetPtoSignatur_Halde_LGT);
			m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
		}
		//---------- StandardInitialize --------------------------------------------------------

		public AX_Halde(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes("AX_Halde", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName) 
			{
				case "name":
					// Uses the shared string-attribute factory with "NAM", the same key under
					// which the name text handler is registered.
					name =  VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
					_AlleAttribute.Add(name);
					break;
				case "lagergut":
					lagergut.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(lagergut);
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
			get { return "41003"; }
		}

		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}

		public override string LayerRing
		{
			get
			{
				string Layer = base.LayerRing;

				// Appends "_key_text" for lagergut and then for zustand, each only when it is
				// valid.
				if (lagergut.Valid)
				{
					Layer = Layer + "_" + lagergut.Schlüssel + "_" + lagergut.BeschreibungFürLayername;
				}
				if (zustand.Valid)
				{
					Layer = Layer + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
				}
				return Layer;
			}
		}

		public override string NutzungsartAllgemein
		{
			get
			{
				return "Halde";
			}
		}
		public override string NutzungsartZusatz
		{
			get
			{
				// Puts the name text first and the zustand description after one space; null when
				// neither is present.
				String Zusatz = null;
				if (name != null)
				{
					Zusatz = name.Text;
				}
				if (zustand.Valid) 
				{
					if (Zusatz == null)
					{
						Zusatz = zustand.Beschreibung;
					}
					else 
					{
						Zusatz = Zusatz + " " + zustand.Beschreibung;
					}
				}
				return Zusatz;
			}
		}


		public override string NutzungsartNRWBeschreibung
		{
			get 
			{
				_NutzungsartNRWBeschreibung = NutzungsartAllgemein;
				if (lagergut.Valid)
				{
					// Key "9999" keeps the general text "Halde" instead of its list description.
					if (lagergut.Schlüssel != "9999")
					{
						_NutzungsartNRWBeschreibung = lagergut.Beschreibung;
					}
				}
				return _NutzungsartNRWBeschreibung;
			}
		}



		public override string NutzungsartNRWSchlüssel
		{
			get 
			{ 
				// For versions above 6.0 the eight-digit "13000000" is returned without looking at
				// lagergut; otherwise the five-digit mapping below applies.
				if (AA_Objekt.GeoInfoDokVersion > 6.0)
				{
					_NutzungsartNRWSchlüssel = "13000000";
				}
				else
				{
					_NutzungsartNRWSchlüssel = "13000";
					if (lagergut.Valid)
					{
						// For example, lagergut "4000" gives "13003". Key "9999" stays "13000"
						// without a report, while an unlisted key keeps "13000" and is reported
						// with "LGT".
						switch (lagergut.Schlüssel)
						{
							case "1000":_NutzungsartNRWSchlüssel = "13001";break;
							case "2000":_NutzungsartNRWSchlüssel = "13002";break;
							case "4000":_NutzungsartNRWSchlüssel = "13003";break;
							case "5000":_NutzungsartNRWSchlüssel = "13004";break;
							case "6000":_NutzungsartNRWSchlüssel = "13005";break;
							case "7000":_NutzungsartNRWSchlüssel = "13006";break;
							case "8000":_NutzungsartNRWSchlüssel = "13007";break;
							case "9999":_NutzungsartNRWSchlüssel = "13000";break;
							default: ReportNutzungsartNRWSchlüssel("LGT", lagergut.Schlüssel); break;
						}
					}
				}
				return _NutzungsartNRWSchlüssel; 
			}
		}

		public override string NutzungsartSNSchlüssel
		{
			get
			{
				_NutzungsartSNSchlüssel = "HAL";
				return _NutzungsartSNSchlüssel;
			}
		}

		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_Halde gml:id=\"" + id + "\">");
			
			base.Write_XML(xml_out, tabs);
			
			if (name != null)
			{
				name.Write_XML(xml_out, tabs);
			}
			lagergut.Write_XML(xml_out, tabs);
			zustand.Write_XML(xml_out, tabs);
			



			xml_out.AppendLine("</adv:AX_Halde>");
		}


		//---------------------------------------
		//Signaturen IKS 499
		public override FM_ALKIS_SignaturNummern PosSignatur { get {
			FM_ALKIS_SignaturNummern Erg = new FM_ALKIS_SignaturNummern();
			Erg.FlächenSignaturName = "1403";
			Erg.LinienSignaturName = "2515";
			
			return Erg;} }

		public override PPO_Signatur GetPpoSignatur(String ppoart)
		{
			// Ignores ppoart and returns a new PPO_Signatur without setting any of its properties
			// here.
			PPO_Signatur temp = new PPO_Signatur();			
			return temp;
		}


		public void GetPtoSignatur_Halde_LGT(PTO_Signatur _PtoSignatur)
		{
			_PtoSignatur.Signatur = "4140";
			_PtoSignatur.Schriftinhalt = "Halde";
			if (lagergut.Valid)
			{
				if (lagergut.Schlüssel != "9999")
				{
					// With lagergut "2000" the text becomes Halde, then backslash and n, then
					// "(Kohle)"; the escaped backslash gives two literal characters.
					_PtoSignatur.Schriftinhalt = _PtoSignatur.Schriftinhalt + "\\n(" + lagergut.Beschreibung + ")";
				}
			}
		}

		public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
		{
			// The symbol "4141" is set even without a name; in that case the text is left
			// untouched.
			_PtoSignatur.Signatur = "4141";
			if (name != null)
			{
				_PtoSignatur.Schriftinhalt = name.Text;
			}
		}

	}
}
