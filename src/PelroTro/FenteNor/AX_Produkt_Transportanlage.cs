/*
 * Defines the PRO code list for what a transport facility carries: seven keys filled once into a
 * static table shared by all instances. Each instance starts blank. AX_Transportanlage.AnalyseXML
 * sets the key from the "produkt" element, and GetPtoSignatur with art "PRO" uses the entry's
 * Beschreibung as label text.
 */
using System;
using PelroTro;
using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{ 
 public sealed class AX_Produkt_Transportanlage   : FM_NAS_SchlüsselWerte
   {
	
	private static IFM_NAS_SchlüsselWerte_WerteListe  Liste;
    static AX_Produkt_Transportanlage()
    {
      // Must exist before the Add calls below write into it.
      Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
      // Version 6.0 Wertearten des Attributes PRO
Liste.Add("1110", "Erdöl", "\t'Erdöl' ist ein flüssiges und brennbares Kohlenwasserstoffgemisch, das gefördert oder transportiert wird.");
Liste.Add("1120", "Gas", "'Gas' ist eine gasförmige und brennbare Materie, die gefördert oder transportiert wird.");
Liste.Add("1130", "Wasser", "'Wasser' ist die chemische Verbindung von Wasserstoff mit Sauerstoff, die gefördert oder transportiert wird.");
Liste.Add("1131", "Trinkwasser", "'Trinkwasser' ist ein für den menschlichen Genuss und Gebrauch geeignetes Wasser, das transportiert wird.");
Liste.Add("1132", "Brauchwasser", "'Brauchwasser' ist ein für technische u.a. Zwecke verwendetes Wasser, das transportiert wird.");
Liste.Add("1133", "Abwasser", "'Abwasser' ist ein verunreinigtes Wasser aus Haushaltungen, Gewerbe- und Industriebetrieben sowie Niederschlagswasser, das transportiert wird.");
Liste.Add("1140", "Fernwärme", "");
    }

    
            /// <summary>
            /// The four-space key marks the value as not read; a real key replaces it through
            /// Schlüssel.
            /// </summary>
            public AX_Produkt_Transportanlage() : this("    ")
            {
	    }

		private AX_Produkt_Transportanlage(string schlüssel) : base(schlüssel,
                                        "produkt",
                                        "PRO")
            {
                InterneListe = Liste;
            }
 //  Ende der Klasse AX_Produkt_Transportanlage 
  }
}
