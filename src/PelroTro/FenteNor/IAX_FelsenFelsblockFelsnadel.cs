namespace PelroTro.FenteNor
{
    /// <summary>
    /// Natürliche oder zufällige (freigelegte) Felsen, Felsblöcke oder Felsnadeln.
    /// </summary>
    /// <remarks>
    /// <list type="ol">
    /// <item>
    /// <term>name</term>
    /// <description>Name des Felsens, Felsblocks oder der Felsnadel. Das Attribut enthält den Eigennamen, der in der Topographischen Karte oder im DHM eingetragen ist.</description>
    /// </item>
    /// </list>
    /// </remarks>
    public interface IAX_FelsenFelsblockFelsnadel : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Proper name as read from the data.
        /// </summary>
        IFM_NAS_StringAttribut name {
            get;
        }
    }
}
