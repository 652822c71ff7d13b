namespace PelroTro.FenteNor
{
    /// <summary>
    /// Marker for AX_Gebaeude, so that the visitors have their own Visit for it.
    /// </summary>
    public interface IAX_Gebaeude : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
    }
}
