/*
 * Provides the one-entry code list for the function of a water axis, code 8300. Instances share a
 * static table and differ only in the key they hold.
 */
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüsselliste zu 'funktion', (<see cref="AX_Gewaesserachse"/>)
    /// </summary>
    public sealed class AX_Funktion_Gewaesserachse : VelbeTra.FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Funktion_Gewaesserachse()
        {
            // Sized 1 for its single entry.
            Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(1);

            Liste.Add("8300", "Kanal", "'Kanal' ist ein für die Schifffahrt angelegter künstlicher Wasserlauf.");
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_Funktion_Gewaesserachse()
            : this("    ")
        { }
        /// <summary>
        /// Shares the static table through InterneListe rather than copying it.
        /// </summary>
        private AX_Funktion_Gewaesserachse(string schlüssel)
            : base(schlüssel, "funktion", "FKT")
        {
            InterneListe = Liste;
        }
    }
}
