/*
 * Models a building design feature with a darstellung code and a zeigtAuf relation. The XmlReader
 * constructor reads the element through ReadXmlNodes, and AnalyseXML fills the two members.
 * Write_XML emits the element with the base content, darstellung and zeigtAuf, in that order.
 * Fixed signature numbers supply presentation details.
 */
using System.Xml;
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Gebaeudeausgestaltung : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public AX_Darstellung_Gebaeudeausgestaltung darstellung { get; set; }
        /// <summary>
        /// Verweis auf das zugehörige Objekt.
        /// </summary>
        public IFM_NAS_Relation zeigtAuf { get; set; }

        public AX_Gebaeudeausgestaltung() : this(true) { }

        public AX_Gebaeudeausgestaltung(bool leer) : base(leer) { Initialize(); }

        /// <summary>
        /// Both members exist before any reading, so AnalyseXML only fills them and Write_XML needs
        /// no null checks.
        /// </summary>
        private void Initialize()
        {
            darstellung = new AX_Darstellung_Gebaeudeausgestaltung();
            zeigtAuf = GetFM_NAS_Relation("zeigtAuf");
        }

        /// <summary>
        /// Passes false for leer, then reads the element's children from the reader.
        /// </summary>
        public AX_Gebaeudeausgestaltung(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_Gebaeudeausgestaltung", xmlR); }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "darstellung":
                    darstellung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(darstellung);
                    break;
                case "zeigtAuf":
                    // The relation object collects the references from the element itself instead
                    // of being replaced.
                    zeigtAuf.Read_NAS_Relations(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart { get { return "91001"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Gebaeudeausgestaltung gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            darstellung.Write_XML(xml_out, tabs);
            zeigtAuf.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_Gebaeudeausgestaltung>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // A new object is built on every get, so changes to the returned value are lost at
                // the next call.
                FM_ALKIS_SignaturNummern signaturNummern = new FM_ALKIS_SignaturNummern();
                signaturNummern.FlächenSignaturName = "1301";
                signaturNummern.LinienSignaturName = "2505";
                return signaturNummern;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string art)
        {
            // Returns a fresh default signature for every art.
            PPO_Signatur ppoSignatur = new PPO_Signatur();
            return ppoSignatur;
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur ptoSignatur = new PTO_Signatur();
            ptoSignatur.Signatur = "4107";
            // Called after Signatur is set, so the report sees the final value.
            ReportGetPtosignatur(art, ptoSignatur);
            return ptoSignatur;
        }

    }
}
