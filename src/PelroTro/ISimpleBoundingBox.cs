 /*
  * Describes an axis-aligned box by two corners that can overlap or grow to include another box.
  */
 namespace PelroTro { 
 public interface ISimpleBoundingBox { 
        ISimplePoint LowerLeftCorner {get;set;}
        ISimplePoint UpperRightCorner {get;set;}

        bool Overlaps(ISimpleBoundingBox boundingBox);
        void Extend(ISimpleBoundingBox boundingBox);
    } 
 } 
