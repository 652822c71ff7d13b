/*
 * Models a transport facility record with three coded attributes (function, product and position
 * relative to the ground) and turns their keys into layer names and symbol codes. Every
 * constructor runs Initialize, so the three code-list objects exist before AnalyseXML handles a
 * child element, writes its text into their Schlüssel and records them in _AlleAttribute.
 * LayerRing, PosSignatur and the Get...Signatur methods read those keys afterwards. Write_XML
 * emits the attributes after the base part in a fixed order.
 */
using PelroTro;
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{ 
 public sealed class AX_Transportanlage : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
   {
    /// <summary>
    /// LayerRing, PosSignatur and the signature methods read these without a null check, so they
    /// must stay non-null after Initialize.
    /// </summary>
    public  AX_Bauwerksfunktion_Transportanlage bauwerksfunktion { get; set; }
	public  AX_Produkt_Transportanlage produkt { get; set; }
	public  AX_LageZurErdoberflaeche_Transportanlage lageZurErdoberflaeche { get; set; }
	

     
      public AX_Transportanlage() : this(true)
      {
      }


      /// <summary>
      /// leer goes only to the base; Initialize runs either way, so even an empty record has all
      /// three attribute objects.
      /// </summary>
      public AX_Transportanlage(bool leer) : base(leer)
     {
        Initialize();


     }

      private void Initialize()
      {
 

        bauwerksfunktion= new AX_Bauwerksfunktion_Transportanlage();
        produkt= new AX_Produkt_Transportanlage();
        lageZurErdoberflaeche= new AX_LageZurErdoberflaeche_Transportanlage();
 
      }

     /// <summary>
     /// this(false) runs Initialize first, because AnalyseXML only assigns Schlüssel on the
     /// existing objects and does not create them.
     /// </summary>
     public AX_Transportanlage(XmlReader xmlR)
         : this(false)
     {
          ReadXmlNodes("AX_Transportanlage", xmlR);
     }
 

 
    
     /// <summary>
     /// Handles the element the reader is on by its local name and reads its text as the key. Names
     /// not matched here go to the base class, so base-level elements are still handled.
     /// </summary>
     public override void AnalyseXML(PelroTro.XmlReader xmlR)
     {
        switch (xmlR.LocalName)
    {
    	case "bauwerksfunktion":
    	   	bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
                        _AlleAttribute.Add(bauwerksfunktion);
                     break;
    	case "produkt":
    	   	produkt.Schlüssel = xmlR.ReadElementContentAsString();
                        _AlleAttribute.Add(produkt);
                     break;
    	case "lageZurErdoberflaeche":
    	   	lageZurErdoberflaeche.Schlüssel = xmlR.ReadElementContentAsString();
                        _AlleAttribute.Add(lageZurErdoberflaeche);
                     break;
          default:
                    base.AnalyseXML(xmlR);

                     break;
                   }
   }

      public override string Objektart
                {
                  get { return "51004"; }//AdV-Objektnr
                }


        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

  /// <summary>
  /// Appends the function key and its layer-name text only for a valid key. For example, key 1101
  /// turns base layer L into L_1101_ followed by BeschreibungFürLayername. An invalid key leaves
  /// the base layer unchanged.
  /// </summary>
  public override string LayerRing
          {
            get
            {
               string Layer =  base.LayerRing;
		 if(bauwerksfunktion.Valid)
		 {
		   Layer = Layer + "_" + bauwerksfunktion.Schlüssel +"_" + bauwerksfunktion.BeschreibungFürLayername;
		 }
                return Layer;
            }
          }


      public override void Write_XML(StringBuilder  xml_out, string tabs)
   {
        // The record id becomes gml:id. Base content comes first, then function, product and
        // position, all with the same indent.
        xml_out.AppendLine("<adv:AX_Transportanlage gml:id=\"" + id + "\">");
        base.Write_XML (xml_out, tabs);
		bauwerksfunktion.Write_XML (xml_out, tabs);
		produkt.Write_XML (xml_out, tabs);
		lageZurErdoberflaeche.Write_XML (xml_out, tabs);
        xml_out.AppendLine("</adv:AX_Transportanlage>");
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
  /// Picks line and area symbols from the function key and, for 1101 and 1102, from the position
  /// key. An invalid function key becomes "0000" so it reaches the default branch.
  /// </summary>
  public override FM_ALKIS_SignaturNummern PosSignatur
  {
            get
            {
                  FM_ALKIS_SignaturNummern Ret = new FM_ALKIS_SignaturNummern();

                  string BFWSchlüssel = "";

                  if (bauwerksfunktion.Valid)
                  {
                      BFWSchlüssel = bauwerksfunktion.Schlüssel;
                  }
                  else
                  {
                      BFWSchlüssel = "0000";
                  }


                  switch (BFWSchlüssel)
                  {
                      // Pipeline: no valid position or key 1400 gives 2002, while 1200 or 1700
                      // gives 2523. A valid position with any other key sets no line symbol.
                      case "1101":
                          if (!lageZurErdoberflaeche.Valid)
                          {

                              Ret.LinienSignaturName = "2002";
                          }
                          else
                              if (lageZurErdoberflaeche.Valid)
                          {
                              if (lageZurErdoberflaeche.Schlüssel == "1400")
                              {
           
                                  Ret.LinienSignaturName = "2002";
                              }
                              else
                                  if (lageZurErdoberflaeche.Schlüssel == "1200")
                              {
                                  Ret.LinienSignaturName = "2523";
                              }
           
                              else
                                  if (lageZurErdoberflaeche.Schlüssel == "1700")
                              {
                                  Ret.LinienSignaturName = "2523";
                              }
                          }
                          break;

                      // Same pattern as 1101: 2521 for no valid position or 1400, and 2504 for
                      // 1200 or 1700.
                      case "1102":
                          if (!lageZurErdoberflaeche.Valid)
                          {

                              Ret.LinienSignaturName = "2521";
                          }
                          else
                              if (lageZurErdoberflaeche.Valid)
                          {
                              if (lageZurErdoberflaeche.Schlüssel == "1400")
                              {

                                  Ret.LinienSignaturName = "2521";
                              }
                              else
                                  if (lageZurErdoberflaeche.Schlüssel == "1200")
                              {
                                  Ret.LinienSignaturName = "2504";
                              }

                              else
                                  if (lageZurErdoberflaeche.Schlüssel == "1700")
                              {
                                  Ret.LinienSignaturName = "2504";
                              }
                          }
                          break;
                      default:
                          Ret.FlächenSignaturName = "1410";
                          Ret.LinienSignaturName = "2518";
                          break;

                  }


                  return Ret;

              }
          }

 /// <summary>
 /// Only art BWF with a valid function key can produce a point symbol; every other case returns an
 /// empty PPO_Signatur.
 /// </summary>
 public  override PPO_Signatur GetPpoSignatur(string art)
   {
      PPO_Signatur Ret = new PPO_Signatur();

 // Three spaces are treated as a request for the default art BWF.
 if (art == "   ")
 {
     art = "BWF";
 }





      if (bauwerksfunktion.Valid)
      {
          if (art == "BWF")
          {
              string BFWWert = bauwerksfunktion.Schlüssel;

              switch (BFWWert)
              {
                  case "1101":
                      Ret.Signatur = "3579";
                      break;

                  case "1102":
                      Ret.Signatur = "3585";
                      break;

                  // A pump gets 3523 when the position attribute is null or has key 1400; any
                  // other position leaves no symbol.
                  case "1103":
         if(lageZurErdoberflaeche==null)
         {
                                Ret.Signatur = "3523";
                            }
else if(lageZurErdoberflaeche.Schlüssel =="1400")
                          {
                              Ret.Signatur = "3523";
                          }
                          break;

                  default:

                      break;
              }

          }
      }

    return Ret;
   }
 


  /// <summary>
  /// Art "PRO" gives 4100, with the product's Beschreibung as text when the product is valid and no
  /// text otherwise. Any other art gets 4070 and is passed with the result to
  /// base.ReportGetPtosignatur.
  /// </summary>
  public override PTO_Signatur GetPtoSignatur(string art)
   {
     PTO_Signatur Ret = new PTO_Signatur();
 

     switch (art)
     {
         case "PRO":
             Ret.Signatur = "4100";
             if (produkt.Valid)
             {
                 Ret.Schriftinhalt = produkt.Beschreibung;
             }
             break;


         default:
                          Ret.Signatur = "4070";
                          base.ReportGetPtosignatur(art, Ret);
                          break;
     }
    return Ret;

   }


  
   //  Ende der Klasse AX_Transportanlage
  }

 
}
