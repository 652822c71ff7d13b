/*
 * Supplies the key-to-label list for designations under building, planning and land-consolidation
 * law, used under element name artDerFestlegung and short name ADF. The static constructor fills a
 * single list, and each instance's InterneListe refers to it, so every instance sees the same
 * entries. Keys are four digits added in ascending order, with round hundreds heading groups whose
 * members follow them.
 */
using PelroTro;
using PelroTro.FenteNor;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_ArtDerFestlegung_BauRaumOderBodenordnungsrecht : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Static field initializers run before the static constructor body, so the list exists
        /// when the Add calls below execute.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

        static AX_ArtDerFestlegung_BauRaumOderBodenordnungsrecht()
        {
            // 1700 heads the group 1710 to 1790; 1800 starts the next one.
            Liste.Add("1700", "Festlegung nach Baugesetzbuch - Allgemeines Städtebaurecht");
            Liste.Add("1710", "Bebauungsplan");
            Liste.Add("1720", "Veränderungssperre nach Baugesetzbuch");
            Liste.Add("1730", "Vorkaufrechtssatzung");
            Liste.Add("1740", "Enteignungsverfahren");
            Liste.Add("1750", "Umlegung nach dem BauGB");
            Liste.Add("1760", "Bauland");
            Liste.Add("1770", "Vereinfachte Umlegung");
            Liste.Add("1780", "Vorhaben- und Erschließungsplan");
            Liste.Add("1790", "Flächennutzungsplan");
            // 1800 heads keys 1810 to 1841; sub-keys such as 1811 or 1821 to 1824 refine the
            // ten-step key above them.
            Liste.Add("1800", "Festlegung nach Baugesetzbuch - Besonderes Städtebaurecht");
            Liste.Add("1810", "Städtebauliche Entwicklungsmaßnahme");
            Liste.Add("1811", "Städtebauliche Entwicklungsmaßnahme (Beschluss zu vorbereitenden Untersuchungen gefasst)");
            Liste.Add("1820", "Erhaltungssatzung");
            Liste.Add("1821", "Städtebauliches Erhaltungsgebiet");
            Liste.Add("1822", "Soziales Erhaltungsgebiet");
            Liste.Add("1823", "Erhaltungsgebiet zur städtebaulichen Umstrukturierung");
            Liste.Add("1824", "Soziales Erhaltungsgebiet (Aufstellungsbeschluss gefasst)");
            Liste.Add("1830", "Städtebauliche Gebote");
            Liste.Add("1840", "Sanierung");
            Liste.Add("1841", "Sanierung (Beschluss zu vorbereitenden Untersuchungen gefasst)");
            // 1900 has no sub-keys of its own.
            Liste.Add("1900", "Wohnungsbauerleichterungsgesetz");
            // 2100 heads the group 2110 to 2180; 2200, 2300 and 2400 below follow the same
            // heading-plus-members layout.
            Liste.Add("2100", "Flurbereinigungsgesetz");
            Liste.Add("2110", "Flurbereinigung (Par. 1, 37 FlurbG)");
            Liste.Add("2120", "Vereinfachtes Flurbereinigungsverfahren (Par. 86 FlurbG)");
            Liste.Add("2130", "Unternehmensflurbereinigung (nach Par. 87 oder 90 FlurbG)");
            Liste.Add("2140", "Beschleunigtes Zusammenlegungsverfahren (Par. 91 FlurbG)");
            Liste.Add("2150", "Freiwilliger Landtausch (Par. 103a FlurbG)");
            Liste.Add("2160", "Verfahren nach dem Gemeinheitsteilungsgesetz");
            Liste.Add("2170", "Verfahren nach dem Gemeinschaftswaldgesetz");
            Liste.Add("2180", "Freiwilliger Nutzungstausch");
            Liste.Add("2200", "Verfahren nach dem Landwirtschaftsanpassungsgesetz");
            Liste.Add("2210", "Flurneuordnung");
            Liste.Add("2220", "Freiwilliger Landtausch (Par. 54 LwAnpG)");
            Liste.Add("2230", "Bodenordnungsverfahren (Par. 56 LwAnpG)");
            Liste.Add("2240", "Zusammenführung von Boden- und Gebäudeeigentum (Par. 64 LwAnpG)");
            Liste.Add("2300", "Bodensonderungsgesetz");
            Liste.Add("2310", "Unvermessenes Eigentum");
            Liste.Add("2320", "Unvermessenes Nutzungsrecht");
            Liste.Add("2330", "Ergänzende Bodenneuordnung\t");
            Liste.Add("2340", "KomplexeBodenneuordnung");
            Liste.Add("2400", "Vermögenszuordnungsgesetz");
            Liste.Add("2410", "Vermögenszuordnung nach Plan");
            Liste.Add("2411", "Vermögenszuordnung nach dem Aufteilungsplan");
            Liste.Add("2412", "Vermögenszuordnung nach dem Zuordnungsplan");
            Liste.Add("2500", "Landesraumordnungsgesetz");
            Liste.Add("2510", "Wasservorranggebiete");
            // 2600 heads 2610, whose own refinements are 2611 and 2612, giving three levels in one
            // group.
            Liste.Add("2600", "Bauordnung");
            Liste.Add("2610", "Baulast");
            Liste.Add("2611", "Begünstigende Baulast");
            Liste.Add("2612", "Belastende Baulast");
            // 2800 stands alone as the last entry.
            Liste.Add("2800", "Verkehrsflächenbereinigung");
        }

        /// <summary>
        /// The public constructor starts every instance with a four-space key that matches no entry
        /// here, until a caller sets Schlüssel.
        /// </summary>
        public AX_ArtDerFestlegung_BauRaumOderBodenordnungsrecht() : this("    ")
        {
        }

        /// <summary>
        /// This constructor is private, so every instance goes through the default constructor and
        /// shares the same element name and short name.
        /// </summary>
        private AX_ArtDerFestlegung_BauRaumOderBodenordnungsrecht(string schlüssel) : base(schlüssel, "artDerFestlegung", "ADF")
        {
            InterneListe = Liste;
        }
    }
} 
