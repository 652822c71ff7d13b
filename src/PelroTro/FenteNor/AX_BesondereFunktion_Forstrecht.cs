/*
 * Supplies the code table for the special legal binding or function of forest land, and the
 * key-value object that uses it. Sixteen keys are built once into a static list shared by every
 * instance. Each instance starts with a blank key, registers under besondereFunktion with short
 * code BFU, and then points InterneListe at the shared list.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// besondere gesetzliche Bindung, im Sinne des Gesetzes über den Wald des Landes Brandenburg (Landeswaldgesetz - LWaldG) vom 20. April 2004 (GVBl.I/04, S. 137), geändert durch Artikel 1 des Gesetzes vom 16. Januar 2014 (GVBl.I/14, Nr.3)
  /// http://www.geobasis-bb.de/geoinfodok-hilfe/NAS_FO/NAS_FO_3.0.2/NAS_Kataloge/Generiert/AA_Sachverhalt_2017-05_FM_Version_6.0.9_FM/AA_Sachverhalt/X_Fachdaten/AP_Kartendarstellung/Diverse/AX_BesondereFunktion_Forstrecht.html
  /// </summary>
  public sealed class AX_BesondereFunktion_Forstrecht : FM_NAS_SchlüsselWerte
  {
    private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

    /// <summary>
    /// Statischer Konstruktor für Schlüsseltabelle
    /// </summary>
    static AX_BesondereFunktion_Forstrecht()
    {
      // The capacity of 16 equals the sixteen entries below. Every key ending in 10 names a
      // Holzboden or Nichtholzboden variant, and 9999 is the catch-all Sonstiges.
      Liste = new FM_NAS_SchlüsselWerte_WerteListe(16);
      Liste.Add("1000", "Ohne besondere gesetzliche Bindung", "");
      Liste.Add("1010", "Ohne besondere gesetzliche Bindung nach LWaldG- Holzboden", "");
      Liste.Add("2000", "Schutzwald", "");
      Liste.Add("2010", "Schutzwald - Holzboden", "");
      Liste.Add("3000", "Erholungswald", "");
      Liste.Add("3010", "Erholungswald - Holzboden", "");
      Liste.Add("4000", "Bannwald", "");
      Liste.Add("4010", "Nationalpark - Holzboden", "");
      Liste.Add("5010", "Naturschutzgebiet - Holzboden", "");
      Liste.Add("6000", "Schutz- und Erholungswald", "");
      Liste.Add("6010", "Schutz- und Erholungswald - Holzboden", "");
      Liste.Add("7010", "Nationalpark - Nichtholzboden", "");
      Liste.Add("8010", "Naturschutzgebiet - Nichtholzboden", "");
      Liste.Add("9000", "Andere Forstbetriebsfläche", "");
      Liste.Add("9010", "Nichtholzboden", "");
      Liste.Add("9999", "Sonstiges", "");
    }

    /// <summary>
    /// The public constructor starts with a four-space key, like the other key tables.
    /// </summary>
    public AX_BesondereFunktion_Forstrecht()
      : this("    ") { }

    private AX_BesondereFunktion_Forstrecht(string schlüssel)
      : base(schlüssel, "besondereFunktion", "BFU")
    {
      // Binds the instance to the shared static table, so key lookups resolve against it.
      InterneListe = Liste;
    }

  }
}
