/*
 * Models the feature type for structures in water areas, with a function key, a condition key and
 * an optional name and designation. These are read from a NAS element and written back as XML. The
 * constructors create the two key-value objects before AnalyseXML assigns their keys, and unknown
 * child elements go to the base chain. Layer names append the valid function and condition.
 * PosSignatur, GetPpoSignatur and GetPtoSignatur map the function key, and in some cases the
 * condition key, to signature numbers and label texts.
 */
using System;
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Die Objektart "Bauwerk im Gewässerbereich" (ANLA) ist eine Fläche und bezeichnet 
    /// Anlagen im Überschwemmungs- und Küstenbereich, wie Staumauern, Talsperren, 
    /// Durchlässe, Düker, Pegel, Wellenbrecher, Deckwerke, Kaimauern, Sperrwerke 
    /// und Fischtreppen.
    /// </summary>
    public sealed class AX_BauwerkImGewaesserbereich : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Typed as the concrete key-value class rather than an interface. It is created in
        /// Initialize, and only its key changes while reading.
        /// </summary>
        public AX_Bauwerksfunktion_BauwerkImGewaesserbereich bauwerksfunktion { get; set; }
        /// <summary>
        /// name and bezeichnung are only created when their element is read and stay null
        /// otherwise.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        public IFM_NAS_StringAttribut bezeichnung { get; set; }
        public AX_Zustand_BauwerkImGewaesserbereich zustand { get; set; }

        public AX_BauwerkImGewaesserbereich() : this(true)
        {
        }

        public AX_BauwerkImGewaesserbereich(bool leer) : base(leer)
        {
            Initialize();
        }

        void Initialize()
        {
            // Only the two key-value attributes get an instance here. name and bezeichnung have no
            // default object.
            bauwerksfunktion = new AX_Bauwerksfunktion_BauwerkImGewaesserbereich();
            zustand = new AX_Zustand_BauwerkImGewaesserbereich();
        }

        /// <summary>
        /// Parameter XmlReader
        /// 
        /// Konstruktor zur Initialisierung des Objektes AX_BauwerkImGewaesserbereich
        /// mit Daten aus einer NAS-Datei 
        /// </summary>
        public AX_BauwerkImGewaesserbereich(XmlReader xmlR) : this(false)
        {
            // this(false) has already created the key-value objects, which AnalyseXML needs before
            // it assigns their keys.
            ReadXmlNodes("AX_BauwerkImGewaesserbereich", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            // For key elements, the element text becomes the key. name and bezeichnung are read as
            // string attributes with the short codes NAM and BEZ. These cases only set the
            // properties and add nothing to _AlleAttribute, and all other names go to
            // base.AnalyseXML.
            switch (xmlR.LocalName)
            {
                case "bauwerksfunktion":
                    bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "name":
                    name = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    break;
                case "bezeichnung":
                    bezeichnung = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    break;
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
  
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get
            {
                return "53009";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }

        public override string LayerRing
        {
            get
            {
                // Appends underscore, key, underscore and layer description for a valid function,
                // then for a valid condition. For example, function 2030 with condition 4000 gives
                // the base name, then "_2030_" plus a description, then "_4000_" plus a
                // description.
                string s = base.LayerRing;

                if (bauwerksfunktion.Valid) s = s + "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;
                if (zustand.Valid) s = s + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;

                return s;
            }
        }

        /// <summary>
        /// Diese Funktion fügt einen String mit dem Inhalt des Objektes
        /// in eine NAS-Datei ein.
        /// </summary>
        /// <param name="xml_out">Dies ist der String mit dem Inhalt der NAS-Datei>bzur einfügen des Objektes.</param>
        /// <param name="tabs">"Tabs" für die Formatierung.</param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_BauwerkImGewaesserbereich gml:id=\"" + id + "\">");

            base.Write_XML(xml_out, tabs);
            bauwerksfunktion.Write_XML(xml_out, tabs);
            if (name != null) name.Write_XML(xml_out, tabs);
            if (bezeichnung != null) bezeichnung.Write_XML(xml_out, tabs);
            zustand.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_BauwerkImGewaesserbereich>");
        }

        /// <summary>
        /// Signaturen
        /// </summary>
        /// <returns></returns>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern PosSig = new FM_ALKIS_SignaturNummern();

                // An invalid function becomes 0000, which matches no branch and so takes the final
                // else. Keys without their own branch, such as 2120 and 2135, end there as well.
                string b = (bauwerksfunktion.Valid) ? bauwerksfunktion.Schlüssel : "0000";
                // Durchlass, Rohrdurchlass and Siel (2010, 2011, 2070) share the same area and
                // line signatures.
                if (b == "2010" || b == "2011" || b == "2070")
                {
                    PosSig.FlächenSignaturName = "8515";
                    PosSig.LinienSignaturName = "8225";
                }
                else if (b == "2012")
                {
                    PosSig.LinienSignaturName = "2561";
                }
                else if (b == "2020")
                {
                    PosSig.FlächenSignaturName = "1551";
                }
                else if (b == "2030")
                {
                    // Staumauer (2030) starts at 1305 and switches to 1552 when the condition is
                    // 4000 (Im Bau). Staudamm (2040) below does the same, starting from 1551.
                    PosSig.FlächenSignaturName = "1305";
                    if (zustand.Valid)
                    {
                        if (zustand.Schlüssel == "4000") PosSig.FlächenSignaturName = "1552";
                    }
                }
                else if (b == "2040")
                {
                    PosSig.FlächenSignaturName = "1551";
                    if (zustand.Valid)
                    {
                        if (zustand.Schlüssel == "4000") PosSig.FlächenSignaturName = "1552";
                    }
                }
                else if (b == "2050")
                {
                    // Wehr (2050) sets six numbers at once: area, line, point, line symbol,
                    // placement on lines and placement in the area. 2080 sets the same six, while
                    // 2060 and 2090 set subsets of them.
                    PosSig.FlächenSignaturName = "1548";
                    PosSig.LinienSignaturName = "2003";
                    PosSig.PunktSignaturName = "3650";
                    PosSig.LinenSymbolName = "3650";
                    PosSig.PositionierungsregelSymboleAnLinien = "2007";
                    PosSig.PositionierungsregelFläche = "1113";
                }
                else if (b == "2060")
                {
                    PosSig.FlächenSignaturName = "1548";
                    PosSig.LinienSignaturName = "2526";
                    PosSig.PunktSignaturName = "3592";
                    PosSig.PositionierungsregelFläche = "1113";
                }
                else if (b == "2080")
                {
                    PosSig.FlächenSignaturName = "1548";
                    PosSig.LinienSignaturName = "2003";
                    PosSig.PunktSignaturName = "3593";
                    PosSig.LinenSymbolName = "3593";
                    PosSig.PositionierungsregelSymboleAnLinien = "2027";
                    PosSig.PositionierungsregelFläche = "1113";
                }
                else if (b == "2090")
                {
                    PosSig.FlächenSignaturName = "1305";
                    PosSig.LinienSignaturName = "2003";
                    PosSig.PunktSignaturName = "3594";
                    PosSig.LinenSymbolName = "3594";
                    PosSig.PositionierungsregelSymboleAnLinien = "2027";
                }
                else if (b == "2110")
                {
                    PosSig.FlächenSignaturName = "1548";
                    PosSig.PunktSignaturName = "3595";
                    PosSig.PositionierungsregelFläche = "1113";
                }
                else if (b == "2136")
                {
                    // Ufermauer, Kaimauer (2136) is the only branch that sets
                    // PositionierungsregelLinie.
                    PosSig.LinienSignaturName = "2510";
                    PosSig.PositionierungsregelLinie = "4003";
                }
                else if (b == "2131")
                {
                    PosSig.FlächenSignaturName = "1308";
                }
                else if (b == "2133")
                {
                    PosSig.FlächenSignaturName = "1308";
                }
                else if (b == "9999")
                {
                    PosSig.FlächenSignaturName = "1548";
                    PosSig.LinienSignaturName = "2003";
                    PosSig.PunktSignaturName = "3592";
                }
                else
                {
                    // Fallback for the invalid marker 0000 and all keys not listed above.
                    PosSig.FlächenSignaturName = "1410";
                    PosSig.LinienSignaturName = "2518";
                }

                return PosSig;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur ppoSignatur = new PPO_Signatur();

            // A value of three spaces counts as BWF. Any other art returns the PPO_Signatur with
            // no signature set.
            if (art == "   ")
                art = "BWF";

            if (bauwerksfunktion != null)
            {
                if (art == "BWF")
                {
                    // Switches on the key without checking Valid. Keys outside the listed cases,
                    // including the four-space starting key, leave the signature unset.
                    switch (bauwerksfunktion.Schlüssel)
                    {
                        case "2010":
                        case "2011":
                        case "2070":
                            ppoSignatur.Signatur = "3637";
                            break;
                        case "2050":
                            ppoSignatur.Signatur = "3653";
                            break;
                        case "2060":
                            ppoSignatur.Signatur = "3592";
                            break;
                        case "2080":
                            ppoSignatur.Signatur = "3593";
                            break;
                        case "2090":
                            ppoSignatur.Signatur = "3594";
                            break;
                        case "2110":
                            ppoSignatur.Signatur = "3595";
                            break;
                        case "2120":
                            ppoSignatur.Signatur = "3596";
                            break;
                        case "2131":
                            ppoSignatur.Signatur = "3482";
                            break;
                    }
                }
            }
            return ppoSignatur;
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur pto = new PTO_Signatur();
            // 4070 is the starting signature, and the cases below only override it.
            pto.Signatur = "4070";
            switch (art)
            {
                case "BWF":
                    // The label text is the function description. 2020 switches the signature to
                    // 4105, and 9999 uses the short text sB with 4060. Without a valid function,
                    // the text stays unset.
                    if (bauwerksfunktion.Valid)
                    {
                        string s = bauwerksfunktion.Schlüssel;
                        pto.Schriftinhalt = bauwerksfunktion.Beschreibung;

                        switch (s)
                        {
                            case "2020":
                                pto.Signatur = "4105";
                                break;
                            case "9999":
                                pto.Schriftinhalt = "sB";
                                pto.Signatur = "4060";
                                break;
                        }
                    }
                    break;
                case "ZUS":
                    // The label text is the condition description, except for 2100, which uses the
                    // fixed text (außer Betrieb), and 4000, which appends (im Bau) to the function
                    // description.
                    if (zustand.Valid)
                    {
                        string z = zustand.Schlüssel;
                        pto.Schriftinhalt = zustand.Beschreibung;

                        switch (z)
                        {
                            case "2100":
                                pto.Signatur = "4070";
                                pto.Schriftinhalt = "(außer Betrieb)";
                                break;
                            case "4000":
                                pto.Schriftinhalt = bauwerksfunktion.Beschreibung + " (im Bau)";
                                pto.Signatur = "4070";
                                break;
                        }
                    }
                    break;
                case "NAM":
                    // NAM uses 4074 and takes the name text when a name was read.
                    pto.Signatur = "4074";
                    if (name != null) pto.Schriftinhalt = name.Text;
                    break;
                case "Höhenzahl":
                    // Höhenzahl has a fixed signature and text and ignores all attributes.
                    pto.Signatur = "BE4005";
                    pto.Schriftinhalt = "Höhenzahl";
                    break;
                case "FreierText":  // Signatur 4070 hängt von der Prüfung des Wertes von bauwerksfunktion ab
                    // With a valid function, this repeats the BWF labelling without the 9999 case,
                    // then lets condition 2100 or 4000 override text and signature, so the
                    // condition wins over the function. Without a valid function, the name text is
                    // used when present.
                    if (bauwerksfunktion.Valid)
                    {
                        string s = bauwerksfunktion.Schlüssel;
                        pto.Schriftinhalt = bauwerksfunktion.Beschreibung;
                        switch (s)
                        {
                            case "2020":        // Das Freitextfeld vom Feldinhalt der Bauwerksfunktion können
                                pto.Signatur = "4105";       // wir ebenfalls mit der Signatur 4105 abbilden.  
                                break;
                        }

                        if (zustand.Valid)
                        {
                            string z = zustand.Schlüssel;
                            switch (z)
                            {
                                case "2100":
                                    pto.Signatur = "4070";
                                    pto.Schriftinhalt = "(außer Betrieb)";
                                    break;
                                case "4000":
                                    pto.Schriftinhalt = bauwerksfunktion.Beschreibung + " (im Bau)";
                                    pto.Signatur = "4070";
                                    break;
                            }
                        }
                    }
                    else
                    {
                        if (name != null) pto.Schriftinhalt = name.Text; 
                    }
                    break;
                default:
                    // Unhandled art values keep 4070 and are passed together with the result to
                    // ReportGetPtosignatur.
                    pto.Signatur = "4070";
                    ReportGetPtosignatur(art, pto);
                    break;
            }

            return pto;
        }
    }
}
