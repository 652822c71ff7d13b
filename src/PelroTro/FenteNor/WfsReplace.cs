using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// One entry of the wfs:Transaction of an order: an object that replaces its stored version,
    /// or a comment (an AX_Comment) that is written as XML comment lines only. The filter names
    /// the replaced version by id and start of life time. Below GeoInfoDok 7.0 it is written as
    /// wfsext:Replace with ogc:Filter/ogc:FeatureId fid, from 7.0 on as wfs:Replace with
    /// fes:Filter/fes:ResourceId rid; the version is the one the objects are written in.
    /// </summary>
    public class WfsReplace
    {
        public IAA_Objekt AA_Objekt { get; set; }

        public WfsReplace(string comment)
        {
            AA_Objekt = new AX_Comment(comment);
        }

        public WfsReplace(IAA_Objekt objekt)
        {
            AA_Objekt = objekt;
        }

        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            if (AA_Objekt == null)
                return;
            if (AA_Objekt is IAX_Comment)
            {
                AA_Objekt.Write_XML(xml_out, tabs);
                return;
            }
            // fid/rid: the 16-character id followed by the start of life time without "-" and ":".
            string fid = AA_Objekt.id;
            if (AA_Objekt.lebenszeitintervall != null && AA_Objekt.lebenszeitintervall.beginnt != null)
                fid += AA_Objekt.lebenszeitintervall.getIdForm();
            if (FenteNor.AA_Objekt.GeoInfoDokVersion < 7.0)
            {
                xml_out.AppendLine(tabs + "<wfsext:Replace vendorId=\"AdV\" safeToIgnore=\"false\">");
                AA_Objekt.Write_XML(xml_out, tabs + "\t");
                xml_out.AppendLine(tabs + "\t<ogc:Filter>");
                xml_out.AppendLine(tabs + "\t\t<ogc:FeatureId fid=\"" + fid + "\" />");
                xml_out.AppendLine(tabs + "\t</ogc:Filter>");
                xml_out.AppendLine(tabs + "</wfsext:Replace>");
            }
            else
            {
                xml_out.AppendLine(tabs + "<wfs:Replace>");
                AA_Objekt.Write_XML(xml_out, tabs + "\t");
                xml_out.AppendLine(tabs + "\t<fes:Filter>");
                xml_out.AppendLine(tabs + "\t\t<fes:ResourceId rid=\"" + fid + "\" />");
                xml_out.AppendLine(tabs + "\t</fes:Filter>");
                xml_out.AppendLine(tabs + "</wfs:Replace>");
            }
        }
    }
}
