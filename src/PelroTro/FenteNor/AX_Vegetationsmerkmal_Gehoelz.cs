/*
 * Supplies the code list for vegetationsmerkmal in AX_Gehoelz. Its only entry, 1400, carries just
 * a name, no definition. The list is static, filled once and shared, and the tags are
 * "vegetationsmerkmal" and "VEG".
 */
namespace PelroTro.FenteNor
{
    public sealed class AX_Vegetationsmerkmal_Gehoelz : PelroTro.VelbeTra.FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste =
            PelroTro.VelbeTra.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

        static AX_Vegetationsmerkmal_Gehoelz()
        {
            Liste.Add("1400", "Latschenkiefer");
        }
        #region Initialize

        public AX_Vegetationsmerkmal_Gehoelz() : this("    ") { }

        private AX_Vegetationsmerkmal_Gehoelz(string schlüssel) : base(schlüssel, "vegetationsmerkmal", "VEG")
        {
            // Every instance uses the shared list.
            InterneListe = Liste;
        }
        #endregion Initialize
    }
}
