/*
 * Holds one structure object with a function key, a state key, a name attribute and height values,
 * reads it from XML, writes it back as XML and maps it to drawing codes. The bool constructor runs
 * Initialize, and the XmlReader constructor then passes elements through ReadXmlNodes while
 * AnalyseXML stores them by local name. How a height is stored depends on the static
 * AA_Objekt.GeoInfoDokVersion: below 7 it is a single real attribute, otherwise an entry in a
 * growing list of relative heights. LayerRing, PosSignatur, GetPpoSignatur, GetLPOSignatur and
 * GetPtoSignatur derive layer names, signatures and labels from the stored keys. Two nested
 * classes supply static code tables that all instances share.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text;
using System.Xml;

using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_BauwerkOderAnlageFuerIndustrieUndGewerbe : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        public AX_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe bauwerksfunktion { get; set; }
        /// <summary>
        /// An attribute object rather than a plain string; it stays null until a name element is
        /// read, and both Write_XML and the NAM label check for that.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        /// <summary>
        /// Set only when GeoInfoDokVersion is below 7; otherwise it stays null and Write_XML skips
        /// it.
        /// </summary>
        public IFM_NAS_RealAttribut objekthoehe6 { get; set; }
        /// <summary>
        /// Points at the most recently read relative height for version 7 and later, and that same
        /// object is also stored in objekthoehen.
        /// </summary>
        public AX_RelativeHoehe objekthoehe { get; set; }
        /// <summary>
        /// Holds every relative height read for version 7 and later, in document order. Initialize
        /// creates it empty so that Write_XML can loop over it even when no height was read.
        /// </summary>
        public List<AX_RelativeHoehe> objekthoehen { get; set; }
        public AX_Zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe zustand { get; set; }


        public AX_BauwerkOderAnlageFuerIndustrieUndGewerbe()

            : this(true)
        { }

        public AX_BauwerkOderAnlageFuerIndustrieUndGewerbe(bool Leer)

            : base(Leer)
        {
            Initialize();
        }

        /// <summary>
        /// Creates only the objects that AnalyseXML writes into. AnalyseXML itself creates name and
        /// the height attributes when their elements appear, so those start as null.
        /// </summary>
        void Initialize()
        {
            bauwerksfunktion = new AX_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe();
            objekthoehen = new List<AX_RelativeHoehe>();
            zustand = new AX_Zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe();
        }

        /// <summary>
        /// this(false) finishes Initialize before ReadXmlNodes runs, so objekthoehen exists when
        /// the first height element arrives.
        /// </summary>
        public AX_BauwerkOderAnlageFuerIndustrieUndGewerbe(XmlReader xmlR)

            : this(false)
        {
            ReadXmlNodes("AX_BauwerkOderAnlageFuerIndustrieUndGewerbe", xmlR);
        }

        /// <summary>
        /// Handles one child element by its local name. Unlike the other structure type, the key
        /// attributes are not added to _AlleAttribute. A repeated name element or a height element
        /// before version 7 replaces the earlier value, while heights from version 7 onward
        /// accumulate.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "bauwerksfunktion":    //Bauwerksfunktion
                    bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
                    return;

                case "name":    //Name
                    name = AA_Objekt.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    return;

                case "objekthoehe":    //objekthoehe
                    // The version is compared with a float literal. Example: at version 6 the
                    // height is stored as one real attribute with code HHO; at version 7 a new
                    // AX_RelativeHoehe is built from the reader and appended.
                    if (AA_Objekt.GeoInfoDokVersion < 7F)
                    {
                        objekthoehe6 = AA_Objekt.GetFM_NAS_RealAttribut(xmlR, "HHO");
                        break;
                    }
                    else
                    {
                        // The assignment inside Add keeps objekthoehe pointing at the newest list
                        // entry.
                        objekthoehen.Add(objekthoehe = new AX_RelativeHoehe(xmlR, "HHO"));
                        break;
                    }

                case "zustand":    //Zustand
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    return;

                default: base.AnalyseXML(xmlR);
                    return;

            }
        }

        #region OverridesAndNews
        public override string Objektart
        {
            get
            {
                return "51002";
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
        /// Appends the function key and its layer description only when the key is valid; otherwise
        /// the base layer name is returned unchanged.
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
        /// Writes the element without a namespace prefix, indents all children one tab deeper than
        /// tabs, and lets each attribute write itself. The order is fixed: the function key, then
        /// name if set, the pre-7 height if set, every list height, and finally the state.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<AX_BauwerkOderAnlageFuerIndustrieUndGewerbe gml:id=\"" + this.id + "\">");

            base.Write_XML(xml_out, tabs + "\t");

            bauwerksfunktion.Write_XML(xml_out, tabs + "\t");
            if (name != null)
            {
                name.Write_XML(xml_out, tabs + "\t");
            }
            if (objekthoehe6 != null)
            {
                objekthoehe6.Write_XML(xml_out, tabs + "\t");
            }
            foreach (var objekthoehe in objekthoehen)
            {
                objekthoehe.Write_XML(xml_out, tabs + "\t");
            }
            zustand.Write_XML(xml_out, tabs + "\t");

            xml_out.AppendLine("</AX_BauwerkOderAnlageFuerIndustrieUndGewerbe>");
        }

        /// <summary>
        /// Only the art Pfeil yields a line signature, 2004; any other art returns an empty
        /// LPO_Signatur.
        /// </summary>
        public override LPO_Signatur GetLPOSignatur(string art)
        {
            LPO_Signatur ret = new LPO_Signatur();

            switch (art)
            {
                case "Pfeil":
                    ret.Signatur = "2004";
                    break;
            }

            return ret;
        }


        /// <summary>
        /// Builds a new result on every call, and an invalid key becomes 0000, which matches no
        /// case. Example: key 1250 sets point 3504 and area 1306. Keys 1310 and 1360 to 1380 set
        /// only a point name, and 9999 sets only a line name.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();

                switch (this.bauwerksfunktion.Valid ? this.bauwerksfunktion.Schlüssel : "0000")
                {
                    // Keys 1210, 1215 and 1340 set only an area name, and GetPpoSignatur has no
                    // case for them either.
                    case "1210":    //Kläregebiet
                        ret.FlächenSignaturName = "1510";
                        break;

                    case "1215":    //Biogasanlage
                        ret.FlächenSignaturName = "1305";
                        break;

                    case "1220":    //Windrad
                        ret.PunktSignaturName = "3501";
                        ret.FlächenSignaturName = "1305";
                        break;

                    case "1230":    //Solarzellen
                        ret.PunktSignaturName = "3502";
                        ret.FlächenSignaturName = "1305";
                        break;

                    case "1240":    //Wasserrad
                        ret.PunktSignaturName = "3503";
                        ret.FlächenSignaturName = "1305";
                        break;

                    case "1250":    //Mast
                        ret.PunktSignaturName = "3504";
                        ret.FlächenSignaturName = "1306";
                        break;

                    case "1260":    //Funkmast
                        ret.PunktSignaturName = "3506";
                        ret.FlächenSignaturName = "1305";
                        break;

                    case "1270":    //Antenne
                        ret.PunktSignaturName = "3506";
                        ret.FlächenSignaturName = "1305";
                        break;

                    case "1280":    //Radioteleskop
                        ret.PunktSignaturName = "3507";
                        ret.FlächenSignaturName = "1305";
                        break;

                    case "1290":    //Schornstein
                        ret.PunktSignaturName = "3508";
                        ret.FlächenSignaturName = "1501";
                        break;

                    case "1310":    //Stollenmundloch, Einstieg in Stollen
                        ret.PunktSignaturName = "3509";
                        break;

                    case "1320":    //Eingang Schacht
                        ret.PunktSignaturName = "3510";
                        ret.FlächenSignaturName = "1305";
                        break;

                    case "1330":    //Kran, Portalkran, Schwimmkran, Laufkatze
                        ret.PunktSignaturName = "3511";
                        ret.FlächenSignaturName = "1305";
                        break;

                    case "1331":    //Drehkran
                        ret.PunktSignaturName = "3512";
                        ret.FlächenSignaturName = "1305";
                        break;

                    case "1332":    //Portalkran
                        ret.PunktSignaturName = "3513";
                        ret.FlächenSignaturName = "1305";
                        break;

                    case "1333":    //Laufkran
                        ret.PunktSignaturName = "3514";
                        ret.FlächenSignaturName = "1305";
                        break;

                    case "1340":    //Trockendock
                        ret.FlächenSignaturName = "1305";
                        break;

                    case "1350":    //Hochofen
                        ret.FlächenSignaturName = "1305";
                        ret.PunktSignaturName = "3515";
                        break;

                    case "1360":    //Merkzeichen, Merkstein
                        ret.PunktSignaturName = "3516";
                        break;

                    case "1370":    //Hydrant
                        ret.PunktSignaturName = "3517";
                        break;

                    case "1371":    //Oberflurhydrant
                        ret.PunktSignaturName = "3517";
                        break;

                    case "1372":    //Unterflurhydrant
                        ret.PunktSignaturName = "3518";
                        break;

                    case "1380":    //Schieberkappe
                        ret.PunktSignaturName = "3519";
                        break;

                    case "1390":    //Einsteigeschacht
                        ret.FlächenSignaturName = "1305";
                        ret.PunktSignaturName = "3520";
                        break;

                    case "1400":    //Umformer
                        ret.PunktSignaturName = "3521";
                        ret.FlächenSignaturName = "1305";
                        break;

                    case "9999":    //Bauwerk erfordert ein kommentiertes Symbol
                        ret.LinienSignaturName = "BE2003";
                        break;
                }

                return ret;
            }
        }


        /// <summary>
        /// An art of three spaces is treated as BWF. The key is read without a Valid check, so any
        /// key without a case, such as 1210, 1215, 1340 or 9999, returns a PPO_Signatur with no
        /// Signatur set. An art matching neither case also returns it empty.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur ret = new PPO_Signatur();
            if (art == "   ")
            {
                art = "BWF";
            }
            switch (art)
            {
                case "BWF":
                    switch (this.bauwerksfunktion.Schlüssel)
                    {
                        case "1220":    //Windrad
                            ret.Signatur = "3501";
                            break;

                        case "1230":    //Solarzellen
                            ret.Signatur = "3502";
                            break;

                        case "1240":    //Wasserrad
                            ret.Signatur = "3503";
                            break;

                        case "1250":    //Mast
                            ret.Signatur = "3504";
                            break;


                        case "1260":    //Funkmast
                            ret.Signatur = "3506";
                            break;

                        case "1270":    //Antenne
                            ret.Signatur = "3506";
                            break;

                        case "1280":    //Radioteleskop
                            ret.Signatur = "3507";
                            break;

                        case "1290":    //Schornstein
                            ret.Signatur = "3508";
                            break;

                        case "1310":    //Stollenmundloch, Einstieg in Stollen
                            ret.Signatur = "3509";
                            break;

                        case "1320":    //Eingang Schacht
                            ret.Signatur = "3510";
                            break;

                        case "1330":    //Kran, Portalkran, Schwimmkran, Laufkatze
                            ret.Signatur = "3511";
                            break;

                        case "1331":    //Drehkran
                            ret.Signatur = "3512";
                            break;

                        case "1332":    //Portalkran
                            ret.Signatur = "3513";
                            break;

                        case "1333":    //Laufkran
                            ret.Signatur = "3514";
                            break;

                        case "1350":    //Hochofen
                            ret.Signatur = "3515";
                            break;

                        case "1360":    //Merkzeichen, Merkstein
                            ret.Signatur = "3516";
                            break;

                        case "1370":    //Hydrant
                            ret.Signatur = "3517";
                            break;

                        case "1371":    //Oberflurhydrant
                            ret.Signatur = "3517";
                            break;

                        case "1372":    //Unterflurhydrant
                            ret.Signatur = "3518";
                            break;

                        case "1380":    //Schieberkappe
                            ret.Signatur = "3519";
                            break;

                        case "1390":    //Einsteigeschacht
                            ret.Signatur = "3520";
                            break;

                        case "1400":    //Umformer
                            ret.Signatur = "3521";
                            break;
                    }
                    break;
                // This art yields a signature only for key 1250, the same 3504 as under BWF.
                case "Stahlgittermast (Leitung nicht dargestellt)":
                    switch (this.bauwerksfunktion.Schlüssel)
                    {
                        case "1250":    //Stahlgittermast (Leitung nicht im Signaturbild dargestellt). Stahlgitter.
                            ret.Signatur = "3504";
                            break;
                    }
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Every branch starts from 4070. For BWF the text is set to the key's Beschreibung when
        /// the key is valid, and then the key is switched on even when it is invalid, where only
        /// 1340 changes the signature, to 4105. Unlike the other structure type, no message is
        /// logged for unmapped keys.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {

            PTO_Signatur PTO_Signatur = new PTO_Signatur();
            PTO_Signatur.Signatur = "4070";

            switch (art)
            {
                case "BWF":
                    if (this.bauwerksfunktion.Valid)
                    {
                        PTO_Signatur.Schriftinhalt = (this.bauwerksfunktion as IFM_NAS_AttributBase).Beschreibung;
                    }

                    switch (this.bauwerksfunktion.Schlüssel)
                    {
                        case "1210":
                            PTO_Signatur.Signatur = "4070";
                            break;

                        case "1215":
                            PTO_Signatur.Signatur = "4070";
                            break;

                        case "1340":
                            PTO_Signatur.Signatur = "4105";
                            break;
                    }
                    break;

                // The signature 4141 is set whether or not a name exists, and text comes from
                // name.Text only when name is non-null.
                case "NAM":
                    if (name != null)
                    {
                        PTO_Signatur.Schriftinhalt = name.Text;
                    }
                    PTO_Signatur.Signatur = "4141";
                    break;


                // Fixed texts for 2100, 2200 and 4200 override the description set just above,
                // while 4100 keeps its Beschreibung. The second switch runs even for an invalid
                // state, so a key of 2200 gives (zerstört) whatever Valid says.
                case "ZUS":
                    PTO_Signatur.Signatur = "4070";
                    if (this.zustand.Valid)
                    {
                        PTO_Signatur.Schriftinhalt = (this.zustand as IFM_NAS_AttributBase).Beschreibung;
                    }
                    switch (this.zustand.Schlüssel)
                    {
                        case "2100":
                            PTO_Signatur.Schriftinhalt = "(außer Betrieb)";
                            break;
                        case "2200":
                            PTO_Signatur.Schriftinhalt = "(zerstört)";
                            break;
                        case "4200":
                            PTO_Signatur.Schriftinhalt = "(verschlossen)";
                            break;
                    }
                    break;
                case "FreierText":
                    PTO_Signatur.Signatur = "4070";
                    break;
                // Any unknown art value keeps 4070 and is reported through ReportGetPtosignatur.
                default:
                    this.ReportGetPtosignatur(art, PTO_Signatur);
                    break;
            }

            return PTO_Signatur;
        }
        #endregion
    }

    /// <summary>
    /// Table of function codes, built once in the static constructor and shared by every instance
    /// through InterneListe.
    /// </summary>
    public sealed class AX_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1210", "Klärbecken", "'Klärbecken' ist ein künstlich errichtetes Becken oder eine Geländevertiefung, in der Feststoffe aus einer Flüssigkeit ausgefällt werden.");
            Liste.Add("1215", "Biogasanlage", "");
            Liste.Add("1220", "Windrad", "'Windrad' ist ein mit Flügeln besetztes Rad, das durch Wind in Rotation versetzt wird und mit Hilfe eines eingebauten Generators elektrische Energie erzeugt.");
            Liste.Add("1230", "Solarzellen", "'Solarzellen' sind Flächenelemente aus Halbleitern, die die Energie der Sonnenstrahlen in elektrische Energie umwandeln.");
            Liste.Add("1240", "Wasserrad", "'Wasserrad' ist ein mit Schaufeln oder Zellen besetztes Rad, das die Energie des strömenden Wassers zum Antrieb, besonders von Mühlen, ausnutzt oder zum Schöpfen von Wasser (Schöpfrad) genutzt wird.");
            Liste.Add("1250", "Mast", "\t'Mast' ist eine senkrecht stehende Konstruktion mit stützender oder tragender Funktion.");
            Liste.Add("1260", "Funkmast", "'Funkmast' ist ein Mast mit Vorrichtungen zum Empfangen, Umformen und Weitersenden von elektromagnetischen Wellen.");
            Liste.Add("1270", "Antenne", "'Antenne' ist eine Vorrichtung zum Empfang oder zur Ausstrahlung elektromagnetischer Wellen.");
            Liste.Add("1280", "Radioteleskop", "'Radioteleskop' ist ein Bauwerk mit einer Parabolantenne für den Empfang von elektromagnetischer Strahlung aus dem Weltall.");
            Liste.Add("1290", "Schornstein, Schlot, Esse", "'Schornstein, Schlot, Esse' ist ein freistehend senkrecht hochgeführter Abzugskanal für die Rauchgase einer Feuerungsanlage oder für andere Abgase.");
            Liste.Add("1310", "Stollenmundloch", "'Stollenmundloch' ist der Eingang eines unterirdischen Gangs, der annähernd horizontal von der Erdoberfläche in das Gebirge führt.");
            Liste.Add("1320", "Schachtöffnung", "'Schachtöffnung' ist der Eingang auf der Erdoberfläche zu einem Schacht.");
            Liste.Add("1330", "Kran", "'Kran' ist eine Vorrichtung, die aus einer fahrbaren oder ortsfesten Konstruktion besteht und die zum Heben von Lasten benutzt wird.");
            Liste.Add("1331", "Drehkran", "");
            Liste.Add("1332", "Portalkran", "");
            Liste.Add("1333", "Laufkran, Brückenlaufkran", "");
            Liste.Add("1340", "Trockendock", "'Trockendock' ist eine Anlage in Werften und Häfen, in der das Schiff zum Ausbessern aus dem Wasser genommen wird.");
            Liste.Add("1350", "Hochofen", "'Hochofen' ist ein hoher Schachtofen zum Schmelzen von Eisenerz.");
            Liste.Add("1360", "Merkzeichen, Merkstein", "");
            // These entries use the two-argument Add, which takes a key and a name but no
            // definition text.
            Liste.Add("1370", "Hydrant");
            Liste.Add("1371", "Oberflurhydrant");
            Liste.Add("1372", "Unterflurhydrant");
            Liste.Add("1380", "Schieberkappe");
            Liste.Add("1390", "Einsteigeschacht");
            Liste.Add("1400", "Umformer");
            Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Bauwerkfunktion bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
        }



        /// <summary>
        /// Starts with a four-space key until AnalyseXML sets one. The base receives the element
        /// name bauwerksfunktion and the art code BWF.
        /// </summary>
        public AX_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe()

            : this("    ")
        { }

        AX_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe(string schlüssel)

            : base(schlüssel, "bauwerksfunktion", "BWF")
        {

            this.InterneListe = Liste;
        }
    }


    /// <summary>
    /// Table of four state codes. Among them, only 4100 has no fixed label text in GetPtoSignatur.
    /// </summary>
    public sealed class AX_Zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich 'Bauwerk oder Anlage für Industrie und Gewerbe' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
            Liste.Add("2200", "Verfallen, zerstört", "'Verfallen, zerstört' bedeutet, dass sich der ursprüngliche Zustand von 'Bauwerk oder Anlage für Industrie und Gewerbe' durch menschliche oder zeitliche Einwirkungen so verändert hat, dass eine Nutzung nicht mehr möglich ist.");
            Liste.Add("4100", "Offen", "'Offen' bedeutet, dass 'Bauwerk oder Anlage für Industrie und Gewerbe' allgemein zugänglich ist.");
            Liste.Add("4200", "Verschlossen", "'Verschlossen' bedeutet, dass 'Bauwerk oder Anlage für Industrie und Gewerbe' nicht allgemein zugänglich ist.");
        }



        public AX_Zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe()

            : this("    ")
        { }

        AX_Zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe(string schlüssel)

            : base(schlüssel, "zustand", "ZUS")
        {

            this.InterneListe = Liste;
        }
    }
}
