using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Collections;
using System.Media;
using System.Windows.Forms;
using PelroTro.VelbeTra;





namespace PelroTro.FenteNor
{
    /// <summary>
    /// PresentationPoint Object:
    ///   Zusammenfassung des Objekttyps „AP_GPO“ (02300)
    ///  Dieser zweidimensionale Punktobjekttyp ist der Oberobjekttyp aller punktförmigen Präsentationsobjekte. Seine Unterobjekttypen sind: 
    /// „AP_LPO“ (02320), „AP_PPO“ (02310) und „AP_TPO“ (02340).
    ///
    /// Dieser Objekttyp enthält Angaben, die für alle Unterobjekttypen notwendig sind. Es handelt sich insbesondere um die Art des
    /// Präsentationsobjektes, gegebenenfalls die Signaturnummer, die Darstellungspriorität und Drehwinkel der Darstellung.
    /// </summary>
    public abstract class AP_GPO: AX_FM_BasisGeometrieobjekt, IAP_GPO
    {
        /// <summary>
        /// Wert wenn für das Objekt keine Signatur oder Beschriftungsregel bekannt ist.
        /// </summary>
        public const string _LeereArt = "KeineSignaturArt";

        #region Member
        // Wenn die Signatur nicht im modellknoten bekannt ist

        private protected string m_signaturnummer;
        protected int m_darstellungsprioritaet;
        

        /// <summary>
        /// Das Darstellungsobjekt dient zur Darstellung der Objekte IAA_Object.
        /// </summary>
        private IFM_NAS_Relation m_dientZurDarstellungVon;

        #endregion Member

        #region Properties
        /// <summary>
        /// Signaturnummer: Nummer (Blattnummer und lfd Nummer) der Signatur in der Symbolkatalog, damit z.B. die Schriftart oder die Liniendaten aufgesucht werden.
        /// Die Signaturnummer muss nicht in alle Systemen vorgehalten werden. Die Signaturnummmer ist optional.
        /// </summary>
        public string signaturnummer
        {
            get { return m_signaturnummer; }
            set { m_signaturnummer = value; }
        }


        /// <summary>
        /// Drehwinkel: Drehwinkel der Signatur in Bezug auf die X-Achse [rad]  bzw [gon]
        /// </summary>
        public Iadv_drehwinkel drehwinkel
        { get; set;
        }

        /// <summary>
        /// Darstellungspriorität
        /// </summary>
        public int darstellungsprioritaet
        {
            get { return m_darstellungsprioritaet; }
            set { m_darstellungsprioritaet = value; }
        }

        /// <summary>
        /// Art: Überlagerungsdarstellung für Graphikobjekte, z.B. Signaturen. Entspricht typischerweise der Attributart der dargestellten Objekte. Es können aber auch von den Datenbeständen abweichende Darstellungen vereinbart werden.
        /// PTO: Für Auspraegung(Namen) gibt es keine Relation bzgl. des Signaturkatalogs, daher muss der Typ des Beschriftungstyps hier definiert werden.
        /// Kann jede PTO:/ Abkürzungen sind erlaubt. „Stil“ bestimmt Schriftart und -attribut für Schriften; diese Festlegungen unterliegen jedoch gewissen
        /// Einschränkungen, wie in 6.15.3.7.3 näher beschrieben.
        /// Art = „keineSignaturArt.BESCHRIFTUNGSART” == nicht beschriften
        /// </summary>
        public string art
        {
            get;
            set;
        }

        public IFM_NAS_Relation hat
        { get; set; }

        public string LeereArt
        {
            get { return _LeereArt; }
        }
        #endregion Properties

        /// <summary>
        /// Das Darstellungsobjekt dient zur Darstellung der Objekte IAA_Object.
        /// Signaturierung, Beschriftung.
        /// </summary>
        public IFM_NAS_Relation dientZurDarstellungVon
        {
            get { return m_dientZurDarstellungVon; }
        }

        /// <summary>
        /// Referenz auf das zu zu zeichnende Objekt
        /// </summary>
        public IAA_Objekt AA_O
        {
            // Returns the single object of the relation, which is null when no object has been
            // resolved; PTO() checks for that.
            get
            {
                return m_dientZurDarstellungVon.Objekt;
            }
        }

        protected AP_GPO()
            : this(true)
        { }

        protected AP_GPO(bool leer)
            : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            // The presentation object may refer to between 0 and 1000 objects that it presents.
            m_dientZurDarstellungVon = GetFM_NAS_Relation("dientZurDarstellungVon", 0, 1000);
            // Starts at LeereArt, so an object without an art element is treated as having no art
            // and no art element is written.
            art = LeereArt;
        }

        /// <summary>
        /// Analysiert XML
        /// </summary>
        /// <param name="xmlR"></param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "signaturnummer":
                    this.m_signaturnummer = xmlR.ReadElementContentAsString();
                    break;

                case "darstellungsprioritaet":
                    // A failed parse sets the priority to 0, and 0 is never written back.
                    int.TryParse(xmlR.ReadElementContentAsString(), out this.m_darstellungsprioritaet);
                    break;

                case "art":
                    art = xmlR.ReadElementContentAsString();
                    break;

                case "dientZurDarstellungVon":
                    m_dientZurDarstellungVon.Read_NAS_Relations(xmlR);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }  //Ende Analyse XML

        public override string Objektart
        {
            get { return "02300"; }
        }

        /// <summary>
        /// Kurzbezeichnung der abgeleiteten Klasse
        /// </summary>
        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        #region Strategy XML_Write

        /// <summary>
        /// In FeatureMemberAP_GPO wird AP_GPO geschreiben
        /// </summary>
        /// <param name="xml_out">xml Outputbuffer</param>
        /// <param name="tabs">Leerzeichen oder Tabulationen zur besseren Lesbarkeit im XML</param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The order of the elements here fixes the order in the output: base elements, then
            // subclass extras, signaturnummer, priority, art, rotation angle, hat and
            // dientZurDarstellungVon.
            base.Write_XML(xml_out, tabs);
            Write_XML_Extra(xml_out, tabs);
            if (null != this.signaturnummer)
            {
                xml_out.AppendLine(tabs + "<signaturnummer>" + this.signaturnummer + "</signaturnummer>"); 
            }

            // Only positive values count as known, so 0 and negative priorities are dropped.
            if (0 < this.m_darstellungsprioritaet) // Nur wenn bekannt
            {
                xml_out.AppendLine(tabs + "<darstellungsprioritaet>" + this.m_darstellungsprioritaet.ToString() + "</darstellungsprioritaet>");    
            }
                       
            if (art != LeereArt)
            {
                xml_out.AppendLine(tabs + "<art>" + this.art.ToString() + "</art>");             
            }

            if (null != this.drehwinkel) // Nur wenn bekannt
            {
                xml_out.Append(tabs + "<drehwinkel ");
                xml_out.Append("uom=\"urn:adv:uom:" + drehwinkel.WinkelEinheit.ToString());
                xml_out.Append("\">" + gml_.strP(drehwinkel.Winkel, 12, 7).Trim());
                xml_out.AppendLine("</drehwinkel>");
            }

            // hat must have been set by a subclass, as AP_TPO and AP_LPO do; otherwise this line
            // throws a NullReferenceException.
            hat.Write_XML(xml_out, tabs);
            dientZurDarstellungVon.Write_XML(xml_out, tabs);
        }

        /// <summary>
        ///  Schreibt alle zusätzlichen Elementen einer positions- oder eine punktförmige Daten
        ///  Style Signatur des Punktes. Dies kann eine AP_PPO, eine AP_TPO oder eine AP_LTO sein. Vorgrundfarbe, Vorgrundtönung
        ///  </summary>
        ///  <param name="xml_out"></param>
        ///  <param name="tabs"></param>
        internal virtual void Write_XML_Extra(StringBuilder xml_out, string tabs)
        {
            // Die abgeleitete Klasse führt die Methode aus, wenn diese zusätzliche Attribute vorhält.
        } 
        #endregion Strategy XML_Write
    }

    /// <summary>
    /// Enthält HelferAttribut für XSD-AWK-Generierung.
    /// </summary>
    public sealed class FM_NAS_ModellArtAuswahlliste: SortedList<string, string>
    {
        /// <summary>
        /// The model type is used as both key and value. SortedList.Add throws ArgumentException on
        /// a duplicate key.
        /// </summary>
        public void Add(string modellart)
        {
            base.Add(modellart, modellart);
        }
    }

    public sealed class AA_Modellart : FM_NAS_AttributBase
    {

        public AA_AdVStandardModell advStandardModell
        {
            get;
            set;
        }

        public string sonstigesModell
        { get; set;
        }


        public bool Is_Standard
        {
            get;
            set;
        }

        public static AA_Modellart Create(string xmlBezeichnung, string modell, bool isStandard)
        {
            AA_Modellart aa = new AA_Modellart();
            aa.xmlBezeichnung = xmlBezeichnung;
            if (isStandard)
            {
                // Exactly one of advStandardModell and sonstigesModell is set, and Is_Standard
                // records which one.
                aa.advStandardModell = new AA_AdVStandardModell(modell, "advStandardModell", "STM");
                aa.Is_Standard = true;
            }
            else
            {
                aa.sonstigesModell = modell;
                aa.Is_Standard = false;
            }
            return aa;
        }

        private AA_Modellart()
        {
            ;
        }

        public AA_Modellart(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            this.ReadXmlNodes("AA_Modellart", xmlR);
        }

        private bool m_IsTitle;
        private string m_href;
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "advStandardModell":
                    advStandardModell = new AA_AdVStandardModell(xmlR, "advStandardModell", "STM");
                    Is_Standard = true;
                    break;
                case "sonstigesModell":
                    // Both attributes are read before the element content, because reading the
                    // content moves the reader past the element.
                    string title = this.GetIdFromAttributeId("xlink:title", xmlR);
                    m_href = this.GetIdFromAttributeId("xlink:href", xmlR);
                    sonstigesModell = xmlR.ReadElementContentAsString();
                    // An empty element falls back to its xlink:title. m_IsTitle makes Write_XML
                    // write the value back as attributes instead of element content.
                    if (string.IsNullOrWhiteSpace(sonstigesModell))
                    {
                        sonstigesModell = title;
                        m_IsTitle = true;
                    }
                    Is_Standard = false;
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }

        }

        /// <summary>
        /// If both models are set, sonstigesModell wins; "UNBEK" is returned only when neither is
        /// set.
        /// </summary>
        public string ModellName
        {
            get
            {
                string ModellName = "UNBEK";
                if (null != advStandardModell)
                {
                    ModellName = advStandardModell.Schlüssel;
                }
                if (null != sonstigesModell)
                {
                    ModellName = sonstigesModell;
                }
                return ModellName;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + this.xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<AA_Modellart>");
            if (this.Is_Standard)
            {
                xml_out.AppendLine(tabs + "\t\t<advStandardModell>" + this.advStandardModell.Schlüssel + "</advStandardModell>");
            }
            else
            {
                if (m_IsTitle)
                {
                    xml_out.Append(tabs + "\t\t<sonstigesModell");
                    xml_out.Append(" xlink:title=\"" + this.sonstigesModell + "\"");
                    // "http:" is put in front of the stored href when it is written out.
                    xml_out.Append(" xlink:href=\"http:" + m_href + "\"");
                    xml_out.AppendLine(" />");
                }
                else
                {
                    xml_out.AppendLine(tabs + "\t\t<sonstigesModell>" + this.sonstigesModell + "</sonstigesModell>");
                }
            }
            xml_out.AppendLine(tabs + "\t</AA_Modellart>");
            xml_out.AppendLine(tabs + "</" + this.xmlBezeichnung + ">");
        }

    }// Ende Klasse AA_Modellart

    public sealed class AA_AdVStandardModell : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AA_AdVStandardModell()
        {
            // Filled once for the whole class; every instance uses this shared key-to-name list
            // through InterneListe.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // GeoInfoDok 7.1.1	LiegenschaftskatasterModell DLKM
            Liste.Add("DLKM", "LiegenschaftskatasterModell");
            // GeoInfoDok 7.1.3	DKK - Digitale Katasterkarte KatasterkartenModell500	DKKM500
            Liste.Add("DKKM500", "KatasterkartenModell500");
            Liste.Add("DKKM1000", "KatasterkartenModell1000");
            Liste.Add("DKKM2000", "KatasterkartenModell2000");
            Liste.Add("DKKM5000", "KatasterkartenModell5000");


            // GeoInfoDok 7.2.1	Basis-DLM Basis-DLM
            Liste.Add("Basis-DLM", "BasisLandschaftsModell");
            // GeoInfoDok 7.2.2	DLM - Digitales Landschaftsmodell LandschaftsModell50	DLM50
            Liste.Add("DLM50", "LandschaftsModell50");
            // GeoInfoDok 7.2.3	DLM - Digitales Landschaftsmodell LandschaftsModell250	DLM250
            Liste.Add("DLM250", "LandschaftsModell250");
            // GeoInfoDok 7.2.4	DLM - Digitales Landschaftsmodell LandschaftsModell1000	DLM1000
            Liste.Add("DLM1000", "LandschaftsModell1000");


            // GeoInfoDok 7.3.1	DTK - Digitale Topographische Karte TopographischeKarte10	DTK10
            Liste.Add("DTK10", "TopographischeKarte10");
            // GeoInfoDok 7.3.2	DTK - Digitale Topographische Karte TopographischeKarte25	DTK25
            Liste.Add("DTK25", "TopographischeKarte25");
            Liste.Add("DTK50", "TopographischeKarte50");
            Liste.Add("DTK100", "TopographischeKarte100");
            Liste.Add("DTK250", "TopographischeKarte250");
            Liste.Add("DTK1000", "TopographischeKarte1000");



            Liste.Add("DFGM", "Festpunktmodell");
            Liste.Add("DGM2", "DigitalesGelaendemodell2");
            Liste.Add("DGM5", "DigitalesGelaendemodell5");
            Liste.Add("DGM25", "DigitalesGelaendemodell25");
            Liste.Add("DGM50", "DigitalesGelaendemodell50");
            Liste.Add("DHM", "DigitalesHoehenmodell");
            Liste.Add("LoD1", "LevelOfDetail1");
            Liste.Add("LoD2", "LevelOfDetail2");
            Liste.Add("LoD3", "LevelOfDetail3");
            Liste.Add("GeoBasis-DE", "LandbedeckungLandnutzung");
            Liste.Add("GVM", "GeometrischesVerbesserungsModell");
            Liste.Add("BRM", "Bodenrichtwertemodell");
        }

        public AA_AdVStandardModell(string schlüssel, string xmlBezeichnung, string kurzbezeichnung):
            base(schlüssel, xmlBezeichnung, kurzbezeichnung)
        {
            InterneListe = Liste;
        }

        /// <summary>
        /// The xmlBezeichnung argument is not passed on to the base class.
        /// </summary>
        public AA_AdVStandardModell(XmlReader xmlR, string xmlBezeichnung, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            InterneListe = Liste;
        }
    }// Ende Klasse AA_AdVStandardModell

    public sealed class AA_WeitereModellart : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AA_WeitereModellart()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("DTK10A", "DigitaleTopographischeKarte10AKG");
            Liste.Add("DTK25A", "DigitaleTopographischeKarte25AKG");
            Liste.Add("DTK50A", "DigitaleTopographischeKarte50AKG");
            Liste.Add("DTK100A", "DigitaleTopographischeKarte100AKG");
            Liste.Add("TFIS25", "TopographischesFreizeitInformationsSystem25");
            Liste.Add("TFIS50", "TopographischesFreizeitInformationsSystem50");
        }

        public AA_WeitereModellart(string schlüssel, string xmlBezeichnung, string kurzbezeichnung)
            : base(schlüssel, xmlBezeichnung, kurzbezeichnung)
        {
            InterneListe = Liste;
        }

        public AA_WeitereModellart(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            InterneListe = Liste;
        }
    }// Ende Klasse AA_WeitereModellart

    public sealed class Modellarten : Dictionary<string, AA_Modellart>
    {
    }

    public sealed class AA_Fachdatenverbindungen : List<AA_Fachdatenverbindung>
    {
    }

    public sealed class RelationListe : Dictionary<String, IFM_NAS_Relation >
    {
        public RelationListe()
            : base()
        {
        }

        /// <summary>
        /// Null is ignored; a second relation with the same TagName replaces the first one.
        /// </summary>
        public void Add(IFM_NAS_Relation attribut)
        {
            if (null != attribut)
            {
                this[attribut.TagName] = attribut;
            }
        }
    }

    /// <summary>
    /// Objektart, Vollnamen
    /// </summary>
    public sealed class AlleObjektarten: Dictionary<string, string>
    {
  
    }

    /// <summary>
    /// Modelltyp, Vollnamen
    /// </summary>
    public sealed class AlleModellArten : SortedList<string, string>
    {
    }

    /// <summary>
    /// Alle Objekte.
    /// </summary>
    public sealed class FeatureListe : IFeatureListe
    {

        public Dictionary<string, IAA_Objekt> InternalFeatureListe { get; set; }

        public FeatureListe()
        {
            InternalFeatureListe = new Dictionary<string, IAA_Objekt>();
        }

        /// <summary>
        /// Keeps the first object added under an id; later duplicates are dropped silently. i must
        /// not be null, because its id is read.
        /// </summary>
        void IFeatureListe.Add(IAA_Objekt i)
        {
            if (!InternalFeatureListe.ContainsKey(i.id))
            {
                InternalFeatureListe.Add(i.id, i);
            }
        }

        void IFeatureListe.Add(string id, IAA_Objekt i)
        {
            if (!InternalFeatureListe.ContainsKey(id))
            {
                InternalFeatureListe.Add(id, i);
            }
        }

        int IFeatureListe.Count
        {
            get
            {
                return InternalFeatureListe.Values.Count;
            }
        }

        /// <summary>
        /// Ausgabe
        /// </summary>
        Dictionary<string, IAA_Objekt>.ValueCollection.Enumerator IFeatureListe.GetEnumerator()
        {
            return InternalFeatureListe.Values.GetEnumerator();
        }
    }
    /// <summary>
    /// Counts the calls to Add and stores no objects.
    /// </summary>
    public sealed class FilteredFeatureList : IFilteredFeatureList
    {
        /// <summary>
        /// Anzahl der Objekte in der Liste.
        /// </summary>
        private int m_Count;
        private string m_Name;

        public FilteredFeatureList()
        {
            ;
        }

        public int Count
        {
            get
            {
                return m_Count;
            }
        }

        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }

        public void Add()
        {
            m_Count++;
        }
    }
}
