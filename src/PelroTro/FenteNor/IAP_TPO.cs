
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Präsentationsobjekt für die Präsentation von Text, abgeleitet von AP_GPO .
    /// </summary>
    /// <remarks>
    /// <list type="ol">
    /// <item>
    /// <term>BeschriftungsText</term>
    /// <description>Textinhalt</description>
    /// </item>
    /// <item>
    /// <term>schriftinhalt</term>
    /// <description>Textinhalt</description>
    /// </item>
    /// <item>
    /// <term>horizontaleAusrichtung</term>
    /// <description>horizontale Ausrichtung</description>
    /// </item>
    /// <item>
    /// <term>vertikaleAusrichtung</term>
    /// <description>vertikale Ausrichtung</description>
    /// </item>
    /// </list>
    /// </remarks>
    public interface IAP_TPO : IAP_GPO
    {
        /// <summary>
        /// Read-only text that is shown, next to schriftinhalt, which can be set.
        /// </summary>
        string BeschriftungsText
        {
            get;
        }


        string schriftinhalt
        {
            get;
            set;
        }


        string horizontaleAusrichtung
        {
            get;
            set;
        }


        string vertikaleAusrichtung
        {
            get;
            set;
        }


        /// <summary>
        /// Tells whether this object has text to label with.
        /// </summary>
        bool KannBeschriften
        {
            get;
        }
    }
}
