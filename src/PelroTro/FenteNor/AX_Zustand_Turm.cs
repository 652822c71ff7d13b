/*
 * Defines the ZUS condition list for towers, with keys 2100 and 2200 filled once into a static
 * table shared by every instance. AX_Turm reads the key to switch the area symbol for 2200 and to
 * add a condition label for both keys.
 */
using System;
using PelroTro;
using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{ 
 public sealed class AX_Zustand_Turm   : FM_NAS_SchlüsselWerte
   {
	
	private static IFM_NAS_SchlüsselWerte_WerteListe  Liste;
    static AX_Zustand_Turm()
    {
      Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
      // Version 6.0 Wertearten des Attributes ZUS
Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich der Turm nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
Liste.Add("2200", "Verfallen, zerstört", "'Verfallen, zerstört' bedeutet, dass sich der ursprüngliche Zustand des Turmes durch menschliche oder zeitliche Einwirkungen so verändert hat, dass eine Nutzung nicht mehr möglich ist.");
    }

    
            /// <summary>
            /// Starts with a four-space key until AX_Turm.AnalyseXML assigns one.
            /// </summary>
            public AX_Zustand_Turm() : this("    ")
            {
	    }

		private AX_Zustand_Turm(string schlüssel) : base(schlüssel,
                                        "zustand",
                                        "ZUS")
            {
                InterneListe = Liste;
            }
 //  Ende der Klasse AX_Zustand_Turm 
  }
}
