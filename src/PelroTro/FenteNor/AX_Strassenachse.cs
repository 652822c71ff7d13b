/*
 * Models two road feature types that are read from and written back to NAS XML: the road axis
 * object AX_Strassenachse and the road object AX_Strasse, plus the coded value lists some of their
 * attributes use. Each object creates its attribute holders and registers point-text handlers in
 * Initialize. AnalyseXML then fills those holders as matching element names arrive, records each
 * parsed attribute in _AlleAttribute and passes unknown names to the base class. The parsed keys
 * drive the derived layer names, land-use keys and signature numbers, and Write_XML emits the
 * object again with the base content first.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// Road axis feature with object type 42003; its funktion and zustand keys are the ones that
  /// shape layer names, land-use keys and signatures.
  /// </summary>
  public sealed class AX_Strassenachse : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
  {
    public AX_VerkehrsbedeutungInneroertlich verkehrsbedeutungInneroertlich { get; set; }
    /// <summary>
    /// Reuses the inneroertlich key type; Initialize renames its XML element so the two properties
    /// stay distinct.
    /// </summary>
    public AX_VerkehrsbedeutungInneroertlich verkehrsbedeutungUeberoertlich { get; set; }
    public AX_BesondereVerkehrsbedeutung besondereVerkehrsbedeutung { get; set; }
    public AX_BesondereFahrstreifen besondereFahrstreifen { get; set; }
    /// <summary>
    /// The three measured attributes stay null until their element is read, so every use checks for
    /// null first.
    /// </summary>
    public IFM_NAS_RealAttribut breiteDerFahrbahn { get; set; }
    public IFM_NAS_IntegerAttribut breiteDesVerkehrsweges { get; set; }
    public IFM_NAS_IntegerAttribut anzahlDerFahrstreifen { get; set; }
    public AX_Funktion_Strassenachse funktion { get; set; }
    public AX_Zustand zustand { get; set; }
    public AX_Oberflaechenmaterial_Strasse oberflaechenmaterial { get; set; }
    #region Initialisierung, Lesen der xml-Datei

    public AX_Strassenachse()
      : this(true)
    {
    }

    /// <summary>
    /// Both the parameterless and the XmlReader constructors end up here, so Initialize runs before
    /// any XML is parsed.
    /// </summary>
    public AX_Strassenachse(bool leer)
      : base(leer)
    {
      Initialize();
    }

    /// <summary>
    /// AnalyseXML only assigns Schlüssel on these holders and never creates them, so they must
    /// exist before parsing starts.
    /// </summary>
    private void Initialize()
    {
      verkehrsbedeutungInneroertlich = new AX_VerkehrsbedeutungInneroertlich();
      verkehrsbedeutungUeberoertlich = new AX_VerkehrsbedeutungInneroertlich();
      // Without this override the property would carry the name verkehrsbedeutungInneroertlich
      // given by its type's constructor.
      verkehrsbedeutungUeberoertlich.xmlBezeichnung = "verkehrsbedeutungUeberoertlich";
      besondereVerkehrsbedeutung = new AX_BesondereVerkehrsbedeutung();
      besondereFahrstreifen = new AX_BesondereFahrstreifen();
      funktion = new AX_Funktion_Strassenachse();
      zustand = new AX_Zustand();
      oberflaechenmaterial = new AX_Oberflaechenmaterial_Strasse();

      // Registers point-text handlers under the codes FKT and FSZ, the same codes used for the
      // funktion list and the lane count attribute.
      m_JumpTablePto.Add("FKT", GetPtoSignatur_FKT);
      m_JumpTablePto.Add("FSZ", GetPtoSignatur_FSZ);
    }
    /// <summary>
    /// Chaining to this(false) builds the holders and the handler table before ReadXmlNodes starts
    /// reading this element.
    /// </summary>
    public AX_Strassenachse(XmlReader xmlR)
      : this(false)
    {
      ReadXmlNodes("AX_Strassenachse", xmlR);
    }

    /// <summary>
    /// Dispatches on the current element's local name; coded attributes take the element text as
    /// their key, while numeric ones are built by gml_Object helpers under a three-letter code.
    /// </summary>
    public override void AnalyseXML(XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
        case "verkehrsbedeutungInneroertlich":
          verkehrsbedeutungInneroertlich.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(verkehrsbedeutungInneroertlich);
          break;
        case "verkehrsbedeutungUeberoertlich":
          verkehrsbedeutungUeberoertlich.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(verkehrsbedeutungUeberoertlich);
          break;
        case "besondereVerkehrsbedeutung":
          besondereVerkehrsbedeutung.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(besondereVerkehrsbedeutung);
          break;
        case "besondereFahrstreifen":
          besondereFahrstreifen.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(besondereFahrstreifen);
          break;
        case "breiteDerFahrbahn":
          // Replaces the null default with a new attribute object, so a later Write_XML call will
          // include it.
          breiteDerFahrbahn = VelbeTra.gml_Object.GetFM_NAS_RealAttribut(xmlR, "BFR");
          _AlleAttribute.Add(breiteDerFahrbahn);
          break;
        case "breiteDesVerkehrsweges":
          breiteDesVerkehrsweges = VelbeTra.gml_Object.GetFM_NAS_IntegerAttribut(xmlR, "BRV");
          _AlleAttribute.Add(breiteDesVerkehrsweges);
          break;
        case "funktion":
          funktion.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(funktion);
          break;
        case "anzahlDerFahrstreifen":
          anzahlDerFahrstreifen = VelbeTra.gml_Object.GetFM_NAS_IntegerAttribut(xmlR, "FSZ");
          _AlleAttribute.Add(anzahlDerFahrstreifen);
          break;
        case "zustand":
          zustand.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(zustand);
          break;
        case "oberflaechenmaterial":
          oberflaechenmaterial.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(oberflaechenmaterial);
          break;
        // Any element not handled here, including shared ones, is left to the base class.
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }
    #endregion

    public override string Objektart { get { return "42003"; } }
    public override string Objekt_Kurzbezeichnung { get { return ""; } }
    /// <summary>
    /// Appends "_key_description" for each valid attribute, funktion first; with funktion 2311 and
    /// an invalid zustand the result is the base layer followed by "_2311_" and that key's layer
    /// description.
    /// </summary>
    public override string LayerRing
    {
      get
      {
        string layer = base.LayerRing;
        if (funktion.Valid)
          layer = layer + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
        if (zustand.Valid)
          layer = layer + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
        return layer;
      }
    }

    #region Attribute für die Bestimmung von Layer und Kopftext

    public override string NutzungsartAllgemein { get { return "Straßenverkehr"; } }
    /// <summary>
    /// Yields null when zustand is not valid, otherwise zustand's text.
    /// </summary>
    public override string NutzungsartZusatz
    {
      get
      {
        string ret = null;
        if (zustand.Valid)
          if (ret == null)
            ret = zustand.Text;
          else
            ret = ret + " " + zustand.Text;

        return ret;
      }
    }

    /// <summary>
    /// Recomputed on every read: starts from the general land use and is replaced by the funktion
    /// description when funktion is valid.
    /// </summary>
    public override string NutzungsartNRWBeschreibung
    {
      get
      {
        _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
        if (funktion.Valid)
        {
          _NutzungsartNRWBeschreibung = funktion.Beschreibung;
        }
        return _NutzungsartNRWBeschreibung;
      }
    }
    /// <summary>
    /// Starts at 21000 and maps funktion 2311, 2312, 2313 and 5130 to 21001, 21002, 21003 and
    /// 21010; an invalid funktion returns 21000 without any report.
    /// </summary>
    public override string NutzungsartNRWSchlüssel
    {
      get
      {
        _NutzungsartNRWSchlüssel = "21000";
        if (funktion.Valid)
        {
          // Also refreshes the stored description field as a side effect of reading this key.
          _NutzungsartNRWBeschreibung = funktion.Beschreibung;
          switch (funktion.Schlüssel)
          {
            case "2311":
              _NutzungsartNRWSchlüssel = "21001";
              break;
            case "2312":
              _NutzungsartNRWSchlüssel = "21002";
              break;
            case "2313":
              _NutzungsartNRWSchlüssel = "21003";
              break;
            case "5130":
              _NutzungsartNRWSchlüssel = "21010";
              break;
            default:
              // A valid funktion key outside the mapped four is reported under FKT, and the result
              // stays 21000.
              ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
              break;
          }
        }
        return _NutzungsartNRWSchlüssel;
      }
    }
    /// <summary>
    /// Returns S whatever the attributes hold, and also resets the stored description to the
    /// general land use.
    /// </summary>
    public override string NutzungsartSNSchlüssel
    {
      get
      {
        _NutzungsartSNSchlüssel = "S";
        _NutzungsartNRWBeschreibung = "Straßenverkehr";

        return _NutzungsartSNSchlüssel;
      }
    }
    #endregion

    #region Write_XML


    /// <summary>
    /// Writes the base content first, then this type's attributes in a fixed order inside the
    /// opening and closing tags.
    /// </summary>
    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine("<AX_Strassenachse gml:id=\"" + id + "\">");

      base.Write_XML(xml_out, tabs);

      // The coded holders are always non-null after Initialize, so they are written without a
      // check.
      verkehrsbedeutungInneroertlich.Write_XML(xml_out, tabs);
      verkehrsbedeutungUeberoertlich.Write_XML(xml_out, tabs);
      besondereVerkehrsbedeutung.Write_XML(xml_out, tabs);
      besondereFahrstreifen.Write_XML(xml_out, tabs);
      // The measured attributes are written only when they were read from the input.
      if (breiteDerFahrbahn != null)
        breiteDerFahrbahn.Write_XML(xml_out, tabs);
      if (breiteDesVerkehrsweges != null)
        breiteDesVerkehrsweges.Write_XML(xml_out, tabs);
      if (anzahlDerFahrstreifen != null)
        anzahlDerFahrstreifen.Write_XML(xml_out, tabs);

      funktion.Write_XML(xml_out, tabs);
      zustand.Write_XML(xml_out, tabs);

      oberflaechenmaterial.Write_XML(xml_out, tabs);
      xml_out.AppendLine("</AX_Strassenachse>");
    }
    #endregion

    /// <summary>
    /// Builds signature numbers in two passes: zustand sets the line signature, then funktion may
    /// override the area signature.
    /// </summary>
    public override FM_ALKIS_SignaturNummern PosSignatur
    {
      get
      {
        FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
        if (zustand.Valid)
        {
          switch (zustand.Schlüssel)
          {
            case "4000":
              ret.LinienSignaturName = "2516";
              break;
            default:
              ret.LinienSignaturName = "2515";
              break;
          }
        }
        else
        {
          ret.FlächenSignaturName = "1702";
          ret.LinienSignaturName = "2515";
        }
        if (funktion.Valid)
        {
          switch (funktion.Schlüssel)
          {
            case "2312":
              ret.FlächenSignaturName = "1406";
              break;
            case "2313":
              ret.FlächenSignaturName = "1406";
              break;
            case "5130":
              ret.FlächenSignaturName = "1414";
              break;
            default:
              break;
          }
        }
        return ret;
      }
    }

    /// <summary>
    /// Always returns a fresh signature object with no values set from this feature.
    /// </summary>
    public override PPO_Signatur GetPpoSignatur(string ppoart)
    {
      return new PPO_Signatur();
    }

    #region Punktsymbole

    /// <summary>
    /// Fills the label only when funktion is valid and equals 5130, using its description with
    /// signature 4100; in every other case the passed signature is left as it was.
    /// </summary>
    public void GetPtoSignatur_FKT(PTO_Signatur _PtoSignatur)
    {
      if (funktion.Valid)
        if (funktion.Schlüssel == "5130")
        {
          _PtoSignatur.Schriftinhalt = funktion.Beschreibung;
          _PtoSignatur.Signatur = "4100";
        }
    }

    public void GetPtoSignatur_FSZ(PTO_Signatur _PtoSignatur)
    {
      //Anzahl der Fahrstreifen
      //Symbolisierung: Text mit Signatur 4141 und Textinhalt “n”. n = Anzahl der Fahrstreifen.
      if (anzahlDerFahrstreifen != null)
      {
        // Uses the attribute's text as the label, so the displayed count is exactly the string
        // parsed from XML.
        _PtoSignatur.Schriftinhalt = anzahlDerFahrstreifen.Text;
        _PtoSignatur.Signatur = "4141";
      }
    }

    #endregion
  }

  #region AttributeArt
  /// <summary>
  /// Coded value type for the inneroertlich traffic meaning, written under code FBI; its list is
  /// shared by every instance.
  /// </summary>
  public sealed class AX_VerkehrsbedeutungInneroertlich : FM_NAS_SchlüsselWerte
  {
    static IFM_NAS_SchlüsselWerte_WerteListe Liste;
    static AX_VerkehrsbedeutungInneroertlich()
    {
      // The static constructor runs once per type, so all instances see the same filled list.
      Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);
      Liste.Add("1000", "Standard");
    }

    /// <summary>
    /// The public constructor starts with a four-space key; the private one passes the element name
    /// and code to the base and attaches the shared list.
    /// </summary>
    public AX_VerkehrsbedeutungInneroertlich() : this("    ") { }
    AX_VerkehrsbedeutungInneroertlich(string schlüssel)
      : base(schlüssel, "verkehrsbedeutungInneroertlich", "FBI")
    { InterneListe = Liste; }
  }
  /// <summary>
  /// Coded value type for the special traffic meaning under code BVB, with five keys each carrying
  /// a short and a long description.
  /// </summary>
  public sealed class AX_BesondereVerkehrsbedeutung : FM_NAS_SchlüsselWerte
  {
    static IFM_NAS_SchlüsselWerte_WerteListe Liste;
    static AX_BesondereVerkehrsbedeutung()
    {
      Liste = new FM_NAS_SchlüsselWerte_WerteListe(5);
      Liste.Add("1000", "Durchgangsverkehr, überörtlicher Verkehr", "'Durchgangsverkehr, überörtlicher Verkehr' beschreibt den tatsächlich stattfindenden Verkehr auf einer Straße (Durchgangsstraße), unabhängig von gesetzlichen Festlegungen (z. B. Landesstraßengesetz). Als Durchgangsstraße wird die Straße bezeichnet, auf der aufgrund des Ausbauzustandes und der örtlichen Verkehrsregelung der überörtliche Verkehr durch ein bebautes Gebiet geleitet wird. Der Durchgangsverkehr kann sowohl auf Gemeindestraßen als auch auf höherwertig klassifizierten Straßen liegen.");
      Liste.Add("1003", "Nahverkehr, zwischenörtlicher Verkehr", "'Nahverkehr, zwischenörtlicher Verkehr' findet hauptsächlich auf Kreis- und Gemeindestraßen statt.");
      Liste.Add("2000", "Ortsverkehr", "'Ortsverkehr' beschreibt den tatsächlich stattfindenden Verkehr auf einer Straße (Ortsstraße), unabhängig von örtlichen Festlegungen (z. B. Ortssatzungen). Ortsstraße ist in der Regel eine als Gemeindestraße gewidmete Straße, auf der kein Durchgangsverkehr verläuft.");
      Liste.Add("2001", "Sammelverkehr", "'Sammelverkehr' beschreibt den tatsächlich stattfindenden Verkehr auf einer Straße (Sammelstraße), unabhängig von örtlichen Festlegungen (z. B. Ortssatzungen). Die Sammelstraße leitet hauptsächlich den innerörtlichen Verkehr von den Anliegerstrassen zur Durchgangsstraße.");
      Liste.Add("2002", "Anliegerverkehr", "'Anliegerverkehr' beschreibt den tatsächlich stattfindenden Verkehr auf einer Straße (Anliegerstraße), unabhängig von örtlichen Festlegungen (z. B. Ortssatzungen). Die Anliegerstraße ist eine Straße auf die jeder Straßenanlieger von seinem Anwesen aus freie Zufahrt hat und die nicht die Funktion einer Sammelstraße übernimmt.");
    }

    public AX_BesondereVerkehrsbedeutung() : this("    ") { }
    AX_BesondereVerkehrsbedeutung(string schlüssel)
      : base(schlüssel, "besondereVerkehrsbedeutung", "BVB")
    { InterneListe = Liste; }
  }
  #endregion

  /// <summary>
  /// Road feature with object type 42002, carrying names, designations and coded separation,
  /// international meaning and dedication keys.
  /// </summary>
  public sealed class AX_Strasse : AA_ZUSO
  {
    public AX_Fahrbahntrennung_Strasse fahrbahntrennung { get; set; }
    public AX_InternationaleBedeutung_Strasse internationaleBedeutung { get; set; }
    public IFM_NAS_StringAttribut bezeichnung { get; set; }
    public IFM_NAS_StringAttribut name { get; set; }
    public AX_Widmung_Strasse widmung { get; set; }
    public IFM_NAS_StringAttribut strassenschluessel { get; set; }
    public IFM_NAS_StringAttribut zweitname { get; set; }
    public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }
    /// <summary>
    /// Collects every regionalsprache element read, whereas the public regionalsprache property
    /// holds only the last one.
    /// </summary>
    IFM_NAS_StringAttribute regionalsprachen;
    public IFM_NAS_StringAttribut regionalsprache { get; set; }

    #region Initialisierung, Lesen der xml-Datei

    public AX_Strasse()
      : this(true)
    {
    }

    public AX_Strasse(bool leer)
      : base(leer)
    {
      Initialize();
    }

    private void Initialize()
    {
      fahrbahntrennung = new AX_Fahrbahntrennung_Strasse();
      internationaleBedeutung = new AX_InternationaleBedeutung_Strasse();
      widmung = new AX_Widmung_Strasse();

      // Created here so that both reading and Write_XML can use it even when no regional names
      // occur.
      regionalsprachen = VelbeTra.gml_Object.GetStringAttribute();

      // Registers the point-text handlers for ADF, BEZ, NAM, ZNM and free text; each fills the
      // passed signature object.
      m_JumpTablePto.Add("ADF", GetPtoSignatur_ADF);
      m_JumpTablePto.Add("BEZ", GetPtoSignatur_BEZ);
      m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
      m_JumpTablePto.Add("ZNM", GetPtoSignatur_ZNM);
      m_JumpTablePto.Add("FreierText", GetPtoSignatur_FreierText);
    }
    /// <summary>
    /// Same order as the road axis: the holders exist before ReadXmlNodes reads the element.
    /// </summary>
    public AX_Strasse(XmlReader xmlR)
      : this(false)
    {
      ReadXmlNodes("AX_Strasse", xmlR);
    }

    /// <summary>
    /// Coded keys go into the existing holders; strings are built by gml_Object under the codes
    /// BEZ, NAM, STS, ZNM and RGS.
    /// </summary>
    public override void AnalyseXML(XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
        case "fahrbahntrennung":
          fahrbahntrennung.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(fahrbahntrennung);
          break;
        case "internationaleBedeutung":
          internationaleBedeutung.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(internationaleBedeutung);
          break;
        case "bezeichnung":
          bezeichnung = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
          _AlleAttribute.Add(bezeichnung);
          break;
        case "name":
          name = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
          _AlleAttribute.Add(name);
          break;
        case "widmung":
          widmung.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(widmung);
          break;
        case "strassenschluessel":
          strassenschluessel = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "STS");
          _AlleAttribute.Add(strassenschluessel);
          break;
        case "zweitname":
          zweitname = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZNM");
          _AlleAttribute.Add(zweitname);
          break;
        case "regionalsprache":
          regionalsprache = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");
          _AlleAttribute.Add(regionalsprache);
          // Adding to the collection keeps earlier regional names when several regionalsprache
          // elements occur.
          regionalsprachen.Add(regionalsprache);
          break;
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }
    #endregion
    public override string Objektart { get { return "42002"; } }
    public override string Objekt_Kurzbezeichnung { get { return ""; } }
    /// <summary>
    /// Adds "_key_description" for fahrbahntrennung and then widmung, using IsSchlüssel rather than
    /// Valid as the test.
    /// </summary>
    public override string LayerRing
    {
      get
      {
        string layer = base.LayerRing;
        if (fahrbahntrennung.IsSchlüssel)
          layer = layer + "_" + fahrbahntrennung.Schlüssel + "_" + fahrbahntrennung.BeschreibungFürLayername;

        if (widmung.IsSchlüssel)
          layer = layer + "_" + widmung.Schlüssel + "_" + widmung.BeschreibungFürLayername;

        return layer;
      }
    }


    /// <summary>
    /// Always reports that point signatures apply, whatever attributes were read.
    /// </summary>
    public override bool IsPtoSignatur { get { return true; } }

    #region Punktsymbole

    /// <summary>
    /// Always sets signature 7861; the label is the separation text when a key is set, and the
    /// fixed text otherwise.
    /// </summary>
    public void GetPtoSignatur_ADF(PTO_Signatur _PtoSignatur)
    {
      _PtoSignatur.Signatur = "7861";
      if (fahrbahntrennung.IsSchlüssel)
        _PtoSignatur.Schriftinhalt = fahrbahntrennung.Text;
      else
        _PtoSignatur.Schriftinhalt = "Wasserschutzgebiet";
    }


    /// <summary>
    /// The signature 4144 is set even when the name is absent; the label is then left as it was.
    /// </summary>
    public void GetPtoSignatur_BEZ(PTO_Signatur _PtoSignatur)
    {
      _PtoSignatur.Signatur = "4144";
      if (bezeichnung != null)
        _PtoSignatur.Schriftinhalt = bezeichnung.Text;
    }

    public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
    {
      _PtoSignatur.Signatur = "4144";
      if (name != null)
        _PtoSignatur.Schriftinhalt = name.Text;
    }

    public void GetPtoSignatur_ZNM(PTO_Signatur _PtoSignatur)
    {
      _PtoSignatur.Signatur = "4144";
      if (zweitname != null)
        _PtoSignatur.Schriftinhalt = zweitname.Text;
    }

    /// <summary>
    /// Sets only the signature, so any label already on the object stays.
    /// </summary>
    public void GetPtoSignatur_FreierText(PTO_Signatur _PtoSignatur)
    {
      _PtoSignatur.Signatur = "4070";
    }

    #endregion

    #region Write_XML
    /// <summary>
    /// Coded keys are written only when set and string attributes only when read, after the base
    /// content.
    /// </summary>
    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine("<AX_Strasse gml:id=\"" + id + "\">");
      base.Write_XML(xml_out, tabs);

      if (fahrbahntrennung.IsSchlüssel)
        fahrbahntrennung.Write_XML(xml_out, tabs);
      if (internationaleBedeutung != null)
        internationaleBedeutung.Write_XML(xml_out, tabs);
      if (bezeichnung != null)
        bezeichnung.Write_XML(xml_out, tabs);
      if (name != null)
        name.Write_XML(xml_out, tabs);
      if (widmung.IsSchlüssel)
        widmung.Write_XML(xml_out, tabs);
      if (strassenschluessel != null)
        strassenschluessel.Write_XML(xml_out, tabs);
      if (zweitname != null)
        zweitname.Write_XML(xml_out, tabs);
      // Each collected regional name is written with one extra tab of indentation.
      foreach (var item in regionalsprachen)
        item.Write_XML(xml_out, tabs + "\t");

      xml_out.AppendLine("</AX_Strasse>");
    }
    #endregion
  }

  #region AttributeArt
  /// <summary>
  /// Coded value type for road separation under code FTR, with the single key 2000.
  /// </summary>
  public sealed class AX_Fahrbahntrennung_Strasse : FM_NAS_SchlüsselWerte
  {
    static IFM_NAS_SchlüsselWerte_WerteListe Liste;
    static AX_Fahrbahntrennung_Strasse()
    {
      Liste = new FM_NAS_SchlüsselWerte_WerteListe(1);
      Liste.Add("2000", "Getrennt", "'Getrennt' bedeutet, dass sich ein Grünstreifen, eine Leitplanke oder ein sonstiges Hindernis zwischen zwei Fahrbahnen befindet.");
    }

    public AX_Fahrbahntrennung_Strasse() : this("    ") { }
    AX_Fahrbahntrennung_Strasse(string schlüssel)
      : base(schlüssel, "fahrbahntrennung", "FTR")
    { InterneListe = Liste; }
  }

  /// <summary>
  /// Coded value type for international meaning under code IBD, holding the single key 2001.
  /// </summary>
  public sealed class AX_InternationaleBedeutung_Strasse : FM_NAS_SchlüsselWerte
  {
    static IFM_NAS_SchlüsselWerte_WerteListe Liste;
    static AX_InternationaleBedeutung_Strasse()
    {
      Liste = new FM_NAS_SchlüsselWerte_WerteListe(1);
      Liste.Add("2001", "Europastraße", "'Europastraßen' sind Abschnitte von Bundesfernstraßen, die einen Teil des von der Europäischen Konferenz der Verkehrsminister beschlossenen internationalen europäischen Straßennetzes bilden.");
    }

    public AX_InternationaleBedeutung_Strasse() : this("    ") { }
    AX_InternationaleBedeutung_Strasse(string schlüssel)
      : base(schlüssel, "internationaleBedeutung", "IBD")
    { InterneListe = Liste; }
  }

  /// <summary>
  /// Coded value type for dedication under code WDM; its seven keys include 9997 and 9999 for
  /// values that do not fit the listed ones.
  /// </summary>
  public sealed class AX_Widmung_Strasse : FM_NAS_SchlüsselWerte
  {
    static IFM_NAS_SchlüsselWerte_WerteListe Liste;
    static AX_Widmung_Strasse()
    {
      Liste = new FM_NAS_SchlüsselWerte_WerteListe(7);
      Liste.Add("1301", "Bundesautobahn", "'Bundesautobahn' ist eine durch Verwaltungsakt zur Bundesautobahn gewidmete Bundesfernstraße.");
      Liste.Add("1303", "Bundesstraße", "'Bundesstraße' ist eine durch Verwaltungsakt zur Bundesstraße gewidmete Bundesfernstraße.");
      Liste.Add("1305", "Landesstraße, Staatsstraße", "'Landesstraße, Staatsstraße' ist eine durch Verwaltungsakt zur Landesstraße bzw. Staatsstraße gewidmete Straße.");
      Liste.Add("1306", "Kreisstraße", "'Kreisstraße' ist eine durch Verwaltungsakt zur Kreisstraße gewidmete Straße.");
      Liste.Add("1307", "Gemeindestraße", "'Gemeindestraße' ist eine durch Verwaltungsakt zur Gemeindestrasse gewidmete Straße.");
      Liste.Add("9997", "Attribut trifft nicht zu", "'Attribut trifft nicht zu' bedeutet, dass keiner der in der Werteliste aufgeführten Attributwerte dem vorliegenden Sachverhalt entspricht.");
      Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Straße eine Widmung aufweist, die bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
    }

    public AX_Widmung_Strasse() : this("    ") { }
    AX_Widmung_Strasse(string schlüssel)
      : base(schlüssel, "widmung", "WDM")
    { InterneListe = Liste; }
  }
  #endregion
}
