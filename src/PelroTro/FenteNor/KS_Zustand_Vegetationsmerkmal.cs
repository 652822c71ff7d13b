/*
 * Code list for the zustand attribute of KS_Vegetationsmerkmal, holding the single code "1100" in
 * a shared static list. It feeds only the layer name and XML output, since that class picks its
 * symbols from bewuchs alone.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class KS_Zustand_Vegetationsmerkmal : FM_NAS_SchlüsselWerte
    {
        public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static KS_Zustand_Vegetationsmerkmal()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "Nass", "'Nass' bezeichnet eine Vegetationsfläche, die aufgrund besonderer Bodenbeschaffenheit ganzjährig wassergesättigt ist, zeitweise auch unter Wasser stehen kann, aus kommunaler Sicht.");
        }
        public KS_Zustand_Vegetationsmerkmal()

            : this("    ")
        {
        }
        private KS_Zustand_Vegetationsmerkmal(string schlüssel)
            : base(schlüssel, "zustand", "ZUS")
        {
            InterneListe = Liste;
        }
    }
}
