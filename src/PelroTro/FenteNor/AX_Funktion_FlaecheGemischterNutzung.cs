/*
 * Defines the code list for the 'funktion' attribute of mixed-use areas. It is a static table of
 * fourteen four-character keys with German descriptions. The static constructor builds it once per
 * type, and every instance shares it through InterneListe. From outside the class, the
 * parameterless constructor is the only way to create an instance, and it chains to the private
 * one with a key of four spaces.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüsselliste zu 'funktion' von AX_FlaecheGemischterNutzung.
    /// </summary>
    public sealed class AX_Funktion_FlaecheGemischterNutzung : FM_NAS_SchlüsselWerte
    {
        #region static initialisiere werte
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Funktion_FlaecheGemischterNutzung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2100", "Gebäude- und Freifläche, Mischnutzung mit Wohnen");
            Liste.Add("2110", "Wohnen mit Öffentlich");
            Liste.Add("2120", "Wohnen mit Handel und Dienstleistungen");
            Liste.Add("2130", "Wohnen mit Gewerbe und Industrie");
            Liste.Add("2140", "Öffentlich mit Wohnen");
            Liste.Add("2150", "Handel und Dienstleistungen mit Wohnen");
            Liste.Add("2160", "Gewerbe und Industrie mit Wohnen");
            Liste.Add("2700", "Gebäude- und Freifläche Land- und Forstwirtschaft");
            Liste.Add("2710", "Wohnen");
            Liste.Add("2720", "Betrieb");
            Liste.Add("2730", "Wohnen und Betrieb");
            Liste.Add("3000", "Fläche gemischter Nutzung");
            Liste.Add("6800", "Landwirtschaftliche Betriebsfläche");
            Liste.Add("7600", "Forstwirtschaftliche Betriebsfläche");
        }
        #endregion

        /// <summary>
        /// The four-space starting key matches none of the fourteen listed keys.
        /// </summary>
        public AX_Funktion_FlaecheGemischterNutzung() : this("    ") { }
        AX_Funktion_FlaecheGemischterNutzung(string schlüssel) : base(schlüssel, "funktion", "FKT") { InterneListe = Liste; }
    }
}
