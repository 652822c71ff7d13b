/*
 * Models a tower record with a coded function and condition, an optional name, heights and a
 * zeigtAuf relation, and derives layer names and symbol codes from them. Initialize always runs
 * first, so the function, condition, height list and relation exist before AnalyseXML fills them
 * one element per call. How a height is stored depends on AA_Objekt.GeoInfoDokVersion: below 7 it
 * is a single real attribute, and from 7 on each height is an entry in objekthoehen. Write_XML
 * writes the parts back and skips optional ones that were never read.
 */
using PelroTro;
using System.Xml;
using System.Text;
using System.Collections.Generic;
using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{ 
 public sealed class AX_Turm : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
   {
  public  IFM_NAS_SchlüsselWerte   bauwerksfunktion { get; set; }
	
	/// <summary>
	/// Set only for document versions below 7 and null otherwise; Write_XML checks for that.
	/// </summary>
	public IFM_NAS_RealAttribut  objekthoehe6 { get; set; }
	/// <summary>
	/// Holds the last height read for versions 7 and up; Write_XML writes only objekthoehen.
	/// </summary>
	public  AX_RelativeHoehe objekthoehe { get; set; }
	public  List<AX_RelativeHoehe> objekthoehen { get; set; }
	/// <summary>
	/// Null until a "name" element is read; Write_XML and GetPtoSignatur check for that.
	/// </summary>
	public  IFM_NAS_StringAttribut  name { get; set; }
	public  IFM_NAS_SchlüsselWerte  zustand { get; set; }
	

        public IFM_NAS_Relation   zeigtAuf {get; set;}
     
      public AX_Turm() : this(true)
      {
      }


      public AX_Turm(bool leer) : base(leer)
     {
        Initialize();


     }

      private void Initialize()
      {
 

        bauwerksfunktion= new AX_Bauwerksfunktion_Turm();
        objekthoehen= new List<AX_RelativeHoehe> ();
        zustand= new AX_Zustand_Turm();
        // Obtained by element name and written by Write_XML in every case, read or not.
        zeigtAuf = GetFM_NAS_Relation( "zeigtAuf"); 
      }

     /// <summary>
     /// this(false) creates the attribute objects first, because AnalyseXML writes into them rather
     /// than creating them.
     /// </summary>
     public AX_Turm(XmlReader xmlR)
         : this(false)
     {
          ReadXmlNodes("AX_Turm", xmlR);
     }
 

 
    
     public override void AnalyseXML(PelroTro.XmlReader xmlR)
     {
        switch (xmlR.LocalName)
    {
    	case "bauwerksfunktion":
    	   	bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
                        _AlleAttribute.Add(bauwerksfunktion);
                     break;
    	case "objekthoehe":
// Below version 7 the height becomes one real attribute tagged HHO and is listed in
// _AlleAttribute, and a second height element replaces objekthoehe6. From version 7 on, each
// element becomes an AX_RelativeHoehe appended to objekthoehen and is not added to _AlleAttribute.
if(AA_Objekt.GeoInfoDokVersion <7)
{
                     objekthoehe6 = GetFM_NAS_RealAttribut(xmlR, "HHO");
            _AlleAttribute.Add(objekthoehe6);
}
else
{                        
                     objekthoehe = new AX_RelativeHoehe(xmlR, "HHO");
            objekthoehen.Add(objekthoehe);
}
                     break;
    	case "name":
    	   	name = GetFM_NAS_StringAttribut(xmlR, "NAM");
                        _AlleAttribute.Add(name);
                     break;
    	case "zustand":
    	   	zustand.Schlüssel = xmlR.ReadElementContentAsString();
                        _AlleAttribute.Add(zustand);
                     break;
    	case "zeigtAuf":
                  // Relation entries are read into the existing relation object and are not
                  // recorded in _AlleAttribute.
                  zeigtAuf.Read_NAS_Relations( xmlR);
                     break;
          default:
                    base.AnalyseXML(xmlR);

                     break;
                   }
   }

      public override string Objektart
                {
                  get { return "51001"; }//AdV-Objektnr
                }


        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

  public override string LayerRing
          {
            get
            {
               string Layer =  base.LayerRing;
		 // Same rule as for transport facilities. For example, key 1001 turns base layer L into
		 // L_1001_ plus BeschreibungFürLayername, and an invalid key leaves L unchanged.
		 if(bauwerksfunktion.Valid)
		 {
		   Layer = Layer + "_" + bauwerksfunktion.Schlüssel +"_" + bauwerksfunktion.BeschreibungFürLayername;
		 }
                return Layer;
            }
          }


      public override void Write_XML(StringBuilder  xml_out, string tabs)
   {
        xml_out.AppendLine("<adv:AX_Turm gml:id=\"" + id + "\">");
        base.Write_XML (xml_out, tabs);
		bauwerksfunktion.Write_XML (xml_out, tabs);
		if(objekthoehe6 !=null)
		{
		objekthoehe6.Write_XML (xml_out, tabs);
		}
		// Heights are written one tab deeper than the other attributes.
		foreach (AX_RelativeHoehe Obj  in objekthoehen)
                {
		  Obj.Write_XML (xml_out, tabs+"\t");
		  }
		if(name !=null)
		{
		name.Write_XML (xml_out, tabs);
		}
		zustand.Write_XML (xml_out, tabs);
		zeigtAuf.Write_XML (xml_out, tabs);
        xml_out.AppendLine("</adv:AX_Turm>");
	}

  public override LPO_Signatur GetLPOSignatur(string art)
  {
       LPO_Signatur Ret = new LPO_Signatur();
       switch (art)
       {
           case "Pfeil":
               Ret.Signatur= "2004";
                break;
       }

       return Ret;
  }
 

  /// <summary>
  /// The area symbol is 1501 unless the condition is valid with key 2200, which gives 1502; key
  /// 2100 keeps 1501.
  /// </summary>
  public override FM_ALKIS_SignaturNummern PosSignatur
  {
            get
            {

                  FM_ALKIS_SignaturNummern Ret = new FM_ALKIS_SignaturNummern();
                  Ret.FlächenSignaturName = "1501";

                  if (zustand.Valid)
                  {
                      string ZustandSchlüssel = zustand.Schlüssel;


                      switch (ZustandSchlüssel)
                      {
                          case "2200":
                              Ret.FlächenSignaturName = "1502";
                              break;
                   
                   
                      }
                  }

                  return Ret;
              }
          }

 /// <summary>
 /// art is not read here; the symbol depends only on the function key, and an invalid key leaves
 /// the result empty.
 /// </summary>
 public  override PPO_Signatur GetPpoSignatur(string art)
   {
      PPO_Signatur Ret = new PPO_Signatur();


      if (bauwerksfunktion.Valid)
      {
              string BFWWert = bauwerksfunktion.Schlüssel;

              switch (BFWWert)
              {
                  case "1001":
                      Ret.Signatur = "24800"; // Wasserturm
                      break;

                  case "1002":
                  case "1009":
                  case "1012":
                      Ret.Signatur = "25400";  //Kirchturm,  Stadt-/Torturm
                      break;

                  case "1003":
                  case "1010":
                  case "1011":
                  case "9998":
                  case "9999":

                      Ret.Signatur = "25500"; // Aussichtsturm
                      break;

                  case "1004":
                  case "1007":
                      Ret.Signatur = "25510"; // Feuerwachturm
                      break;

                  case "1005":
                      Ret.Signatur = "25700"; // Kühlturm,
                      break;

                  case "1006":
                      Ret.Signatur = "25000"; // Leuchtturm,
                      break;

                  case "1008":
                      Ret.Signatur = "25200"; // Sendeturm,
                      break;

                  // Any valid key not listed above falls back to the same code as 1003.
                  default:
                       Ret.Signatur = "25500"; // Aussichtsturm
                      break;

              };

      }

    return Ret;
   }
 


  /// <summary>
  /// Every result starts with signature 4070, and art only decides the text.
  /// </summary>
  public override PTO_Signatur GetPtoSignatur(string art)
   {
     PTO_Signatur Ret = new PTO_Signatur();
	 Ret.Signatur = "4070";

     switch (art)
     {
         // Only 2100 and 2200 produce text; an invalid condition or any other key leaves
         // Schriftinhalt unset.
         case "ZUS":

             if (zustand.Valid)
             {
                 switch (zustand.Schlüssel)
                 {
                     case "2100":
                         Ret.Schriftinhalt = "(außer Betrieb)";
                         break;
                     case "2200":
                         Ret.Schriftinhalt = "(zerstört)";
                         break;
                    
                 }

             }
             break;
    case "BWF":
             if (bauwerksfunktion.Valid)
             {
                 Ret.Schriftinhalt = bauwerksfunktion.Beschreibung;
             }
             break;

         // Joins the function text and the condition with a slash. For example, key 1001 with
         // condition 2200 gives its Beschreibung followed by "/(zerstört)". Without a valid
         // function the text starts empty, giving just "/(zerstört)".
         case "BWF_ZUS":

             if (bauwerksfunktion.Valid)
             {
                 Ret.Schriftinhalt = bauwerksfunktion.Beschreibung;
             }
             else
             {
                 Ret.Schriftinhalt = "";
             }
             if (zustand.Valid)
             {
                 switch (zustand.Schlüssel)
                 {
                     case "2100":
                         Ret.Schriftinhalt += "/(außer Betrieb)";
                         break;
                     case "2200":
                         Ret.Schriftinhalt += "/(zerstört)";
                         break;

                 }

             }


             break;

         case "NAM":

                Ret.Signatur = "4070";


                // Text is set only when a name element was read and its Text is not null.
                if (name != null)
                {
                    if (name.Text != null)
                    {
                        Ret.Schriftinhalt = name.Text;
                    }
                }


              
             break;

         case "FreierText":
             Ret.Signatur = "4070";
             break;


         default:
                          Ret.Signatur = "4070";
                          // Unknown arts are handed with the result to base.ReportGetPtosignatur.
                          base.ReportGetPtosignatur(art, Ret);
                          break;
     }
    return Ret;

   }


   //  Ende der Klasse AX_Turm
  }
}
