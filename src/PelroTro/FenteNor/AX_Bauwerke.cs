/*
 * Defines two feature classes and one code list for objects read from NAS XML. The XmlReader
 * constructors pass the element name to ReadXmlNodes, and AnalyseXML handles each child element by
 * LocalName. A recognised value is stored in a property and also added to _AlleAttribute, and any
 * other element goes to the base class. Write_XML turns the object back into XML text, and the
 * presentation overrides return signature numbers for area, line and text output. AX_Nullpunkt
 * keeps its type key in an AX_ArtDesNullpunktes_Nullpunkt, whose static list of three codes is
 * shared by all instances.
 */
using System.Text;
using System.Xml;
using PelroTro;
using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{
    public sealed class AX_Nullpunkt : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln {

        /// <summary>
        /// Initialize creates this value, so AnalyseXML can assign its Schlüssel and Write_XML can
        /// use it without a null check; bezeichnung stays null unless its element is read.
        /// </summary>
        public IFM_NAS_SchlüsselWerte artDesNullpunktes { get; set; }
        public IFM_NAS_StringAttribut bezeichnung { get; set; }

        #region constructor
        public AX_Nullpunkt() : this(true) { }
        #endregion
        #region constructor
        public AX_Nullpunkt(bool leer) : base(leer) {
            Initialize();
        }
        void Initialize() {
            artDesNullpunktes = new AX_ArtDesNullpunktes_Nullpunkt();
        }
        #endregion

        #region constructor  
        /// <summary>
        /// Chaining to this(false) runs Initialize before ReadXmlNodes, so the key object already
        /// exists when an artDesNullpunktes element arrives.
        /// </summary>
        public AX_Nullpunkt(PelroTro.XmlReader xmlR) : this(false) {
            ReadXmlNodes("AX_Nullpunkt", xmlR);
        }

        public override void AnalyseXML(PelroTro.XmlReader xmlR) {
            switch (xmlR.LocalName) {
                case "artDesNullpunktes":
                    artDesNullpunktes.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(artDesNullpunktes);
                    break;
                case "bezeichnung":
                    // The art "BEZ" is the one GetPtoSignatur uses to place this name as text.
                    bezeichnung=  GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion

        public override string Objektart => "56002";

        public override string Objekt_Kurzbezeichnung {
            get => "";
        }

        /// <summary>
        /// Passes the base value through unchanged.
        /// </summary>
        public override string LayerRing {
            get {
                string a= base.LayerRing;
                return a;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs) {
            // The element tags here use the adv: prefix and ignore tabs, while the child elements
            // receive the same tabs unchanged.
            xml_out.AppendLine("<adv:AX_Nullpunkt gml:id=\"" + base.id + "\">");
            base.Write_XML(xml_out, tabs);
            {
                artDesNullpunktes.Write_XML(xml_out, tabs);
                if (null != bezeichnung) bezeichnung.Write_XML(xml_out, tabs);
            }
            xml_out.AppendLine("</adv:AX_Nullpunkt>");
        }

        #region Präsentationsregeln

        public override FM_ALKIS_SignaturNummern PosSignatur {
            get => new FM_ALKIS_SignaturNummern {
                FlächenSignaturName = "1403",
                LinienSignaturName = "2515",
            };
        }

        public override PPO_Signatur GetPpoSignatur(string ppoart) {
            return new PPO_Signatur() { Signatur = "3406" };
        }

        /// <summary>
        /// For "BEZ" the signature is 4141 and the text comes from bezeichnung, left unset if it is
        /// null; any other art copies only the base signature, not the base text.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art) {
            var pto = new PTO_Signatur();
            switch (art) {
                case "BEZ":
                    pto.Signatur = "4141";
                    if (null!=bezeichnung) pto.Schriftinhalt = bezeichnung.Text;
                    break;
                default:
                    pto.Signatur = base.GetPtoSignatur(art).Signatur;
                    break;
            }
            return pto;
        }
        #endregion
    }

    public sealed class AX_ArtDesNullpunktes_Nullpunkt : VelbeTra.FM_NAS_SchlüsselWerte {

        static IFM_NAS_SchlüsselWerte_WerteListe Liste; 
        /// <summary>
        /// Runs once per type and fills the list with the keys 1000, 2000 and 3000.
        /// </summary>
        static AX_ArtDesNullpunktes_Nullpunkt() {
            Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("1000", "Zentraler Nullpunkt", "'Zentraler Nullpunkt' ist die Bezeichnung für einen i. d. R. mit 'O' gekennzeichneten Nullpunkt in einem Netzknoten.");
            Liste.Add("2000", "Nullpunkt", "'Nullpunkt' ist der Anfangs- oder Endpunkt von einem Abschnitt oder Ast.");
            Liste.Add("3000", "Fiktiver Nullpunkt", "'Fiktiver Nullpunkt' ist ein Nullpunkt, der verhindert, dass zwei verschiedene Äste in einem Nullpunkt beginnen und in einem anderen Nullpunkt wieder zusammenlaufen.");
        }
        /// <summary>
        /// A new instance starts with a key of four spaces until AnalyseXML assigns Schlüssel.
        /// </summary>
        public AX_ArtDesNullpunktes_Nullpunkt() : this("    ") { }
        /// <summary>
        /// Supplies the element name "artDesNullpunktes" and the short code "ANU" to the base, and
        /// points InterneListe at the shared static list.
        /// </summary>
        AX_ArtDesNullpunktes_Nullpunkt(string schlüssel) : base(schlüssel, "artDesNullpunktes", "ANU") {
            this.InterneListe = Liste;
        }
    }

    public sealed class AX_BesondererBauwerkspunkt : AX_BesondererPunkt {
        #region constructor
        public AX_BesondererBauwerkspunkt() : this(true) { }
        public AX_BesondererBauwerkspunkt(bool leer) : base(leer) {
            Initialize();
        }
        /// <summary>
        /// Has no body; the XmlReader constructor reaches it twice, once through this(false) and
        /// once directly.
        /// </summary>
        void Initialize() {
            
        }
        #endregion
        #region constructor
        public AX_BesondererBauwerkspunkt(PelroTro.XmlReader xmlR) : this(false) {
            ReadXmlNodes("AX_BesondererBauwerkspunkt", xmlR);
            Initialize();
        }

        public override void AnalyseXML(PelroTro.XmlReader xmlR) {
            switch (xmlR.LocalName) {
                // Each sonstigeEigenschaft element appends one more entry, so several can be held
                // at once.
                case "sonstigeEigenschaft":
                    var sec = GetFM_NAS_StringAttribut(xmlR, "SOE");
                    sonstigeEigenschaften.Add(sec);
                    _AlleAttribute.Add(sec);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion

        public override string Objektart => "51011";

        public override string Objekt_Kurzbezeichnung {
            get => "";
        }
        public override string KurzBezeichnung3Stellig { get => "BwP"; }

        public override void Write_XML(StringBuilder xml_out, string tabs) {
            // Writes its own tags at the tabs indent and everything inside one tab deeper.
            xml_out.AppendLine(tabs+"<AX_BesondererBauwerkspunkt gml:id=\"" + base.id + "\">");
            base.Write_XML(xml_out, tabs+"\t");
            // SollAusgabe controls only the sonstigeEigenschaften entries; the base output above
            // is always written.
            if (SollAusgabe()) {
                foreach (var sec in sonstigeEigenschaften) {
                    if (null != sec) sec.Write_XML(xml_out, tabs + "\t");
                }
            }
            xml_out.AppendLine(tabs+"</AX_BesondererBauwerkspunkt>");
        }

        #region Präsentationsregeln
        public override LPO_Signatur GetLPOSignatur(string art) {
            return new PelroTro.FenteNor.LPO_Signatur() { Signatur = "2004" };
        }
        public override bool IsPtoSignatur => true;
        /// <summary>
        /// "BPN" and "PKN" both give signature 4101 with PKN as text. Any other art, for example
        /// "XYZ", gives 4071 with the text "XYZ???" and logs a warning carrying the object id.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art) {
            var pto = new PTO_Signatur();
            switch (art) {
                case "BPN":
                    pto.Signatur = "4101";
                    pto.Schriftinhalt = PKN;
                    break;
                case "PKN":
                    pto.Signatur = "4101";
                    pto.Schriftinhalt = PKN;
                    break;
                default:
                    pto.Signatur = "4071";
                    pto.Schriftinhalt = art + "???";
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_BESONDERERBAUWERKSPUNKT.GETPTOSIGNATUR", LogEventType.WARN, " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
                    break;
            }
            return pto;
        }
        #endregion
    }
}
