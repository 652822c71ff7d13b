/*
 * Object type with no attributes of its own. The reading constructor hands the element to
 * ReadXmlNodes, and every child element is left to AA_ZUSO's handling. It reports object type
 * "75002" and an empty short name.
 */
using System.Text;
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor
{
    public sealed class AX_WirtschaftlicheEinheit : AA_ZUSO
    {
        #region Konstruktoren  
        public AX_WirtschaftlicheEinheit ()
            : this( true )
        {}

        public AX_WirtschaftlicheEinheit( bool leer )
            : base ( leer )
        {}

        public AX_WirtschaftlicheEinheit(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_WirtschaftlicheEinheit", xmlR);
        }
        #endregion Konstruktoren

        public override string Objektart
        {
            get { return "75002"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        #region XML-Ausgabe

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_WirtschaftlicheEinheit gml:id=\"" + id + "\">");
            // The base output receives tabs unchanged, while the wrapping tags carry no
            // indentation.
            base.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_WirtschaftlicheEinheit>");
        }

        #endregion XML-Ausgabe
    }
}
