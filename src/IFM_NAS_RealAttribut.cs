/*
 * Decimal attribute whose ToString and extra Write_XML overload take a format string.
 */
using System.Text;

public interface IFM_NAS_RealAttribut : IFM_NAS_AttributBase
    {
    decimal Wert { get; set; }

    new string ToString(string Format);

    void Write_XML(StringBuilder xml_out, string tabs, string format, string sNameSpace);
    }
