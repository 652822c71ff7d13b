using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// Funktionen einer Straßenachse (Fahrbahn)
    /// </summary>
    public sealed class AX_Funktion_Strassenachse : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by all instances. The static constructor fills it once, before the first instance
        /// or static member is used.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        ///<summary>
        /// statischer Konstruktor
        /// </summary>
        static AX_Funktion_Strassenachse()
        {
            // The argument equals the number of entries added below, here 1.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(1);

            // Fußgängerzone
            // 'Fußgängerzone' ist ein dem Fußgängerverkehr vorbehaltener Bereich, in dem ausnahmsweise öffentlicher Personenverkehr, Lieferverkehr oder Fahrradverkehr zulässig sein kann.
            Liste.Add("1808", "Fußgängerzone", "'Fußgängerzone' ist ein dem Fußgängerverkehr vorbehaltener Bereich, in dem ausnahmsweise öffentlicher Personenverkehr, Lieferverkehr oder Fahrradverkehr zulässig sein kann.");
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_Funktion_Strassenachse() : this("    ") { }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="schlüssel">Schlüssel</param>
        private AX_Funktion_Strassenachse(string schlüssel) : base(schlüssel, "funktion", "FKT")
        {
            // Every instance points at the one static list. The public constructor starts with a
            // key of four blanks, as wide as the four-digit keys.
            InterneListe = Liste;
        }

    }   // class AX_Funktion_Strassenachse

}   // namespace PelroTro.FenteNor
