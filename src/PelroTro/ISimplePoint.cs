/*
 * Declares a point with Rechts, Hoch and Höhe coordinates that can be compared, hashed and
 * shifted.
 */
using System; 
 namespace PelroTro { 
 public interface ISimplePoint : System.IComparable {     
        double Rechts {get;set;}
        double Hoch { get; set; }
        double Höhe {get;set;}
        /// <summary>
        /// This typed overload sits alongside the untyped CompareTo inherited from IComparable.
        /// </summary>
        int CompareTo(ISimplePoint point);
        bool Equals(Object obj);
        bool Equals(ISimplePoint point);
        int GetHashCode(); 
         bool IsSamePosition(ISimplePoint point); 
         void Schieben(double deltaR); 
     } 
 } 
