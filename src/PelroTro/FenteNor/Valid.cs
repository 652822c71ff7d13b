namespace PelroTro.FenteNor
{
    /// <summary>
    /// The value of IFM_NAS_SchlüsselWerte.Valid for a key that stands in the key list.
    /// </summary>
    public static class Valid
    {
        public const bool Gültig = true;
    }
}
