/*
 * Reads and writes an empfaenger element with four optional sub-values: direkt, email, http and
 * manuell. Each is held as an attribute object that stays null until it is read from XML or set.
 * The XML-reading constructor passes child elements to AnalyseXML, which builds the matching
 * attribute from the element's local name. Write_XML writes back only the members that are not
 * null, nested inside the property element and an AA_Empfaenger element.
 */
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
  public sealed class AA_Empfaenger : FM_NAS_AttributBase
  {
    public IFM_NAS_BooleanAttribut direkt { get; set; }     // 0..1
    public IFM_NAS_StringAttribut email { get; set; }       // 0..1
    public IFM_NAS_StringAttribut http { get; set; }        // 0..1
    public IFM_NAS_StringAttribut manuell { get; set; }     // 0..1

    

    /// <summary>
    /// Reads as false while direkt is null. The first set creates the attribute with element name
    /// direkt, so a later Write_XML emits it.
    /// </summary>
    public bool Direkt
    {
      set
      {
        if(direkt == null)
        { 
          direkt = new FM_NAS_BooleanAttribut(false,"direkt","DIR");
        }

        direkt.Wert = value;
      }

      get
      {
        if (direkt == null)
        {
          return false;
        }
        else
        {
          return direkt.Wert;
        }
      }
    }


    /// <summary>
    /// Reads as an empty string while manuell is null. Setting it creates the attribute on demand,
    /// in the same way as Direkt.
    /// </summary>
    public string Manuell
    {
      set
      {
        if (manuell == null)
        { 
          manuell = new FM_NAS_StringAttribut("", "manuell", "MAN");
        }

        manuell.Text = value;
      }

      get
      {
        if (manuell == null)
        {
          return "";
        }
        else
        {
          return manuell.Text;
        }
      }
    }

    

    public AA_Empfaenger()
    {
      xmlBezeichnung = "empfaenger";
    }


    public AA_Empfaenger(string kurzbezeichnung)
      : this()
    {
      KurzBezeichnung = kurzbezeichnung;
    }



    public AA_Empfaenger(PelroTro.XmlReader xmlR, string kurzbezeichnung)
      : base(xmlR, kurzbezeichnung)
    {
      ReadXmlNodes("AA_Empfaenger", xmlR);    
    }

    

    /// <summary>
    /// Local names not handled here fall through to the base class's AnalyseXML.
    /// </summary>
    public override void AnalyseXML(XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
        case "direkt":
          direkt = new FM_NAS_BooleanAttribut(xmlR, "DIR");
          break;

        case "email":
          email = new FM_NAS_StringAttribut(xmlR, "EMA");
          break;

        case "http":
          http = new FM_NAS_StringAttribut(xmlR, "HTT");
          break;

        case "manuell":
          manuell = new FM_NAS_StringAttribut(xmlR, "MAN");
          break;

        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }

    

    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      // Children get two more tabs than the outer element; for example, a prefix of one tab puts
      // them at three.
      xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");

      xml_out.AppendLine(tabs + "\t<AA_Empfaenger>");
      if (direkt != null)
      {
        direkt.Write_XML(xml_out, tabs + "\t\t");
      }
      if (email != null)
      {
        email.Write_XML(xml_out, tabs + "\t\t");
      }
      if (http != null)
      {
        http.Write_XML(xml_out, tabs + "\t\t");
      }
      if (manuell != null)
      {
        manuell.Write_XML(xml_out, tabs + "\t\t");
      }
      xml_out.AppendLine(tabs + "\t</AA_Empfaenger>");

      xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
    }
  }
}
