using System;
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Buchung eines historischen Flurstücks.
    /// </summary>
    public sealed class AX_Buchung_HistorischesFlurstueck : FM_NAS_AttributBase
    {
        /// <summary>(2) blattart ist eine Liste der Blattart - Schlüsselwerte.</summary>
        public AX_Blattart_HistorischesFlurstueck blattart { get; set; }
        /// <summary>(3) buchungsart ist vom Typ IFM_NAS_StringAttribut</summary>
        public IFM_NAS_StringAttribut buchungsart { get; set; }
        /// <summary>(4) buchungsblattkennzeichen ist vom Typ IFM_NAS_StringAttribut</summary>
        public IFM_NAS_StringAttribut buchungsblattkennzeichen { get; set; }
        /// <summary>(5) buchungsblattbezirk ist ein Objekttyp der eine Liste der Buchungsblattbezirk - Schlüsselwerte kapselt.</summary>
        public AX_Buchungsblattbezirk_Schluessel buchungsblattbezirk { get; set; }
        /// <summary>(6) buchungsblattnummerMitBuchstabenerweiterung ist vom Typ IFM_NAS_StringAttribut</summary>
        public IFM_NAS_StringAttribut buchungsblattnummerMitBuchstabenerweiterung { get; set; }
        /// <summary>(7) laufendeNummerDerBuchungsstelle ist vom Typ IFM_NAS_StringAttribut</summary>
        public IFM_NAS_StringAttribut laufendeNummerDerBuchungsstelle { get; set; }
        /// <summary>
        /// Leerer Konstruktor.
        /// </summary>
        public AX_Buchung_HistorischesFlurstueck()
        {
            // blattart is created right away so AnalyseXML can set its Schlüssel without a null
            // check.
            Initialize();
        }

        private void Initialize()
        {
            this.blattart = new AX_Blattart_HistorischesFlurstueck();
        }

        /// <summary>
        /// Ein Konstruktor der die Klasse aus einem XMLReader erzeugt.
        /// </summary>
        /// <param name="xmlR">(XmlReader eines AAA-strukturierten NAS XML-Dokuments)</param>
        /// <param name="kurzbezeichnung">(Kurzbezeichnung des Attributs)</param>
        public AX_Buchung_HistorischesFlurstueck(XmlReader xmlR, String kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            // Initialize must run before ReadXmlNodes, since the blattart case writes into the
            // existing object.
            Initialize();
            ReadXmlNodes("AX_Buchung_HistorischesFlurstueck", xmlR);
        }

        /// <summary>
        /// AnalyseXML zum Einlesen eine gml XML-Datei.
        /// </summary>
        /// <param name="xmlR">(XmlReader eines AAA-strukturierten NAS XML-Dokuments)</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "blattart":
                    // The key is stored as read. None of the booking parts is added to
                    // _AlleAttribute.
                    this.blattart.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "buchungsart":
                    buchungsart = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "BUA");
                    break;
                case "buchungsblattkennzeichen":
                    buchungsblattkennzeichen = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "BBK");
                    break;
                case "buchungsblattbezirk":
                    buchungsblattbezirk = new AX_Buchungsblattbezirk_Schluessel(xmlR, "BBZ");
                    break;
                case "buchungsblattnummerMitBuchstabenerweiterung":
                    buchungsblattnummerMitBuchstabenerweiterung = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "BBN");
                    break;
                case "laufendeNummerDerBuchungsstelle":
                    laufendeNummerDerBuchungsstelle = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "LFD");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Schreibt sich selbst und die kompositierten Attribute.
        /// </summary>
        /// <param name="xml_out">(StringBuilder zum Aufbau einer xml-Datei beim Anwender der nAX-Schnittstelle)</param>
        /// <param name="tabs">(String für die Tabulatoren)</param>
        public override void Write_XML(StringBuilder xml_out, String tabs)
        {
            // The wrapper lines use fixed tabs instead of tabs, while the inner attributes get
            // tabs plus two tabs, so indentation depends on the caller.
            xml_out.AppendLine("\t<" + xmlBezeichnung + ">");
            xml_out.AppendLine("\t\t<AX_Buchung_HistorischesFlurstueck>");
            // blattart is never null after construction, so it is always written, even if no key
            // was read and it still holds the four-space default.
            if (blattart != null)
                blattart.Write_XML(xml_out, tabs + "\t\t");
            if (buchungsart != null)
                buchungsart.Write_XML(xml_out, tabs + "\t\t");
            if (buchungsblattkennzeichen != null)
                buchungsblattkennzeichen.Write_XML(xml_out, tabs + "\t\t");
            if (buchungsblattbezirk != null)
                buchungsblattbezirk.Write_XML(xml_out, tabs + "\t\t");
            if (buchungsblattnummerMitBuchstabenerweiterung != null)
                buchungsblattnummerMitBuchstabenerweiterung.Write_XML(xml_out, tabs + "\t\t");
            if (laufendeNummerDerBuchungsstelle != null)
                laufendeNummerDerBuchungsstelle.Write_XML(xml_out, tabs + "\t\t");

            xml_out.AppendLine("\t\t</AX_Buchung_HistorischesFlurstueck>");
            xml_out.AppendLine("\t</" + xmlBezeichnung + ">");
        }
    }
}
