namespace PelroTro.FenteNor
{
    /// <summary>
    /// Gebäude oder Bauwerk.
    /// </summary>
    /// <remarks>
    /// <list type="ol">
    /// <item>
    /// <term>Name</term>
    /// <description>Eigenname von Gebäuden und Bauwerken, der bezeichnenden Charakter hat</description>
    /// </item>
    /// </list>
    /// </remarks>
    public interface IAX_GebaeudeBauwerk : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Proper name, if the building has one.
        /// </summary>
        string Name
        {
            get;
        }
    }
}
