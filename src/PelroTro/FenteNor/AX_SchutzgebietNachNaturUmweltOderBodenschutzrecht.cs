using System.Text;

using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht
    /// Objektart: 71007
    /// Art: Objektart
	/// Sachgebiet: Natur-, Umwelt- und Bodenschutzrecht
    /// Geometrieart: Flächenobjekt
	/// Objektartengruppe: Basisfeatures für raumbezogene Informationen über Rechtszustände
    /// Basisfeatures für raumbezogene Informationen über Rechtszustände zu den genannten Sachgebieten.
    /// Die Geometrieangabe ist fakultativ aber erwünscht als Arbeitsgrundlage für die Beteiligung der öffentlichen Stellen zur Abgabe von Stellungnahmen nach Bundesnaturschutzgesetz (BNatSchG), Wasserhaushaltgesetz (WHG) und Baugesetzbuch (BauGB).
    /// Schutzgebiet für Natur, Umwelt und Bodenschutz
    /// Für Stellungnahme nach BNatSchG
    /// </summary>
    public sealed class AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht : AA_ZUSO
	{
		public AX_ArtDerFestlegung_SchutzgebietNachNaturUmweltOderBodenschutzrecht artDerFestlegung { get; set; }
		public AX_Dienststelle_Schluessel ausfuehrendeStelle { get; set; }
		public IFM_NAS_StringAttribut name { get; set; }
		public IFM_NAS_StringAttribut nummerDesSchutzgebietes { get; set; }
		public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

		/// <summary>
        /// AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht
        /// </summary>
		public AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht() : this(true)
		{}

        /// <summary>
        /// AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht
        /// </summary>
        /// <param name="leer">leer</param>
		public AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht(bool leer) : base(leer)
		{
			Initialize();
		}

		/// <summary>
		/// Creates the key-value object that the parsing and writing code below assume is never
		/// null; the other optional attributes stay null until their element is read.
		/// </summary>
		void Initialize()
		{
			artDerFestlegung = new AX_ArtDerFestlegung_SchutzgebietNachNaturUmweltOderBodenschutzrecht();
		}

        /// <summary>
        /// AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht
        /// </summary>
        /// <param name="xmlR">xmlR</param>
		public AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht(XmlReader xmlR) : this(false)
		{
			 ReadXmlNodes("AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht", xmlR);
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
					// Only the key is stored; the description comes from the shared static
					// catalogue of the key class.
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
								case "nummerDesSchutzgebietes":
				{
					nummerDesSchutzgebietes = gml_Object.GetFM_NAS_StringAttribut(xmlR,"SGN");
					_AlleAttribute.Add(nummerDesSchutzgebietes);
				}
				break;
								case "qualitaetsangaben":
				{
					qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR,"DAQ");
					_AlleAttribute.Add(qualitaetsangaben);
				}
				break;
				default:
						// Elements not handled here, such as the ALKIS and GML base elements, are
						// passed on to the base class.
						base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string Objektart { get { return "71007"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }
		/// <summary>
		/// Appends the key and its layer-name description only when a key was set, for example
		/// "&lt;base&gt;_1670_&lt;description&gt;"; without a key the base layer name stays
		/// unchanged.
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
			xml_out.AppendLine("<adv:AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			// Written unconditionally, even when no key was read, unlike the optional attributes
			// below, which are written only when present.
			artDerFestlegung.Write_XML(xml_out, tabs);
			if(ausfuehrendeStelle != null){ausfuehrendeStelle.Write_XML(xml_out, tabs);}
			if(name != null){name.Write_XML(xml_out, tabs);}
			if(nummerDesSchutzgebietes != null){nummerDesSchutzgebietes.Write_XML(xml_out, tabs);}
			if(qualitaetsangaben != null){qualitaetsangaben.Write_XML(xml_out, tabs);}
			xml_out.AppendLine("</adv:AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht>");
		}
	}
}
