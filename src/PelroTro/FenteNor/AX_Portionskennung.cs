/*
 * Reads and writes an AX_Portionskennung element with profilkennung, datum, two integer counts and
 * a suedwestEcke corner, each optional and null until read. The corner's srsName attribute is kept
 * in _crs, and _crsInPos marks that one was found. Write_XML writes the corner by hand so it can
 * add that attribute back, while the other members write themselves. The output uses the adv:
 * prefix on the outer element and the type element.
 */
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{   
  public sealed class AX_Portionskennung : FM_NAS_AttributBase
  {
    private string _crs;
    private bool _crsInPos;
    
    public IFM_NAS_StringAttribut profilkennung { get; set; }
    public FM_NAS_DateAttribut datum { get; set; }
    public FM_NAS_IntegerAttribut laufendeNummerVonGesamtzahl { get; set; }
    public FM_NAS_IntegerAttribut gesamtzahl { get; set; }
    public IFM_NAS_StringAttribut suedwestEcke { get; set; }
    


    public AX_Portionskennung()
    { }


    public AX_Portionskennung(string KurzBezeichnung)
    {}

    public AX_Portionskennung(XmlReader xmlR, string kurzbezeichnung)
      : base(xmlR, kurzbezeichnung)
    {
      ReadXmlNodes("AX_Portionskennung", xmlR);    
    }



    public override void AnalyseXML(XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
        case "profilkennung":
          profilkennung = new FM_NAS_StringAttribut(xmlR, "PRF");
          break;
        
        case "datum":
          datum = new FM_NAS_DateAttribut(xmlR, "DAT");
          break;
        
        case "laufendeNummerVonGesamtzahl":
          laufendeNummerVonGesamtzahl = new FM_NAS_IntegerAttribut(xmlR, "LFD");
          break;

        case "gesamtzahl":
          gesamtzahl = new FM_NAS_IntegerAttribut(xmlR, "LFD");
          break;
        
        case "suedwestEcke":
          // The reference system is taken from the corner element's srsName before the string
          // attribute is built from the same reader. If there is no such attribute, _crsInPos
          // stays false.
          string attWert = (this.GetIdFromAttributeId("srsName", xmlR));
          
          if (attWert != null)
          { 
            _crs = attWert;
            _crsInPos = true;
          }

          suedwestEcke = new FM_NAS_StringAttribut(xmlR, "SWT");
          break;

        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }

    

    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine(tabs + "<adv:" + xmlBezeichnung + ">");

      xml_out.AppendLine(tabs + "\t<adv:AX_Portionskennung>");
      if (profilkennung != null)
      {
        profilkennung.Write_XML(xml_out, tabs + "\t\t");
      }
      if (datum != null)
      {
        datum.Write_XML(xml_out, tabs + "\t\t");
      }
      if (laufendeNummerVonGesamtzahl != null)
      {
        laufendeNummerVonGesamtzahl.Write_XML(xml_out, tabs + "\t\t");
      }
      if (gesamtzahl != null)
      {
        gesamtzahl.Write_XML(xml_out, tabs + "\t\t");
      }
      if (suedwestEcke != null)
      {
        xml_out.Append(tabs + "\t\t<suedwestEcke");
        // The stored value gets the urn:adv:crs: prefix; for example, a stored X is written as
        // srsName="urn:adv:crs:X". Without a stored value, the tag has no attribute.
        if (_crsInPos)
        {
          xml_out.Append(" srsName=\"urn:adv:crs:");
          xml_out.Append(_crs);
          xml_out.Append("\"");
        }
        xml_out.Append(">");

        // Only the corner's text is copied into the element; the attribute object's own Write_XML
        // is not used.
        xml_out.Append(suedwestEcke.Text);

        xml_out.AppendLine("</suedwestEcke>");
      }
      xml_out.AppendLine(tabs + "\t</adv:AX_Portionskennung>");

      xml_out.AppendLine(tabs + "</adv:" + xmlBezeichnung + ">");
    }
  }
}
