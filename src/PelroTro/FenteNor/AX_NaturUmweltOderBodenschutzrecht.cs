using System.Text;

using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// AX_NaturUmweltOderBodenschutzrecht
    /// Objektart: 71006
    /// Art: Objektart
	/// Sachgebiet: Natur-, Umwelt- und Bodenschutzrecht
    /// Geometrieart: Flächenobjekt, Linienobjekt, Punktobjekt
	/// Objektartengruppe: Basisfeatures für raumbezogene Informationen über Rechtszustände
    /// Basisfeatures für raumbezogene Informationen über Rechtszustände zu den genannten Sachgebieten.
    /// Die Geometrieangabe ist fakultativ aber erwünscht als Arbeitsgrundlage für die Beteiligung der öffentlichen Stellen zur Abgabe von Stellungnahmen nach Bundesnaturschutzgesetz (BNatSchG), Wasserhaushaltgesetz (WHG) und Baugesetzbuch (BauGB).
    /// Naturschutz, Umwelt-/Bodenschutzrecht
    /// Stellungnahme nach BNatSchG
    /// </summary>
    public sealed class AX_NaturUmweltOderBodenschutzrecht : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{
		public AX_ArtDerFestlegung_NaturUmweltOderBodenschutzrecht artDerFestlegung { get; set; }
		public AX_Dienststelle_Schluessel ausfuehrendeStelle { get; set; }
		public IFM_NAS_StringAttribut name { get; set; }
		public IFM_NAS_StringAttribut bezeichnung { get; set; }
		public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

		/// <summary>
        /// AX_NaturUmweltOderBodenschutzrecht
        /// </summary>
		public AX_NaturUmweltOderBodenschutzrecht() : this(true)
		{}

        /// <summary>
        /// AX_NaturUmweltOderBodenschutzrecht
        /// </summary>
        /// <param name="leer">leer</param>
		public AX_NaturUmweltOderBodenschutzrecht(bool leer) : base(leer)
		{
			Initialize();
		}

		void Initialize()
		{
			// Created before parsing, so AnalyseXML only assigns the key and the signature getters
			// can dereference it without a null check.
			artDerFestlegung = new AX_ArtDerFestlegung_NaturUmweltOderBodenschutzrecht();
		}

        /// <summary>
        /// AX_NaturUmweltOderBodenschutzrecht
        /// </summary>
        /// <param name="xmlR">xmlR</param>
		public AX_NaturUmweltOderBodenschutzrecht(XmlReader xmlR) : this(false)
		{
			 ReadXmlNodes("AX_NaturUmweltOderBodenschutzrecht", xmlR);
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
					_AlleAttribute.Add(artDerFestlegung);
				}
				break;
								case "ausfuehrendeStelle":
				{
					ausfuehrendeStelle = new AX_Dienststelle_Schluessel(xmlR,"AFS");
					_AlleAttribute.Add(ausfuehrendeStelle);
				}
				break;
								case "name":
				{
					name = gml_Object.GetFM_NAS_StringAttribut(xmlR,"NAM");
					_AlleAttribute.Add(name);
				}
				break;
								case "bezeichnung":
				{
					bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR,"BEZ");
					_AlleAttribute.Add(bezeichnung);
				}
				break;
								case "qualitaetsangaben":
				{
					qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR,"DAQ");
					_AlleAttribute.Add(qualitaetsangaben);
				}
				break;
				default:
						base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string Objektart { get { return "71006"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }
		/// <summary>
		/// For example key 1621 gives "&lt;base&gt;_1621_&lt;description&gt;"; without a key the
		/// base layer name is used unchanged.
		/// </summary>
		public override string LayerRing { get { 
            string layer = base.LayerRing;
				if (artDerFestlegung.IsSchlüssel)
				{
					layer += "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername;
				}
return layer; } }

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_NaturUmweltOderBodenschutzrecht gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			artDerFestlegung.Write_XML(xml_out, tabs);
			if(ausfuehrendeStelle != null){ausfuehrendeStelle.Write_XML(xml_out, tabs);}
			if(name != null){name.Write_XML(xml_out, tabs);}
			if(bezeichnung != null){bezeichnung.Write_XML(xml_out, tabs);}
			if(qualitaetsangaben != null){qualitaetsangaben.Write_XML(xml_out, tabs);}
			xml_out.AppendLine("</adv:AX_NaturUmweltOderBodenschutzrecht>");
		}

		/// <summary>
		/// Only keys 1621 (area signature 1703) and 1653 (point signature 1703's counterpart 3532)
		/// are given a symbol; every other key, including a missing one ("0000"), returns an empty
		/// signature set.
		/// </summary>
		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern Ergebnis = new FM_ALKIS_SignaturNummern();
				string art = artDerFestlegung.IsSchlüssel ? artDerFestlegung.Schlüssel : "0000";  // Schlüssel andernfalls undefinierter Wert

                // 1621: Naturschutzgebiet
                if (art == "1621")
                {
					Ergebnis.FlächenSignaturName = "1703";
				}
                // 1653 Naturdenkmal
                else if (art == "1653")
                {
					Ergebnis.PunktSignaturName = "3532";
				}
				return Ergebnis;
			}
		}

        public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			PPO_Signatur Ergebnis = new PPO_Signatur();
            // Only key 1653 receives a presentation-point signature; all other keys return an
            // empty PPO_Signatur.
            if (artDerFestlegung.IsSchlüssel) // der Umstand das Schlüssel gesetzt wurde macht den Wert valid
            {
                switch (artDerFestlegung.Schlüssel)
                {
                    case "1653": // Naturdenkmal
                        Ergebnis.Signatur = "3532"; // Signatur Naturdenkmal
                        break;
                }
            }
			return Ergebnis;
		}

        /// <summary>
        /// Füllt ein PTO_Signatur mit den signaturnummern und dem Schriftinhalt für den Layer
        /// der als argument übergebenen Art
        /// </summary>
        /// <param name="art">die zu beschriftende Art</param>
        /// <returns>PTO_Signatur</returns>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur Ergebnis = new PTO_Signatur();
            string wert = artDerFestlegung.IsSchlüssel ? artDerFestlegung.Schlüssel : "0000";  // Schlüssel andernfalls undefinierter Wert
            // The catalogue description is the default label text; the "NAM" case replaces it, and
            // "FreierText" appends the quoted name to it.
            if (artDerFestlegung.IsSchlüssel)
            {
                Ergebnis.Schriftinhalt = artDerFestlegung.Beschreibung;
            }
            switch (art)
            {
                // For "ADF", a signature is set only for key 1621, so the other keys keep a label
                // text without a signature.
                case "ADF": // AA_Klassifizierung AA_ArtDerFestlegung
                    if (wert == "1621")
                    { // 1621 Naturschutzgebiet
                        Ergebnis.Signatur = "4143";
                    }
                    break;
                case "NAM":
                    Ergebnis.Signatur = "4143";
                    if (name != null)
                    {
                        Ergebnis.Schriftinhalt = name.Text;
                    }
                    break;
                case "FreierText":
                    Ergebnis.Signatur = "4143";
                    if (name != null)
                    {
                        // Yields text like Naturschutzgebiet "Name"; with no key the text starts
                        // from the null default plus the quoted name.
                        Ergebnis.Schriftinhalt += " \"" + name.Text + "\"";
                    }
                    break;
                default:
                    Ergebnis.Signatur = "4143";
                    // Unknown label kinds still get 4143 and are reported to the base class.
                    base.ReportGetPtosignatur(art, Ergebnis);
                    break;
            }
            return Ergebnis;
        }
    }
}
