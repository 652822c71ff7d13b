/*
 * Builds a key-value type whose two allowed entries, 1000 and 2000, sit in one static list that
 * every instance shares.
 */
using PelroTro.VelbeTra;
namespace PelroTro.FenteNor
{
  public sealed class  AX_Funktion_Schwerefestpunkt : FM_NAS_SchlüsselWerte
  {
   static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
    static AX_Funktion_Schwerefestpunkt()
    {
     Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
     Liste.Add("1000", "Zentrum");
     Liste.Add("2000", "Exzentrum");
    }
   /// <summary>
   /// Starts with a four-space key, which matches neither listed key.
   /// </summary>
   public AX_Funktion_Schwerefestpunkt():this("    ")
    {
     return;
    }
   private AX_Funktion_Schwerefestpunkt(string schlüssel):base (schlüssel, "funktion", "FKT")
    {
     // The static constructor has already filled this list.
     InterneListe = Liste;
    return;
    }
  }
}
