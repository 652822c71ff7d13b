using System.Text;

using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// Forstrecht Gliederung 3. Stufe
  /// Fachdatenbeschreibung ALKIS gemäß Anl. 11 zu AK A, NAS Kapitel 5.1.19
  /// 
  /// Das gesetzliches Forstrecht ist das Recht der historischen, ideellen und sonstigen Forsten im Gebiet der öffentlich-rechtlichen Körperschaften Realgemeinde, Genannschaft, Burgervermögen, Allmendegenossenschaft und andere ehemals grundherrschaftlich verfaßte Besitznachfolger im Wald. Aufgabe der historischen, ideellen und sonstigen Forsten ist es, die früher vorhandenen land- und forstwirtschaftlichen Lebensgemeinschaften ganz oder ihren Bestand nach eigenem Recht zu wahren und die ordnungsgemäße Nutzung ihrer Grundstücke zu fördern.
  /// </summary>
  public sealed class AX_Forstrecht : AX_FM_BasisGeometrieobjekt
  {
    /// <summary>
    /// Art der Festlegung: Welches gesetzliches Forstrecht liegt vor?
    /// (a; Sonderkommission Konkordanz: Aa)
    /// </summary>
    public AX_ArtDerFestlegung_Forstrecht artDerFestlegung { get; set; }

    /// <summary>
    /// Besonders Funktion der Fläche, Zweckbestimmung des Waldes
    /// (o; Sonderkommission Konkordanz: Ag)
    /// Optional
    /// </summary>
    public AX_BesondereFunktion_Forstrecht besondereFunktion { get; set; }

    /// <summary>
    /// (o; Sonderkommission Konkordanz: Ae)
    /// Optional
    /// </summary>
    public AX_Dienststelle_Schluessel ausfuehrendeStelle { get; set; }

    /// <summary>
    /// Bezeichnung des Forstrechts (z.B. „Marienhagener Burgerholz“).
    /// (o; Sonderkommission Konkordanz: AB)
    /// Optional
    /// </summary>
    public IFM_NAS_StringAttribut bezeichnung { get; set; }
    


    /// <summary>
    /// (o; Sonderkommission Konkordanz: H)
    /// Optional
    /// </summary>
    public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

    /// <summary>
    ///  initialer Konstruktor 
    /// </summary>
    public AX_Forstrecht() : this(true) { }

    // Konstruktor 
    public AX_Forstrecht(bool leer)
      : base(leer)
    {
      // Both key attributes are created here so that AnalyseXML, LayerRing and Write_XML can use
      // them without null checks, whether or not the XML contains them.
      Initialize();
    }
    /// <summary>
    /// Initialisierung der vorhandenen Objekte des Types
    /// </summary>
    private void Initialize()
    {
      artDerFestlegung = new AX_ArtDerFestlegung_Forstrecht();
      besondereFunktion = new AX_BesondereFunktion_Forstrecht();

    }
    // XML- Konstruktor 
    public AX_Forstrecht(XmlReader xmlR)
      : this(false)
    {
      // Runs after this(false) has created the key attributes, so the parser can assign into them.
      ReadXmlNodes("AX_Forstrecht", xmlR);
    }

    /// <summary>
    /// Called once per child element. Elements not handled here go to the base class. Each parsed
    /// attribute is also added to _AlleAttribute, so a repeated element is added a second time.
    /// </summary>
    public override void AnalyseXML(XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
        case "artDerFestlegung":
          artDerFestlegung.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(artDerFestlegung);
          break;
        case "besondereFunktion":
          besondereFunktion.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(besondereFunktion);
          break;
        case "ausfuehrendeStelle":
          ausfuehrendeStelle = new AX_Dienststelle_Schluessel(xmlR, "AFS");
          _AlleAttribute.Add(ausfuehrendeStelle);
          break; 
        case "bezeichnung":
          bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR,"BEZ");
          _AlleAttribute.Add(bezeichnung);
          break; 
        case "qualitaetsangaben":
          qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR,"DAQ");
          _AlleAttribute.Add(qualitaetsangaben);
          break; 
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }

    /// <summary>
    /// Object type code of the forest-law feature class.
    /// </summary>
    public override string Objektart { get { return "71010"; } }

    public override string Objekt_Kurzbezeichnung { get { return ""; } }
    public override string LayerRing
    {
      get
      {
        string ret = base.LayerRing;

        // Only keys that are set extend the layer name. For example, key 3930 appends "_3930_"
        // followed by its layer description.
        if (artDerFestlegung.IsSchlüssel)
        {
          ret += "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername;
        }
        if (besondereFunktion.IsSchlüssel)
        {
          ret += "_" + besondereFunktion.Schlüssel + "_" + besondereFunktion.BeschreibungFürLayername;
        }

        return ret;
      }
    }

    /// <summary>
    /// Unlike the other writers, this one does not indent: newTabs is the same as tabs. Both key
    /// attributes are always passed to their own Write_XML, even when unset. The optional members
    /// are written only when they are not null.
    /// </summary>
    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine("<adv:AX_Forstrecht gml:id=\"" + id + "\">");
      var newTabs = tabs ;
      base.Write_XML(xml_out, newTabs);
      artDerFestlegung.Write_XML(xml_out, newTabs);
      besondereFunktion.Write_XML(xml_out, newTabs);
      if (ausfuehrendeStelle != null)
        ausfuehrendeStelle.Write_XML(xml_out, newTabs);
      if (bezeichnung != null)
        bezeichnung.Write_XML(xml_out, newTabs);
      if (qualitaetsangaben != null)
        qualitaetsangaben.Write_XML(xml_out, newTabs);
      xml_out.AppendLine("</adv:AX_Forstrecht>");
    }

    /// <summary>
    /// Returns a signature object with nothing set, so no symbol number is assigned.
    /// </summary>
    public override bool IsPosSignatur { get { return true; } }

    public override FM_ALKIS_SignaturNummern PosSignatur
    {
      get
      {
        FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
        return ret;
      }
    }
  }
}
