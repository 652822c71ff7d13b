using System.Text;
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor {
	/// <summary>
	/// Die Straßenverkehrsanlage umfasst alle baulichen Veränderungen der Erdoberfläche zur Nutzung als
	/// Straße, insbesondere die Fahrbahnen, das Gleisbett, den Boden unter Brücken und Stegen, die Park- und Waschplätze.
	/// 
	/// Die Geometrie ist Fläche im für Straßenverkehrszwecke genutzten Randbereich--65013
	/// </summary>
	public sealed class AX_Strassenverkehrsanlage : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln, IAX_Strassenverkehrsanlage {
		/// <summary>
		/// [1] Art - AAA_Gemeinsame_Attributart::AX_Art_Strassenverkehrsanlage(Nummer)
		/// </summary>
		public IFM_NAS_SchlüsselWerte art { get; set; }

		/// <summary>
		/// [0..1] Bezeichnung - AAA_Gemeinsame_Attributart::FM_NAS_StringAttribut(Nummer)
		/// </summary>
		public string bezeichnung { get; set; }

		/// <summary>
		/// [0..1] Name des Objekts, das in der Örtlichkeit vergeben ist. - AAA_Gemeinsame_Attributart::FM_NAS_StringAttribut(Nummer)
		/// </summary>
		public string name { get; set; }

		/// <summary>
		/// [0..1] Ein Infomationssystem muss eine vorhandene oder historische Straße über einer Straßenverkehrsanlage darstellen können.
		/// Dafür ist der Schlüssel "Straßenschlüssel" im Gegensatz zur Straßenverkehrsanlage
		/// -..200xxx die real gewidmete oder
		/// -..002xxx von der Real-Widmung differierende historische oder die
		/// -..003xxx von der Real-Widmung differierende Grundbuch-Widmung,
		/// die an einer Straßenverkehrsanlage zum Straßenschlüssel angegeben werden kann, wesentlich. - AAA_Gemeinsame_Attributart::FM_NAS_StringAttribut(Nummer)
		/// </summary>
		public IFM_NAS_StringAttribut strassenschluessel { get; set; }

		public AX_Strassenverkehrsanlage() : this(true) { }

		public AX_Strassenverkehrsanlage(bool leer)
			: base(leer) {
			Initialize();
		}

		/// <summary>
		/// Only art is created here. bezeichnung, name and strassenschluessel stay null until read,
		/// and Write_XML skips them when null.
		/// </summary>
		private void Initialize() {
			art = new AX_Art_Strassenverkehrsanlage();
		}

		public AX_Strassenverkehrsanlage(PelroTro.XmlReader xmlR)
			: this(false) {
			ReadXmlNodes("AX_Strassenverkehrsanlage", xmlR);
		}

		public override void AnalyseXML(PelroTro.XmlReader xmlR) {
			switch (xmlR.LocalName) {
				case "art":
					art.Schlüssel = xmlR.ReadElementContentAsString(); break;
				case "bezeichnung":
					bezeichnung = xmlR.ReadElementContentAsString(); break;
				case "name":
					name = xmlR.ReadElementContentAsString(); break;
				case "strassenschluessel":
					// The street key is also registered in _AlleAttribute, unlike bezeichnung and
					// name, which are plain strings.
					strassenschluessel = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "SSS"); _AlleAttribute.Add(strassenschluessel); break;
				default: base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string Objektart { get { return "53002"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }

		///Das Layer setzt sich aus den AX_... und den Attributen-Parametern art und bezeichnung zusammen.
		public override string LayerRing {
			get {
				string s = base.LayerRing;
				// The layer name adds art key and description, e.g. base + "_2000_" + the
				// layer-name form of "Furt".
				if (art.Valid) s += "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
				return s;
			}
		}

		public override void Write_XML(StringBuilder xml_out, string tabs) {
			xml_out.AppendLine("<adv:AX_Strassenverkehrsanlage gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			art.Write_XML(xml_out, tabs);
			if (bezeichnung != null) xml_out.AppendLine("\t<adv:bezeichnung>" + System.Security.SecurityElement.Escape(bezeichnung) + "</adv:bezeichnung>");
			if (name != null) xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
			if (strassenschluessel != null) strassenschluessel.Write_XML(xml_out, tabs + "\t");
			xml_out.AppendLine("</adv:AX_Strassenverkehrsanlage>");
		}

		public override void Accept(IFeatureMemberVisitorInterface visitor) { visitor.Visit(this); }


		public override FM_ALKIS_SignaturNummern PosSignatur {
			get {
				FM_ALKIS_SignaturNummern SigName = new FM_ALKIS_SignaturNummern();
				// An invalid art is drawn as carriageway 1000, area 1540. Motorway keys 3000–3003
				// match no branch and get no signature.
				string ArtSymbol = art.Valid ? art.Schlüssel : "1000";
				if (ArtSymbol == "1000") SigName.FlächenSignaturName = "1540"; //Fahrbahn
				else if (ArtSymbol == "1010") SigName.LinienSignaturName = "2527"; //Fahrbahnbegrenzungslinie
				else if (ArtSymbol == "1011") SigName.LinienSignaturName = "2506"; //Fahrbahnbegrenzungslinie, überdeckt
				else if (ArtSymbol == "2000" || ArtSymbol == "1111") SigName.FlächenSignaturName = "1320"; //Furt / Weißer Platz
				else if (ArtSymbol == "9999") { SigName.FlächenSignaturName = "1548"; SigName.LinienSignaturName = "BE2006"; } //andere Straßenverkehrsanlage

				return SigName;
			}
		}

		public override PPO_Signatur GetPpoSignatur(string art) //FM_ALKIS_Signaturen.cs
		{
			// A three-space art argument is treated as "ART".
			if (art == "   ") art = "ART";
			PPO_Signatur b_NeueSig = new PPO_Signatur();

			string ArtSchlüssel;
			if (this.art.Valid) ArtSchlüssel = this.art.Schlüssel;
			else ArtSchlüssel = "ART";

			// With an AP_PTO present in the base, the fixed signature 6000 is used. Otherwise the
			// name is composed, e.g. "53002_ART_2000", or "53002_ART_ART" when the key is invalid.
			if (base.Hat_AP_PTO) b_NeueSig.Signatur = "6000";
			else b_NeueSig.Signatur = this.Objektart + "_" + art + "_" + ArtSchlüssel;

			return b_NeueSig;
		}

		public override PTO_Signatur GetPtoSignatur(string art) {
			PTO_Signatur NeueSig = new PTO_Signatur();
			PelroTro.VelbeTra.FM_NAS_SchlüsselWerte schlüssel;
			switch (art) {
				case "ART":
					NeueSig.Signatur = "4070";
					// Cast to the concrete key-value class. Ford switches to 4100 but keeps the
					// description. 9999 keeps 4070 with its own text, and other keys are reported.
					schlüssel = (PelroTro.VelbeTra.FM_NAS_SchlüsselWerte)this.art;
					if (schlüssel != null) {
						NeueSig.Schriftinhalt = schlüssel.Beschreibung;
						switch (schlüssel.Schlüssel) {
							case "2000": NeueSig.Signatur = "4100"; break; //Furt
							case "9999": NeueSig.Schriftinhalt = "sonstige Straßenverkehrsanlage"; break;
							default: NeueSig.Signatur = "4070"; ReportGetPtosignatur(art, NeueSig); break;
						}
					}
					break;
				case "BEZ_TEXT":
					NeueSig.Signatur = "4052";
					if (bezeichnung != null) NeueSig.Schriftinhalt = bezeichnung;
					break;
				case "NAM":
					NeueSig.Signatur = "4141";
					if (name != null) NeueSig.Schriftinhalt = name;
					break;
				case "FreierText":
					// Free text only sets the signature; no content is filled in.
					NeueSig.Signatur = "4070";
					break;
				default:
					NeueSig.Signatur = "4070";
					ReportGetPtosignatur(art, NeueSig);
					break;
			}
			return NeueSig;
		}
	}

	public sealed class AX_Art_Strassenverkehrsanlage : VelbeTra.FM_NAS_SchlüsselWerte {
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Art_Strassenverkehrsanlage() {
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("1000", "Fahrbahn");
			Liste.Add("1010", "Fahrbahnbegrenzungslinie");
			Liste.Add("1011", "Fahrbahnbegrenzungslinie, überdeckt");
			Liste.Add("2000", "Furt", "'Furt' ist eine zum Überqueren geeignete Stelle in einem Gewässer.");
			Liste.Add("3000", "Autobahnknoten", "'Autobahnknoten' ist ein höhengleicher oder höhenungleicher Knoten, der sich aus der verkehrlichen Verknüpfung zweier Autobahnen sowie an Anschlussstellen mit dem nachgeordneten Straßennetz ergibt.");
			Liste.Add("3001", "Kreuz", "'Kreuz' ist ein vierarmiger Knotenpunkt in mehreren Ebenen in dem sich zwei Autobahnen kreuzen.");
			Liste.Add("3002", "Dreieck", "'Dreieck' ist eine Einmündung einer Autobahn in eine durchgehende Autobahn.");
			Liste.Add("3003", "Anschlussstelle", "'Anschlussstelle' ist die verkehrliche Verknüpfung der Autobahn mit dem nachgeordneten Straßennetz.");
			Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Art bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
		}
		public AX_Art_Strassenverkehrsanlage()
			: this("    ") { }

		private AX_Art_Strassenverkehrsanlage(string schlüssel)
			: base(schlüssel, "art", "ART") {
			InterneListe = Liste;
		}
	}
} //PelroTro.FenteNor
