using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Objektart: <b>AX_Zustand_Wald</b>, Schlüsselname: <b>zustand</b>, Identifier: <b>ZUS</b><br>
    /// Flächen in diesen Zuständen gelten als im ordnungsgemäßen Zustand befindlich.
    /// </summary>
    public sealed class AX_Zustand_Wald : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Zustand_Wald()
        {
            // This list holds exactly one key, so 6100 is the only value listed for this
            // attribute.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("6100", "Verjüngungs-, Neuanpflanzungsfläche", "'Verjüngungs-, Neuanpflanzungsfläche' bedeutet, dass sich der Wald durch Aufforstung,Naturverjüngung oder durch Anpflanzung neu bildet.");
        }
        /// <summary>
        /// Objektart: <b>AX_Zustand_Wald</b>, Schlüsselname: <b>zustand</b>, Identifier: <b>ZUS</b><br>
        /// Flächen in diesen Zuständen gelten als im ordnungsgemäßen Zustand befindlich.
        /// </summary>
        public AX_Zustand_Wald()
            : this("    ")
        {
        }
        /// <summary>
        /// Objektart: <b>AX_Zustand_Wald</b>, Schlüsselname: <b>zustand</b>, Identifier: <b>ZUS</b><br>
        /// Flächen in diesen Zuständen gelten als im ordnungsgemäßen Zustand befindlich.
        /// </summary>
        AX_Zustand_Wald(string schlüssel)
            : base(schlüssel, "zustand", "ZUS")
        {
            // All instances share the one static list. The four-space starting key from the public
            // constructor is not 6100.
            InterneListe = Liste;
        }
    }
}
