namespace PelroTro.FenteNor
{
    /// <summary>
    /// Der Status fehler.
    /// </summary>
    public enum FehlerOderWarnungenStatus
    {
        /// <summary>
        /// Warnung.
        /// </summary>
    	Warnung = 0,

        /// <summary>
        /// Fehler.
        /// </summary>
    	Fehler = 1
    }
}
