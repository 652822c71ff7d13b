/*
 * Defines code lists for four attributes of land-use objects: path function, type and state of
 * residential building, and the function of one kind of special area. Each sealed class fills one
 * static list of key, label and description entries in its static constructor. The runtime runs
 * that constructor before the first instance exists. Each instance then attaches that shared list
 * as its InterneListe. The public parameterless constructor chains to the private one with a
 * four-space key. The private constructor passes the key, an attribute name and a three-letter tag
 * to the FM_NAS_SchlüsselWerte base.
 */
using System;
using System.Xml.Serialization;


using PelroTro.VelbeTra;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
	#region AX_Funktion_Weg
       

        /// <summary>
        /// Bezeichnung	: Funktion
	    ///Beschreibung:	Dieser Schlüsselwert ist übergreifend für alle Wegeobjekte.
        ///Quelle: RBR Nr. 738/2/19 des Regierungspräsidiums Karlsruhe (Stand: 24.06.2009)(fachliche Spezifikation für Flurstücke, tats. Nutzungen, Festlegungen, Gemeinde)      ///Kennung: AX_FKT_Weg
	    /// </summary>
		public sealed class AX_Funktion_Weg : FM_NAS_SchlüsselWerte   
        {
            private static IFM_NAS_SchlüsselWerte_WerteListe Liste;   
        
            static AX_Funktion_Weg()
            {
				// Unlike the other classes here, this list is created directly with the argument 9
				// rather than through the FM_NAS_AttributBase factory.
				Liste = new FM_NAS_SchlüsselWerte_WerteListe(9);
              
				// Each Add passes key, short label and description in that order; an empty third
				// argument means the key carries no description text.
				Liste.Add(@"5210", @"Fahrweg", @"");
				
				Liste.Add(@"5211", @"Hauptwirtschaftsweg", @"	'Hauptwirtschaftsweg' ist ein Weg mit fester Fahrbahndecke zur Erschließung eines oder mehrerer Grundstücke, der für den Kraftverkehr zu jeder Jahreszeit befahrbar ist. Dazu gehören auch Lkw-befahrbare Wege im Wald, die dem forstwirtschaftlichen Holztransport zu jeder Zeit dienen.");
				
				Liste.Add(@"5212", @"Wirtschaftsweg", @"'Wirtschaftsweg' ist ein leicht- oder unbefestigter Weg zur Erschließung land- und forstwirtschaftlicher Flächen.");
				
				Liste.Add(@"5220", @"Fußweg", @"'Fußweg' ist ein Weg, der auf Grund seines Ausbauzustandes nur von Fußgängern zu begehen ist.");
				
				Liste.Add(@"5230", @"Gang", @"");
				
				Liste.Add(@"5240", @"Radweg", @"'Radweg' ist ein Weg, der als besonders gekennzeichneter und abgegrenzter Teil einer Straße oder mit selbständiger Linienführung für den Fahrradverkehr bestimmt ist.");
				
				Liste.Add(@"5250", @"Rad- und Fußweg", @"'Rad- und Fußweg' ist ein Weg, der als besonders gekennzeichneter und abgegrenzter Teil einer Straße oder mit selbständiger Linienführung ausschließlich für den Fahrrad- und Fußgängerverkehr bestimmt ist.");
								
				Liste.Add(@"5260", @"Reitweg", @"");
								
				Liste.Add(@"5270", @"Begleitfläche Weg", @"'Begleitfläche Weg' bezeichnet eine unbebaute Fläche, die einem Weg zugeordnet wird.");

				// Catch-all key for values the entries above do not cover, as its label states.
				Liste.Add(@"9999", @"Sonstiges", "");
            }


            /// <summary>
            /// Konstruktor ( Fehlerwert )
            /// </summary>
            public AX_Funktion_Weg():this("    ")
            {}



			  /// <summary>
            /// interner Konstruktor mit dem Wert setzen
            /// </summary>
            private AX_Funktion_Weg(string schlüssel)
                : base(schlüssel, "funktion", "FKT")
            {  
                // Runs after the base constructor has received the key, attribute name and tag, so
                // the value list is attached to an already built base part.
                InterneListe = Liste;
                
            }
        }

		#endregion
	

	/// <summary>
	/// Schlüsselliste/Werte für AX_ArtDerBebauung_Wohnbauflaeche int
	/// Beschreibt die Bebauung der Wohnbaufläche.
	/// </summary>
	public sealed class AX_ArtDerBebauung_Wohnbauflaeche : FM_NAS_SchlüsselWerte 
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Executed once per type before first use, so the entries are added a single time
        /// regardless of how many instances are created.
        /// </summary>
        static AX_ArtDerBebauung_Wohnbauflaeche()
        {
            // The list comes from the shared factory on FM_NAS_AttributBase instead of a direct
            // constructor call.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();  
                   
            Liste.Add(@"1000", @"Offen", @"'Offen' beschreibt die Bebauung von 'Wohnbaufläche', die vorwiegend durch einzelstehende Gebäude charakterisiert wird.");
            Liste.Add(@"2000", @"Geschlossen", @"'Geschlossen' beschreibt die Bebauung von 'Wohnbaufläche', die vorwiegend durch zusammenhängende Gebäude charakterisiert wird. Die Gebäudeabdeckung ist in der Regel >50 Prozent der Wohnbaufläche.");
        }


        /// <summary>
        /// Konstruktor ( Fehlerwert )
        /// </summary>
        public AX_ArtDerBebauung_Wohnbauflaeche()
            : this("    ")
        {}



        /// <summary>
        /// interner Konstruktor mit dem Wert setzen
        /// </summary>
        private AX_ArtDerBebauung_Wohnbauflaeche(string schlüssel)
            : base(schlüssel, "artDerBebauung", "BEB")
        {  
            // Same attachment of the shared static list as in the other classes, here under
            // attribute name "artDerBebauung" and tag "BEB".
            InterneListe = Liste;
        
        }
    }



    /// <summary>
    /// Schlüsselliste/Werte für AX_Zustand_Wohnbauflaeche int
    /// </summary>
    public sealed class AX_Zustand_Wohnbauflaeche : FM_NAS_SchlüsselWerte 
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Zustand_Wohnbauflaeche()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();     
            // The label holds commas itself, so it is kept as one string argument rather than
            // split.
            Liste.Add(@"2100", @"Außer Betrieb, stillgelegt, verlassen", @"'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich die Fläche nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            
            // Uses the two-argument Add overload, so key 8000 gets a label but no description is
            // passed.
            Liste.Add(@"8000", @"Erweiterung, Neuansiedlung");
        }


        /// <summary>
        /// Konstruktor ( Fehlerwert )
        /// </summary>
        public AX_Zustand_Wohnbauflaeche()
            : this("    ")
        {}



        /// <summary>
        /// interner Konstruktor mit dem Wert setzen
        /// </summary>
        private AX_Zustand_Wohnbauflaeche(string schlüssel)
            : base(schlüssel, "zustand", "ZUS")
        {  
            // Attaches the list under attribute name "zustand" with tag "ZUS".
            InterneListe = Liste;
        
        }
    }
        

	#region AX_Funktion_FMSonderflaeche
       
    /// <summary>
    /// Bezeichnung	: Funktion
	///Beschreibung: Benutzerdefinierte Funktion für 'AX_FMSonderflaeche'.///Kennung: AX_FKT_FMSonderflaeche
	///Quelle: NAS vom 03.02.2015# NAS Version 6.0.0# (https://sg.geodatenzentrum.de/web_public/Datenprodukte/Dokumente/Metadaten_Interoperabel/ISO_ATKIS-NAS_M_NAS-Profil_6.0.0.xml)
	/// </summary>
	public sealed class AX_Funktion_FMSonderflaeche : FM_NAS_SchlüsselWerte   
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;   
		
        /// <summary>
        /// Builds a separate list even though the attribute name and tag match AX_Funktion_Weg, so
        /// which keys apply depends on the class, not on the name "funktion".
        /// </summary>
        static AX_Funktion_FMSonderflaeche()
        {
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
              			
			Liste.Add(@"1000", @"Umring", "'Umring' ist die äußere Begrenzung eines Auswahlumrings.");
			
			// Keys 1000 and 2000 here are distinct from the same keys in
			// AX_ArtDerBebauung_Wohnbauflaeche, because each class holds its own list.
			Liste.Add(@"2000", @"Abschnitt", "'Abschnitt' beschreibt einen Abschnitt innerhalb des Umrings.");
        }



        /// <summary>
        /// Konstruktor ( Fehlerwert )
        /// </summary>
        public AX_Funktion_FMSonderflaeche():this("    ")
        {}
        


		/// <summary>
        /// interner Konstruktor mit dem Wert setzen
        /// </summary>
        private AX_Funktion_FMSonderflaeche(string schlüssel)
            : base(schlüssel, "funktion", "FKT")
        {  
            // Shares "funktion" and "FKT" with AX_Funktion_Weg; only this static list tells the
            // two types apart.
            InterneListe = Liste;
            
        }
    }

	#endregion

}
