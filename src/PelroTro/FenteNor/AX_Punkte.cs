/*
 * Reads a point's id, responsible office and relative height from NAS XML, writes them back out,
 * and keeps the point's locations. SetPunktOrt files every location in AllePunktorte by id and AU
 * locations also in PunktorteAU. AktuellerPunktort is the selected location, set either by
 * SetzeCrs or by the cursor pair SetzeErstenPunktort/SetzeNächstenPunktort. That pair walks
 * AllePunktorte in key order and shares IndexPunktort and AnzahlPunktorte, so the first call must
 * come before the next calls.
 */
namespace PelroTro.FenteNor
{
using System.Collections.Generic;
using System.Text;
using PelroTro.VelbeTra;		// Setze at XmlBasis- Klassen zur Verfügung stehen

public abstract class AX_Punkte : AA_Objekt, IAX_Punkte
{
  // Attribute
  protected IFM_NAS_StringAttribut          _punktkennung;    // [1..1]
  public IFM_NAS_StringAttribut             punktkennung       { set { _punktkennung         = value; } get { return _punktkennung; } }
  public AX_Dienststelle_Schluessel         zustaendigeStelle  { get; set; }   // [0..1]
  protected IFM_NAS_RealAttribut            _relativeHoehe;
  public IFM_NAS_RealAttribut               relativeHoehe      { set { _relativeHoehe        = value; } get { return _relativeHoehe; } }

  /// <summary>
  /// Cursor state of the location walk: position in AllePunktorte.Values and the count captured
  /// when the walk started.
  /// </summary>
  protected int                             IndexPunktort;
  protected int                             AnzahlPunktorte;

  public IFM_NAS_Relation                   bestehtAus         { get; set; }
  public SortedList<string, AX_PunktortAU>  PunktorteAU        { get; set; }
  public SortedList<string, IAX_Punktort>   AllePunktorte      { get; set; }

  public bool Neu { get; set; }

  // Konstruktoren
  protected AX_Punkte() : this(true)
  {
  }
  protected AX_Punkte(bool leer) : base (leer)
  {
    Initialize();
    Neu = true;
  }
  
  private void Initialize()
  {
    sonstigeEigenschaften    = new List<IFM_NAS_StringAttribut>();
    PunktorteAU              = new SortedList<string, AX_PunktortAU>();
    AllePunktorte            = new SortedList<string, IAX_Punktort>();
    // An empty id attribute exists from the start; PKN and Write_XML read its HasValue without a
    // null check.
    punktkennung             = gml_Object.GetFM_NAS_StringAttribut("", "punktkennung", "PKN");
    bestehtAus               = GetFM_NAS_Relation("bestehtAus");
  }
  
  public override void AnalyseXML(PelroTro.XmlReader xmlR)
  {
    // Dispatches on the element's local name. Each recognised attribute replaces its property and
    // is also appended to _AlleAttribute, while bestehtAus is read into the relation object made
    // in Initialize. All other elements go to the base class.
    switch (xmlR.LocalName)
    {
      case "punktkennung":
        punktkennung         = gml_Object.GetFM_NAS_StringAttribut(xmlR, "PKN");
        _AlleAttribute.Add(punktkennung);
        break;
      case "zustaendigeStelle":
        zustaendigeStelle    = new AX_Dienststelle_Schluessel(xmlR, "ZST");
        _AlleAttribute.Add(zustaendigeStelle);
        break;
      case "relativeHoehe":
        relativeHoehe        = gml_Object.GetFM_NAS_RealAttribut(xmlR, "RHO");
        _AlleAttribute.Add(relativeHoehe);
        break;
      case "bestehtAus":
        bestehtAus.Read_NAS_Relations(xmlR);
        break;
      default:
        base.AnalyseXML(xmlR);
        break;
    }
  }
  /// <summary>
  /// Fixed-width blank placeholders; the setters discard the value, so a subclass must override
  /// both accessors to store anything.
  /// </summary>
  public virtual string                    KurzBezeichnung3Stellig { get => "   "; }      // Checkpunkt
  public virtual string                    Abmarkung          { get { return "    "; } set { } }      // AX_Aufnahmepunkt
  public virtual string                    BemerkungZurAbmarkung { get { return "    "; } set { } }    // AX_Aufnahmepunkt

  public virtual IAX_Punktort              AktuellerPunktort { get; set; }
  ///<summary> Eigenschaften geerbt https://de.wikipedia.org/wiki/Liste_der_Punktkennungen
  /// Eigenschaft Punktkennung 
  /// </summary>
  public virtual string PKN                       { get
                                                    { string value;
                                                      // Yields an empty string, not null, when the id has
                                                      // no value.
                                                      if (punktkennung.HasValue) value = punktkennung.Text; else value = "";
                                                      return   value; } set { if (punktkennung == null) punktkennung = gml_Object.GetFM_NAS_StringAttribut(value, "punktkennung", "PKN"); punktkennung.Text = value; } }

  /// <summary>
  /// Both setters create the office key on first use, so Land and Stelle can be set in either
  /// order.
  /// </summary>
  public virtual string                    Land { set { if (zustaendigeStelle == null) zustaendigeStelle = new AX_Dienststelle_Schluessel("zustaendigeStelle", "ZST"); zustaendigeStelle.land   = value; } }
  public virtual string                    Stelle { set { if (zustaendigeStelle == null) zustaendigeStelle = new AX_Dienststelle_Schluessel("zustaendigeStelle", "ZST"); zustaendigeStelle.stelle = value; } }

  public virtual bool                      HatVermarkung { get { return true; } }
  public AX_PunktortAU                     AddAU(string crs)
  {
    // Each call creates and links a new location, keyed by crs alone. For a crs already present
    // the clash is reported and the stored entry stays, yet the new, unstored object is still
    // returned.
    AX_PunktortAU au = new AX_PunktortAU();
    au.SetPunktObjekt(this);
    au.Point.crs     = crs;
    if (PunktorteAU.ContainsKey(crs)) NAS_Utility.ReportUnbehandelteNAS_Tags("PunktortAU in diesem crs " + crs + " bereits vorhanden!" + id + "\r\nPELROTRO.FENTENOR.AX_PUNKTE.ADDAU");

    else PunktorteAU[crs] = au;
    return au;
  }
  /// <summary>
  /// Für Besondere Liegenschaftsnummern und wie Mittelpunkt_auf_vermarkung etc. Kennung:Wert
  /// </summary>
  public virtual List<IFM_NAS_StringAttribut> sonstigeEigenschaften { get; set; }
  public virtual string                    HoleSonstigeEigenschaft(string kennung)
  {
    string sEigenschaft = null;
    // Entries read kennung:Wert; for kennung "X" the text "X:12" yields "12". The loop visits all
    // entries, so the last match wins, and null comes back when none matches.
    foreach (IFM_NAS_StringAttribut att in sonstigeEigenschaften)
    {
      if (att != null)
      {
        if (att.Text.StartsWith(kennung + ":")) sEigenschaft = att.Text.Substring((kennung + ":").Length);
      }
    }
    return sEigenschaft;
  }
  /// <summary>
  /// Clears only AllePunktorte; PunktorteAU keeps its entries.
  /// </summary>
  public virtual void ResetPunktorte() { AllePunktorte.Clear(); }
  public virtual void SetPunktOrt(IAX_Punktort punktort)
  {
    if (punktort != null)
    {
      // Keyed by id, so a later location with the same id replaces the earlier one.
      AllePunktorte[punktort.id] = punktort;
      // The runtime type name must match exactly. AU locations are keyed by crs followed by id
      // (crs "A", id "7" gives "A7"), unlike AddAU, which keys by crs alone.
      if (punktort.GetType().Name == "AX_PunktortAU")
      {
        string crs = punktort.crs;
        bool neu = false;
        if (PunktorteAU.ContainsKey(crs + punktort.id))
        {
          if (PunktorteAU.ContainsKey(punktort.crs + punktort.id))
          {
            AX_PunktortAU au = PunktorteAU[punktort.crs + punktort.id];
            // The same key with another id is reported and the stored entry kept; otherwise the
            // new object replaces it.
            if (au.id != punktort.id) NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_PUNKTE.SETPUNKTORT Punktort:id " + punktort.id + "\r\n   Mehrere PunktortAU im Koordinatensystem: " + crs + " PKN " + PKN + "\r\n   bisher PunktortAU id: " + au.id);
            else neu = true;
          }
          else
          {
            neu = true;
          }
        }
        else
        { neu = true; }
        if (neu) PunktorteAU[crs + punktort.id] = (AX_PunktortAU)punktort;
      }
    }
  }
  bool IAX_Punkte.SetzeErstenPunktort(string crs)
  {
    // The count is captured once, and the walk relies on AllePunktorte not changing until it ends.
    // Index -1 makes the following step start at position 0.
    AnzahlPunktorte   = AllePunktorte.Count;
    IndexPunktort     = -1;
    return _SetzeNächstenPunktort(crs);
  }
  bool IAX_Punkte.SetzeErstenPunktort(string crs, string koordinatenstatus)
  {
    AnzahlPunktorte   = AllePunktorte.Count;
    IndexPunktort     = -1;
    return _SetzeNächstenPunktort(crs, koordinatenstatus);
  }

  bool IAX_Punkte.SetzeNächstenPunktort(string crs)
  {
    return _SetzeNächstenPunktort(crs);
  }

  /// <summary>
  /// Steps past the current position, then scans forward to the next location in the crs and leaves
  /// the index on it, so the next call resumes after it. Example with crs A, B, A at positions 0 to
  /// 2 and crs A: the first call stops at 0 and the next at 2. A third call reaches index 3, past
  /// the end, and returns false, leaving AktuellerPunktort unchanged.
  /// </summary>
  private bool _SetzeNächstenPunktort(string crs)
  {
    bool result = false;
    if (AnzahlPunktorte > 0)
    {
      IndexPunktort++;
      if (IndexPunktort <= AnzahlPunktorte - 1)
      {
        do
        {
          if (AllePunktorte.Values[IndexPunktort].crs == crs)
          {
            AktuellerPunktort = AllePunktorte.Values[IndexPunktort];
            result = true;
            break;
          }
          IndexPunktort++;
        } while (IndexPunktort <= AnzahlPunktorte - 1);
      }
    }
    return result;
  }
  bool IAX_Punkte.SetzeNächstenPunktort(string crs, string koordinatenstatus)
  {
    return _SetzeNächstenPunktort(crs, koordinatenstatus);
  }
  /// <summary>
  /// Same walk, but a location matches when its crs followed by its status key equals crs followed
  /// by koordinatenstatus.
  /// </summary>
  private bool _SetzeNächstenPunktort(string crs, string koordinatenstatus)
  {
    bool result = false;
    if (AnzahlPunktorte > 0)
    {
      IndexPunktort++;
      if (IndexPunktort <= AnzahlPunktorte - 1)
      {
        do
        {
          string k = AllePunktorte.Values[IndexPunktort].crs;
          string s = AllePunktorte.Values[IndexPunktort].koordinatenstatus.Schlüssel;
          if (k + s == crs + koordinatenstatus)
          {
            AktuellerPunktort = AllePunktorte.Values[IndexPunktort];
            result = true;
            break;
          }
          IndexPunktort++;
        } while (IndexPunktort <= AnzahlPunktorte - 1);
      }
    }
    return result;
  }
  /// <summary>
  /// Searches PunktorteAU only. Several AU locations can share a crs, and the last one in key order
  /// becomes current. Returns false and leaves AktuellerPunktort alone when none matches.
  /// </summary>
  public       virtual bool SetzeCrs(string crs) 
  {
    bool ok = false;
    foreach (AX_Punktort p in PunktorteAU.Values)
    {
      if(p.crs == crs)
      {
        AktuellerPunktort = p;
        ok = true;
      }
    }
    return ok;
  }
  public override void Write_XML(StringBuilder xml_out, string tabs)
  {
    // Base content comes first, then the point id only when it has a value, then the office unless
    // the output mode suppresses it.
    base.Write_XML(xml_out, tabs);
    if (punktkennung.HasValue) xml_out.AppendLine(tabs + "<punktkennung>" + punktkennung.Text + "</punktkennung>");
    // Test, ob die zuständige Stelle ausgegeben wird.
    if (SollZuständigeStelle())
    {
      if (zustaendigeStelle != null) zustaendigeStelle.Write_XML(xml_out, tabs);
    }
  }
  /// <summary>
  /// Reads the shared static output mode; only XBPO_Vermarkungskennung turns the office off.
  /// </summary>
  private bool SollZuständigeStelle()
  {
    bool result = true;
    switch (FM_AA_XmlBase.AusgabeArt)
    {
      // in XBPO erst mal auslassen XML_Vermarkung wird separat Import auf AX_Punkt ausgegeben
      case AA_ObjektAusgabeArt.XBPO_Vermarkungskennung: result = false; break;
    }
    return result;
  }
}
}
