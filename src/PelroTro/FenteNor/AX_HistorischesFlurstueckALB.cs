using System;
using System.Collections.Generic;
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Historisches Flurstück nach ALB (Objektart 17002).
    /// Liest die Attribute aus einem NAS XML-Dokument und schreibt sie wieder heraus.
    /// </summary>
    public sealed class AX_HistorischesFlurstueckALB : AA_Objekt
    {
        /// <summary>
        /// Gemarkung ist vom Typ FM_NAS_AttributBase
        /// </summary>
        public AX_Gemarkung_Schluessel gemarkung { get; set; }
        /// <summary>
        /// flurstuecksnummer ist vom Typ FM_NAS_AttributBase
        /// </summary>
        public AX_Flurstuecksnummer flurstuecksnummer { get; set; }
        /// <summary>
        /// flurstueckskennzeichen ist vom Typ IFM_NAS_StringAttribut
        /// </summary>
        public IFM_NAS_StringAttribut flurstueckskennzeichen { get; set; }
        /// <summary>
        /// amtlicheFlaeche ist vom Typ IFM_NAS_RealAttribut
        /// </summary>
        public IFM_NAS_RealAttribut amtlicheFlaeche { get; set; }
        /// <summary>
        /// vorgaengerFlurstueckskennzeichen ist vom Typ IFM_NAS_StringAttribut
        /// </summary>
        public IFM_NAS_StringAttribut vorgaengerFlurstueckskennzeichen { get; set; }
        /// <summary>
        /// nachfolgerFlurstueckskennzeichen ist eine Liste vom Typ IFM_NAS_StringAttribut
        /// </summary>
        public List<IFM_NAS_StringAttribut> nachfolgerFlurstueckskennzeichen { get; set; }
        /// <summary>
        /// buchung ist vom Typ FM_NAS_AttributBase
        /// </summary>
        public AX_Buchung_HistorischesFlurstueck buchung { get; set; }
        /// <summary>
        /// flurnummer ist vom Typ IFM_NAS_StringAttribut
        /// </summary>
        public IFM_NAS_StringAttribut flurnummer { get; set; }
        /// <summary>
        /// flurstuecksfolge ist vom Typ IFM_NAS_StringAttribut
        /// </summary>
        public IFM_NAS_StringAttribut flurstuecksfolge { get; set; }
        /// <summary>
        /// Die Lageangabe zum Flurstück.
        /// </summary>
        gml_point objektkoordinaten;
        /// <summary>
        /// zeitpunktDerEntstehungDesBezugsflurstuecks ist vom Typ IFM_NAS_StringAttribut
        /// </summary>
        public IFM_NAS_StringAttribut zeitpunktDerEntstehungDesBezugsflurstuecks { get; set; }
        /// <summary>
        /// laufendeNummerDerFortfuehrung ist vom Typ IFM_NAS_StringAttribut
        /// </summary>
        public IFM_NAS_StringAttribut laufendeNummerDerFortfuehrung { get; set; }
        /// <summary>
        /// fortfuehrungsart ist vom Typ IFM_NAS_StringAttribut
        /// </summary>
        public IFM_NAS_StringAttribut fortfuehrungsart { get; set; }
        /// <summary>
        /// Leerer Konstruktor.
        /// </summary>
        public AX_HistorischesFlurstueckALB()
            : this(true)
        {
        }

        /// <summary>
        /// Konstruktor mit Angabe, ob das Objekt leer angelegt wird.
        /// </summary>
        public AX_HistorischesFlurstueckALB(Boolean leer)
            : base(leer)
        {
        }

        /// <summary>
        /// Ein Konstruktor der die Klasse aus einem XMLReader erzeugt.
        /// </summary>
        /// <param name="xmlR">(XmlReader eines AAA-strukturierten NAS XML-Dokuments)</param>
        public AX_HistorischesFlurstueckALB(XmlReader xmlR)
            : this(false)
        {
            // Passes false so the base does not set the object up as empty before the child
            // elements of AX_HistorischesFlurstueckALB are read into it.
            ReadXmlNodes("AX_HistorischesFlurstueckALB", xmlR);
        }

        /// <summary>
        /// AnalyseXML zum Einlesen eine gml XML-Datei.
        /// </summary>
        /// <param name="xmlR">(XmlReader eines AAA-strukturierten NAS XML-Dokuments)</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "gemarkung":
                    gemarkung = new AX_Gemarkung_Schluessel(xmlR, "GMK");
                    _AlleAttribute.Add(gemarkung);
                    break;
                case "flurstuecksnummer":
                    flurstuecksnummer = new AX_Flurstuecksnummer(xmlR, "FSN");
                    _AlleAttribute.Add(flurstuecksnummer);
                    break;
                case "flurstueckskennzeichen":
                    flurstueckskennzeichen = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "FSK");
                    _AlleAttribute.Add(flurstueckskennzeichen);
                    break;
                case "amtlicheFlaeche":
                    amtlicheFlaeche = VelbeTra.gml_Object.GetFM_NAS_RealAttribut(xmlR, "AFL");
                    _AlleAttribute.Add(amtlicheFlaeche);
                    break;
                case "vorgaengerFlurstueckskennzeichen":
                    vorgaengerFlurstueckskennzeichen  = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "VFK");
                    _AlleAttribute.Add(vorgaengerFlurstueckskennzeichen);
                    break;
                case "nachfolgerFlurstueckskennzeichen":
                    // The list is only created when the first successor element arrives, so it
                    // stays null for a parcel without successors and Write_XML then writes none.
                    if (nachfolgerFlurstueckskennzeichen == null)
                        nachfolgerFlurstueckskennzeichen = new List<IFM_NAS_StringAttribut>();
                    // Each successor element is appended in document order. Unlike every other
                    // attribute, these entries are not added to _AlleAttribute, so code walking
                    // _AlleAttribute does not see them.
                    nachfolgerFlurstueckskennzeichen.Add(VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NFK"));
                    break;
                case "buchung":
                    buchung = new AX_Buchung_HistorischesFlurstueck(xmlR, "BUG");
                    _AlleAttribute.Add(buchung);
                    break;
                case "flurnummer":
                    flurnummer = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "FLN");
                    _AlleAttribute.Add(flurnummer);
                    break;
                case "flurstuecksfolge":
                    flurstuecksfolge = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "FSF");
                    _AlleAttribute.Add(flurstuecksfolge);
                    break;
                // The point sits one element deeper than the attribute, so the reader first steps
                // onto the child before gml_point reads it.
                case "objektkoordinaten":
                    xmlR.Read();
                    objektkoordinaten = new gml_point(xmlR);
                    // Skipping to the end tag and reading past it leaves the reader behind
                    // objektkoordinaten, whatever gml_point consumed. The point is kept only in
                    // the private field and not in _AlleAttribute.
                    SkipToEndElement(xmlR, "objektkoordinaten");
                    xmlR.Read();
                    break;
                case "zeitpunktDerEntstehungDesBezugsflurstuecks":
                    zeitpunktDerEntstehungDesBezugsflurstuecks = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZDE");
                    _AlleAttribute.Add(zeitpunktDerEntstehungDesBezugsflurstuecks);
                    break;
                case "laufendeNummerDerFortfuehrung":
                    laufendeNummerDerFortfuehrung = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "LNF");
                    _AlleAttribute.Add(laufendeNummerDerFortfuehrung);
                    break;
                case "fortfuehrungsart":
                    fortfuehrungsart = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "FFA");
                    _AlleAttribute.Add(fortfuehrungsart);
                    break;
                // Anything not matched here, such as the common object attributes, is handed to
                // AA_Objekt.
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Erwartete Basis-Objektart ist 17002
        /// </summary>
        public override String Objektart
        {
            get { return "17002"; }
        }

        /// <summary>
        /// Liefert eine leere Kurzbezeichnung.
        /// </summary>
        public override String Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        /// <summary>
        /// Schreibt sich selbst und ruft die Write Methoden der kompositierten Objekte und Listen auf.
        /// </summary>
        /// <param name="xml_out">(StringBuilder zum Aufbau einer xml-Datei beim Anwender der nAX-Schnittstelle)</param>
        /// <param name="tabs">(String für die Tabulatoren)</param>
        public override void Write_XML(StringBuilder xml_out, String tabs)
        {
            // The start and end tags are written without the tabs prefix, while the children get
            // tabs plus one tab.
            xml_out.AppendLine("<AX_HistorischesFlurstueckALB gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (gemarkung != null)
                gemarkung.Write_XML(xml_out, tabs + "\t");
            if (flurstuecksnummer != null)
                flurstuecksnummer.Write_XML(xml_out, tabs + "\t");
            if (flurstueckskennzeichen != null)
                flurstueckskennzeichen.Write_XML(xml_out, tabs + "\t");
            if (amtlicheFlaeche != null)
                amtlicheFlaeche.Write_XML(xml_out, tabs + "\t");
            if (vorgaengerFlurstueckskennzeichen != null)
                vorgaengerFlurstueckskennzeichen.Write_XML(xml_out, tabs + "\t");
            // Successors are written one after another in the order they were read; an empty list
            // writes nothing.
            if (nachfolgerFlurstueckskennzeichen != null)
                foreach (IFM_NAS_StringAttribut nachfolger in nachfolgerFlurstueckskennzeichen)
                    nachfolger.Write_XML(xml_out, tabs + "\t");
            if (buchung != null)
                buchung.Write_XML(xml_out, tabs + "\t");
            if (flurnummer != null)
                flurnummer.Write_XML(xml_out, tabs + "\t");
            if (flurstuecksfolge != null)
                flurstuecksfolge.Write_XML(xml_out, tabs + "\t");
            // The point is wrapped in its own objektkoordinaten element here because gml_point
            // writes only the point itself, one tab deeper than the other attributes.
            if (objektkoordinaten != null)
            {
                xml_out.AppendLine(tabs + "\t<objektkoordinaten>");
                objektkoordinaten.Write_XML(xml_out, tabs + "\t\t");
                xml_out.AppendLine(tabs + "\t</objektkoordinaten>");
            }
            if (zeitpunktDerEntstehungDesBezugsflurstuecks != null)
                zeitpunktDerEntstehungDesBezugsflurstuecks.Write_XML(xml_out, tabs + "\t");
            if (laufendeNummerDerFortfuehrung != null)
                laufendeNummerDerFortfuehrung.Write_XML(xml_out, tabs + "\t");
            if (fortfuehrungsart != null)
                fortfuehrungsart.Write_XML(xml_out, tabs + "\t");

            xml_out.AppendLine("</AX_HistorischesFlurstueckALB>");
        }
    }
}
