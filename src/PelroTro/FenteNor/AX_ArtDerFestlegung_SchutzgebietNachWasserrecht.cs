/*
 * Code list for the kind of designation of a water-law protection area. Its two keys, each with a
 * name and a long description, sit in one static table shared by every instance. A new instance
 * starts with a key of four spaces. It gets its real key later through Schlüssel, as
 * AX_SchutzgebietNachWasserrecht does while reading XML.
 */
namespace PelroTro.FenteNor
{
   public sealed class AX_ArtDerFestlegung_SchutzgebietNachWasserrecht : VelbeTra.FM_NAS_SchlüsselWerte
   {
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_ArtDerFestlegung_SchutzgebietNachWasserrecht()
		{
			Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(2);
			Liste.Add("1510","Wasserschutzgebiet","'Wasserschutzgebiet' ist ein Schutzgebiet von Wassergewinnungsanlagen mit Nutzungsbeschränkungen, um ober- und unterirdisches Wasser vor Verunreinigungen zu schützen.");
			Liste.Add("1520","Heilquellenschutzgebiet","'Heilquellenschutzgebiet' ist ein Schutzgebiet, in dem Handlungen untersagt sind, die den Bestand oder die Beschaffenheit der staatlich anerkannten Heilquellen gefährden.");			
		}
      public AX_ArtDerFestlegung_SchutzgebietNachWasserrecht()
		   : this("    ")
      { }
      private AX_ArtDerFestlegung_SchutzgebietNachWasserrecht(string schlüssel)
         : base(schlüssel, "artDerFestlegung", "ADF") 
		{
			this.InterneListe = AX_ArtDerFestlegung_SchutzgebietNachWasserrecht.Liste;
		}
   }
}
