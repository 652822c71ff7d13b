/*
 * Holds the fixed key-to-text value list for the artDerFestlegung attribute of
 * AX_KlassifizierungNachStrassenrecht. That object creates one instance in Initialize with a blank
 * key, then overwrites Schlüssel with the element text read from XML. Its PosSignatur gives area
 * signature 1701 for keys 1110 and 1120 and 1702 for 1130, and its GetPpoSignatur handles only
 * 1170.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Sachgebiet: Natur-, Umwelt- und Bodenschutzrecht
    /// Art: Datentyp
    /// Stereotypen: enumeration
    /// Schlüsseldatei in Werteart: AA_KlassifizierungNachStrassenrecht
    /// Werteart: artDerFestlegung_Art_der_Festlegung_2008_09_04
    /// </summary>
    public sealed class AX_ArtDerFestlegung_KlassifizierungNachStrassenrecht : FM_NAS_SchlüsselWerte
    {
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// The static constructor fills the one list that all instances share, before the first
        /// instance exists.
        /// </summary>
        static AX_ArtDerFestlegung_KlassifizierungNachStrassenrecht()
		{
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1110", "Bundesautobahn");
            Liste.Add("1120", "Bundesstraße");
            Liste.Add("1130", "Landes- oder Staatsstraße");
            Liste.Add("1140", "Kreisstraße");
            Liste.Add("1150", "Gemeindestraße");
            Liste.Add("1160", "Ortsstraße");
            Liste.Add("1170", "Gemeindeverbindungsstraße");
            Liste.Add("1180", "Sonstige öffentliche Straße");
            Liste.Add("1190", "Privatstraße");
		}

        /// <summary>
        /// AX_ArtDerFestlegung_KlassifizierungNachStrassenrecht
        /// </summary>
        public AX_ArtDerFestlegung_KlassifizierungNachStrassenrecht() : this("    ") { }
        /// <summary>
        /// Passes the attribute name and short code ADF to the base and points InterneListe at the
        /// shared list, so every instance refers to the same nine entries.
        /// </summary>
        AX_ArtDerFestlegung_KlassifizierungNachStrassenrecht(string schlüssel)
            : base(schlüssel, "artDerFestlegung", "ADF")
        { InterneListe = Liste; }
    }
}
