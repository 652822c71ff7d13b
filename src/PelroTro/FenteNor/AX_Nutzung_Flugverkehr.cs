/*
 * Supplies the code list for the nutzung attribute of AX_Flugverkehr. Three codes, each with a
 * name and definition, live in a static list that is filled once and shared by all instances. The
 * base class receives the tags "nutzung" and "NTZ".
 */
namespace PelroTro.FenteNor
{
    public sealed class AX_Nutzung_Flugverkehr : PelroTro.VelbeTra.FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste =
            PelroTro.VelbeTra.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

        static AX_Nutzung_Flugverkehr()
        {
            Liste.Add("1000", "Zivil", "'Zivil' bedeutet, dass 'Flugverkehr' privaten, öffentlichen oder religiösen Zwecken dient und nicht militärisch genutzt wird.");
            Liste.Add("2000", "Militärisch", "'Militärisch' bedeutet, dass 'Flugverkehr' nur von Streitkräften genutzt wird.");
            Liste.Add("3000", "Teils zivil, teils militärisch", "'Teils zivil, teils militärisch' bedeutet dass ''Flugverkehr' sowohl zivil als auch militärisch genutzt wird.");
        }
        #region Initialize

        /// <summary>
        /// The initial key is four spaces until AnalyseXML assigns the code read from the element.
        /// </summary>
        public AX_Nutzung_Flugverkehr() : this("    ") { }

        private AX_Nutzung_Flugverkehr(string schlüssel) : base(schlüssel, "nutzung", "NTZ")
        {
            InterneListe = Liste;
        }
        #endregion Initialize
    }
}
