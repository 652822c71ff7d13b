 /*
  * Holds the A, B and Kurtosis coefficients and applies them to map one source point.
  */
 namespace PelroTro { 
 public interface ITransformationsparameter { 
        double A1 {get;set;}
        double B1 {get;set; }
        double A2 {get;set; }
        double B2 { get; set; }
        double B0 { get; set; }
        double A0 {get;set;} 
        double Kurtosis { get; set; }
        ISimplePoint Transformiere(ISimplePoint quelle) ; 
    } 
}
