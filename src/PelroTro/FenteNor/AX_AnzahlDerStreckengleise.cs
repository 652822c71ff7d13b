/*
 * Defines the code list for the number of tracks on a railway line. Two codes, each with a label
 * and a German definition, sit in one static table. That table is built once and handed to every
 * instance for the base key-value class to use.
 */
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüsselliste zu 'anzahlDerStreckengleise', (<see cref="AX_Bahnstrecke"/>)
    /// </summary>
    public sealed class AX_AnzahlDerStreckengleise : VelbeTra.FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by all instances; the static constructor fills it before the first instance
        /// exists.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_AnzahlDerStreckengleise()
        {
            // The argument 2 matches the number of entries added below.
            Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(2);

            Liste.Add("1000", "Eingleisig", "'Eingleisig' bedeutet, dass für 'Bahnstrecke' nur ein Gleis für beide Fahrtrichtungen zur Verfügung steht.");
            Liste.Add("2000", "Zweigleisig", "'Zweigleisig' bedeutet, dass für 'Bahnstrecke' je ein Gleis für eine Fahrtrichtung zur Verfügung steht.");
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_AnzahlDerStreckengleise()
            : this("    ")
        { }
        /// <summary>
        /// Every instance receives the same list reference, so entries are never duplicated per
        /// object.
        /// </summary>
        private AX_AnzahlDerStreckengleise(string schlüssel)
            : base(schlüssel, "anzahlDerStreckengleise", "GLS")
        {
            InterneListe = Liste;
        }
    }
}
