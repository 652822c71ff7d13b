/*
 * Groups an optional parameter string, a folgeverarbeitung entry and an empfaenger recipient. They
 * are read from XML by local name and written back in that order, each only when not null. An
 * instance built with the default constructor always has a recipient, so Write_XML emits an
 * empfaenger element even if nothing was set. An instance built from XML has one only if the input
 * contained it.
 */
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
  public sealed class AX_K_Benutzungsergebnis : FM_NAS_AttributBase
  {
    private IFM_NAS_StringAttribut benutzungsparameter;
    private AX_FOLGEVA folgeverarbeitung;
    private AA_Empfaenger empfaenger;
    

    public AX_K_Benutzungsergebnis()
    {      
      empfaenger = new AA_Empfaenger("EMP");
      empfaenger.xmlBezeichnung = "empfaenger";
    }


    public AX_K_Benutzungsergebnis(string kurzbezeichnung)
      : this()
    {
      KurzBezeichnung = kurzbezeichnung;
    }



    public AX_K_Benutzungsergebnis(PelroTro.XmlReader xmlR, string kurzbezeichnung)
      : base(xmlR, kurzbezeichnung)
    {
      ReadXmlNodes("AX_K_Benutzungsergebnis", xmlR);
    } 



    public override void AnalyseXML(XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
        case "benutzungsparameter":
          benutzungsparameter = new FM_NAS_StringAttribut(xmlR, "BEP");
          break;

        case "folgeverarbeitung":
          folgeverarbeitung = new AX_FOLGEVA(xmlR, "EMP");
          break;
        
        case "empfaenger":
          empfaenger = new AA_Empfaenger(xmlR, "EMP");
          break;
        
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }


    /// <summary>
    /// Forwards to the recipient's Direkt. The setter creates a recipient when it is missing; the
    /// getter reports false instead.
    /// </summary>
    public bool EmpfängerDirekt
    {
      set 
      {
        if(empfaenger == null)
        {
          empfaenger = new AA_Empfaenger("EMP");
        }

        empfaenger.Direkt = value; 
      }

      get
      {
        return empfaenger != null && empfaenger.Direkt;
      }
    }


    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");

      xml_out.AppendLine(tabs + "\t<AX_K_Benutzungsergebnis>");
      if (benutzungsparameter != null)
      {
        // Unlike the other children, this one uses a three-argument Write_XML whose third argument
        // is empty.
        benutzungsparameter.Write_XML(xml_out, tabs + "\t\t", "");
      }
      if (folgeverarbeitung != null)
      {
        folgeverarbeitung.Write_XML(xml_out, tabs + "\t\t");
      }
      if (empfaenger != null)
      {
        empfaenger.Write_XML(xml_out, tabs + "\t\t");
      }
      xml_out.AppendLine(tabs + "\t</AX_K_Benutzungsergebnis>");

      xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
    }
  }
}
