namespace PelroTro.FenteNor
{
    /// <summary>
    ///  Block aus bebauter Fläche als Ausschnitt einer Ortslage, die an mehr als einer Stelle von Straßen, Wegen oder Plätzen umgrenzt wird
    /// </summary>
    /// <remarks>
    /// <list type="ol">
    /// <item>
    /// <term>baublockbezeichnung</term>
    /// <description>Bezeichnung des Baublocks. Das Attribut beinhaltet eine im Planungsprozess oder in der Verwaltung vereinbarte Bezeichnung des Baublocks.</description>
    /// </item>
    /// </list>
    /// </remarks>
    public interface IAX_BauBlock : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {        
        /// <summary>
        /// Label of the block, read-only.
        /// </summary>
        IFM_NAS_StringAttribut baublockbezeichnung
        {
            get;
        }
    }
}
