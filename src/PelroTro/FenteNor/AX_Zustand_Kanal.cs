/*
 * Key list for the zustand attribute (short name ZUS) with the single key 4000, held statically
 * for all instances.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüsselliste zu 'zustand' eines Kanals; AX_Fliessgewaesser verwendet sie für seinen Zustand.
    /// </summary>
    public sealed class AX_Zustand_Kanal : FM_NAS_SchlüsselWerte
    {
        #region static initialisiere werte
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Zustand_Kanal()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("4000", "Im Bau");
        }
        #endregion

        public AX_Zustand_Kanal() : this("    ") { }
        /// <summary>
        /// The key constructor is private, so outside code can only start from the four-space key
        /// of the public one.
        /// </summary>
        AX_Zustand_Kanal(string schlüssel) : base(schlüssel, "zustand", "ZUS") { InterneListe = Liste; }
    }
}
