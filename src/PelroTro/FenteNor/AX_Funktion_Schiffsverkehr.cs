using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// <para>'Funktion' von 'Schiffsverkehr'.</para>
    /// <para>% ISO 19144-2:2012(E), B.1.15.56: AX_FunktionSchiffsverkehr</para>
    /// </summary>
    public sealed class AX_Funktion_Schiffsverkehr : FM_NAS_SchlüsselWerte
    {
        // Da eine Kindklasse nicht vor der Elternklasse aktuell initialisiert wird, muss der Wertelistenbezeichner zuerst ermittelt
        // werden, da der aktuelle Initialisierer um einen Anwendungsschlüssel ergänzt wird. Deshalb erfolgt hier keine
        // Vererbung vom Konstruktor.
        /// <summary>
        /// Liste mit Werten.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Runs once, before the first instance exists, so Liste is complete whenever a constructor
        /// assigns it.
        /// </summary>
        static AX_Funktion_Schiffsverkehr()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(5);
            // Key 2341 lies outside the 56xx range of the other entries; like 5630 and 5640 it has
            // no explanation.
            Liste.Add("2341", "Gebäude und Freifläche zu Verkehrsanlagen, Schifffahrt");
            Liste.Add("5610", "Hafenanlage (Landfläche)", "'Hafenanlage (Landfläche)' bezeichnet die Fläche innerhalb von 'Hafen', die nicht von Wasser bedeckt ist und die ausschließlich zum Betrieb des Hafens dient.");
            Liste.Add("5620", "Schleuse (Landfläche)", "'Schleuse (Landfläche)' bezeichnet die Fläche innerhalb von 'Schleuse', die nicht von Wasser bedeckt ist und die ausschließlich zum Betrieb der Schleuse dient.");
            Liste.Add("5630", "Anlegestelle");
            Liste.Add("5640", "Fähranlage");
        }

        /// <summary>
        /// Konstruktor mit nicht initialisiertem Schlüsselwert.
        /// </summary>
        public AX_Funktion_Schiffsverkehr() : this("    ") { }

        /// <summary>
        /// Konstruktor mit Schlüsselwert.
        /// </summary>
        /// <param name="schlüssel">Schlüsselwert.</param>
        private AX_Funktion_Schiffsverkehr(string schlüssel) : base(schlüssel, "funktion", "FKT")
        {
            // Every instance receives the same static list, assigned only after the base
            // constructor has finished.
            InterneListe = Liste;
        }
    }
}
