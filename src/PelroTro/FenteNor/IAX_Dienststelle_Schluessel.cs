using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüssel der Dienststelle
    /// </summary>
    /// <remarks>
    /// <list type="ol">
    /// <item>
    /// <term>land</term>
    /// <description>Das Attribut beinhaltet einen Schlüssel, der das Bundeslandeinheitlich in allen am AFIS-ALKIS-Angebotsverfahren beteiligten Systemenidentifiziert.</description>
    /// </item>
    /// <item>
    /// <term>stelle</term>
    /// <description>Schlüssel der Dienststelle</description>
    /// </item>
    /// </list>
    /// </remarks>
    public interface IAX_Dienststelle_Schluessel
    {        
        /// <summary>
        /// Key of the state or land, combined into GesamtSchlüssel.
        /// </summary>
        string land
        {
            get;
            set;
        }


        string stelle
        {
            get;
            set;
        }


        /// <summary>
        /// Combined key from land and stelle, likely used as the list key.
        /// </summary>
        string GesamtSchlüssel
        {
            get;
        }


        /// <summary>
        /// Appends XML to the buffer, with each line indented by tabs.
        /// </summary>
        void Write_XML(StringBuilder xml_out, string tabs);
    }
}
