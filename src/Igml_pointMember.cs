/*
 * Point member that wraps a Points list and writes itself as XML.
 */
using System.Text;

public interface Igml_pointMember
    {
    Points points { get; }

    void Write_XML(StringBuilder xml_out, string tabs);
    }
