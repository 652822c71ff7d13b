/*
 * Supplies the fixed key-to-label list for water-law designation types, built once in the static
 * constructor and shared by every instance through InterneListe.
 */
using System;
using PelroTro;
using PelroTro.FenteNor;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_ArtDerFestlegung_AndereFestlegungNachWasserrecht : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

        static AX_ArtDerFestlegung_AndereFestlegungNachWasserrecht()
        {
            Liste.Add("1410", "Wasserstraßengesetz");
            Liste.Add("1420", "Veränderungssperre");
            Liste.Add("1421", "Veränderungssperre nach Bundeswasserstraßengesetz");
            Liste.Add("1430", "Landeswassergesetz");
            Liste.Add("1440", "Überschwemmungsgebiet");
            // Renaming or removing this key would leave the PosSignatur case for 1441 in the
            // water-law object unmatched.
            Liste.Add("1441", "Festgesetztes Überschwemmungsgebiet");
            Liste.Add("1442", "Natürliches Überschwemmungsgebiet");
            Liste.Add("1450", "Pegelschutzgebiet");
            Liste.Add("1460", "Wasser- und Bodenverbandsgebiet");
            Liste.Add("1470", "Deichgebiet");
            Liste.Add("1480", "Unterhaltungsverbandsgebiet");
        }

        /// <summary>
        /// The four-space starting key is not in the list; readers replace it through the Schlüssel
        /// setter.
        /// </summary>
        public AX_ArtDerFestlegung_AndereFestlegungNachWasserrecht() : this("    ")
        {
        }

        private AX_ArtDerFestlegung_AndereFestlegungNachWasserrecht(String schlüssel) : base(schlüssel, "artDerFestlegung","ADF")
        {
            InterneListe = Liste;
        }
    }
} 
