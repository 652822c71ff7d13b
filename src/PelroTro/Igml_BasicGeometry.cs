 /*
  * Lists geometry kinds and declares geometry objects that report their kind and can be shifted.
  */
 namespace PelroTro { 
  
  public enum KindOfGeometry {
    none,
    gml_arc,
    gml_arcString,
    gml_circle,
    gml_LineStringSegment,
    arc,
    circle,
    LineStringSegment,
    SurrogatLinearRing
  }

  /// <summary>
  /// Each implementer reports one KindOfGeometry value, none included, and shifts itself by deltaR.
  /// </summary>
  public interface Igml_BasicGeometry
  {
    KindOfGeometry Geometry {
      get;
    }
    
    void Schieben(double deltaR);
  }
}
