/*
 * Models a storage container or storage structure that is filled from NAS XML, written back as XML
 * and asked for its map signatures. The XmlReader constructor first chains to the (false)
 * constructor, so Initialize creates the three key objects and the height list, and only then
 * starts reading with ReadXmlNodes. AnalyseXML sorts each element by its local name and hands
 * unknown ones to the base class. Write_XML, LayerRing and PosSignatur read the key objects that
 * AnalyseXML filled. Each of the three nested key classes shares one static value list, built once
 * in its static constructor.
 */
using System.Text;
using System.Collections.Generic;

using PelroTro;
using PelroTro.VelbeTra;
using PelroTro.FenteNor;


namespace PelroTro.FenteNor
{
    #region AX_VorratsbehaelterSpeicherbauwerk
    public sealed class AX_VorratsbehaelterSpeicherbauwerk : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Bauwerksfunktion
        /// </summary>
        public AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk bauwerksfunktion { get; set; }

		public IFM_NAS_StringAttribut name { get; set; }
        /// <summary>
        /// Filled only when the GeoInfoDok version is below 7. It is also registered in
        /// _AlleAttribute, which the newer relative-height form is not.
        /// </summary>
        public IFM_NAS_RealAttribut objekthoehe6 { get; set; }
		/// <summary>
		/// Holds only the relative height read last. objekthoehen keeps every one of them, and
		/// Write_XML writes from that list.
		/// </summary>
		public AX_RelativeHoehe objekthoehe { get; set; }
		public List<AX_RelativeHoehe> objekthoehen { get; set; }
		/// <summary>
		/// Speicherinhalt
		/// </summary>
		public AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk speicherinhalt { get; set; }

		/// <summary>
		/// Lage zur Erdoberfläche
		/// </summary>
		public AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk lageZurErdoberflaeche { get; set; }
		/// <summary>
		/// Builds an empty object through this(true), so Initialize still runs and no key object is
		/// left null.
		/// </summary>
		public AX_VorratsbehaelterSpeicherbauwerk()
            : this(true)
        {
        }

        /// <summary>
        /// Both the empty and the XML paths pass through here. Initialize runs after the base
        /// constructor, so the key objects and the list exist before any element is read.
        /// </summary>
        public AX_VorratsbehaelterSpeicherbauwerk(bool leer)
            : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            // Each key object starts with the four-space key from its parameterless constructor
            // until AnalyseXML sets a real key.
            this.bauwerksfunktion = new AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk();
 				this.speicherinhalt = new AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk();
			this.lageZurErdoberflaeche = new AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk();
			// Must exist before AnalyseXML appends to it and before Write_XML loops over it.
			objekthoehen = new List<AX_RelativeHoehe>();
		}


        /// <summary>
        /// Passes false for a non-empty object, then reads the element named
        /// AX_VorratsbehaelterSpeicherbauwerk.
        /// </summary>
        public AX_VorratsbehaelterSpeicherbauwerk(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_VorratsbehaelterSpeicherbauwerk", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {

                case "bauwerksfunktion":
                    // Only the key string is stored. Its meaning comes from the class's shared
                    // static value list.
                    this.bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "name":
                    // Read under identifier NAM, the same art that GetPtoSignatur handles to label
                    // the name.
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    break;

                case "objekthoehe":
                    // The branch follows the static document version. At version 6 the height
                    // becomes a real attribute that each repeated element overwrites. At version 7
                    // each element becomes an AX_RelativeHoehe appended to objekthoehen, so
                    // repeated elements add up.
                    if (AA_Objekt.GeoInfoDokVersion < 7)
                    {
                        objekthoehe6 = gml_Object.GetFM_NAS_RealAttribut(xmlR, "HHO");
                        _AlleAttribute.Add(objekthoehe6);
                    }
                    else
                    {
                        objekthoehe = new AX_RelativeHoehe(xmlR, "HHO");
                        objekthoehen.Add(objekthoehe);
                    }
                    break;
                case "speicherinhalt":
                    this.speicherinhalt.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                case "lageZurErdoberflaeche":
                    this.lageZurErdoberflaeche.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                default:
                    {
                        // Every element not listed above, including shared object data, is left to
                        // the base class.
                        base.AnalyseXML(xmlR);
                        break;
                    }
            }
        }

        #region gemeinsame Member

        /// <summary>
        /// The fixed object-type code for this class. The short name is empty.
        /// </summary>
        public override string Objektart { get { return "51003"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override string LayerRing
        {
            get
            {
                // Example: with a valid key 1201 the result is the base value followed by "_1201_"
                // and that key's BeschreibungFürLayername. With an invalid key the base value is
                // returned unchanged.
                string _LayerRing = base.LayerRing;
                if (this.bauwerksfunktion.Valid)
                {
                    _LayerRing += "_" + this.bauwerksfunktion.Schlüssel + "_" + this.bauwerksfunktion.BeschreibungFürLayername;
                }
                return _LayerRing;
            }
        }
        #endregion // Member

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_VorratsbehaelterSpeicherbauwerk gml:id=\"" + base.id + "\">");
            // Base content comes first, then this class's attributes in a fixed order.
            base.Write_XML(xml_out, tabs);
            // The three key objects are written without a Valid check, while name and objekthoehe6
            // are skipped when null.
            this.bauwerksfunktion.Write_XML(xml_out, tabs);
            if (name != null) name.Write_XML(xml_out, tabs);
            if (objekthoehe6 != null) objekthoehe6.Write_XML(xml_out, tabs);
            foreach (AX_RelativeHoehe objhoehe in objekthoehen)
            {
                // Relative heights are written with one more tab than the other attributes.
                objhoehe.Write_XML(xml_out, tabs + "\t");
            }
            this.speicherinhalt.Write_XML(xml_out, tabs);

            this.lageZurErdoberflaeche.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_VorratsbehaelterSpeicherbauwerk>");
        }

       public override LPO_Signatur GetLPOSignatur(string art)
       {
           LPO_Signatur lpo = new LPO_Signatur();
           // Only the art "Pfeil" sets signature 2004. Any other art returns an LPO_Signatur whose
           // Signatur is left unset.
           if (art == "Pfeil")
               lpo.Signatur = "2004";
           return lpo;
       }

           public override FM_ALKIS_SignaturNummern PosSignatur
           {
        #region PointOfPosition
        
           get
           {
                FM_ALKIS_SignaturNummern PosSymbol = new FM_ALKIS_SignaturNummern();
                // The placeholder "0000" matches neither branch below, so an invalid position key
                // keeps the standard area signature.
                string lageZurErd = "0000";
                if (lageZurErdoberflaeche.Valid)
                     lageZurErd = lageZurErdoberflaeche.Schlüssel;

                // Standard
                PosSymbol.FlächenSignaturName = "1305";

                if (lageZurErd == "1200") //UNTER
                {
                    PosSymbol.FlächenSignaturName = "1321";
                }
                else if (lageZurErd == "1400") //AUFGESTAENDERT
                {
                    PosSymbol.FlächenSignaturName = "1304";
                    PosSymbol.LinienSignaturName = "2031";
                }
                
                
                return PosSymbol;
           }
           #endregion PointOfPosition

           }
           

        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur ppo = new PPO_Signatur();
            // Both assignments set 3522, so the result is the same for every art.
            ppo.Signatur = "3522";

            if (art == "Vorratsbehaelter")
                ppo.Signatur = "3522";

            return ppo;
                       

        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur pto = new PTO_Signatur();
            pto.Signatur = "4070";

            switch (art)
            {
                
                // Signature 4107 is set even when name is null. The text content then stays unset.
                case "NAM":
                    if (name != null)
                        pto.Schriftinhalt = name.Text;
                    pto.Signatur = "4107";
                    break;


                case "FreierText":
                    pto.Signatur = "4070";
                    break;
              
                default:
                    pto.Signatur = "4070";
                    // An unlisted art keeps 4070 and is passed to the base class for reporting.
                    base.ReportGetPtosignatur(art, pto);
                    break;

              
            }
            return pto;
        }

        public override string DefaultPtoArt
        {
            get
            {
                // The default text art is NAM, which GetPtoSignatur turns into the name label.
                return "NAM";
            }
        }
    }
    #endregion AX_VorratsbehaelterSpeicherbauwerk

    #region AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk
    public sealed class AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// One list serves every instance. It is filled once by the static constructor before first
        /// use.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        #region Wertliste
        static AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk()
        {
             Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1201", "Silo", "	'Silo' ist ein Großraumbehälter zum Speichern von Schüttgütern (Getreide, Erz, Zement, Sand) oder Gärfutter (gehäckseltes Grüngut).");
            Liste.Add("1202", "Fülltrichter", "");
            Liste.Add("1203", "Bunker", "'Bunker' ist ein Bauwerk, in dem Schüttgut gelagert wird.");
            Liste.Add("1204", "Getreideheber", "");
            Liste.Add("1205", "Tank", "'Tank' ist ein Behälter, in dem Flüssigkeiten gelagert oder Gase gespeichert werden.");
            Liste.Add("1206", "Gasometer", "'Gasometer' ist ein Vorratsbehälter für Gas.");
            Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Bauwerkfunktion bekannt, aber in der Attributwertliste nicht aufgeführt ist.");
        }
        #endregion


        public AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk()
            : this("    ")
        {
        }

        /// <summary>
        /// The base class gets the element name "bauwerksfunktion" and the identifier BWF.
        /// InterneListe links this instance to the shared list.
        /// </summary>
        private AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk(string schlüssel)
            : base(schlüssel, "bauwerksfunktion", "BWF")
        {
            InterneListe = Liste;
        }

    }
    #endregion AX_Bauwerksfunktion_VorratsbehaelterSpeicherbauwerk

    #region AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk
    /// <summary>
    /// Key class for the storage content. Its shared list holds codes from 1000 to 1510 and 9999.
    /// </summary>
    public sealed class AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        #region Wertliste
        static AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk()
        {
             Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "Erze", "'Erze' bedeutet, dass die in der Natur vorkommenden, metallhaltigen Mineralien und Mineralgemische gelagert werden.");
            Liste.Add("1100", "Treib- und Brennstoffe", "'Treib- und Brennstoffe' bedeutet, dass die in der Natur vorkommenden brennbaren organischen und anorganischen Substanzen gelagert werden.");
            Liste.Add("1110", "Erdöl", "'Erdöl' ist ein flüssiges und brennbares Kohlenwasserstoffgemisch, das gelagert wird.");
            Liste.Add("1120", "Gas", "'Gas' ist eine gasförmige und brennbare Materie, die gespeichert wird.");
            Liste.Add("1130", "Wasser", "'Wasser' ist die chemische Verbindung von Sauerstoff und Wasserstoff, die gespeichert wird.");
            Liste.Add("1140", "Gülle", "	");
            Liste.Add("1200", "Baustoffe", "'Baustoffe' sind sämtliche im Bauwesen verwendete Materialien, die gelagert werden.");
            Liste.Add("1300", "Chemikalien", "'Chemikalien' sind Werkstoffe organischen oder anorganischen Ursprungs, die gespeichert werden.");
            Liste.Add("1500", "Lebensmittel", "'Lebensmittel' sind alle Nahrungs- und Genussmittel für Menschen, die in Vorratsbehältern zwischengelagert werden.");
            Liste.Add("1501", "Getreide", "'Getreide' sind die trockenen Kornfrüchte (Weizen, Roggen, Gerste, Hafer), die in Vorratsbehältern zwischengelagert werden.");
            Liste.Add("1510", "Futtermittel", "'Futtermittel' sind die als Tiernahrung dienenden pflanzlichen oder tierischen Stoffe, die in Vorratsbehältern zwischengelagert werden.");
            Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass der Speicherinhalt bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
        }
        #endregion


        public AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk()
            : this("    ")
        {
        }

        /// <summary>
        /// Registers the element name "speicherinhalt" under the identifier SPE and binds the
        /// shared list.
        /// </summary>
        private AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk(string schlüssel)
            : base(schlüssel, "speicherinhalt", "SPE")
        {
            InterneListe = Liste;
        }

    }
    #endregion AX_Speicherinhalt_VorratsbehaelterSpeicherbauwerk

    #region AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk
    /// <summary>
    /// Key class for the position relative to the ground surface, holding only the codes 1200 and
    /// 1400.
    /// </summary>
    public sealed class AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        #region Wertliste
        static AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk()
        {
             Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // These two keys are the only values PosSignatur tests to pick a different area
            // signature.
            Liste.Add("1200", "Unter der Erdoberfläche", "'Unter der Erdoberfläche' bedeutet, dass sich der Vorratsbehälter bzw. das Speicherbauwerk unter der Erdoberfläche befindet.");
            Liste.Add("1400", "Aufgeständert", "'Aufgeständert' bedeutet, dass der Vorratsbehälter bzw. das Speicherbauwerk auf Stützen steht.");
        }
        #endregion


        public AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk()
            : this("    ")
        {
        }

        /// <summary>
        /// Registers the element name "lageZurErdoberflaeche" under the identifier OFL and binds
        /// the shared list.
        /// </summary>
        private AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk(string schlüssel)
            : base(schlüssel, "lageZurErdoberflaeche", "OFL")
        {
            InterneListe = Liste;
        }

    }
    #endregion AX_LageZurErdoberflaeche_VorratsbehaelterSpeicherbauwerk
}
