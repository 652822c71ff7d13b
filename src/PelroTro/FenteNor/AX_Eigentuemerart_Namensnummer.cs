/*
 * Lists the kinds of owner a name number can state, from natural and legal persons through
 * churches and public bodies to ownerless land and unknown owners, under sixteen four-digit keys
 * with short names only. It follows the same pattern as the other code lists: one static table,
 * blank key at construction, key set later by AX_Namensnummer from the eigentuemerart element.
 */
using System;


using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor
{
    public sealed class AX_Eigentuemerart_Namensnummer : FM_NAS_SchlüsselWerte
    {
        #region Liste Statisch
        /// <summary>
        /// Filled once by the static constructor and shared by every instance.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Eigentuemerart_Namensnummer()
        {
            // The two-argument Add stores a key and a short name with no long description.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Natürliche Personen");
            Liste.Add("2000", "Juristische Personen");
            Liste.Add("3000", "Körperschaften");
            Liste.Add("3100", "Stiftung");
            Liste.Add("4000", "Kirchliches Eigentum");
            Liste.Add("4100", "Evangelische Kirche");
            Liste.Add("4200", "Katholische Kirche");
            Liste.Add("4900", "Andere Kirchen, Religionsgemeinschaften usw.\t");
            Liste.Add("5100", "Bundesrepublik Deutschland");
            Liste.Add("5400", "Kreis");
            Liste.Add("5500", "Gemeinde");
            Liste.Add("5800", "Zweckverbände, Kommunale Betriebe");
            Liste.Add("5920", "Eigenes Bundesland");
            Liste.Add("6000", "Anderes Bundesland (allg.)");
            Liste.Add("8000", "Herrenlos");
            Liste.Add("9000", "Eigentümer unbekannt");
        }
        #endregion // Liste Statisch

        #region Konstruktion
        /// <summary>
        /// Starts with a four-space key, the same width as the keys in the list.
        /// </summary>
        public AX_Eigentuemerart_Namensnummer()
            : this("    ")
        {
        }

        /// <summary>
        /// The attribute name "eigentuemerart" matches the XML element that AX_Namensnummer reads
        /// into this object.
        /// </summary>
        private AX_Eigentuemerart_Namensnummer(String schlüssel)
            : base(schlüssel, "eigentuemerart", "ART")
        {
            InterneListe = Liste;
        }
        #endregion // Konstruktion
    }
}
