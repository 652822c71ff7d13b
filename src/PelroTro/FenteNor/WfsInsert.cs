using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// One entry of the wfs:Transaction of an order: an object to insert, or a comment (an
    /// AX_Comment) that is written as XML comment lines only.
    /// </summary>
    public class WfsInsert
    {
        public IAA_Objekt AA_Objekt { get; set; }

        public WfsInsert() { }

        public WfsInsert(string comment)
        {
            AA_Objekt = new AX_Comment(comment);
        }

        /// <summary>
        /// An entry without an object writes nothing.
        /// </summary>
        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            if (AA_Objekt == null)
                return;
            if (AA_Objekt is IAX_Comment)
            {
                AA_Objekt.Write_XML(xml_out, tabs);
                return;
            }
            xml_out.AppendLine(tabs + "<wfs:Insert>");
            AA_Objekt.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</wfs:Insert>");
        }
    }
}
