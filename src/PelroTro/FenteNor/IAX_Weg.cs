namespace PelroTro.FenteNor
{
    /// <summary>
    /// Fläche für den Fußgängerverkehr oder Radfahrervekehr.
    /// </summary>
    /// <remarks>
    /// <list type="ol">
    /// <item>
    /// <term>bezeichnung</term>
    /// <description>Bezeichnung der Verkehrsfläche. Das Attribut gibt den Eigennamen der Verkehrsfläche wieder; falls kein Eigenname vorhanden ist, übermittelt das Attribut eine vereinbarte Bezeichnung.</description>
    /// </item>
    /// </list>
    /// </remarks>
    public interface IAX_Weg : IAX_TatsaechlicheNutzung
    {
        /// <summary>
        /// Function of the path, as key values.
        /// </summary>
        IFM_NAS_SchlüsselWerte funktion
        {
            get;
        }


        /// <summary>
        /// Label of the path.
        /// </summary>
        IFM_NAS_StringAttribut bezeichnung
        {
            get;
        }
    }
}
