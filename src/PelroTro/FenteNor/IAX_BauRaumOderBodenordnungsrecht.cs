namespace PelroTro.FenteNor
{
    /// <summary>
    /// Marker for AX_BauRaumOderBodenordnungsrecht, so that the visitors have their own Visit for it.
    /// </summary>
    public interface IAX_BauRaumOderBodenordnungsrecht : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
    }
}
