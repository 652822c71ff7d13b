/*
 * Base GML geometry contract: id, crs, bounding box, filling a caller's SimpleGeometryList forward
 * or reversed, Schieben and XML output.
 */
using PelroTro;
using System.Text;

public interface Igml_
    {


    ISimpleBoundingBox BoundingBox
        {
        get; 
        }

    string id { get; set; }

    string crs { get; set; }

    void FillGeometryList(SimpleGeometryList simpleGeometryList);

    void FillGeometryListReverse(SimpleGeometryList simpleGeometryList);

    void Schieben(double deltaR);

    void Write_XML(StringBuilder xml_out, string tabs);

    }
