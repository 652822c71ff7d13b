/*
 * Models a survey day-section feature that carries a single tagesabschnittsnummer. Parsing stores
 * that number and records it in _AlleAttribute, and Write_XML writes it when present. The
 * presentation members return fixed signature numbers, and GetPtoSignatur uses the number itself
 * as label text.
 */
#region NAS_AX_Tagesabschnitt

using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Tagesabschnitt : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Die Tagesabschnittsnummer bezeichnet den Abschnitt eines Tachymetertages. Bei jedem neuen Aufbau eines Tachymeters wird der Tagesabschnitt um 1 erhöht.
        /// muss natürliche Zahl > 0 sein!
        /// </summary>
        public IFM_NAS_StringAttribut tagesabschnittsnummer { get; set; }

        public AX_Tagesabschnitt() : this(true) { }


        public AX_Tagesabschnitt(bool leer) : base(leer) { Initialize(); }


        /// <summary>
        /// Nothing to set up; the number stays null until AnalyseXML reads it.
        /// </summary>
        private void Initialize()
        {
        }


        public AX_Tagesabschnitt(XmlReader xmlR) : this(false)
        {
            this.ReadXmlNodes("AX_Tagesabschnitt", xmlR);
        }


        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // Stored as read, as a string attribute under the code TNU, which GetPtoSignatur
                // accepts.
                case "tagesabschnittsnummer": tagesabschnittsnummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "TNU");
                    _AlleAttribute.Add(tagesabschnittsnummer);
                    break;

                default: base.AnalyseXML(xmlR);
                    break;
            }

        }

        public override string Objektart { get { return "72009"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Tagesabschnitt gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs);

            if (tagesabschnittsnummer != null)
                ((IFM_NAS_AttributBase)tagesabschnittsnummer).Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Tagesabschnitt>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern pos = new FM_ALKIS_SignaturNummern();
                pos.FlächenSignaturName = "1740";
                pos.LinienSignaturName = "2003";
                pos.SchriftSignaturName = "4100";
                return pos;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string art)
        {
            // The art argument is ignored; every call yields signature 3707.
            return new PPO_Signatur { Signatur = "3707" };
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur pts = new PTO_Signatur();

            // The text is filled before the switch and the signature right after it, so an unknown
            // code reaches ReportGetPtosignatur with both already set.
            if (tagesabschnittsnummer != null)
            {
                pts.Schriftinhalt = tagesabschnittsnummer.Text;
            }

            pts.Signatur = "4100";

            switch (art)
            {
                // TNU and FreierText both keep the number as text; when no number was read, the
                // text stays unset.
                case "TNU":
                case "FreierText":
                    break;

                default: ReportGetPtosignatur(art, pts);
                    break;
            }

            return pts;
        }

    }
}

#endregion
