using System.Text;

using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// AX_KlassifizierungNachWasserrecht
    /// Objektart: 71003
    /// Art: Objektart
	/// Sachgebiet: Natur-, Umwelt- und Bodenschutzrecht
    /// Geometrieart: Flächenobjekt
	/// Objektartengruppe: Basisfeatures für raumbezogene Informationen über Rechtszustände
    /// Basisfeatures für raumbezogene Informationen über Rechtszustände zu den genannten Sachgebieten.
    /// Die Geometrieangabe ist fakultativ aber erwünscht als Arbeitsgrundlage für die Beteiligung der öffentlichen Stellen zur Abgabe von Stellungnahmen nach Bundesnaturschutzgesetz (BNatSchG), Wasserhaushaltgesetz (WHG) und Baugesetzbuch (BauGB).
    /// </summary>
    public sealed class AX_KlassifizierungNachWasserrecht : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{
		public AX_ArtDerFestlegung_KlassifizierungNachWasserrecht artDerFestlegung { get; set; }
		public AX_Dienststelle_Schluessel ausfuehrendeStelle { get; set; }
		public string bezeichnung { get; set; }

        public AX_ErgebnisDerUeberpruefung_KlassifizierungNachWasserrecht ergebnisDerUeberpruefung { get; private set; }
		public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

		/// <summary>
        /// AX_KlassifizierungNachWasserrecht
        /// </summary>
		public AX_KlassifizierungNachWasserrecht() : this(true)
		{}

        /// <summary>
        /// AX_KlassifizierungNachWasserrecht
        /// </summary>
        /// <param name="leer">leer</param>
		public AX_KlassifizierungNachWasserrecht(bool leer) : base(leer)
		{
			Initialize();
		}

		void Initialize()
		{
			// Both key objects are created up front, so Write_XML can call
			// ergebnisDerUeberpruefung without a null check.
			artDerFestlegung = new AX_ArtDerFestlegung_KlassifizierungNachWasserrecht();
			ergebnisDerUeberpruefung = new AX_ErgebnisDerUeberpruefung_KlassifizierungNachWasserrecht();
		}

        /// <summary>
        /// AX_KlassifizierungNachWasserrecht
        /// </summary>
        /// <param name="xmlR">xmlR</param>
		public AX_KlassifizierungNachWasserrecht(XmlReader xmlR) : this(false)
		{
			 ReadXmlNodes("AX_KlassifizierungNachWasserrecht", xmlR);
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
					// Unlike the other object types, the attributes parsed here are not added to
					// _AlleAttribute, except ergebnisDerUeberpruefung.
					artDerFestlegung.Schlüssel = xmlR.ReadElementContentAsString();
				}
				break;
								case "ausfuehrendeStelle":
				{
					ausfuehrendeStelle = new AX_Dienststelle_Schluessel(xmlR,"AFS");
				}
				break;
								case "bezeichnung":
				{
					// The designation is kept as a raw string and is escaped as XML text when
					// written back.
					bezeichnung = xmlR.ReadElementContentAsString();
				}
				break;
								case "ergebnisDerUeberpruefung":
				{
					ergebnisDerUeberpruefung.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(ergebnisDerUeberpruefung);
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

		public override string Objektart { get { return "71003"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }
		public override string LayerRing { get { 
            string layer = base.LayerRing;
				// This type checks Valid rather than IsSchlüssel, so a key that was set but is not
				// in the catalogue leaves the layer name unchanged.
				if (artDerFestlegung.Valid)
				{
					layer += "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername;
				}
return layer; } }

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_KlassifizierungNachWasserrecht gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			// Omitted when the key is not valid, whereas the review result below is always
			// written.
			if (artDerFestlegung.Valid){artDerFestlegung.Write_XML(xml_out, tabs);}
			if(ausfuehrendeStelle != null){ausfuehrendeStelle.Write_XML(xml_out, tabs);}
			if(bezeichnung != null){xml_out.AppendLine("\t<adv:bezeichnung>" + System.Security.SecurityElement.Escape(bezeichnung) + "</adv:bezeichnung>");}
			if(qualitaetsangaben != null){qualitaetsangaben.Write_XML(xml_out, tabs);}
			ergebnisDerUeberpruefung.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_KlassifizierungNachWasserrecht>");
		}

        /// <summary>
        /// Füllt PPO_Signatur mit den Signaturnummern und dem Schriftinhalt für den Layer
        /// der als Argument übergeben Art.
        /// </summary>
        /// <param name="ppoart">ppoart</param>
        /// <returns>PPO_Signatur</returns>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			PPO_Signatur Ergebnis = new PPO_Signatur();
			if (artDerFestlegung.Valid)
			{
					// Only the ppoart "artDerFestlegung" is handled; for any other ppoart a valid
					// key yields an empty signature.
					switch (ppoart)
					{
						case "artDerFestlegung":
							string schlüssel = artDerFestlegung.Schlüssel;
							switch (schlüssel)
							{
								case "1310":
									Ergebnis.Signatur = "7852";
									break;
								case "1320":
									Ergebnis.Signatur = "7854";
									break;
								case "1330":
									Ergebnis.Signatur = "7856";
									break;
								// Key 1340 and any other unmapped key is reported and left without
								// a signature.
								default:
									NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_KLASSIFIZIERUNGNACHWASSERRECHT.GETPPOSIGNATUR 2_" + Objektart + "_FKT_" + schlüssel);
									break;
							}
							break; 
					}
			}
			else
			{
				// Without a valid key, 3490 is used for every ppoart.
				Ergebnis.Signatur = "3490";
			}
			return Ergebnis;
		}
    }
}
