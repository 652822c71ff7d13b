/*
 * Supplies the ten-entry code table for the kind of forest-law designation, and the key-value
 * object that uses it. The keys run from 3900 to 3990, with 3900 as the heading code. The table is
 * built once statically and shared by every instance. Each instance is attached to it through
 * InterneListe after the base has registered the blank key under artDerFestlegung and ADF.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// Art der Festlegung, hier Forstrecht
  /// http://www.geobasis-bb.de/geoinfodok-hilfe/NAS_FO/NAS_FO_3.0.2/NAS_Kataloge/Generiert/AA_Sachverhalt_2017-05_FM_Version_6.0.9_FM/AA_Sachverhalt/X_Fachdaten/AP_Kartendarstellung/Diverse/AX_ArtDerFestlegung_Forstrecht.html
  /// </summary>
  public sealed class AX_ArtDerFestlegung_Forstrecht : FM_NAS_SchlüsselWerte
  {
    static IFM_NAS_SchlüsselWerte_WerteListe Liste;

    /// <summary>
    /// Statischer Konstruktor für Schlüsseltabelle
    /// </summary>
    static AX_ArtDerFestlegung_Forstrecht()
    {
      // The capacity of 10 equals the number of entries added below. Each Add passes an empty
      // third argument.
      Liste = new FM_NAS_SchlüsselWerte_WerteListe(10);
      Liste.Add("3900", "Klassifizierung nach Bundes- oder Landeswaldgesetz", "");
      Liste.Add("3910", "Staatswald Bund", "");
      Liste.Add("3920", "Staatswald Land", "");
      Liste.Add("3930", "Kommunalwald", "");
      Liste.Add("3940", "Anstalts- und Stiftungswald", "");
      Liste.Add("3950", "Anderer öffentlicher Wald", "");
      Liste.Add("3960", "Privater Gemeinschaftswald", "");
      Liste.Add("3970", "Großprivatwald", "");
      Liste.Add("3980", "Kleinprivatwald", "");
      Liste.Add("3990", "Anderer Privatwald", "");
    }

    public AX_ArtDerFestlegung_Forstrecht()
      : this("    ") { }

    private AX_ArtDerFestlegung_Forstrecht(string schlüssel)
      : base(schlüssel, "artDerFestlegung", "ADF")
    {
      InterneListe = Liste;
    }
  }
}
