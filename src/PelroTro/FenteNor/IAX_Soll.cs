namespace PelroTro.FenteNor
{
    /// <summary>
    /// Marker for AX_Soll, so that the visitors have their own Visit for it.
    /// </summary>
    public interface IAX_Soll : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
    }
}
