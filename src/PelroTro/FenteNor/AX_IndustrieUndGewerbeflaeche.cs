/*
 * Represents an industrial and commercial land-use area. It reads its coded attributes from XML,
 * derives classification keys and a layer name from them, writes itself back as XML and supplies
 * signature numbers for map output. The constructors chain to Initialize, which creates every
 * attribute object and registers text-signature handlers in m_JumpTablePto, so all later members
 * can use the attribute objects without null checks. AnalyseXML stores each element's text as the
 * key of the matching attribute object. The key members then map those keys to results.
 * NutzungsartNRWSchlüssel6, NutzungsartNRWSchlüssel7 and the NutzungsartSNSchlüssel getter also
 * overwrite the shared description field. Two nested classes hold the fixed code lists for the
 * conveyed-goods and primary-energy attributes.
 */
using System;
using System.Text;
using PelroTro;
using PelroTro.FenteNor;
using PelroTro.VelbeTra;
//**************************************************************   Flächenobjektart - Nutzung ***********************************************************************************
namespace PelroTro.FenteNor
{
  //Industrie und Gewerbefläche
  public sealed class AX_IndustrieUndGewerbeflaeche : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
  {
    //Funktion einer Industrie- und/oder Gewerbeeinheit
    public AX_Funktion_IndustrieUndGewerbeflaeche funktion { get; set; }
    
    //Namensgebung
    public string name { get; set; }

    //Förderndes Gut
    public AX_Foerdergut_IndustrieUndGewerbeflaeche foerdergut { get; set; }

    //Lagergut
    public AX_Lagergut_IndustrieUndGewerbeflaeche lagergut { get; set; }

    //Primärenergie
    public AX_Primaerenergie_IndustrieUndGewerbeflaeche primaerenergie { get; set; }

    //Zustand eines Objektes
    public AX_Zustand_IndustrieUndGewerbeflaeche zustand { get; set; }

    /// <summary>
    /// Passes leer = true down the chain, so Initialize still runs through the constructor it
    /// delegates to.
    /// </summary>
    public AX_IndustrieUndGewerbeflaeche() : this(true) { }


    /// <summary>
    /// Initialize runs after the base constructor for both values of leer, so every instance has
    /// non-null attribute objects.
    /// </summary>
    public AX_IndustrieUndGewerbeflaeche(bool leer) : base(leer) { Initialize(); }


    /// <summary>
    /// The attribute objects must exist before AnalyseXML assigns their Schlüssel, or those
    /// assignments would fail on null; name alone stays null until read.
    /// </summary>
    private void Initialize()
    {
      //Funktion einer Industrie- und/oder Gewerbeeinheit
      funktion = new AX_Funktion_IndustrieUndGewerbeflaeche();

      //Förderndes Gut
      foerdergut = new AX_Foerdergut_IndustrieUndGewerbeflaeche();

      //Lagergut
      lagergut = new AX_Lagergut_IndustrieUndGewerbeflaeche();

      //Primärenergie
      primaerenergie = new AX_Primaerenergie_IndustrieUndGewerbeflaeche();

      //Zustand eines Objektes
      zustand = new AX_Zustand_IndustrieUndGewerbeflaeche();

      // Each three-letter key points at one of the GetPtoSignatur_ methods below; lagergut and
      // zustand get no text handler here.
      m_JumpTablePto.Add("FKT", GetPtoSignatur_FKT);
      m_JumpTablePto.Add("FGT", GetPtoSignatur_FGT);
      m_JumpTablePto.Add("PEG", GetPtoSignatur_PEG);
      m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
    }


    /// <summary>
    /// this(false) runs Initialize first, so the attribute objects are ready before the element
    /// named AX_IndustrieUndGewerbeflaeche is read from the reader.
    /// </summary>
    public AX_IndustrieUndGewerbeflaeche(XmlReader xmlR) : this(false) { this.ReadXmlNodes("AX_IndustrieUndGewerbeflaeche", xmlR); }



    public override void AnalyseXML(XmlReader xmlR)
    {
      // Coded elements set the key of their attribute object and append that object to
      // _AlleAttribute; name is kept as a plain string and is not appended. A repeated element
      // overwrites the key and appends the same object again. Any other element name goes to the
      // base class.
      switch (xmlR.LocalName)
      {
        case "funktion":
          funktion.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(funktion);
          break;
        case "name":
          name = xmlR.ReadElementContentAsString();
          break;
        case "foerdergut":
          foerdergut.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(foerdergut);
          break;
        case "lagergut":
          lagergut.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(lagergut);
          break;
        case "primaerenergie":
          primaerenergie.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(primaerenergie);
          break;
        case "zustand":
          zustand.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(zustand);
          break;

        default: base.AnalyseXML(xmlR); break;
      }
    }


    /// <summary>
    /// Fixed object-type code returned for every instance, whatever its attributes.
    /// </summary>
    public override string Objektart { get { return "41002"; } }

    public override string Objekt_Kurzbezeichnung { get { return ""; } }

    public override string LayerRing
    {
      get
      {
        // Appends "_key_description" for each valid attribute in a fixed order. For example, base
        // layer "L" with only funktion valid, key 1740, gives "L_1740_" followed by that
        // attribute's layer description.
        string FELayername = base.LayerRing;
        if (funktion.Valid) FELayername += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
        if (foerdergut.Valid) FELayername += "_" + foerdergut.Schlüssel + "_" + foerdergut.BeschreibungFürLayername;
        if (lagergut.Valid) FELayername += "_" + lagergut.Schlüssel + "_" + lagergut.BeschreibungFürLayername;
        if (primaerenergie.Valid) FELayername += "_" + primaerenergie.Schlüssel + "_" + primaerenergie.BeschreibungFürLayername;
        if (zustand.Valid) FELayername += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
        return FELayername;
      }
    }

    public override String NutzungsartAllgemein { get { return "Industrie und Gewerbe"; } }

    public override string NutzungsartZusatz
    {
      get
      {
        // Starts as null so that the first present part is taken without a leading space. Name
        // comes first, then the primaerenergie and zustand descriptions, joined by single spaces.
        // With no name and only zustand valid, the result is zustand's description alone; with
        // nothing present it stays null.
        string NZusatz = null;
        if (name != null) NZusatz = name;
        if (primaerenergie.Valid)
        {
          if (NZusatz == null) NZusatz = primaerenergie.Beschreibung;
          else NZusatz += " " + primaerenergie.Beschreibung;
        }
        if (zustand.Valid)
        {
          if (NZusatz == null) NZusatz = zustand.Beschreibung;
          else NZusatz += " " + zustand.Beschreibung;
        }
        return NZusatz;
      }
    }



    public override string NutzungsartNRWBeschreibung
    {
      get
      {
        // The key is read after the general text is assigned and before the field is returned, so
        // any description written while the key is computed replaces the general text; the key
        // value itself is discarded.
        _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
        String FKLKeyCode = NutzungsartNRWSchlüssel;
        return _NutzungsartNRWBeschreibung;
      }
    }



    /// <summary>
    /// Five-digit mapping. The defaults 12000 and the generic description hold when funktion is not
    /// valid. A valid funktion replaces the description and picks the key. For example, 1420 gives
    /// 12220 and 2611 gives 12411.
    /// </summary>
    public override string NutzungsartNRWSchlüssel6()
    {
      _NutzungsartNRWSchlüssel = "12000";
      _NutzungsartNRWBeschreibung = "Industrie- und Gewerbefläche";

      if (funktion.Valid)
      {
        _NutzungsartNRWBeschreibung = funktion.Beschreibung;

        switch (funktion.Schlüssel)
        {
          // A key of four spaces, the starting key of the attribute classes below, is mapped like
          // 1700.
          case "    ": _NutzungsartNRWSchlüssel = "12100"; break;
          case "1700": _NutzungsartNRWSchlüssel = "12100"; break;
          case "1701": _NutzungsartNRWSchlüssel = "12101"; break;
          case "1710": _NutzungsartNRWSchlüssel = "12110"; break;
          case "1720": _NutzungsartNRWSchlüssel = "12120"; break;
          case "1730": _NutzungsartNRWSchlüssel = "12130"; break;
          // Storage use is refined by lagergut. With funktion 1740 and lagergut 2000 the key
          // becomes 12144 and the description becomes lagergut's. With lagergut invalid, 12140 and
          // funktion's description remain.
          case "1740":
            {
              _NutzungsartNRWSchlüssel = "12140";
              if (lagergut.Valid)
              {
                _NutzungsartNRWBeschreibung = lagergut.Beschreibung;
                switch (lagergut.Schlüssel)
                {
                  case "7000": _NutzungsartNRWSchlüssel = "12141"; break;
                  case "1000": _NutzungsartNRWSchlüssel = "12142"; break;
                  case "4000": _NutzungsartNRWSchlüssel = "12143"; break;
                  case "2000": _NutzungsartNRWSchlüssel = "12144"; break;
                  case "3000": _NutzungsartNRWSchlüssel = "12145"; break;
                  case "6000": _NutzungsartNRWSchlüssel = "12146"; break;
                  case "8000": _NutzungsartNRWSchlüssel = "12147"; break;
                  case "5000": _NutzungsartNRWSchlüssel = "12148"; break;
                  // 9999 keeps the general storage key 12140. Unknown lagergut keys are reported,
                  // and they also keep 12140 but already carry lagergut's description.
                  case "9999": _NutzungsartNRWSchlüssel = "12140"; break;
                  default: ReportNutzungsartNRWSchlüssel("LGT", lagergut.Schlüssel); break;
                }
              }
              break;
            }
          case "1750": _NutzungsartNRWSchlüssel = "12150"; break;
          case "1760": _NutzungsartNRWSchlüssel = "12160"; break;
          case "1770": _NutzungsartNRWSchlüssel = "12170"; break;
          case "1780": _NutzungsartNRWSchlüssel = "12180"; break;
          case "1790": _NutzungsartNRWSchlüssel = "12190"; break;
          case "1400": _NutzungsartNRWSchlüssel = "12200"; break;
          case "1410": _NutzungsartNRWSchlüssel = "12210"; break;
          case "1420": _NutzungsartNRWSchlüssel = "12220"; break;
          case "1430": _NutzungsartNRWSchlüssel = "12230"; break;
          case "1440": _NutzungsartNRWSchlüssel = "12240"; break;
          case "1450": _NutzungsartNRWSchlüssel = "12250"; break;
          case "1460": _NutzungsartNRWSchlüssel = "12260"; break;
          case "1470": _NutzungsartNRWSchlüssel = "12270"; break;
          case "1480": _NutzungsartNRWSchlüssel = "12280"; break;
          case "1490": _NutzungsartNRWSchlüssel = "12290"; break;
          case "2500": _NutzungsartNRWSchlüssel = "12300"; break;
          case "2501": _NutzungsartNRWSchlüssel = "12301"; break;
          case "2502": _NutzungsartNRWSchlüssel = "12302"; break;
          // The fixed text "Förderanlage" replaces funktion's description and is itself replaced
          // by foerdergut's when that is valid. Foerdergut keys 1000 to 5000 map in order to 12311
          // to 12315.
          case "2510":
            {
              _NutzungsartNRWSchlüssel = "12310";
              _NutzungsartNRWBeschreibung = "Förderanlage";
              if (foerdergut.Valid)
              {
                _NutzungsartNRWBeschreibung = foerdergut.Beschreibung;
                switch (foerdergut.Schlüssel)
                {
                  case "1000": _NutzungsartNRWSchlüssel = "12311"; break;
                  case "2000": _NutzungsartNRWSchlüssel = "12312"; break;
                  case "3000": _NutzungsartNRWSchlüssel = "12313"; break;
                  case "4000": _NutzungsartNRWSchlüssel = "12314"; break;
                  case "5000": _NutzungsartNRWSchlüssel = "12315"; break;
                  default: ReportNutzungsartNRWSchlüssel("FGT", foerdergut.Schlüssel); break;
                }
              }
              break;
            }
          case "2520": _NutzungsartNRWSchlüssel = "12320"; break;
          case "2521": _NutzungsartNRWSchlüssel = "12321"; break;
          case "2522": _NutzungsartNRWSchlüssel = "12322"; break;
          case "2530": _NutzungsartNRWSchlüssel = "12330"; break;
          case "2531": _NutzungsartNRWSchlüssel = "12331"; break;
          case "2532": _NutzungsartNRWSchlüssel = "12332"; break;
          case "2540": _NutzungsartNRWSchlüssel = "12340"; break;
          case "2550": _NutzungsartNRWSchlüssel = "12350"; break;
          case "2551": _NutzungsartNRWSchlüssel = "12351"; break;
          case "2552": _NutzungsartNRWSchlüssel = "12352"; break;
          case "2560": _NutzungsartNRWSchlüssel = "12360"; break;
          case "2561": _NutzungsartNRWSchlüssel = "12361"; break;
          case "2562": _NutzungsartNRWSchlüssel = "12362"; break;
          case "2570": _NutzungsartNRWSchlüssel = "12370"; break;
          case "2571": _NutzungsartNRWSchlüssel = "12371"; break;
          case "2572": _NutzungsartNRWSchlüssel = "12372"; break;
          case "2580": _NutzungsartNRWSchlüssel = "12380"; break;
          case "2581": _NutzungsartNRWSchlüssel = "12381"; break;
          case "2582": _NutzungsartNRWSchlüssel = "12382"; break;
          case "2600": _NutzungsartNRWSchlüssel = "12400"; break;
          case "2601": _NutzungsartNRWSchlüssel = "12401"; break;
          case "2602": _NutzungsartNRWSchlüssel = "12402"; break;
          case "2610": _NutzungsartNRWSchlüssel = "12410"; break;
          case "2611": _NutzungsartNRWSchlüssel = "12411"; break;
          case "2612": _NutzungsartNRWSchlüssel = "12412"; break;
          case "2620": _NutzungsartNRWSchlüssel = "12420"; break;
          case "2621": _NutzungsartNRWSchlüssel = "12421"; break;
          case "2622": _NutzungsartNRWSchlüssel = "12422"; break;
          case "2623": _NutzungsartNRWSchlüssel = "12423"; break;
          case "2630": _NutzungsartNRWSchlüssel = "12430"; break;
          case "2640": _NutzungsartNRWSchlüssel = "12440"; break;

          // An unlisted funktion key is reported. The key stays 12000 while the description is
          // already funktion's.
          default: ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel); break;
        }
      }
      // The result is also left in _NutzungsartNRWSchlüssel for later readers of that field.
      return _NutzungsartNRWSchlüssel;
    }



    /// <summary>
    /// Eight-digit mapping with the same structure and side effects as NutzungsartNRWSchlüssel6 but
    /// fewer funktion keys. A key listed only there, such as 1710, is reported here and keeps
    /// 12000000.
    /// </summary>
    public override string NutzungsartNRWSchlüssel7()
    {
      _NutzungsartNRWSchlüssel = "12000000";
      _NutzungsartNRWBeschreibung = "Industrie- und Gewerbefläche";

      if (funktion.Valid)
      {
        _NutzungsartNRWBeschreibung = funktion.Beschreibung;

        switch (funktion.Schlüssel)
        {
          // Here the four-space key yields the five-digit value 12100, not an eight-digit one.
          case "    ": _NutzungsartNRWSchlüssel = "12100"; break;
          case "1700": _NutzungsartNRWSchlüssel = "12010000"; break;
          case "1740": _NutzungsartNRWSchlüssel = "12010200"; break;
          case "1790": _NutzungsartNRWSchlüssel = "12010500"; break;
          case "1400": _NutzungsartNRWSchlüssel = "12020000"; break;
          case "1450": _NutzungsartNRWSchlüssel = "12020500"; break;
          case "1490": _NutzungsartNRWSchlüssel = "12020900"; break;
          case "1520": _NutzungsartNRWSchlüssel = "12021100"; break;
          case "2500": _NutzungsartNRWSchlüssel = "12030000"; break;
          case "2520": _NutzungsartNRWSchlüssel = "12030200"; break;
          case "2530": _NutzungsartNRWSchlüssel = "12030300"; break;
          case "2540": _NutzungsartNRWSchlüssel = "12030400"; break;
          case "2550": _NutzungsartNRWSchlüssel = "12030500"; break;
          case "2560": _NutzungsartNRWSchlüssel = "12030600"; break;
          case "2570": _NutzungsartNRWSchlüssel = "12030700"; break;
          case "2580": _NutzungsartNRWSchlüssel = "12030800"; break;
          case "2600": _NutzungsartNRWSchlüssel = "12040000"; break;
          case "2610": _NutzungsartNRWSchlüssel = "12040100"; break;
          case "2620": _NutzungsartNRWSchlüssel = "12040200"; break;
          case "2630": _NutzungsartNRWSchlüssel = "12040300"; break;
          case "2640": _NutzungsartNRWSchlüssel = "12040400"; break;

          // Funktion 2700 starts at 12030100; foerdergut 1000 or 2000 refines it to 12030101 or
          // 12030102. Other valid foerdergut keys are reported and keep 12030100 with foerdergut's
          // description. When foerdergut is invalid, funktion's description stays.
          case "2700":
            {
              _NutzungsartNRWSchlüssel = "12030100";
              if (foerdergut.Valid)
              {
                _NutzungsartNRWBeschreibung = foerdergut.Beschreibung;
                switch (foerdergut.Schlüssel)
                {
                  case "1000": _NutzungsartNRWSchlüssel = "12030101"; break;
                  case "2000": _NutzungsartNRWSchlüssel = "12030102"; break;
                  default: ReportNutzungsartNRWSchlüssel("FGT", foerdergut.Schlüssel); break;
                }
              }
              break;
            }

          default: ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel); break;
        }
      }
      return _NutzungsartNRWSchlüssel;
    }



    /// <summary>
    /// Two-letter key, defaulting to IG. Only the four top-level funktion keys change it. Any other
    /// key, for example 1740, silently keeps IG. This getter also overwrites the shared description
    /// field as a side effect.
    /// </summary>
    public override string NutzungsartSNSchlüssel
    {
      get
      {
        _NutzungsartSNSchlüssel = "IG";
        _NutzungsartNRWBeschreibung = "Industrie und Gewerbe";

        if (funktion.Valid)
        {
          _NutzungsartNRWBeschreibung = funktion.Beschreibung;

          switch (funktion.Schlüssel)
          {
            case "1700": _NutzungsartSNSchlüssel = "IG"; break;
            case "1400": _NutzungsartSNSchlüssel = "HD"; break;
            case "2500": _NutzungsartSNSchlüssel = "VA"; break;
            case "2600": _NutzungsartSNSchlüssel = "ES"; break;

            default: break;
          }
        }

        return _NutzungsartSNSchlüssel;
      }
    }

    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      // Writes the opening tag with the id, then the base content, then the attributes in a fixed
      // order. Each attribute object's Write_XML decides what it emits. tabs is passed on, but the
      // name line below always uses one tab.
      xml_out.AppendLine("<adv:AX_IndustrieUndGewerbeflaeche gml:id=\"" + id + "\">");
      base.Write_XML(xml_out, tabs);
      funktion.Write_XML(xml_out, tabs);
      // The name element is written only when a name was set. Its text is escaped for XML.
      if (name != null) xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
      foerdergut.Write_XML(xml_out, tabs);
      lagergut.Write_XML(xml_out, tabs);
      primaerenergie.Write_XML(xml_out, tabs);
      zustand.Write_XML(xml_out, tabs);
      xml_out.AppendLine("</adv:AX_IndustrieUndGewerbeflaeche>");
    }



    public override FM_ALKIS_SignaturNummern PosSignatur
    {
      get
      {
        // A new signature object is built on every access. Its area and line numbers are fixed and
        // do not depend on any attribute.
        FM_ALKIS_SignaturNummern PosSig = new FM_ALKIS_SignaturNummern();
        PosSig.FlächenSignaturName = @"1403";//Industrie und Gewerbefläche
        PosSig.LinienSignaturName = @"2515";//Industrie und Gewerbefläche
        return PosSig;
      }
    }

    /// <summary>
    /// Only ppoart "FKT" is handled; any other value returns an empty signature without a report.
    /// </summary>
    public override PPO_Signatur GetPpoSignatur(string ppoart)
    {
      PPO_Signatur PpoSignatur = new PPO_Signatur();
      if (ppoart == "FKT")
      {
        // Five funktion keys map to a symbol, and 2530 and 2532 share 3403. Other keys are
        // reported and leave Signatur unset.
        switch (funktion.Schlüssel)
        {
          case "1730": PpoSignatur.Signatur = @"3401"; break;//Müllkippe
          case "2510": PpoSignatur.Signatur = @"3402"; break;//Bergbauberechtigtes Gebiet
          case "2530": PpoSignatur.Signatur = @"3403"; break;//Tagebaubetrieb
          case "2532": PpoSignatur.Signatur = @"3403"; break;//Tagebaubetrieb
          case "2540": PpoSignatur.Signatur = @"3404"; break;//Steinbruch

          default: ReportGetPpoSignatur(ppoart, funktion.Schlüssel); break;
        }
      }
      return PpoSignatur;
    }

    /// <summary>
    /// Reached through the "FKT" entry of the jump table and fills the passed object in place. The
    /// text is funktion's description. A valid primaerenergie adds the verbatim characters
    /// backslash and n and then its description in parentheses, for example "Kraftwerk\n(Wasser)"
    /// with the backslash written literally.
    /// </summary>
    public void GetPtoSignatur_FKT(PTO_Signatur _PtoSignatur)
    {
      _PtoSignatur.Signatur = @"4140";
      if (funktion.Valid)
      {
        _PtoSignatur.Schriftinhalt = funktion.Beschreibung;
        if (primaerenergie.Valid)
        {
          _PtoSignatur.Schriftinhalt += @"\n(" + primaerenergie.Beschreibung + @")";
        }
      }
    }

    /// <summary>
    /// Signature 4140 is set regardless; Schriftinhalt is left untouched when foerdergut is not
    /// valid.
    /// </summary>
    public void GetPtoSignatur_FGT(PTO_Signatur _PtoSignatur)
    {
      _PtoSignatur.Signatur = @"4140";
      if (foerdergut.Valid)
      {
        _PtoSignatur.Schriftinhalt = foerdergut.Beschreibung;
      }
    }

    /// <summary>
    /// Puts the primary-energy description in parentheses, for example "(Wind)" for key 4000.
    /// </summary>
    public void GetPtoSignatur_PEG(PTO_Signatur _PtoSignatur)
    {
      _PtoSignatur.Signatur = @"4140";
      if (primaerenergie.Valid)
      {
        _PtoSignatur.Schriftinhalt = @"(" + primaerenergie.Beschreibung + @")";
      }
    }

    /// <summary>
    /// Uses 4141, unlike the other handlers' 4140, and sets text only when a name was read.
    /// </summary>
    public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
    {
      _PtoSignatur.Signatur = @"4141";
      if (name != null)
      {
        _PtoSignatur.Schriftinhalt = name;
      }
    }
  }
  
  
  //Industrie und Gewerbefläche - Attribut Fördergut
  public sealed class AX_Foerdergut_IndustrieUndGewerbeflaeche : FM_NAS_SchlüsselWerte
  {
    /// <summary>
    /// One list is shared by all instances and filled once by the static constructor before first
    /// use.
    /// </summary>
    private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
    static AX_Foerdergut_IndustrieUndGewerbeflaeche()
    {
      Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
      Liste.Add("1000", "Erdöl");
      Liste.Add("2000", "Erdgas");
      Liste.Add("3000", "Sole, Lauge");
      Liste.Add("4000", "Kohlensäure");
      Liste.Add("5000", "Erdwärme");
    }

    /// <summary>
    /// New instances start with the four-space key. The private constructor passes the XML element
    /// name "foerdergut" and the short code "FGT", the same code used in reports above.
    /// </summary>
    public AX_Foerdergut_IndustrieUndGewerbeflaeche() : this("    ") { }

    private AX_Foerdergut_IndustrieUndGewerbeflaeche(string schlüssel) : base(schlüssel, "foerdergut", "FGT")
    {
      // Each instance points at the shared static list, not a copy.
      InterneListe = Liste;
    }
  }

  
  //Industrie und Gewerbefläche - Attribut Primärenergie
  public sealed class AX_Primaerenergie_IndustrieUndGewerbeflaeche : FM_NAS_SchlüsselWerte
  {
    private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
    static AX_Primaerenergie_IndustrieUndGewerbeflaeche()
    {
      Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
      // The third argument is an explanatory text; some of these texts begin with a tab character.
      Liste.Add("1000", "Wasser", "'Wasser' bedeutet, dass das Kraftwerk potentielle und kinetische Energie des Wasserkreislaufs in elektrische Energie umwandelt.");
      Liste.Add("2000", "Kernkraft", "\t'Kernkraft' bedeutet, dass das Kraftwerk die durch Kernspaltung gewonnene Energie in eine andere Energieform umwandelt.");
      Liste.Add("3000", "Sonne", "\t'Sonne' bedeutet, dass das Kraftwerk bzw. Heizwerk Sonnenenergie in eine andere Energieform umwandelt.");
      Liste.Add("4000", "Wind", "'Wind' bedeutet, dass das Kraftwerk die Strömungsenergie des Windes in elektrische Energie umwandelt.");
      Liste.Add("5000", "Gezeiten", "\t'Gezeiten' bedeutet, dass das Kraftwerk die kinetische Energie der Meeresgezeiten in elektrische Energie umwandelt.");
      Liste.Add("6000", "Erdwärme", "\t'Erdwärme' bedeutet, dass das Heizwerk die geothermische Energie der Erde nutzt.");
      Liste.Add("7000", "Verbrennung", "'Verbrennung' bedeutet, dass das Kraftwerk bzw. Heizwerk die durch Verbrennung freiwerdende Energie in eine andere Energieform umwandelt.");
      Liste.Add("7100", "Kohle", "'Kohle' bedeutet, dass das Kraftwerk bzw. Heizwerk die durch Verbrennung von Kohle freiwerdende Energie in eine andere Energieform umwandelt.");
      Liste.Add("7200", "Öl", "'Öl' bedeutet, dass das Kraftwerk bzw. Heizwerk die durch Verbrennung von Öl freiwerdende Energie in eine andere Energieform umwandelt.");
      Liste.Add("7300", "Gas", "'Gas' bedeutet, dass das Kraftwerk bzw. Heizwerk die durch Verbrennung von Gas freiwerdende Energie in eine andere Energieform umwandelt.");
      Liste.Add("7400", "Müll, Abfall", "'Müll, Abfall' bedeutet, dass das Kraftwerk bzw. Heizwerk die durch Verbrennung von Müll bzw. Abfall freiwerdende Energie in eine andere Energieform umwandelt.");
    }

    public AX_Primaerenergie_IndustrieUndGewerbeflaeche() : this("    ") { }

    /// <summary>
    /// Same pattern as the conveyed-goods attribute, using element name "primaerenergie" and short
    /// code "PEG".
    /// </summary>
    private AX_Primaerenergie_IndustrieUndGewerbeflaeche(string schlüssel) : base(schlüssel, "primaerenergie", "PEG")
    {
      InterneListe = Liste;
    }
  }
}
