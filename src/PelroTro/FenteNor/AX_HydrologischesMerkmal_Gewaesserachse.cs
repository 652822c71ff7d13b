using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüsselliste zu 'hydrologischesMerkmal', (<see cref="AX_Gewaesserachse"/>)
    /// </summary>
    public sealed class AX_HydrologischesMerkmal_Gewaesserachse : VelbeTra.FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by every instance and filled once by the static constructor before first use.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_HydrologischesMerkmal_Gewaesserachse()
        {
            // The argument equals the two entries added below.
            Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(2);

            Liste.Add("2000", "Nicht ständig Wasser führend", "	'Mit Fußweg' bedeutet, dass parallel zur <'Objektart>' ein Fußweg verläuft, der aber nicht als eigenständiges Objekt erfasst wird.");
            Liste.Add("3000", "Mit Rad- und Fußweg", "	'Mit Rad- und Fußweg' bedeutet, dass parallel zur <'Objektart>' Objektart ein Rad- und Fußweg verläuft, der aber nicht als eigenständiges Objekt erfasst wird.");
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_HydrologischesMerkmal_Gewaesserachse()
            : this("    ")
        { }
        /// <summary>
        /// Public construction passes a four-space key, and the instance refers to the shared list.
        /// </summary>
        private AX_HydrologischesMerkmal_Gewaesserachse(string schlüssel)
            : base(schlüssel, "hydrologischesMerkmal", "HYD")
        {
            InterneListe = Liste;
        }
    }
}
