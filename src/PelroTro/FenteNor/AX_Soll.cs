using System.Text;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Soll (Objektart 61010): eine kleine, runde Hohlform; der Besucher erzeugt die Beschriftung NAM.
    /// </summary>
    public sealed class AX_Soll : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln, IAX_Soll
    {
        /// <summary>
        /// Name des Solls.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        public AX_Soll() : this(true) { }

        public AX_Soll(bool leer) : base(leer) { }

        public AX_Soll(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Soll", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "name":
                    name = GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart => "61010";

        public override string Objekt_Kurzbezeichnung => "";

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Soll gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (name != null)
                name.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Soll>");
        }

        /// <summary>
        /// Hands the object to the visitor under its own interface, so its own Visit overload runs.
        /// </summary>
        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// The label NAM shows the name; other arts get the default text and a warning.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur s = new PTO_Signatur();
            s.Signatur = "4070";
            switch (art)
            {
                case "NAM":
                    if (name != null)
                        s.Schriftinhalt = name.Text;
                    break;
                default:
                    ReportGetPtosignatur(art, s);
                    break;
            }
            return s;
        }
    }
}
