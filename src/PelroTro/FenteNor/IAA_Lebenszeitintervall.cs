using System.Text;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// Das AA-Lebenszeitintervall.
    /// </summary>
    /// <remarks>
    /// <list type="ul">
    /// <item>
    /// <term>beginnt</term>
    /// <description>Ausgabe: Zeitpunkt der Einrichtung des Objektes in die Datenbank</description>
    /// </item>
    /// <item>
    /// <term>endet</term>
    /// <description>Ausgabe: Bereitstellung einer Historie aufgelöster Objekte mit Zeitangabe. Es darf kein Lebenszeitintervallende und kein Verweis auf ein Nachfolgeobjekt geführt werden.</description>
    /// </item>
    /// </list>
    /// </remarks>
    public interface IAA_Lebenszeitintervall
    {
        /// <summary>
        /// Start of the object's lifetime, held as a string and not as a DateTime.
        /// </summary>
        string beginnt
        {
            get;
            set;
        }


        #region endet
        /// <summary>
        /// Per the remarks above, an end of lifetime should not be written on output.
        /// </summary>
        string endet
        {
            get;
            set;
        }
        #endregion endet


        /// <summary>
        /// Returns the identifier form of this interval.
        /// </summary>
        string getIdForm();
        void Write_XML(StringBuilder xml_out, string tabs);
    }
}
