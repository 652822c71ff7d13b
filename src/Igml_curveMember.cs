/*
 * Member of a curve list exposing a Curve and a CompositeCurve, with Schieben and XML output.
 */
using System.Text;

public interface Igml_curveMember
    {
    Igml_Curve Curve { get; }

    Igml_CompositeCurve CompositeCurve { get; }

    void Schieben(double deltaR);

    void Write_XML(StringBuilder xml_out, string tabs);
    }
