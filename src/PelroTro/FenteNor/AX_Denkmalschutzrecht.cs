using System.Text;

using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// Denkmalschutzrecht
  /// Fachdatenbeschreibung ALKIS gemäß Anl. 11 zu AK A, NAS Kapitel 5.1.17
  /// 
  /// Objektart des Fachobjektverbundes Archäologisches Denkmal zur Bestandserfassung archäologischer Denkmale, Bodendenkmale, Kulturdenkmale des jeweiligen Landesdenkmalschutzgesetz.
  /// Gliederung* nur für Punkt- oder Linienobjekte.
  /// </summary>
  public sealed class AX_Denkmalschutzrecht : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
  {
    /// <summary>
    /// Art des Denkluzs, Art der Sicherung (z.B. Stadtwall, Doppelwall mit Graben).
    /// Optional
    /// </summary>
    public AX_ArtDerFestlegung_Denkmalschutzrecht artDerFestlegung { get; set; }

    /// <summary>
    /// Optional
    /// </summary>
    public AX_Dienststelle_Schluessel ausfuehrendeStelle { get; set; }


    /// <summary>
    /// Name oder Ortsnamen des Denkmals
    /// Optional
    /// </summary>
    public IFM_NAS_StringAttribut name { get; set; }

    /// <summary>
    /// Ist der wissenschaftliche Name des Denkmals möglicher Weise nachfolgend atributär 
    /// genauer bestimmt wird.
    /// Optional
    /// </summary>
    public IFM_NAS_StringAttribut bezeichnung { get; set; }

    /// <summary>
    /// Optional
    /// </summary>
    public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

    #region Konstruktoren und Destruktoren 
    /// <summary>
    ///  initialer Konstruktor 
    /// </summary>
    public AX_Denkmalschutzrecht() : this(true) { }

    // Konstruktor 
    public AX_Denkmalschutzrecht(bool leer)
      : base(leer)
    {
      // Only artDerFestlegung is created up front. All other members stay null until the XML
      // provides them, so every use of them is guarded.
      Initialize();
    }
    /// <summary>
    /// Initialisierung der vorhandenen Objekte des Types
    /// </summary>
    private void Initialize()
    {
      artDerFestlegung = new AX_ArtDerFestlegung_Denkmalschutzrecht();

    }
    // XML- Konstruktor 
    public AX_Denkmalschutzrecht(XmlReader xmlR)
      : this(false)
    {
      ReadXmlNodes("AX_Denkmalschutzrecht", xmlR);
    }
    #endregion

    /// <summary>
    /// Each recognised element is parsed into its own member and recorded in _AlleAttribute.
    /// Anything else is handled by the base class.
    /// </summary>
    public override void AnalyseXML(XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
        case "artDerFestlegung":
          artDerFestlegung.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(artDerFestlegung);
          break;
        case "ausfuehrendeStelle":
          ausfuehrendeStelle = new AX_Dienststelle_Schluessel(xmlR, "AFS");
          _AlleAttribute.Add(ausfuehrendeStelle);
          break;
        case "name":
          name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
          _AlleAttribute.Add(name);
          break;
        case "bezeichnung":
          bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
          _AlleAttribute.Add(bezeichnung);
          break;
        case "qualitaetsangaben":
          qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "DAQ");
          _AlleAttribute.Add(qualitaetsangaben);
          break;
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }

    /// <summary>
    /// Object type code of the monument-protection feature class.
    /// </summary>
    public override string Objektart { get { return "71009"; } }

    public override string Objekt_Kurzbezeichnung { get { return ""; } }




    public override string LayerRing
    {
      get
      {
        string ret = base.LayerRing;

        if (artDerFestlegung.IsSchlüssel)
        {
          ret += "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername;
        }
        // The name text is appended as is, so spaces or special characters in it end up in the
        // layer name.
        if (name != null)
        {
          ret += "_" + name.Text;
        }

        return ret;
      }
    }
    /// <summary>
    /// name is written back together with the other attributes that were read in.
    /// </summary>
    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine("<adv:AX_Denkmalschutzrecht gml:id=\"" + id + "\">");
      base.Write_XML(xml_out, tabs);
      artDerFestlegung.Write_XML(xml_out, tabs);
      if (ausfuehrendeStelle != null)
        ausfuehrendeStelle.Write_XML(xml_out, tabs);
      if (name != null)
        name.Write_XML(xml_out, tabs);
      if (bezeichnung != null)
        bezeichnung.Write_XML(xml_out, tabs);

      if (qualitaetsangaben != null)
        qualitaetsangaben.Write_XML(xml_out, tabs);
      xml_out.AppendLine("</adv:AX_Denkmalschutzrecht>");
    }

    public override FM_ALKIS_SignaturNummern PosSignatur
    {
      get
      {

        FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();

        // The only area symbol number assigned. No other symbol fields are set.
        ret.FlächenSignaturName = "1704";
        return ret;
      }
    }

    /// <summary>
    /// Returns the same point symbol for every ppoart value.
    /// </summary>
    public override PPO_Signatur GetPpoSignatur(string ppoart)
    {
      PPO_Signatur ppo = new PPO_Signatur();
      ppo.Signatur = "3532";
      return ppo;
    }

    public override PTO_Signatur GetPtoSignatur(string art)
    {
      PTO_Signatur pto;
      pto = new PTO_Signatur();
      switch (art)
      {
        // The label is the code description, followed by the name in parentheses with no
        // separating space, e.g. "Baudenkmal(Name)". Without a key, only the name is used. Without
        // a name either, the label stays unset.
        case "FreierText":
          pto.Signatur = "4100"; // Denkmalschutzrecht
          if (artDerFestlegung.IsSchlüssel)
          {
            pto.Schriftinhalt = artDerFestlegung.Beschreibung;
            if (name != null)
            {
              pto.Schriftinhalt += "(" + name.Text + ")";
            }
          }
          else
          {
            if (name != null)
            {
              pto.Schriftinhalt = name.Text;

            }
          }
          break;
        // Unknown label types get the same symbol number and are passed to the base class for
        // reporting.
        default:
          pto.Signatur = "4100";
          base.ReportGetPtosignatur(art, pto);
          break;
      }
      return pto;
    }
  }
}
