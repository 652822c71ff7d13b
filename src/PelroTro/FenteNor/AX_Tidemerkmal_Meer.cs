/*
 * Code list for the tide attribute: a static list shared by all instances holds the single key
 * "1000", and each instance starts with a blank key.
 */
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// 2.5.3.3 Wertearten des Attributs tidemerkmal
	/// (Stereotyp: CodeList)
	/// Teilausschnitt aus Paket AAA_Anwendungsschema :: Bodennutzung :: Tatsaechliche Nutzung
  /// </summary>
  /// <remarks>
  /// - AX_Tidemerkmal_Meer
  /// </remarks>
	public sealed class AX_Tidemerkmal_Meer : FM_NAS_SchlüsselWerte
	{
    static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

    /// <summary>
    /// Runs once per type, before first use, so every instance points at the same list.
    /// </summary>
    static AX_Tidemerkmal_Meer()
    {
      Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
      Liste.Add("1000",
        "Mit Tideeinfluss",
        "'Mit Tideeinfluss' sind periodische Änderungen des Wasserspiegels und horizontale Bewegungen des Wassers, hervorgerufen durch die Massenanziehungs- und Fliehkräfte des Systems Sonne, Mond und Erde in Verbindung mit der Erdrotation.");
    }

    /// <summary>
    /// The four-space key is the blank value used for an unset attribute.
    /// </summary>
    public AX_Tidemerkmal_Meer()
      : this("    ")
    {
    }
    private AX_Tidemerkmal_Meer(string schlüssel)
      : base(schlüssel, "tidemerkmal", "TID")
    {
      // Attaches the shared static list; no entries are copied.
      this.InterneListe = Liste;
    }
	}
}
