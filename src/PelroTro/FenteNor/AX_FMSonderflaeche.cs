/*
 * Models a special-use area feature, filled either from XML or in code through CreateSonderfläche.
 * AnalyseXML handles the funktion, name and bezeichnung elements and passes every other element to
 * the base class. The funktion key then drives the layer name, the NRW use key and description,
 * and the point and PPO symbols. The name and bezeichnung texts feed the descriptive strings.
 * Write_XML emits the base content first, then funktion and whichever optional attributes exist.
 */
using System.Text;
using System.Xml;
using PelroTro;

namespace PelroTro.FenteNor
{
	public sealed class AX_FMSonderflaeche : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{

		/// <summary>
		/// Eigenschaft: funktion
		/// </summary>
		public AX_Funktion_FMSonderflaeche funktion
		{
			get; set;
		}

		/// <summary>
		/// Eigenschaft: name
		/// </summary>
		public new IFM_NAS_StringAttribut name
		{
			get; set;
		}

		/// <summary>
		/// Eigenschaft: name
		/// wenn null wird ein Objekt erzeugt
		/// </summary>
		public string Name
		{
			get
			{
				if (name == null)
				{
					name = VelbeTra.gml_Object.GetFM_NAS_StringAttribut("", "name", "NAM");
				}
				return name.Text;
			}
			set
			{
				// On first use the setter creates the attribute. After that it only updates the
				// text, so the existing attribute object is kept.
				if (name == null)
				{
					name = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(value, "name", "NAM");
				}
				else
				{
					name.Text = value;
				}
			}
		}

		/// <summary>
		/// Eigenschaft: bezeichnung
		/// </summary>
		public IFM_NAS_StringAttribut bezeichnung
		{
			get; set;
		}

		public AX_FMSonderflaeche()
			: this(true)
		{
		}


		public AX_FMSonderflaeche(bool leer)
			: base(leer)
		{
			Initialize();
		}

		/// <summary>
		/// Runs on every constructor path, including the XML one, so funktion exists before
		/// AnalyseXML assigns its Schlüssel.
		/// </summary>
		private void Initialize()
		{
			funktion = new AX_Funktion_FMSonderflaeche();
		}

		public AX_FMSonderflaeche(XmlReader xmlR)
			: this(false)
		{
			ReadXmlNodes("AX_FMSonderflaeche", xmlR);
		}

		/// <summary>
		/// Builds an empty feature whose geometry is the given exterior. No function key is set
		/// here.
		/// </summary>
		public static AX_FMSonderflaeche CreateSonderfläche(ISimplePolygon exterior)
		{
			AX_FMSonderflaeche retVal = new AX_FMSonderflaeche(true);
			retVal.Position.AddSurface(exterior);
			return retVal;
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "funktion":
					// Only the key string is stored in the existing funktion object; unlike name
					// and bezeichnung, it is not added to _AlleAttribute.
					funktion.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "name":
					name = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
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
			get { return "49001"; }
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

				// The Name getter never returns null and, as a side effect, creates the name
				// attribute. The layer therefore reads the name field directly and ends in "_" plus
				// the name only when a name attribute exists.
				if (name != null)
				{
					l = l + "_" + name.Text;
				}

				return l;
			}
		}

		public override string NutzungsartAllgemein
		{
			get { return "Sonderfläche"; }
		}

		public override string NutzungsartZusatz
		{
			get
			{
				string lNutzungsartzusatz = null;
				// Joins name and bezeichnung with one space. Name "A" with bezeichnung "B" gives
				// "A B", one of them alone gives just that text, and neither gives null.
				if (name != null)
				{
					lNutzungsartzusatz = name.Text;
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
				// Stores the result in the shared base field before returning it. It starts from
				// "Sonderfläche", is replaced by the function description when funktion is valid,
				// and then gets " " plus the name text if a name attribute exists.
				_NutzungsartNRWBeschreibung = NutzungsartAllgemein;
				if (funktion.Valid)
				{
					_NutzungsartNRWBeschreibung = funktion.Beschreibung;
				}
				if (name != null)
				{
					_NutzungsartNRWBeschreibung += " " + name.Text;
				}
				return _NutzungsartNRWBeschreibung;
			}
		}

		public override string NutzungsartNRWSchlüssel
		{
			get
			{
				// Only keys 1000 and 2000 have their own codes. Other valid keys are reported but
				// still return 99000; an invalid funktion returns 99000 without a report.
				_NutzungsartNRWSchlüssel = "99000";
				if (funktion.Valid)
				{
					switch (funktion.Schlüssel)
					{
						case "1000":     // Erholung
							_NutzungsartNRWSchlüssel = "99001";
							break;
						case "2000":
							_NutzungsartNRWSchlüssel = "99002";
							break;
						default:
							ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
							break;
					}
				}
				return _NutzungsartNRWSchlüssel;
			}
		}

		public override string NutzungsartSNSchlüssel
		{
			get
			{
				_NutzungsartSNSchlüssel = "SND";
				return _NutzungsartSNSchlüssel;
			}
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<AX_FMSonderflaeche gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs + "\t");
			funktion.Write_XML(xml_out, tabs + "\t");
			if (name != null)
			{
				name.Write_XML(xml_out, tabs + "\t");
			}
			if (bezeichnung != null)
			{
				bezeichnung.Write_XML(xml_out, tabs + "\t");
			}
			xml_out.AppendLine("</AX_FMSonderflaeche>");
		}


		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				// The area and line symbols are the same on every path; only the point symbol and
				// positioning rule depend on the key.
				FM_ALKIS_SignaturNummern lSigNummern = new FM_ALKIS_SignaturNummern();
				lSigNummern.FlächenSignaturName = "1414";
				lSigNummern.LinienSignaturName = "2517";

				if (funktion.Valid)
				{
					switch (funktion.Schlüssel)
					{
						case "1000":     // Erholung
							lSigNummern.PunktSignaturName = "3458";
							// Keys 1000, 2000 and 1300 get the "RP" prefix when IsRP holds, so
							// 1300 gives "RP3462". Keys 1310 and 1320 share that point symbol but
							// never get the prefix.
							if (IsRP)
							{
								lSigNummern.PunktSignaturName = "RP" + lSigNummern.PunktSignaturName;
							}
							lSigNummern.PositionierungsregelFläche = "1105";
							break;
						case "2000":
							lSigNummern.PunktSignaturName = "3460";
							if (IsRP)
							{
								lSigNummern.PunktSignaturName = "RP" + lSigNummern.PunktSignaturName;
							}
							lSigNummern.PositionierungsregelFläche = "1105";
							break;
						case "1300":
							lSigNummern.PunktSignaturName = "3462";
							if (IsRP)
							{
								lSigNummern.PunktSignaturName = "RP" + lSigNummern.PunktSignaturName;
							}
							lSigNummern.PositionierungsregelFläche = "1105";
							break;
						case "1310":
							lSigNummern.PunktSignaturName = "3462";
							lSigNummern.PositionierungsregelFläche = "1105";
							break;
						case "1320":
							lSigNummern.PunktSignaturName = "3462";
							lSigNummern.PositionierungsregelFläche = "1105";
							break;
						default:
							// An unknown key is reported and leaves the point symbol unset.
							NAS_Utility.ReportErrorMessages(Objektart + " Pos-FKT: " + funktion.Schlüssel + " !"); // *** Error Message
							lSigNummern.FlächenSignaturName = "1414";
							lSigNummern.LinienSignaturName = "2517";
							break;
					}
				}
				else
				{
					lSigNummern.FlächenSignaturName = "1414";
					lSigNummern.LinienSignaturName = "2517";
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

			// Every path yields 3456 except FKT with key 1000. FKT with another key, and any
			// unrecognised ppoart, are reported; KeineSignaturArt and an invalid funktion are not.
			if (ppoart == "FKT")
			{
				if (funktion.Valid)
				{
					switch (funktion.Schlüssel)
					{
						case "1000":
							PpoSignatur.Signatur = "3458";
							PpoSignatur.Positionierungsregel = "1105";
							break;
						default:
							ReportGetPpoSignatur(ppoart, funktion.Schlüssel);
							PpoSignatur.Signatur = "3456";
							break;
					}
				}
				else
				{
					PpoSignatur.Signatur = "3456";
				}
			} 
			else if (ppoart == "KeineSignaturArt")
			{
				PpoSignatur.Signatur = "3456";
			}
			else
			{
				PpoSignatur.Signatur = "3456";
				ReportGetPpoSignatur(ppoart, "____");
			}
			// The prefix is applied after all branches, so with IsRP an FKT request for key 1000
			// returns "RP3458" and every other case returns "RP3456".
			if (IsRP)
			{
				PpoSignatur.Signatur = "RP" + PpoSignatur.Signatur;
			}

			return PpoSignatur;
		}

		#region Schreibsignaturen

		public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
		{
			// Reads the field directly, so unlike the Name getter it never creates an attribute.
			// The text is filled only when a name exists.
			_PtoSignatur.Signatur = "4208";   // Label
			if (name != null)
			{
				_PtoSignatur.Schriftinhalt = name.Text;
			}
		}

		#endregion Schreibsignaturen

	}
}
