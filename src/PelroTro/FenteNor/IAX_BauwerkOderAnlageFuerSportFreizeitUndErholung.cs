namespace PelroTro.FenteNor
{
    /// <summary>
    /// Bauwerk oder Anlage für Sport, Freizeit und Erholung in der Realität.
    /// </summary>
    /// <remarks>
    /// <list type="ol">
    /// <item>
    /// <term>bauwerksfunktion - Funktion des Bauwerks oder der Anlage mit eingeschränkter Gebäudefunktion</term>
    /// </item>
    /// </list>
    /// </remarks>
    public interface IAX_BauwerkOderAnlageFuerSportFreizeitUndErholung : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Function of the structure, as key values.
        /// </summary>
        IFM_NAS_SchlüsselWerte bauwerksfunktion
        {
            get;
        }
    }
}
