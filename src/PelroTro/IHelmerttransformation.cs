 /*
  * Declares a transformation contract: add source and target pass points in pairs, compute the
  * parameters from them, then map further points. Maßstab, residuals and the pass point count
  * report on the result.
  */
 namespace PelroTro { 
  
  public interface IHelmerttransformation
  {
    double Maßstab {
      get;
    }
    double Maßstab2 {
      get;
    }
    double MaxRestklaffeRechts {
      get;
    }
    double MaxRestklaffeHoch {
      get;
    }
    ITransformationsparameter Transformationsparameter {
      get;
      set;
    }
    int ZahlDerPasspunkte {
      get;
    }

    void AddPasspunkte(ISimplePoint quelle, ISimplePoint ziel);

    /// <summary>
    /// The int argument and the returned double have meanings fixed by implementers.
    /// </summary>
    double ErmittleTransformationsparameter(int is_Aen);
    void Transformiere(ISimplePoint quelle, ISimplePoint point);
  }
}
