/*
 * Models a building-block feature that is read from XML and written back to it. The XmlReader
 * constructor hands each child element to AnalyseXML, which fills baublockbezeichnung and art,
 * records them in _AlleAttribute and passes all other elements to the base class. Write_XML emits
 * the same fields after the base output, and PosSignatur derives the presentation signatures from
 * the art key.
 */
#region NAS_AX_Baublock

using System.Text;
using PelroTro;
using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{
    public sealed class AX_Baublock : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln, IAX_BauBlock
    {
        /// <summary>
        /// optional: Künstlicher Identifikator für einen Baublock.
        /// </summary>
        public IFM_NAS_StringAttribut baublockbezeichnung { get; set; }

        /// <summary>
        /// Art des Baublocks: Netto oder Brutto.
        /// </summary>
        public AX_Art_Baublock art { get; set; }

        public AX_Baublock() : this(true) { }


        public AX_Baublock(bool leer) : base(leer) { Initialize(); }


        /// <summary>
        /// art is created up front with the blank default key, so AnalyseXML can assign its
        /// Schlüssel directly and Write_XML can write it without a null check.
        /// </summary>
        private void Initialize()
        {
            art = new AX_Art_Baublock();
        }


        public AX_Baublock(XmlReader xmlR) : this(false)
        {
            this.ReadXmlNodes("AX_Baublock", xmlR);
        }


        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "baublockbezeichnung": baublockbezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BBZ");
                    _AlleAttribute.Add(baublockbezeichnung);
                    break;

                // Only the key string is stored here; the instance keeps the shared value list of
                // AX_Art_Baublock.
                case "art": art.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(art);
                    break;

                default: base.AnalyseXML(xmlR);
                    break;
            }

        }

        public override string Objektart { get { return "75001"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern pos = new FM_ALKIS_SignaturNummern();
                pos.LinienSignaturName = "2507";

                if (art != null)
                {
                    pos.LinienSignaturName = "2507";
                    // Both keys map to the same line, area and text signatures. Any other key is
                    // reported and leaves line signature 2507, including the four-space default
                    // that remains when no art element was read.
                    switch (art.Schlüssel)
                    {
                        case "1000":
                        case "2000":
                            pos.LinienSignaturName = "2001";
                            pos.FlächenSignaturName = "1003";
                            pos.SchriftSignaturName = "4070";
                            break;
                        default:
                            NAS_Utility.ReportErrorMessages(Objektart + string.Format(" PTO Art {0} id {1}", art.Schlüssel, id));
                            break;
                    }
                }

                return pos;
            }
        }


        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Baublock gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs);

            if (baublockbezeichnung != null)
                ((IFM_NAS_AttributBase)baublockbezeichnung).Write_XML(xml_out, tabs);

            // Written without a null check because Initialize always creates art, unless the
            // property was later set to null from outside.
            art.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Baublock>");
        }


        /// <summary>
        /// Steuert den Export auf Schlüsselebene
        /// </summary>
        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            visitor.Visit(this);
        }
    }
}

#endregion
