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

        Update = 3,

        none = 4,

        /// <summary>
        /// The names the NAS reader sets: wfs:Insert/featureMember, wfs:Replace, wfs:Delete, wfs:Update.
        /// </summary>
        Ur_Anlage = Insert,
        Ersetzung = Replace,
        Löschung = Delete,
        Änderung = Update,
        Unknown = none
    }
}
