/*
 * Builds a fixed table of Buchungsart keys, each with a short name and a long legal description,
 * and ties every instance of the type to that one table. The static constructor fills the table
 * once; each instance starts with a blank key and gets the table through InterneListe, so callers
 * only set a key and look it up. The 51 keys are added in ascending order and fall into blocks by
 * leading digits: land and its shares, rights treated like land and their shares, then a few
 * single entries. Unlike the other two code lists, every entry here also passes a long
 * description.
 */
using System;


using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Adds nothing to the inherited behaviour except this table and the constructors that attach
    /// it.
    /// </summary>
    public sealed class AX_Buchungsart_Buchungsstelle : FM_NAS_SchlüsselWerte
    {
        #region Liste Statisch
        /// <summary>
        /// Shared by all instances, so the long description texts are held once per type, not once
        /// per object.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Runs once, before the first instance is created or a static member is used, so the table
        /// is complete before any constructor assigns it to InterneListe.
        /// </summary>
        static AX_Buchungsart_Buchungsstelle()
        {
            // The list comes from the inherited factory; every Add below uses the three-argument
            // form, key, name and description.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Key 1100 is the plain land parcel; 1101 and 1102 that follow are summary entries
            // built on it.
            Liste.Add("1100", "Grundstück", "Das Grundstück ist ein räumlich abgegrenzter Teil der Erdoberfläche, der auf einem besonderen Blatt, dem Grundbuchblatt, für sich allein oder auf einem gemeinschaftlichen Grundbuchblatt unter einer eindeutigen Nummer des Bestandsverzeichnisses eingetragen ist (Grundstück im Rechtssinn). Das Grundstück besteht aus einem oder mehreren Flurstücken.");
            // Descriptions stating that the key is a Buchungsart for the Fiktive Blatt appear on
            // 1101, 1102, 1401 to 1403, 2201 to 2205 and 2401 to 2405; the other keys do not say
            // so.
            Liste.Add("1101", "Aufgeteiltes Grundstück WEG", "Ein aufgeteiltes GrundstückWEG ist die Zusammenfassung aller in Wohnungs- oder Teileigentum aufgeteilten Anteile eines Grundstücks. Es handelt sich daher um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("1102", "Aufgeteiltes Grundstück Par. 3 Abs. 4 GBO", "Ein aufgeteiltes Grundstück nach Par. 3 Abs. 4 GBO ist die Zusammenfassung aller dienenden Miteigentumsanteile eines Grundstücks (Miteigentumsanteil nach § 3 Abs. 4 GBO). Es handelt sich daher um eine Buchungsart für das Fiktive Blatt.");
            // Key 1200 stands alone between the 11 and 13 blocks; its description explains the two
            // matching Grundbuch entries that the Hofraum keys 1303, 1403 and 1503 then take up.
            Liste.Add("1200", "Ungetrennter Hofraum", "Zu einem ungetrennten Hofraum gehören Grundstücke, die zwar in ihren Außengrenzen, nicht aber bezüglich der daran bestehenden Anteile vermessen und katastermäßig erfasst sind. Im Grundbuch werden die nicht ausgemessenen , einzelnen Grundstücksflächen als 'Anteil an einem ungetrennten Hofraum' ausgewiesen. Bis zur Vermessung der einzelnen Grundstücksflächen und Aufnahme in das Liegenschaftsbuch gilt das Gebäudesteuerbuch als amtliches Verzeichnis nach Par. 2 Abs. 2 GBO. Diese Nummer des Gebäudesteuerbuchs ist bis zur Vermessung im Grundbuch eingetragen. Für ungetrennte Hofräume existieren zwei miteinander korrespondierende Eintragungen: In einem Grundbuchblatt sind alle ungetrennten Hofräume eines Grundbuchbezirks verzeichnet. Im zweiten Grundbuchblatt ist im Bestandsverzeichnis dann der 'Anteil an einem bestimmten ungetrennten Hofraum' eingetragen. Nach der katasterlichen Erfassung wird die bisherige Eintragung in beiden Grundbüchern gelöscht und das vermessenene Grundstück als 'normales Grundstück' gebucht.");
            // The 13, 14 and 15 blocks each hold three keys ending in 01, 02 and 03, naming in
            // that order Wohnungs-/Teileigentum, Miteigentum Par. 3 Abs. 4 GBO and the
            // ungetrennter Hofraum.
            Liste.Add("1301", "Wohnungs-/Teileigentum", "Das Wohnungseigentum kann nach Par. 3 Wohnungseigentumsgesetz (WEG) durch Vertrag der Miteigentümer oder nach Par. 8 WEG durch Erklärung des Eigentümers begründet werden. Das entstehende Wohnungseigentum (Teileigentum) ist echtes Eigentum bürgerlichen Rechts in Form einer rechtlichen Verbindung von Miteigentum an Grundstück und Gebäude mit Sondereigentum an einer Wohnung bzw. Teileigentum an nicht zu Wohnzwecken dienenden Räumen.");
            Liste.Add("1302", "Miteigentum Par. 3 Abs. 4 GBO", "Ein Miteigentum nach Par. 3 Abs. 4 der Grundbuchordnung (GBO) ist ein Miteigentum an einem dienenden Grundstück. Ist das Grundstück im wirtschaftlichen Sinn als Zubehör mehrerer anderer Grundstücke anzusehen und steht es im Miteigentum dieser Grundstücke (Bruchteilseigentum nach Par. 1008 ff des Bürgerlichen Gesetzbuchs (BGB), muss das Grundstück nicht in einem separaten Grundbuch geführt werden. Vielmehr wird das dienende Grundstück in ideellen Miteigentumsanteilen auf den Grundbuchblättern der herrschenden Grundstücke gebucht.");
            // Last key of the 13 block, which holds the shares themselves; 14 holds their
            // subdivisions and 15 the shares of shares.
            Liste.Add("1303", "Anteil am ungetrennten Hofraum", "Hierbei handelt es sich um die Buchung des Anteils am ungetrennten Hofraum.");
            // Subdivided shares; each description in this block speaks of a sub-community within
            // the whole community.
            Liste.Add("1401", "Aufgeteilter Anteil Wohnungs-/Teileigentum", "Hier wurde der mit dem Sondereigentum verbundene Miteigentumsanteil (Wohnungs-/Teileigentum) nochmals unterteilt. Die vorgenommene Grundbucheintragung deutet auf eine Untergemeinschaft innerhalb der Gesamtgemeinschaft hin. Es handelt sich um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("1402", "Aufgeteilter Anteil Miteigentum Par. 3 Abs. 4 GBO", "Hier wurde der Miteigentumsanteil nach Par. 3 (4) GBO nochmals unterteilt. Die vorgenommene Grundbucheintragung deutet auf eine Untergemeinschaft innerhalb der Gesamtgemeinschaft hin. Es handelt sich um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("1403", "Aufgeteilter Anteil am ungetrennten Hofraum", "Hier wurde der Anteil an ungeteiltem Hofraum nochmals unterteilt. Die vorgenommene Grundbucheintragung deutet auf eine Untergemeinschaft innerhalb der Gesamtgemeinschaft hin. Es handelt sich um eine Buchungsart für das Fiktive Blatt.");
            // Shares of a share; the 01, 02 and 03 endings keep the same order as in the 13 and 14
            // blocks.
            Liste.Add("1501", "Anteil an Wohnungs-/Teileigentumsanteil", "Hier wird der Anteil an dem Wohnungs-/Teileigentumsanteil im Grundbuch eingetragen.");
            Liste.Add("1502", "Anteil an Miteigentumsanteil Par. 3 Abs. 4 GBO", "Hier wird der Anteil an dem Miteigentumsanteil nach Par. 3 Abs. 4 GBO im Grundbuch eingetragen");
            Liste.Add("1503", "Anteil am Anteil zum ungetrennten Hofraum", "Hier wird der Anteil an dem Anteil an dem ungetrennten Hofraum im Grundbuch eingetragen.");
            // The 21 block holds ten keys, 2101 to 2110, for rights booked like land, beginning
            // with the Erbbaurecht.
            Liste.Add("2101", "Erbbaurecht", "Veräußerliches und vererbliches grundstücksgleiches Recht, auf oder unter der Erdoberfläche eines (in der Regel) fremden Grundstücks ein Bauwerk zu haben.");
            Liste.Add("2102", "Untererbbaurecht", "Untererbbaurecht ist das Erbbaurecht an einem Erbbaurecht. Hier ist der Belastungsgegenstand nicht das Grundstück, sondern das auf diesem lastenden Erbbaurecht.");
            // Gebäudeeigentum at 2103 reappears as the 05 key in the 22, 23, 24 and 25 blocks.
            Liste.Add("2103", "Gebäudeeigentum", "Das Gebäudeeigentum an einem Grundstück als Ganzes zur Errichtung und Nutzung eines Gebäudes.");
            Liste.Add("2104", "Fischereirecht", "Fischereirecht ist die Befugnis, in einem Binnengewässer (See, Teich, Fluß, Bach) Fische, Krebse und andere nutzbare Wassertiere (z.B. Muscheln, Frösche), die nicht Gegenstand des Jagdrechts sind, zu hegen und sich anzueignen.");
            Liste.Add("2105", "Bergwerksrecht", "Bergwerksrecht ist das ausschließliche Recht, in einem bestimmten Feld die in der Bewilligung bezeichneten Bodenschätze aufzusuchen und zu gewinnen (Par.9 I, Par. 8 BBergG vom 13.08.1980, BGBl. I 1310).");
            Liste.Add("2106", "Nutzungsrecht", "Hierunter sind alle Nutzungsrechte zu verstehen, die im Bestandsverzeichnis eingetragen werden, unabhängig von ihrer öffentlich- oder privatrechtlichen Natur. Die nähere Bezeichnung des Nutzungsrechts ergibt sich aus dem Attribut 'Ergänzung der Buchung'.");
            Liste.Add("2107", "Realgewerberecht", "Hierbei handelt es sich um die frei veräußerliche und vedrerbliche Befugnis zum Betrieb eines bestimmten Gewerbes, die mit dem Besitz einer Liegenschaft verbunden sein kann aber nicht zwingend an ein bestimmtes Grundstücks gebunden sein muss. Die nähere Bezeichnung des Nutzungsrechts ergibt sich aus dem Attribut 'Ergänzung der Buchung'.");
            // 2106, 2107 and 2108 refer to further detail kept outside the entry: the first two to
            // the attribute 'Ergänzung der Buchung', 2108 to private contracts.
            Liste.Add("2108", "Gemeinderecht", "Gemeinderecht ist das Recht zur Nutzung eines gemeinschftlichen Grundstücks. Die näheren Angaben zu diesem Recht sind in privatrechtlichen Verträgen enthalten.");
            Liste.Add("2109", "Stavenrecht", "Ist ein mit dem Erbbaurecht vergleichbares Recht in den nordfriesischen Küstenregionen.");
            // Key 2110 passes an empty description but still uses the three-argument form, as do
            // 4100 and 5201 to 5203.
            Liste.Add("2110", "Hauberge", "");
            // The 22 block holds five summary keys, 2201 to 2205, the rights counterpart of 1101
            // and 1102.
            Liste.Add("2201", "Aufgeteiltes Erbbaurecht WEG", "Diese Buchungsart ist die Zusammenfassung aller Anteile eines Erbbaurechts, die auf mehreren Grundbuchblättern gebucht sind. Es handelt sich hier um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("2202", "Aufgeteiltes Untererbbaurecht WEG", "Diese Buchungsart ist die Zusammenfassung aller Anteile eines Untererbbaurechts, die auf mehreren Grundbuchblättern gebucht sind. Es handelt sich hier um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("2203", "Aufgeteiltes Recht Par. 3 Abs. 4 GBO", "Diese Buchungsart ist die Zusammenfassung aller dienenden Miteigentumsanteile eines Erbbaurechts. Es handelt sich hier um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("2204", "Aufgeteiltes Recht, Körperschaft", "Diese Buchungsart ist die Zusammenfassung aller auf den Grundbuchblättern der herrschenden Grundstücke gebuchten Nutzanteile an einer Körperschaft. Es handelt sich hier um eine Buchungsart für das Fiktive Blatt. Eine Körperschaft besteht aus einem Verband von Mitgliedern, deren Mitgliedschaft an landesrechtliche (meistens altrechtliche ) und persönliche Merkmale gebunden ist; die Mitglieder haben das Recht zur Nutzung des Grundstücks in einem bestimmten Umfang (z.B. Körperschaftswaldungen).");
            Liste.Add("2205", "Aufgeteiltes Gebäudeeigentum", "Diese Buchungsart ist die Zusammenfassung aller Anteile eines Gebäudeeigentums, die auf mehreren Grundbuchblättern gebucht sind. Es handelt sich hier um eine Buchungsart für das Fiktive Blatt.");
            // The 23, 24 and 25 blocks each hold five keys ending in 01 to 05, naming in the same
            // order Wohnungs-/Teilerbbaurecht, Wohnungs-/Teiluntererbbaurecht, Erbbaurechtsanteil
            // Par. 3 Abs. 4 GBO, the Körperschaft right and Gebäudeeigentum.
            Liste.Add("2301", "Wohnungs-/Teilerbbaurecht", "Wohnungs-/Teilerbaurechte können nach Par. 30 WEG unter Anwendung der Par. 3, 8 WEG begründet werden, wobei an die Stelle des Miteigentums am Grundstück die Mitberechtigung nach Bruchteilen an einem Erbbaurecht tritt, mit welchem das Sondereigentum an der Wohnung bzw. den nicht zu Wohnzwecken dienenden Räumen verbunden wird.");
            Liste.Add("2302", "Wohnungs-/Teiluntererbbaurecht", "Wohnungs-/Teiluntererbbaurecht ist die Aufteilung eines Untererbbaurechts analog Par. 30 WEG.");
            Liste.Add("2303", "Erbbaurechtsanteil Par. 3 Abs. 4 GBO", "Ein Erbbaurechtsanteil nach Par. 3 Abs. 4 der Grundbuchordnung (GBO) ist ein Miteigentum an einem dienenden Erbbaurecht.");
            Liste.Add("2304", "Anteiliges Recht, Körperschaft", "Eintragung eines Anteils an dem Recht - Körperschaft nach Par. 9 GBO im Grundbuch des jeweils herrschenden Grundstückes, dabei besteht die Körperschaft aus einem Verband von Mitgliedern, deren Mitgliedschaft an gebietliche und persönliche Merkmale geknüpft ist (z. B. Körperschaftswaldungen).");
            Liste.Add("2305", "Anteil am Gebäudeeigentum", "Ist der Anteil des Nutzungsberechtigten für die Nutzung des auf dem Grundstück stehenden Gebäudes.");
            // Subdivided shares of the five rights listed under 2301 to 2305.
            Liste.Add("2401", "Aufgeteilter Anteil Wohnungs-/Teilerbbaurecht", "Hierbei wurde der Anteil an einem Wohnungs-/Teilerbbaurecht nochmals unterteilt. Es handelt sich um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("2402", "Aufgeteilter Anteil Wohnungs-/Teiluntererbbaurecht", "Hierbei wurde der Anteil an einem Wohnungs-/Teiluntererbbaurecht nochmals unterteilt. Es handelt sich um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("2403", "Aufgeteilter Erbbaurechtsanteil Par. 3 Abs. 4 GBO", "Hierbei wurde der Anteil an einem Erbbaurechtsanteil nochmals unterteilt. Es handelt sich um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("2404", "Aufgeteiltes anteiliges Recht, Körperschaft", "Hierbei wurde der Anteil an einem anteiligem Recht Körperschaft nochmals unterteilt. Es handelt sich um eine Buchungsart für das Fiktive Blatt.");
            Liste.Add("2405", "Aufgeteilter Anteil am Gebäudeeigentum", "Hierbei wurde der Anteil an einem Gebäudeeigentum nochmals unterteilt. Es handelt sich um eine Buchungsart für das Fiktive Blatt.");
            // Shares of shares, the last level of the rights blocks; 2501 to 2505 line up with
            // 2301 to 2305.
            Liste.Add("2501", "Anteil am Wohnungs-/Teilerbbaurechtsanteil", "Hier wird der Anteil an dem Wohnungs-/Teilerbbaurechtsanteil im Grundbuch eingetragen.");
            // Keys 2501 and 2502 differ in their short name and in their long
            // description, so the name alone identifies the key.
            Liste.Add("2502", "Anteil am Wohnungs-/Teiluntererbbaurechtsanteil", "Hier wird der Anteil an dem Wohnungs-/Teiluntererbbaurechtsanteil im Grundbuch eingetragen.");
            Liste.Add("2503", "Anteil am Erbbaurechtsanteil Par. 3 Abs. 4 GBO", "Hier wird der Anteil an dem Erbbaurechtsanteil im Grundbuch eingetragen.");
            Liste.Add("2504", "Anteil am anteiligen Recht, Körperschaft", "Hier wird der Anteil an dem anteiligen Recht Körperschaft im Grundbuch eingetragen.");
            Liste.Add("2505", "Anteil am Anteil zum Gebäudeeigentum", "Hier wird der Anteil an dem Anteil zum Gebäudeeigentum im Grundbuch eingetragen.");
            // The only key in its block; its description states that the Vermerk is not a right
            // itself but only notes a burden.
            Liste.Add("3100", "Vermerk subjektiv dinglicher Rechte (Par. 9 GBO)", "Der Vermerk ist ein Hinweis auf eine in Abteilung II des Grundbuchs des dienenden Grundstücks eingetragene Belastung. Er selbst ist kein Recht; seine Eintragung sichert lediglich, dass bei einer Aufhebung des Rechts im Grundbuch des dienenden Grundstücks die Bewilligung derer erforderlich ist, die der Rechtsänderung nach Par. 876 S. 2, 877, 888 BGB zustimmen müssen.");
            // A single entry with no description.
            Liste.Add("4100", "Stockwerkseigentum", "");
            // Keys 5101 and 5200 to 5203 cover land that is exempt from booking or counted towards
            // neighbouring parcels; only 5101 and 5200 carry a description.
            Liste.Add("5101", "Von Buchungspflicht befreit Par. 3 Abs. 2 GBO", "Grundstücke nach Par. 3 Abs. 2 sind von der Buchungspflicht befreit und werden auf dem Katasterblatt gebucht.");
            Liste.Add("5200", "Anliegerflurstück", "Ein Flurstück dessen Teilflächen den anliegenden Flurstücken zugerechnet wird.");
            Liste.Add("5201", "Anliegerweg", "");
            Liste.Add("5202", "Anliegergraben", "");
            Liste.Add("5203", "Anliegerwasserlauf, Anliegergewässer", "");
            // Key 6101 is the highest and last key; this right is recorded outside the Grundbuch.
            Liste.Add("6101", "Nicht gebuchtes Fischereirecht", "Das nicht gebuchte Fischereirecht wird nach Wasserrecht im Fischwasserkataster nachgewiesen und ist im Grundbuch nicht gebucht.");
        }
        #endregion // Liste Statisch

        /// <summary>
        /// Public entry point; the instance starts with four spaces as its key, the same width as
        /// the four-digit keys above.
        /// </summary>
        public AX_Buchungsart_Buchungsstelle()
            : this("    ")
        {
        }

        /// <summary>
        /// Passes the key on together with the attribute name "buchungsart" and the three-letter
        /// code "BAR", then attaches the shared table.
        /// </summary>
        private AX_Buchungsart_Buchungsstelle(String schlüssel)
            : base(schlüssel, "buchungsart", "BAR")
        {
            // Every instance refers to the one static list, so the table is built once per type.
            InterneListe = Liste;
        }
    }
}
