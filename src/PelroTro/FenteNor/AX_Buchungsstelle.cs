/*
 * Models a Buchungsstelle with a code-listed buchungsart, optional text, share and date
 * attributes, and ten relations to other objects. Every construction path runs Initialize, which
 * creates buchungsart, the relations and the empty Beherrscht dictionary. AnalyseXML then fills
 * attributes and relations from child elements and passes anything it does not know to the base.
 * After loading, LöseReferenzenAuf walks the an, zu and durch relations and registers this object
 * in the Beherrscht dictionary of each Buchungsstelle they point to, so every target learns which
 * objects refer to it. Buchungsblatt and IsBuchungsblatt read the istBestandteilVon relation, and
 * Write_XML emits the object with nine of its relations.
 */
namespace PelroTro.FenteNor
{
    using PelroTro;
    using PelroTro.VelbeTra;
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// ConstraintsBeschreibung von buchungsart:  Konsistenzbedingung: Buchungsart ist von der verbalrechtlichen Verfuegung abhängig. </br>
    /// und - ist-mit-mehr-Anteilen-betroffen:  Beruecksichtigungs- regel: <a xmlns="http://xoev.de/schemata/nas/2.2/empty/AAA=5.2"> Wenn der in der Konsistenzbedingung angegebene Wert zutrifft, muss wegen der zwangsläufig zu erteilenden verbalrechtlichen Verfügung dieses Katasterbuchblatt (AX_Katasterblatt) historisch werden, weil es durch die nach sachlichen Gesichtspunkten durchzuführenden Aufteilung gegenstandslos wird (s.a. GeoInfoDok Teil-II-2.2.2.2.16) und Wegfall bestehtAus (endDate). </br>
    /// Codelist  = NAS_Codelisten -> (Bund) AX_Buchungsart_Buchungsstelle </br>
    /// AX_Buchungsstelle
    /// </summary>
    public sealed class AX_Buchungsstelle : AA_Objekt, IAX_Buchungsstelle
    {
        //  Attribute
        public IFM_NAS_SchlüsselWerte buchungsart { get; set; }
        public IFM_NAS_StringAttribut laufendeNummer { get; set; }
        public AX_Anteil anteil { get; set; }
        public IFM_NAS_StringAttribut nummerImAufteilungsplan { get; set; }
        public IFM_NAS_StringAttribut beschreibungDesSondereigentums { get; set; }
        public IFM_NAS_StringAttribut buchungstext { get; set; }
        public IFM_NAS_StringAttribut beschreibungDesUmfangsDerBuchung { get; set; }
        /// <summary>
        /// Parsed with the date reader instead of the string reader used by the other attributes.
        /// </summary>
        public IFM_NAS_DatumAttribut zeitpunktDerEintragung { get; set; }
        public IFM_NAS_Relation istBestandteilVon { get; set; }//GML_836 -> zu AX_Buchungsblatt   Konsistenzbedingungen
        public IFM_NAS_Relation verweistAuf { get; set; }//0..*   GML_837 Konsistenzbedingungen
        public IFM_NAS_Relation beziehtSichAuf { get; set; }  //0..*   GML_838 -> zu AX_NichtRecherchierbareBuchungsstelle, AX_Gebaeude_Teilgebaeude,  AX_BesondereFlurstuecksgrenze, AX_FlaecheBesondererGebaeudeausstattung, AX_BesondereLinienBesondererGebaeudeauss, AX_BesondererPunktBesondererGebaeudeauss, AX_ForstrechtlicheFestsetzung Konsistenzbedingungen
        public IFM_NAS_Relation wirdVerwaltetVon { get; set; }//0..*   GML_839 -> 1..*         
        public IFM_NAS_Relation zu { get; set; }//0..*      GML_840                
        public IFM_NAS_Relation an { get; set; }//0..* -> Ident -> AX_Buchungsstelle   GML_841 Konsistenzbedingungen                    
        public IFM_NAS_Relation durch { get; set; }//0..* GML_842  -> Ident -> AX_Buchungsstelle                
        public IFM_NAS_Relation hatVorgaenger { get; set; }//0..*   GML_843 Konsistenzbedingung         
        public IFM_NAS_Relation grundstueckBestehtAus { get; set; }//0..*   GML_884 Konsistenzbedingung        
        // für dynamische abhängige Daten (von an u. durch) werden Listings verwendet!
        public Dictionary<string, AX_Buchungsstelle> Beherrscht {get; set;} 
        /// <summary>
        /// Read like the other relations, but Write_XML does not write it and LöseReferenzenAuf
        /// does not walk it.
        /// </summary>
        public IFM_NAS_Relation inversZu_an { get; set; }//0..*   GML_931 Konsistenzbedingung
        public AX_Buchungsstelle() : this(true)  { }

        public AX_Buchungsstelle(bool leer) : base(leer)  
        {
            Initialize();
        }

        /// <summary>
        /// Initialize runs through this(false) before ReadXmlNodes, so buchungsart and the
        /// relations already exist when their elements are read.
        /// </summary>
        public AX_Buchungsstelle(XmlReader xmlR): this(false)
        {
            ReadXmlNodes("AX_Buchungsstelle", xmlR);
        }

        /// <summary>
        /// GetObject
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Attribute elements replace their property and are appended to _AlleAttribute.
            // Relation elements add their references to the relation object created in Initialize.
            switch (xmlR.LocalName)
            {
                case "buchungsart":
                    // buchungsart keeps its code-list instance from Initialize and only takes the
                    // element text as its key.
                    buchungsart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(buchungsart);
                    break; 
                case "laufendeNummer": 
                    laufendeNummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "LNR");
                    _AlleAttribute.Add(laufendeNummer);
                    break; 
                case "anteil":
                    // The share is parsed by the AX_Anteil constructor from the reader, not by
                    // gml_Object.
                    anteil = new AX_Anteil(xmlR, "ANT");
                    _AlleAttribute.Add(anteil);
                    break; 
                case "nummerImAufteilungsplan": 
                    nummerImAufteilungsplan = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NRA");
                    _AlleAttribute.Add(nummerImAufteilungsplan);
                    break; 
                case "beschreibungDesSondereigentums": 
                    beschreibungDesSondereigentums = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BSO");
                    _AlleAttribute.Add(beschreibungDesSondereigentums);
                    break; 
                case "buchungstext": 
                    buchungstext = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BTX");
                    _AlleAttribute.Add(buchungstext);
                    break; 
                case "beschreibungDesUmfangsDerBuchung":
                    beschreibungDesUmfangsDerBuchung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BUB");
                    _AlleAttribute.Add(beschreibungDesUmfangsDerBuchung);
                    break; 
                case "zeitpunktDerEintragung": 
                    zeitpunktDerEintragung = gml_Object.GetFM_NAS_DatumAttribut(xmlR, "ZDE");
                    _AlleAttribute.Add(zeitpunktDerEintragung);
                    break; 
                case "istBestandteilVon": 
                    istBestandteilVon.Read_NAS_Relations(xmlR);
                    break; 
                case "verweistAuf": 
                    verweistAuf.Read_NAS_Relations(xmlR);
                    break; 
                case "beziehtSichAuf": 
                    beziehtSichAuf.Read_NAS_Relations(xmlR);
                    break; 
                case "wirdVerwaltetVon": 
                    wirdVerwaltetVon.Read_NAS_Relations(xmlR);
                    break; 
                case "zu": 
                    zu.Read_NAS_Relations(xmlR);
                    break; 
                case "an": 
                    an.Read_NAS_Relations(xmlR);
                    break; 
                case "durch": 
                    durch.Read_NAS_Relations(xmlR);
                    break; 
                case "hatVorgaenger": 
                    hatVorgaenger.Read_NAS_Relations(xmlR);
                    break; 
                case "grundstueckBestehtAus": 
                    grundstueckBestehtAus.Read_NAS_Relations(xmlR);
                    break; 
                case "inversZu_an": 
                    inversZu_an.Read_NAS_Relations(xmlR);
                    break;// 21008 an ->Ident AX_Buchungsstelle 
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Die Attribute und Verbindungen des Objektes werden initialisiert
        /// </summary>
        private void Initialize()
        {
            // A concrete code list sits behind the interface-typed property. Write_XML writes it
            // unconditionally, so it has to exist even when no buchungsart element was read.
            buchungsart = new AX_Buchungsart_Buchungsstelle();
            // Every object gets its own dictionary. It is filled while other Buchungsstellen run
            // LöseBeherrschtAuf and is keyed by their ids.
            Beherrscht = new Dictionary<string, AX_Buchungsstelle>();

            istBestandteilVon = GetFM_NAS_Relation("istBestandteilVon");
            verweistAuf = GetFM_NAS_Relation("verweistAuf");
            beziehtSichAuf = GetFM_NAS_Relation("beziehtSichAuf");
            wirdVerwaltetVon = GetFM_NAS_Relation("wirdVerwaltetVon");
            zu = GetFM_NAS_Relation("zu");
            an = GetFM_NAS_Relation("an");
            durch = GetFM_NAS_Relation("durch");
            hatVorgaenger = GetFM_NAS_Relation("hatVorgaenger");
            grundstueckBestehtAus = GetFM_NAS_Relation("grundstueckBestehtAus");
            inversZu_an = GetFM_NAS_Relation("inversZu_an");
        }

        public override string Objektart
        {
            get{ return "21008";} 
        }

        public override string Objekt_Kurzbezeichnung
        {
           get 
           {
               return "";
           }
        }
        /// <summary>
        /// Das zur Buchungsstelle gehörende Objekt AX_Buchungsblatt (lfdNr, BBZ, lfdNr)
        /// </summary>
        public AX_Buchungsblatt Buchungsblatt
        {
            get
            {
                AX_Buchungsblatt bb = null;
                // Without a referenced object the property returns null. A referenced object that
                // is not an AX_Buchungsblatt makes the cast throw InvalidCastException.
                object o = istBestandteilVon.Objekt;
                if (o != null)
                {
                    bb = (AX_Buchungsblatt)istBestandteilVon.Objekt;
                }
                return bb;
            }
        }
        /// <summary>
        /// ist das Objekt ein Buchungsblatt?
        /// </summary>
        public bool IsBuchungsblatt
        {
            get
            {
                // True whenever the relation reports an object, without checking the type of that
                // object.
                return istBestandteilVon.IsObjekt;
            }
        }
        /// <summary>
        /// Löse nach dem Laden die Referenzen auf
        /// </summary>
        public override void LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm)
        {
            // Base resolution runs first. Then each of the three relations registers this object
            // with its targets.
            base.LöseReferenzenAuf(fm);
            LöseBeherrschtAuf(an);
            LöseBeherrschtAuf(zu);
            LöseBeherrschtAuf(durch);
        }

        /// <summary>
        /// Registers this object, under its own id, in Beherrscht of every AX_Buchungsstelle that
        /// locan points to. For example, if A has an → B and zu → B, both calls set
        /// B.Beherrscht[A.id] = A, so B ends with a single entry for A. A null relation, a relation
        /// that reports no object, or a null target adds nothing.
        /// </summary>
        private void LöseBeherrschtAuf(IFM_NAS_Relation locan)
        {
            if (locan != null)
            {
                if (locan.IsObjekt)
                {
                    foreach (AX_Buchungsstelle bs in locan.Objekte)
                    {
                        try
                        {
                            if (bs != null)
                            {
                                // 'an' Liste erzeugen (Abhängige Buchung für die Feature referenzieren)
                                // Eine die Objektart 21009 (zu) -> Zu ist auch abhängig
                                bs.Beherrscht[id] = this;
                                // Checked after registering, so a self-reference is still entered
                                // in the object's own Beherrscht before NX1001 is reported.
                                if (bs.id == id)
                                {
                                    NAS_Utility.ReportErrorMessages("NX1001", "Buchungsstelle referenziert sich selbst.", id);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // Reports the full exception text with this object's id, and the loop
                            // continues with the next target.
                            NAS_Utility.ReportErrorMessages("NX1001a", "Fehler bei AX_Buchungsstelle:LöseBeherrschtAuf von: \r\n" + e.ToString(), id);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ausgabe der durch Anwahl definierten Daten als XML-Datei
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The element carries the base id as gml:id, and its children are indented one tab
            // deeper.
            xml_out.AppendLine(tabs + "<AX_Buchungsstelle gml:id=\"" + base.id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // buchungsart and all relations are created in Initialize, so only the optional
            // attributes below need null checks.
            buchungsart.Write_XML(xml_out, tabs + "\t");
            if (laufendeNummer != null)
            {
                laufendeNummer.Write_XML(xml_out, tabs + "\t");
            }
            if (anteil != null)
            {
                anteil.Write_XML(xml_out, tabs + "\t");
            }
            if (nummerImAufteilungsplan != null)
            {
                nummerImAufteilungsplan.Write_XML(xml_out, tabs + "\t");
            }
            if (beschreibungDesSondereigentums != null)
            {
                beschreibungDesSondereigentums.Write_XML(xml_out, tabs + "\t");
            }
            if (buchungstext != null)
            {
                buchungstext.Write_XML(xml_out, tabs + "\t");
            }
            if (beschreibungDesUmfangsDerBuchung != null)
            {
                beschreibungDesUmfangsDerBuchung.Write_XML(xml_out, tabs + "\t");
            }
            if (zeitpunktDerEintragung != null)
            {
                zeitpunktDerEintragung.Write_XML(xml_out, tabs + "\t");
            }
            // These nine relations are written in this order; inversZu_an and Beherrscht are not
            // part of the output.
            istBestandteilVon.Write_XML(xml_out, tabs + "\t");
            verweistAuf.Write_XML(xml_out, tabs + "\t");
            beziehtSichAuf.Write_XML(xml_out, tabs + "\t");
            wirdVerwaltetVon.Write_XML(xml_out, tabs + "\t");
            zu.Write_XML(xml_out, tabs + "\t");
            an.Write_XML(xml_out, tabs + "\t");
            durch.Write_XML(xml_out, tabs + "\t");
            hatVorgaenger.Write_XML(xml_out, tabs + "\t");
            grundstueckBestehtAus.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Buchungsstelle>");
        }
    }
}
