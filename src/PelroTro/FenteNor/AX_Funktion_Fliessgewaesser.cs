/*
 * Defines the code list for the 'funktion' attribute of watercourses: eight four-character keys
 * with descriptions, built once in the static constructor and shared by all instances through
 * InterneListe.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüsselliste zu 'funktion' von AX_Fliessgewaesser.
    /// </summary>
    public sealed class AX_Funktion_Fliessgewaesser : FM_NAS_SchlüsselWerte
    {
        #region static initialisiere werte
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Funktion_Fliessgewaesser()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("8200", "Fluss");
            Liste.Add("8210", "Altwasser");
            Liste.Add("8220", "Altarm");
            Liste.Add("8230", "Flussmündungstrichter");
            Liste.Add("8300", "Kanal");
            Liste.Add("8400", "Graben");
            Liste.Add("8410", "Fleet");
            Liste.Add("8500", "Bach");
        }
        #endregion

        /// <summary>
        /// A new instance starts with four spaces as its key, which is none of the eight listed
        /// keys.
        /// </summary>
        public AX_Funktion_Fliessgewaesser() : this("    ") { }
        AX_Funktion_Fliessgewaesser(string schlüssel) : base(schlüssel, "funktion", "FKT") { InterneListe = Liste; }
    }
}
