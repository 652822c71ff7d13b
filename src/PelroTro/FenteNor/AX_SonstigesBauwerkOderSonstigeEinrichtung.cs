/*
 * Models one structure-or-facility feature with object type 51009. Every constructor first gives
 * the coded attributes, the height list and both relations non-null objects. The XmlReader
 * constructor then feeds each child element to AnalyseXML, which stores it on the matching
 * property. Write_XML emits the same fields in a fixed order. After reading, the bauwerksfunktion
 * key drives rendering: PosSignatur picks area, line and point signatures, GetPpoSignatur and
 * GetPtoSignatur pick symbol and text signatures, and LayerRing adds the key to the layer name.
 * The three key classes at the end each share one static value list across all their instances.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor {
	/// <summary>
	/// Sonstige Bauwerke sind von der Erdoberfläche über- oder unterbrückte horizontale, schräge oder senkrechte Anlagen.
	/// </summary>
	public sealed class AX_SonstigesBauwerkOderSonstigeEinrichtung : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln, IAX_SonstigesBauwerkOderSonstigeEinrichtung {
		/// <summary>
		/// [1] Bauwerksfunktion - besondere Funktion des Objekts - AAA_Gemeinsame_Attributart::AX_Bauwerksfunktion_SonstigesBauwerkOderSonstigeEinrichtung(Nummer)
		/// </summary>
		public IFM_NAS_SchlüsselWerte bauwerksfunktion { get; set; }

		/// <summary>
		/// [0..1] Bezeichnung individuell vergebener Name des Objekts - AAA_Gemeinsame_Attributart::FM_NAS_StringAttribut(Nummer)
		/// </summary>
		public IFM_NAS_StringAttribut name { get; set; }

		/// <summary>
		/// [0..1] Objekthöhe relativer Höhenunterschied zwischen tiefstem Geländepunkt und höchstem Punkt des Bauwerks in m. - AAA_Gemeinsame_Attributart::FM_NAS_RealAttribut(Nummer)
		/// </summary>
		public IFM_NAS_RealAttribut objekthoehe6 { get; set; }

		/// <summary>
		/// [0..1] Objekthöhe
		/// </summary>
		public AX_RelativeHoehe objekthoehe { get; set; }

		/// <summary>
		/// [0..*] Objekthöhe
		/// </summary>
		public List<AX_RelativeHoehe> objekthoehen { get; set; }

		/// <summary>
		/// [1] hydrologisches Merkmal - AAA_Gemeinsame_Attributart::AX_HydrologischesMerkmal_SonstigesBauwerkOderSonstigeEinrichtung(Nummer)
		/// </summary>
		public IFM_NAS_SchlüsselWerte hydrologischesMerkmal { get; set; }

		/// <summary>
		/// [1] Funktion - AAA_Gemeinsame_Attributart::AX_Funktion_Bauwerk(Nummer)
		/// </summary>
		public IFM_NAS_SchlüsselWerte funktion { get; set; }

		/// <summary>
		/// [0..1] Bezeichnung - AAA_Gemeinsame_Attributart::FM_NAS_StringAttribut(Nummer)
		/// </summary>
		public string bezeichnung { get; set; }

		/// <summary>
		/// [1] Dachform. - AAA_Gemeinsame_Attributart::AX_Dachform(Nummer)
		/// </summary>
		public IFM_NAS_SchlüsselWerte dachform { get; set; }

		/// <summary>
		/// [0..0] gehört zu. - Basisklasse: AAA_Objekt::gehoertZu. - AAA_Gemeinsame_Attributart::FM_NAS_Relation
		/// </summary>
		public IFM_NAS_Relation gehoertZu { get; set; }

		/// <summary>
		/// [0..*] Zeigt an, welchem anderen Bauwerk ein Anbau zugeordnet werden kann. - AAA_Gemeinsame_Attributart::FM_NAS_Relation
		/// </summary>
		public IFM_NAS_Relation gehoertZuBauwerk { get; set; }

		/// <summary>
		/// A hand-built object goes through the same setup as one read from XML, so none of the key
		/// objects are left null.
		/// </summary>
		public AX_SonstigesBauwerkOderSonstigeEinrichtung() : this(true) { }

		/// <summary>
		/// All constructors pass through here, so Initialize runs before any XML is read.
		/// AnalyseXML assigns into the key objects and Write_XML calls them without null checks, so
		/// both rely on that order.
		/// </summary>
		public AX_SonstigesBauwerkOderSonstigeEinrichtung(bool leer)
			: base(leer) {
			Initialize();
		}

		/// <summary>
		/// Only the attributes that are always written get objects here. The attributes name,
		/// objekthoehe6, objekthoehe and bezeichnung stay null until their element appears, and
		/// Write_XML skips each one while it is null.
		/// </summary>
		private void Initialize() {
			bauwerksfunktion = new AX_Bauwerksfunktion_SonstigesBauwerkOderSonstigeEinrichtung();
			hydrologischesMerkmal = new AX_HydrologischesMerkmal_SonstigesBauwerkOderSonstigeEinrichtung();
			funktion = new AX_Funktion_Bauwerk();
			dachform = new AX_Dachform();
			objekthoehen = new List<AX_RelativeHoehe>();
			// The relations are requested by their element names. These are the same prefixes that
			// the default branch of AnalyseXML tests, so the objects filled while reading are the
			// ones later written out.
			gehoertZu = GetFM_NAS_Relation("gehoertZu");
			gehoertZuBauwerk = GetFM_NAS_Relation("gehoertZuBauwerk");
		}

		/// <summary>
		/// The reader is consumed element by element through AnalyseXML. The type name tells
		/// ReadXmlNodes which element it is reading.
		/// </summary>
		public AX_SonstigesBauwerkOderSonstigeEinrichtung(XmlReader xmlR)
			: this(false) {
			ReadXmlNodes("AX_SonstigesBauwerkOderSonstigeEinrichtung", xmlR);
		}

		/// <summary>
		/// Called once per child element and dispatched on LocalName. Names that no case or prefix
		/// test handles fall through to the base class. The key cases only set Schlüssel on the
		/// objects created in Initialize; the description then comes from each class's static list.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR) {
			switch (xmlR.LocalName) {
				case "bauwerksfunktion":
					bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString(); break;
				case "name":
					name = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM"); break;
				case "objekthoehe":
					// The element is handled differently depending on the document version. Below
					// 7.0 it becomes a single real attribute tagged HHO and is also registered in
					// _AlleAttribute. From 7.0 on, each occurrence creates an AX_RelativeHoehe
					// that is appended to objekthoehen. For example, two height elements at
					// version 7.1 give a list of two, with objekthoehe holding the second one.
					if (GeoInfoDokVersion < 7.0) { objekthoehe6 = VelbeTra.gml_Object.GetFM_NAS_RealAttribut(xmlR, "HHO"); _AlleAttribute.Add(objekthoehe6); }
					else { objekthoehe = new AX_RelativeHoehe(xmlR, "HHO"); objekthoehen.Add(objekthoehe); }
					break;
				case "hydrologischesMerkmal":
					hydrologischesMerkmal.Schlüssel = xmlR.ReadElementContentAsString(); break;
				case "funktion":
					funktion.Schlüssel = xmlR.ReadElementContentAsString(); break;
				case "bezeichnung":
					bezeichnung = xmlR.ReadElementContentAsString(); break;
				case "dachform":
					dachform.Schlüssel = xmlR.ReadElementContentAsString(); break;
				default:
					// The longer prefix must be tested first, because "gehoertZuBauwerk" also
					// starts with "gehoertZu". In the reverse order, building relations would land
					// in gehoertZu.
					if (xmlR.LocalName.StartsWith("gehoertZuBauwerk")) gehoertZuBauwerk.Read_NAS_Relations(xmlR);
					else if (xmlR.LocalName.StartsWith("gehoertZu")) gehoertZu.Read_NAS_Relations(xmlR);
					else base.AnalyseXML(xmlR);
					break;
			}
		}

		/// <summary>
		/// This code also forms the first part of the fallback signature string built in
		/// GetPpoSignatur.
		/// </summary>
		public override string Objektart { get { return "51009"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }

		/// <summary>
		/// The base fields come first, then this type's fields in a fixed order. Optional values
		/// appear only when non-null, and the heights are indented one extra tab.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs) {
			xml_out.AppendLine("<adv:AX_SonstigesBauwerkOderSonstigeEinrichtung gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			bauwerksfunktion.Write_XML(xml_out, tabs);
			if (name != null) name.Write_XML(xml_out, tabs);
			if (objekthoehe6 != null) objekthoehe6.Write_XML(xml_out, tabs);
			foreach (var objekthoehe in objekthoehen) objekthoehe.Write_XML(xml_out, tabs + "\t");
			hydrologischesMerkmal.Write_XML(xml_out, tabs);
			funktion.Write_XML(xml_out, tabs);
			// SecurityElement.Escape replaces <, >, &, quote and apostrophe with entities, so free
			// text cannot break the surrounding element.
			if (bezeichnung != null) xml_out.AppendLine("\t<adv:bezeichnung>" + System.Security.SecurityElement.Escape(bezeichnung) + "</adv:bezeichnung>");
			dachform.Write_XML(xml_out, tabs);
			gehoertZu.Write_XML(xml_out, tabs);
			gehoertZuBauwerk.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_SonstigesBauwerkOderSonstigeEinrichtung>");
		}

		public override void Accept(IFeatureMemberVisitorInterface visitor) { visitor.Visit(this); }

		/// <summary>
		/// Only the art "Pfeil" sets a signature (2004). Any other art returns an object whose
		/// Signatur was never assigned.
		/// </summary>
		public override LPO_Signatur GetLPOSignatur(string art) {
			LPO_Signatur NeueSig = new LPO_Signatur();
			if (art == "Pfeil") NeueSig.Signatur = "2004";
			return NeueSig;
		}

		public override FM_ALKIS_SignaturNummern PosSignatur {
			get {
				FM_ALKIS_SignaturNummern SigName = new FM_ALKIS_SignaturNummern();
				// A key that is not valid is mapped to "0000". No case matches "0000", so the
				// getter returns an object with no signature names set.
				string BWFart = bauwerksfunktion.Valid ? bauwerksfunktion.Schlüssel : "0000";

				bool unsicher = this.qualitaetsangaben != null && (this.QAG == "1000" || this.QAG == "1100" || this.QAG == "1200" || this.QAG == "4200");

				switch (BWFart) {
					case "1610": //Überdachung (Aufstellung und Abgleich)
					case "1611": //Carport (Aufstellung und Abgleich)
						SigName.FlächenSignaturName = "1304";
						if (unsicher)	SigName.LinienSignaturName = "2031";
						else			SigName.LinienSignaturName = "8201";
						break;
					case "1620": //Treppe
					case "1621": //Freitreppe
					case "1622": //Rolltreppe
						SigName.FlächenSignaturName = "1305";
						SigName.LinienSignaturName = "2507";
						break;
					case "1630": //Treppenunterkante
						SigName.FlächenSignaturName = "1305"; //Fläche
						SigName.LinienSignaturName = "2507"; //Linie
						break;
					case "1640": //Kellereingang
						SigName.PunktSignaturName = "3531"; //Symbol
						break;
					case "1650": //Rampe
					case "1670": //Terrasse
					case "1700": //Mauer
					case "1720": //Stützmauer
						SigName.FlächenSignaturName = "1305"; //Fläche
						SigName.LinienSignaturName = "2507"; //Linie
						break;
					case "1701": //Mauerkante, rechts
					case "1721": //Stützmauerkante, rechts
						SigName.LinienSignaturName = "2510"; //Linie
						// The right-edge and left-edge wall keys differ only in the positioning
						// rule, 4003 versus 4002. The middle keys (1703, 1723) set no rule.
						SigName.PositionierungsregelLinie = "4003";
						break;
					case "1702": //Mauerkante, links
					case "1722": //Stützmauerkante, links
						SigName.LinienSignaturName = "2510"; //Linie
						SigName.PositionierungsregelLinie = "4002";
						break;
					case "1703": //Mauermitte
					case "1723": //Stützmauermitte
						SigName.LinienSignaturName = "2510";
						break;
					case "1740": //Zaun
						// A fence uses 3580 both as its point symbol and as the symbol repeated
						// along the line, placed by rule 2030.
						SigName.LinienSignaturName = "2002";
						SigName.PunktSignaturName = "3580";
						SigName.LinenSymbolName = "3580";
						SigName.PositionierungsregelSymboleAnLinien = "2030";
						break;
					case "1750": //Denkmal, Denkstein, Standbild
						SigName.FlächenSignaturName = "1330";
						SigName.PunktSignaturName = "3532";
						break;
					case "1760": //Bildstock, Wegkreuz, Gipfelkreuz
						SigName.PunktSignaturName = "3533";
						break;
					case "1761": //Bildstock
						SigName.PunktSignaturName = "3534";
						break;
					case "1762": //Wegkreuz
						SigName.PunktSignaturName = "3535";
						break;
					case "1770": //Meilenstein, historischer Grenzstein
						SigName.PunktSignaturName = "3536";
						break;
					case "1780": //Brunnen
						SigName.FlächenSignaturName = "1525";
						SigName.PunktSignaturName = "3529";
						SigName.SchriftSignaturName = "4073";
						break;
					case "1781": //Brunnen (TW-Versorgung)
						SigName.PunktSignaturName = "3537";
						SigName.SchriftSignaturName = "4073"; //Schrift
						break;
					case "1782": //Springbrunnen, Zierbrunnen
						SigName.PunktSignaturName = "3539";
						SigName.FlächenSignaturName = "1525";
						break;
					case "1783": //Ziehbrunnen
						SigName.PunktSignaturName = "3540";
						break;
					case "1790": //Spundwand
						SigName.LinienSignaturName = "2619";
						break;
					case "1791": //Höckerlinie
						SigName.LinienSignaturName = "3636";
						SigName.PunktSignaturName = "3636";
						SigName.LinenSymbolName = "3636";
						SigName.PositionierungsregelSymboleAnLinien = "2003"; //Konstante Strichweite zwischen den Zeichen
						break;
					// Unlike the other cases, the line signature here is a text code rather than a
					// plain number.
					case "9999": //Sonstiges
						SigName.FlächenSignaturName = "1410";
						SigName.LinienSignaturName = "BE2006";
						break;
				}
				return SigName;
			}
		}

		/// <summary>
		/// A signature is set only when art is "BWF" and the key is valid; in every other case
		/// Signatur is left unset. Key 1763 shares 3535 with 1762. Keys without a symbol produce a
		/// composite string, for example a wall gives "51009_BWF_1700".
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string art) //FM_ALKIS_Signaturen.cs
		{
			PPO_Signatur b_NeueSig = new PPO_Signatur();
			if (this.bauwerksfunktion.Valid) {
				if (art == "BWF") {
					string BWFschlüssel = this.bauwerksfunktion.Schlüssel;
					switch (BWFschlüssel) {
						case "1640": b_NeueSig.Signatur = "3531"; break;
						case "1750": b_NeueSig.Signatur = "3532"; break;
						case "1760": b_NeueSig.Signatur = "3533"; break;
						case "1761": b_NeueSig.Signatur = "3534"; break;
						case "1762": b_NeueSig.Signatur = "3535"; break;
						case "1763": b_NeueSig.Signatur = "3535"; break;
						case "1770": b_NeueSig.Signatur = "3536"; break;
						case "1780": b_NeueSig.Signatur = "3529"; break;
						case "1781": b_NeueSig.Signatur = "3537"; break;
						case "1782": b_NeueSig.Signatur = "3539"; break;
						case "1783": b_NeueSig.Signatur = "3540"; break;
						default: b_NeueSig.Signatur = this.Objektart + "_" + art + "_" + BWFschlüssel; break;
					}
				}
			}
			return b_NeueSig;
		}

		public override PTO_Signatur GetPtoSignatur(string art) {
			PTO_Signatur NeueSig = new PTO_Signatur();

			// 4070 is the starting value, and each case below reassigns it.
			NeueSig.Signatur = "4070";
			switch (art) {
				case "BWF":
					NeueSig.Signatur = "4073";
					var schlüssel = bauwerksfunktion;
					// This branch checks for null rather than Valid. A key missing from the list
					// still takes Beschreibung and then reaches the default report.
					if (schlüssel != null) {
						NeueSig.Schriftinhalt = schlüssel.Beschreibung;
						switch (schlüssel.Schlüssel) {
							case "1640": NeueSig.Schriftinhalt = "Höhle"; break;
							case "1780": NeueSig.Schriftinhalt = "Br"; NeueSig.Signatur = "4073"; break; //Brunnen
							case "1781": NeueSig.Schriftinhalt = "Br"; NeueSig.Signatur = "4073"; break; //Brunnen TW-Versorgung
							// Key 9999 gets the abbreviation "sB" and switches to signature 4060.
							// The two well keys keep 4073 with "Br".
							case "9999": NeueSig.Schriftinhalt = "sB"; NeueSig.Signatur = "4060"; break; //sonstiges Bauwerk 
							default: ReportGetPtosignatur(art, NeueSig); break;
						}
					}
					break;
				case "BWF_SCHL":
					NeueSig.Signatur = "4070";
					// Shows the raw key instead of its description, for example "BWF 1740".
					if (bauwerksfunktion != null) NeueSig.Schriftinhalt = "BWF " + bauwerksfunktion.Schlüssel;
					else NeueSig.Schriftinhalt = "BWF ???";
					break;
				case "NAM": //der name ist wichtig!
					NeueSig.Signatur = "4107";
					if (name != null) NeueSig.Schriftinhalt = name.Text;
					break;
				// Uses the same key overrides as "BWF" but starts from 4107, and only for a valid
				// key. Otherwise the name text is used. If neither is present, Schriftinhalt stays
				// unset.
				case "FreierText":
					NeueSig.Signatur = "4107";
					if (bauwerksfunktion.Valid) {
						NeueSig.Schriftinhalt = bauwerksfunktion.Beschreibung;
						switch (bauwerksfunktion.Schlüssel) {
							case "1640": NeueSig.Schriftinhalt = "Höhle"; break;
							case "1780": NeueSig.Schriftinhalt = "Br"; NeueSig.Signatur = "4073"; break; //Brunnen
							case "1781": NeueSig.Schriftinhalt = "Br"; NeueSig.Signatur = "4073"; break; //Brunnen TW-Versorgung
							case "9999": NeueSig.Schriftinhalt = "sB"; NeueSig.Signatur = "4060"; break; //sonstiges Bauwerk 
							default: ReportGetPtosignatur(art, NeueSig); break;
						}
					}
					else if (name != null) NeueSig.Schriftinhalt = name.Text;
					break;
				default:
					NeueSig.Signatur = "4070";
					ReportGetPtosignatur(art, NeueSig);
					break;
			}
			return NeueSig;
		}

		public override string LayerRing {
			get {
				string s = base.LayerRing;
				// For a valid key the layer name grows by the key and its layer-safe description,
				// for example base + "_1740_" + that description.
				if (bauwerksfunktion.Valid) s +=  "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;
				return s;
			}
		}
	}

	/// <summary>
	/// The static constructor fills Liste once per type. Each instance then points InterneListe at
	/// that shared list instead of holding its own copy.
	/// </summary>
	public sealed class AX_Bauwerksfunktion_SonstigesBauwerkOderSonstigeEinrichtung : VelbeTra.FM_NAS_SchlüsselWerte {
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Bauwerksfunktion_SonstigesBauwerkOderSonstigeEinrichtung() {
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("1610", "Überdachung");
			Liste.Add("1611", "Carport");
			Liste.Add("1620", "Treppe", "");
			Liste.Add("1621", "Freitreppe");
			Liste.Add("1622", "Rolltreppe");
			Liste.Add("1630", "Treppenunterkante");
			Liste.Add("1640", "Kellereingang", "'Kellereingang' ist der Eingang zu einem unterirdischen Vorratsraum außerhalb von Gebäuden.");
			Liste.Add("1650", "Rampe");
			Liste.Add("1670", "Terrasse", "Es werden nur unterkellerte Terrassen erfasst.");
			Liste.Add("1700", "Mauer", "'Mauer' ist ein freistehendes, langgestrecktes Bauwerk, das aus Natur- bzw. Kunststeinen oder anderen Materialien besteht.");
			Liste.Add("1701", "Mauerkante, rechts");
			Liste.Add("1702", "Mauerkante, links");
			Liste.Add("1703", "Mauermitte");
			Liste.Add("1720", "Stützmauer", "'Stützmauer' ist eine zum Stützen von Erdreich dienende Mauer.");
			Liste.Add("1721", "Stützmauer, rechts");
			Liste.Add("1722", "Stützmauer, links");
			Liste.Add("1723", "Stützmauermitte");
			Liste.Add("1740", "Zaun", "'Zaun' ist eine Abgrenzung oder Einfriedung aus Holz- oder Metallstäben oder aus Draht bzw. Drahtgeflecht.");
			Liste.Add("1750", "Denkmal, Denkstein, Standbild", "'Denkmal, Denkstein, Standbild' ist ein zum Gedenken errichtetes Bauwerk an eine Person, ein Ereignis oder eine plastische Darstellung.");
			Liste.Add("1760", "Bildstock, Wegekreuz, Gipfelkreuz", "'Bildstock, Wegekreuz, Gipfelkreuz' ist ein frei stehendes Mal aus Holz oder Stein, das in einem tabernakelartigen Aufbau ein Kruzifix oder eine Heiligendarstellung enthält und als Andachtsbild, als Erinnerung an Verstorbene oder als Sühnemal errichtet wurde; ist ein errichtetes Kreuz z.B. an Wegen; ist ein Kreuz auf dem Gipfel eines Berges.");
			Liste.Add("1761", "Bildstock");
			Liste.Add("1762", "Wegekreuz");
			Liste.Add("1763", "Gipfelkreuz");
			Liste.Add("1770", "Meilenstein, historischer Grenzstein", "'Meilenstein, historischer Grenzstein' sind Steine von kulturgeschichtlicher Bedeutung, die als Meilensteine (Entfernungsangaben in Meilen) am Rande einer Straße aufgestellt sind oder als Grenzsteine vergangene Eigentumsverhältnisse dokumentieren.");
			Liste.Add("1780", "Brunnen", "'Brunnen' ist eine Anlage zur Gewinnung von Grundwasser bzw. ein architektonisch ausgestaltetes Bauwerk mit Becken zum Auffangen von Wasser.");
			Liste.Add("1781", "Brunnen (Trinkwasserversorgung)", "'Brunnen (Trinkwasserversorgung)' bedeutet, dass in dem Brunnen ausschließlich Trinkwasser gewonnen wird.");
			Liste.Add("1782", "Springbrunnen, Zierbrunnen");
			Liste.Add("1783", "Ziehbrunnen");
			Liste.Add("1790", "Spundwand", "'Spundwand' ist ein Sicherungsbauwerk (wasserdichte Wand) aus miteinander verbundenen schmalen, langen Holz-, Stahl- oder Stahlbetonbohlen zum Schutz gegen das Außenwasser. Die Bohlen werden horizontal hinter Pfählen (Bohlwand) oder vertikal als Spundwand eingebaut und meist rückwärtig verankert.");
			Liste.Add("1791", "Höckerlinie", "'Höckerlinie' bezeichnet die ehemalige Panzersperre Westwall.");
			Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Bauwerksfunktion bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
		}
		/// <summary>
		/// A new instance starts with a four-space key, which matches no entry in the list. It
		/// keeps that key until AnalyseXML assigns Schlüssel.
		/// </summary>
		public AX_Bauwerksfunktion_SonstigesBauwerkOderSonstigeEinrichtung()
			: this("    ") { }

		private AX_Bauwerksfunktion_SonstigesBauwerkOderSonstigeEinrichtung(string schlüssel)
			: base(schlüssel, "bauwerksfunktion", "BWF") {
			InterneListe = Liste;
		}
	}
	/// <summary>
	/// Same shared static list pattern as above, with three values for the well's water state.
	/// </summary>
	public sealed class AX_HydrologischesMerkmal_SonstigesBauwerkOderSonstigeEinrichtung : VelbeTra.FM_NAS_SchlüsselWerte {
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_HydrologischesMerkmal_SonstigesBauwerkOderSonstigeEinrichtung() {
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("1000", "Ständig Wasser führend", "'Ständig Wasser führend' heißt, dass der Brunnen ganzjährig Wasser führt.");
			Liste.Add("2000", "Nicht ständig Wasser führend", "'Nicht ständig Wasser führend' heißt, dass der Brunnen nicht ganzjährig Wasser führt.");
			Liste.Add("3000", "Trocken, versiegt", "'Trocken, versiegt' heißt, dass der Brunnen ganzjährig kein Wasser führt.");
		}
		public AX_HydrologischesMerkmal_SonstigesBauwerkOderSonstigeEinrichtung()
			: this("    ") { }

		private AX_HydrologischesMerkmal_SonstigesBauwerkOderSonstigeEinrichtung(string schlüssel)
			: base(schlüssel, "hydrologischesMerkmal", "HYD") {
			InterneListe = Liste;
		}
	}
	/// <summary>
	/// Same pattern, with two protective functions: flood or storm surge protection and noise
	/// protection.
	/// </summary>
	public sealed class AX_Funktion_Bauwerk : VelbeTra.FM_NAS_SchlüsselWerte {
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Funktion_Bauwerk() {
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("1000", "Hochwasser-, Sturmflutschutz", "'Hochwasser-, Sturmflutschutz' bedeutet, dass das Bauwerk dem Schutz vor Hochwasser bzw. Sturmflut dient.");
			Liste.Add("2000", "Lärmschutz", "'Lärmschutz' bedeutet, dass das Bauwerk dem Schutz vor Lärmemissionen dient.");
		}
		public AX_Funktion_Bauwerk()
			: this("    ") { }

		private AX_Funktion_Bauwerk(string schlüssel)
			: base(schlüssel, "funktion", "FKT") {
			InterneListe = Liste;
		}
	}
} //PelroTro.FenteNor
