/*
 * Models a water feature, object type 55001, with a kind code and a plain-text name and
 * designation. The XmlReader constructor creates the art key and then calls ReadXmlNodes.
 * AnalyseXML stores art in the key and in _AlleAttribute, keeps name and bezeichnung as raw
 * strings, and passes any other element to the base class. Write_XML escapes those strings itself,
 * and LayerRing adds the art code to the base layer name. PosSignatur, GetPpoSignatur and
 * GetPtoSignatur map the art code to area, line, point and text signatures.
 */
using System;
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Gewaessermerkmal : PelroTro.FenteNor.AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        public  AX_Art_Gewaessermerkmal art { get; set; }

        /// <summary>
        /// A plain string rather than a string attribute: it is not added to _AlleAttribute, and
        /// Write_XML writes it directly. It is null when the element is absent.
        /// </summary>
        public  string name { get; set; }

        /// <summary>
        /// Handled like name: raw string, not registered, written only when not null.
        /// </summary>
        public  string bezeichnung { get; set; }

        public AX_Gewaessermerkmal() : this(true)
        {
        }

        public AX_Gewaessermerkmal(bool leer) : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            #region Initialize pro Objekt
            art = new AX_Art_Gewaessermerkmal();
            #endregion
        }

        #region allgemeine Methoden
        public AX_Gewaessermerkmal(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Gewaessermerkmal", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            #region allgemeine xml-Attribute in Objekt einlesen

            switch (xmlR.LocalName)
            {
                case "art":
                    art.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(art);
                    break;
                // Element text is kept as read; escaping happens only when writing.
                case "name": name = xmlR.ReadElementContentAsString(); break;
                case "bezeichnung": bezeichnung = xmlR.ReadElementContentAsString(); break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }

            #endregion
        }
        #endregion
        #region ALKIS-Objektart
        /// <summary>
        /// ALKIS-Objektart ist abstrakt, d.h. wird von jedem einzelnen Object überschrieben
        /// </summary>
        public override string Objektart
        {
            get
            {
                return "55001";
            }
        }
        #endregion

        #region ALKIS-Objektart
        /// <summary>
        /// ALKIS-Objektart Beschreibung
        /// </summary>
        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }
        #endregion

        #region Layernamen
        /// <summary>
        /// Layername
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string s = base.LayerRing; //_flaeche, punkt, linie, text

                // Example: base layer "X" with valid art 1620 gives "X_1620_" followed by that
                // key's BeschreibungFürLayername.
                if (art.Valid) s += "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;

                return s;
            }
        }
        #endregion

        #region XML-Write
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Gewaessermerkmal gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            #region nicht überschreiben
            art.Write_XML(xml_out, tabs);

            // The name is written as XML-escaped text; it is left out when null.
            if (name != null) xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
            // Follows the name in the output and is escaped the same way.
            if (bezeichnung != null) xml_out.AppendLine("\t<adv:bezeichnung>" + System.Security.SecurityElement.Escape(bezeichnung) + "</adv:bezeichnung>");

            #endregion
            xml_out.AppendLine("</adv:AX_Gewaessermerkmal>");
        }
        #endregion

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern FM_ALKIS_SignaturNummern = new FM_ALKIS_SignaturNummern();

                if (art.Valid)
                {
                    switch (art.Schlüssel)
                    {
                        case "1610":
                            FM_ALKIS_SignaturNummern.FlächenSignaturName = "1562";
                            break;

                        case "1620":
                            FM_ALKIS_SignaturNummern.FlächenSignaturName = "1562";
                            FM_ALKIS_SignaturNummern.PunktSignaturName = "3651";
                            FM_ALKIS_SignaturNummern.LinenSymbolName = "3651";
                            // The waterfall uses 3651 both as point symbol and as symbol along
                            // lines, with rule 2015 for the line symbols and 1113 for the area.
                            FM_ALKIS_SignaturNummern.PositionierungsregelSymboleAnLinien = "2015";
                            FM_ALKIS_SignaturNummern.PositionierungsregelFläche = "1113";

                            break;
                        case "1630":
                            FM_ALKIS_SignaturNummern.FlächenSignaturName = "1562";
                            FM_ALKIS_SignaturNummern.PunktSignaturName = "3617";
                            FM_ALKIS_SignaturNummern.PositionierungsregelFläche = "1113";

                            break;
                        case "1640":
                            FM_ALKIS_SignaturNummern.FlächenSignaturName = "1570";
                            break;

                        // Only 9999 gets area 8207 with line BE2003.
                        case "9999": //Sonstiges
                            FM_ALKIS_SignaturNummern.FlächenSignaturName = "8207";
                            FM_ALKIS_SignaturNummern.LinienSignaturName = "BE2003";
                            break;

                        default:
                            FM_ALKIS_SignaturNummern.FlächenSignaturName = "1570";
                            FM_ALKIS_SignaturNummern.LinienSignaturName = "2560";
                            break;
                    }
                }

                else
                {//Sonstiges
                    FM_ALKIS_SignaturNummern.FlächenSignaturName = "1570";
                    FM_ALKIS_SignaturNummern.LinienSignaturName = "2560";
                }

                return FM_ALKIS_SignaturNummern;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur lpo = new PPO_Signatur();

            if (art == "   ") //einzelne Punktsignatur angefordert
            {
                art = "ART";
            }

            // Checks only that a key object exists, not art.Valid. Because Initialize creates it,
            // the switch runs for any "ART" request, and an unmatched code, including the
            // placeholder, leaves Signatur as constructed.
            if (this.art != null)
            {
                if (art == "ART") //oder nur ein Punkt
                {
                    // Point symbols exist only for 1610, 1620, 1630 and 1640; 1650, 1660 and 9999
                    // get none.
                    switch (this.art.Schlüssel)
                    {
                        case "1610":
                            lpo.Signatur = "3613";
                            break;

                        case "1620":
                            lpo.Signatur = "3615";
                            break;

                        case "1630":
                            lpo.Signatur = "3617";
                            break;

                        case "1640":
                            lpo.Signatur = "3484";
                            break;
                    }
                }

            }

            return lpo;
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur lpo = new PTO_Signatur();

            FM_NAS_SchlüsselWerte key;
            switch (art)
            {
                case "ART":
                    // ART labels use 4103, with the key's Beschreibung as text.
                    lpo.Signatur = "4103";
                    // =Uf ART -> Uferlinie,
                    //=QU   - Quelle
                    //= WF  - Wasserfall W
                    //= FL  - Flussausbreitung

                    key = this.art;
                    if (key != null)
                    {
                        // For 1610 the text becomes "Qu". Every other code, including valid ones
                        // such as 1620, keeps its Beschreibung and is reported through
                        // ReportUnbehandelteNAS_Tags with the code appended.
                        lpo.Schriftinhalt = key.Beschreibung;
                        //Fehler im Schlüsselverzeichnis
                        if (key.Schlüssel == "1610")//Quelle
                        {
                            lpo.Schriftinhalt = "Qu";
                        }
                        else
                        {
                            NAS_Utility.ReportUnbehandelteNAS_Tags("Pto art=ART Gewaessermerkmal Schlüssel" + key.Schlüssel);
                        }
                    }
                    break;
                case "NAM":
                    // Name labels start at 4117, and the switch changes this to 4116 only for
                    // sandbank, mudflat and other. Example: key 1650 with a name read gives
                    // Signatur 4116 and the name as Schriftinhalt.
                    lpo.Signatur = "4117";
                    key = this.art;
                    if (key != null)
                    {
                        switch (key.Schlüssel)
                        {
                            case "1610": //Quelle
                            case "1620": //Wasserfall
                            case "1630": //Stromschnelle
                            case "1660": //Priel
                                lpo.Signatur = "4117";
                                break;
                            case "1640": //Sandbank
                            case "1650": //Watt
                            case "9999": //Sonstiges
                                lpo.Signatur = "4116";
                                break;
                            // Codes outside the list, such as the placeholder or an unknown code
                            // read from XML, keep 4117 and produce a warning.
                            default:
                                NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_GEWAESSERMERKMAL.GETPTOSIGNATUR", LogEventType.Warning, "Pto art=NAM Gewaessermerkmal art Schlüssel" + key.Schlüssel);
                                break;
                        }
                    }
                    // Set independently of the key, so the name is used as label text even when
                    // the code matched no case.
                    if (name != null) lpo.Schriftinhalt = name;
                    break;
                // Free text gets 4070 and no content.
                case "FreierText": lpo.Signatur = "4070"; break;
                // Unknown requests get 4070 and are reported with that result.
                default:
                    lpo.Signatur = "4070";
                    ReportGetPtosignatur(art, lpo);
                    break;
            }

            return lpo;
        }
    }
}
