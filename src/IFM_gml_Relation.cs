/*
 * Relation set read from NAS XML through Read_NAS_Relations, exposing either objects or ids with a
 * Count and a GetKey index, and written back by Write_XML.
 */
using System.Collections.Generic;
using System.Text;
using PelroTro;

public interface IFM_gml_Relation
    {
    #region Methods

    void Read_NAS_Relations(XmlReader xmlR);

    void Clear();

    void HoleAlleReferenceIDs(MultipleRelationsToDictionary Relations, string OwnerId);

    ICollection<Igml_Object> Objekte { get; }

    ICollection<string> Ids { get; }

    bool IsObjekt { get; }

    int Count { get; }

    string TagName { get; set; }

    string KurzBezeichnung { get; set; }

    string GetKey(int index);

    void Write_XML(StringBuilder xml_out, string tabs);

    #endregion Methods
    }
