using System;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Werte zum Initialisieren einer Fortschrittsanzeige beim Lesen der XML-Datei.
    /// </summary>
    public sealed class LeseXmlInitProgressBarEventArgs : EventArgs
    {
        /// <summary>
        /// Startwert der Fortschrittsanzeige.
        /// </summary>
        public int StartValue { get; set; }


        /// <summary>
        /// Endwert der Fortschrittsanzeige.
        /// </summary>
        public int EndValue { get; set; }


        /// <summary>
        /// Aktueller Wert der Fortschrittsanzeige.
        /// </summary>
        public int CurrentValue { get; set; }


        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="startValue">Startwert.</param>
        /// <param name="endValue">Endwert.</param>
        /// <param name="currentValue">Aktueller Wert.</param>
        public LeseXmlInitProgressBarEventArgs(int startValue, int endValue, int currentValue)
        {
            // The three values are stored as given. The constructor does not check that the
            // current value lies between the start value and the end value.
            StartValue = startValue;
            EndValue = endValue;
            CurrentValue = currentValue;
        }
    }
}
