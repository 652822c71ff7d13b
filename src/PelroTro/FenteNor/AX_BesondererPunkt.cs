/*
 * Adds AG point locations, filed per coordinate reference system, alongside the AU locations that
 * the base class keeps. SetPunktOrt passes each location to the base and also files AG locations
 * under their crs. SetzeCrsX then picks the current location from these lists.
 */
namespace PelroTro.FenteNor
{
using System.Collections.Generic;

/// <summary Name="AX_BesondererPunkt">
/// Besonderer Punkt mit Punktorten AU und AG
/// </summary>
public abstract class AX_BesondererPunkt : AX_Punkte
{
  protected   AX_PunktortAG   _PoAG;
  /// <summary>
  /// Punktorte AG je Koordinatenreferenzsystem
  /// </summary>
  public SortedList<string, AX_PunktortAG>  PunktorteAG        { get; set; }

  // Konstruktoren
  public AX_BesondererPunkt() : this(true)
  {
  }
  public AX_BesondererPunkt(bool leer) : base(leer)
  {
    Initialize();
  }

  private void Initialize()
  {
    PunktorteAG              = new SortedList<string, AX_PunktortAG>();
  }

  /// <summary>
  /// Returns true when a location for the crs became current; the base AU search runs only when no
  /// AG entry matched, so AG takes precedence.
  /// </summary>
  public bool              SetzeCrsX(string crs)
  {
    bool ok = false;
    if (PunktorteAG.ContainsKey(crs))
    {
      AktuellerPunktort = PunktorteAG[crs];
      ok = true;
    }
    if(!ok) ok = base.SetzeCrs(crs);
    return ok;
  }
  /// <summary> Steuert den Zugriff auf PunktortAG
  /// </summary>
  public    AX_PunktortAG PoAG { get { return _PoAG; } set { _PoAG  = value; _PoAG.SetPunktObjekt(this); } }

  /// <summary>
  /// Legt den PunktortAG an, falls noch keiner vorhanden ist
  /// </summary>
  /// <param name="crs">Koordinatenreferenzsystem</param>
  public                        AX_PunktortAG AddAG(string crs)
  {
    // Only the first call creates the location and uses crs; later calls return the existing one
    // unchanged. The created location is not entered in PunktorteAG, so SetzeCrsX cannot reach it
    // through that list.
    if (PoAG == null)
    {
      PoAG = new AX_PunktortAG();
      PoAG.Point.crs = crs;
    }
    return PoAG;
  }
  /// <summary>
  /// An argument typed only as IAX_Punktort binds to the base overload, so the AG filing below is
  /// skipped.
  /// </summary>
  public void SetPunktOrt(AX_Punktort punktort)
  {
    if (punktort != null)
    {
      base.SetPunktOrt(punktort);
      string typ = punktort.GetType().Name;
      bool neu = false;
      if (typ == "AX_PunktortAG")
      {
        if (PunktorteAG.ContainsKey(punktort.Point.crs))
        { 
          AX_PunktortAG au = PunktorteAG[punktort.Point.crs];
          // A second AG location with another id in the same crs is reported and the stored one
          // kept; the same id replaces the stored object.
          if (au.id != punktort.id) NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESONDERERPUNKT.SETPUNKTORT Punktort:id " + punktort.id + "\r\n   Mehrere PunktortAG im Koordinatensystem: " + punktort.Point.crs + " PKN " + PKN + "\r\n   bisher PunktortAG id: " + au.id);
          else neu = true;
        }
        else neu = true;
        if (neu) PunktorteAG[punktort.Point.crs] = (AX_PunktortAG)punktort;
      }
    }
  }
  public override bool HatVermarkung { get { return false; } }
}
}
