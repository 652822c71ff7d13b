using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// <para>'Zustand' von 'Schiffsverkehr'.</para>
    /// <para>% ISO 19144-2:2012(E), B.1.15.57: AX_ZustandSchiffsverkehr</para>
    /// </summary>
    public sealed class AX_Zustand_Schiffsverkehr : FM_NAS_SchlüsselWerte
    {
        // Da eine Kindklasse nicht vor der Elternklasse aktuell initialisiert wird, muss der Wertelistenbezeichner zuerst ermittelt
        // werden, da der aktuelle Initialisierer um einen Anwendungsschlüssel ergänzt wird. Deshalb erfolgt hier keine
        // Vererbung vom Konstruktor.
        /// <summary>
        /// Liste mit Werten.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Executed once before the type is first used, so the list is ready for every instance.
        /// </summary>
        static AX_Zustand_Schiffsverkehr()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);
            // Only the keys 2100 and 4000 are listed, and both entries carry an explanation.
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich 'Schiffsverkehr' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            Liste.Add("4000", "Im Bau", "'Im Bau' bedeutet, dass 'Schiffsverkehr' noch nicht fertiggestellt ist.");
        }

        /// <summary>
        /// Konstruktor mit nicht initialisiertem Schlüsselwert.
        /// </summary>
        public AX_Zustand_Schiffsverkehr() : this("    ") { }

        /// <summary>
        /// Konstruktor mit Schlüsselwert.
        /// </summary>
        /// <param name="schlüssel">Schlüsselwert.</param>
        private AX_Zustand_Schiffsverkehr(string schlüssel) : base(schlüssel, "zustand", "ZUS")
        {
            // The four-blank key from the public constructor matches none of the listed keys, so a
            // new instance starts with no listed value.
            InterneListe = Liste;
        }
    }
}
