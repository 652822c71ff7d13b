/*
 * Point geometry with Rechts and Hoch as doubles, Fix variants, dot strings and a SimplePoint.
 */
using PelroTro;

public interface Igml_point : Igml_
    {


    double Rechts { get; set; }

    double RechtsFix { get; }

    string RechtsStringMitPunkt { get; }

    double Hoch { get; set; }

    string HochStringMitPunkt { get; }

    double HochFix { get; }


    ISimplePoint SimplePoint { get; }

    }
