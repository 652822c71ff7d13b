/*
 * Common contract for NAS attributes: value presence, text, labels and XML output, with or without
 * an explicit namespace.
 */
using System.Text;

public interface IFM_NAS_AttributBase
    {
    bool HasValue
        { get; }

    string Text { get; set; }

    string Beschreibung { get; }

    string KurzBezeichnung { get; set; }


    string xmlBezeichnung { get; set; }

    void Write_XML(StringBuilder xml_out, string tabs);

    void Write_XML(StringBuilder xml_out, string tabs, string sNameSpace);
    }
