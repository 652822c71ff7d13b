/*
 * Models a residential-place feature with a name, a second name and any number of
 * regional-language names. AnalyseXML fills these from the child elements and adds only the
 * regional-language entries to _AlleAttribute and to the regionalsprachen list. Write_XML writes
 * the name, the second name and the full list after the base output. The presentation members
 * return fixed signatures and take label text from name or zweitname.
 */
#region NAS_AX_Wohnplatz

using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Wohnplatz : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        
        /// <summary>
        /// Name des Wohnplatzes.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        /// <summary>
        /// Zweitname des Wohnplatzes.
        /// </summary>
        public IFM_NAS_StringAttribut zweitname { get; set; }

        /// <summary>
        /// Regionalsprache des Namen (name) für Wohnplatz.
        /// </summary>
        IFM_NAS_StringAttribute regionalsprachen;
        public IFM_NAS_StringAttribut regionalsprache { get; set; }


        public AX_Wohnplatz() : this(true) { }


        public AX_Wohnplatz(bool leer) : base(leer) { Initialize(); }


        private void Initialize()
        {
            // Created before parsing because AnalyseXML appends to the list and Write_XML iterates
            // it without a null check.
            regionalsprachen = gml_Object.GetStringAttribute();
        }


        public AX_Wohnplatz(XmlReader xmlR) : this(false)
        {
            this.ReadXmlNodes("AX_Wohnplatz", xmlR);
        }


        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {

                case "name": name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    break;

                case "zweitname": zweitname = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZNM");
                    break;
                case "regionalsprache": regionalsprache = gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");
                    _AlleAttribute.Add(regionalsprache);
                    // The property ends up holding the last regional-language entry, while the
                    // list holds each entry in reading order.
                    regionalsprachen.Add(regionalsprache);
                    break;

                default: base.AnalyseXML(xmlR);
                    break;
            }

        }

        public override string Objektart { get { return "74005"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override PPO_Signatur GetPpoSignatur(string art)
        {
           // Every call returns 6000 whatever art is, which is the same number PosSignatur uses as
           // point signature.
           return new PPO_Signatur { Signatur = "6000" };
        }


        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Wohnplatz gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs);

            if (name != null)
                ((IFM_NAS_AttributBase)name).Write_XML(xml_out, tabs);

            if (zweitname != null)
                ((IFM_NAS_AttributBase)zweitname).Write_XML(xml_out, tabs);

            foreach (IFM_NAS_StringAttribut item in regionalsprachen)
                ((IFM_NAS_AttributBase)item).Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Wohnplatz>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern pos = new FM_ALKIS_SignaturNummern();
                // Sets the fixed line signature 1704 and point signature 6000; no area or text
                // signature is set here.
                pos.LinienSignaturName = "1704";
                pos.PunktSignaturName = "6000";
                return pos;
            }
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur pts = new PTO_Signatur();

            // All three branches use signature 4200; only the source of the text differs.
            switch (art)
            {
                case "NAM": pts.Signatur = "4200";
                    // When the chosen name was not read, the text stays unset and only the
                    // signature is returned.
                    if (name != null)
                        pts.Schriftinhalt = name.Text;
                    break;

                case "ZNM": pts.Signatur = "4200";
                    if (zweitname != null)
                        pts.Schriftinhalt = zweitname.Text;
                    break;

                // The signature is set before reporting, so ReportGetPtosignatur receives
                // signature 4200 for an unknown code such as RGS.
                default: pts.Signatur = "4200";
                    ReportGetPtosignatur(art, pts);
                    break;
            }

            return pts;
        }
    }
}

#endregion
