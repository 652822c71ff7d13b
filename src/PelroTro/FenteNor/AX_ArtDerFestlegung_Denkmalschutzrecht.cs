/*
 * Supplies the code table for the kind of designation under monument-protection law, and the
 * key-value object that uses it. A static list mapping four-digit keys to German descriptions is
 * built once and shared by every instance. Each instance starts with a blank key, registers with
 * its base under artDerFestlegung and short code ADF, and then points InterneListe at the shared
 * list.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// Art der Festlegung, hier Denkmalschutzrecht
  /// http://www.geoinfo.sachsen-anhalt.de/geoinfodok-hilfe/NAS_AA/NAS_AA_3.0.2/NAS_Kataloge/Generiert/AA_Sachverhalt_Alle_NBA_Codes/AA_Sachverhalt/X_Fachdaten/AP_Kartendarstellung/Diverse/AX_ArtDerFestlegung_Denkmalschutzrecht.html
  /// </summary>
  public sealed class AX_ArtDerFestlegung_Denkmalschutzrecht : FM_NAS_SchlüsselWerte
  {
    /// <summary>
    /// Shared by all instances. The static constructor fills it before any instance constructor
    /// runs, so InterneListe never receives an unfilled list.
    /// </summary>
    private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

    /// <summary>
    /// Statischer Konstruktor für Schlüsseltabelle, Werteliste inclusive der länderspezifische Dienste
    /// </summary>
    static AX_ArtDerFestlegung_Denkmalschutzrecht()
    {
      // The list comes from the factory on FM_NAS_AttributBase rather than being constructed
      // directly. Entries use the two-argument Add, unlike the forest tables, which pass a third
      // empty argument.
      Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
      // The descriptions show a hierarchy of keys: a code ending in 00 heads a group, and codes
      // sharing its leading digits refine it. For example, 2700 covers 2710, which in turn groups
      // 2711 to 2713.
      Liste.Add("2700", "Kulturdenkmal");
      Liste.Add("2710", "Bau- und Kunstdenkmal nach Landesdenkmalschutzgesetz");
      Liste.Add("2711", "Baudenkmal");
      Liste.Add("2712", "Kunstdenkmal");
      Liste.Add("2713", "Gartendenkmal");
      Liste.Add("2800", "Archäologisches Denkmal (auch Bodendenkmal) nach Landesdenkmalschutzgesetz");
      Liste.Add("2810", "Archäologisches Denkmal");
      Liste.Add("2820", "Bodendenkmal");
      Liste.Add("2900", "Schutzgebiet oder -bereiche nach Landesdenkmalschutzgesetz");
      Liste.Add("2910", "Denkmalzone oder -bereich");
      Liste.Add("2920", "Geschützter Baubereich");
      Liste.Add("2930", "Grabungsschutzgebiet");
      // The 31xx to 38xx groups list archaeological site types. Codes such as 3110, 3120 and 3130
      // are sub-headings with their own members, for example 3111 to 3118 under 3110.
      Liste.Add("3100", "Befestigungen");
      Liste.Add("3110", "Befestigung (Burg)");
      Liste.Add("3111", "Burg (Fliehburg, Ringwall)");
      Liste.Add("3112", "Erdwerk");
      Liste.Add("3113", "Ringwall");
      Liste.Add("3114", "Steinwerk");
      Liste.Add("3115", "Festung");
      Liste.Add("3116", "Gräftenanlage");
      Liste.Add("3117", "Schanze");
      Liste.Add("3118", "Lager");
      Liste.Add("3120", "Wachturm (römisch), Warte");
      Liste.Add("3121", "Wachturm");
      Liste.Add("3122", "Warte");
      Liste.Add("3130", "Befestigung (Wall, Graben)");
      Liste.Add("3131", "Grenzwall, Schutzwall");
      Liste.Add("3132", "Limes");
      Liste.Add("3133", "Landwehr");
      Liste.Add("3134", "Stadtwall");
      Liste.Add("3135", "Historischer Wall");
      Liste.Add("3200", "Historische Siedlung");
      Liste.Add("3210", "Pfahlbau");
      Liste.Add("3220", "Wüstung");
      Liste.Add("3230", "Wurt");
      Liste.Add("3240", "Abri");
      Liste.Add("3250", "Höhle");
      Liste.Add("3300", "Historische Bestattung");
      Liste.Add("3310", "Großsteingrab (Dolmen, Hünenbett)");
      Liste.Add("3320", "Grabhügel");
      Liste.Add("3330", "Grabhügelfeld");
      Liste.Add("3340", "Urnenfriedhof");
      Liste.Add("3350", "Körpergräberfeld");
      Liste.Add("3360", "Reihengräberfriedhof");
      Liste.Add("3400", "Historisches land- oder forstwirtschaftliches Objekt");
      Liste.Add("3410", "Historischer Pflanzkamp");
      Liste.Add("3420", "Historisches Viehgehege");
      Liste.Add("3430", "Sandfang");
      Liste.Add("3440", "Historisches Ackersystem");
      Liste.Add("3500", "Historische Bergbau-, Verhüttungs- oder sonstige Produktionsstätte");
      Liste.Add("3510", "Historisches Bergbaurelikt");
      Liste.Add("3520", "Historischer Meiler");
      Liste.Add("3530", "Historischer Ofen");
      Liste.Add("3540", "Historischer Verhüttungsplatz");
      Liste.Add("3600", "Historische Straße oder Weg");
      Liste.Add("3610", "Heerstraße");
      Liste.Add("3620", "Hohlweg");
      Liste.Add("3630", "Moorweg");
      Liste.Add("3640", "Wegespur");
      Liste.Add("3700", "Historisches wasserwirtschaftliches Objekt");
      Liste.Add("3710", "Historische Wasserleitung");
      Liste.Add("3720", "Aquädukt");
      Liste.Add("3730", "Historischer Deich");
      Liste.Add("3740", "Historischer Damm");
      Liste.Add("3750", "Historischer Graben");
      Liste.Add("3800", "Steinmal");
      Liste.Add("3810", "Schalenstein");
      Liste.Add("3820", "Rillenstein");
      Liste.Add("3830", "Wetzrillen");
      Liste.Add("3840", "Kreuzstein");
      Liste.Add("3850", "Historischer Grenzstein");
      Liste.Add("3860", "Menhir");
    }

    /// <summary>
    /// The public constructor starts with a key of four spaces, the same width as the codes above.
    /// </summary>
    public AX_ArtDerFestlegung_Denkmalschutzrecht()
      : this("    ") { }

    /// <summary>
    /// Private, so outside code can only create an instance through the blank-key constructor. The
    /// two base arguments give the XML element name read in AnalyseXML and the short code ADF.
    /// </summary>
    private AX_ArtDerFestlegung_Denkmalschutzrecht(string schlüssel)
      : base(schlüssel, "artDerFestlegung", "ADF")
    {
      // Binds this instance to the shared static table, so key lookups resolve against it.
      InterneListe = Liste;
    }
  }
}
