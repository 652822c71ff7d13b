/*
 * Holds one structure object that is filled from XML, written back out as XML, and turned into
 * drawing codes and label text. Every constructor runs through the bool constructor, so Initialize
 * has created the two key-value attributes and the relation before the XmlReader constructor calls
 * ReadXmlNodes. AnalyseXML then stores each child element by its local name. LayerRing,
 * PosSignatur and GetPtoSignatur read the stored function and state keys to build layer suffixes,
 * signature numbers and label text. Two nested key-value classes each build a static code table
 * once, and every instance of that class shares it through InterneListe.
 */
using System.Xml.Serialization;
using System.Text;
using System.Xml;

using PelroTro;
using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{
    public sealed class AX_BauwerkImVerkehrsbereich : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Created empty by Initialize; this class only sets its Schlüssel afterwards, so the
        /// reading, writing and signature code can use it without a null check.
        /// </summary>
        public AX_Bauwerksfunktion_BauwerkImVerkehrsbereich bauwerksfunktion { get; set; }
        /// <summary>
        /// Plain text that stays null until a name element is read; Write_XML and the NAM label
        /// both skip it while it is null.
        /// </summary>
        public string name { get; set; }
        public string bezeichnung { get; set; }
        public AX_Zustand_BauwerkImVerkehrsbereich zustand { get; set; }

        /// <summary>
        /// Fetched by name from GetFM_NAS_Relation in Initialize; AnalyseXML hands the reader to it
        /// so it can read its own relation content.
        /// </summary>
        public IFM_NAS_Relation inversZu_hatDirektUnten { get; set; }



        /// <summary>
        /// Passes true for leer to the bool constructor, whereas the XmlReader constructor passes
        /// false before it starts reading.
        /// </summary>
        public AX_BauwerkImVerkehrsbereich()

            : this(true)
        { }

        public AX_BauwerkImVerkehrsbereich(bool leer)

            : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Must run before any AnalyseXML call, because AnalyseXML writes into bauwerksfunktion,
        /// zustand and inversZu_hatDirektUnten without null checks.
        /// </summary>
        void Initialize()
        {
            bauwerksfunktion = new AX_Bauwerksfunktion_BauwerkImVerkehrsbereich();
            zustand = new AX_Zustand_BauwerkImVerkehrsbereich();
            inversZu_hatDirektUnten = GetFM_NAS_Relation("inversZu_hatDirektUnten");
        }

        /// <summary>
        /// The this(false) chain finishes, including Initialize, before ReadXmlNodes starts, so the
        /// attributes already exist when elements arrive.
        /// </summary>
        public AX_BauwerkImVerkehrsbereich(XmlReader xmlR)

            : this(false)
        {
            ReadXmlNodes("AX_BauwerkImVerkehrsbereich", xmlR);
        }

        /// <summary>
        /// Handles one child element, chosen by its local name. The two key cases also add their
        /// attribute object to _AlleAttribute, while name and bezeichnung are kept only as strings.
        /// A repeated key element overwrites Schlüssel and adds the same object to _AlleAttribute
        /// again. Any other name goes to the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {

            switch (xmlR.LocalName)
            {
                case "bauwerksfunktion":    //Bauwerksfunktion
                    bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(bauwerksfunktion);
                    return;

                case "name":    //Name
                    name = xmlR.ReadElementContentAsString();
                    return;

                case "bezeichnung":    //Bezeichnung
                    bezeichnung = xmlR.ReadElementContentAsString();
                    return;

                case "zustand":    //Zustand
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(zustand);
                    return;

                // break leaves the switch and so ends the method, which has the same effect as the
                // return statements in the other cases.
                case "inversZu_hatDirektUnten":    //inversZu_hatDirektUnten
                    inversZu_hatDirektUnten.Read_NAS_Relations(xmlR);
                    break;


                default: base.AnalyseXML(xmlR);
                    return;
            }
        }

        #region OverridesAndNews
        public override string Objektart
        {
            get
            {
                return "53001";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Extends the base layer name only when the function key is valid. Example: a base value L
        /// with key 1800 gives L_1800_ followed by that key's BeschreibungFürLayername, while an
        /// invalid key leaves L unchanged.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string layer = base.LayerRing;

                if (bauwerksfunktion.Valid)
                {
                    layer += "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;
                }

                return layer;
            }
        }

        /// <summary>
        /// bauwerksfunktion and zustand are always written, even when unset. name and bezeichnung
        /// are written only when they are not null. Their text is escaped for XML before it is appended.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The tabs argument is passed unchanged to the base but is not used for this class's
            // own lines, which carry a fixed single tab. Unlike the other structure type, the
            // elements here carry the adv prefix.
            xml_out.AppendLine("<adv:AX_BauwerkImVerkehrsbereich gml:id=\"" + this.id + "\">");

            base.Write_XML(xml_out, tabs);

            xml_out.AppendLine("\t<adv:bauwerksfunktion>" + bauwerksfunktion.Schlüssel + "</adv:bauwerksfunktion>");

            if (name != null)
            {
                xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
            }

            if (bezeichnung != null)
            {
                xml_out.AppendLine("\t<adv:bezeichnung>" + System.Security.SecurityElement.Escape(bezeichnung) + "</adv:bezeichnung>");
            }

            xml_out.AppendLine("\t<adv:zustand>" + zustand.Schlüssel + "</adv:zustand>");

            xml_out.AppendLine("</adv:AX_BauwerkImVerkehrsbereich>");
        }

        /// <summary>
        /// Builds a new result on every call. An invalid function key is replaced by 0000, which
        /// matches no case, so every name stays unset. The same holds for a listed key that has no
        /// case here, such as 1910.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern SignaturenName = new FM_ALKIS_SignaturNummern();

                switch (bauwerksfunktion.Valid ? bauwerksfunktion.Schlüssel : "0000")
                {
                    case "1800":    // Brücke
                    case "1801":    // Mehrstöckige Brücke
                    case "1802":    // Bogenbrücke
                    case "1803":    // Fachwerkbrücke
                    case "1804":    // Hängebrücke
                    case "1805":    // Pontonbrücke
                    case "1806":    // Drehbrücke
                    case "1807":    // Hebebrücke
                    case "1808":    // Zugbrücke
                    case "1810":    // Landebrücke
                    case "1830":    // Hochbahn, Hochstrasse
                        SignaturenName.FlächenSignaturName = "1530";
                        SignaturenName.LinienSignaturName = "2530";
                        break;

                    // Example: key 1820 sets only the line signature and leaves the area and point
                    // names unset.
                    case "1820":    // Steg
                        SignaturenName.LinienSignaturName = "2530";
                        break;

                    case "1840":    // Brückenpfeiler
                        SignaturenName.FlächenSignaturName = "1531";
                        SignaturenName.LinienSignaturName = "BE2007";
                        break;

                    case "1845":    // Widerlager
                        SignaturenName.LinienSignaturName = "2533";
                        break;

                    case "1850":    // Brückenjoch
                        SignaturenName.FlächenSignaturName = "1532";
                        SignaturenName.LinienSignaturName = "BE2008";
                        break;

                    case "1870":    // Tunnel, Unterführung
                        SignaturenName.FlächenSignaturName = "1533";
                        SignaturenName.LinienSignaturName = "2530";
                        break;

                    case "1880":    // Schutzgalerie
                        SignaturenName.FlächenSignaturName = "1534";
                        break;

                    case "1890":    // Schleusekammer
                        SignaturenName.FlächenSignaturName = "1535";
                        break;

                    case "1900":    // Durchfahrt
                        SignaturenName.LinienSignaturName = "2305";
                        break;

                    // This is the only case that sets a point name, a line-symbol name and a
                    // placement rule rather than area or line signatures.
                    case "1901":    //Brückenklappe
                        SignaturenName.PunktSignaturName = "3573";
                        SignaturenName.LinenSymbolName = "3573";
                        SignaturenName.PositionierungsregelSymboleAnLinien = "1113";
                        break;

                    case "9999":    // Sonstiges
                        SignaturenName.FlächenSignaturName = "1536";
                        SignaturenName.LinienSignaturName = "BE2006";
                        break;
                }

                return SignaturenName;
            }
        }

        /// <summary>
        /// Returns an empty PPO_Signatur for every art value.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur ret = new PPO_Signatur();
            return ret;
        }

        /// <summary>
        /// Picks the label signature and text by art code. For BWF it starts from 4070, and for a
        /// valid, non-null key it sets text per key. Keys without a case take their Beschreibung
        /// and log an error. Example: key 1800 gives 4070 with the 1800 description and one logged
        /// message; an invalid key gives 4070 with no text and nothing logged.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur PTO_Signatur = new PTO_Signatur();

            switch (art)
            {
                case "BWF":
                    PTO_Signatur.Signatur = "4070";
                    if (this.bauwerksfunktion.Valid)
                    {
                        FM_NAS_SchlüsselWerte asv = this.bauwerksfunktion;

                        if (asv.Schlüssel != null)
                        {
                            switch (asv.Schlüssel)
                            {
                                case "1810":    //Landebrücke
                                    PTO_Signatur.Signatur = "4070";
                                    PTO_Signatur.Schriftinhalt = "Anl.St.";
                                    break;

                                case "1880":    //Schutzgalerie
                                    PTO_Signatur.Signatur = "4070";
                                    PTO_Signatur.Schriftinhalt = "Schutzgalerie";
                                    break;

                                case "1890":    //Schleusekammer
                                    PTO_Signatur.Signatur = "4100";
                                    PTO_Signatur.Schriftinhalt = "Schleuse";
                                    break;

                                case "9999":    //Sonstiges
                                    PTO_Signatur.Signatur = "4060";
                                    PTO_Signatur.Schriftinhalt = "sB";
                                    break;

                                default:
                                    PTO_Signatur.Signatur = "4070";
                                    PTO_Signatur.Schriftinhalt = this.bauwerksfunktion.Beschreibung;
                                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_BAUWERKIMVERKEHRSBEREICH.GETPTOSIGNATUR", LogEventType.ERROR, " BWF: " + asv.Schlüssel + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.",id);
                                    break;
                            }
                        }
                    }
                    break;

                case "FreierText":
                    PTO_Signatur.Signatur = "4070";
                    break;

                // With a null name the signature is still 4107, but no text is set.
                case "NAM":
                    PTO_Signatur.Signatur = "4107";
                    if (name != null)
                    {
                        PTO_Signatur.Schriftinhalt = name;
                    }
                    break;

                // A valid state of 2100 gets fixed text, and any other valid key falls back to its
                // Beschreibung with a logged error. An invalid state only logs a message, and the
                // break inside the else block already exits the outer switch.
                case "ZUS":
                    {
                        PTO_Signatur.Signatur = "4070";
                        if (this.zustand.Valid)
                        {
                            if (this.zustand.Schlüssel != null)
                            {
                                switch (this.zustand.Schlüssel)
                                {
                                    case "2100":    //außer Betrieb
                                        PTO_Signatur.Schriftinhalt = "(außer Betrieb)";
                                        break;

                                    default:
                                        PTO_Signatur.Schriftinhalt = this.zustand.Beschreibung;
                                        NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_BAUWERKIMVERKEHRSBEREICH.GETPTOSIGNATUR", LogEventType.ERROR, " ZUS: " + this.zustand.Schlüssel + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
                                        break;
                                }
                            }
                        }
                        else
                        {
                            NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_BAUWERKIMVERKEHRSBEREICH.GETPTOSIGNATUR", LogEventType.ERROR, " ZUS: Es ist kein Zustand angegeben.",id);
                            break;

                        }
                    }

                    break;

                // Any unknown art value keeps 4070 and is passed with the signature to
                // ReportGetPtosignatur.
                default:
                    PTO_Signatur.Signatur = "4070";
                    this.ReportGetPtosignatur(art, PTO_Signatur);
                    break;
            }

            return PTO_Signatur;
        }
        #endregion
    }

    /// <summary>
    /// Attribute for the function key. The static constructor fills Liste once for this type, and
    /// every instance points InterneListe at that same list, so a change to the table affects all
    /// objects.
    /// </summary>
    public sealed class AX_Bauwerksfunktion_BauwerkImVerkehrsbereich : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Bauwerksfunktion_BauwerkImVerkehrsbereich()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1800", "Brücke", "'Brücke' ist ein Bauwerk zum Zweck der Überführung eines Verkehrsweges über einen anderen Verkehrsweg oder über ein Gewässer sowie zur Überführung über ein tieferliegendes Gelände.");
            Liste.Add("1801", "Mehrstöckige Brücke", "'Mehrstöckige Brücke' ist eine Brücke, die mit Verkehrswegen in mehreren Etagen ausgestattet ist.");
            Liste.Add("1802", "Bogenbrücke", "'Bogenbrücke' ist eine Brücke, bei der das Tragwerk aus Bögen besteht.");
            Liste.Add("1803", "Fachwerkbrücke", "\t'Fachwerkbrücke' ist eine Brücke, bei der das Tragwerk aus starr zusammengesetzten Tragbalken (Holz oder Metall) besteht.");
            Liste.Add("1804", "Hängebrücke", "'Hängebrücke' ist eine Brücke, bei der das Tragwerk von Hängegurten (Kabel) an einem oder mehreren Pylonen gehalten wird.");
            Liste.Add("1805", "Pontonbrücke", "'Pontonbrücke' ist eine Behelfsbrücke, die sich aus kastenförmigen Schwimmkörpern zusammensetzt.");
            Liste.Add("1806", "Drehbrücke", "'Drehbrücke' ist eine Brücke, bei der sich das Tragwerk um einen senkrechten Zapfen (Königsstuhl) dreht.");
            Liste.Add("1807", "Hebebrücke", "'Hebebrücke' ist eine Brücke, bei der das Tragwerk an Seilen oder Ketten emporgehoben wird.");
            Liste.Add("1808", "Zugbrücke", "'Zugbrücke' ist eine Brücke, bei der das Tragwerk um eine waagerechte Achse hochgeklappt wird.");
            Liste.Add("1810", "Landebrücke", "");
            Liste.Add("1820", "Steg", "'Steg' ist ein Bauwerk, das Fußgängern den Übergang über ein Gewässer ermöglicht.");
            Liste.Add("1830", "Hochbahn, Hochstraße", "\t'Hochbahn, Hochstraße' ist ein brückenartiges, aufgeständertes Verkehrsbauwerk.");
            Liste.Add("1840", "Brückenpfeiler", "");
            Liste.Add("1845", "Widerlager", "");
            Liste.Add("1850", "Brückenjoch", "");
            Liste.Add("1870", "Tunnel, Unterführung", "'Tunnel, Unterführung' ist ein künstlich angelegtes unterirdisches Bauwerk, das im Verlauf von Verkehrswegen durch Bergmassive oder unter Flussläufen, Meerengen, städt. Bebauungen u. a. hindurchführt.");
            Liste.Add("1880", "Schutzgalerie", "'Schutzgalerie' ist eine in der Regel arkadenartige Überbauung von Verkehrswegen, die zum Schutz gegen Lawinen, Schneeverwehungen und Steinschlägen sowie zum Schutz gegen Emission dient.");
            Liste.Add("1890", "Schleusenkammer", "'Schleusenkammer' ist eine Einrichtung zur Überführung von Wasserfahrzeugen zwischen Gewässern mit unterschiedlichen Wasserspiegelhöhen.");
            Liste.Add("1900", "Durchfahrt", "'Durchfahrt' ist eine Stelle, an der mit Fahrzeugen durch ein Bauwerk (z.B. ein Turm, eine Mauer) hindurch gefahren werden kann.");
            Liste.Add("1910", "Anflugbefeuerung", "");
            Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Bauwerksfunktion bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
        }



        /// <summary>
        /// Starts with a four-space key, which AnalyseXML replaces when a bauwerksfunktion element
        /// is read.
        /// </summary>
        public AX_Bauwerksfunktion_BauwerkImVerkehrsbereich()

            : this("    ")
        { }

        /// <summary>
        /// The strings bauwerksfunktion and BWF passed to the base are the element name matched in
        /// AnalyseXML and the art code checked in GetPtoSignatur.
        /// </summary>
        AX_Bauwerksfunktion_BauwerkImVerkehrsbereich(string schlüssel)

            : base(schlüssel, "bauwerksfunktion", "BWF")
        {

            this.InterneListe = Liste;
        }
    }


    /// <summary>
    /// Follows the same pattern with a single entry, 2100, which is also the only state that
    /// GetPtoSignatur maps to fixed text.
    /// </summary>
    public sealed class AX_Zustand_BauwerkImVerkehrsbereich : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Zustand_BauwerkImVerkehrsbereich()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich 'Bauwerk im Verkehrsbereich' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
        }



        public AX_Zustand_BauwerkImVerkehrsbereich()

            : this("    ")
        { }

        AX_Zustand_BauwerkImVerkehrsbereich(string schlüssel)

            : base(schlüssel, "zustand", "ZUS")
        {

            this.InterneListe = Liste;
        }
    }
}
