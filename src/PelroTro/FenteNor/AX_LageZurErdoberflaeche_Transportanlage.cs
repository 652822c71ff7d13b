/*
 * Defines the OFL code list for transport facilities, with three keys filled once into a static
 * table shared by all instances. AX_Transportanlage.PosSignatur keeps the plain line symbol for
 * 1400 and switches to a second symbol for both 1200 and 1700.
 */
using System;
using PelroTro;
using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{ 
 public sealed class AX_LageZurErdoberflaeche_Transportanlage   : FM_NAS_SchlüsselWerte
   {
	
	private static IFM_NAS_SchlüsselWerte_WerteListe  Liste;
    static AX_LageZurErdoberflaeche_Transportanlage()
    {
      Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe ();
      // Version 6.0 Wertearten des Attributes OFL
Liste.Add("1200", "Unter der Erdoberfläche", "'Unter der Erdoberfläche' bedeutet, dass sich die Transportanlage unter der Erdoberfläche befindet.");
// In AX_Transportanlage.GetPpoSignatur, 1400 is the only key that gives a pump its point symbol.
Liste.Add("1400", "Aufgeständert", "'Aufgeständert' bedeutet, dass eine Transportanlage durch Tragwerke (Stützen, Pfeiler) über das Niveau der Erdoberfläche geführt wird, um z.B. Hindernisse zu überwinden.");
Liste.Add("1700", "Unter der Wasseroberfläche", "'Unter der Wasseroberfläche' bedeutet, dass sich eine Transportanlage unter der Wasseroberfläche befindet.");
    }

    
            public AX_LageZurErdoberflaeche_Transportanlage() : this("    ")
            {
	    }

		private AX_LageZurErdoberflaeche_Transportanlage(string schlüssel) : base(schlüssel,
                                        "lageZurErdoberflaeche",
                                        "OFL")
            {
                InterneListe = Liste;
            }
 //  Ende der Klasse AX_LageZurErdoberflaeche_Transportanlage 
  }
}
