/*
 * Supplies the code list for the hydrological trait of a water axis, covering intermittent and dry
 * watercourses. The two codes live in one static table created once and shared by all instances.
 */
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüsselliste zu 'hydrologischesMerkmal', (<see cref="AX_Gewaesserachse"/>)
    /// </summary>
    public sealed class AX_HydrologischesMerkmal_Gewaesserachse : VelbeTra.FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Filled once by the static constructor; instances only hold a reference to it.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_HydrologischesMerkmal_Gewaesserachse()
        {
            // Receives 2, the number of entries added.
            Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(2);

            Liste.Add("2000", "Nicht ständig Wasser führend", "'Nicht ständig Wasser führend' heißt, dass das Gewässer nicht ganzjährig Wasser führt.");
            Liste.Add("3000", "Trocken, versiegt", "'Trocken, versiegt' heißt, dass das Gewässer ganzjährig kein Wasser führt.");
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_HydrologischesMerkmal_Gewaesserachse()
            : this("    ")
        { }
        /// <summary>
        /// The base class gets the starting key, the attribute name "hydrologischesMerkmal" and the
        /// short code "HYD".
        /// </summary>
        private AX_HydrologischesMerkmal_Gewaesserachse(string schlüssel)
            : base(schlüssel, "hydrologischesMerkmal", "HYD")
        {
            InterneListe = Liste;
        }
    }
}
