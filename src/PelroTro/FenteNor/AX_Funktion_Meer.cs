/*
 * Defines the allowed keys for a sea area's funktion attribute. A static table is built once per
 * type and holds the single key 8710 with its name and description, and every instance is pointed
 * at that shared table.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Funktion_Meer : FM_NAS_SchlüsselWerte
    {
        #region static initialisiere werte
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Funktion_Meer()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("8710", "Küstengewässer", "'Küstengewässer' ist die Fläche zwischen der Küstenlinie bei mittlerem Hochwasser oder der seewärtigen Begrenzung der oberirdischen Gewässer und der seewärtigen Begrenzung des deutschen Hoheitsgebietes. Dem mittleren Hochwasser ist der mittlere Wasserstand der Ostsee gleichzusetzen.");
        }
        #endregion

        /// <summary>
        /// Starts with a four-space key, which matches no listed entry. AX_Meer later assigns the
        /// real key through Schlüssel.
        /// </summary>
        public AX_Funktion_Meer() : this("    ") { }
        AX_Funktion_Meer(string schlüssel) : base(schlüssel, "funktion", "FKT") { InterneListe = Liste; }

    }
}
