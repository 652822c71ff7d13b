/*
 * Supplies the key/description table for the gravity reference system attribute. The static
 * constructor builds the table once and every instance shares it through InterneListe. The public
 * constructor starts with a key of four blanks, matching the four-character width of the codes,
 * and passes the element name and short tag to the base, which holds the selected key.
 */
namespace PelroTro.FenteNor
{
using PelroTro.VelbeTra;		// Setze at XmlBasis- Klassen zur Verfügung stehen
public sealed class AX_Schwerebezugssystem_Schwere : FM_NAS_SchlüsselWerte
{
  private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

  /// <summary>
  /// Runs once per type before first use, so every instance sees the same filled table.
  /// </summary>
  static AX_Schwerebezugssystem_Schwere()
  {
    Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
  
    Liste.Add("1000", "Schwerewert im System des DHSN 82 (System der Landesvermessung)");
    Liste.Add("1100", "Schwerewert im System des DSGN 62 (auch als DSN 62 bezeichnet)");
    Liste.Add("1200", "Schwerewert im System des SGN der DDR (auch als System 71 bezeichnet)");
    Liste.Add("1300", "Schwerewert im System des DHSN 96(System der Landesvermessung)");
    // These keys are four characters long, like the ones above, so a lookup with "4000" matches.
    Liste.Add("4000", "Schwerewert im System des ISGN 71 (wissenschaftliches System)");
    Liste.Add("4010", "Schwerewert im System des DSGN 76 (wissenschaftliches System)");
    Liste.Add("4020", "Schwerewert im System des DSGN 94 (wissenschaftliches System)");
    Liste.Add("6000", "Potsdamer Schweresystem 1909");
    Liste.Add("6100", "Schweresystem der Geophysikalischen Reichsaufnahme 1934 - 1943");
  }
  public AX_Schwerebezugssystem_Schwere() : this ("    ")
  {
  }
  private AX_Schwerebezugssystem_Schwere(string schlüssel) : base (schlüssel, "schwerebezugssystem", "SBS")
  {
    InterneListe = Liste;
  }
}
}
