/*
 * Models a flowing-water object with Objektart "44001", following the same read, derive and write
 * pattern as the other land-use objects. Here each parsed attribute is also added to
 * _AlleAttribute, name is an AX_Lagebezeichnung built from the reader with code "NAM", and XML
 * output is delegated to each attribute's own Write_XML. The funktion key drives the NRW keys and
 * the NRW description. zustand and funktion together choose the line and point symbols in
 * PosSignatur. Unlike AX_FlaecheGemischterNutzung, Initialize registers no label handlers.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro;

namespace PelroTro.FenteNor {
    public sealed class AX_Fliessgewaesser : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln {

        #region ALB-Attribute
        /// <summary>
        /// The key attributes are typed by interface but created as concrete key classes in
        /// Initialize. name stays null until a name element is read.
        /// </summary>
        public IFM_NAS_SchlüsselWerte funktion { get; set; }
        public AX_Lagebezeichnung name { get; set; }
        public IFM_NAS_SchlüsselWerte hydrologischesMerkmal { get; set; }
        public IFM_NAS_SchlüsselWerte zustand { get; set; }
        #endregion

        #region Konstruktoren
        public AX_Fliessgewaesser()
            : this(true) { }

        public AX_Fliessgewaesser(bool leer)
            : base(leer) {
            Initialize();
        }

        void Initialize() {
            funktion = new AX_Funktion_Fliessgewaesser();
            hydrologischesMerkmal = new AX_HydrologischesMerkmal_Fliessgewaesser();
            // zustand uses the AX_Zustand_Kanal key type.
            zustand = new AX_Zustand_Kanal();
        }

        public AX_Fliessgewaesser(XmlReader xmlR)
            : this(false) {
            ReadXmlNodes("AX_Fliessgewaesser", xmlR);
        }

        #endregion

        public override void AnalyseXML(XmlReader xmlR) {

            switch (xmlR.LocalName) {

                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    // The attribute object is added only when its element is actually read, so
                    // attributes absent from the XML are not added here.
                    _AlleAttribute.Add(funktion);
                    break;

                case "name":
                    // A new AX_Lagebezeichnung is created per name element, so a later name
                    // element replaces the stored one.
                    name = new AX_Lagebezeichnung(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
              
                case "hydrologischesMerkmal":
                    hydrologischesMerkmal.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(hydrologischesMerkmal);
                    break;

                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustand);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart {
            get {
                return "44001";
            }
        }

        public override string Objekt_Kurzbezeichnung {
            get {
                return "";
            }
        }

        /// <summary>
        /// Appends funktion and then zustand as "_key_layer-description". hydrologischesMerkmal and
        /// name do not affect the layer name.
        /// </summary>
        public override string LayerRing { // Gibt immer die Beschreibung vom ALKIS - Layer zurück.
            get {
                string LayernameRing = base.LayerRing;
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
                return "Fließgewässer";
            }
        }

        /// <summary>
        /// Combines name.LageBezeichnung and the zustand description with a space. Returns null
        /// when neither is present.
        /// </summary>
        public override string NutzungsartZusatz {
            get {
                string NutzungsartenZusatz = null;

                if (name != null) {
                    NutzungsartenZusatz = name.LageBezeichnung;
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
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                // Falls back to "Fließgewässer" unless funktion has a key.
                if (funktion.IsSchlüssel) {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                }
                return _NutzungsartNRWBeschreibung;
            }
        }

        public override string NutzungsartNRWSchlüssel6() {
            // Starts from "41000" and maps each listed funktion key, for example "8410" to
            // "41310". Other keys are reported and keep "41000".
            _NutzungsartNRWSchlüssel = "41000";
            if (funktion.IsSchlüssel) {
                switch (funktion.Schlüssel) {
                    case "8200":
                        _NutzungsartNRWSchlüssel = "41100";
                        break;

                    case "8210":
                        _NutzungsartNRWSchlüssel = "41110";
                        break;

                    case "8220":
                        _NutzungsartNRWSchlüssel = "41120";
                        break;

                    case "8230":
                        _NutzungsartNRWSchlüssel = "41130";
                        break;

                    case "8300":
                        _NutzungsartNRWSchlüssel = "41200";
                        break;

                    case "8400":
                        _NutzungsartNRWSchlüssel = "41300";
                        break;

                    case "8410":
                        _NutzungsartNRWSchlüssel = "41310";
                        break;

                    case "8500":
                        _NutzungsartNRWSchlüssel = "41400";
                        break;

                    default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }            
            }
            return _NutzungsartNRWSchlüssel;
        }

        public override string NutzungsartNRWSchlüssel7() {
            // Maps fewer keys than NutzungsartNRWSchlüssel6. Keys such as "8210" have no case
            // here, so they are reported and "41000000" is returned.
            _NutzungsartNRWSchlüssel = "41000000";
            if (funktion.IsSchlüssel) {
                switch (funktion.Schlüssel) {
                    case "8200":
                        _NutzungsartNRWSchlüssel = "41010000";
                        break;

                    case "8220":
                        _NutzungsartNRWSchlüssel = "41010200";
                        break;

                    case "8300":
                        _NutzungsartNRWSchlüssel = "41020000";
                        break;

                    case "8400":
                        _NutzungsartNRWSchlüssel = "41030000";
                        break;

                    case "8500":
                        _NutzungsartNRWSchlüssel = "41040000";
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

                // Returns "FW" whatever the attribute values.
                _NutzungsartSNSchlüssel = "FW";
                return _NutzungsartSNSchlüssel;
            }

        }
        /// <summary>
        /// Writes the opening tag, the base content, then funktion, name (only if present),
        /// hydrologischesMerkmal and zustand. Each attribute writes its own element, and tabs is
        /// passed on to each.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs) {
            xml_out.AppendLine("<adv:AX_Fliessgewaesser gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            funktion.Write_XML(xml_out, tabs);
            if (name != null) {
                name.Write_XML(xml_out, tabs);
            }
            hydrologischesMerkmal.Write_XML(xml_out, tabs);           
            zustand.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_Fliessgewaesser>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur {
            get {
                FM_ALKIS_SignaturNummern PosResult = new FM_ALKIS_SignaturNummern();
                // Defaults are area "1410", line "2518" and point "3488".
                PosResult.FlächenSignaturName = "1410";
                PosResult.LinienSignaturName = "2518";
                PosResult.PunktSignaturName = "3488";

                // A missing zustand key becomes "0000", which matches no case, so the defaults
                // stay. Only zustand "4000" combined with funktion "8300" switches the line symbol
                // to "2519" and the point symbol to "3490".
                string LookUp_zustand = this.zustand.IsSchlüssel ? this.zustand.Schlüssel : "0000";
                switch (LookUp_zustand) {
                    case "4000":
                        if (funktion.IsSchlüssel) {
                            switch (funktion.Schlüssel) {
                                case "8300":
                                    PosResult.LinienSignaturName = "2519";
                                    PosResult.PunktSignaturName = "3490";
                                    break;

                                default:
                                    break;
                            }
                        }
                        break;
                }
                return PosResult;
            }

        }

        public override PPO_Signatur GetPpoSignatur(string ppoart) {
            PPO_Signatur PPO_Signatur = new PPO_Signatur();
            // "Fließpfeil" gives "3488" and "FKT" gives "3490", the same numbers as the point
            // symbols in PosSignatur. Any other ppoart leaves the symbol unset. The placement rule
            // "1107" is set for every ppoart.
            if (ppoart == "Fließpfeil") {
                PPO_Signatur.Signatur = "3488";
            }
            if (ppoart == "FKT") {
                PPO_Signatur.Signatur = "3490";
            }
            PPO_Signatur.Positionierungsregel = "1107";

            return PPO_Signatur;
        }

    }    /* Ende class AX_Fliessgewaesser */
}
