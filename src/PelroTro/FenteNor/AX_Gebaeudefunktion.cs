/*
 * Defines five code lists for building attributes, each a sealed subclass of
 * VelbeTra.FM_NAS_SchlüsselWerte that pairs four-digit string keys with German descriptions. Every
 * class follows one pattern: a static constructor fills a static list once per type, the public
 * parameterless constructor starts the value with a four-space key, and the private constructor
 * passes that key, an element name and a three-letter tag to the base, then attaches the shared
 * list. Keys are strings, so they match only by exact text. The same number can mean different
 * things in different lists.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Holds one building function key; every instance looks up its descriptions in the single
    /// static table filled below.
    /// </summary>
    public sealed class AX_Gebaeudefunktion : VelbeTra.FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Static, so the table exists once per type rather than once per value object; only the
        /// static constructor assigns it.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// The runtime runs a static constructor at most once, before the first instance is created
        /// or a static member is used, so the table is complete before any instance constructor
        /// hands it to InterneListe.
        /// </summary>
        static AX_Gebaeudefunktion()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
             // A round key such as 1000 (Wohngebäude) is followed by finer keys, here 1010 to
             // 1025, that share its leading digits.
             Liste.Add ("1000", "Wohngebäude");
             Liste.Add ("1010", "Wohnhaus");
             Liste.Add ("1020", "Wohnheim");
             Liste.Add ("1021", "Kinderheim");
             Liste.Add ("1022", "Seniorenheim");
             Liste.Add ("1023", "Schwesternwohnheim");
             Liste.Add ("1024", "Studenten-, Schülerwohnheim");
             Liste.Add ("1025", "Schullandheim");
             Liste.Add ("1100", "Gemischt genutztes Gebäude mit Wohnen");
             Liste.Add ("1110", "Wohngebäude mit Gemeinbedarf");
             Liste.Add ("1120", "Wohngebäude mit Handel und Dienstleistungen");
             Liste.Add ("1121", "Wohn- und Verwaltungsgebäude");
             Liste.Add ("1122", "Wohn- und Bürogebäude");
             Liste.Add ("1123", "Wohn- und Geschäftsgebäude");
             Liste.Add ("1130", "Wohngebäude mit Gewerbe und Industrie");
             Liste.Add ("1131", "Wohn- und Betriebsgebäude");
             Liste.Add ("1210", "Land- und forstwirtschaftliches Wohngebäude");
             Liste.Add ("1220", "Land- und forstwirtschaftliches Wohn- und Betriebsgebäude");
             Liste.Add ("1221", "Bauernhaus");
             Liste.Add ("1222", "Wohn- und Wirtschaftsgebäude");
             Liste.Add ("1223", "Forsthaus");
             Liste.Add ("1310", "Gebäude zur Freizeitgestaltung");
             Liste.Add ("1311", "Ferienhaus");
             Liste.Add ("1312", "Wochenendhaus");
             Liste.Add ("1313", "Gartenhaus");
             Liste.Add ("2000", "Gebäude für Wirtschaft oder Gewerbe");
             Liste.Add ("2010", "Gebäude für Handel und Dienstleistungen");
             Liste.Add ("2020", "Bürogebäude");
             Liste.Add ("2030", "Kreditinstitut");
             Liste.Add ("2040", "Versicherung");
             Liste.Add ("2050", "Geschäftsgebäude");
             Liste.Add ("2051", "Kaufhaus");
             Liste.Add ("2052", "Einkaufszentrum");
             Liste.Add ("2053", "Markthalle");
             Liste.Add ("2054", "Laden");
             Liste.Add ("2055", "Kiosk");
             Liste.Add ("2056", "Apotheke");
             Liste.Add ("2060", "Messehalle");
             Liste.Add ("2070", "Gebäude für Beherbergung");
             Liste.Add ("2071", "Hotel, Motel, Pension");
             Liste.Add ("2072", "Jugendherberge");
             Liste.Add ("2073", "Hütte (mit Übernachtungsmöglichkeit)");
             Liste.Add ("2074", "Campingplatzgebäude");
             Liste.Add ("2080", "Gebäude für Bewirtung");
             Liste.Add ("2081", "Gaststätte, Restaurant");
             Liste.Add ("2082", "Hütte (ohne Übernachtungsmöglichkeit)");
             Liste.Add ("2083", "Kantine");
             Liste.Add ("2090", "Freizeit- und Vergnügungsstätte");
             Liste.Add ("2091", "Festsaal");
             Liste.Add ("2092", "Kino");
             Liste.Add ("2093", "Kegel-, Bowlinghalle");
             Liste.Add ("2094", "Spielkasino");
             Liste.Add ("2095", "Spielhalle");
             Liste.Add ("2100", "Gebäude für Gewerbe und Industrie");
             Liste.Add ("2110", "Produktionsgebäude");
             Liste.Add ("2111", "Fabrik");
             Liste.Add ("2112", "Betriebsgebäude");
             Liste.Add ("2113", "Brauerei");
             Liste.Add ("2114", "Brennerei");
             Liste.Add ("2120", "Werkstatt");
             Liste.Add ("2121", "Sägewerk");
             Liste.Add ("2130", "Tankstelle");
             Liste.Add ("2131", "Waschstraße, Waschanlage, Waschhalle");
             Liste.Add ("2140", "Gebäude für Vorratshaltung");
             Liste.Add ("2141", "Kühlhaus");
             Liste.Add ("2142", "Speichergebäude");
             Liste.Add ("2143", "Lagerhalle, Lagerschuppen, Lagerhaus");
             Liste.Add ("2150", "Speditionsgebäude");
             Liste.Add ("2160", "Gebäude für Forschungszwecke");
             Liste.Add ("2170", "Gebäude für Grundstoffgewinnung");
             Liste.Add ("2171", "Bergwerk");
             Liste.Add ("2172", "Saline");
             Liste.Add ("2180", "Gebäude für betriebliche Sozialeinrichtung");
             Liste.Add ("2200", "Sonstiges Gebäude für Gewerbe und Industrie");
             Liste.Add ("2210", "Mühle");
             Liste.Add ("2211", "Windmühle");
             Liste.Add ("2212", "Wassermühle");
             Liste.Add ("2213", "Schöpfwerk");
             Liste.Add ("2220", "Wetterstation");
             Liste.Add ("2310", "Gebäude für Handel und Dienstleistung mit Wohnen");
             Liste.Add ("2320", "Gebäude für Gewerbe und Industrie mit Wohnen");
             Liste.Add ("2400", "Betriebsgeb\u00e4ude zu Verkehrsanlagen (allgemein)");
             Liste.Add ("2410", "Betriebsgeb\u00e4ude für Straßenverkehr");
             Liste.Add ("2411", "Straßenmeisterei");
             Liste.Add ("2412", "Wartehalle");
             Liste.Add ("2420", "Betriebsgeb\u00e4ude für Schienenverkehr");
             Liste.Add ("2421", "Bahnwärterhaus");
             Liste.Add ("2422", "Lokschuppen, Wagenhalle");
             Liste.Add ("2423", "Stellwerk, Blockstelle");
             Liste.Add ("2424", "Betriebsgebäude des Güterbahnhofs");
             Liste.Add ("2430", "Betriebsgeb\u00e4ude für Flugverkehr");
             Liste.Add ("2431", "Flugzeughalle");
             Liste.Add ("2440", "Betriebsgeb\u00e4ude für Schiffsverkehr");
             Liste.Add ("2441", "Werft (Halle)");
             Liste.Add ("2442", "Dock (Halle)");
             Liste.Add ("2443", "Betriebsgebäude zur Schleuse");
             Liste.Add ("2444", "Bootshaus");
             Liste.Add ("2450", "Betriebsgeb\u00e4ude zur Seilbahn");
             Liste.Add ("2451", "Spannwerk zur Drahtseilbahn");
             Liste.Add ("2460", "Gebäude zum Parken");
             Liste.Add ("2461", "Parkhaus");
             Liste.Add ("2462", "Parkdeck");
             Liste.Add ("2463", "Garage");
             Liste.Add ("2464", "Fahrzeughalle");
             Liste.Add ("2465", "Tiefgarage");
             Liste.Add ("2500", "Gebäude zur Versorgung");
             Liste.Add ("2501", "Gebäude zur Energieversorgung");
             Liste.Add ("2510", "Gebäude zur Wasserversorgung");
             Liste.Add ("2511", "Wasserwerk");
             Liste.Add ("2512", "Pumpstation");
             Liste.Add ("2513", "Wasserbehälter");
             Liste.Add ("2520", "Gebäude zur Elektrizitätsversorgung");
             Liste.Add ("2521", "Elektrizitätswerk");
             Liste.Add ("2522", "Umspannwerk");
             Liste.Add ("2523", "Umformer");
             // Not every number in a range is used: 2523 is followed by 2527. Callers must not
             // assume that keys are consecutive or derive one key from another by arithmetic.
             Liste.Add ("2527", "Reaktorgebäude");
             Liste.Add ("2528", "Turbinenhaus");
             Liste.Add ("2529", "Kesselhaus");
             Liste.Add ("2540", "Gebäude für Fernmeldewesen");
             Liste.Add ("2560", "Gebäude an unterirdischen Leitungen");
             Liste.Add ("2570", "Gebäude zur Gasversorgung");
             Liste.Add ("2571", "Gaswerk");
             Liste.Add ("2580", "Heizwerk");
             Liste.Add ("2590", "Gebäude zur Versorgungsanlage");
             Liste.Add ("2591", "Pumpwerk (nicht für Wasserversorgung)");
             Liste.Add ("2600", "Gebäude zur Entsorgung");
             Liste.Add ("2610", "Gebäude zur Abwasserbeseitigung");
             Liste.Add ("2611", "Gebäude der Kläranlage");
             Liste.Add ("2612", "Toilette");
             Liste.Add ("2620", "Gebäude zur Abfallbehandlung");
             Liste.Add ("2621", "Müllbunker");
             Liste.Add ("2622", "Gebäude zur Müllverbrennung");
             Liste.Add ("2623", "Gebäude der Abfalldeponie");
             Liste.Add ("2700", "Gebäude für Land- und Forstwirtschaft");
             Liste.Add ("2720", "Land- und forstwirtschaftliches Betriebsgebäude");
             Liste.Add ("2721", "Scheune");
             Liste.Add ("2723", "Schuppen");
             Liste.Add ("2724", "Stall");
             Liste.Add ("2726", "Scheune und Stall");
             Liste.Add ("2727", "Stall für Tiergroßhaltung");
             Liste.Add ("2728", "Reithalle");
             Liste.Add ("2729", "Wirtschaftsgebäude");
             Liste.Add ("2732", "Almhütte");
             Liste.Add ("2735", "Jagdhaus, Jagdhütte");
             Liste.Add ("2740", "Treibhaus, Gewächshaus");
             Liste.Add ("2741", "Treibhaus");
             Liste.Add ("2742", "Gewächshaus, verschiebbar");
             // Keys from 3000 onward follow the same layout of a round key followed by detailed
             // keys, e.g. 3010 Verwaltungsgebäude and then 3011 to 3019.
             Liste.Add ("3000", "Gebäude für öffentliche Zwecke");
             Liste.Add ("3010", "Verwaltungsgebäude");
             Liste.Add ("3011", "Parlament");
             Liste.Add ("3012", "Rathaus");
             Liste.Add ("3013", "Post");
             Liste.Add ("3014", "Zollamt");
             Liste.Add ("3015", "Gericht");
             Liste.Add ("3016", "Botschaft, Konsulat");
             Liste.Add ("3017", "Kreisverwaltung");
             Liste.Add ("3018", "Bezirksregierung");
             Liste.Add ("3019", "Finanzamt");
             Liste.Add ("3020", "Gebäude für Bildung und Forschung");
             Liste.Add ("3021", "Allgemein bildende Schule");
             Liste.Add ("3022", "Berufsbildende Schule");
             Liste.Add ("3023", "Hochschulgebäude (Fachhochschule, Universität)");
             Liste.Add ("3024", "Forschungsinstitut");
             Liste.Add ("3030", "Gebäude für kulturelle Zwecke");
             Liste.Add ("3031", "Schloss");
             Liste.Add ("3032", "Theater, Oper");
             Liste.Add ("3033", "Konzertgebäude");
             Liste.Add ("3034", "Museum");
             Liste.Add ("3035", "Rundfunk, Fernsehen");
             Liste.Add ("3036", "Veranstaltungsgebäude");
             Liste.Add ("3037", "Bibliothek, Bücherei");
             Liste.Add ("3038", "Burg, Festung");
             Liste.Add ("3040", "Gebäude für religiöse Zwecke");
             Liste.Add ("3041", "Kirche");
             Liste.Add ("3042", "Synagoge");
             Liste.Add ("3043", "Kapelle");
             Liste.Add ("3044", "Gemeindehaus");
             Liste.Add ("3045", "Gotteshaus");
             Liste.Add ("3046", "Moschee");
             Liste.Add ("3047", "Tempel");
             Liste.Add ("3048", "Kloster");
             Liste.Add ("3050", "Gebäude für Gesundheitswesen");
             Liste.Add ("3051", "Krankenhaus");
             Liste.Add ("3052", "Heilanstalt, Pflegeanstalt, Pflegestation");
             Liste.Add ("3053", "Ärztehaus, Poliklinik");
             Liste.Add ("3060", "Gebäude für soziale Zwecke");
             Liste.Add ("3061", "Jugendfreizeitheim");
             Liste.Add ("3062", "Freizeit-, Vereinsheim, Dorfgemeinschafts-, Bürgerhaus");
             Liste.Add ("3063", "Seniorenfreizeitstätte");
             Liste.Add ("3064", "Obdachlosenheim");
             Liste.Add ("3065", "Kinderkrippe, Kindergarten, Kindertagesstätte");
             Liste.Add ("3066", "Asylbewerberheim");
             Liste.Add ("3070", "Gebäude für Sicherheit und Ordnung");
             Liste.Add ("3071", "Polizei");
             Liste.Add ("3072", "Feuerwehr");
             Liste.Add ("3073", "Kaserne");
             Liste.Add ("3074", "Schutzbunker");
             Liste.Add ("3075", "Justizvollzugsanstalt");
             Liste.Add ("3080", "Friedhofsgebäude");
             Liste.Add ("3081", "Trauerhalle");
             Liste.Add ("3082", "Krematorium");
             Liste.Add ("3090", "Empfangsgebäude");
             Liste.Add ("3091", "Bahnhofsgebäude");
             Liste.Add ("3092", "Flughafengebäude");
             Liste.Add ("3094", "Gebäude zum U-Bahnhof");
             Liste.Add ("3095", "Gebäude zum S-Bahnhof");
             Liste.Add ("3097", "Gebäude zum Busbahnhof");
             Liste.Add ("3098", "Empfangsgebäude Schifffahrt");
             Liste.Add ("3100", "Gebäude für öffentliche Zwecke mit Wohnen");
             Liste.Add ("3200", "Gebäude für Erholungszwecke");
             Liste.Add ("3210", "Gebäude für Sportzwecke");
             Liste.Add ("3211", "Sport-, Turnhalle");
             Liste.Add ("3212", "Gebäude zum Sportplatz");
             Liste.Add ("3220", "Badegebäude");
             Liste.Add ("3221", "Hallenbad");
             Liste.Add ("3222", "Gebäude im Freibad");
             Liste.Add ("3230", "Gebäude im Stadion");
             Liste.Add ("3240", "Gebäude für Kurbetrieb");
             Liste.Add ("3241", "Badegebäude für medizinische Zwecke");
             Liste.Add ("3242", "Sanatorium");
             Liste.Add ("3260", "Gebäude im Zoo");
             Liste.Add ("3261", "Empfangsgebäude des Zoos");
             Liste.Add ("3262", "Aquarium, Terrarium, Voliere");
             Liste.Add ("3263", "Tierschauhaus");
             Liste.Add ("3264", "Stall im Zoo");
             Liste.Add ("3270", "Gebäude im botanischen Garten");
             Liste.Add ("3271", "Empfangsgebäude des botanischen Gartens");
             Liste.Add ("3272", "Gewächshaus (Botanik)");
             Liste.Add ("3273", "Pflanzenschauhaus");
             Liste.Add ("3280", "Gebäude für andere Erholungseinrichtung");
             Liste.Add ("3281", "Schutzhütte");
             Liste.Add ("3290", "Touristisches Informationszentrum");
             // 4999 and 9998 sit outside the numbered groups above, but they are added like any
             // other entry and get no special treatment in this class.
             Liste.Add ("4999", "Bauteil");
             Liste.Add ("9998", "Nach Quellenlage nicht zu spezifizieren");
        }
        /// <summary>
        /// The four-space key has the width of a real code but matches no entry in this list, so a
        /// new value holds no listed function until a key is assigned.
        /// </summary>
        public AX_Gebaeudefunktion() : this ("    ") {                       }
        /// <summary>
        /// Private, so outside code can create only the blank value; the key, the element name
        /// gebaeudefunktion and the tag GFK all go to the base.
        /// </summary>
        AX_Gebaeudefunktion(string schlüssel)
        :base(schlüssel, "gebaeudefunktion", "GFK")
        {
			// Copies only the reference to the shared static table, so every AX_Gebaeudefunktion
			// consults the same entries.
			InterneListe = Liste;
        }
    }
    /// <summary>
    /// A separate, much shorter key space than AX_Gebaeudefunktion, with its own static table and
    /// the same construction pattern.
    /// </summary>
    public sealed class AX_Weitere_Gebaeudefunktion : VelbeTra.FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Weitere_Gebaeudefunktion()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
             // Numbers overlap with the main function list but mean something else. For example,
             // 1020 is Jugendherberge here but Wohnheim in AX_Gebaeudefunktion, and Tiefgarage is
             // 1060 here but 2465 there. A key is meaningful only together with its list.
             Liste.Add ("1000", "Bankfiliale");
             Liste.Add ("1010", "Hotel");
             Liste.Add ("1020", "Jugendherberge");
             Liste.Add ("1030", "Gaststätte");
             Liste.Add ("1040", "Kino");
             Liste.Add ("1050", "Spielkasino");
             Liste.Add ("1051", "Spielhalle");
             Liste.Add ("1060", "Tiefgarage");
             Liste.Add ("1070", "Parkdeck");
             Liste.Add ("1080", "Toilette");
             Liste.Add ("1090", "Post");
             Liste.Add ("1100", "Zoll");
             Liste.Add ("1110", "Theater");
             Liste.Add ("1120", "Museum");
             Liste.Add ("1130", "Bibliothek");
             Liste.Add ("1140", "Kapelle");
             Liste.Add ("1150", "Moschee");
             Liste.Add ("1160", "Tempel");
             Liste.Add ("1170", "Apotheke");
             Liste.Add ("1180", "Polizeiwache");
             Liste.Add ("1190", "Rettungsstelle");
             Liste.Add ("1200", "Touristisches Informationszentrum");
             Liste.Add ("1210", "Kindergarten");
             Liste.Add ("1220", "Arztpraxis");
             Liste.Add ("1230", "Supermarkt");
             Liste.Add ("1240", "Geschäft");
        }
        /// <summary>
        /// Starts blank with four spaces, matching no entry below, just like the other lists in
        /// this file.
        /// </summary>
        public AX_Weitere_Gebaeudefunktion() : this ("    ") {                       }
        /// <summary>
        /// weitereGebaeudefunktion is the element name and WGF the tag handed to the base along
        /// with the key.
        /// </summary>
        AX_Weitere_Gebaeudefunktion(string schlüssel)
        :base(schlüssel, "weitereGebaeudefunktion", "WGF")
        {
			// Every instance shares this one table, so it is built once per type, not per value.
			InterneListe = Liste;
        }
    }

    /// <summary>
    /// Twelve entries: single forms from 1100 to 1500, attached forms from 2100 to 2500, then 4000
    /// and 9999.
    /// </summary>
    public sealed class AX_Bauweise_Gebaeude : VelbeTra.FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Bauweise_Gebaeude()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
             Liste.Add ("1100", "Freistehendes Einzelgebäude");
             Liste.Add ("1200", "Freistehender Gebäudeblock");
             Liste.Add ("1300", "Einzelgarage");
             Liste.Add ("1400", "Doppelgarage");
             Liste.Add ("1500", "Sammelgarage");
             Liste.Add ("2100", "Doppelhaushälfte");
             Liste.Add ("2200", "Reihenhaus");
             Liste.Add ("2300", "Haus in Reihe");
             Liste.Add ("2400", "Gruppenhaus");
             Liste.Add ("2500", "Gebäudeblock in geschlossener Bauweise");
             Liste.Add ("4000", "Offene Halle");
             // 9999 reads Sonstiges here as in the beschaffenheit list, but the line signature
             // mapping for 9999 exists only in AX_BesondereGebaeudelinie, not in this class.
             Liste.Add ("9999", "Sonstiges");
        }
        public AX_Bauweise_Gebaeude() : this ("    ") {                       }
        /// <summary>
        /// bauweise and BAW go to the base; outside code reaches this constructor only through the
        /// parameterless one.
        /// </summary>
        AX_Bauweise_Gebaeude(string schlüssel)
        :base(schlüssel, "bauweise", "BAW")
        {
			InterneListe = Liste;
        }
    }

    /// <summary>
    /// Seven states; only 2000 is refined further, by 2100 to 2300, while 1000, 3000 and 4000 stand
    /// alone.
    /// </summary>
    public sealed class AX_Zustand_Gebaeude : VelbeTra.FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Zustand_Gebaeude()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
             Liste.Add ("1000", "In behelfsmäßigem Zustand");
             Liste.Add ("2000", "In ungenutztem Zustand");
             Liste.Add ("2100", "Außer Betrieb, stillgelegt, verlassen");
             Liste.Add ("2200", "Verfallen, zerstört");
             Liste.Add ("2300", "Teilweise zerstört");
             Liste.Add ("3000", "Geplant und beantragt");
             Liste.Add ("4000", "Im Bau");
        }
        public AX_Zustand_Gebaeude() : this ("    ") {                       }
        /// <summary>
        /// zustand is the element name and ZUS the tag passed to the base with the key.
        /// </summary>
        AX_Zustand_Gebaeude(string schlüssel)
        :base(schlüssel, "zustand", "ZUS")
        {
			InterneListe = Liste;
        }
    }

    /// <summary>
    /// Four entries, each with a short description and an explanatory sentence.
    /// </summary>
    public sealed class AX_Dachgeschossausbau_Gebaeude : VelbeTra.FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Dachgeschossausbau_Gebaeude()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
             // The three-argument Add supplies an explanation after the short description; every
             // other list in this file uses the two-argument form.
             Liste.Add ("1000", "Nicht ausbaufähig", "'Nicht ausbaufähig' bedeutet, dass sich das Dachgeschoss des Gebäudes nicht zum Ausbau zu Wohnzwecken eignet.");
             Liste.Add ("2000", "Ausbaufähig", "'Ausbaufähig' bedeutet, dass sich das Dachgeschoss des Gebäudes zum Ausbau zu Wohnzwecken eignet.");
             Liste.Add ("3000", "Ausgebaut", "'Ausgebaut' bedeutet, dass das Dachgeschoss des Gebäudes zu Wohnzwecken ausgebaut ist.");
             Liste.Add ("4000", "Ausbaufähigkeit unklar", "'Ausbaufähigkeit unklar' bedeutet, dass für das Gebäude keine Aussage zur Ausbaufähigkeit des Dachgeschosses getroffen werden kann.");
        }
        public AX_Dachgeschossausbau_Gebaeude() : this ("    ") {                       }
        /// <summary>
        /// dachgeschossausbau and DGA go to the base; like the other lists, a new value starts with
        /// the four-space key.
        /// </summary>
        AX_Dachgeschossausbau_Gebaeude(string schlüssel)
        :base(schlüssel, "dachgeschossausbau", "DGA")
        {
			// Attaches the static table built once by the static constructor, so every instance
			// shares these four entries.
			InterneListe = Liste;
        }
    }
}
