/*
 * Key list for the zustand attribute (short name ZUS) with keys 2100 and 8000, filled once in a
 * static list all instances share.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüsselliste zu 'zustand' von AX_TagebauGrubeSteinbruch.
    /// </summary>
    public sealed class AX_Zustand_TagebauGrubeSteinbruch : FM_NAS_SchlüsselWerte
    {
        #region static initialisiere werte
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Zustand_TagebauGrubeSteinbruch()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
            Liste.Add("8000", "Erweiterung, Neuansiedlung");
        }
        #endregion

        public AX_Zustand_TagebauGrubeSteinbruch() : this("    ") { }
        /// <summary>
        /// The private key constructor is reached only through the public one, which starts from a
        /// key of four spaces.
        /// </summary>
        AX_Zustand_TagebauGrubeSteinbruch(string schlüssel) : base(schlüssel, "zustand", "ZUS") { InterneListe = Liste; }
    }
}
