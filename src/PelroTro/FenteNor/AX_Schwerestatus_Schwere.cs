/*
 * Supplies the key/description table for the gravity status attribute, read and written as element
 * schwerestatus with tag SWST. The static constructor fills the shared table once, and every
 * instance starts from a key of four blanks.
 */
namespace PelroTro.FenteNor
{
using PelroTro.VelbeTra;		// Setze at XmlBasis- Klassen zur Verfügung stehen
public sealed class AX_Schwerestatus_Schwere : FM_NAS_SchlüsselWerte
{
  private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

  static AX_Schwerestatus_Schwere()
  {
    Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
    
    Liste.Add("1000", "amtlicher Schwerewert (gültiger Wert im amtlichen Schweresystem)");
    Liste.Add("2000", "weiterer gültiger Schwerewert (nicht im amtlichen Schweresystem)");
    Liste.Add("3000", "vorläufiger Schwerewert");
    Liste.Add("4000", "zu keiner Zeit gültig gewesener Schwerewert");
    Liste.Add("5000", "historischer (nicht mehr gültiger) Schwerewert");
    Liste.Add("5100", "Schwerewert, der sich als fehlerhaft herausgestellt hat");
  }
  /// <summary>
  /// Chains to the private constructor, so every instance gets InterneListe set.
  /// </summary>
  public AX_Schwerestatus_Schwere() : this ("    ")
  {
  }
  private AX_Schwerestatus_Schwere(string schlüssel) : base (schlüssel, "schwerestatus", "SWST")
  {
    InterneListe = Liste;
  }
}
}
