/*
 * Supplies the condition code list for a water axis, with codes 2100 and 4000, in a static table
 * shared by all instances. AX_Gewaesserachse tests the key 4000 to choose line signature 2516 over
 * 2515.
 */
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüsselliste zu 'zustand', (<see cref="AX_Gewaesserachse"/>)
    /// </summary>
    public sealed class AX_Zustand_Gewaesserachse : VelbeTra.FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Built once before first use and shared by every instance.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Zustand_Gewaesserachse()
        {
            // Given 2, matching the two entries below.
            Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(2);

            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich <die Objektart> nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            Liste.Add("4000", "Im Bau", "	'Im Bau' bedeutet, dass <die Objektart> noch nicht fertiggestellt ist.");
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_Zustand_Gewaesserachse()
            : this("    ")
        { }
        /// <summary>
        /// Every instance starts with the same key and the same list reference.
        /// </summary>
        private AX_Zustand_Gewaesserachse(string schlüssel)
            : base(schlüssel, "zustand", "ZUS")
        {
            InterneListe = Liste;
        }
    }
}
