/*
 * Models a watercourse object read from NAS XML, with layer naming, text signatures and XML
 * output, plus the code lists for its schifffahrtskategorie and widmung. Construction from an
 * XmlReader runs Initialize first through this(false), then passes the reader to ReadXmlNodes.
 * Initialize creates the two keyed attributes, the regional-language collection and the "NAM" and
 * "FreierText" handlers. AnalyseXML records each recognised element in its property and in
 * _AlleAttribute, collects every regionalsprache, and hands unknown names to AA_ZUSO.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Oberirdisches Gewässer mit typischer Breiten- und Tiefenvariation. Ein Wasserlauf kann natürlich, künstlich 
    /// oder kanalisiert sein. [ALKIS]
    /// verwendeLetzteNamensraumVersion
    /// ref: VW44002-001
    /// </summary>
    public sealed class AX_Wasserlauf : AA_ZUSO
    {
        /// <summary>
        /// Collects each regionalsprache read, while the single property holds only the most recent
        /// one.
        /// </summary>
        private IFM_NAS_StringAttribute regionalsprachen;

        public IFM_NAS_StringAttribut name { get; set; }
        public IFM_NAS_StringAttribut gewaesserkennzahl { get; set; }
        public IFM_NAS_StringAttribut identnummer { get; set; }
        public IFM_NAS_SchlüsselWerte schifffahrtskategorie { get; set; }
        public IFM_NAS_SchlüsselWerte widmung { get; set; }
        public IFM_NAS_StringAttribut zweitname { get; set; }
        public IFM_NAS_StringAttribut regionalsprache { get; set; }

        public AX_Wasserlauf() : this(true) { }
        public AX_Wasserlauf(bool leer) : base(leer)
        {
            Initialize();
        }
        private void Initialize()
        {
            // Created before parsing because AnalyseXML sets Schlüssel on these instances instead
            // of replacing them. schifffahrtskategorie draws its keys from the
            // AX_Schifffahrtskategorie list below.
            schifffahrtskategorie = new AX_Schifffahrtskategorie();
            widmung = new AX_Widmung_Wasserlauf();
            regionalsprachen = GetStringAttribute();

            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
            m_JumpTablePto.Add("FreierText", GetPtoSignatur_FreierText);
        }
        public AX_Wasserlauf(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Wasserlauf", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            // Keyed elements use the whole element text as their key. String elements are built
            // with their short codes, such as "GWK" and "IDN".
            switch (xmlR.LocalName)
            {
                case "name":
                    name = GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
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
                case "widmung":
                    widmung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(widmung);
                    break;
                case "zweitname":
                    zweitname = GetFM_NAS_StringAttribut(xmlR, "ZNM");
                    _AlleAttribute.Add(zweitname);
                    break;
                case "regionalsprache":
                    regionalsprache = GetFM_NAS_StringAttribut(xmlR, "RGS");
                    _AlleAttribute.Add(regionalsprache);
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
                return "44002";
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

                // The layer suffix is added only when widmung holds a key. For example, "L" with
                // key "1330" becomes "L_1330_" followed by BeschreibungFürLayername.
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
                return true;
            }
        }
        public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
        {
            // Signature "4144" is set in every case; the text comes from name only when a name
            // element was read.
            _PtoSignatur.Signatur = "4144";

            if (name != null)
            {
                _PtoSignatur.Schriftinhalt = name.Text;
            }
        }
        public void GetPtoSignatur_FreierText(PTO_Signatur _PtoSignatur)
        {
            // Sets only the signature and keeps any existing text on the passed object.
            _PtoSignatur.Signatur = "4070";
        }
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<" + "AX_Wasserlauf" + " " + "gml:id" + "=\"" + this.id + "\"" + ">");
            base.Write_XML(xml_out, tabs);

            if (name != null)
            { name.Write_XML(xml_out, tabs); }

            if (gewaesserkennzahl != null)
            { gewaesserkennzahl.Write_XML(xml_out, tabs); }

            if (identnummer != null)
            { identnummer.Write_XML(xml_out, tabs); }

            // Here schifffahrtskategorie is written before widmung. Both are written
            // unconditionally since Initialize creates them.
            schifffahrtskategorie.Write_XML(xml_out, tabs);

            widmung.Write_XML(xml_out, tabs);

            if (zweitname != null)
            { zweitname.Write_XML(xml_out, tabs); }

            // Regional languages come last, written one tab deeper than the other attributes.
            foreach (IFM_NAS_StringAttribut itemRegionalsprachen in regionalsprachen)
            {
                itemRegionalsprachen.Write_XML(xml_out, tabs + "\t");
            }

            xml_out.AppendLine("</" + "AX_Wasserlauf" + ">");
        }
    }
    /// <summary>
    /// Code list for schifffahrtskategorie with keys 1000, 2000 and 3000, built once statically and
    /// shared by all instances.
    /// </summary>
    public sealed class AX_Schifffahrtskategorie : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// ref: WDB4400-001
        /// </summary>
        static AX_Schifffahrtskategorie()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);
            	Liste.Add("1000", "Binnenwasserstraße", "'Binnenwasserstraße' ist ein oberirdisches Gewässer oder Küstengewässer, das gesetzlich für den Personen- und/oder Güterverkehr mit Schiffen bestimmt ist. Binnengewässer im Küstengebiet sind gegen das Küstengewässer gesetzlich abgegrenzt.");

            	Liste.Add("2000", "Seewasserstraße", "'Seewasserstraße' ist ein als Wasserstraße gesetzlich festgelegter Teil eines Küstengewässers.");

            	Liste.Add("3000", "Landesgewässer mit Verkehrsordnung", "'Landesgewässer mit Verkehrsordnung' ist eine Wasserstraße, die keine Binnenwasserstraße ist. Die Schiffbarkeit wird durch eine Landesverkehrsordnung geregelt.");

        }
        /// <summary>
        /// A new instance starts with a four-space key under element name "schifffahrtskategorie"
        /// and short code "SFK".
        /// </summary>
        public AX_Schifffahrtskategorie() : this("    ") { }
        private AX_Schifffahrtskategorie(string schlüssel) : base(schlüssel, "schifffahrtskategorie", "SFK")
        {
            InterneListe = Liste;
        }
    }
    /// <summary>
    /// Code list for a watercourse's widmung with keys 1310 to 1340, under element name "widmung"
    /// and short code "WDM". It has its own static list, separate from the canal's list even though
    /// the keys are the same.
    /// </summary>
    public sealed class AX_Widmung_Wasserlauf : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// ref: WDB4400-002
        /// </summary>
        static AX_Widmung_Wasserlauf()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(7);
            	Liste.Add("1310", "Gewässer I. Ordnung - Bundeswasserstraße", "'Gewässer I. Ordnung - Bundeswasserstraße' ist ein Gewässer, das der Zuständigkeit des Bundes obliegt.");

            	Liste.Add("1320", "Gewässer I. Ordnung - nach Landesrecht", "'Gewässer I. Ordnung - nach Landesrecht' ist ein Gewässer, das der Zuständigkeit des Landes obliegt.");

            	Liste.Add("1330", "Gewässer II. Ordnung", "'Gewässer II. Ordnung' ist ein Gewässer, für das die Unterhaltungsverbände zuständig sind.");

            	Liste.Add("1340", "Gewässer III. Ordnung", "'Gewässer III. Ordnung' ist ein Gewässer, das weder zu den Gewässern I. noch II. Ordnung zählt.");

        }
        public AX_Widmung_Wasserlauf() : this("    ") { }
        private AX_Widmung_Wasserlauf(string schlüssel) : base(schlüssel, "widmung", "WDM")
        {
            InterneListe = Liste;
        }
    }
}
