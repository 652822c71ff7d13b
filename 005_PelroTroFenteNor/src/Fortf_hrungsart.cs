namespace PelroTro.FenteNor
{
    /// <summary>
    /// Art der Fortführung eines Objektes.
    /// </summary>
    public enum Fortführungsart
    {
        /// <summary>
        /// The explicit numbers 0 to 3 let the kind of update be stored or compared as an integer.
        /// </summary>
        Insert = 0,

        Replace = 1,

        Delete = 2,

        Update = 3
    }
}
