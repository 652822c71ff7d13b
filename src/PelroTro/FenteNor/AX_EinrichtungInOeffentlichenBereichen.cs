/*
 * Models a facility in public space, object type 51010, with a kind code and an optional kilometre
 * text. The XmlReader constructor creates an empty art key and then calls ReadXmlNodes. AnalyseXML
 * switches on the reader's LocalName, fills art or kilometerangabe, and passes any other element
 * to the base class; Write_XML emits the element again. PosSignatur, GetPpoSignatur and
 * GetPtoSignatur map the art code to area, line, point and text signatures. PosSignatur takes its
 * point symbol from GetPpoSignatur("ART"), so both share one table.
 */
using System;
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_EinrichtungInOeffentlichenBereichen : PelroTro.FenteNor.AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Initialize creates it, so it exists right after construction; AnalyseXML only sets its
        /// Schlüssel.
        /// </summary>
        public  AX_Art_EinrichtungInOeffentlichenBereichen art { get; set; }

        /// <summary>
        /// Null unless a kilometerangabe element is read, hence the null checks in Write_XML and
        /// GetPtoSignatur.
        /// </summary>
        public  IFM_NAS_StringAttribut kilometerangabe { get; set; }

        /// <summary>
        /// Passes leer=true to the base; the XmlReader constructor passes false instead.
        /// </summary>
        public AX_EinrichtungInOeffentlichenBereichen() : this(true)
        {
        }

        public AX_EinrichtungInOeffentlichenBereichen(bool leer) : base(leer)
        {
            // Runs after the base constructor, so art exists before any XML is analysed.
            Initialize();
        }

        private void Initialize()
        {
            #region Initialize pro Objekt
            art = new AX_Art_EinrichtungInOeffentlichenBereichen();
            #endregion
        }

        #region allgemeine Methoden
        public AX_EinrichtungInOeffentlichenBereichen(XmlReader xmlR) : this(false)
        {
            // this(false) has already created art, so the "art" case in AnalyseXML can assign its
            // Schlüssel without a null check.
            ReadXmlNodes("AX_EinrichtungInOeffentlichenBereichen", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            #region allgemeine xml-Attribute in Objekt einlesen

            switch (xmlR.LocalName)
            {
                case "art":
                    // The code is taken as read; the signature methods check art.Valid before
                    // using it.
                    art.Schlüssel = xmlR.ReadElementContentAsString();
                    // Added only when the element occurs, so an object without an art element gets
                    // no entry for it here.
                    _AlleAttribute.Add(art);
                    break;
                case "kilometerangabe":
                    // "KMA" is the short code GetPtoSignatur matches to place this text with
                    // signature 4101.
                    kilometerangabe = gml_Object.GetFM_NAS_StringAttribut(xmlR, "KMA");
                    _AlleAttribute.Add(kilometerangabe);
                    break;
                default:
                    // Every element not handled here, including inherited ones, goes to the base
                    // class.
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
                return "51010";
            }
        }
        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }
        #endregion

        #region XML-Write
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Base content is written first, then art, then kilometerangabe if present, so the
            // output order follows these calls.
            xml_out.AppendLine("<adv:AX_EinrichtungInOeffentlichenBereichen gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            #region nicht überschreiben
            art.Write_XML(xml_out, tabs);
            // Skipped when no kilometerangabe element was read.
            if (kilometerangabe != null) kilometerangabe.Write_XML(xml_out, tabs);
            #endregion
            xml_out.AppendLine("</adv:AX_EinrichtungInOeffentlichenBereichen>");
        }
        #endregion

        /// <summary>
        /// Only the "Pfeil" request gets a line signature, 2004; any other value returns the
        /// LPO_Signatur as newly constructed.
        /// </summary>
        public override LPO_Signatur GetLPOSignatur(string art)
        {
            LPO_Signatur lpo = new LPO_Signatur();

            switch (art)
            {
                case "Pfeil":
                    lpo.Signatur = "2004";
                    break;

            }

            return lpo;
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern FM_ALKIS_SignaturNummern = new FM_ALKIS_SignaturNummern();
                string attributwert;
                // With a valid key the point symbol comes from GetPpoSignatur; otherwise "0000" is
                // used so the switch below falls to its default.
                if (art.Valid)
                {
                    attributwert = art.Schlüssel;

                    PPO_Signatur ppo = GetPpoSignatur("ART");

                    FM_ALKIS_SignaturNummern.PunktSignaturName = ppo.Signatur;

                }
                else
                {
                    attributwert = "0000";
                }

                switch (attributwert)
                {
                    case "1110":
                        FM_ALKIS_SignaturNummern.FlächenSignaturName = "1330";
                        break;
                    case "1420":
                        // Code 1420 gets text signature 4070 with positioning rule 3007, the same
                        // text signature GetPtoSignatur uses when it returns "OD" for this code.
                        FM_ALKIS_SignaturNummern.SchriftSignaturName = "4070";
                        FM_ALKIS_SignaturNummern.PositionierungsregelSchrift = "3007";
                        break;
                    case "1500":
                        FM_ALKIS_SignaturNummern.LinienSignaturName = "2002";
                        FM_ALKIS_SignaturNummern.PunktSignaturName = "3586";
                        break;
                    case "1650":
                        FM_ALKIS_SignaturNummern.LinienSignaturName = "2002";
                        FM_ALKIS_SignaturNummern.LinenSymbolName = "3562";
                        FM_ALKIS_SignaturNummern.PositionierungsregelSymboleAnLinien = "2027";
                        break;
                    case "2200":
                        FM_ALKIS_SignaturNummern.FlächenSignaturName = "1330";
                        break;
                    case "9999":
                        FM_ALKIS_SignaturNummern.FlächenSignaturName = "1330";
                        break;
                    default:
                        FM_ALKIS_SignaturNummern.FlächenSignaturName = "1410";
                        FM_ALKIS_SignaturNummern.LinienSignaturName = "2518";
                        break;
                }

                return FM_ALKIS_SignaturNummern;
            }
        }

        /// <summary>
        /// The parameter art shadows the property: art is the requested attribute code, this.art is
        /// the key object.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur lpo = new PPO_Signatur();

            // Three spaces, unlike the four-space placeholder key; it requests a single point
            // symbol and is handled as "ART".
            if (art == "   ") //einzelne Punktsignatur angefordert
            {
                art = "ART";
            }

            // An invalid key or any request other than "ART" returns the PPO_Signatur as
            // constructed.
            if (this.art.Valid)
            {
                if (art == "ART") //oder nur ein Punkt
                {
                    // Codes 1400 and 9999 have no case, so Signatur stays as constructed;
                    // PosSignatur copies that value into PunktSignaturName.
                    switch (this.art.Schlüssel)
                    {
                        case "1100":
                            lpo.Signatur = "3541";
                            break;

                        case "1110":
                            lpo.Signatur = "3542";
                            break;

                        case "1120":
                            lpo.Signatur = "3544";
                            break;

                        case "1130":
                            lpo.Signatur = "3545";
                            break;

                        case "1140":
                            lpo.Signatur = "3546";
                            break;

                        case "1150":
                            lpo.Signatur = "3547";
                            break;

                        case "1200":
                            lpo.Signatur = "3548";
                            break;

                        case "1300":
                            lpo.Signatur = "3549";
                            break;

                        case "1310":
                            lpo.Signatur = "3550";
                            break;

                        case "1320":
                            lpo.Signatur = "3551";
                            break;

                        case "1330":
                            lpo.Signatur = "3552";
                            break;

                        case "1340":
                            lpo.Signatur = "3553";
                            break;

                        case "1350":
                            lpo.Signatur = "3554";
                            break;

                        // 1410 and 1420 share symbol 3556.
                        case "1410":
                            lpo.Signatur = "3556";
                            break;
                        case "1420":
                            lpo.Signatur = "3556";
                            break;

                        case "1500":
                            lpo.Signatur = "3586";
                            break;

                        case "1510":
                            lpo.Signatur = "2521";
                            break;

                        case "1600":
                            lpo.Signatur = "3557";
                            break;

                        case "1610":
                            lpo.Signatur = "3558";
                            break;

                        case "1620":
                            lpo.Signatur = "3559";
                            break;

                        case "1630":
                            lpo.Signatur = "3560";
                            break;

                        case "1640":
                            lpo.Signatur = "3561";
                            break;

                        case "1650":
                            lpo.Signatur = "3562";
                            break;

                        case "1700":
                            lpo.Signatur = "3563";
                            break;

                        case "1710":
                            lpo.Signatur = "3564";
                            break;

                        case "1910":
                            lpo.Signatur = "3565";
                            break;

                        case "2100":
                            lpo.Signatur = "3566";
                            break;

                        case "2200":
                            lpo.Signatur = "3567";
                            break;

                        case "2300":
                            lpo.Signatur = "3568";
                            break;

                        case "2400":
                            lpo.Signatur = "3569";
                            break;

                        case "2500":
                            lpo.Signatur = "3570";
                            break;

                        case "2600":
                            lpo.Signatur = "3571";
                            break;
                    }

                }
            }

            return lpo;
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur lpo = new PTO_Signatur();

            switch (art)
            {
                // The label is the key's Text, except for 1420, which is replaced by "OD".
                case "ART":
                    lpo.Signatur = "4070";
                    if (this.art.Valid)
                    {
                        lpo.Schriftinhalt = this.art.Text;

                        //Ausnahme
                        if (this.art.Schlüssel == "1420")
                        {
                            lpo.Schriftinhalt = "OD";
                        }

                    }
                    break;
                // Kilometre labels use 4101 and stay without content when no kilometerangabe was
                // read.
                case "KMA":
                    lpo.Signatur = "4101";
                    if (kilometerangabe != null)
                    {
                        lpo.Schriftinhalt = kilometerangabe.Text;
                    }

                    break;
                // Unknown requests still get 4070 and are passed with the partly filled result to
                // ReportGetPtosignatur.
                default:
                    lpo.Signatur = "4070";
                    ReportGetPtosignatur(art, lpo);
                    break;
            }

            return lpo;
        }
    }
}
