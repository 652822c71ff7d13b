/*
 * Holds the fixed key list for the "artDerBebauung" attribute with code "BEB": two keys, "1000"
 * (Offen) and "2000" (Geschlossen), each with a description. The static constructor fills one
 * shared list once, and every instance points at that same list instead of building its own.
 */
using System;

using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
    public sealed class AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung : FM_NAS_SchlüsselWerte {

        #region Enumerationen u. Listen
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung() {
            Liste =FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();;

            Liste.Add("1000", "Offen",
                "'Offen' beschreibt die Bebauung von 'Fläche besonderer funktionaler Prägung', die vorwiegend durch einzelstehende Gebäude charakterisiert wird.");
            Liste.Add("2000", "Geschlossen",
                "'Geschlossen' beschreibt die Bebauung von 'Fläche besonderer funktionaler Prägung', die vorwiegend durch zusammenhängende Gebäude charakterisiert wird. Die Gebäudeabdeckung ist in der Regel > 50 Prozent der Fläche.");
        }
        #endregion

        #region Konstruktoren
        public AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung()
            : this("    ") {
        }

        private AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung(String schlüssel)
            : base(schlüssel, "artDerBebauung", "BEB") {

            // Every instance shares the static list, so a change to Liste would be seen by all
            // instances.
            InterneListe = Liste;
        }
        #endregion
    }
}
