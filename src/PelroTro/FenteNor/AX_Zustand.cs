using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// Zustand des realen Objektes
    /// </summary>
    /// <remarks>Hinweis: Der Zustand kann vereinfachten zusammengefasst werden mit: TRUE 'im Abbau erkennbar' FALSE 'Neubau oder nicht erkennbar'.</remarks>
    public sealed class AX_Zustand : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// One list for all instances, filled once by the static constructor before the type is
        /// first used.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// statischer Konstruktor
        /// </summary>
        static AX_Zustand()
        {
            // The argument equals the number of entries added below, here 2: keys 2100 and 4000.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);

            // Außer Betrieb, stillgelegt, verlassen
            // 'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich <die Objektart> nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich <die Objektart> nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");

            // Im Bau
            // 	'Im Bau' bedeutet, dass <die Objektart> noch nicht fertiggestellt ist.
            Liste.Add("4000", "Im Bau", "\t'Im Bau' bedeutet, dass <die Objektart> noch nicht fertiggestellt ist.");
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_Zustand() : this("    ") { }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="schlüssel">Schlüssel</param>
        private AX_Zustand(string schlüssel) : base(schlüssel, "zustand", "ZUS")
        {
            // Instances share the static list. The base gets the element name "zustand" and the
            // label "ZUS" with the key. The public constructor passes four blanks as the key.
            InterneListe = Liste;
        }

    }   // class AX_Zustand

}   // namespace PelroTro.FenteNor
