/*
 * Reads a vegetation-feature object from XML, writes it back as adv XML, builds its layer name and
 * maps its coded attributes to drawing signatures. bewuchs, zustand and funktion are key objects
 * created in Initialize before any parsing, while name and bezeichnung are text attribute objects
 * that stay null until their elements are read. PosSignatur and GetPpoSignatur use bewuchs first
 * and fall back to zustand; funktion takes part only in the layer name and the XML output. The
 * three key classes at the end each fill their list once in a static constructor and share it with
 * every instance.
 */
using System;
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    #region AX_Vegetationsmerkmal
    /// <summary>
    /// The key properties are typed as the IFM_NAS_SchlüsselWerte interface, so any implementation
    /// can be assigned, but the rest of the class dereferences them without null checks.
    /// </summary>
    public sealed class AX_Vegetationsmerkmal : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        #region Attribute
        public IFM_NAS_SchlüsselWerte bewuchs { get; set; }
        /// <summary>
        /// Null until a name element is parsed; Write_XML and the NAM text case check for null
        /// before using it.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        public IFM_NAS_StringAttribut bezeichnung { get; set; }
        public IFM_NAS_SchlüsselWerte zustand { get; set; }
        public IFM_NAS_SchlüsselWerte funktion { get; set; }
     
        #endregion

        #region Konstruktor
        public AX_Vegetationsmerkmal()
            : this(true)
        {
        }

        /// <summary>
        /// Initialize runs after base(leer), whichever value leer has.
        /// </summary>
        public AX_Vegetationsmerkmal(bool leer) : base(leer)
        {   
            Initialize();
        }


        /// <summary>
        /// Only the three key objects are created here; name and bezeichnung are created only by
        /// AnalyseXML.
        /// </summary>
        private void Initialize()
        {

            bewuchs = new AX_Bewuchs_Vegetationsmerkmal();
            zustand = new AX_Zustand_Vegetationsmerkmal();
            funktion = new AX_Funktion_Vegetationsmerkmal();
            

        }


        /// <summary>
        /// this(false) runs first, so the key objects exist before ReadXmlNodes is called with this
        /// class's element name.
        /// </summary>
        public AX_Vegetationsmerkmal(XmlReader xmlR)
            : this(false)
        {  
            ReadXmlNodes("AX_Vegetationsmerkmal", xmlR);
        }
        #endregion

        #region abstract Methoden
        /// <summary>
        /// Coded elements only overwrite Schlüssel on the existing key object. Only name and
        /// bezeichnung are built through gml_Object.GetFM_NAS_StringAttribut, with the short codes
        /// NAM and BEZ, and added to _AlleAttribute; a second name element replaces the stored
        /// object and adds the new one as well.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "bewuchs":
                    // ReadElementContentAsString consumes the whole element, so the reader is past
                    // it when the case breaks.
                    this.bewuchs.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                case "name":
                    this.name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;

                case "bezeichnung":
                    this.bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;

                case "zustand":
                    this.zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                case "funktion":
                    this.funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

              default:
                    // Names not handled here go unchanged to the base implementation.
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
                // Fixed object type code; GetPpoSignatur also puts it at the front of its fallback
                // Signatur.
                return "54001";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; } // dieses Ojekt gibt es nicht als Attribut in normalen Objekten
        }


        /// <summary>
        /// Appends one underscore-joined key and layer description per valid key in the order
        /// bewuchs, zustand, funktion. Example: bewuchs 1100 and zustand 5000 give base.LayerRing,
        /// then "_1100_" and bewuchs's layer description, then "_5000_" and zustand's.
        /// </summary>
        public override String LayerRing
        {
            get
            {
               
                String lay = base.LayerRing;                

                if (this.bewuchs.Valid == true)
                {
                    lay += "_" + this.bewuchs.Schlüssel + "_" + this.bewuchs.BeschreibungFürLayername;
                }

                if (this.zustand.Valid == true)
                {
                    lay += "_" + this.zustand.Schlüssel + "_" + this.zustand.BeschreibungFürLayername;
                }

                if (this.funktion.Valid == true)
                {
                    lay += "_" + this.funktion.Schlüssel + "_" + this.funktion.BeschreibungFürLayername;
                }

                return lay;
            }
        }
        #endregion Eigenmethoden

        #region immer
        public override void Write_XML(StringBuilder xml_out, String tabs)
        {
            // Opens the element with the object's id; base.Write_XML then adds the inherited
            // content first.
            xml_out.AppendLine("<adv:AX_Vegetationsmerkmal gml:id=\"" + base.id + "\">");

            base.Write_XML(xml_out, tabs);

            // bewuchs, zustand and funktion are always handed to their own Write_XML, while the
            // two text attributes are skipped when null; the call order here is the child order in
            // the output.
            this.bewuchs.Write_XML(xml_out, tabs);

            if (this.name != null)
            {
                this.name.Write_XML(xml_out, tabs);
            }
           
            if (this.bezeichnung != null)
            {
                this.bezeichnung.Write_XML(xml_out, tabs);
            }

           this.zustand.Write_XML(xml_out, tabs);
            this.funktion.Write_XML(xml_out, tabs);
           
            xml_out.AppendLine("</adv:AX_Vegetationsmerkmal>");

        }
        #endregion immer

        #region abstract

        /// <summary>
        /// A missing bewuchs without a valid zustand is mapped to the internal key "0000", which is
        /// not in the list. It draws line signature BE2006. A missing bewuchs with a valid zustand
        /// uses the zustand key and reaches the default case, as do valid keys missing from the
        /// switch, such as 1250.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            // Only one switch runs, on a single key, so when bewuchs is valid zustand is consulted
            // only inside the default case. Example: bewuchs 1021 with zustand 5000 gives area
            // 1560, point 3458 and rule 1105, and the wet state has no effect.
            get
            {
                 // Each case sets only the fields it names; every other field keeps its value from
                 // construction.
                 FM_ALKIS_SignaturNummern r = new FM_ALKIS_SignaturNummern();
                // Initialisierung der Rückgabewerte in der Klasse FM_ALKIS_SignaturNummern
                String signaturnummer;
                String FlächenMitmaßstabUndDrehungElemente;
                String PositionierungsregelLinie;
                String PositionierungsregelFläche;
                String LinenMitmaßstabUndDrehungElemente;
                String PositionierungsregelSymbole;
                

               String Schlüssel;

               
                // Precedence is bewuchs, then zustand, then the internal key '0000' when neither
                // is valid.
                if(this.bewuchs.Valid == true)
                {                                  
                  Schlüssel = this.bewuchs.Schlüssel;                   
                }
                else if (this.zustand.Valid == true)
                {
                   Schlüssel = this.zustand.Schlüssel;
                }
                else
                {
                   Schlüssel = "0000";
                }                

                switch(Schlüssel)
                {                  
                    case "0000":

                        LinenMitmaßstabUndDrehungElemente = "BE2006"; // Vegetationsmerkmal ohne Bewuchsangabe
                        r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;
                        break;

                    // Single trees, 1011 and 1012, get only a point symbol, with no area or line.
                    case "1011":                       
                        signaturnummer="3597";   // Darstellung des einzeln stehenden Bewuchs Merkmales - Nadelbaum
                        r.PunktSignaturName = signaturnummer;

                        
                        break;

                    case "1012":
                        signaturnummer="3599";   // Darstellung des einzeln stehenden Bewuchs Merkmales - Laubbaum
                        r.PunktSignaturName = signaturnummer;

                     
                        break;

                    // Tree stands 1021 to 1023 share area 1560 and area rule 1105 and differ only
                    // in the point symbol: 3458, 3460 or 3462.
                    case "1021":

                         FlächenMitmaßstabUndDrehungElemente = "1560";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales - Laubbaum
        r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;

        signaturnummer="3458";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales - Baumbestand, Laubholz
         r.PunktSignaturName = signaturnummer;

       PositionierungsregelFläche = "1105"; //NUTZERSIGNATURNUMMER:  Position Fläche, Symbol Name, zentrisch
        r.PositionierungsregelFläche = PositionierungsregelFläche;
                        break;

                    case "1022":
         FlächenMitmaßstabUndDrehungElemente = "1560";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales - Nadelbaum
        r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;

        signaturnummer="3460";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales - Baumbestand, Nadelholz
         r.PunktSignaturName = signaturnummer;

       PositionierungsregelFläche = "1105"; //NUTZERSIGNATURNUMMER:  Position Fläche, Symbol Name, zentrisch
        r.PositionierungsregelFläche = PositionierungsregelFläche;
                        break;

                    case "1023":

        FlächenMitmaßstabUndDrehungElemente = "1560";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales - Laubbaum
        r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;
      
          signaturnummer="3462";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales - Baumbestand, Laub- und Nadelholz
         r.PunktSignaturName = signaturnummer;

       PositionierungsregelFläche = "1105"; //NUTZERSIGNATURNUMMER:  Position Fläche, Symbol Name, zentrisch
        r.PositionierungsregelFläche = PositionierungsregelFläche;
        break;




                    // Sets area 1560 and point 3470, but no area positioning rule.
                    case "1050":

        FlächenMitmaßstabUndDrehungElemente = "1560";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales - Laubbaum
        r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;

          signaturnummer="3470";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales -Reihe, Anpflanzung
         r.PunktSignaturName = signaturnummer;
        
          break; 




                    case "1100":

        LinenMitmaßstabUndDrehungElemente = "8208";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales -  Hecke
       r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;
     
        signaturnummer="3601";   // notwendige Symbolisierung an Linien von Bewuchs Merkmales -  Hecke
         r.PunktSignaturName = signaturnummer;
        r.LinenSymbolName = signaturnummer;

        PositionierungsregelSymbole = "2008";   //NUTZERSIGNATURNUMMER: Darstellung von Zeichen und Symbolen  
       r.PositionierungsregelSymboleAnLinien = PositionierungsregelSymbole;
        break;




                    case "1101":
        signaturnummer="3601";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales -  Heckenkante, rechts
         r.PunktSignaturName = signaturnummer;
        r.LinenSymbolName = signaturnummer;

        PositionierungsregelLinie = "2009";  //NUTZERSIGNATURNUMMER: Link- oder rechtsseitiges BWS Merkmal Kante
       r.PositionierungsregelSymboleAnLinien = PositionierungsregelLinie;
        break;

                    case "1102":

       signaturnummer="3601";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales -  Heckenkante, link
         r.PunktSignaturName = signaturnummer;
         r.LinenSymbolName = signaturnummer;

        PositionierungsregelLinie = "2010";  //NUTZERSIGNATURNUMMER: Link- oder rechtsseitiges BWS Merkmal Kante
       r.PositionierungsregelSymboleAnLinien = PositionierungsregelLinie;
        break;

                    case "1103":

        signaturnummer="3601";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales  Heckenmitte
         r.PunktSignaturName = signaturnummer;

        LinenMitmaßstabUndDrehungElemente = "8208";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales - Hecke
       r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;

        r.LinenSymbolName = signaturnummer;

        PositionierungsregelLinie = "2011";  //NUTZERSIGNATURNUMMER: Link- oder rechtsseitiges BWS Merkmal Kante
       r.PositionierungsregelSymboleAnLinien = PositionierungsregelLinie;
        break;

                    // Tree rows 1210 and 1220 place their single tree symbol along the line with
                    // rule 2013 and set no area.
                    case "1210":

        signaturnummer="3458";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales - Baumbestand, Laubholz
         r.PunktSignaturName = signaturnummer;
        r.LinenSymbolName = signaturnummer;

        PositionierungsregelSymbole = "2013";   //NUTZERSIGNATURNUMMER: Darstellung von Zeichen und Symbolen
       r.PositionierungsregelSymboleAnLinien = PositionierungsregelSymbole;
        break;

                    case "1220":

        signaturnummer="3460";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales - Baumbestand, Nadelholz
         r.PunktSignaturName = signaturnummer;
         r.LinenSymbolName = signaturnummer;

         PositionierungsregelSymbole = "2013";   //NUTZERSIGNATURNUMMER: Darstellung von Zeichen und Symbolen

       r.PositionierungsregelSymboleAnLinien = PositionierungsregelSymbole;
        break;

                    case "1230":

        signaturnummer="3462";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales - Baumbestand, Laub- und Nadelholz
         r.PunktSignaturName = signaturnummer;
        // The mixed row puts two comma-separated symbols into LinenSymbolName, 3458 and 3460, the
        // ones 1210 and 1220 use alone, plus two comma-separated rules, and it also gets area 1560
        // with rule 1105.
        r.LinenSymbolName = "3458,3460";

       r.PositionierungsregelSymboleAnLinien = "2113,2213";

        FlächenMitmaßstabUndDrehungElemente = "1560";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales - Baumbestand, Laub- und Nadelholz
        r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;

       PositionierungsregelFläche = "1105"; //NUTZERSIGNATURNUMMER:  Position Fläche, Symbol Name, zentrisch
        r.PositionierungsregelFläche = PositionierungsregelFläche;
        break;


                    // Gebüsch sets both the along-line symbol settings of a hedge and an area with
                    // rule 1105.
                    case "1260":


        signaturnummer="3601";   // notwendige Symbolisierung an Linien von Darstellung des Bewuchs Merkmales -  Gebuesch, Gebzeichen
         r.PunktSignaturName = signaturnummer;
        r.LinenSymbolName = signaturnummer;

        PositionierungsregelSymbole = "2008";   //NUTZERSIGNATURNUMMER: Darstellung von Zeichen und Symbolen
       r.PositionierungsregelSymboleAnLinien = PositionierungsregelSymbole;

        FlächenMitmaßstabUndDrehungElemente = "1560";   //SIGNATURNUMMER:  Darstellung des Bewuchs Merkmales - Gebuesch, Gebzeichen
        r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;

       PositionierungsregelFläche = "1105"; //NUTZERSIGNATURNUMMER:  Position Fläche, Symbol Name, zentrisch
        r.PositionierungsregelFläche = PositionierungsregelFläche;
        break;


                    // The only case that sets SchriftSignaturName; GetPtoSignatur likewise uses
                    // the key description as text only for 1300.
                    case "1300":

                      FlächenMitmaßstabUndDrehungElemente = "1561";   //SIGNATURNUMMER:  Darstellung eines schmalen Bewuchsmerkmals
                      r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;
 

        signaturnummer="4070";   //SIGNATURNUMMER:  Darstellung eines Schneise, Schrift
         r.SchriftSignaturName = signaturnummer;
        
        break;



                    case "1400":

                FlächenMitmaßstabUndDrehungElemente = "1560";   //SIGNATURNUMMER:  Darstellung einer Flaeche mit Vegetation
                 r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;

        signaturnummer="3603";   //SIGNATURNUMMER:  Darstellung einer Flaeche mit Vegetation, Sumpf, Feucht
 r.PunktSignaturName = signaturnummer;

        PositionierungsregelFläche = "1105"; //NUTZERSIGNATURNUMMER:  Position Fläche, Symbol Name, zentrisch
        r.PositionierungsregelFläche = PositionierungsregelFläche;
         
        break;



                     case "1500":

                FlächenMitmaßstabUndDrehungElemente = "1560";   //SIGNATURNUMMER:  Darstellung einer Flaeche mit Vegetation, GRUFläche, Balken

                    r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;

        signaturnummer="3413";   //SIGNATURNUMMER:  Darstellung einer Flaeche mit Vegetation, Gras, Balken
         r.PunktSignaturName = signaturnummer;

        PositionierungsregelFläche = "1105"; //NUTZERSIGNATURNUMMER:  Position Fläche, Symbol Name, zentrisch
         r.PositionierungsregelFläche = PositionierungsregelFläche;
        
        break;


                     case "1510":

                FlächenMitmaßstabUndDrehungElemente = "1560";   //SIGNATURNUMMER:  Darstellung einer Flaeche mit Vegetation, GRUFläche, Balken

                    r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente; 

                LinenMitmaßstabUndDrehungElemente = "2003";   //  SIGNATURNUMMER:   Darstellung der Ausgangslinie für das Symbol am Ende der Böschung, links

                    r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;
 
          signaturnummer="3413";   //SIGNATURNUMMER:  Darstellung einer Flaeche mit Vegetation, Gras, Balken
         r.PunktSignaturName = signaturnummer;

        PositionierungsregelFläche = "1105"; //NUTZERSIGNATURNUMMER:  Position Fläche, Symbol Name, zentrisch
         r.PositionierungsregelFläche = PositionierungsregelFläche;

        break;


        case "1600":

FlächenMitmaßstabUndDrehungElemente = "1560";   //SIGNATURNUMMER:  Darstellung einer Flaeche mit Bewuchs, Rosenrabatte

r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;

         signaturnummer="3605";   //SIGNATURNUMMER:  Darstellung einer Flaeche mit Bewuchs, Rosenrabatte

 r.PunktSignaturName = signaturnummer;

// The only case that uses area rule 1110 instead of 1105.
PositionierungsregelFläche = "1110"; //NUTZERSIGNATURNUMMER:  Position Fläche, Symbol Rosenrabatte, geteilt

 r.PositionierungsregelFläche = PositionierungsregelFläche;
        

        break;


                    case "1700":

        FlächenMitmaßstabUndDrehungElemente = "1560";   //SIGNATURNUMMER:  Darstellung einer Flaeche mit Bewuchs, Korbweide
        r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente; 

         signaturnummer="3607";   //SIGNATURNUMMER:  Darstellung einer Flaeche mit Bewuchs, Korbweide
         r.PunktSignaturName = signaturnummer;

        r.LinenSymbolName = signaturnummer;


        // Korbweide sets both a symbol along lines with rule 2014 and an area symbol with rule
        // 1105.
        PositionierungsregelSymbole = "2014";   //NUTZERSIGNATURNUMMER: Darstellung von Zeichen und Symbolen
       r.PositionierungsregelSymboleAnLinien = PositionierungsregelSymbole;

        PositionierungsregelFläche = "1105"; //NUTZERSIGNATURNUMMER:  Position Fläche, Symbol Name, zentrisch
        r.PositionierungsregelFläche = PositionierungsregelFläche;

        break;


        case "1800":

FlächenMitmaßstabUndDrehungElemente = "1560";   //SIGNATURNUMMER:  Darstellung einer Flaeche mit Bewuchs, Reet

r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;

        signaturnummer="3609";   //SIGNATURNUMMER:  Darstellung einer Flaeche mit Bewuchs, Reet

        r.PunktSignaturName = signaturnummer;

 PositionierungsregelFläche = "1105"; //NUTZERSIGNATURNUMMER:  Position Fläche, Symbol Name, zentrisch
 r.PositionierungsregelFläche = PositionierungsregelFläche;
        
        break;

         default:
              // With a valid zustand only key 5000 sets anything: area 1563, point 3478, rule
              // 1105, so bewuchs 1250 with zustand 5000 is drawn as wet. Any other valid zustand
              // key leaves r as constructed.
              if(zustand.Valid == true)
                {
                    if(zustand.Schlüssel == "5000")
                    {
                       FlächenMitmaßstabUndDrehungElemente = "1563";   //SIGNATURNUMMER:  Darstellung einer nassen Flaeche mit Vegetation

                      r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;
                      
                        signaturnummer="3478";   //SIGNATURNUMMER:  Darstellung einer nassen Flaeche mit Vegetation
                        r.PunktSignaturName = signaturnummer;

                        PositionierungsregelFläche = "1105"; //NUTZERSIGNATURNUMMER:  Position Fläche, Symbol Name, zentrisch
                        r.PositionierungsregelFläche = PositionierungsregelFläche;
                       
                    }
                }
              else
              {
                     FlächenMitmaßstabUndDrehungElemente = "1410";   //SIGNATURNUMMER:  Darstellung der Vegetations- und Einmessungslinie
                     r.FlächenSignaturName = FlächenMitmaßstabUndDrehungElemente;
              

                     LinenMitmaßstabUndDrehungElemente = "2518";   // Darstellung der Vegetations- und Einmessungslinie

                      r.LinienSignaturName = LinenMitmaßstabUndDrehungElemente;
 
                }
               break;
                }
                return r;
            }
        }
        
        

        /// <summary>
        /// Looks up a point symbol for art, treating a three-space art as a request for bewuchs
        /// first and zustand second. Each bewuchs key listed gets the same point symbol PosSignatur
        /// sets for it.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur r = new PPO_Signatur();

            string art2 ;
                        
            // art2 is the working selector; the original art is kept for the fallback string at
            // the end.
            if(art == "   ")
                    art2 = "BWS";
            else
                    art2 = art;

            // Stays four spaces until a key is looked up, and whatever it holds ends up in the
            // fallback Signatur.
            String Schlüssel = "    ";


          if (art2 == "BWS")
          {

              // A bewuchs key without a case here, such as 1050, 1250 or 1300, leaves Signatur
              // unset.
              if (this.bewuchs.Valid == true)
              {
                  Schlüssel = this.bewuchs.Schlüssel;

                  switch (Schlüssel)
          {                  
              case "1011":    // HolzgewaechsSpitzkegelUnbest       
                  r.Signatur = "3597";
                  break;

          case "1012":    //HolzgewaechsRundkronigEinzelbaumUnbest
              r.Signatur = "3599";
              break;

          case "1021":    //HolzgewaechsLaubholzBaumbestand
              r.Signatur = "3458";
              break;

          case "1022":    //HolzgewaechsNadelholzBaumbestand
              r.Signatur = "3460";
              break;

          case "1023":
              r.Signatur = "3462";    //HolzgewaechsLaubNadelholzBaumbestand
              break;

          case "1100":    //HolzgewaechsHeckeSchluesselsignFlaechenSymb
              r.Signatur = "3601";
              break;

          case "1101":   //HolzgewaechsHeckeKanteRechts
              r.Signatur = "3601";
              break;

          case "1102":    //HolzgewaechsHeckeKanteLinks
              r.Signatur = "3601";
              break;

          case "1103": //HolzgewaechsHeckeMitte
              r.Signatur = "3601";
              break;

          case "1210":  //HolzgewaechsReiheLaubholz
              r.Signatur = "3458";
              break;

          case "1220":  //HolzgewaechsReiheNadelholz
              r.Signatur = "3460";
              break;

          case "1230":  //HolzgewaechsReiheLaubNadelholz
              r.Signatur = "3462";
              break;

          // Gebüsch is the only key here that also sets a positioning rule, 1105.
          case "1260" :   //HolzgewaechsGebuesch
              r.Signatur = "3601";
              r.Positionierungsregel = "1105";
              break;

          case "1400" :   //HolzgewaechsGehoelzFlaechenSymb
              r.Signatur = "3603";
              break;

          case "1500" : //HolzgewaechsGraserSchluesselsignFlaechenSymbFlaeche
              r.Signatur = "3413";
              break;

          case "1510" : //HolzgewaechsRainGrasFlaechenSymbASymbSChluessel
              r.Signatur = "3413";
              break;

          case "1600" :       //HolzgewaechsRosenrabatte
              r.Signatur = "3605";
              break;

          case "1700" :       //HolzgewaechsKorbweide
              r.Signatur = "3607"; 
              break;

          case "1800" :       //HolzgewaechsReet
              r.Signatur = "3609";
              break;

          default:
              break;
          }
              }
          }

          // Zustand is tried only when the bewuchs lookup found nothing. For a three-space art,
          // art2 becomes 'ZUS'; any other art must already be 'ZUS'. Schlüssel takes the zustand
          // key before the 5000 test, so another key still shows up in the fallback.
          if(r.IstSignatur == false)
          {  
              if(art == "   ")
                      art2 = "ZUS";

          if (this.zustand.Valid == true)
          {
              if (art2 == "ZUS")
              {
                  Schlüssel = this.zustand.Schlüssel;

                  if (Schlüssel == "5000")
                  {
                      r.Signatur = "3478";
                  }
              }
          }

          }

          // When nothing matched, Signatur becomes Objektart, art and Schlüssel joined by
          // underscores. Example: art 'BWS' with bewuchs 1250 gives '54001_BWS_1250'; art 'FKT'
          // always ends here, with four spaces as the key part.
          if (r.IstSignatur == false)
          {
              r.Signatur = this.Objektart + "_" + art + "_" + Schlüssel;
          }

 
            return r;

        }

        /// <summary>
        /// Every named case sets both Signatur and a default Schriftinhalt; unknown art values only
        /// get 4070 and a report.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur r = new PTO_Signatur();
            
         switch (art)
            {
                case "BWS":
                    {
                        r.Signatur = "4070";
                        r.Schriftinhalt = "Bewuchs";
                        // Only Schneise, key 1300, replaces 'Bewuchs' with the key's Beschreibung;
                        // every other key keeps the generic text.
                        if (this.bewuchs.Valid == true)
                        {
                            if (this.bewuchs.Schlüssel != null)
                            {
                                if (this.bewuchs.Schlüssel == "1300")
                                {
                                    r.Schriftinhalt = this.bewuchs.Beschreibung;
                                }
                            }
                        }
                    }
                    break;
                
                case "NAM":
                    {
                        r.Signatur = "4074";
                        r.Schriftinhalt = "Name";
                        if (this.name != null)
                        {
                            // The parsed name's Text replaces the generic 'Name'; when no name
                            // element was read, 'Name' stays.
                            r.Schriftinhalt = this.name.Text;
                        }
 
                    }
                    break;

                case "FreierText":
                    {
                        r.Signatur = "4070";
                        r.Schriftinhalt = "Freier Text";
                    }
                    break;
                          
                default:
                    {
                        r.Signatur = "4070";
                        // Unrecognised art values keep 4070 and are passed, with the result, to
                        // ReportGetPtosignatur.
                        this.ReportGetPtosignatur(art, r);
                    }
                    break;
            }                       
            return r;
        }
       #endregion
    }
    #endregion

    #region F_AX_Vegetationsmerkmal
    #region Eigenschaften
    #region F_AX_Bewuchs_Vegetationsmerkmal
    /// <summary>
    /// Some entries pass a third, longer definition text to Add, others only a short description;
    /// the signature methods switch on these keys, not on the texts.
    /// </summary>
    public sealed class AX_Bewuchs_Vegetationsmerkmal : FM_NAS_SchlüsselWerte
    {   
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Bewuchs_Vegetationsmerkmal()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            
            Liste.Add("1011", "Nadelbaum","'Nadelbaum' beschreibt die Zugehörigkeit eines einzeln stehenden Baumes zur Gruppe der Nadelhölzer.");
            Liste.Add("1012", "Laubbaum","'Laubbaum' beschreibt die Zugehörigkeit eines einzeln stehenden Baumes zur Gruppe der Laubhölzer.");
            Liste.Add("1021", "Baumbestand, Laubholz","'Baumbestand, Laubholz' beschreibt den Bewuchs einer Vegetationsfläche mit Laubbäumen.");
            Liste.Add("1022", "Baumbestand, Nadelholz","'Baumbestand, Nadelholz' beschreibt den Bewuchs einer Vegetationsfläche mit Nadelbäumen.");
            Liste.Add("1023", "Baumbestand, Laub- und Nadelholz","'Baumbestand, Laub- und Nadelholz' beschreibt den Bewuchs einer Vegetationsfläche mit Laub- und Nadelbäumen.");
            Liste.Add("1100", "Hecke","'Hecke' besteht aus einer Reihe dicht beieinander stehender, meist wildwachsender Sträucher.");
            Liste.Add("1101", "Heckenkante, rechts");
            Liste.Add("1102", "Heckenkante, links");
            Liste.Add("1103", "Heckenmitte");
            Liste.Add("1210", "Baumreihe, Laubholz","'Laubholz' beschreibt die Zugehörigkeit einer Baumreihe zur Gruppe der Laubhölzer.");
            Liste.Add("1220", "Baumreihe, Nadelholz","'Nadelholz' beschreibt die Zugehörigkeit einer Baumreihe zur Gruppe der Nadelhölzer.");
            Liste.Add("1230", "Baumreihe, Laub- und Nadelholz","'Laub- und Nadelholz' beschreibt den Bewuchs einer Baumreihe mit Laub- und Nadelbäumen.");
            Liste.Add("1250", "Gehölz","'Gehölz' ist eine Fläche, die mit einzelnen Bäumen, Baumgruppen, Büschen, Hecken und Sträuchern bestockt ist.");
            Liste.Add("1260", "Gebüsch","'Gebüsch' beschreibt den Bewuchs einer Vegetationsfläche mit Holzpflanzen, deren Sprossen sich nahe der Bodenoberfläche verzweigen.");
            Liste.Add("1300", "Schneise","\t'Schneise' ist eine künstlich angelegte Waldeinteilungslinie zur dauerhaften Begrenzung forstlicher Wirtschaftsflächen (räumliche Ordnung), die in der Regel geradlinig verläuft.");
            Liste.Add("1400", "Röhricht, Schilf","'Röhricht, Schilf' beschreibt den Bewuchs einer Vegetations- oder Wasserfläche mit Schilfrohr- und schilfrohrähnlichen Pflanzen.");
            Liste.Add("1500", "Gras","'Gras' beschreibt den Bewuchs einer Vegetationsfläche mit schlanken, krautigen einkeimblättrigen Blütenpflanzen.");
            Liste.Add("1510", "Rain");
            Liste.Add("1600", "Zierfläche");
            Liste.Add("1700", "Korbweide");
            Liste.Add("1800", "Reet","'Reet' bezeichnet eine ständig oder zeitweise unter Wasser stehende und mit Reet bewachsene Fläche.");
        }
        public AX_Bewuchs_Vegetationsmerkmal() : this("    ") { }

        /// <summary>
        /// Short code 'BWS' is also the art value that GetPpoSignatur and GetPtoSignatur handle for
        /// bewuchs.
        /// </summary>
        private AX_Bewuchs_Vegetationsmerkmal(String schlüssel) : base(schlüssel, "bewuchs", "BWS")
        {
            this.InterneListe = Liste;
        }

    }
    #endregion

 #region AX_Vegetationsmerkmal_zustand
    /// <summary>
    /// Single key 5000; PosSignatur's default case and GetPpoSignatur test for exactly this key.
    /// </summary>
    public sealed class AX_Zustand_Vegetationsmerkmal : FM_NAS_SchlüsselWerte
    {

        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Zustand_Vegetationsmerkmal()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("5000", "Nass");

        }

        public AX_Zustand_Vegetationsmerkmal() : this("    ") { }

        /// <summary>
        /// Short code 'ZUS' is the selector GetPpoSignatur uses for its zustand lookup.
        /// </summary>
        private AX_Zustand_Vegetationsmerkmal(String schlüssel) : base(schlüssel, "zustand", "ZUS")
        {
            this.InterneListe = Liste;
        }

    }
#endregion
    #region AX_Vegetationsmerkmal_funktion

    /// <summary>
    /// Single key 1000; no signature method of the object class reads this attribute.
    /// </summary>
    public sealed class AX_Funktion_Vegetationsmerkmal : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Funktion_Vegetationsmerkmal()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Windschutz");
        }

        public AX_Funktion_Vegetationsmerkmal() : this("    ") { }

        /// <summary>
        /// Short code 'FKT' has no art case in this object class, so GetPpoSignatur returns its
        /// fallback string for it and GetPtoSignatur reports it.
        /// </summary>
        private AX_Funktion_Vegetationsmerkmal(String schlüssel) : base(schlüssel, "funktion", "FKT")
        {
            this.InterneListe = Liste;
        }

    }
    #endregion
    #endregion Eigenschaften
    #endregion
}
