/*
 * Represents object type 72003. It is read from XML, written back as XML and gives point and text
 * signatures chosen from the bedeutung key and the requested text kind. As in AX_Bodenschaetzung,
 * the XML constructor runs Initialize through the bool constructor before ReadXmlNodes passes each
 * child element to AnalyseXML. Initialize creates only bedeutung and the three relations, so the
 * other attributes stay null until their element is read; Write_XML and GetPtoSignatur check them
 * for that. Of the three relations, Write_XML writes only bestimmt and gehoertZu, although all
 * three are read.
 */
namespace PelroTro.FenteNor
{
    using System;
    using System.Text;
    using PelroTro;
    using PelroTro.VelbeTra;

    /// <summary>
    /// The text signatures depend on kennziffer and on the two value attributes. When one of them
    /// is not read, the matching label keeps no Schriftinhalt.
    /// </summary>
    public sealed class AX_GrablochDerBodenschaetzung : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /*******************************************
         * Deklaration
         * ***/

        // Objektart 72003

        #region Attribute

        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  AX_Bedeutung_GrablochDerBodenschaetzung 
        /// </summary>
        public AX_Bedeutung_GrablochDerBodenschaetzung bedeutung { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  AX_Gemarkung_Schluessel
        /// </summary>
        public AX_Gemarkung_Schluessel inGemarkung { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  AX_KennzifferGrabloch
        /// </summary>
        public AX_KennzifferGrabloch kennziffer { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  IFM_NAS_StringAttribut
        /// </summary>
        public IFM_NAS_StringAttribut bodenzahlOderGruenlandgrundzahl { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  IFM_NAS_StringAttribut
        /// </summary>
        public IFM_NAS_StringAttribut bodenzahlOderGruenlandgrundzahlGrabloch { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  AX_DQMitDatenerhebung
        /// </summary>
        public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

        #endregion

        #region Relationen

        /// <summary>
        /// die Relation:  nach AX_Bodenschaetzung 
        /// </summary>
        public IFM_NAS_Relation beschreibt { get; set; }
        /// <summary>
        /// die Relation:  nach AA_Punktort_Kennung 
        /// </summary>
        public IFM_NAS_Relation bestimmt { get; set; }
        /// <summary>
        /// die Relation:  Zu den Kopfdaten 
        /// </summary>
        public IFM_NAS_Relation gehoertZu { get; set; }
        #endregion

        /*******************************************
         * Konstruktion und Initialisierung
         * ***/
        public AX_GrablochDerBodenschaetzung() : this(true) { }
		
		
        /// <summary>
        /// leer goes to the base class unchanged; Initialize runs for both true and false.
        /// </summary>
        public AX_GrablochDerBodenschaetzung(bool leer)
            : base(leer)
        {
            Initialize();
        }


        private void Initialize()
        {
            // bedeutung is the only attribute created here, so PosSignatur and GetPtoSignatur can
            // call IsSchlüssel on it without a null test.
            this.bedeutung = new AX_Bedeutung_GrablochDerBodenschaetzung();

            // Each relation is looked up by its element name together with two numbers; beschreibt
            // gets 0 and 1000, while bestimmt and gehoertZu get 0 and 1.
            this.beschreibt = this.GetFM_NAS_Relation("beschreibt", 0, 1000);
            this.bestimmt = this.GetFM_NAS_Relation("bestimmt", 0, 1);
            this.gehoertZu = this.GetFM_NAS_Relation("gehoertZu", 0, 1);
        }



        /// <summary>
        /// this(false) creates bedeutung and the relations first, then ReadXmlNodes hands each
        /// child element of "AX_GrablochDerBodenschaetzung" to AnalyseXML.
        /// </summary>
        public AX_GrablochDerBodenschaetzung(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_GrablochDerBodenschaetzung", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {

                case "bedeutung":
                    // Only the key of the existing bedeutung object is set. A repeated element
                    // overwrites it and adds the same object to _AlleAttribute again.
                    this.bedeutung.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(bedeutung);
                    break;

                case "inGemarkung":
                    // inGemarkung and kennziffer are built directly from the reader with the codes
                    // "GMN" and "GKN", replacing any earlier value.
                    this.inGemarkung = new AX_Gemarkung_Schluessel(xmlR, "GMN");
                    this._AlleAttribute.Add(inGemarkung);
                    break;

                case "kennziffer":
                    this.kennziffer = new AX_KennzifferGrabloch(xmlR, "GKN");
                    this._AlleAttribute.Add(kennziffer);
                    break;

                case "bodenzahlOderGruenlandgrundzahl":
                    this.bodenzahlOderGruenlandgrundzahl = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "WE1");
                    this._AlleAttribute.Add(bodenzahlOderGruenlandgrundzahl);
                    break;

                case "bodenzahlOderGruenlandgrundzahlGrabloch":
                    // The value specific to this object is stored under the code "WGL";
                    // GetPtoSignatur prefers it to the WE1 value for the "WE1_TEXT" label.
                    bodenzahlOderGruenlandgrundzahlGrabloch = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "WGL");
                    this._AlleAttribute.Add(bodenzahlOderGruenlandgrundzahlGrabloch);
                    break;

                case "qualitaetsangaben":
                    this.qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "DAQ");
                    this._AlleAttribute.Add(qualitaetsangaben);
                    break;

                case "beschreibt":
                    // Each relation reads its own element, so relation links are not added to
                    // _AlleAttribute.
                    this.beschreibt.Read_NAS_Relations(xmlR);
                    break;

                case "bestimmt":
                    this.bestimmt.Read_NAS_Relations(xmlR);
                    break;

                case "gehoertZu":
                    this.gehoertZu.Read_NAS_Relations(xmlR);
                    break;

                default:
                    // Elements not listed here go to the base class.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart { get { return "72003";} }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        /// <summary>
        /// Writes the object element, the base content, then bedeutung every time and the other
        /// attributes only when they are set. The relations are written with the same indentation
        /// as the attributes, before the closing tag.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_GrablochDerBodenschaetzung gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs);

            this.bedeutung.Write_XML(xml_out, tabs);
            if (this.inGemarkung != null)
            {
                this.inGemarkung.Write_XML(xml_out, tabs);
            }
            if (this.kennziffer != null)
            {
                this.kennziffer.Write_XML(xml_out, tabs);
            }
            if (this.bodenzahlOderGruenlandgrundzahl != null)
            {
                this.bodenzahlOderGruenlandgrundzahl.Write_XML(xml_out, tabs);
            }
            if (this.bodenzahlOderGruenlandgrundzahlGrabloch != null)
            {
                this.bodenzahlOderGruenlandgrundzahlGrabloch.Write_XML(xml_out, tabs);
            }
            if (this.qualitaetsangaben != null)
            {
                this.qualitaetsangaben.Write_XML(xml_out, tabs);
            }

            // this.beschreibt wird von AX_Bodenschaetzung geschrieben!

            this.bestimmt.Write_XML(xml_out, tabs);

            this.gehoertZu.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_GrablochDerBodenschaetzung>");
        }

        #region PPOs, PTOs, LPOs
        /// <summary>
        /// Picks the point signature from the bedeutung key: "1100", "2000" and "3000" give 3703,
        /// "1200" gives 3709 and "1300" gives 3705. Without a key, or with any other key,
        /// PunktSignaturName stays unset.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern xSignaturNummern = new FM_ALKIS_SignaturNummern();
                if (bedeutung.IsSchlüssel)
                {
                    switch (this.bedeutung.Schlüssel)
                    {
                        case "1100":
                        case "2000":
                            xSignaturNummern.PunktSignaturName = "3703";
                            break;

                        case "1200":
                            xSignaturNummern.PunktSignaturName = "3709";
                            break;

                        case "1300":
                            xSignaturNummern.PunktSignaturName = "3705";
                            break;

                        case "3000":
                            xSignaturNummern.PunktSignaturName = "3703";
                            break;

                    }
                }
                return xSignaturNummern;
            }
        }

        /// <summary>
        /// Only "WE1" is mapped; any other art returns a PPO_Signatur without a Signatur.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur pposignatur;
            pposignatur = new PPO_Signatur();  // Schaltet Warnung C4703 für nicht zugewiesene Felder ab

            switch (art)
            {
                case "WE1":
                    pposignatur.Signatur = "3641";
                    break;
            }

            return pposignatur;
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            // 4114 is the starting signature for every art, so "GEM" and the unknown arts keep it
            // unless a case changes it.
            PTO_Signatur ptosignatur = new PTO_Signatur();// Schaltet Warnung C4703 für nicht zugewiesene Felder ab
            ptosignatur.Signatur = "4114";
            AX_KennzifferGrabloch ax_KennzifferGrabloch;

            switch (art)
            {   // 2016-03-14: "GEM" steht für Gemarkungsnummer. Die Position 10 der Kennziffer!!!
                case "GEM":
                    // The label text stays unset when kennziffer was never read or has no
                    // gemarkungsnummer.
                    if (this.kennziffer != null)
                    {
                        ax_KennzifferGrabloch = this.kennziffer;

                        if (ax_KennzifferGrabloch.gemarkungsnummer != null)
                        {
                            ptosignatur.Schriftinhalt = ax_KennzifferGrabloch.gemarkungsnummer;
                        }
                    }
                    break;

                case "GKN":
                    ptosignatur.Signatur = "4114";
                    // "1300" and "3000" switch the signature to 4106; the other listed keys, other
                    // keys and a missing key all keep 4114. The label text is nummerDesGrablochs
                    // when kennziffer has one.
                    if (this.bedeutung.IsSchlüssel)
                    {
                        switch (this.bedeutung.Schlüssel)
                        {
                            case "1100":
                            case "2000":
                            case "1200":
                                ptosignatur.Signatur = "4114";
                                break;

                            case "1300":
                            case "3000":
                                ptosignatur.Signatur = "4106";
                                break;
                        }
                    }
                    if (this.kennziffer != null)
                    {
                        ax_KennzifferGrabloch = this.kennziffer;
                        
                        if (ax_KennzifferGrabloch.nummerDesGrablochs != null)
                        {
                            ptosignatur.Schriftinhalt = ax_KennzifferGrabloch.nummerDesGrablochs;
                        }
                    }
                    break;

                case "WE1_TEXT":
                    ptosignatur.Signatur = "4119"; // Flächensignatur, die von der Textposition weggelegt wird.
                    // The WGL value replaces the WE1 text, but only inside the WE1 test. With WE1
                    // "50" and WGL "48" the label is "48"; with only WGL set, no text is assigned.
                    if (this.bodenzahlOderGruenlandgrundzahl != null)
                    {
                        ptosignatur.Schriftinhalt = this.bodenzahlOderGruenlandgrundzahl.Text;
                        if (this.bodenzahlOderGruenlandgrundzahlGrabloch != null)
                        {
                            ptosignatur.Schriftinhalt = this.bodenzahlOderGruenlandgrundzahlGrabloch.Text;
                        }
                    }
                    break;
                default:
                    // The art itself followed by "???" becomes the visible text, the signature
                    // stays 4114, and a warning with the object id is reported.
                    ptosignatur.Schriftinhalt = art + "???";
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_GRABLOCHDERBODENSCHAETZUNG.GETPTOSIGNATUR",
                         LogEventType.Warning,  " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.",
                         this.id);
                    break;

            }

            return ptosignatur;
        }
        #endregion
    }

    /* §
     * Deklaration von weiteren AA_Objekten, Enumerationen, FM_...                      (§207 NAS-Operationen)
     * 
     * die Enumerations (die zur Sicherung der Datentypen dienen)                       (§255 Attributart)
     * und VALMEBEX-Objekte, die nur von diesem AA_Objekt genutzt werden.
     * ***/

    #region Enumerations / Hilfsobjekte

    #region Wertearten, Liste: 72003

    /// <summary>
    /// Liste der möglichen Schlüssel für die Bedeutung eines Grablochs; 
    /// Objektart 72003
    /// </summary>
    public sealed class AX_Bedeutung_GrablochDerBodenschaetzung : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Filled once by the static constructor and shared by every
        /// AX_Bedeutung_GrablochDerBodenschaetzung through InterneListe. These are the keys
        /// PosSignatur and GetPtoSignatur switch on.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Bedeutung_GrablochDerBodenschaetzung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "Grabloch, bestimmend, lagerichtig (innerhalb der Fläche)");
            Liste.Add("1200", "Grabloch, bestimmend, lagerichtig (außerhalb des Abschnitts)");
            Liste.Add("1300", "Grabloch, nicht lagerichtig, im Abschnitt nicht vorhanden");
            Liste.Add("2000", "Grabloch für Muster-, Landesmuster-, Vergleichsstück");
            Liste.Add("3000", "Grabloch, nicht bestimmend,lagerichtig");
        }
        /// <summary>
        /// Starts with a key of four spaces; AnalyseXML later sets the real key through Schlüssel.
        /// The private constructor passes the element name "bedeutung" and the code "BED".
        /// </summary>
        public AX_Bedeutung_GrablochDerBodenschaetzung() : this("    ") { }
		
		
        private AX_Bedeutung_GrablochDerBodenschaetzung(string Schlüssel)
            : base(Schlüssel, "bedeutung", "BED")
        {
            this.InterneListe = Liste;
        }

    }

    #endregion


    #endregion    
}
