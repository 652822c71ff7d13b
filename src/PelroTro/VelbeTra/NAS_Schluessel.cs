/*
 * Plain holder for one entry of a key list: the key, its description and its explanation, each of
 * which can be changed after construction. FM_NAS_SchlüsselWerte_WerteListe creates these entries
 * and indexes them by key and by description.
 */
using PelroTro.VelbeTra;


namespace PelroTro.VelbeTra
{
    public sealed class FM_NAS_SchlüsselWerte_WerteListe_Inhalt : IFM_NAS_SchlüsselWerte_WerteListe_Inhalt
    {
        #region ======================= Initialisierung ===========================        

        // ----------------------------------------------------------------------------------------------------

        public FM_NAS_SchlüsselWerte_WerteListe_Inhalt(string schlüssel, string beschreibung, string erläuterung)
        {
            Initialize(schlüssel, beschreibung, erläuterung);
        }

        // ----------------------------------------------------------------------------------------------------

        public FM_NAS_SchlüsselWerte_WerteListe_Inhalt(string schlüssel, string beschreibung)
        {
            // The two-argument form stores "" rather than null, so Erläuterung can be used without
            // a null check.
            Initialize(schlüssel, beschreibung, "");
        }

        /// <summary>
        /// Stores the values as given with no checks, so a null key or description is accepted.
        /// </summary>
        private void Initialize(string schlüssel, string beschreibung, string erläuterung)
        {
            Schlüssel = schlüssel;
            // Beschreibung is the value GetByDesc later uses to look entries up.
            Beschreibung = beschreibung;
            Erläuterung = erläuterung;
        }
        #endregion
        #region =================== PROPERTIES ===============================
        public string Schlüssel
        {
            get { return _Schlüssel; }
            set { _Schlüssel = value; }
        }
        private string _Schlüssel;
        public string Beschreibung
        {
            get { return _Beschreibung; }
            set { _Beschreibung = value; }
        }
        private string _Beschreibung;
        public string Erläuterung
        {
            get { return _Erläuterung; }
            set { _Erläuterung = value; }
        }
        private string _Erläuterung;
        #endregion
    }
}
