/*
 * Key list for the zustand attribute (short name ZUS) with keys 2100 and 8000, kept in one static
 * list shared by every instance.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüsselliste zu 'zustand' von AX_FlaecheGemischterNutzung.
    /// </summary>
    public sealed class AX_Zustand_FlaecheGemischterNutzung : FM_NAS_SchlüsselWerte
    {
        #region static initialisiere werte
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Zustand_FlaecheGemischterNutzung()
        {
            // The static constructor runs once, before the first instance is made, so the list is
            // already filled when a constructor assigns it.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
            Liste.Add("8000", "Erweiterung, Neuansiedlung");
        }
        #endregion

        public AX_Zustand_FlaecheGemischterNutzung() : this("    ") { }
        AX_Zustand_FlaecheGemischterNutzung(string schlüssel) : base(schlüssel, "zustand", "ZUS") { InterneListe = Liste; }
    }
}
