/*
 * Point with Rechts, Hoch and Höhe coordinates, each also readable as a string, plus Fixen, two
 * Schieben overloads, a Helmert transformation, Varia and VariaSchiebe.
 */
using PelroTro;


public interface INortaZa
    {
    double Rechts { get; set; }
    string RechtsStringMitPunkt { get; }

    double Hoch { get; set; }
    string HochStringMitPunkt { get; }

    double Höhe { get; set; }
    double HöheFix { get; }
    string HöheStringMitPunkt { get; }

    void Fixen();

    ISimplePoint GetSimplePoint();

    void Schieben(double deltaR, double DeltaH);

    void Schieben(double deltaR);

    void TransformierePunkt(IHelmerttransformation transformation);

    void Varia(double faktor);

    void VariaSchiebe(double faktor, double deltaR, double deltaH);
    }
