/*
 * Defines the condition key of railway facilities, tagged zustand with the short code ZUS. Keys
 * 2100 and 4000, with names and long descriptions, sit in a static list shared by all instances.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Die Datenart beinhaltet den Zustand der Bahnverkehrsanlage.
    /// </summary>
    public sealed class AX_Zustand_Bahnverkehrsanlage : VelbeTra.FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// The argument 2 equals the number of entries the static constructor adds.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(2);
        static AX_Zustand_Bahnverkehrsanlage()
        {
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich die Bahnverkehrsanlage nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            Liste.Add("4000", "Im Bau", "'Im Bau' bedeutet, dass die Bahnverkehrsanlage noch nicht fertiggestellt ist.");
        }

        public AX_Zustand_Bahnverkehrsanlage() : this("    ")
        {
        }

        private AX_Zustand_Bahnverkehrsanlage(string schlüssel)
                        : base(schlüssel, "zustand", "ZUS")
        {
            InterneListe = Liste;
        }
    }
}
