using System.Collections.Generic;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Objektart 51006 Bezeichnung: Bauwerk oder Anlage für Sport, Freizeit und Erholung, Flächenobjekt, abgeleitet von AA_Flaechenobjekt
	/// </summary>
	public sealed class AX_BauwerkOderAnlageFuerSportFreizeitUndErholung : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln, IAX_BauwerkOderAnlageFuerSportFreizeitUndErholung
	{
		/// <summary>
		/// Bauwerksfunktion, besondere Nutzungsart eines Bauwerks bei bekanntem oder feststehendem Verwendungszweck
		/// </summary>
		public IFM_NAS_SchlüsselWerte bauwerksfunktion { get { return _bauwerksfunktion; } }
		/// <summary>
		/// Always set in Initialize, so the getter is never null and the methods below read it
		/// without a null check.
		/// </summary>
		private IFM_NAS_SchlüsselWerte _bauwerksfunktion;
		/// <summary>
		/// Name des Bauwerks, der Einrichtung oder einer sonstigen Angabe
		/// </summary>
		public IFM_NAS_StringAttribut name;
		/// <summary>
		/// genutzte Höhe eines Bauwerks
		/// </summary>
		public IFM_NAS_RealAttribut objekthoehe6 { get; set; }//6.0.2
		/// <summary>
		/// Objekthöhe: dient der Beschreibung der Höhe von Objekten
		/// </summary>
		public AX_RelativeHoehe objekthoehe { get; set; }//7.0
		/// <summary>
		/// Objekthöhe: dient der Beschreibung der Höhe von Objekten
		/// </summary>
		public List<AX_RelativeHoehe> objekthoehen { get; set; }//7.0
		/// <summary>
		/// Sportart des Bauwerks
		/// </summary>
		public AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung sportart;


		/// <summary>
		/// Objektart 51006 Bezeichnung: Bauwerk oder Anlage für Sport, Freizeit und Erholung, Flächenobjekt, abgeleitet von AA_Flaechenobjekt
		/// </summary>
		public AX_BauwerkOderAnlageFuerSportFreizeitUndErholung() : this(true) { }
		/// <summary>
		/// leer is passed on to the base unchanged. Initialize runs for both values, so the coded
		/// attributes and the height list exist before any XML is read.
		/// </summary>
		public AX_BauwerkOderAnlageFuerSportFreizeitUndErholung(bool leer)
			: base(leer)
		{
			Initialize();
		}
		private void Initialize()
		{
			this._bauwerksfunktion = new AX_Bauwerksfunktion_BauwerkOderAnlageFuerSportFreizeitUndErholung();
			this.objekthoehen = new List<AX_RelativeHoehe>();
			this.sportart = new AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung();
		}
		/// <summary>
		/// Calls this(false) first so the fields exist before ReadXmlNodes hands each child element
		/// to AnalyseXML.
		/// </summary>
		public AX_BauwerkOderAnlageFuerSportFreizeitUndErholung(XmlReader xmlR) : this(false) { ReadXmlNodes(this.GetType().Name, xmlR); }
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "bauwerksfunktion":
					// Only the key is stored. Valid and Beschreibung are then resolved against the
					// class's value list.
					bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
					this._AlleAttribute.Add(bauwerksfunktion);
					break;
				case "name":
					name = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
					this._AlleAttribute.Add(name);
					break;
				case "objekthoehe":
					// The same element maps to two shapes. Below version 7 it is a single real
					// value. From 7 on it is an AX_RelativeHoehe added to objekthoehen, so
					// repeated elements all stay, while objekthoehe keeps only the last one.
					if (AA_Objekt.GeoInfoDokVersion < 7)
					{
						objekthoehe6 = VelbeTra.gml_Object.GetFM_NAS_RealAttribut(xmlR, "HHO");
						this._AlleAttribute.Add(objekthoehe6);
					}
					else
					{
						objekthoehe = new AX_RelativeHoehe(xmlR, "HHO");
						this.objekthoehen.Add(objekthoehe);
					}
					break;
				case "sportart":
					sportart.Schlüssel = xmlR.ReadElementContentAsString();
					this._AlleAttribute.Add(sportart);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#region IAA_Objekt 
		/// <summary>
		/// Objektart dieser Klasse
		/// </summary>
		public override string Objektart
		{
			get { return "51006"; }
		}
		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}
		public override string LayerRing
		{
			get
			{
				string schicht = base.LayerRing;
				// Without a valid key the layer name stays the base name. Example: key 1450 gives
				// base + "_1450_" + the layer text of Schwimmbecken.
				if (bauwerksfunktion.Valid)
					schicht += "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;
				return schicht;
			}
		}
		#endregion IAA_Objekt 

		#region IGMLInterface
		/// <summary>
		/// Schreibt die GML-Datei als XML in den übergebenen Stringbuilder. Das Objekt nutzt dazu den Renderer. 
		/// </summary>
		/// <param name="xml_out">Stringbuilder in dem das GML gesammelt wird.</param>
		/// <param name="tabs">Einrückung der Ausgabe</param>
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(@"<adv:AX_BauwerkOderAnlageFuerSportFreizeitUndErholung gml:id=""" + this.id + @""">");
			// The order of the output follows the order of these calls: base attributes first,
			// then bauwerksfunktion, name, heights and sportart.
			base.Write_XML(xml_out, tabs);
			bauwerksfunktion.Write_XML(xml_out, tabs);
			if (name != null)
				name.Write_XML(xml_out, tabs);
			if (objekthoehe6 != null)
				objekthoehe6.Write_XML(xml_out, tabs);
			foreach (AX_RelativeHoehe AlleObjekthoehen in objekthoehen)
				AlleObjekthoehen.Write_XML(xml_out, tabs + "\t");
			sportart.Write_XML(xml_out, tabs);
			xml_out.AppendLine(@"</adv:AX_BauwerkOderAnlageFuerSportFreizeitUndErholung>");
		}
		#endregion IGMLInterface

		#region Funktionen

		public override void Accept(IFeatureMemberVisitorInterface visitor)
		{
			visitor.Visit(this);
		}

		/// <summary>
		/// Umsetzung eines GetPpoSignatur-Rahmenwerkes zur Umsetzung im GUI
		/// </summary>
		/// <param name="art">Abschnitt der Signatur (Signatur, Text- oder Linienfarbe)</param>
		public override LPO_Signatur GetLPOSignatur(string art)
		{
			////DummyWert
			///*	0000	nicht belegt	*/
			LPO_Signatur Signatur = new LPO_Signatur();
			switch (art)
			{
				case "Pfeil":
					///*	2004	exemplarische Darstellung der Präsentationsobjekte "10200 BauwerkImGewaesserbett, 56004: Damm, 71002: FesteIndustrieanlageGefaehrlicheIndustrieanlage,   */
					Signatur.Signatur = "2004";
					break;
			}
			return Signatur;
		}

		/// <summary>
		/// Umsetzung eines GetPosSignatur-Rahmenwerkes zur Umsetzung im GUI
		/// </summary>
		public override FM_ALKIS_SignaturNummern  PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern F_Signatur = new FM_ALKIS_SignaturNummern();

				string bauwerkfunktion;
				// "0000" is not in the list, so an invalid key falls through to the default case.
				if (bauwerksfunktion.Valid)
					bauwerkfunktion = bauwerksfunktion.Schlüssel; else
					bauwerkfunktion = "0000";
				// These two names are the starting values. Every case overwrites the area style,
				// and only 9999 and default also change the line style.
				F_Signatur.LinienSignaturName = "2518";
				F_Signatur.FlächenSignaturName = "1524";
				switch (bauwerkfunktion)
				{
					case "1410":
					case "1411":
					case "1412":
						F_Signatur.FlächenSignaturName = "1520";
						break;
					case "1420":
						F_Signatur.FlächenSignaturName = "1521";
						break;
					case "1431":
						F_Signatur.FlächenSignaturName = "1519";
						break;
					case "1440":
						F_Signatur.FlächenSignaturName = "1522";
						break;
					case "1450":
						F_Signatur.FlächenSignaturName = "1526";
						break;
					case "1460":
					case "1470":
					case "1480":
					case "1490":
					case "1510":
						F_Signatur.FlächenSignaturName = "1524";
						break;
					case "9999":
						F_Signatur.FlächenSignaturName = "1524";
						F_Signatur.LinienSignaturName = "BE2003";
						break;
					default:
						// Unknown or missing functions get area 1410 and line 2518, not the 1524
						// used for the listed codes.
						F_Signatur.FlächenSignaturName = "1410";
						F_Signatur.LinienSignaturName = "2518";
						break;
				}
				return F_Signatur;
			}
		}

		#region PPO_Signatur
		/// <summary>
		/// Umsetzung eines GetPpoSignatur-Rahmenwerkes zur Umsetzung im GUI
		/// </summary>
		/// <param name="art">Abschnitt der Signatur (Signatur, Text- oder Linienfarbe)</param>
		public override PPO_Signatur GetPpoSignatur(string art)
		{
			////DummyWert
			///*	0000	nicht belegt	*/
			PPO_Signatur Signatur = new PPO_Signatur();
			// A three-space art is treated as "BWF".
			if (art == "   ") art = "BWF";

			if (bauwerksfunktion.Valid)
			{
				if (art == "BWF")
				{
					var bwf = bauwerksfunktion.Schlüssel;
					switch (bwf)
					{
						case "1480":
							Signatur.Signatur = "3524";
							break;
						case "1490":
							Signatur.Signatur = "3525";
							break;
						case "9999":
							Signatur.Signatur = "6000";
							break;
						default:
							// Codes without a fixed symbol get a composed name. Example: key 1450
							// gives "51006_BWF_1450".
							Signatur.Signatur = this.Objektart + @"_" + art + @"_" + bwf;
							break;
					}
				}
			}
			return Signatur;
			#endregion PPO_Signatur
		}

		/// <summary>
		/// Umsetzung eines GetPtoSignatur-Rahmenwerkes zur Umsetzung im GUI
		/// </summary>
		/// <param name="art">Abschnitt der Signatur (Signatur, Text- oder Linienfarbe)</param>
		public override PTO_Signatur GetPtoSignatur(string art)
		{
			////DummyWert
			///*	0000	nicht belegt	*/
			PTO_Signatur Signatur = new PTO_Signatur();
			switch (art)
			{
				case "BWF":
					Signatur.Signatur = "4100";
					if (bauwerksfunktion.Valid)
					{
						string bwf = bauwerksfunktion.Schlüssel;
						// The list description is the default label. The cases below replace it
						// for the grandstand codes and the ski jump.
						Signatur.Schriftinhalt = bauwerksfunktion.Beschreibung;
						switch (bwf)
						{
							case "1430":
							case "1431":
							case "1432":
								Signatur.Schriftinhalt = "Tribüne";
								break;
							case "1470":
								Signatur.Schriftinhalt = "Sprungschanze“";
								break;
						}
					}
					break;
				case "BWF_SCHL":
					Signatur.Signatur = "4070";
					// bauwerksfunktion is set in Initialize, so this branch is never taken. An
					// unset key therefore prints "BWF " followed by its blank default.
					if (bauwerksfunktion == null)
						Signatur.Schriftinhalt = "BWF ???";
					else
						Signatur.Schriftinhalt = "BWF " + bauwerksfunktion.Schlüssel;
					break;
				case "NAM":
					Signatur.Signatur = "4141";
					if (name != null)
						Signatur.Schriftinhalt = name.Text;
					else
						if (bauwerksfunktion.Valid)
							Signatur.Schriftinhalt = bauwerksfunktion.Beschreibung;
					break;

				case "FreierText":
					Signatur.Signatur = "4070";
					break;
				case "SPO":
					Signatur.Signatur = "4100";
					if (sportart.Valid)
					{
						string sop = sportart.Schlüssel;
						Signatur.Schriftinhalt = sportart.Beschreibung;
						switch (sop)
						{
							case "1010":
								Signatur.Schriftinhalt = "Sportplatz“";
								break;
							case "1020":
								Signatur.Schriftinhalt = "Sportplatz“";
								break;
							case "1030":
								Signatur.Schriftinhalt = "Tennisplatz“";
								break;
							case "1040":
								Signatur.Schriftinhalt = "Reitplatz“";
								break;
							case "1060":
								Signatur.Schriftinhalt = "Skisportanlage“";
								break;
							case "1070":
								Signatur.Schriftinhalt = "Eis-, Rollschuhbahn";
								break;
							case "1071":
								Signatur.Schriftinhalt = "Eisbahn“";
								break;
							case "1072":
								Signatur.Schriftinhalt = "Rollschuhbahn“";
								break;
							case "1090":
								Signatur.Schriftinhalt = "Motorrennbahn“";
								break;
							case "1100":
								Signatur.Schriftinhalt = "Radrennbahn“";
								break;
							case "1110":
								Signatur.Schriftinhalt = "Pferderennbahn“";
								break;
						}
					}
					// Covers an invalid key and also a valid key whose label is still empty, so
					// the SPO label is never blank.
					if (! Signatur.IstSchrift)
					{
						Signatur.Schriftinhalt = "unbekannte Sportart";
					}
					break;
				default:
					Signatur.Signatur = "4100";
					// Unknown kinds still get symbol 4100, and the request is passed to
					// ReportGetPtosignatur.
					ReportGetPtosignatur(art, Signatur);
					break;
			}
			return Signatur;
		}
		#endregion Funktionen
	}
}
