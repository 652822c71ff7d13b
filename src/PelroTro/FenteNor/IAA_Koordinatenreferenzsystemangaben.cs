namespace PelroTro.FenteNor
{
    /// <summary>
    /// Koordinatenreferenzsystemangaben. 
    /// </summary>
    /// <remarks>
    /// <list type="ul">
    /// <item>
    /// <term>crs</term>
    /// <description>- Identifikator des Koordinatenreferenzsystems</description>
    ///</item>
    ///<item>
    ///<term>standard</term>
    ///<description>0..1 Standardsystem, falls nicht bei Geometrieangaben anders angegeben</description>
    ///</item>
    ///</list>
    ///</remarks>
    public interface IAA_Koordinatenreferenzsystemangaben
    {
        /// <summary>
        /// Identifier of the coordinate reference system. Coordinate systems are added and looked
        /// up by this string.
        /// </summary>
        string crs { get; set; }

        int anzahlDerNachkommastellen { get; set; }

        /// <summary>
        /// Marks the system used when a geometry gives none of its own.
        /// </summary>
        bool standard { get; set; }
    }
}
