/*
 * Models a line object with no attributes of its own. It reads and writes only the base content
 * inside its own XML element, reports a fixed object type and always uses one line signature.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_Firstlinie : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public AX_Firstlinie() : this(true) { }
        public AX_Firstlinie(bool leer) : base(leer) { Initialize(); }

        /// <summary>
        /// Left empty because this class has no attribute holder to create before reading.
        /// </summary>
        void Initialize()
        {
        }

        public AX_Firstlinie(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Firstlinie", xmlR);
        }

        public override string Objektart
        {
            get
            {
                return "31004";
            }

        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<adv:AX_Firstlinie gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs + tab);
            xml_out.AppendLine(tabs + "</adv:AX_Firstlinie>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern si = new FM_ALKIS_SignaturNummern();
                // Set without any condition, so every instance gets this signature whatever its
                // data.
                si.LinienSignaturName = "2303";
                return si;
            }
        }

    }
}
