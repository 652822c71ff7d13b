namespace PelroTro.FenteNor
{
    /// <summary>
    /// Kerndaten eines Flurstücks.
    /// </summary>
    /// <remarks>
    /// <list type="ol">
    /// <item>
    /// <term>flurstueckskennzeichen</term>
    /// <description>Das Attribut enthält den eindeutigen alphanumerischen Identifikator eines Flurstücks. Das Flurstückskennzeichen wird als ZÄHLER/NENNER dargestellt. Wenn das Flurstück keine Nummer hat (namenloses Flurstück), dann gilt die Gemarkung oder der Gemeinde- oder Gebietsname als Nummer.</description>
    /// </item>
    /// <item>
    /// <term>amtlicheFlaeche</term>
    /// <description>Das Attribut gibt den Flächeninhalt des Flurstücks in Quadratmeter wieder und entspricht dem in der Eigentumsdokumentation verwendeten Rechtswert.</description>
    /// </item>
    /// <item>
    /// <term>flurnummer</term>
    /// <description>Das Attribut beinhaltet eine in Verwaltungsbereichen der Gemarkung bzw. Gemeinde geführte Zählnummer für zusammengehörige Bereiche von Flurstücken. Die Flurnummern können sich auf die Kartenblätter und die in der Katastereinteilung verwendete Einzelflurunterteilung oder Feinunterteilung beziehen.</description>
    /// </item>
    /// <item>
    /// <term>flurstuecksfolge</term>
    /// <description>Flurstücksfolge</description>
    /// </item>
    /// <item>
    /// <term>zeitpunktDerEntstehung</term>
    /// <description>Das Attribut gibt das Datum der Entstehung des Flurstücks durch Teilung im Sinne einer allgemeinen Zeitangabe an. Die Angabe ist entweder im Datenformat JJJJ-MM-TT (z.B. „1997-01-31“) oder im Datenformat JJJJ-MM (z.B. „1997-01“) zu übermitteln.</description>
    /// </item>
    /// </list>
    /// </remarks>
    public interface IAX_Flurstueck_Kerndaten : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Name of the Gemarkung resolved from its key, not the key itself.
        /// </summary>
        string GemarkungName //Gemarkung aufgelöst
        {
            get;
        }


        /// <summary>
        /// Parcel number in display form, built from Zähler and Nenner.
        /// </summary>
        string FlurstuecksnummernText
        {
            get;
        }


        IFM_NAS_StringAttribut flurstueckskennzeichen
        {
            get;set;
        }


        IFM_NAS_RealAttribut amtlicheFlaeche
        {
            get; set;
        }


        IFM_NAS_StringAttribut flurnummer
        {
            get;set;
        }


        IFM_NAS_StringAttribut flurstuecksfolge
        {
            get;set;
        }


        IFM_NAS_StringAttribut zeitpunktDerEntstehung
        {
            get;set;
        }


        /// <summary>
        /// Parts of the number written as ZÄHLER/NENNER.
        /// </summary>
        string Zähler
        {
            get;
        }


        string Nenner
        {
            get;
        }


        /// <summary>
        /// Flags that mark legal or doubtful states of the parcel.
        /// </summary>
        bool AbweichenderRechtszustand
        {
            get;
        }


        bool Rechtsbehelfsverfahren
        {
            get;
        }

        /// <summary>
        /// die Zweifelhaftigkeit des Flurstücksnachweises im Liegenschaftskataster
        /// </summary>
        bool ZweifelhafterFlurstuecksnachweis
        {
            get;
        }
    }
}
