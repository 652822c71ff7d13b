/*
 * Supplies the key-to-text value list for artDerFestlegung on AX_NaturUmweltOderBodenschutzrecht,
 * which sets Schlüssel from XML and also registers the attribute in _AlleAttribute. Keys ending in
 * 0 name a legal basis, and the keys after each share its first three digits; for example, 1620 is
 * followed by 1621 to 1624. The owning object tests IsSchlüssel rather than Valid. Its PosSignatur
 * gives key 1621 area signature 1703 and key 1653 point signature 3532, and leaves the result
 * unset for every other key.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Stelle der Aktualität  :  Unterarbeitsgemeinschaft Kataster I
    /// Stellenart             :  Fachkommission
    /// Sachgebiet             :  Natur-, Umwelt- und Bodenschutzrecht
    /// Art                    :  Datentyp
    /// Stereotypen            :  enumeration
    /// Schlüsseldatei in Werteart : Artdatfestl_AX_ArtDerFestlegung_NaturUmweltOderBodenschutzrecht_2012_10_12.xlsx
    /// </summary>
    public sealed class AX_ArtDerFestlegung_NaturUmweltOderBodenschutzrecht : FM_NAS_SchlüsselWerte
    {	
		/// <summary>
		/// All instances share this list through InterneListe, and the static constructor fills it
		/// once.
		/// </summary>
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_ArtDerFestlegung_NaturUmweltOderBodenschutzrecht()
		{
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Each Add pairs a four-digit key with its display text. A group key and its subtypes
            // are separate entries, linked only by their shared key prefix.
            Liste.Add("1610", "Schutzfläche nach Europarecht");
            Liste.Add("1611", "Flora-Fauna-Habitat-Gebiet");
            Liste.Add("1612", "Vogelschutzgebiet");
            Liste.Add("1620", "Schutzflächen nach Landesnaturschutzgesetz");
            Liste.Add("1621", "Naturschutzgebiet");
            Liste.Add("1622", "Geschützter Landschaftsbestandteil");
            Liste.Add("1623", "Landschaftsschutzgebiet");
            Liste.Add("1624", "Naturpark");
            Liste.Add("1630", "Bundesbodenschutzgesetz");
            Liste.Add("1631", "Bodenveränderung");
            Liste.Add("1632", "Schädliche Bodenveränderung");
            Liste.Add("1633", "Altlastenverdächtige Fläche");
            Liste.Add("1634", "Altlast");
            Liste.Add("1640", "Bundesimmisionsschutzgesetz");
            Liste.Add("1641", "Belastungsgebiet");
            Liste.Add("1642", "Schutzbedürftiges Gebiet");
            Liste.Add("1643", "Gefährdetes Gebiet");
            Liste.Add("1650", "Naturschutzgesetz");
            Liste.Add("1651", "Besonders geschütztes Biotop");
            Liste.Add("1652", "Besonders geschütztes Feuchtgrünland");
            Liste.Add("1653", "Naturdenkmal");
            Liste.Add("1654", "Einstweilige Sicherstellung, Veränderungssperre");
            Liste.Add("1655", "Vorkaufsrecht");
            Liste.Add("1656", "Ausgleichs- oder Kompensationsfläche");
            Liste.Add("1660", "Bodenschutzgesetz");
            Liste.Add("1661", "Dauerbeobachtungsflächen");
            Liste.Add("1662", "Bodenschutzgebiet");


		}

        /// <summary>
        /// AX_ArtDerFestlegung_NaturUmweltOderBodenschutzrecht
        /// </summary>
        public AX_ArtDerFestlegung_NaturUmweltOderBodenschutzrecht() : this("    ") { }
        /// <summary>
        /// Only the public parameterless constructor calls this one, passing a blank key. It hands
        /// the attribute name and short code ADF to the base and binds InterneListe to the shared
        /// list.
        /// </summary>
        AX_ArtDerFestlegung_NaturUmweltOderBodenschutzrecht(string schlüssel)
            : base(schlüssel, "artDerFestlegung", "ADF")
        { InterneListe = Liste; }
    }
}
