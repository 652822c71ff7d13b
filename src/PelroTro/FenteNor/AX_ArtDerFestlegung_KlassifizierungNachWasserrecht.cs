using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Stelle der Aktualität  :  Unterarbeitsgemeinschaft Kataste I
    /// Stellenart             :  Fachkommision
    /// Sachgebiet             :  Natur-, Umwelt- und Bodenschutzrecht
    /// Art                    :  Datentyp
    /// Stereotypen            :  enumeration
    /// Schlüsseldatei in Werteart : Artdatfestl_AX_ArtDerFestlegung_KlassifizierungNachWasserRecht_2012_10_12.xlsx
    /// </summary>
    public sealed class AX_ArtDerFestlegung_KlassifizierungNachWasserrecht : FM_NAS_SchlüsselWerte
    {	
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_ArtDerFestlegung_KlassifizierungNachWasserrecht()
		{
            // Keys 1310 to 1330 map to presentation signatures 7852, 7854 and 7856 in the object
            // class; 1340 has no mapping.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1310", "Gewässer I. Ordnung - Bundeswasserstraße");
            Liste.Add("1320", "Gewässer I. Ordnung - nach Landesrecht");
            Liste.Add("1330", "Gewässer II. Ordnung");
            Liste.Add("1340", "Gewässer III. Ordnung");
		}

        /// <summary>
        /// AX_ArtDerFestlegung_KlassifizierungNachWasserrecht
        /// </summary>
        public AX_ArtDerFestlegung_KlassifizierungNachWasserrecht() : this("    ") { }
        AX_ArtDerFestlegung_KlassifizierungNachWasserrecht(string schlüssel)
            : base(schlüssel, "artDerFestlegung", "ADF")
        { InterneListe = Liste; }
    }
}
