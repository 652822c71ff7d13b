/*
 * Reads a minor-water object from XML, writes it back as adv XML, builds its layer name and maps
 * the combination of its coded attributes to drawing signatures for areas, lines, points and
 * texts. The three key classes at the end hold the allowed keys and descriptions for funktion,
 * lageZurErdoberflaeche and hydrologischesMerkmal, each list filled once in a static constructor
 * and shared by every instance of that class. The XmlReader constructor first creates empty key
 * objects through this(false) and Initialize, then calls ReadXmlNodes; AnalyseXML writes into
 * those objects and needs them to exist. The signature getters only read this state, testing Valid
 * on each key before using its Schlüssel.
 */
using System;
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    #region AX_UntergeordnetesGewaesser
    /// <summary>
    /// After any constructor finishes, the three key attributes are non-null objects created in
    /// Initialize, while name stays null until a name element is parsed or the property is set.
    /// </summary>
    public sealed class AX_UntergeordnetesGewaesser : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        #region Attribute
        /// <summary>
        /// Plain text without an attribute wrapper; null means no name, and then Write_XML omits
        /// the element and the NAM text case leaves Schriftinhalt unset.
        /// </summary>
        public String name { get; set; }
        /// <summary>
        /// The key objects are mutated in place during parsing, so these setters are not used by
        /// AnalyseXML; assigning null here would make AnalyseXML, LayerRing, Write_XML and the
        /// signature getters throw on the next access.
        /// </summary>
        public AX_Funktion_UntergeordnetesGewaesser funktion { get; set; }
        public AX_LageZurErdoberflaeche_UntergeordnetesGewaesser lageZurErdoberflaeche { get; set; }
        public AX_HydrologischesMerkmal_UntergeordnetesGewaesser hydrologischesMerkmal { get; set; }

        #endregion

        #region Konstruktor
        /// <summary>
        /// Chains to the bool constructor with leer set to true, so the key objects are created on
        /// this path as well.
        /// </summary>
        public AX_UntergeordnetesGewaesser()
            : this(true)
        {
        }

        public AX_UntergeordnetesGewaesser(bool leer) : base(leer)
        {   
            // Initialize runs only after base(leer) has returned, so code inside the base
            // constructor cannot yet see the key objects.
            Initialize();
        }


        /// <summary>
        /// Each new key object starts with a four-space key and uses its class's shared static
        /// value list.
        /// </summary>
        private void Initialize()
        {  
            funktion = new AX_Funktion_UntergeordnetesGewaesser();
            lageZurErdoberflaeche = new AX_LageZurErdoberflaeche_UntergeordnetesGewaesser();
            hydrologischesMerkmal = new AX_HydrologischesMerkmal_UntergeordnetesGewaesser();

        }


        /// <summary>
        /// this(false) runs first, so the key objects already exist when ReadXmlNodes is called
        /// with the element name this class expects.
        /// </summary>
        public AX_UntergeordnetesGewaesser(XmlReader xmlR)
            : this(false)
        {  
            ReadXmlNodes("AX_UntergeordnetesGewaesser", xmlR);
        }
        #endregion

        #region abstract Methoden
        /// <summary>
        /// Dispatches on the local name of the reader's current element. Each coded element stores
        /// its text as Schlüssel on the existing key object and adds that object to _AlleAttribute,
        /// so a repeated element overwrites the key and calls Add a second time.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "name":
                    // ReadElementContentAsString consumes the whole element, so the reader has
                    // already moved past it when the case breaks.
                    this.name = xmlR.ReadElementContentAsString();
                    break;

                case "funktion":
                    this.funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.funktion);
                    break;


                case "lageZurErdoberflaeche":
                    this.lageZurErdoberflaeche.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.lageZurErdoberflaeche);
                    break;


                case "hydrologischesMerkmal":
                    this.hydrologischesMerkmal.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.hydrologischesMerkmal);
                    break;

                // Names not handled here are passed unchanged to the base implementation.
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }

        }
        #endregion

        #region Eigenmethoden
        public override string Objektart
        {
            get
            {
                // Fixed object type code; it is the same for every instance and does not depend on
                // any attribute.
                return "55002";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; } // dieses Ojekt gibt es nicht als Attribut in normalen Objekten
        }


        /// <summary>
        /// Extends the base layer name with one underscore-joined key and layer description per
        /// valid key attribute, always in the order funktion, lageZurErdoberflaeche,
        /// hydrologischesMerkmal. Example: with only funktion 1030 valid, the result is
        /// base.LayerRing, then "_1030_", then funktion.BeschreibungFürLayername; with no valid key
        /// it equals base.LayerRing.
        /// </summary>
        public override String LayerRing
        {
            get
            {
               
                String lay = base.LayerRing; 

               

                if (this.funktion.Valid == true)
                {
                    lay += "_" + this.funktion.Schlüssel + "_" + this.funktion.BeschreibungFürLayername;
                }

                if (this.lageZurErdoberflaeche.Valid == true)
                {
                    lay += "_" + this.lageZurErdoberflaeche.Schlüssel + "_" + this.lageZurErdoberflaeche.BeschreibungFürLayername;
                }

                if (this.hydrologischesMerkmal.Valid == true)
                {
                    lay += "_" + this.hydrologischesMerkmal.Schlüssel + "_" + this.hydrologischesMerkmal.BeschreibungFürLayername;
                }

                return lay;
            }

        }

        #endregion Eigenmethoden

        #region immer
        public override void Write_XML(StringBuilder xml_out, String tabs)
        {
            // Opens the element with the object's id; base.Write_XML then adds the inherited
            // content before this class's own child elements.
            xml_out.AppendLine("<adv:AX_UntergeordnetesGewaesser gml:id=\"" + base.id + "\">");

            base.Write_XML(xml_out, tabs);

            if (this.name != null)
            {
                // The name is written with XML special characters escaped.
                xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(this.name) + "</adv:name>");
            }

            // Each key attribute writes itself, and the call order fixes the child order after
            // name: funktion, lageZurErdoberflaeche, hydrologischesMerkmal.
            this.funktion.Write_XML(xml_out, tabs);
            this.lageZurErdoberflaeche.Write_XML(xml_out, tabs);
            this.hydrologischesMerkmal.Write_XML(xml_out, tabs);
           
            // Closing tag; it must come after all child writes.
            xml_out.AppendLine("</adv:AX_UntergeordnetesGewaesser>");
        }
        #endregion immer

        #region abstract

        /// <summary>
        /// The outer if chain is ordered: all keys missing, then funktion missing with lage valid,
        /// then funktion and lage missing with hydro valid, then funktion valid. Because lage is
        /// tested before hydro, a valid lage decides the result whenever it reaches a branch that
        /// checks it, and hydro is then ignored.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {   
                 // A branch sets only the fields it names; every other field of r keeps the value
                 // it has after construction.
                 FM_ALKIS_SignaturNummern r = new FM_ALKIS_SignaturNummern();
                // Initialisierung der Rückgabewerte in der Klasse FM_ALKIS_SignaturNummern
                String signaturnummer;
                 // These locals only carry each number to its field; the returned fields of r are
                 // what matters.
                 String LinenMitmaßstabUndDrehungElemente;
                String FlächenMitmaßstabUndDrehungElemente;
                String PositionierungsregelLinie;
                String PositionierungsregelFläche;
                String PositionierungsregelSymbole;    

                         

                // This is the only branch that sets LinenSymbolName and
                // PositionierungsregelSymboleAnLinien; all other branches leave symbols along
                // lines unset.
                if (funktion.Valid == false && lageZurErdoberflaeche.Valid == false && hydrologischesMerkmal.Valid == false)
                {
                    FlächenMitmaßstabUndDrehungElemente = "1523";   //SIGNATURNUMMER: Darstellung der untergeordneten Gewässers mit unspezifizierter Ausprägung
                    r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente; 

                    LinenMitmaßstabUndDrehungElemente = "2592";   //SIGNATURNUMMER: Darstellung der untergeordneten Gewässers mit unspezifizierter Ausprägung 
                     r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;

                     PositionierungsregelSymbole = "2028";   //NUTZERSIGNATUR: Darstellung von Zeichen und Symbolen
                     r.PositionierungsregelSymboleAnLinien = PositionierungsregelSymbole;

                     signaturnummer = "3490";     //SIGNATURNUMMER: Darstellung der untergeordneten Gewässers mit unspezifizierter Ausprägung
                    r.LinenSymbolName = signaturnummer;
                   
                }   

                else if(funktion.Valid == false && lageZurErdoberflaeche.Valid==true)
                {
                    switch (this.lageZurErdoberflaeche.Schlüssel) 
                    {
                        case "1800":
                            FlächenMitmaßstabUndDrehungElemente = "1550";   // SIGNATURNUMMER:  Darstellung der unterirdisch verrohrten und bedeckten untergeordneten Gewässer
                            r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente; 

                            LinenMitmaßstabUndDrehungElemente = "2560";   // SIGNATURNUMMER:  Darstellung der unterirdisch verrohrten und bedeckten untergeordneten Gewässer
                            r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;
                            break;

                        case "1810":
                            FlächenMitmaßstabUndDrehungElemente = "1550";   // SIGNATURNUMMER:  Darstellung der unterirdisch verrohrten und bedeckten untergeordneten Gewässer
                            r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;  

                            LinenMitmaßstabUndDrehungElemente = "2560";   //  SIGNATURNUMMER: Darstellung der unterirdisch verrohrten und bedeckten untergeordneten Gewässer
                            r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;
                            break;
                        default:
                            break;
                     }
                }
                
       
          else if(funktion.Valid == false && lageZurErdoberflaeche.Valid == false && hydrologischesMerkmal.Valid == true)
                {
                    switch (this.hydrologischesMerkmal.Schlüssel) 
                    {
                        case "2000":
                            FlächenMitmaßstabUndDrehungElemente = "1572";   //SIGNATURNUMMER:  Darstellung der nicht ständig wasser-führenden untergeordneten Gewässer
                             r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;

                             LinenMitmaßstabUndDrehungElemente = "2593";   //SIGNATURNUMMER:  Darstellung der nicht ständig wasser-führenden untergeordneten Gewässer
                             r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;
                            break;

                        case "3000":
                            FlächenMitmaßstabUndDrehungElemente = "1573";  //SIGNATURNUMMER:   Darstellung der trocken-gefallenen und versiegten untergeordneten Gewässer
                            r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente; 

                            LinenMitmaßstabUndDrehungElemente = "2595";   //  SIGNATURNUMMER:  Darstellung der trocken-gefallenen und versiegten untergeordneten Gewässer
                            r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;
                            break;
                        default:
                            break;
                     }
                }

               else if(funktion.Valid == true)
                {
                    // The funktion key picks the rule set: 1010, 1020 and 1030 share one, 1011 and
                    // 1012 (the edge keys in the list) set lines with a line positioning rule,
                    // 1013 sets lines only, 1040 sets areas, and any key not named falls to the
                    // 1550 and 2560 pair.
                    switch (this.funktion.Schlüssel) 
                    {
                        case "1010":
                        case "1020":
                        case "1030":

                            // With neither lage nor hydro, area and line match the all-missing
                            // branch, but no symbols along the line are set.
                            if(this.lageZurErdoberflaeche.Valid == false && this.hydrologischesMerkmal.Valid == false)
                            {
                                FlächenMitmaßstabUndDrehungElemente = "1523";   //SIGNATURNUMMER: Darstellung der untergeordneten Gewässers mit unspezifizierter Ausprägung 
                                r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;
 

                                LinenMitmaßstabUndDrehungElemente = "2592";   //SIGNATURNUMMER: Darstellung der unspezifizierten untergeordneten Gewässer
                                r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;
                            }

                            else if (this.lageZurErdoberflaeche.Valid == false && this.hydrologischesMerkmal.Valid == true)
                            {
                                // Same hydro mapping as the funktion-missing branch: 2000 to 1572
                                // and 2593, 3000 to 1573 and 2595.
                                switch (this.hydrologischesMerkmal.Schlüssel)
                                {
                                    case "2000":
                                        FlächenMitmaßstabUndDrehungElemente = "1572";   //SIGNATURNUMMER:  Darstellung der nicht ständig wasser-führenden untergeordneten Gewässer
                                        r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;

                                        LinenMitmaßstabUndDrehungElemente = "2593";   //  SIGNATURNUMMER:  Darstellung der nicht ständig wasser-führenden untergeordneten Gewässer
                                        r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;
                                        break;

                                    case "3000":
                                        FlächenMitmaßstabUndDrehungElemente = "1573";  //  SIGNATURNUMMER:   Darstellung der trocken-gefallenen und versiegten untergeordneten Gewässer
                                        r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;

                                        LinenMitmaßstabUndDrehungElemente = "2595";   //SIGNATURNUMMER: Darstellung der trocken-gefallenen und versiegten untergeordneten Gewässer
                                        r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        else if(this.lageZurErdoberflaeche.Valid == true)
                        {
                            // Here a valid lage is handled even when hydro is valid too, so lage
                            // takes precedence, as in the outer chain.
                            switch (this.lageZurErdoberflaeche.Schlüssel) 
                            {
                                case "1800":
                                    FlächenMitmaßstabUndDrehungElemente = "1550";   // SIGNATURNUMMER:  Darstellung der unterirdisch verrohrten und bedeckten untergeordneten Gewässer
                                    r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;

                                    LinenMitmaßstabUndDrehungElemente = "2560";   //  SIGNATURNUMMER: Darstellung der unterirdisch verrohrten und bedeckten untergeordneten Gewässer
                                    r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;
                                    break;

                                case "1810":
                                    FlächenMitmaßstabUndDrehungElemente = "1550";   // SIGNATURNUMMER:  Darstellung der unterirdisch verrohrten und bedeckten untergeordneten Gewässer
                                    r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente; 

                                    LinenMitmaßstabUndDrehungElemente = "2560";   //  SIGNATURNUMMER: Darstellung der unterirdisch verrohrten und bedeckten untergeordneten Gewässer
                                    r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;
                                    break;
                                default:
                                    break;
                            }
                        }

                             // Ends the shared 1010, 1020 and 1030 case after the nested if chain
                             // above.
                             break;                  
                     
                        // Only line signatures are set here, never an area, and every branch that
                        // sets a line also sets line positioning rule 4004.
                        case "1011":

                        if(this.lageZurErdoberflaeche.Valid==false && this.hydrologischesMerkmal.Valid==false)
                        {
                            LinenMitmaßstabUndDrehungElemente = "2592"; //Darstellung der unspezifizierten untergeordneten Gewässer
                            r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;

                            PositionierungsregelLinie = "4004";  //NUTZERSIGNATURNUMMER: Link- oder rechtsseitiges untergeordnetes Gewässer Kante
                             r.PositionierungsregelLinie = PositionierungsregelLinie; 
                        }
                     
                       else if(this.lageZurErdoberflaeche.Valid == false && this.hydrologischesMerkmal.Valid == true)
                        {
                            switch (this.hydrologischesMerkmal.Schlüssel) 
                            {
                                case "2000":
                                    LinenMitmaßstabUndDrehungElemente = "2593";   //  SIGNATURNUMMER:  Darstellung der nicht ständig wasser-führenden untergeordneten Gewässer
                                     r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;

                                     PositionierungsregelLinie = "4004";  //NUTZERSIGNATURNUMMER: Link- oder rechtsseitiges untergeordnetes Gewässer Kante
                                     r.PositionierungsregelLinie = PositionierungsregelLinie;
                                    break;

                                case "3000":
                                    LinenMitmaßstabUndDrehungElemente = "2595";   //  SIGNATURNUMMER:  Darstellung der trocken-gefallenen und versiegten untergeordneten Gewässer
                                     r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;

                                     PositionierungsregelLinie = "4004";  //NUTZERSIGNATURNUMMER: Link- oder rechtsseitiges untergeordnetes Gewässer
                                     r.PositionierungsregelLinie = PositionierungsregelLinie;
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
 

                     case "1012":

                           if(this.lageZurErdoberflaeche.Valid==false && this.hydrologischesMerkmal.Valid==false)
                            {
                                LinenMitmaßstabUndDrehungElemente = "2592"; // Darstellung der unspezifizierten untergeordneten Gewässer
                                r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;
 

                                PositionierungsregelLinie = "4005";   //NUTZERSIGNATURNUMMER: Link- oder rechtsseitiges untergeordnetes Gewässer Kante
                                r.PositionierungsregelLinie = PositionierungsregelLinie;
                            }
                     
                            else if(this.lageZurErdoberflaeche.Valid == false && this.hydrologischesMerkmal.Valid == true)
                            {
                                switch (this.hydrologischesMerkmal.Schlüssel) 
                                {
                                    case "2000":
                                        LinenMitmaßstabUndDrehungElemente = "2593";   //  SIGNATURNUMMER:  Darstellung der nicht ständig wasser-führenden untergeordneten Gewässer
                                         r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;

                                         PositionierungsregelLinie = "4005";  //NUTZERSIGNATURNUMMER: Link- oder rechtsseitiges untergeordnetes Gewässer Kante
                                        r.PositionierungsregelLinie = PositionierungsregelLinie;
                                        break;

                                    case "3000":
                                        LinenMitmaßstabUndDrehungElemente = "2595";   //  SIGNATURNUMMER:  Darstellung der trocken-gefallenen und versiegten untergeordneten Gewässer
                                         r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;

                                         PositionierungsregelLinie = "4005";  //NUTZERSIGNATURNUMMER: Link- oder rechtsseitiges untergeordnetes Gewässer Kante
                                        r.PositionierungsregelLinie = PositionierungsregelLinie;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            break;

                        // Line signatures only, with no positioning rule, chosen by hydro as in
                        // 1011 and 1012.
                        case "1013":

                            if(this.lageZurErdoberflaeche.Valid==false && this.hydrologischesMerkmal.Valid==false)
                            {
                                LinenMitmaßstabUndDrehungElemente = "2592"; //Darstellung der unspezifizierten untergeordneten Gewässer
                                r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;

                            }

                            
                            else if(this.lageZurErdoberflaeche.Valid == false && this.hydrologischesMerkmal.Valid == true)
                            {
                                switch (this.hydrologischesMerkmal.Schlüssel) 
                                {
                                    case "2000":
                                        LinenMitmaßstabUndDrehungElemente = "2593"; //  SIGNATURNUMMER:  Darstellung der nicht ständig wasser-führenden untergeordneten Gewässer
                                         r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;
                                        break;

                                    case "3000":
                                        LinenMitmaßstabUndDrehungElemente = "2595";   //  SIGNATURNUMMER:  Darstellung der trocken-gefallenen und versiegten untergeordneten Gewässer
                                         r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;
                                        break;
                                    default:
                                        break;
                                }
                            }
                          
                            break;

                            //"Teich"
                        case "1040":
                             // This key never checks lage. Without hydro only area 1523 is set;
                             // with hydro 2000 or 3000 the area becomes 1572 or 1573 and point
                             // symbol 3490 is placed with area rule 1107.
                             if(this.hydrologischesMerkmal.Valid == false)
                             {
                                 FlächenMitmaßstabUndDrehungElemente = "1523";   //SIGNATURNUMMER: Darstellung der untergeordneten Gewässers mit unspezifizierter Ausprägung
                                r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;
                             }

                             else if(this.hydrologischesMerkmal.Valid == true)
                             {
                                 switch (this.hydrologischesMerkmal.Schlüssel) 
                                {
                                    case "2000":
                                        FlächenMitmaßstabUndDrehungElemente = "1572";   //SIGNATURNUMMER:  Darstellung der nicht ständig wasser-führenden untergeordneten Gewässer
                                        r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;

                                        signaturnummer = "3490";     //SIGNATURNUMMER: Darstellung der untergeordneten Gewässers mit unspezifizierter Ausprägung
                                         r.PunktSignaturName = signaturnummer;

                                        PositionierungsregelFläche = "1107"; //NUTZERSIGNATURNUMMER:  Position Fläche, Symbol Name, zentrisch
                                        r.PositionierungsregelFläche = PositionierungsregelFläche;
                                        break;

                                    case "3000":
                                        FlächenMitmaßstabUndDrehungElemente = "1573";  //  SIGNATURNUMMER:   Darstellung der trocken-gefallenen und versiegten untergeordneten Gewässer
                                        r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;

                                        signaturnummer = "3490";     //SIGNATURNUMMER: Darstellung der untergeordneten Gewässers mit unspezifizierter Ausprägung
                                         r.PunktSignaturName = signaturnummer;

                                        PositionierungsregelFläche = "1107"; //NUTZERSIGNATURNUMMER:  Position Fläche, Symbol Name, zentrisch
                                        r.PositionierungsregelFläche = PositionierungsregelFläche;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            break;


                        // Any valid funktion key not named above gets the same area and line as a
                        // covered lage key.
                        default :
                            FlächenMitmaßstabUndDrehungElemente = "1550";   //SIGNATURNUMMER:  Darstellung der unterirdisch verrohrten und bedeckten untergeordneten Gewässer
                            r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente; 

                            LinenMitmaßstabUndDrehungElemente = "2560";   //  SIGNATURNUMMER:  Darstellung der unterirdisch verrohrten und bedeckten untergeordneten Gewässer
                            r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;
                            break;
                    }
                }

               

                else
                {
                    FlächenMitmaßstabUndDrehungElemente = "1550";   //SIGNATURNUMMER:  Darstellung der unterirdisch verrohrten und bedeckten untergeordneten Gewässer
                    r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente; 


                    LinenMitmaßstabUndDrehungElemente = "2560";   //  SIGNATURNUMMER:  Darstellung der unterirdisch verrohrten und bedeckten untergeordneten Gewässer
                    r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;                

                }
                    return r;
       }
    }

        /// <summary>
        /// With a valid funktion, 'Fließpfeil' and 'FKT' share one mapping, 'SYMBOL' yields 3623
        /// only for key 1040, and any other art leaves Signatur unset. Without a valid funktion
        /// every art gets 3490.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {

            PPO_Signatur r = new PPO_Signatur();

            if (funktion.Valid == true)
            {
                switch (art)
                {
                     case "Fließpfeil":
                    case "FKT":
                        {
                            switch (this.funktion.Schlüssel) 
                            {
                                case "1040":
                                    r.Signatur = "3490"; 
                                    break;

                                default:
                                    // For every key except 1040, a valid lage gives 3619 whatever
                                    // hydro holds; otherwise hydro decides between 3488 when
                                    // missing and 3621 when valid with any key. Example: funktion
                                    // 1010, no lage, hydro 2000 gives 3621.
                                    if (this.lageZurErdoberflaeche.Valid == false)
                                    {
                                        if (this.hydrologischesMerkmal.Valid == false)
                                            r.Signatur = "3488";
                                        else
                                            r.Signatur = "3621";
                                    }
                                    else
                                    {
                                        r.Signatur = "3619";
                                    }
                                    break;

                            }
                        }
                        break;

                    case "SYMBOL":
                        {

                            // Keys other than 1040 leave Signatur unset for SYMBOL.
                            switch (this.funktion.Schlüssel) 
                            {
                                case "1040":
                                    r.Signatur = "3623"; 
                                    break;
                            }
                        }
                        break;

                }
            }
            else
            {
                r.Signatur = "3490"; 
            }
 
            return r;

        }

        /// <summary>
        /// Signatur is preset to 4070 so every path returns one; only NAM changes it, to 4117.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur r = new PTO_Signatur();
            r.Signatur = "4070";

         switch (art)
            {
                case "FreierText":
                    {
                        r.Signatur = "4070";
                    }
                    break;
                
                case "FKT_TEXT":
                case "FKT":
                    {
                        // Without a valid funktion the FKT text cases keep 4070 and set no
                        // Schriftinhalt.
                        if (funktion.Valid == true)
                        {
                            switch (this.funktion.Schlüssel)
                            {

                                case "1010":

                                        // For key 1010 the text depends on hydro: 2000 gives
                                        // 'Graben', 3000 gives 'trockener Graben', any other valid
                                        // key uses hydro's Beschreibung, and a missing hydro gives
                                        // 'Graben'.
                                        if(this.hydrologischesMerkmal.Valid == true)
                                        {
                                            switch(this.hydrologischesMerkmal.Schlüssel)
                                            {

                                                case "2000":
                                                r.Schriftinhalt = "Graben";
                                                break;

                                                case "3000":
                                                    r.Schriftinhalt = "trockener Graben";
                                                    break;

                                            default:
                                                r.Schriftinhalt =  this.hydrologischesMerkmal.Beschreibung;
                                                break;

                                            }

                                        }
                                        else
                                        {
                                            r.Schriftinhalt = "Graben";
                                        }      
                                break;


                                case "1013":
                                    r.Schriftinhalt = "Graben";
                                    break;


                                case "1030":
                                    r.Schriftinhalt = "Bach";
                                    break;


                                // All other funktion keys, such as 1011, 1012, 1020 and 1040, use
                                // funktion's Beschreibung as the text.
                                default:
                                    r.Schriftinhalt =  this.funktion.Beschreibung;
                                    break;

                            }
                        }
                       
                    }
                    break;

                case "NAM":
                    {
                        r.Signatur = "4117";

                        // A null name leaves Schriftinhalt unset, while the signature is still
                        // 4117.
                        if (this.name != null)
                        {
                            r.Schriftinhalt = this.name;
                        }
                    }
                    break;

                default:
                    {
                        r.Signatur = "4070";
                        // Unrecognised art values keep 4070 and are passed, together with the
                        // result, to ReportGetPtosignatur before returning.
                        this.ReportGetPtosignatur(art, r);
                    }
                    break;
            }                       
            return r;
        }
       #endregion
    }
    #endregion

    #region Schlüssel-Werte
    #region F_AX_UntergeordnetesGewaesser_funktion
    /// <summary>
    /// Key list for funktion, built once in the static constructor and shared by every instance
    /// through InterneListe.
    /// </summary>
    public sealed class AX_Funktion_UntergeordnetesGewaesser : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Funktion_UntergeordnetesGewaesser()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            
            Liste.Add("1010", "Graben");
            Liste.Add("1011", "Grabenkante, rechts");
            Liste.Add("1012", "Grabenkante, links");
            Liste.Add("1013", "Grabenmitte");
            Liste.Add("1020", "Fleet");
            Liste.Add("1030", "Bach");
            Liste.Add("1040", "Teich");
          
        }

        /// <summary>
        /// New instances start with a four-space key; AnalyseXML later replaces it through
        /// Schlüssel.
        /// </summary>
        public AX_Funktion_UntergeordnetesGewaesser() :this("    ") { }

        /// <summary>
        /// Passes the key, the element name 'funktion' that AnalyseXML also matches, and the short
        /// code 'FKT', which is also an art value GetPpoSignatur and GetPtoSignatur handle.
        /// </summary>
        private AX_Funktion_UntergeordnetesGewaesser(String schlüssel) : base(schlüssel, "funktion", "FKT")
        {
            this.InterneListe = Liste;
        }

    }
    #endregion

 #region AX_UntergeordnetesGewaesser_lageZurErdoberflaeche

    /// <summary>
    /// Only two keys, and PosSignatur maps both to the same area and line.
    /// </summary>
    public sealed class AX_LageZurErdoberflaeche_UntergeordnetesGewaesser : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_LageZurErdoberflaeche_UntergeordnetesGewaesser()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1800", "Verrohrt, unterirdisch, bedeckt");
            Liste.Add("1810", "Verdolt");

        }

        public AX_LageZurErdoberflaeche_UntergeordnetesGewaesser() :this("    ") { }

        /// <summary>
        /// Short code 'OFL'; neither signature method of the object class has an art case for it.
        /// </summary>
        private AX_LageZurErdoberflaeche_UntergeordnetesGewaesser(String schlüssel) : base(schlüssel, "lageZurErdoberflaeche", "OFL")
        {
            this.InterneListe = Liste;
        }

    }
    #endregion

    #region AX_UntergeordnetesGewaesser_hydrologischesMerkmal

    /// <summary>
    /// Two keys, each with its own branch in PosSignatur, and each also named in GetPtoSignatur's
    /// 1010 text case.
    /// </summary>
    public sealed class AX_HydrologischesMerkmal_UntergeordnetesGewaesser : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_HydrologischesMerkmal_UntergeordnetesGewaesser()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2000", "Nicht ständig Wasser führend");
            Liste.Add("3000", "Trocken, versiegt");
        }

        public AX_HydrologischesMerkmal_UntergeordnetesGewaesser() :this("    ") { }

        /// <summary>
        /// Short code 'HYD'; as with the other key classes, the shared static list is attached to
        /// every instance.
        /// </summary>
        private AX_HydrologischesMerkmal_UntergeordnetesGewaesser(String schlüssel) : base(schlüssel, "hydrologischesMerkmal", "HYD")
        {
            this.InterneListe = Liste;
        }

    }
    #endregion
    #endregion
}
