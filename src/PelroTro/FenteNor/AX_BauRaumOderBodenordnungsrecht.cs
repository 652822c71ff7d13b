/*
 * Models a feature object for building, spatial-planning or land-readjustment law designations
 * (object kind 71008). It covers reading from NAS XML, writing back, and map styling. The XML
 * constructor builds an instance whose designation-kind key object already exists, then hands the
 * element name to ReadXmlNodes, and AnalyseXML routes child elements by local name into the
 * properties. LayerRing and LayerZusatz derive layer names from the key, name and bezeichnung,
 * while PosSignatur and GetPtoSignatur choose signature numbers and label texts from the key,
 * treating key 2610 apart. Write_XML emits the properties as an
 * adv:AX_BauRaumOderBodenordnungsrecht element.
 */
using System;
using System.Text;

using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// Bauordnungsrecht, Raumordnungsrecht, Bodenordnungsrecht, Gliederung 3. Stufe
  /// Fachdatenbeschreibung ALKIS gemäß Anl. 11 zu AK A, NAS Kapitel 5.1.15
  /// </summary>
  public sealed class AX_BauRaumOderBodenordnungsrecht : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln, IAX_BauRaumOderBodenordnungsrecht
  {
    /// <summary>
    /// Art der Festlegung, hier Bodenordnungsrecht.
    /// Diese Klasse können generisch sehr viele unterschiedliche Festlegungen abbilden.
    /// </summary>
    public AX_ArtDerFestlegung_BauRaumOderBodenordnungsrecht artDerFestlegung { get; set; }

    /// <summary>
    /// Ausfürhende Stelle.
    /// Optional
    /// </summary>
    public AX_Dienststelle_Schluessel ausfuehrendeStelle { get; set; }

    /// <summary>
    /// "Name oder Nummer des Bauordnungsrecht, Raumordnungsrecht, Bodenordnungsrecht.
    /// (? Sonderkommission Konkordanz: AB)
    /// Optional
    /// </summary>
    public string name { get; set; }

    /// <summary>
    /// Fachliche Bezeichnung der Rechtsverordnung.
    /// Optional
    /// </summary>
    public string bezeichnung { get; set; }


    /// <summary>
    /// Veränderungen ohne weitere Rücksprache mit der anordnenden Stelle vorgenommen werden dürfen.
    /// Gibt ja nein an.
    /// Optional
    /// </summary>
    public bool veraenderungOhneRuecksprache { get; set; }

    /// <summary>
    /// Optional
    /// </summary>
    public IFM_NAS_DatumAttribut datumAnordnung { get; set; }

    /// <summary>
    /// Optional
    /// </summary>
    public IFM_NAS_DatumAttribut datumBesitzeinweisung { get; set; }

    /// <summary>
    /// Optional
    /// </summary>
    public IFM_NAS_DatumAttribut datumRechtskraeftig { get; set; }

    /// <summary>
    /// Optional
    /// </summary>
    public IFM_NAS_DatumAttribut datumAbgabe { get; set; }

    /// <summary>
    /// Optional
    /// </summary>
    public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }


    /// <summary>
    ///  initialer Konstruktor 
    /// </summary>
    public AX_BauRaumOderBodenordnungsrecht() : this(true) { }

    // Konstruktor 
    public AX_BauRaumOderBodenordnungsrecht(bool leer)
      : base(leer)
    {
      // Runs on both the empty path and the XML path, so artDerFestlegung exists before any
      // element is read. AnalyseXML sets its Schlüssel instead of creating it, and LayerRing,
      // LayerZusatz, PosSignatur and GetPtoSignatur all dereference it without a null check.
      Initialize();
    }
    /// <summary>
    /// Initialisierung der vorhandenen Objekte des Types
    /// </summary>
    private void Initialize()
    {
      artDerFestlegung = new AX_ArtDerFestlegung_BauRaumOderBodenordnungsrecht();

    }
    // XML- Konstruktor 
    public AX_BauRaumOderBodenordnungsrecht(XmlReader xmlR)
      : this(false)
    {
      // The this(false) chain has already run Initialize. The element name passed here matches the
      // tag that Write_XML writes.
      ReadXmlNodes("AX_BauRaumOderBodenordnungsrecht", xmlR);
    }

    public override void AnalyseXML(XmlReader xmlR)
    {
      // Dispatches each child element by its local name. Names not handled here fall through to
      // base.AnalyseXML.
      switch (xmlR.LocalName)
      {
        case "artDerFestlegung":
          artDerFestlegung.Schlüssel = xmlR.ReadElementContentAsString();
          break;
        case "ausfuehrendeStelle":
          ausfuehrendeStelle = new AX_Dienststelle_Schluessel(xmlR,"AFS");
          break;
        case "name":
          name = xmlR.ReadElementContentAsString();
          break;
        case "bezeichnung":
          bezeichnung = xmlR.ReadElementContentAsString();
          break;
        case "veraenderungOhneRuecksprache":
          // Only the exact text false gives false. Any other content, for example 0 or FALSE, sets
          // the flag to true.
          veraenderungOhneRuecksprache = xmlR.ReadElementContentAsString() == "false" ? false : true;
          break;
        case "datumAnordnung":
          // Each date is created with its own short code (DAN, DBE, DRK or DAB) and is also
          // appended to _AlleAttribute.
          datumAnordnung = gml_Object.GetFM_NAS_DatumAttribut(xmlR, "DAN");
          _AlleAttribute.Add(datumAnordnung);
          break;
        case "datumBesitzeinweisung":
          datumBesitzeinweisung = gml_Object.GetFM_NAS_DatumAttribut(xmlR, "DBE");
          _AlleAttribute.Add(datumBesitzeinweisung);
          break;
        // Both spellings of the element map to the same property and the same code, DRK.
        case "datumrechtskraeftig":
        case "datumRechtskraeftig":
          datumRechtskraeftig = gml_Object.GetFM_NAS_DatumAttribut(xmlR, "DRK");
          _AlleAttribute.Add(datumRechtskraeftig);
          break;
        case "datumAbgabe":
          datumAbgabe = gml_Object.GetFM_NAS_DatumAttribut(xmlR, "DAB");
          _AlleAttribute.Add(datumAbgabe);
          break;
        case "qualitaetsangaben":
          qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR,"DAQ"); ;
          break;
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }

    public override string Objektart { get { return "71008"; } }

    public override string Objekt_Kurzbezeichnung { get { return ""; } }
    public override string LayerRing
    {
      get
      {
        // Example: with key 1750, name N and bezeichnung B, the result is the base value plus
        // _1750_, the key's layer description, _N and _B. With key 2610, the _B part is left out.
        string ret = base.LayerRing;

        if (artDerFestlegung.IsSchlüssel)
        {
          ret += "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername;
        }
        if (name != null)
        {
          ret += "_" + name;
        }
        if (artDerFestlegung.IsSchlüssel)
        {
          // For key 2610, the bezeichnung appears in the Baulast label built by GetPtoSignatur
          // instead of in the layer name.
          if (artDerFestlegung.Schlüssel != "2610")
          {
            if (bezeichnung != null)
            {
              ret += "_" + bezeichnung;
            }
          }
        }
        return ret;
      }
    }

    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine(tabs + "<adv:AX_BauRaumOderBodenordnungsrecht gml:id=\"" + id + "\">");
      base.Write_XML(xml_out, tabs + "\t");
      if (artDerFestlegung.IsSchlüssel)
        artDerFestlegung.Write_XML(xml_out, tabs + "\t");
      if (ausfuehrendeStelle != null)
        ausfuehrendeStelle.Write_XML(xml_out, tabs + "\t");
      
      if (name != null)
        xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
      if (bezeichnung != null)
        xml_out.AppendLine("\t<adv:bezeichnung>" + System.Security.SecurityElement.Escape(bezeichnung) + "</adv:bezeichnung>");

      // The flag is always written as true or false. If the element was absent on input, the
      // property keeps its default of false.
      xml_out.AppendLine("\t<adv:veraenderungOhneRuecksprache>" + (veraenderungOhneRuecksprache ? "true" : "false") + "</adv:veraenderungOhneRuecksprache>");

      if (datumAnordnung != null)
        datumAnordnung.Write_XML(xml_out, tabs + "\t");
      if (datumBesitzeinweisung != null)
        datumBesitzeinweisung.Write_XML(xml_out, tabs + "\t");
      if (datumRechtskraeftig != null)
        datumRechtskraeftig.Write_XML(xml_out, tabs + "\t");
      if (datumAbgabe != null)
        datumAbgabe.Write_XML(xml_out, tabs+ "\t");
      // The quality data is wrapped in an adv:qualitaetsangaben element around the object's own
      // output.
      if (qualitaetsangaben != null)
      {
        xml_out.AppendLine("\t<adv:qualitaetsangaben>");
        qualitaetsangaben.Write_XML(xml_out, tabs);
        xml_out.AppendLine("</adv:qualitaetsangaben>");
      }
      xml_out.AppendLine("</adv:AX_BauRaumOderBodenordnungsrecht>");
    }

    public override void Accept(IFeatureMemberVisitorInterface visitor)
    {
      // The cast selects the visitor's interface overload at compile time, so visitors handle this
      // object as IAX_BauRaumOderBodenordnungsrecht.
      visitor.Visit(this as IAX_BauRaumOderBodenordnungsrecht);
    }
    public override PelroTro.FenteNor.FM_ALKIS_SignaturNummern PosSignatur
    {
      get
      {
        PelroTro.FenteNor.FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();

        string art;
        if (artDerFestlegung.IsSchlüssel)
        {
          art = artDerFestlegung.Schlüssel;
        }
        else
        {
          // Without a key, the object is styled as if its key were 1750.
          art = "1750";
        }
        // Keys 1750 and 1840, plus the listed keys 2100 to 2150, all get area signature 1704,
        // point signature 3631 and placement rule 1112. Only these exact keys match, so a key such
        // as 2160 falls to the else branch.
        if (art == "1750")
        {
          ret.FlächenSignaturName = "1704"; // Bodenordnungsrecht
          ret.PunktSignaturName = "3631";
          ret.PositionierungsregelFläche = "1112";
        }
        else if (art == "1840" ||
                  art == "2100" ||
                  art == "2110" ||
                  art == "2120" ||
                  art == "2130" ||
                  art == "2140" ||
                  art == "2150")
        {
          ret.FlächenSignaturName = "1704"; // Bodenordnungsrecht
          ret.PunktSignaturName = "3631";
          ret.PositionierungsregelFläche = "1112";
        }
        else
        {
          // Every other key gets only area signature 1561. The point signature and placement rule
          // keep whatever a new FM_ALKIS_SignaturNummern holds.
          ret.FlächenSignaturName = "1561";
        }

        return ret;
      }
    }

    public override PPO_Signatur GetPpoSignatur(string ppoart)
    {
      // Returns a new PPO_Signatur with nothing set, whatever ppoart is.
      PPO_Signatur ppo = new PPO_Signatur();
      return ppo;
    }

    public override PTO_Signatur GetPtoSignatur(string art)
    {
      PTO_Signatur pto;
      pto = new PTO_Signatur();
      // The art argument selects which label is wanted: ADF for the designation kind, NAM for the
      // name, or FreierText for free text.
      switch (art)
      {
        case "ADF":
          pto.Signatur = "4144";
          if (artDerFestlegung.IsSchlüssel)
          {
            string ADF = artDerFestlegung.Schlüssel;

            switch (ADF)
            {
              // Baulast labels append bezeichnung, so bezeichnung 12 gives Baulast: 12. With no
              // bezeichnung, the text stays Baulast: with its trailing space.
              case "2610":
                pto.Schriftinhalt = "Baulast: ";
                if (bezeichnung != null)
                {
                  pto.Schriftinhalt += bezeichnung;
                }

                break;
              case ("1750"):
                pto.Schriftinhalt = "Umlegung";
                break;
              case ("1810"):
                pto.Schriftinhalt = "Städtebauliche Entwicklung";
                break;
              case ("1840"):
                pto.Schriftinhalt = "Sanierung";
                break;
              case ("2200"):
                pto.Schriftinhalt = "LwAnpG";
                break;
              case ("2300"):
                pto.Schriftinhalt = "Bodensonderung";
                break;
              case ("2400"):
                pto.Schriftinhalt = "VZOG";
                break;
              default:
                // Any remaining key that starts with 21, such as 2160, is labelled
                // Flurbereinigung. All other keys show the description from the key table.
                if (ADF.StartsWith("21"))
                {
                  pto.Schriftinhalt = "Flurbereinigung";
                }
                else
                {
                  pto.Schriftinhalt = artDerFestlegung.Beschreibung;
                }
                break;

            }
          }
          else
          {
            // Without a key, the label reads unbekannt.
            pto.Schriftinhalt = "unbekannt";
          }
          break;
        case "NAM":
          pto.Signatur = "4144";
          // With no name, the label text is left as the new PTO_Signatur sets it.
          if (name != null)
          {
            pto.Schriftinhalt = name;
          }
          break;
        case "FreierText":
          pto.Signatur = "4070"; // Bodenordnungsrecht
          break;
        // Label kinds not handled above get signature 4070 and are passed, together with that
        // signature, to base.ReportGetPtosignatur.
        default:
          pto.Signatur = "4070";
          base.ReportGetPtosignatur(art, pto);
          break;
      }
      return pto;
    }

    /// <summary>
    /// Unterschiedliche Objekte in einer folge verwendeten späterhin den gleichen Layernamen.
    /// Soll das verhindern.
    /// </summary>
    public override string LayerZusatz
    {
      get
      {
        // Builds a suffix of _Z_ plus the key (or 0000 when there is no key) plus the trimmed
        // bezeichnung. For key 2610 the suffix stays empty.
        string ret = "";
        string ADF;  
        if (artDerFestlegung.IsSchlüssel)
        {
          ADF =  artDerFestlegung.Schlüssel;
        }
        else
        {
          ADF = "0000";
        }
        if (ADF != "2610")
        {
          ret = "_Z_" + ADF;
          if (bezeichnung != null)
          {
            ret = ret + "_" + this.bezeichnung.Trim();
          }
        }

        // Commas become underscores. For example, key 1750 with bezeichnung " A, B " first gives
        // _Z_1750_A, B and then _Z_1750_A_ B.
        return ret.Replace(',', '_');
      }
    }

  }
}
