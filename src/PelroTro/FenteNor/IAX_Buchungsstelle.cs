namespace PelroTro.FenteNor
{
    /// <summary>
    /// Marker for AX_Buchungsstelle.
    /// </summary>
    public interface IAX_Buchungsstelle : IAA_Objekt
    {
    }
}
