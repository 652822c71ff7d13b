/*
 * Models a small landscape part with a landscape type and a name; it is parsed from XML, written
 * back and rendered through presentation signatures. AnalyseXML fills landschaftstyp and name and
 * records both in _AlleAttribute, and Write_XML emits each one only when it is present.
 * GetPpoSignatur builds a composite signature key from Objektart, the requested attribute code and
 * the type key. GetPtoSignatur picks the label text for the attribute codes LTP and NAM.
 */
#region NAS_AX_KleinraeumigerLandschaftsteil
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_KleinraeumigerLandschaftsteil : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln, IAX_KleinraeumigerLandschaftsteil
    {
        /// <summary>
        /// Landschaftstyp nach DVW AG 'Schlüsselkataloge'.
        /// </summary>
        public AX_Landschaftstyp landschaftstyp { get; set; }

        /// <summary>
        /// Name des kleinräumigen Landschaftsteils.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        public AX_KleinraeumigerLandschaftsteil() : this(true) { }


        public AX_KleinraeumigerLandschaftsteil(bool leer) : base(leer) { }


        public AX_KleinraeumigerLandschaftsteil(XmlReader xmlR) : this(false)
        {
            this.ReadXmlNodes("AX_KleinraeumigerLandschaftsteil", xmlR);
        }


        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "landschaftstyp":
                    // landschaftstyp is created lazily on the first matching element, so it stays
                    // null when the XML has none, and Write_XML then skips it.
                    if (landschaftstyp == null)
                        landschaftstyp = new AX_Landschaftstyp();
                    landschaftstyp.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(landschaftstyp);
                    break;

                case "name": name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;

                default: base.AnalyseXML(xmlR);
                    break;
            }

        }

        public override string Objektart { get { return "74002"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_KleinraeumigerLandschaftsteil gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs);

            if (landschaftstyp != null)
                landschaftstyp.Write_XML(xml_out, tabs);

            if (name != null)
                ((IFM_NAS_AttributBase)name).Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_KleinraeumigerLandschaftsteil>");
        }


        /// <summary>
        /// Steuert den Export auf Schlüsselebene
        /// </summary>
        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            visitor.Visit(this);
        }


        /// <summary>
        /// Returns true for every instance; the text signatures themselves come from
        /// GetPtoSignatur.
        /// </summary>
        public override bool IsPtoSignatur { get { return true; } }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // No signature numbers are set on the returned object.
                FM_ALKIS_SignaturNummern pos = new FM_ALKIS_SignaturNummern();
                return pos;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string art)
        {
            // A blank three-space attribute code is treated as LTY, so the key never contains
            // spaces in that position.
            if (art == "   ")
                art = "LTY";

            PPO_Signatur pps = new PPO_Signatur();

            // das dürfte nicht vorkommen!
            string lty = landschaftstyp != null ? landschaftstyp.Schlüssel : "LTY";

            // Example: code "   " with type key 1200 gives 74002_LTY_1200; with no landschaftstyp
            // the fallback gives 74002_LTY_LTY.
            pps.Signatur = Objektart + "_" + art + "_" + lty;

            return pps;
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur pts = new PTO_Signatur();

            // 4206 is the signature for every attribute code, including unknown ones that are
            // passed to ReportGetPtosignatur.
            pts.Signatur = "4206";

            switch (art)
            {
                case "LTP":
                    if (landschaftstyp != null)
                    {
                        // LTP is the short code that AX_Landschaftstyp passes to its base. The
                        // label is the type's Beschreibung, not its key, and when landschaftstyp
                        // is null the text stays unset.
                        pts.Schriftinhalt = landschaftstyp.Beschreibung;
                        pts.Signatur = "4206";
                    }
                    break;

                case "NAM":
                    if (name != null)
                        pts.Schriftinhalt = name.Text;
                    break;

                default: ReportGetPtosignatur(art, pts);
                    break;
            }

            return pts;
        }
    }
}

#endregion
