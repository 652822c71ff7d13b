namespace PelroTro.FenteNor
{
    /// <summary>
    /// Marker for AX_Bauteil, so that the visitors have their own Visit for it.
    /// </summary>
    public interface IAX_Bauteil : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
    }
}
