/*
 * Holds the code list for whether a railway line is electrified. Its two codes are kept in a
 * static table built once, and each new instance points at that same table while carrying its own
 * key.
 */
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüsselliste zu 'elektrifizierung', (<see cref="AX_Bahnstrecke"/>)
    /// </summary>
    public sealed class AX_Elektrifizierung : VelbeTra.FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Populated once by the static constructor and then only read through InterneListe.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Elektrifizierung()
        {
            // Given 2, the count of entries that follow.
            Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(2);

            Liste.Add("1000", "Elektrifiziert", "'Elektrifiziert' bedeutet, dass den Schienenfahrzeugen über eine Oberleitung oder eine Stromschiene längs des Fahrweges elektrische Energie zugeführt wird.");
            Liste.Add("2000", "Nicht elektrifiziert", "'Nicht elektrifiziert' bedeutet, dass die Schienenfahrzeuge ohne elektrische Energie angetrieben werden.");
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_Elektrifizierung()
            : this("    ")
        { }
        /// <summary>
        /// The attribute name "elektrifizierung" and short code "ELK" go to the base class together
        /// with the starting key.
        /// </summary>
        private AX_Elektrifizierung(string schlüssel)
            : base(schlüssel, "elektrifizierung", "ELK")
        {
            InterneListe = Liste;
        }
    }
}
