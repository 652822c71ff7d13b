/*
 * Key list for artDerBebauung with two keys, 1000 Offen and 2000 Geschlossen, built once in a
 * static constructor and shared by every instance through InterneListe.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüsselliste zu 'artDerBebauung' von AX_FlaecheGemischterNutzung.
    /// </summary>
    public sealed class AX_ArtDerBebauung_FlaecheGemischterNutzung : FM_NAS_SchlüsselWerte
    {
        #region static initialisiere werte
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_ArtDerBebauung_FlaecheGemischterNutzung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Offen");
            Liste.Add("2000", "Geschlossen");
        }
        #endregion

        /// <summary>
        /// A new instance starts with a four-space key, which matches neither entry until a key is
        /// set.
        /// </summary>
        public AX_ArtDerBebauung_FlaecheGemischterNutzung() : this("    ") { }
        AX_ArtDerBebauung_FlaecheGemischterNutzung(string schlüssel) : base(schlüssel, "artDerBebauung", "BEB") { InterneListe = Liste; }
    }
}
