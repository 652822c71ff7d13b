/*
 * Value list for key attributes. Entries are stored in Liste by key, and a second index by
 * description is built on the first GetByDesc call. Add creates an
 * FM_NAS_SchlüsselWerte_WerteListe_Inhalt on each call, and GetByKey and GetByDesc use the
 * collections' indexers directly.
 */
using System;
using System.Linq;
using PelroTro.VelbeTra;

namespace PelroTro.VelbeTra
{
    public sealed class FM_NAS_SchlüsselWerte_WerteListe : IFM_NAS_SchlüsselWerte_WerteListe
    {
        #region ==================================== Properties =================================
        public FM_NAS_ListeSchlüsselWerte_WerteListe_Inhalt Liste { get; set; }
        #endregion
        #region ==================================== Initialisierung =============================
        #region ------------------------- Constructor -----------------------------------
        /// <summary>
        /// Starts with capacity 1; FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe uses
        /// 10 when no count is given.
        /// </summary>
        public FM_NAS_SchlüsselWerte_WerteListe()
            : this(1)
        {
        }

        // ----------------------------------------------------------------------------------------------------

        public FM_NAS_SchlüsselWerte_WerteListe(int capacity)
        {
            Initialize(capacity);
        }
        #endregion
        private void Initialize(int capacity)
        {
            Liste = new FM_NAS_ListeSchlüsselWerte_WerteListe_Inhalt(capacity);
        }
        #endregion
        #region ==================================== Weitere Methoden =============================       
        /// <summary>
        /// Stores a new entry under schlüssel; GetByKey and the key test in FM_NAS_SchlüsselWerte
        /// find it by that same text.
        /// </summary>
        public void Add(string schlüssel, string beschreibung, string erläuterung)
        {
            IFM_NAS_SchlüsselWerte_WerteListe_Inhalt i = new FM_NAS_SchlüsselWerte_WerteListe_Inhalt(schlüssel, beschreibung, erläuterung);
            Liste.Add(schlüssel, i);
        }

        // ----------------------------------------------------------------------------------------------------

        public void Add(string schlüssel, string beschreibung)
        {
            // Shorter form: the entry's explanation becomes "".
            IFM_NAS_SchlüsselWerte_WerteListe_Inhalt i = new FM_NAS_SchlüsselWerte_WerteListe_Inhalt(schlüssel, beschreibung);
            Liste.Add(schlüssel, i);
        }

        // ----------------------------------------------------------------------------------------------------

        public IFM_NAS_SchlüsselWerte_WerteListe_Inhalt GetByKey(string schlüssel)
        {
            // The key goes to the indexer unchecked; FM_NAS_SchlüsselWerte tests it with
            // ContainsKey first.
            return Liste[schlüssel];
        }

        // ----------------------------------------------------------------------------------------------------
        private FM_NAS_ListeSchlüsselWerte_WerteListe_Inhalt ListeBeschreibung;
        public IFM_NAS_SchlüsselWerte_WerteListe_Inhalt GetByDesc(string beschreibung)
        {
            // Realisierung der Beschreibungsliste
            if (ListeBeschreibung == null)
            {
                // Built once and sized to the entry count at that moment; entries added to Liste
                // afterwards are not in this index.
                ListeBeschreibung = new FM_NAS_ListeSchlüsselWerte_WerteListe_Inhalt(Liste.Count);
                foreach (IFM_NAS_SchlüsselWerte_WerteListe_Inhalt inhalt in Liste.Values)
                {
                    // Each description becomes a key pointing at the same entry object held in
                    // Liste.
                    ListeBeschreibung.Add(inhalt.Beschreibung, inhalt);

                }
            }
            // Looked up through the indexer without a presence check.
            return ListeBeschreibung[beschreibung]; 
                        
        }
        #endregion

    }
}
