/*
 * Models a mixed-use area object with Objektart "41006". It fills its attributes from NAS XML,
 * writes them back as XML, and derives a layer name, descriptive text, two NRW usage keys and
 * presentation symbols from the attribute keys. Both constructors go through the bool constructor,
 * which runs Initialize, so the three key objects and the two label handlers exist before any XML
 * is read. The XmlReader constructor then hands element handling to ReadXmlNodes, with AnalyseXML
 * as the per-element override. The funktion key drives the NRW keys, the NRW description and the
 * FKT label.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro;

namespace PelroTro.FenteNor {
    public sealed class AX_FlaecheGemischterNutzung : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln {

        #region ALB-Attribute
        /// <summary>
        /// artDerBebauung, funktion and zustand are created in Initialize and are non-null after
        /// construction unless a caller assigns null. name stays null until a name element is read.
        /// </summary>
        public AX_ArtDerBebauung_FlaecheGemischterNutzung artDerBebauung { get; set; }
        public AX_Funktion_FlaecheGemischterNutzung funktion { get; set; }
        public String name { get; set; }
        public AX_Zustand_FlaecheGemischterNutzung zustand { get; set; }
        #endregion


        #region Konstruktoren
        public AX_FlaecheGemischterNutzung()
            : this(true) { }

        /// <summary>
        /// Initialize runs whatever the value of leer, so even an empty object has its key objects
        /// and label handlers.
        /// </summary>
        public AX_FlaecheGemischterNutzung(bool leer)
            : base(leer) {
            Initialize();
        }

        void Initialize() {
            artDerBebauung = new AX_ArtDerBebauung_FlaecheGemischterNutzung();
            funktion = new AX_Funktion_FlaecheGemischterNutzung();
            zustand = new AX_Zustand_FlaecheGemischterNutzung();

            // Registers the label handlers under the attribute codes "FKT" and "NAM". Each handler
            // fills a PTO_Signatur passed in by the caller.
            m_JumpTablePto.Add("FKT", GetPtoSignatur_FKT);
            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
        }

        public AX_FlaecheGemischterNutzung(XmlReader xmlR)
            : this(false) {
            ReadXmlNodes("AX_FlaecheGemischterNutzung", xmlR);
        }

        #endregion

        public override void AnalyseXML(XmlReader xmlR) {

            // Known elements have their text read into the matching attribute. Any other element
            // goes to the base class. ReadElementContentAsString moves the reader past the element
            // it consumes.
            switch (xmlR.LocalName) {
                case "artDerBebauung":
                    artDerBebauung.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "name":
                    name = xmlR.ReadElementContentAsString();
                    break;
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart {
            get {
                return "41006";
            }
        }

        public override string Objekt_Kurzbezeichnung {
            get {
                return "";
            }
        }

        /// <summary>
        /// Appends "_key_layer-description" for each attribute that has a key, in the order art,
        /// funktion, zustand. For example, base "X" with only artDerBebauung "1000" set gives
        /// "X_1000_" followed by that key's layer description.
        /// </summary>
        public override string LayerRing { // Gibt immer die Beschreibung vom ALKIS - Layer zurück.
            get {
                string LayernameRing = base.LayerRing;
                if (artDerBebauung.IsSchlüssel) {
                    LayernameRing += "_" + artDerBebauung.Schlüssel + "_" + artDerBebauung.BeschreibungFürLayername;
                }
                if (funktion.IsSchlüssel) {
                    LayernameRing += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                if (zustand.IsSchlüssel) {
                    LayernameRing += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }
                return LayernameRing;
            }
        }    /* Ende LayerRing:*/

        public override string NutzungsartAllgemein {
            get {
                return "Fläche gemischter Nutzung";
            }
        }

        /// <summary>
        /// Joins name, the artDerBebauung description and the zustand description with single
        /// spaces, skipping any part that is absent. Returns null when none is present. funktion is
        /// not part of this text. Example: name "Hof" plus a zustand key gives "Hof " followed by
        /// the zustand description.
        /// </summary>
        public override string NutzungsartZusatz {
            get {
                string NutzungsartenZusatz = null;

                if (name != null) {
                    NutzungsartenZusatz = name;
                }

                if (artDerBebauung.IsSchlüssel) {
                    if (NutzungsartenZusatz == null) {
                        NutzungsartenZusatz = artDerBebauung.Beschreibung;
                    } else {
                        NutzungsartenZusatz += " " + artDerBebauung.Beschreibung;
                    }
                }

                if (zustand.IsSchlüssel) {
                    if (NutzungsartenZusatz == null) {
                        NutzungsartenZusatz = zustand.Beschreibung;
                    } else {
                        NutzungsartenZusatz += " " + zustand.Beschreibung;
                    }
                }

                return NutzungsartenZusatz;
            }
        }   /* Ende NutzungsartZusatz */

        public override string NutzungsartNRWBeschreibung {
            get {
                // Starts from the general text "Fläche gemischter Nutzung" and replaces it with
                // the funktion description only when funktion.Valid is true.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (funktion.Valid) {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                }
                return _NutzungsartNRWBeschreibung;
            }
        }

        public override string NutzungsartNRWSchlüssel6() {
            // Starts from "16000". A funktion key with a case is mapped, for example "2730" to
            // "16210" and "6800" to "16300". A key without a case is passed to
            // ReportNutzungsartNRWSchlüssel, and "16000" is kept.
            _NutzungsartNRWSchlüssel = "16000";
            if (funktion.IsSchlüssel) {
                switch (funktion.Schlüssel) {
                    case "2100":
                        _NutzungsartNRWSchlüssel = "16100";
                        break;

                    case "2110":
                        _NutzungsartNRWSchlüssel = "16110";
                        break;

                    case "2120":
                        _NutzungsartNRWSchlüssel = "16120";
                        break;

                    case "2130":
                        _NutzungsartNRWSchlüssel = "16130";
                        break;

                    case "2140":
                        _NutzungsartNRWSchlüssel = "16140";
                        break;

                    case "2150":
                        _NutzungsartNRWSchlüssel = "16150";
                        break;

                    case "2160":
                        _NutzungsartNRWSchlüssel = "16160";
                        break;

                    case "2700":
                        _NutzungsartNRWSchlüssel = "16200";
                        break;

                    case "2730":
                        _NutzungsartNRWSchlüssel = "16210";
                        break;

                    case "2710":
                        _NutzungsartNRWSchlüssel = "16211";
                        break;

                    case "2720":
                        _NutzungsartNRWSchlüssel = "16212";
                        break;

                    case "6800":
                        _NutzungsartNRWSchlüssel = "16300";
                        break;

                    case "7600":
                        _NutzungsartNRWSchlüssel = "16400";
                        break;

                    default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }            
            }           
            return _NutzungsartNRWSchlüssel;
        }

        public override string NutzungsartNRWSchlüssel7() {
            // Groups funktion keys rather than mapping them one to one. The 21xx keys give
            // "16710000" and the 27xx keys give "16720000", each followed by the key in
            // parentheses, so "2120" yields "16710000 (2120)". The result is therefore not always
            // a plain number. Keys without a case are reported, and "16000000" stays.
            _NutzungsartNRWSchlüssel = "16000000";
            if (funktion.IsSchlüssel) {
                switch (funktion.Schlüssel) {
                    case "2100":
                    case "2110":
                    case "2120":
                    case "2130":
                    case "2140":
                    case "2150":
                    case "2160":
                        _NutzungsartNRWSchlüssel = "16710000 (" + funktion.Schlüssel + ")";
                        break;

                    case "2700":
                    case "2730":
                    case "2710":
                    case "2720":
                        _NutzungsartNRWSchlüssel = "16720000 (" + funktion.Schlüssel + ")";
                        break;

                    case "3000":
                        _NutzungsartNRWSchlüssel = "16030000";
                        break;
                    
                    case "6800":
                        _NutzungsartNRWSchlüssel = "16010000";
                        break;

                    case "7600":
                        _NutzungsartNRWSchlüssel = "16020000";
                        break;

                    default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        public override string NutzungsartSNSchlüssel {
            get {

                // Returns "GN" whatever the attribute values.
                _NutzungsartSNSchlüssel = "GN";
                return _NutzungsartSNSchlüssel;
            }
        }

        /// <summary>
        /// Writes the opening tag with the object id, then the base content, then artDerBebauung,
        /// name (only if set), funktion and zustand in that order. Only name goes through
        /// SecurityElement.Escape. The key values are written as stored, and the key elements are
        /// written even when no key has been read.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs) {
            xml_out.AppendLine("<adv:AX_FlaecheGemischterNutzung gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            xml_out.AppendLine("\t<adv:artDerBebauung>" + artDerBebauung.Schlüssel + "</adv:artDerBebauung>");
            if (name != null) {
                xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
            }
            xml_out.AppendLine("\t<adv:funktion>" + funktion.Schlüssel + "</adv:funktion>");
            xml_out.AppendLine("\t<adv:zustand>" + zustand.Schlüssel + "</adv:zustand>");
            xml_out.AppendLine("</adv:AX_FlaecheGemischterNutzung>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur {
            get {
                // Only the area symbol "1401" is set; line and point symbols keep their defaults.
                FM_ALKIS_SignaturNummern PosResult = new FM_ALKIS_SignaturNummern();
                PosResult.FlächenSignaturName = "1401";                
                return PosResult;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string ppoart) {
            // Returns a new, unfilled PPO_Signatur for every ppoart.
            PPO_Signatur PPO_Signatur = new PPO_Signatur();
            return PPO_Signatur;
        }

        /// <summary>
        /// Leaves the passed signature untouched when funktion has no key. Otherwise it sets symbol
        /// "4070" and uses fixed short texts for "6800" and "7600", and the key text itself for any
        /// other key.
        /// </summary>
        public void GetPtoSignatur_FKT(PTO_Signatur _PtoSignatur) {
            if (funktion.IsSchlüssel) {
                _PtoSignatur.Signatur = "4070";
                switch (funktion.Schlüssel) {
                    case "6800":
                        _PtoSignatur.Schriftinhalt = "Landw. Betriebsfläche";
                        break;

                    case "7600":
                        _PtoSignatur.Schriftinhalt = "Forstw. Betriebsfläche";
                        break;

                    default:
                        _PtoSignatur.Schriftinhalt = funktion.Schlüssel;
                        break;
                }
            }
        }

        public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur) {
            // The symbol "4081" is set even when name is null; in that case the text content is
            // left as it was.
            _PtoSignatur.Signatur = "4081";
            if (name != null) {
                _PtoSignatur.Schriftinhalt = name;
            }
        }
    }   /* Ende class AX_FlaecheGemischterNutzung */
}
