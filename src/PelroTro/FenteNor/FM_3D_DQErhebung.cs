/*
 * Models 3D data-quality lineage as a chain of nested elements. AX_DQErhebung3D holds one lineage,
 * which holds lists of sources and process steps. A source holds a coded description from
 * AX_Datenerhebung3D, and a process step holds a description, a date, a processor and its own
 * source. Each level reads its children by local name in AnalyseXML and writes them back with gmd:
 * prefixes in Write_XML. The QAG properties pass one capture-method key down the chain, and their
 * setters create any missing level on demand, so a key can be set on an empty object and then
 * written.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
  public sealed class AX_DQErhebung3D : FM_NAS_AttributBase
  {
    /// <summary>
    /// Name of the inner type element; only the outer element name comes from xmlBezeichnung.
    /// </summary>
    static string ObjektArt = "AX_DQErhebung3D";
    public AX_LI_Lineage3D_MitDatenerhebung herkunft { get; set; }


    public AX_DQErhebung3D(string text, string xmlBezeichnung, string kurzbezeichnung)
      :base(text, xmlBezeichnung, kurzbezeichnung)
    { }

    public AX_DQErhebung3D(XmlReader xmlR, string kurzbezeichnung)
      : base(xmlR, kurzbezeichnung)
    {
      ReadXmlNodes("AX_DQErhebung3D", xmlR);
    }


    public override void AnalyseXML(XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
        case "herkunft3D":
          herkunft = new AX_LI_Lineage3D_MitDatenerhebung(xmlR, "DPL");
          break;
        
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }
    


    /// <summary>
    /// Reads null when there is no lineage. Setting it creates a lineage named herkunft3D, the
    /// element name AnalyseXML accepts, and passes the key down.
    /// </summary>
    public string QAG
    {
      set
      {
        if (herkunft == null)
        {
          herkunft = new AX_LI_Lineage3D_MitDatenerhebung();
          herkunft.xmlBezeichnung = "herkunft3D";
        }

        herkunft.QAG = value;
      }

      get
      {
        if (herkunft != null)
        {
          return herkunft.QAG;
        }
        else
        { 
          return null;
        }      
      }
    }
  

    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
      xml_out.AppendLine(tabs + "\t<" + ObjektArt + ">");

      if (herkunft != null)
      {
        herkunft.Write_XML(xml_out, tabs + "\t\t");
      }

      xml_out.AppendLine(tabs + "\t</" + ObjektArt + ">");
      xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
    }
  }



  public sealed class AX_LI_Lineage3D_MitDatenerhebung : FM_NAS_AttributBase
  {
    public List<AX_LI_Source3D_MitDatenerhebung> source { get; set; }           

    public List<AX_LI_ProcessStep3D_MitDatenerhebung> processStep { get; set; }


    
    /// <summary>
    /// Both lists start empty, so QAG and Write_XML can use them without null checks.
    /// </summary>
    public AX_LI_Lineage3D_MitDatenerhebung()
    {
      Initialize();
    }



    public AX_LI_Lineage3D_MitDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
      : base(xmlR, kurzbezeichnung)
    {
      // The lists must exist before ReadXmlNodes, because the source and processStep cases add to
      // them.
      Initialize();
      ReadXmlNodes("LI_Lineage", xmlR);
    }



    public override void AnalyseXML(XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
        case "source":
          // Each repeated element is appended, keeping document order. Write_XML writes them back
          // in that order, with all sources before all process steps.
          source.Add(new AX_LI_Source3D_MitDatenerhebung(xmlR, "SRC"));
          break;
        
        case "processStep":
          processStep.Add(new AX_LI_ProcessStep3D_MitDatenerhebung(xmlR, "PST"));
         
          break;
        
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }
        
    private void Initialize()
    {
      source = new List<AX_LI_Source3D_MitDatenerhebung>();
      processStep = new List<AX_LI_ProcessStep3D_MitDatenerhebung>();
    }



    /// <summary>
    /// The setter changes only the first source. When the list is empty it adds one built from the
    /// key; otherwise it overwrites that source's description key and leaves later sources alone.
    /// </summary>
    public string QAG
    {
      set
      {
        if (source.Count == 0)
        {
          source.Add(new AX_LI_Source3D_MitDatenerhebung(value, "source", "DES"));   
        }
        else
        {
          source[0].description.Schlüssel = value;
        }
      }

      get
      {
        string qag = null;
        
        if (source.Count > 0)
        {
          if (source[0] != null)
          {
            qag = source[0].description.Schlüssel;
          }
        }

        // A four-space key, the placeholder of a new AX_Datenerhebung3D, counts as unset. For
        // example, if source[0] holds four spaces and processStep[0] has a source keyed 5020, the
        // getter returns 5020. With no process step, it returns what the first source held, or
        // null if there are no sources.
        if (qag == null || qag == "    ")
        {
          if (processStep.Count > 0)
          {
            if (processStep[0] != null)
            {
              qag = processStep[0].QAG;
            }
          }
        }
        
        return qag;
      }
    }
    
    public override void Write_XML(StringBuilder xml_out, string tabs)
    { 
      xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
      xml_out.AppendLine(tabs + "\t<gmd:LI_Lineage>");

      if (source != null)
      {
        foreach (AX_LI_Source3D_MitDatenerhebung s in source)
        {
          s.Write_XML(xml_out, tabs + "\t\t");
        }
      }

      if (processStep != null)
      {
        foreach (AX_LI_ProcessStep3D_MitDatenerhebung ps in processStep)
        {
          ps.Write_XML(xml_out, tabs + "\t\t");
        }
      }

      xml_out.AppendLine(tabs + "\t</gmd:LI_Lineage>");
      xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
    }
  }


  /// <summary>
  /// A single source entry whose only content is the coded description.
  /// </summary>
  public sealed class AX_LI_Source3D_MitDatenerhebung : FM_NAS_AttributBase
  {
    public AX_Datenerhebung3D description { get; set; }

    

    public AX_LI_Source3D_MitDatenerhebung()
    {
      Initialize();
    }



    public void Initialize()
    {
      description = new AX_Datenerhebung3D();
    }


    public AX_LI_Source3D_MitDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
      : base(xmlR, kurzbezeichnung)
    {
      // description must exist before ReadXmlNodes, since the description case writes into it
      // instead of creating it.
      Initialize();
      ReadXmlNodes("LI_Source", xmlR);
    }



    public AX_LI_Source3D_MitDatenerhebung(string text, string xmlBezeichnung, string kurzbezeichnung) :
      base (text, xmlBezeichnung, kurzbezeichnung)
    {
      // Used by the QAG setters: the text becomes the description key directly.
      Initialize();
      description.Schlüssel = text;
    }



    public override void AnalyseXML(XmlReader xmlR)
    {      switch (xmlR.LocalName)
      {
        case "description":
          // The reader is moved to the AX_Datenerhebung element inside the wrapper. That element's
          // name is stored on description together with the key read from its content.
          PelroTro.FM_XmlBase.SkipToElement(xmlR, "AX_Datenerhebung");
          var description_xmlBezeichnung = xmlR.LocalName;
          description.Schlüssel = xmlR.ReadElementContentAsString();
          description.xmlBezeichnung = description_xmlBezeichnung;
          
          if (PelroTro.FM_XmlBase.SkipDecorator(xmlR, "description", "LI_Source"))
          { break; }
          
          break;
        
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }



    /// <summary>
    /// Gives null-safe access to the description key; the setter recreates description if it was
    /// cleared.
    /// </summary>
    public string DES
    {
      set
      {
        if (description == null)
        { 
          this.description = new AX_Datenerhebung3D();
        }

        description.Schlüssel = value;
      }

      get
      {
        string des = null;
        if (this.description != null)
        { 
          des = this.description.Schlüssel;
        }
        return des;
      }
    }
    
    
    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine(tabs + "<gmd:" + xmlBezeichnung + ">");
      // When description reports no key, the source is written as an empty gmd:LI_Source with no
      // description.
      if (!description.IsSchlüssel)
      {
        xml_out.AppendLine(tabs + "\t<gmd:LI_Source />");
      }
      else
      {
        xml_out.AppendLine(tabs + "\t<gmd:LI_Source>");
        xml_out.AppendLine(tabs + "\t\t<gmd:description>");
        description.Write_XML(xml_out, tabs + "\t\t\t");
        xml_out.AppendLine(tabs + "\t\t</gmd:description>");
        xml_out.AppendLine(tabs + "\t</gmd:LI_Source>");
      }
      xml_out.AppendLine(tabs + "</gmd:" + xmlBezeichnung + ">");
    }
  }


  /// <summary>
  /// Coded value listing nine 3D capture methods in a list shared by all instances, with a
  /// four-space placeholder key by default.
  /// </summary>
  public sealed class AX_Datenerhebung3D : FM_NAS_SchlüsselWerte
  {
    static IFM_NAS_SchlüsselWerte_WerteListe Liste;


    static AX_Datenerhebung3D()
    {
      Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

      Liste.Add("5000", "Terrestrische Aufnahme");
      Liste.Add("5001", "Terrestrisches Laserscanning");
      Liste.Add("5010", "Interaktive photogrammetrische Datenerfassung");
      Liste.Add("5020", "Airborne Laserscanning");
      Liste.Add("5021", "Airborne Laserscanning, first pulse");
      Liste.Add("5022", "Airborne Laserscanning, last pulse");
      Liste.Add("5030", "Digitalisierung analoger Vorlagen");
      Liste.Add("5040", "Bildkorrelation");
      Liste.Add("5060", "Amtliche Festlegung");
    }

    
    public AX_Datenerhebung3D()
      : this("    ")
    { }


    private AX_Datenerhebung3D(string schlüssel)
      : base(schlüssel, "AX_Datenerhebung3D", "DES")
    {
      InterneListe = Liste;
    }
  }



  public sealed class AX_LI_ProcessStep3D_MitDatenerhebung : FM_NAS_AttributBase
  {
    /// <summary>
    /// All four members are null until read from XML or, for processor and source, set through the
    /// properties below.
    /// </summary>
    public AX_LI_ProcessStep3D_Description description;
    public FM_NAS_DatumAttribut dateTime; 
    public CI_ResponsibleParty processor;
    public AX_LI_Source3D_MitDatenerhebung source;


    public AX_LI_ProcessStep3D_MitDatenerhebung()
    {
    }
    


    public AX_LI_ProcessStep3D_MitDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
      : base(xmlR, kurzbezeichnung)
    {
      ReadXmlNodes("LI_ProcessStep", xmlR);
    }



    public override void AnalyseXML(XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
        case "description":
          // The reader is advanced one node into the wrapper before the coded description is built
          // from it; the dateTime case does the same.
          xmlR.Read();
          description = new AX_LI_ProcessStep3D_Description(xmlR, "DES");
          
          if (PelroTro.FM_XmlBase.SkipDecorator(xmlR, "description", "LI_ProcessStep"))
          { return; }
          
          break;
        
        case "dateTime":
          xmlR.Read();
          dateTime = new FM_NAS_DatumAttribut(xmlR, "DAT");
          
          if (PelroTro.FM_XmlBase.SkipDecorator(xmlR, "dateTime", "LI_ProcessStep"))
          { break; }
          
          break;
        
        case "processor":
          processor = new CI_ResponsibleParty(xmlR, "PRO");
          break;
        
        case "source":
          source = new AX_LI_Source3D_MitDatenerhebung(xmlR, "SRC");
          break;
       
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }



    /// <summary>
    /// Creates a processor named processor with short code PRO on first set, and reads null without
    /// one.
    /// </summary>
    public string organisationName
    {
      set
      {
        if (processor == null)
        {
          processor = new CI_ResponsibleParty("processor", "PRO");
        }
        
        processor.organisationName = value;
      }

      get
      {
        if (processor != null)
        {
          return processor.organisationName;
        }
        else
        {
          return null;
        }
      }
    }



    /// <summary>
    /// Follows the same rules as the lineage QAG, but for this step's single source. The getter
    /// returns null when there is no source.
    /// </summary>
    public string QAG
    {
      set
      {
        if (source == null)
        {
          source = new AX_LI_Source3D_MitDatenerhebung(value, "source", "DES");
        }
        else
        {
          source.description.Schlüssel = value;
        }
      }

      get
      {
        string qag = null;
        if (source != null)
        {
          qag = source.DES;
        }
        return qag;
      }
    }

    
    /// <summary>
    /// Members are written in a fixed order (description, dateTime, processor, source), each only
    /// when not null. description gets a gmd:description wrapper written here.
    /// </summary>
    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine(tabs + "<gmd:" + xmlBezeichnung + ">");
      xml_out.AppendLine(tabs + "\t<gmd:LI_ProcessStep>");

      if (description != null)
      {
        xml_out.AppendLine(tabs + "\t\t<gmd:description>");
        description.Write_XML(xml_out, tabs + "\t\t\t");
        xml_out.AppendLine(tabs + "\t\t</gmd:description>");
      }

      if (dateTime != null)
      {
        xml_out.AppendLine(tabs + "\t\t<gmd:dateTime>");
        // The date is written inline as gco:DateTime text, not through the attribute's own
        // Write_XML.
        xml_out.AppendLine(tabs + "\t\t\t<gco:DateTime>" + dateTime.Text + "</gco:DateTime>");
        xml_out.AppendLine(tabs + "\t\t</gmd:dateTime>");
      }

      if (processor != null)
      {
        processor.Write_XML(xml_out, tabs + "\t\t");
      }

      if (source != null)
      {
        source.Write_XML(xml_out, tabs + "\t\t");
      }

      xml_out.AppendLine(tabs + "\t</gmd:LI_ProcessStep>");
      xml_out.AppendLine(tabs + "</gmd:" + xmlBezeichnung + ">");
    }
  }


  /// <summary>
  /// Coded step description whose list has one entry, Erhebung. Both the XML constructor and the
  /// default constructor bind that shared list.
  /// </summary>
  public sealed class AX_LI_ProcessStep3D_Description : FM_NAS_SchlüsselWerte
  {
    static IFM_NAS_SchlüsselWerte_WerteListe Liste;


    static AX_LI_ProcessStep3D_Description()
    {
      Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

      Liste.Add("Erhebung", "Erhebung");
    }



    public AX_LI_ProcessStep3D_Description(XmlReader xmlR, string KurzBezeichnung)
      : base(xmlR,KurzBezeichnung)
    {
      InterneListe = Liste;
    }



    public AX_LI_ProcessStep3D_Description()
      : this("    ")
    { }


    private AX_LI_ProcessStep3D_Description(string schlüssel)
      : base(schlüssel, "AX_LI_ProcessStep3D_Description", "DES")
    {
      InterneListe = Liste;
    }
  }
}
