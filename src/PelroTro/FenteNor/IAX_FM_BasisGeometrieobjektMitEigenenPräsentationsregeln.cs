namespace PelroTro.FenteNor
{
    /// <summary>
    /// Geometrieobjekt mit eigenen Präsentationsregeln.
    /// </summary>
    public interface IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln : IAX_FM_BasisGeometrieobjekt
    {
        /// <summary>
        /// Tells whether the object uses its own position symbol.
        /// </summary>
        bool IsPosSignatur
        {
            get;
        }
    }
}
