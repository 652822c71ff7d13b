/*
 * Code list for the vorschriftzeichen attribute of KS_Verkehrszeichen: ten codes, most with a
 * longer description, kept in a static list shared by every instance. KS_Verkehrszeichen uses
 * these codes only for its layer name and XML output; neither of its symbol lookups branches on
 * them.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class KS_Vorschriftzeichen_Verkehrszeichen : FM_NAS_SchlüsselWerte
    {
        public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Filled once per type. The labels of "1221" to "1225" are arrow variants, and "1300" has
        /// an empty description.
        /// </summary>
        static KS_Vorschriftzeichen_Verkehrszeichen()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "Andreaskreuz", "Vorschriftzeichen unmittelbar vor einem Bahnübergang mit der Bedeutung 'Dem Schienenverkehr Vorrang gewähren'.");
            Liste.Add("1210", "Tempo 30 Zone", "\t'Tempo 30 Zone' ist ein Schild oder ein auf der Fahrbahnoberfläche einer Straße angebrachtes Zeichen zur Bestimmung der Tempo 30 Zone.");
            Liste.Add("1221", "Pfeil rechts", "\t'Pfeil rechts' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Sie schreiben die Fahrtrichtung vor.");
            Liste.Add("1222", "Pfeil geradeaus/rechts", "\t'Pfeil rechts/geradeaus' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Sie schreiben die Fahrtrichtung vor.");
            Liste.Add("1223", "Pfeil links", "\t'Pfeil links' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Sie schreiben die Fahrtrichtung vor.");
            Liste.Add("1224", "Pfeil geradeaus/links", "\t'Pfeil geradeaus/links' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Sie schreiben die Fahrtrichtung vor.");
            Liste.Add("1225", "Pfeil geradeaus", "\t'Pfeil geradeaus' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Sie schreiben die Fahrtrichtung vor.");
            Liste.Add("1230", "Haltelinie",  "'Haltelinie' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Ergänzend zu Halt- und Wartegeboten, die durch Zeichen, durch Polizeibeamte oder Lichtzeichen gegeben werden, ordnet sie an 'Hier halten'. Dasselbe gilt vor Bahnübergängen, für den der warten muss.");
            Liste.Add("1240", "Sperrfläche",  "\t'Sperrfläche' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Eine Sperrfläche darf von Fahrzeugen nicht benutzt werden.");
            Liste.Add("1300", "Ver-/Gebotsschild", "");

        }
        /// <summary>
        /// Starts with a four-space key, which matches none of the listed codes.
        /// </summary>
        public KS_Vorschriftzeichen_Verkehrszeichen()

            : this("    ")
        {
        }
        /// <summary>
        /// Registers the element name "vorschriftzeichen" and the short code "VSZ". No ppoart case
        /// in KS_Verkehrszeichen.GetPpoSignatur handles "VSZ", so such a request is reported as
        /// unhandled.
        /// </summary>
        private KS_Vorschriftzeichen_Verkehrszeichen(string schlüssel)
            : base(schlüssel, "vorschriftzeichen", "VSZ")
        {
            InterneListe = Liste;
        }
    }
}
