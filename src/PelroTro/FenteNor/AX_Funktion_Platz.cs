using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// <para>'Funktion' von 'Platz'.</para>
    /// <para>% ISO 19144-2:2012(E), B.1.15.46: AX_FunktionPlatz</para>
    /// </summary>
    public sealed class AX_Funktion_Platz : FM_NAS_SchlüsselWerte
    {
        // Da eine Kindklasse nicht vor der Elternklasse aktuell initialisiert wird, muss der Wertelistenbezeichner zuerst ermittelt
        // werden, da der aktuelle Initialisierer um einen Anwendungsschlüssel ergänzt wird. Deshalb erfolgt hier keine
        // Vererbung vom Konstruktor.
        /// <summary>
        /// Liste mit Werten.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Runs once, before the first instance is created, so Liste is filled before any
        /// constructor assigns it to InterneListe.
        /// </summary>
        static AX_Funktion_Platz()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);
            // Keys are four-digit strings; each entry gives key, name and, where present, an
            // explanation.
            Liste.Add("5130", "Fußgängerzone", "'Fußgängerzone' ist ein dem Fußgängerverkehr vorbehaltener Bereich, in dem ausnahmsweise öffentlicher Personenverkehr, Lieferverkehr oder Fahrradverkehr zulässig sein kann.");
            Liste.Add("5310", "Parkplatz", "'Parkplatz' ist eine zum vorübergehenden Abstellen von Fahrzeugen bestimmte Fläche.");
            Liste.Add("5320", "Rastplatz", "'Rastplatz' ist eine Anlage zum Halten, Parken oder Rasten der Verkehrsteilnehmer mit unmittelbarem Anschluss zur Straße ohne Versorgungseinrichtung, ggf. mit Toiletten.");
            Liste.Add("5330", "Raststätte, Autohof", "'Raststätte' ist eine Anlage an Verkehrsstraßen mit Bauwerken und Einrichtungen zur Versorgung und Erholung von Reisenden.");
            // This entry has no explanation, so the two-argument Add is used.
            Liste.Add("5340", "Marktplatz");
            Liste.Add("5350", "Festplatz", "'Festplatz' ist eine Fläche, auf der zeitlich begrenzte Festveranstaltungen stattfinden.");
            Liste.Add("5360", "Busbahnhof", "'Busbahnhof' ist eine Verkehrsanlage, die als zentraler Verknüpfungspunkt verschiedener Buslinien dient.");
        }

        /// <summary>
        /// Konstruktor mit nicht initialisiertem Schlüsselwert.
        /// </summary>
        public AX_Funktion_Platz() : this("    ") { }

        /// <summary>
        /// Konstruktor mit Schlüsselwert.
        /// </summary>
        /// <param name="schlüssel">Schlüsselwert.</param>
        private AX_Funktion_Platz(string schlüssel) : base(schlüssel, "funktion", "FKT")
        {
            // Set only after the base constructor has run, so the base constructor cannot use the
            // list.
            InterneListe = Liste;
        }
    }
}
