/*
 * Defines a fixed code list for the "funktion" attribute, mapping four-digit string keys to German
 * descriptions. A static constructor builds one list through a factory on FM_NAS_AttributBase and
 * fills it once. Every instance then points its InterneListe at that same list, so the codes are
 * not rebuilt per object. The public constructor gives each new instance a blank key and passes it
 * to the base class with the attribute name and the short code FKT.
 */
namespace PelroTro.FenteNor
{
    ///<summary>AX_Funktion_IndustrieUndGewerbeflaeche</summary>
    public sealed class AX_Funktion_IndustrieUndGewerbeflaeche: PelroTro.VelbeTra.FM_NAS_SchlüsselWerte { 

        /// <summary>
        /// Starts with a key of four spaces, the same width as every listed code but matching none
        /// of them.
        /// </summary>
        public AX_Funktion_IndustrieUndGewerbeflaeche():this("    ")
        {
        }

        /// <summary>
        /// Private, so outside code can only create instances through the parameterless
        /// constructor.
        /// </summary>
        private AX_Funktion_IndustrieUndGewerbeflaeche(string schlüssel)
            : base(schlüssel, "funktion", "FKT")
        {
            // Liste is already filled here because C# runs the static constructor before the first
            // instance constructor. All instances share this one list object, so a change made
            // through any instance shows in all of them.
            this.InterneListe = Liste;
        }

        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        ///<summary>static</summary>
        static AX_Funktion_IndustrieUndGewerbeflaeche()
        {

            // Runs once per application domain, so the entries below are added only once.
            Liste = PelroTro.VelbeTra.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // Codes are added in ascending order and grouped by their leading digits: 14xx trade
            // and services, 17xx industry and commerce, 25xx supply plants, 26xx disposal plants.
            Liste.Add("1400", "Handel und Dienstleistung");
            Liste.Add("1410", "Verwaltung, freie Berufe");
            Liste.Add("1420", "Bank, Kredit");
            Liste.Add("1430", "Versicherung");
            Liste.Add("1440", "Handel");
            Liste.Add("1450", "Ausstellung, Messe");
            Liste.Add("1460", "Beherbergung");
            Liste.Add("1470", "Restauration");
            Liste.Add("1480", "Vergnügung");
            Liste.Add("1490", "Gärtnerei");
            // Tankstelle appears under both 1520 and 1730, so a description is not unique and a
            // code cannot be recovered from its text alone.
            Liste.Add("1520", "Tankstelle");
            Liste.Add("1700", "Industrie und Gewerbe");
            Liste.Add("1701", "Gebäude- und Freifläche Industrie und Gewerbe");
            Liste.Add("1710", "Produktion");
            Liste.Add("1720", "Handwerk");
            Liste.Add("1730", "Tankstelle");
            Liste.Add("1740", "Lagerplatz");
            Liste.Add("1750", "Transport");
            Liste.Add("1760", "Forschung");
            Liste.Add("1770", "Grundstoff");
            Liste.Add("1780", "Betriebliche Sozialeinrichtung");
            Liste.Add("1790", "Werft");
            // Within a group, codes ending in 1 and 2 refine the parent ending in 0 as building
            // area versus operating area. For example, 2521 and 2522 refine 2520.
            Liste.Add("2500", "Versorgungsanlage");
            Liste.Add("2501", "Gebäude- und Freifläche Versorgungsanlage");
            Liste.Add("2502", "Betriebsfläche Versorgungsanlage");
            Liste.Add("2510", "Förderanlage");
            Liste.Add("2520", "Wasserwerk");
            Liste.Add("2521", "Gebäude- und Freifläche Versorgungsanlage, Wasser");
            Liste.Add("2522", "Betriebsfläche Versorgungsanlage, Wasser");
            Liste.Add("2530", "Kraftwerk");
            Liste.Add("2531", "Gebäude- und Freifläche Versorgungsanlage, Elektrizität");
            Liste.Add("2532", "Betriebsfläche Versorgungsanlage, Elektrizität");
            Liste.Add("2540", "Umspannstation");
            Liste.Add("2550", "Raffinerie");
            Liste.Add("2551", "Gebäude- und Freifläche Versorgungsanlage, Öl");
            Liste.Add("2552", "Betriebsfläche Versorganlage, Öl");
            Liste.Add("2560", "Gaswerk");
            Liste.Add("2561", "Gebäude- und Freifläche Versorgungsanlage, Gas");
            Liste.Add("2562", "Betriebsfläche Versorgungsanlage, Gas");
            Liste.Add("2570", "Heizwerk");
            Liste.Add("2571", "Gebäude- und Freifläche Versorgungsanlage, Wärme");
            Liste.Add("2572", "Betriebsfläche Versorgungsanlage, Wärme");
            Liste.Add("2580", "Funk- und Fernmeldeanlage");
            Liste.Add("2581", "Gebäude- und Freifläche Versorgungsanlage, Funk- und Fernmeldewesen");
            Liste.Add("2582", "Betriebsfläche Versorgungsanlage, Funk- und Fernmeldewesen");
            Liste.Add("2600", "Entsorgung");
            Liste.Add("2601", "Gebäude- und Freifläche Entsorgungsanlage");
            Liste.Add("2602", "Betriebsfläche Entsorgungsanlage");
            Liste.Add("2610", "Kläranlage, Klärwerk");
            Liste.Add("2611", "Gebäude- und Freifläche Entsorgungsanlage, Abwasserbeseitigung");
            Liste.Add("2612", "Betriebsfläche Entsorgungsanlage, Abwasserbeseitigung");
            Liste.Add("2620", "Abfallbehandlungsanlage");
            Liste.Add("2621", "Gebäude- und Freifläche Entsorgungsanlage, Abfallbeseitigung");
            Liste.Add("2622", "Betriebsfläche Entsorgungsanlage, Abfallbeseitigung");
            Liste.Add("2623", "Betriebsfläche Entsorgungsanlage, Schlamm");
            Liste.Add("2630", "Deponie (oberirdisch)");
            Liste.Add("2640", "Deponie (untertägig)");
        }
    }
}
