/*
 * Code list for the purpose of a water-law protection area, with three keys, each holding a name
 * and a long description. They sit in a static table built once and shared by every instance.
 * Instances start with a four-space key, which AX_SchutzgebietNachWasserrecht overwrites from its
 * funktion element.
 */
namespace PelroTro.FenteNor
{
   public sealed class AX_Funktion_SchutzgebietNachWasserrecht : VelbeTra.FM_NAS_SchlüsselWerte
   {
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Funktion_SchutzgebietNachWasserrecht()
		{
			Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(3);
			Liste.Add("2111","Öffentliche Wasserversorgung", "'Öffentliche Wasserversorgung' ist die Aufgabe eines Wasserschutzgebietes. Ziel ist es, die Gewässer der öffentlichen Wasserversorgung vor nachteiligen Einwirkungen zu schützen.");			
			Liste.Add("2112","Grundwasseranreicherung","'Grundwasseranreicherung' ist eine Methode, das Grundwasser durch Infiltration (Zugang von Wasser in die Erdrinde) in einem fest definierten Gebiet (Wasserschutzgebiet) anzureichern.");			
			Liste.Add("2113","Verhütung von schädlichem Abfluss","'Verhütung von schädlichem Abfluss' ist eine Aufgabe eines Wasserschutzgebietes. In diesem Gebiet soll das schädliche Abfließen von Niederschlagswasser sowie das Abschwemmen und der Eintrag von Bodenbestandteilen, Dünge- oder Pflanzenbehandlungsmitteln in Gewässer verhindert werden.");			
		}
      public AX_Funktion_SchutzgebietNachWasserrecht()
		   : this("    ")
      { }
      /// <summary>
      /// The base receives the element name funktion and the short code FKT. When a key is set,
      /// AX_SchutzgebietNachWasserrecht appends this value's key and layer description to its layer
      /// name.
      /// </summary>
      private AX_Funktion_SchutzgebietNachWasserrecht (string schlüssel)
         : base(schlüssel, "funktion", "FKT") 
		{
			this.InterneListe = AX_Funktion_SchutzgebietNachWasserrecht.Liste;
		}
   }
}
