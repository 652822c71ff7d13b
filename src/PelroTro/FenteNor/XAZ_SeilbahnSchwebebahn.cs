/*
 * Models AX_SeilbahnSchwebebahn objects (Objektart 53005), which have a bahnkategorie key and an
 * optional name. The data is read from NAS XML through AnalyseXML, written back by Write_XML, and
 * turned into layer names, line signatures and name labels. Every constructor creates
 * bahnkategorie before any XML is read, so AnalyseXML only sets its Schlüssel, and each parsed
 * attribute is also recorded in _AlleAttribute. PosSignatur maps the six keys of
 * AX_Bahnkategorie_SeilbahnSchwebebahn onto one shared line signature with a symbol per group.
 * Label text comes only from the name.
 */
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_SeilbahnSchwebebahn : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        public AX_Bahnkategorie_SeilbahnSchwebebahn bahnkategorie { get; set; }

        /// <summary>
        /// Null until a name element is read. Write_XML and the NAM label test it before use.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        #region Konstruktoren

        public AX_SeilbahnSchwebebahn() : this(true) { }

        public AX_SeilbahnSchwebebahn(bool leer) : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            bahnkategorie = new AX_Bahnkategorie_SeilbahnSchwebebahn(); 
        }

        /// <summary>
        /// this(false) runs Initialize first, so bahnkategorie exists before ReadXmlNodes calls
        /// AnalyseXML.
        /// </summary>
        public AX_SeilbahnSchwebebahn(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_SeilbahnSchwebebahn", xmlR);
        }

        #endregion

        #region AnalyseXML

        /// <summary>
        /// Recognized elements also go into _AlleAttribute. Other names go to the base class, so
        /// the shared properties are still read.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "bahnkategorie":
                    bahnkategorie.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bahnkategorie);
                    break;
                case "name":
                    // Passes the code "NAM", the same art string GetPtoSignatur checks for the
                    // name label.
                    name = GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion

        #region Eigenschaften

        public override string Objektart { get { return "53005"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        #endregion

        /// <summary>
        /// A valid key extends the base name. For example, 2300 gives the base name + "_2300_" +
        /// its BeschreibungFürLayername. An invalid key returns the base name unchanged.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string l = base.LayerRing;
                if (bahnkategorie.Valid)
                    l += "_" + bahnkategorie.Schlüssel + "_" + bahnkategorie.BeschreibungFürLayername;
                return l;
            }
        }

        #region Methoden

        /// <summary>
        /// The base properties come first inside the element, then bahnkategorie, then the name if
        /// one was read.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_SeilbahnSchwebebahn gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs); // Die Eigenschaften von Basisobjekten mit schreiben...

            #region Write_XML Out
            bahnkategorie.Write_XML(xml_out, tabs);
            if (name != null)
            name.Write_XML(xml_out, tabs);
            #endregion

            xml_out.AppendLine("</adv:AX_SeilbahnSchwebebahn>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // No default is set, so an invalid or unlisted key returns an object with no
                // signature fields filled. Keys pair up: 2100/2200 share symbol 3642, and
                // 2300/2400 share 3643. 2500 and 2600 get their own symbols, and only 2500 uses
                // placement rule 2005 instead of 2004.
                FM_ALKIS_SignaturNummern Sig = new FM_ALKIS_SignaturNummern();
                if (bahnkategorie.Valid)
                {
                    string bkt = bahnkategorie.Schlüssel;
                    if (bkt == "2100" || bkt == "2200")
                    {
                        Sig.LinienSignaturName = "2001";
                        Sig.LinenSymbolName = "3642";
                        Sig.PositionierungsregelSymboleAnLinien = "2004";

                    }
                    else if (bkt == "2300" || bkt == "2400")
                    {
                        Sig.LinienSignaturName = "2001";
                        Sig.LinenSymbolName = "3643";
                        Sig.PositionierungsregelSymboleAnLinien = "2004";

                    }
                    else if (bkt == "2500")
                    {
                        Sig.LinienSignaturName = "2001";
                        Sig.LinenSymbolName = "3644";
                        Sig.PositionierungsregelSymboleAnLinien = "2005";

                    }
                    else if (bkt == "2600")
                    {
                        Sig.LinienSignaturName = "2001";
                        Sig.LinenSymbolName = "3645";
                        Sig.PositionierungsregelSymboleAnLinien = "2004";

                    }
                }
                return Sig;
            }
        }

        /// <summary>
        /// Always returns an empty PPO_Signatur, whatever art is passed.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            return new PPO_Signatur() { };
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur ret = new PTO_Signatur();
            // Set before the switch, so every branch, including unknown arts passed to
            // ReportGetPtosignatur, returns 4107.
            ret.Signatur = "4107";
            switch (art)
            {
                case "NAM":
                    // Without a name, the NAM label has the signature but no text.
                    if (name != null)
                        ret.Schriftinhalt = name.Text;
                    break;
                // "FreierText" returns the signature with no text and no report call.
                case "FreierText":

                    break;

                default:
                    base.ReportGetPtosignatur(art, ret);
                    break;
            }
            return ret;
        }
        #endregion
    }



    #region SchlüsselAttribute

    /// <summary>
    /// Key list for bahnkategorie. The static constructor fills the shared list once with six
    /// entries, 2100 to 2600, and every instance sets InterneListe to it.
    /// </summary>
    public sealed class AX_Bahnkategorie_SeilbahnSchwebebahn : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Bahnkategorie_SeilbahnSchwebebahn()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);

            Liste.Add("2100", "Luftseilbahn, Großkabinenbahn", "'Luftseilbahn, Großkabinenbahn' ist die Bezeichnung für eine Seilbahn, die Personen befördert und Güter transportiert. Die Kabinen und Transporteinrichtungen werden an einem Zugseil über ein Tragseil fortbewegt.");
            Liste.Add("2200", "Kabinenbahn, Umlaufseilbahn", "'Kabinenbahn, Umlaufseilbahn' ist die Bezeichnung für eine Seilbahn zur Beförderung von Personen und zum Transport von Gütern. Die Wagen oder Kabinen sind an einem umlaufenden Seil festgeklemmt.");
            Liste.Add("2300", "Sessellift", "'Sessellift' ist die Bezeichnung für eine Seilbahn zur Beförderung von Personen in Sitzen ohne Kabinenverkleidung.");
            Liste.Add("2400", "Ski-, Schlepplift", "'Ski-, Schlepplift' ist die Bezeichnung für eine Seilbahn, mit der Skifahrer stehend den Berg hinauf gezogen werden");
            Liste.Add("2500", "Schwebebahn", "'Schwebebahn' ist die Bezeichnung für eine Bahn, bei der elektrisch angetriebene Fahrzeuge unter einer Fahrschiene hängen.");
            Liste.Add("2600", "Materialseilbahn", "'Materialseilbahn' ist die Bezeichnung für eine Seilbahn, die ausschließlich Güter transportiert.");

        }
        /// <summary>
        /// New instances start with a four-space key until AnalyseXML assigns the value read from
        /// XML.
        /// </summary>
        public AX_Bahnkategorie_SeilbahnSchwebebahn() : this("    ") { }
        private AX_Bahnkategorie_SeilbahnSchwebebahn(string schlüssel) : base(schlüssel, "bahnkategorie", "BKT")
        {
            InterneListe = Liste;
        }


    }
    #endregion
}
