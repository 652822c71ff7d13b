/*
 * Wraps one quantitative result in a positional-accuracy element. It is read from XML and written
 * back as a gmd:-prefixed type element inside the property element. The default constructor fixes
 * the property name genauigkeitswert and the short code GWT.
 */
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{
  public sealed class DQ_RelativeInternalPositionalAccuracy : FM_NAS_AttributBase
  {

    static string ObjektArt = "DQ_RelativeInternalPositionalAccuracy";

    private DQ_QuantitativeResult _result;
    public string role;


    public DQ_QuantitativeResult result
    {
      get { return _result; }
      set { _result = value; }
    }



    public DQ_RelativeInternalPositionalAccuracy()
      :this("genauigkeitswert","GWT")
    { }
    

    public DQ_RelativeInternalPositionalAccuracy(string xmlBezeichnung, string kurzbezeichnung)  
    {
      this.xmlBezeichnung = xmlBezeichnung;
      KurzBezeichnung = kurzbezeichnung;
    }


    public DQ_RelativeInternalPositionalAccuracy(PelroTro.XmlReader xmlR, string kurzbezeichnung)
      : base(xmlR, kurzbezeichnung)
    {
      ReadXmlNodes("DQ_RelativeInternalPositionalAccuracy", xmlR);  
    }

    

    public override void AnalyseXML(XmlReader xmlR)
    {
      // The local name is saved so that the result records the element name it was read under.
      // Here that is always result, since it is the only handled case.
      string xmlBezeichnung = xmlR.LocalName;
  
      switch (xmlR.LocalName)
      {        
        case "result":
          result = new DQ_QuantitativeResult(xmlR,"RST");
          result.xmlBezeichnung = xmlBezeichnung;
          break;

        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }



    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
      
      xml_out.AppendLine(tabs + "\t<gmd:" + ObjektArt + ">");

      // With no result, the type element is still written, but empty, inside its wrapper.
      if (result != null)
      {
        result.Write_XML(xml_out, tabs + "\t\t");
      }

      xml_out.AppendLine(tabs + "\t</gmd:" + ObjektArt + ">");
      xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
    }
  }
}
