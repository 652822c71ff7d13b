/*
 * Abstract base for fixed points of object type 19006 that adds shared attributes on top of
 * AX_Punkte. Reading goes one element at a time through AnalyseXML. Each known local name builds
 * its attribute from the reader with a three-letter code, stores it in the property and appends it
 * to _AlleAttribute, and any other name goes to the base. Writing emits the base output first,
 * then each non-null attribute in a fixed order. The constructor runs the base before setting the
 * darstellungshinweis default.
 */
using System;
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// AX_Festpunkt 19006
    /// Gemeinsame Attribute der Festpunkte.
    /// </summary>
    public abstract class AX_Festpunkt : AX_Punkte
    {
        ///<summary>gemeinde ist vom Typ FM_NAS_AttributBase</summary>
        public AX_Gemeindekennzeichen gemeinde { get; set; }
        ///<summary>gemarkung ist vom Typ FM_NAS_AttributBase</summary>
        public AX_Gemarkung_Schluessel gemarkung { get; set; }
        ///<summary>katasteramt ist vom Typ FM_NAS_AttributBase</summary>
        public AX_Dienststelle_Schluessel katasteramt { get; set; }
        ///<summary>land ist vom Typ FM_NAS_AttributBase</summary>
        public AX_Bundesland_Schluessel land { get; set; }
        ///<summary>darstellungshinweis ist vom Typ IFM_NAS_BooleanAttribut</summary>
        public IFM_NAS_BooleanAttribut darstellungshinweis { get; set; }
        ///<summary>frueherePunktnummer ist vom Typ IFM_NAS_StringAttribut</summary>
        public IFM_NAS_StringAttribut frueherePunktnummer { get; set; }
        ///<summary>interneBemerkungen ist vom Typ IFM_NAS_StringAttribut</summary>
        public IFM_NAS_StringAttribut interneBemerkungen { get; set; }
        ///<summary>nutzerspezifischeBemerkungen ist vom Typ IFM_NAS_StringAttribut</summary>
        public IFM_NAS_StringAttribut nutzerspezifischeBemerkungen { get; set; }
        ///<summary>nameLagebeschreibung ist vom Typ IFM_NAS_StringAttribut</summary>
        public IFM_NAS_StringAttribut nameLagebeschreibung { get; set; }
        ///<summary>12_1 punktvermarkung ist vom Typ FM_NAS_SchlüsselWerte</summary>
        public AX_Marke punktvermarkung { get; set; }
        ///<summary>13_1 erstvermarkung ist vom Typ IFM_NAS_DatumAttribut</summary>
        public IFM_NAS_DatumAttribut erstvermarkung { get; set; }
        ///<summary>14_1 untergangsdatum ist vom Typ IFM_NAS_DatumAttribut</summary>
        public IFM_NAS_DatumAttribut untergangsdatum { get; set; }
        ///<summary>15_1 vermarkungsdatum ist vom Typ IFM_NAS_DatumAttribut</summary>
        public IFM_NAS_DatumAttribut vermarkungsdatum { get; set; }
        ///<summary>16_1 nutzungExtern ist vom Typ IFM_NAS_BooleanAttribut</summary>
        public IFM_NAS_BooleanAttribut nutzungExtern { get; set; }

        /// <summary>
        /// Leerer Konstruktor.
        /// </summary>
        public AX_Festpunkt()
            : this(true)
        {
        }

        /// <summary>
        /// Konstruktor mit Angabe, ob das Objekt leer angelegt wird.
        /// </summary>
        public AX_Festpunkt(Boolean leer)
            : base(leer)
        {
            // This runs after the base constructor, so the default below is set for both values of
            // leer and before any element is read.
            Initialize();
        }

        private void Initialize()
        {
            // Sets darstellungshinweis to the value true under element name darstellungshinweis
            // and code DHW. This default is not added to _AlleAttribute; only a value read from
            // XML is. Write_XML still writes the default, because the property is non-null.
            darstellungshinweis = VelbeTra.gml_Object.GetFM_NAS_BooleanAttribut("true", "darstellungshinweis", "DHW");
        }

        /// <summary>
        /// AnalyseXML zum Einlesen einer NAS-XML-Datei
        /// </summary>
        /// <param name="xmlR">(XmlReader eines AAA-strukturierten NAS XML-Dokuments)</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Matching uses LocalName, so a namespace prefix does not affect which case runs. When
            // an element name appears twice, the second value replaces the first in the property
            // while _AlleAttribute keeps both entries. The list can therefore hold more items than
            // there are non-null properties.
            switch (xmlR.LocalName)
            {
                case "gemeinde":
                    gemeinde = new AX_Gemeindekennzeichen(xmlR, "GDE");
                    _AlleAttribute.Add(gemeinde);
                    break;
                case "gemarkung":
                    gemarkung = new AX_Gemarkung_Schluessel(xmlR, "GRK");
                    _AlleAttribute.Add(gemarkung);
                    break;
                case "katasteramt":
                    katasteramt = new AX_Dienststelle_Schluessel(xmlR, "KAM");
                    _AlleAttribute.Add(katasteramt);
                    break;
                case "land":
                    land = new AX_Bundesland_Schluessel(xmlR, "LAN");
                    _AlleAttribute.Add(land);
                    break;
                // relativeHoehe is not declared in this class and is inherited. It is read here
                // with code REL and written in Write_XML.
                case "relativeHoehe":
                    relativeHoehe = VelbeTra.gml_Object.GetFM_NAS_RealAttribut(xmlR, "REL");
                    _AlleAttribute.Add(relativeHoehe);
                    break;
                case "darstellungshinweis":
                    darstellungshinweis = VelbeTra.gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "DHW");
                    _AlleAttribute.Add(darstellungshinweis);
                    break;
                case "frueherePunktnummer":
                    frueherePunktnummer = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "FPN");
                    _AlleAttribute.Add(frueherePunktnummer);
                    break;
                case "interneBemerkungen":
                    interneBemerkungen = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "IBM");
                    _AlleAttribute.Add(interneBemerkungen);
                    break;
                case "nutzerspezifischeBemerkungen":
                    nutzerspezifischeBemerkungen = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NBM");
                    _AlleAttribute.Add(nutzerspezifischeBemerkungen);
                    break;
                case "nameLagebeschreibung":
                    nameLagebeschreibung = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAL");
                    _AlleAttribute.Add(nameLagebeschreibung);
                    break;
                // ReadElementContentAsString takes the element's text and moves the reader past
                // its end tag, so AX_Marke gets only that key string, with element name
                // punktvermarkung and code PVM.
                case "punktvermarkung":
                    //Kein Konstruktor der einen XmlReader annimmt, sondern aus dem gelesenen String
                    punktvermarkung = new AX_Marke(xmlR.ReadElementContentAsString(), "punktvermarkung", "PVM");
                    _AlleAttribute.Add(punktvermarkung);
                    break;
                case "erstvermarkung":
                    erstvermarkung = VelbeTra.gml_Object.GetFM_NAS_DatumAttribut(xmlR, "ERV");
                    _AlleAttribute.Add(erstvermarkung);
                    break;
                case "untergangsdatum":
                    untergangsdatum = VelbeTra.gml_Object.GetFM_NAS_DatumAttribut(xmlR, "UNT");
                    _AlleAttribute.Add(untergangsdatum);
                    break;
                case "vermarkungsdatum":
                    vermarkungsdatum = VelbeTra.gml_Object.GetFM_NAS_DatumAttribut(xmlR, "VMD");
                    _AlleAttribute.Add(vermarkungsdatum);
                    break;
                case "nutzungExtern":
                    nutzungExtern = VelbeTra.gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "NTE");
                    _AlleAttribute.Add(nutzungExtern);
                    break;
                // Names not matched above, including those that belong to AX_Punkte, go to the
                // base implementation, so the base only sees names this switch does not claim.
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Erwartete Basis-Objektart ist 19006
        /// </summary>
        public override String Objektart
        {
            // The code is fixed at 19006. The override is not sealed, so a subclass can replace
            // it.
            get { return "19006"; }
        }

        /// <summary>
        /// Liefert eine leere Kurzbezeichnung.
        /// </summary>
        public override String Objekt_Kurzbezeichnung
        {
            // Returns an empty string, not null.
            get { return ""; }
        }

        /// <summary>
        /// Schreibt die Basisattribute und ruft die Write Methoden der kompositierten Objekte auf.
        /// </summary>
        /// <param name="xml_out">(StringBuilder zum Aufbau einer xml-Datei beim Anwender der nAX-Schnittstelle)</param>
        /// <param name="tabs">(String für die Tabulatoren)</param>
        public override void Write_XML(StringBuilder xml_out, String tabs)
        {
            // Base attributes are written before this class's own, and all of them use the same
            // tabs value unchanged, with no extra indentation per attribute.
            base.Write_XML(xml_out, tabs);

            // Each attribute is written only when it is non-null, in this fixed sequence rather
            // than the order the elements arrived in. For example, if the XML had land before
            // gemeinde, gemeinde is still written first.
            if (gemeinde != null)
                gemeinde.Write_XML(xml_out, tabs);
            if (gemarkung != null)
                gemarkung.Write_XML(xml_out, tabs);
            if (katasteramt != null)
                katasteramt.Write_XML(xml_out, tabs);
            if (land != null)
                land.Write_XML(xml_out, tabs);
            // Because relativeHoehe is handled in this class's AnalyseXML, it is also written from
            // here.
            if (this.relativeHoehe != null)
                relativeHoehe.Write_XML(xml_out, tabs);
            if (darstellungshinweis != null)
                darstellungshinweis.Write_XML(xml_out, tabs);
            if (frueherePunktnummer != null)
                frueherePunktnummer.Write_XML(xml_out, tabs);
            if (interneBemerkungen != null)
                interneBemerkungen.Write_XML(xml_out, tabs);
            if (nutzerspezifischeBemerkungen != null)
                nutzerspezifischeBemerkungen.Write_XML(xml_out, tabs);
            if (nameLagebeschreibung != null)
                nameLagebeschreibung.Write_XML(xml_out, tabs);
            if (punktvermarkung != null)
                punktvermarkung.Write_XML(xml_out, tabs);
            if (erstvermarkung != null)
                erstvermarkung.Write_XML(xml_out, tabs);
            if (untergangsdatum != null)
                untergangsdatum.Write_XML(xml_out, tabs);
            if (vermarkungsdatum != null)
                vermarkungsdatum.Write_XML(xml_out, tabs);
            // nutzungExtern is written last. An attribute added to AnalyseXML also needs a line in
            // this sequence, or it is read but never written.
            if (nutzungExtern != null)
                nutzungExtern.Write_XML(xml_out, tabs);
        }
    }
}
