/*
 * Extra property with two string codes and write-only text; Write_XML appends its XML to a shared
 * builder after the given tabs.
 */
using System.Text;

namespace PelroTro.FenteNor
{
    public interface IsonstigeEigenschaft
    {
        string NW_PKZGK { get; set; }
        string NW_GKA { get; set; }
        string Text {set;}        
        void Write_XML(StringBuilder xml_out, string tabs);
    }
}
