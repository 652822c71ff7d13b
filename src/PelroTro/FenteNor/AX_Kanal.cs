/*
 * Models a canal object that reads its attributes from NAS XML, exposes layer and text-signature
 * data and writes itself back, plus the code list for its widmung. The XmlReader constructor goes
 * through this(false), so Initialize runs before ReadXmlNodes. Initialize creates widmung,
 * schifffahrtskategorie, the regional-language collection and the "NAM" and "FreierText" text
 * handlers. AnalyseXML stores each recognised element and adds it to _AlleAttribute, leaving other
 * names to AA_ZUSO.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// namespaceInformation
    /// verwendeLetzteNamensraumVersion
    /// ref: VW44003-001
    /// </summary>
    public sealed class AX_Kanal : AA_ZUSO
    {
        /// <summary>
        /// Holds every regionalsprache element read, whereas the property of the same name keeps
        /// only the last one.
        /// </summary>
        private IFM_NAS_StringAttribute regionalsprachen;

        public IFM_NAS_StringAttribut name { get; set; }
        public IFM_NAS_SchlüsselWerte widmung { get; set; }
        public IFM_NAS_StringAttribut gewaesserkennzahl { get; set; }
        public IFM_NAS_StringAttribut identnummer { get; set; }
        public IFM_NAS_SchlüsselWerte schifffahrtskategorie { get; set; }
        public IFM_NAS_StringAttribut zweitname { get; set; }
        public IFM_NAS_StringAttribut regionalsprache { get; set; }

        public AX_Kanal() : this(true) { }
        public AX_Kanal(bool leer) : base(leer)
        {
            Initialize();
        }
        private void Initialize()
        {
            // Both keyed attributes must exist before parsing, since AnalyseXML assigns their
            // Schlüssel directly instead of creating new objects.
            widmung = new AX_Widmung_Kanal();
            schifffahrtskategorie = new AX_Schifffahrtskategorie_Kanal();
            regionalsprachen = GetStringAttribute();

            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
            m_JumpTablePto.Add("FreierText", GetPtoSignatur_FreierText);
        }
        public AX_Kanal(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Kanal", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "name":
                    name = GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "widmung":
                    widmung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(widmung);
                    break;
                case "gewaesserkennzahl":
                    gewaesserkennzahl = GetFM_NAS_StringAttribut(xmlR, "GWK");
                    _AlleAttribute.Add(gewaesserkennzahl);
                    break;
                case "identnummer":
                    identnummer = GetFM_NAS_StringAttribut(xmlR, "IDN");
                    _AlleAttribute.Add(identnummer);
                    break;
                case "schifffahrtskategorie":
                    schifffahrtskategorie.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(schifffahrtskategorie);
                    break;
                case "zweitname":
                    zweitname = GetFM_NAS_StringAttribut(xmlR, "ZNM");
                    _AlleAttribute.Add(zweitname);
                    break;
                case "regionalsprache":
                    regionalsprache = GetFM_NAS_StringAttribut(xmlR, "RGS");
                    _AlleAttribute.Add(regionalsprache);
                    // Each repetition is appended here so that Write_XML can emit all of them.
                    regionalsprachen.Add(regionalsprache);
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
                return "44003";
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
                string myLayerRing = base.LayerRing;

                // Uses IsSchlüssel as the condition. With base "L" and widmung key "1310", the
                // layer becomes "L_1310_" followed by BeschreibungFürLayername.
                if (widmung.IsSchlüssel)
                {
                    myLayerRing = myLayerRing + "_" + widmung.Schlüssel + "_" + widmung.BeschreibungFürLayername;
                }

                return myLayerRing;
            }
        }
        public override bool IsPtoSignatur
        {
            get
            {
                // Reports text signatures for every canal, regardless of which attributes were
                // read.
                return true;
            }
        }
        public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
        {
            // The signature "4144" is set even without a name; only the text depends on a name
            // element having been read.
            _PtoSignatur.Signatur = "4144";

            if (name != null)
            {
                _PtoSignatur.Schriftinhalt = name.Text;
            }
        }
        public void GetPtoSignatur_FreierText(PTO_Signatur _PtoSignatur)
        {
            // Sets only the signature and leaves any text on the passed object untouched.
            _PtoSignatur.Signatur = "4070";
        }
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // Writes the opening tag with gml:id, then the base content. It then writes name,
            // widmung, gewaesserkennzahl, identnummer, schifffahrtskategorie, zweitname and the
            // regional languages, the last one tab deeper. widmung and schifffahrtskategorie need
            // no null check because Initialize creates them.
            xml_out.AppendLine("<" + "AX_Kanal" + " " + "gml:id" + "=\"" + this.id + "\"" + ">");
            base.Write_XML(xml_out, tabs);

            if (name != null)
            { name.Write_XML(xml_out, tabs); }

            widmung.Write_XML(xml_out, tabs);

            if (gewaesserkennzahl != null)
            { gewaesserkennzahl.Write_XML(xml_out, tabs); }

            if (identnummer != null)
            { identnummer.Write_XML(xml_out, tabs); }

            schifffahrtskategorie.Write_XML(xml_out, tabs);

            if (zweitname != null)
            { zweitname.Write_XML(xml_out, tabs); }

            foreach (IFM_NAS_StringAttribut itemRegionalsprachen in regionalsprachen)
            {
                itemRegionalsprachen.Write_XML(xml_out, tabs + "\t");
            }

            xml_out.AppendLine("</" + "AX_Kanal" + ">");
        }
    }

    /// <summary>
    /// Code list for a canal's widmung with keys 1310, 1320, 1330 and 1340, held in one static list
    /// shared by all instances. A new instance starts with a four-space key under element name
    /// "widmung" and short code "WDM".
    /// </summary>
    public sealed class AX_Widmung_Kanal : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// ref: WDB4450-001 
        /// </summary>
        static AX_Widmung_Kanal()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(7);
            	Liste.Add("1310", "Gewässer I. Ordnung - Bundeswasserstraße", "\t'Gewässer I. Ordnung - Bundeswasserstraße' ist ein Gewässer, das der Zuständigkeit des Bundes obliegt.");

            	Liste.Add("1320", "Gewässer I. Ordnung - nach Landesrecht", "'Gewässer I. Ordnung - nach Landesrecht' ist ein Gewässer, das der Zuständigkeit des Landes obliegt.");

            	Liste.Add("1330", "Gewässer II. Ordnung", "'Gewässer II. Ordnung' ist ein Gewässer, für das die Unterhaltungsverbände zuständig sind.");

            	Liste.Add("1340", "Gewässer III. Ordnung", "'Gewässer III. Ordnung' ist ein Gewässer, das weder zu den Gewässern I. noch II. Ordnung zählt.");

        }
        public AX_Widmung_Kanal() : this("    ") { }
        private AX_Widmung_Kanal(string schlüssel) : base(schlüssel, "widmung", "WDM")
        {
            InterneListe = Liste;
        }
    }
}
