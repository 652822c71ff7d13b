/*
 * Represents a person group object (Objektart 21002) with one optional string attribute,
 * nameDerPersonengruppe. The object is read from XML and written back inside an AX_Personengruppe
 * element that carries its gml:id.
 */
using PelroTro.VelbeTra;
using System;
using System.Text;



namespace PelroTro.FenteNor
{
  public sealed class AX_Personengruppe : AA_Objekt
  {

    public global::IFM_NAS_StringAttribut nameDerPersonengruppe { get; set; }


    public AX_Personengruppe()
      : this(true) { }

    public AX_Personengruppe(Boolean leer)
      : base(leer)
    {
      Initialize();
    }

    /// <summary>
    /// Builds a non-empty object through this(false), then reads the content of the
    /// AX_Personengruppe element.
    /// </summary>
    public AX_Personengruppe(XmlReader xmlR)
      : this(false)
    {
      ReadXmlNodes("AX_Personengruppe", xmlR);
    }


    private void Initialize()
    {
    }


    public override void AnalyseXML(XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
        case "nameDerPersonengruppe":
          // The parsed attribute is kept in the property and also recorded in _AlleAttribute.
          nameDerPersonengruppe = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NDP");
          _AlleAttribute.Add(nameDerPersonengruppe);
          break;
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }


    public override String Objektart { get { return "21002"; } }
    public override String Objekt_Kurzbezeichnung { get { return ""; } }


    public override void Write_XML(StringBuilder xml_out, String tabs)
    {
      xml_out.AppendLine(tabs + "<AX_Personengruppe gml:id=\"" + id + "\">");
      base.Write_XML(xml_out, tabs + "\t");
      // The name is optional; when it was never read, no element is written for it.
      if (nameDerPersonengruppe != null)
        nameDerPersonengruppe.Write_XML(xml_out, tabs + "\t");
      xml_out.AppendLine(tabs + "</AX_Personengruppe>");
    }

  }

}
