using System;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Ab dieser Version wird die Verwaltung der Fehler- und Warnmeldungen von AX_LeseXML
    /// nach AX_Datenbestand verlagert. Mit diesem Event ist es möglich, die Fehler- und
    /// Warnmeldungen im Bestandenseinlesemodul anzuzeigen.
    /// </summary>
    public sealed class FehlerWarnungenEventArgs : EventArgs
    {
        /// <summary>
        /// Beschreibt den Typ des Fehlers bzw. der Warnung.
        /// </summary>
        public FehlerOderWarnungenStatus FehlerOderWarnungenStatus { get; set; }


        /// <summary>
        /// Hat die Meldung.
        /// </summary>
        public string Meldung { get; set; }


        /// <summary>
        /// Beschreibt die Nummer des Fehlers bzw. der Warnung.
        /// Die positiven Nummern beschreiben die Warnungsnummern.
        /// Die negativen Nummern beschreiben die Fehlernummern.
        /// </summary>
		public int FehlerNummer { get; set; }


        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="fehlerOderWarnungenStatus">
        /// Beschreibt den Typ des Fehlers bzw. der Warnung.
        /// </param>
        /// <param name="meldung">Hat die Meldung.</param>
        /// <param name="fehlernummer">
        /// Beschreibt die Nummer des Fehlers bzw. der Warnung.
        /// Die positiven Nummern beschreiben die Warnungsnummern.
        /// Die negativen Nummern beschreiben die Fehlernummern.
        /// </param>
        public FehlerWarnungenEventArgs(FehlerOderWarnungenStatus fehlerOderWarnungenStatus, string meldung, int fehlernummer)
        {
            // The values are stored exactly as given, with no check. By the stated rule, a
            // positive number is a warning and a negative number is an error.
            FehlerOderWarnungenStatus = fehlerOderWarnungenStatus;
            // The message may be null, because the constructor does not check it.
            Meldung = meldung;
            FehlerNummer = fehlernummer;
        }
    }
}
