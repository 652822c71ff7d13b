namespace PelroTro.FenteNor
{
    /// <summary>
    /// Marker for AX_LagebezeichnungMitHausnummer, so that the visitors have their own Visit for it.
    /// </summary>
    public interface IAX_LagebezeichnungMitHausnummer : IAA_Objekt
    {
    }
}
