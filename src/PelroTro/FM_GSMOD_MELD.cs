using System; 
 namespace PelroTro { 
/*
int FM_GSMOD_MELD_OK           1  Vom BB           
int FM_GSMOD_MELD_PARALLEL     2  Vom BB  parallele Strecken, es existiert kein Schnittpunkt  
int FM_GSMOD_MELD_ExtendFirst  4  Strecke 1 verlängern  um das ErrorOverlap verlängert werden !              *NEU                     
int FM_GSMOD_MELD_ExtendSecond 8  Strecke 2 verlängern  um das ErrorOverlap verlängert werden                *NEU                     
int FM_GSMOD_MELD_ExtendBoth  16  beide verlängern      um das ErrorOverlap verlängert werden                *NEU                     
int FM_GSMOD_MELD_ExtendNone  32  unverlängert          kein Schnittpunkt einfach Muster1 = Muster2             *NEU                     
int FM_GSMOD_MELD_Identical   64  unverlängert          identische Strecken                                  *NEU                     
int FM_GSMOD_MELD_InversIdentical 128  unverlängert          identische Strecken falsch herum                  *NEU 
*/
  [Flags]
  public enum FM_GSMOD_MELD
  {
    /// <summary>
    /// Flag values: results combine with bitwise OR, so test with HasFlag rather than equality.
    /// </summary>
    OK                  = 1,
    /// <summary>
    /// No intersection exists for parallel segments.
    /// </summary>
    PARALLEL            = 1<<1,
    /// <summary>
    /// The first segment must be extended by the error overlap to reach the intersection.
    /// </summary>
    ExtendFirst         = 1<<2,
    ExtendSecond        = 1<<3,
    /// <summary>
    /// Extension by the error overlap applies to both segments.
    /// </summary>
    ExtendBoth          = 1<<4,
    ExtendNone          = 1<<5,
    /// <summary>
    /// Identical and InversIdentical differ only in the direction of the second segment.
    /// </summary>
    Identical           = 1<<6,
    InversIdentical     = 1<<7,
  }
}
