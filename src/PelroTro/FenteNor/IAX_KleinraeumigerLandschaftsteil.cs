namespace PelroTro.FenteNor
{
    /// <summary>
    /// Marker for AX_KleinraeumigerLandschaftsteil, so that the visitors have their own Visit for it.
    /// </summary>
    public interface IAX_KleinraeumigerLandschaftsteil : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
    }
}
