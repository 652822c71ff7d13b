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

        NAS = 4,
        DLM = 5,
        DLKM = 6,
        TrimXml = 7,
        Umweltdatenkatalog = 8,
        Tinen = 9,
        XBPO_Vermarkungskennung = 10,
        ErsatzXanaduFüri3 = 11,
        Normal = 12,
        GML = 13,
        ALKIS = 14,
    }
}
