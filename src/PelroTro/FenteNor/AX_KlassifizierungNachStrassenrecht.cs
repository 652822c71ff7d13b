using System.Text;

using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// AX_KlassifizierungNachStrassenrecht
    /// Objektart: 71001
    /// Art: Objektart
	/// Sachgebiet: Natur-, Umwelt- und Bodenschutzrecht
    /// Geometrieart: Flächenobjekt
	/// Objektartengruppe: Basisfeatures für raumbezogene Informationen über Rechtszustände
    /// Basisfeatures für raumbezogene Informationen über Rechtszustände zu den genannten Sachgebieten.
    /// Die Geometrieangabe ist fakultativ aber erwünscht als Arbeitsgrundlage für die Beteiligung der öffentlichen Stellen zur Abgabe von Stellungnahmen nach Bundesnaturschutzgesetz (BNatSchG), Wasserhaushaltgesetz (WHG) und Baugesetzbuch (BauGB).
    /// </summary>
    public sealed class AX_KlassifizierungNachStrassenrecht : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{
		public AX_ArtDerFestlegung_KlassifizierungNachStrassenrecht artDerFestlegung { get; set; }
		public string bezeichnung { get; set; }
		public AX_Dienststelle_Schluessel ausfuehrendeStelle { get; set; }
		public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

		/// <summary>
        /// AX_KlassifizierungNachStrassenrecht
        /// </summary>
		public AX_KlassifizierungNachStrassenrecht() : this(true)
		{}

        /// <summary>
        /// AX_KlassifizierungNachStrassenrecht
        /// </summary>
        /// <param name="leer">leer</param>
		public AX_KlassifizierungNachStrassenrecht(bool leer) : base(leer)
		{
			Initialize();
		}

		void Initialize()
		{
			artDerFestlegung = new AX_ArtDerFestlegung_KlassifizierungNachStrassenrecht();
		}

        /// <summary>
        /// AX_KlassifizierungNachStrassenrecht
        /// </summary>
        /// <param name="xmlR">xmlR</param>
		public AX_KlassifizierungNachStrassenrecht(XmlReader xmlR) : this(false)
		{
			 ReadXmlNodes("AX_KlassifizierungNachStrassenrecht", xmlR);
		}

        /// <summary>
        /// Methode zum auslesen der XML-Datei
        /// Wird von der Methode: ReadXmlNode des PelroTro-XML-Tool aufgerufen.
        /// </summary>
        /// <param name="xmlR">Fortschreibung des xmlStreams</param>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{				case "artDerFestlegung":
				{
					artDerFestlegung.Schlüssel = xmlR.ReadElementContentAsString();
				}
				break;
								case "bezeichnung":
				{
					bezeichnung = xmlR.ReadElementContentAsString();
				}
				break;
								case "ausfuehrendeStelle":
				{
					ausfuehrendeStelle = new AX_Dienststelle_Schluessel(xmlR,"AFS");
				}
				break;
								case "qualitaetsangaben":
				{
					qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR,"DAQ");
				}
				break;
				default:
						base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string Objektart { get { return "71001"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }
		public override string LayerRing { get { 
            string layer = base.LayerRing;
				if (artDerFestlegung.Valid)
				{
					layer += "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername;
				}
return layer; } }

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// Unlike the other types, this one writes elements without the adv: prefix and indents
			// nested content by one extra tab.
			xml_out.AppendLine(tabs + "<AX_KlassifizierungNachStrassenrecht gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs + "\t");
			if (artDerFestlegung.Valid) { artDerFestlegung.Write_XML(xml_out, tabs + "\t"); }
			if (bezeichnung != null) { xml_out.AppendLine(tabs + "\t<bezeichnung>" + System.Security.SecurityElement.Escape(bezeichnung) + "</bezeichnung>"); }
			if (ausfuehrendeStelle != null) { ausfuehrendeStelle.Write_XML(xml_out, tabs + "\t"); }
			if (qualitaetsangaben != null) { qualitaetsangaben.Write_XML(xml_out, tabs + "\t"); }
			xml_out.AppendLine(tabs + "</AX_KlassifizierungNachStrassenrecht>");
		}

		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern Ergebnis = new FM_ALKIS_SignaturNummern();
				// A missing or invalid key is treated as 1110, so such objects get the motorway
				// area signature 1701.
				string art = artDerFestlegung.Valid ? artDerFestlegung.Schlüssel : "1110"; // Überprüfungsergebnis wegen Validität
				// Every key gets line signature 2506; only 1110 and 1120 (1701) and 1130 (1702)
				// also get an area signature.
				Ergebnis.LinienSignaturName = "2506";
                switch (art)
                {
					case "1110"://Bundesautobahn
					case "1120"://Bundesstraße
						Ergebnis.FlächenSignaturName ="1701";
						break;
                    case "1130": // Landes- oder Staatsstraße
						Ergebnis.FlächenSignaturName = "1702";
						break;
				}
				return Ergebnis;
			}
		}
        public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			PPO_Signatur Ergebnis = new PPO_Signatur();

			if (artDerFestlegung.Valid)
			{
					switch (ppoart)
					{
						case "artDerFestlegung":
							string schlüssel = artDerFestlegung.Schlüssel;
							switch (schlüssel)
							{
								// Only key 1170 has a presentation-point signature; other valid
								// keys are reported as unhandled.
								case "1170": // Gemeindeverbindungsstraße
									Ergebnis.Signatur = "7858"; // Pfeil bezogen
									break;
                                default:
									NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_KLASSIFIZIERUNGNACHSTRASSENRECHT.GETPPOSIGNATUR 2_" + Objektart + "_FKT_" + schlüssel);
                                    break;
							}
							break;
					}
			}
			return Ergebnis;
		}

		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur Ergebnis = new PTO_Signatur();
			// Every label kind uses 4140 with the designation as its text; kinds other than "BEZ"
			// and "FreierText" are additionally reported.
			Ergebnis.Signatur = "4140"; // '4140' ist 'Flurstücksnummer'
			if (bezeichnung != null) 
			{
				Ergebnis.Schriftinhalt = bezeichnung;
			}
			switch (art)
			{
				case "BEZ":
				case "FreierText":
					break;
				default:
					Ergebnis.Signatur = "4140"; // '4140' ist 'Flurstücksnummer'
					ReportGetPtosignatur(art, Ergebnis);
					break;
			}
			return Ergebnis;
		}
	}
}
