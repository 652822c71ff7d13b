/*
 * Defines the two allowed keys for the zustand attribute of industrial and commercial areas, 2100
 * and 8000, in a static table that all instances share. Only 2100 carries a description. The
 * constructor that takes a key is private, so new instances always start with a four-space key.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Zustand_IndustrieUndGewerbeflaeche : FM_NAS_SchlüsselWerte
    {
        #region static initialisiere werte
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Zustand_IndustrieUndGewerbeflaeche()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "\t'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich die Fläche nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            // Added with a name only, so no description text exists for this key.
            Liste.Add("8000", "Erweiterung, Neuansiedlung");
        }
        #endregion

        public AX_Zustand_IndustrieUndGewerbeflaeche() : this("    ") { }
        AX_Zustand_IndustrieUndGewerbeflaeche(string schlüssel) : base(schlüssel, "zustand", "ZUS") { InterneListe = Liste; }

    }
}
