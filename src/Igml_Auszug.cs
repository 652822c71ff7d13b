/*
 * Extract reader contract: four boundedBy edges with an IsboundedBy flag, LeseBestand reading from
 * an XmlReader, and an int-returning AbschlussAktion.
 */
using PelroTro;



public interface Igml_Auszug
    {
    // Umgebungsvariablen
    double boundedByLinks { get; set; }
    double boundedByRechts{ get; set; }
    double boundedByUnten{ get; set; }
    double boundedByOben{ get; set; }
   
    bool IsboundedBy { get; }


    // Der Eigentliche Zugriff
    bool LeseBestand(XmlReader xmlR,string fileName);

    int AbschlussAktion();
    }
