namespace PelroTro.FenteNor
{
    /// <summary>
    /// Fläche für den Verkehr von Kraftfahrzeugen, Industriebahnen, Fuhrwerken, Reitern und Radfahrern, zur
    /// Bewirtschaftung und zum Verkehr von Fußgängern, z.B. Geh- und Radweg, Hof, Parkplatz, Ortsdurchgangsstraße,
    /// Feldweg.
    /// </summary>
    /// <remarks>
    /// <list type="ol">
    /// <item>
    /// <term>bezeichnung</term>
    /// <description>Bezeichnung der Verkehrsfläche. Das Attribut gibt den Eigennamen der Verkehrsfläche wieder; falls kein Eigenname vorhanden ist, übermittelt das Attribut eine vereinbarte Bezeichnung.</description>
    /// </item>
    /// <item>
    /// <term>name</term>
    /// <description>Eigenname der Verkehrsanlage Der Eigenname der Verkehrsanlage wird beispielsweise für die Hausnummernführung gemäß § 126 BauGB benötigt.</description>
    /// </item>
    /// </list>
    /// </remarks>
    public interface IAX_Strassenverkehrsanlage : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Kind of traffic facility, as key values.
        /// </summary>
        IFM_NAS_SchlüsselWerte art
        {
            get;
        }


        /// <summary>
        /// Proper name or agreed label. The name is the value used for house numbering.
        /// </summary>
        string bezeichnung
        {
            get;
        }


        string name
        {
            get;
        }
    }
}
