/*
 * Defines the BWF code list for a transport facility. A static constructor fills one shared table
 * of key, name and definition once per type. Each instance starts with a blank four-space key and
 * is pointed at that table, so the key assigned later is looked up against it.
 */
using System;
using PelroTro;
using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{ 
 public sealed class AX_Bauwerksfunktion_Transportanlage   : FM_NAS_SchlüsselWerte
   {
	
	/// <summary>
	/// Shared by every instance and filled only in the static constructor.
	/// </summary>
	private static IFM_NAS_SchlüsselWerte_WerteListe  Liste;
    static AX_Bauwerksfunktion_Transportanlage()
    {
      Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
      // Version 6.0 Wertearten des Attributes BWF
Liste.Add("1101", "Rohrleitung, Pipeline", "'Rohrleitung, Pipeline' ist ein langgestreckter Hohlkörper zum Transport von Flüssigkeiten und Gasen.");
Liste.Add("1102", "Förderband, Bandstraße", "'Förderband, Bandstraße' ist ein mechanisch bewegtes Band zum Transport von Gütern.");
Liste.Add("1103", "Pumpe", "'Pumpe' ist eine Vorrichtung zum An-, Absaugen oder Injizieren von Flüssigkeiten oder Gasen; Verdichtungsstation für Gase.");
    }

    
            public AX_Bauwerksfunktion_Transportanlage() : this("    ")
            {
	    }

		private AX_Bauwerksfunktion_Transportanlage(string schlüssel) : base(schlüssel,
                                        "bauwerksfunktion",
                                        "BWF")
            {
                InterneListe = Liste;
            }
 //  Ende der Klasse AX_Bauwerksfunktion_Transportanlage 
  }
}
