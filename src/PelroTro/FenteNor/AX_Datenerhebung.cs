/*
 * Coded value for how a position was captured, backed by one key-to-text list shared by every
 * instance. The static constructor fills that list once per type with 25 pairs, and each instance
 * points InterneListe at it. Keys are four-digit strings grouped by thousands: 1xxx comes from
 * surveying, 2000 from aerial images or remote sensing, 4xxx from cadastral or other documents,
 * and 9998 and 9999 are catch-alls.
 */
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
  public sealed class AX_Datenerhebung : FM_NAS_SchlüsselWerte
  {
    static IFM_NAS_SchlüsselWerte_WerteListe Liste;


    static AX_Datenerhebung()
    {
      Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

      Liste.Add("1000", "Aus Katastervermessung ermittelt");
      Liste.Add("1100", "Aufgrund Anforderungen mit Netzanschluss ermittelt");
      Liste.Add("1200", "Aufgrund Anforderungen mit Bezug zur Flurstücksgrenze ermittelt");
      Liste.Add("1900", "Aus sonstiger Vermessung ermittelt");
      Liste.Add("2000", "Aus Luftbildmessung oder Fernerkundungsdaten ermittelt");
      Liste.Add("4000", "Aus Katasterunterlagen und Karten für graphische Zwecke ermittelt");
      Liste.Add("4100", "Aus Katasterzahlen für graphische Zwecke ermittelt");
      Liste.Add("4200", "Aus Katasterkarten digitalisiert");
      // Within 4200 and 4300, the tens digit steps through map-scale bands, from 1:1000 or larger
      // at x10 to smaller than 1:5000 at x50. Keys 4360 to 4390 add geometric conditions instead.
      Liste.Add("4210", "Aus Katasterkarten digitalisiert, Kartenmaßstab M größer gleich 1 zu 1000");
      Liste.Add("4220", "Aus Katasterkarten digitalisiert, Kartenmaßstab 1 zu 1000 größer M größer gleich 1 zu 2000");
      Liste.Add("4230", "Aus Katasterkarten digitalisiert, Kartenmaßstab 1 zu 2000 größer M größer gleich 1 zu 3000");
      Liste.Add("4240", "Aus Katasterkarten digitalisiert, Kartenmaßstab 1 zu 3000 größer M größer gleich 1 zu 5000");
      Liste.Add("4250", "Aus Katasterkarten digitalisiert, Kartenmaßstab 1 zu 5000 größer M");
      Liste.Add("4300", "Aus sonstigen Unterlagen digitalisiert");
      Liste.Add("4310", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab M größer gleich 1 zu 1000");
      Liste.Add("4320", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab 1 zu 1000 größer M größer gleich 1 zu 2000");
      Liste.Add("4330", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab 1 zu 2000 größer M größer gleich 1 zu 3000");
      Liste.Add("4340", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab 1 zu 3000 größer M größer gleich 1 zu 5000");
      Liste.Add("4350", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab 1 zu 5000 größer M");
      Liste.Add("4360", "Aus sonstigen Unterlagen digitalisiert, mit sonstigen geometrischen Bedingungen und bzw. oder Homogenisierung (M größer gleich 1 zu 1000)");
      Liste.Add("4370", "Aus sonstigen Unterlagen digitalisiert, mit Berechnung oder Abstandsbedingung (M größer gleich 1 zu 1000)");
      Liste.Add("4380", "Aus sonstigen Unterlagen digitalisiert, mit sonstigen geometrischen Bedingungen und bzw. oder Homogenisierung (M kleiner 1 zu 1000)");
      Liste.Add("4390", "Aus sonstigen Unterlagen digitalisiert, mit Berechnung oder Abstandsbedingungen (M kleiner 1 zu 1000)");
      Liste.Add("9998", "Nach Quellenlage nicht zu spezifizieren");
      Liste.Add("9999", "Sonstiges");
    }

    
    /// <summary>
    /// The default key is four spaces, which the lineage QAG getter elsewhere in this program
    /// treats as no value. A real key is set later through Schlüssel.
    /// </summary>
    public AX_Datenerhebung()
      : this("    ")
    { }


    /// <summary>
    /// This constructor is private, so the default constructor is the only way in. The element name
    /// AX_Datenerhebung and the short code DES are fixed here.
    /// </summary>
    private AX_Datenerhebung(string schlüssel)
      : base(schlüssel, "AX_Datenerhebung", "DES")
    {
      InterneListe = Liste;
    }
  }
}
