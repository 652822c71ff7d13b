namespace PelroTro.FenteNor
{
    /// <summary>
    /// Output modes. Values are stable and may be compared or stored as numbers.
    /// </summary>
    public enum AA_ObjektAusgabeArt
    {
        /// <summary>
        /// Standard-NAS-Ausgabe
        /// </summary>
        Standard = 0,

        /// <summary>
        /// NAS-Erweiterung NRW
        /// </summary>
        NasErhNrw = 1,

        /// <summary>
        /// NAS-Erweiterung BrB
        /// </summary>
        NasErhBrB = 2,

        /// <summary>
        /// NAS-Erweiterung BrB (BA)
        /// </summary>
        NasErhBrB_BA = 3,
    }
}
