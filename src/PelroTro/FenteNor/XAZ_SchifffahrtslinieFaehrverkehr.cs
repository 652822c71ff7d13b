/*
 * Models AX_SchifffahrtslinieFaehrverkehr objects (Objektart 57002). It reads an art key and an
 * optional name from NAS XML, writes them back as adv XML, and derives layer names, signatures and
 * label texts from them. The XmlReader constructor creates art first, then ReadXmlNodes hands each
 * child element to AnalyseXML, which also records every parsed attribute in _AlleAttribute. The
 * art key, validated against the four-entry list in AX_Art_SchifffahrtslinieFaehrverkehr, selects
 * line signatures and fixed label texts. A name, when present, takes precedence for NAM labels.
 */
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_SchifffahrtslinieFaehrverkehr : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        public AX_Art_SchifffahrtslinieFaehrverkehr art { get; set; }

        /// <summary>
        /// Null until a name element is read. Write_XML and the NAM label check it before use.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        #region Konstruktoren

        public AX_SchifffahrtslinieFaehrverkehr() : this(true) { }

        public AX_SchifffahrtslinieFaehrverkehr(bool leer) : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            art = new AX_Art_SchifffahrtslinieFaehrverkehr(); 
        }

        /// <summary>
        /// this(false) runs Initialize first, so art exists when AnalyseXML sets its Schlüssel.
        /// </summary>
        public AX_SchifffahrtslinieFaehrverkehr(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_SchifffahrtslinieFaehrverkehr", xmlR);
        }

        #endregion

        #region AnalyseXML

        /// <summary>
        /// Each recognized element is also added to _AlleAttribute. A repeated art element adds the
        /// same object again, and a repeated name element replaces the property but leaves the
        /// earlier entry in the collection.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "art":
                    art.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(art);
                    break;
                case "name":
                    // Passes the code "NAM", the same art string GetPtoSignatur uses for the name
                    // label.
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

        public override string Objektart { get { return "57002"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        #endregion

        /// <summary>
        /// A valid key extends the base name. For example, 1740 gives the base name + "_1740_" +
        /// its BeschreibungFürLayername. An invalid key leaves it unchanged.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string l = base.LayerRing;
                if (art.Valid)
                    l += "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
                return l;
            }
        }

        #region Methoden

        /// <summary>
        /// The base properties are written inside the element before art and the optional name.
        /// Without a name, only the opening tag, base properties, art and the closing tag appear.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_SchifffahrtslinieFaehrverkehr gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs); // Die Eigenschaften von Basisobjekten mit schreiben...

            #region Write_XML Out
            art.Write_XML(xml_out, tabs);
            if (name != null)
            name.Write_XML(xml_out, tabs);
            #endregion

            xml_out.AppendLine("</adv:AX_SchifffahrtslinieFaehrverkehr>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern Sig = new FM_ALKIS_SignaturNummern();
                // Line signature 2609 is set before the key test, so an invalid or unlisted key
                // keeps it. Keys 1710–1730 keep 2609 and add a font signature and a text placement
                // rule. 1740 switches the line to 2592.
                Sig.LinienSignaturName = "2609";
                if (art.Valid)
                {
                    string artWert = art.Schlüssel;
                    if (artWert == "1710" || artWert == "1720" || artWert == "1730")
                    {
                        Sig.LinienSignaturName = "2609";
                        Sig.PositionierungsregelSchrift = "3013";
                        Sig.SchriftSignaturName = "4103";

                    }
                    else if (artWert == "1740")
                        Sig.LinienSignaturName = "2592";
                }
                return Sig;
            }
        }

        /// <summary>
        /// Returns 3625 for every call. The parameter art shadows the art property here, while the
        /// other members reach the property through this.art.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            return new PPO_Signatur() { Signatur = "3625" };
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur ret = new PTO_Signatur();
            switch (art)
            {
                case "Schifffahrtslinie":
                    // The three ferry keys get fixed texts. Any other valid key, such as 1740,
                    // falls back to Beschreibung. An invalid key leaves the text unset.
                    ret.Signatur = "4103";
                    if (this.art.Valid)
                        switch (this.art.Schlüssel)
                        {
                            case "1710":
                                ret.Schriftinhalt = "Autofähre";
                                break;
                            case "1720":
                                ret.Schriftinhalt = "Eisenbahnfähre";
                                break;
                            case "1730":
                                ret.Schriftinhalt = "Personenfähre";
                                break;
                            default:
                                ret.Schriftinhalt = this.art.Beschreibung;
                                break;
                        }
                    break;
                case "NAM":
                    // The name text wins. Without a name, a valid art supplies its Beschreibung.
                    // Otherwise no text is set.
                    ret.Signatur = "4107";
                    if (name != null)
                        ret.Schriftinhalt = name.Text;
                    else if (this.art.Valid)
                        ret.Schriftinhalt = this.art.Beschreibung;
                    break;
                default:
                    // Unknown arts get 4107 and are passed, with the prepared result, to
                    // ReportGetPtosignatur.
                    ret.Signatur = "4107";
                    base.ReportGetPtosignatur(art, ret);
                    break;
            }
            return ret;
        }

        #endregion
    }

    #region SchlüsselAttribute

    /// <summary>
    /// Key list for art. The static constructor fills the shared list once with four entries, each
    /// with a short and a long description, and every instance sets InterneListe to it.
    /// </summary>
    public sealed class AX_Art_SchifffahrtslinieFaehrverkehr : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Art_SchifffahrtslinieFaehrverkehr()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);

            Liste.Add("1710", "Autofährverkehr", "	'Autofährverkehr' ist ein in der Regel nach festem Fahrplan über Flüsse, Seen, Kanäle, Meerengen oder Meeresarme stattfindender Schiffsverkehr zwischen zwei Anlegestellen speziell für Fahrzeuge des Straßenverkehrs.");
            Liste.Add("1720", "Eisenbahnfährverkehr", "'Eisenbahnfährverkehr' ist ein in der Regel nach festem Fahrplan über Flüsse, Seen, Kanäle, Meerengen oder Meeresarme stattfindender Schiffsverkehr zwischen zwei Anlegestellen speziell für Fahrzeuge des Schienenverkehrs.");
            Liste.Add("1730", "Personenfährverkehr", "	'Personenfährverkehr' ist ein in der Regel nach festem Fahrplan über Flüsse, Seen, Kanäle, Meerengen oder Meeresarme stattfindender Schiffsverkehr zwischen zwei Anlegestellen für Personenbeförderung.");
            Liste.Add("1740", "Linienverkehr", "	'Linienverkehr' ist die auf einer festgelegten Route nach einem festen Fahrplan verkehrende Güter- und Personenschifffahrt.");

        }
        /// <summary>
        /// New instances start with a four-space key until AnalyseXML assigns the value read from
        /// XML.
        /// </summary>
        public AX_Art_SchifffahrtslinieFaehrverkehr() : this("    ") { }
        private AX_Art_SchifffahrtslinieFaehrverkehr(string schlüssel) : base(schlüssel, "art", "ART")
        {
            InterneListe = Liste;
        }


    }
    #endregion
}
