/*
 * Key list for the zustand attribute (short name ZUS) with keys 2100 and 4000 and their texts,
 * kept in one static list that every instance shares.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüsselliste zu 'zustand' von AX_FlaecheBesondererFunktionalerPraegung.
    /// </summary>
    public sealed class AX_Zustand_FlaecheBesondererFunktionalerPraegung : FM_NAS_SchlüsselWerte
    {
        #region static initialisiere werte
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Zustand_FlaecheBesondererFunktionalerPraegung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
            Liste.Add("4000", "Im Bau");
        }
        #endregion

        public AX_Zustand_FlaecheBesondererFunktionalerPraegung() : this("    ") { }
        /// <summary>
        /// Each instance gets the same static list as its InterneListe, so nothing is copied per
        /// instance and every instance sees the same entries.
        /// </summary>
        AX_Zustand_FlaecheBesondererFunktionalerPraegung(string schlüssel) : base(schlüssel, "zustand", "ZUS") { InterneListe = Liste; }
    }
}
