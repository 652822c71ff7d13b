/*
 * Supplies the value list for artDerFestlegung on
 * AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht: three protected-area keys, each with a name
 * and a definition text. The owning object fills Schlüssel from the XML element and registers the
 * attribute in _AlleAttribute. When IsSchlüssel holds, it appends the key and
 * BeschreibungFürLayername to its layer name; for example, key 1670 adds "_1670_" followed by that
 * text.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Sachgebiet: Natur-, Umwelt- und Bodenschutzrecht
    /// Art: Datentyp
    /// Stereotypen: enumeration
    /// Schlüsseldatei in Werteart: AA_SchutzgebietNachNaturUmweltOderBodenschutzrecht
    /// Werteart: artDerFestlegung_АХ_ArtDerFestlegung_ Schutzgebiet NachNaturUmweltOderBodenschutzrecht
    /// AA_SchutzgebietNachNaturUmweltOderBodenschutzrecht
    /// </summary>
    public sealed class AX_ArtDerFestlegung_SchutzgebietNachNaturUmweltOderBodenschutzrecht : FM_NAS_SchlüsselWerte
    {
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_ArtDerFestlegung_SchutzgebietNachNaturUmweltOderBodenschutzrecht()
		{
            // The list is built with the constructor taking 3, and each Add below passes three
            // values to match: key, name and definition.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(3); // 3 Schlüsselattribute
            // Each definition is a single string literal, and it quotes the term in single quotes,
            // so no escaping is needed inside the C# string.
            Liste.Add("1670", "Nationalpark", "'Nationalpark' ist ein rechtsverbindlich festgesetztes einheitlich zu schützendes Gebiet, das großräumig und von besonderer Eigenart ist, im überwiegenden Teil die Voraussetzungen eines Naturschutzgebietes erfüllt und sich in einem vom Menschen nicht oder nur wenig beeinflussten Zustand befindet.");
            Liste.Add("1680", "Lärmschutzbereich", "");
            Liste.Add("1690", "Biosphärenreservat", "'Biosphärenreservat' ist ein rechtsverbindlich festgesetztes einheitlich zu schützendes und zu entwickelndes Gebiet, das 1. großräumig und für bestimmte Landschaftstypen charakteristisch ist, 2. in wesentlichen Teilen seines Gebietes die Voraussetzungen eines Naturschutzgebietes, im Übrigen überwiegend eines Landschaftsschutzgebietes erfüllt, 3. vornehmlich der Erhaltung, Entwicklung oder Wiederherstellung einer durch hergebrachte vielfältige Nutzung geprägten Landschaft und der darin historisch gewachsenen Arten- und Biotopvielfalt, einschließlich Wild- und frühere Kulturformen wirtschaftlich genutzter oder nutzbarer Tier- und Pflanzenarten dient und 4. beispielhaft der Entwicklung und Erprobung von Naturgütern besonders schonenden Wirtschaftsweise dient.");
		}


        /// <summary>
        /// AX_ArtDerFestlegung_SchutzgebietNachNaturUmweltOderBodenschutzrecht
        /// </summary>
        public AX_ArtDerFestlegung_SchutzgebietNachNaturUmweltOderBodenschutzrecht() : this("    ") { }
        /// <summary>
        /// Passes the attribute name artDerFestlegung and short code ADF to the base, the same pair
        /// the other ArtDerFestlegung lists use, and binds InterneListe to the three-entry list.
        /// </summary>
        AX_ArtDerFestlegung_SchutzgebietNachNaturUmweltOderBodenschutzrecht(string schlüssel)
            : base(schlüssel, "artDerFestlegung", "ADF")
        {InterneListe = Liste;}
    }
}
