/*
 * Models a path axis object that is read from NAS XML, exposes its derived values and is written
 * back, together with the four keyed classes that supply its fixed code lists. The XmlReader
 * constructor first runs Initialize through this(false), and only then hands the reader to
 * ReadXmlNodes. Initialize creates the keyed attributes, the regional-language collection and the
 * "FKT" text-signature handler. AnalyseXML fills attributes by element name and records each one
 * in _AlleAttribute. The values read then drive the layer name, the usage descriptions and keys,
 * and the area and text signatures. Write_XML emits them again in a fixed order.
 */
using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// Horizontaler oder geneigter abschnittsweise begeh- oder befahrbarer Geländestreifen (gegebenenfalls mit Durchlass),
    /// der in seiner überwiegenden Länge nicht für den allgemeinen öffentlichen Verkehr mit Kraftfahrzeugen dient, aber für Zwecke wie Personenverkehr, Gütertransport oder Versorgung geeignet ist. 
    /// Die Eignung hat Vorrang vor der Widmung. [GeoInfoDok]
    /// verwendeLetzteNamensraumVersion
    /// ref: VW42008-001
    /// </summary>
    public sealed class AX_Fahrwegachse : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Collects every regionalsprache element read, since that element can repeat. Write_XML
        /// emits all of them, while the regionalsprache property keeps only the last one.
        /// </summary>
        private IFM_NAS_StringAttribute regionalsprachen;

        /// <summary>
        /// The four keyed properties befestigung, markierung, funktion and befahrbarkeit are
        /// created in Initialize, so they are never null after construction. The other attributes
        /// stay null until their element is read.
        /// </summary>
        public IFM_NAS_SchlüsselWerte befestigung { get; set; }
        public IFM_NAS_IntegerAttribut breiteDesVerkehrsweges { get; set; }
        public IFM_NAS_SchlüsselWerte markierung { get; set; }
        public IFM_NAS_StringAttribut name { get; set; }
        public IFM_NAS_SchlüsselWerte funktion { get; set; }
        public IFM_NAS_StringAttribut strassenschluessel { get; set; }
        public IFM_NAS_StringAttribut zweitname { get; set; }
        public IFM_NAS_SchlüsselWerte befahrbarkeit { get; set; }
        public IFM_NAS_BooleanAttribut fahrtrichtung { get; set; }
        public IFM_NAS_StringAttribut regionalsprache { get; set; }

        /// <summary>
        /// The parameterless constructor passes true as leer, while the XmlReader constructor
        /// passes false.
        /// </summary>
        public AX_Fahrwegachse() : this(true) { }
        public AX_Fahrwegachse(bool leer) : base(leer)
        {
            // Initialize has to run in the constructor chain before any reading. AnalyseXML writes
            // into the Schlüssel of the keyed objects created there and adds to regionalsprachen,
            // so parsing those elements without it would dereference null.
            Initialize();
        }
        private void Initialize()
        {
            befestigung = new AX_Befestigung_Fahrwegachse();
            markierung = new AX_Markierung_Wegachse();
            funktion = new AX_Funktion_Wegachse();
            befahrbarkeit = new AX_Befahrbarkeit_Fahrwegachse();
            regionalsprachen = GetStringAttribute();

            // Registers GetPtoSignatur_FKT under the key "FKT", the same short code given to the
            // funktion attribute's base constructor.
            m_JumpTablePto.Add("FKT", GetPtoSignatur_FKT);
        }
        public AX_Fahrwegachse(XmlReader xmlR) : this(false)
        {
            // Runs only after this(false) has completed Initialize, so the keyed attributes exist
            // when the child elements are analysed.
            ReadXmlNodes("AX_Fahrwegachse", xmlR);
        }
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Dispatches on the element's local name. Keyed values take the element text as the
            // Schlüssel of the pre-built object. Other values are built by the GetFM_NAS_* helpers
            // with their short code, such as "BFR" or "NAM". Every handled element is also added
            // to _AlleAttribute, and unknown names fall through to the base class.
            switch (xmlR.LocalName)
            {
                case "befestigung":
                    befestigung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(befestigung);
                    break;
                case "breiteDesVerkehrsweges":
                    breiteDesVerkehrsweges = GetFM_NAS_IntegerAttribut(xmlR, "BFR");
                    _AlleAttribute.Add(breiteDesVerkehrsweges);
                    break;
                case "markierung":
                    markierung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(markierung);
                    break;
                case "name":
                    name = GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(funktion);
                    break;
                case "strassenschluessel":
                    strassenschluessel = GetFM_NAS_StringAttribut(xmlR, "STS");
                    _AlleAttribute.Add(strassenschluessel);
                    break;
                case "zweitname":
                    zweitname = GetFM_NAS_StringAttribut(xmlR, "ZNM");
                    _AlleAttribute.Add(zweitname);
                    break;
                case "befahrbarkeit":
                    befahrbarkeit.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(befahrbarkeit);
                    break;
                case "fahrtrichtung":
                    fahrtrichtung = GetFM_NAS_BooleanAttribut(xmlR, "FAR");
                    _AlleAttribute.Add(fahrtrichtung);
                    break;
                case "regionalsprache":
                    regionalsprache = GetFM_NAS_StringAttribut(xmlR, "RGS");
                    _AlleAttribute.Add(regionalsprache);
                    // A repeated regionalsprache overwrites the property but is appended here, so
                    // none is lost on output.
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
                return "42008";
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
                // Extends the base layer name with the funktion key and its layer description only
                // when funktion is Valid. For a base of "L" and key "5130", the result is
                // "L_5130_" followed by BeschreibungFürLayername.
                string myLayerRing = base.LayerRing;

                if (funktion.Valid)
                {
                    myLayerRing = myLayerRing + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }

                return myLayerRing;
            }
        }
        public override string NutzungsartAllgemein
        {
            get
            {
                return "Straßenverkehr";
            }
        }
        public override string NutzungsartZusatz
        {
            get
            {
                // Joins name and zweitname with one space, so "Feldweg" and "Alter Weg" give
                // "Feldweg Alter Weg". With only one present its text is returned alone, and with
                // neither the result is null.
                string name_Text = null;

                if (name != null)
                    name_Text = name.Text;

                if (zweitname != null)
                {
                    // Tests the collected text rather than the object, so a name whose Text is
                    // null lets zweitname stand alone.
                    if (name_Text == null)
                    {
                        name_Text = zweitname.Text;
                    }
                    else
                    {
                        name_Text = name_Text + " " + zweitname.Text;
                    }
                }

                return name_Text;
            }
        }

        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                // Starts from the general usage "Straßenverkehr" and replaces it with the funktion
                // description when funktion is Valid. The result is kept in the shared field
                // _NutzungsartNRWBeschreibung.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;

                if (funktion.Valid)
                {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                }

                return _NutzungsartNRWBeschreibung;
            }
        }
        public override string NutzungsartNRWSchlüssel
        {
            get
            {
                // Defaults to "21000". A Valid funktion key maps 2311 to 21001, 2312 to 21002,
                // 2313 to 21003 and 5130 to 21010. Any other valid key is passed to
                // ReportNutzungsartNRWSchlüssel with "FKT", and the default stays.
                _NutzungsartNRWSchlüssel = "21000";

                if (funktion.Valid)
                {
                    // This getter also overwrites the shared description field with the funktion
                    // description. Reading the key therefore changes what
                    // _NutzungsartNRWBeschreibung holds.
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;

                    switch (funktion.Schlüssel)
                    {
                        case "2311":
                            _NutzungsartNRWSchlüssel = "21001";
                            break;
                        case "2312":
                            _NutzungsartNRWSchlüssel = "21002";
                            break;
                        case "2313":
                            _NutzungsartNRWSchlüssel = "21003";
                            break;
                        case "5130":
                            _NutzungsartNRWSchlüssel = "21010";
                            break;
                        default:
                            ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                            break;
                    }
                }
                return _NutzungsartNRWSchlüssel;
            }
        }
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                // Returns "S" on every call and also resets the shared description field to
                // "Straßenverkehr". The value left in _NutzungsartNRWBeschreibung thus depends on
                // which of these getters was read last.
                _NutzungsartSNSchlüssel = "S";
                _NutzungsartNRWBeschreibung = "Straßenverkehr";

                return _NutzungsartSNSchlüssel;
            }
        }
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // Writes the opening tag with the object id as gml:id, then the base content, then the
            // class's own attributes in a fixed order.
            xml_out.AppendLine("<" + "AX_Fahrwegachse" + " " + "gml:id" + "=\"" + this.id + "\"" + ">");
            base.Write_XML(xml_out, tabs);

            // Keyed attributes are written without a null check because Initialize always creates
            // them. The other attributes are written only when their element was read.
            befestigung.Write_XML(xml_out, tabs);

            if (breiteDesVerkehrsweges != null)
            { breiteDesVerkehrsweges.Write_XML(xml_out, tabs); }

            markierung.Write_XML(xml_out, tabs);

            if (name != null)
            { name.Write_XML(xml_out, tabs); }

            funktion.Write_XML(xml_out, tabs);

            if (strassenschluessel != null)
            { strassenschluessel.Write_XML(xml_out, tabs); }

            if (zweitname != null)
            { zweitname.Write_XML(xml_out, tabs); }

            befahrbarkeit.Write_XML(xml_out, tabs);

            if (fahrtrichtung != null)
            { fahrtrichtung.Write_XML(xml_out, tabs); }

            // Regional-language entries are written one tab deeper than the other attributes.
            foreach (IFM_NAS_StringAttribut itemRegionalsprachen in regionalsprachen)
            {
                itemRegionalsprachen.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine("</" + "AX_Fahrwegachse" + ">");
        }
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Starts from a new signature set and sets only the area signature. Keys 2312 and
                // 2313 give "1406" and 5130 gives "1414". Every other case, including a funktion
                // that is not Valid, returns the set as created.
                FM_ALKIS_SignaturNummern myPosSignatur = new FM_ALKIS_SignaturNummern();

                if (funktion.Valid)
                {
                    switch (funktion.Schlüssel)
                    {
                        case "2312":
                            myPosSignatur.FlächenSignaturName = "1406";
                            break;
                        case "2313":
                            myPosSignatur.FlächenSignaturName = "1406";
                            break;
                        case "5130":
                            myPosSignatur.FlächenSignaturName = "1414";
                            break;
                    }
                }

                return myPosSignatur;
            }
        }
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            // Returns default(PPO_Signatur) whatever ppoart is.
            PPO_Signatur _PpoSignatur = default(PPO_Signatur);

            return _PpoSignatur;
        }
        /// <summary>
        /// Handler registered under "FKT". Only a Valid funktion with key "5130" sets the text to
        /// the funktion description and the signature to "4100"; otherwise the passed signature is
        /// left as it was.
        /// </summary>
        public void GetPtoSignatur_FKT(PTO_Signatur _PtoSignatur)
        {
            if (funktion.Valid)
            {
                if (funktion.Schlüssel == "5130")
                {
                    _PtoSignatur.Schriftinhalt = funktion.Beschreibung;
                    _PtoSignatur.Signatur = "4100";
                }
            }
        }
    }
    /// <summary>
    /// Code list for befestigung with keys 1000 and 2000. The static list is built once and shared
    /// by every instance through InterneListe.
    /// </summary>
    public sealed class AX_Befestigung_Fahrwegachse : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// ref: WDB4200-001
        /// </summary>
        static AX_Befestigung_Fahrwegachse()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);
            	Liste.Add("1000", "Befestigt", "'Befestigt' bedeutet, dass 'Fahrwegachse' mit einem festen Unterbau versehen und ganzjährig befahrbar bzw. begehbar ist.");

            	Liste.Add("2000", "Unbefestigt", "'Unbefestigt' bedeutet, dass 'Fahrwegachse' nicht mit einem festen Unterbau versehen und nicht ganzjährig befahrbar bzw. begehbar ist.");

        }

        /// <summary>
        /// A new instance starts with a key of four spaces, under element name "befestigung" and
        /// short code "BEF".
        /// </summary>
        public AX_Befestigung_Fahrwegachse() : this("    ") { }
        private AX_Befestigung_Fahrwegachse(string schlüssel) : base(schlüssel, "befestigung", "BEF")
        {
            // Points the instance at the shared list, which the static constructor has already
            // filled before any instance exists.
            InterneListe = Liste;
        }
    }
    /// <summary>
    /// Code list for markierung with keys 1401, 1402 and 1403, built once and shared statically
    /// like the other lists.
    /// </summary>
    public sealed class AX_Markierung_Wegachse : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// ref: WDB4200-002
        /// </summary>
        static AX_Markierung_Wegachse()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);
            	Liste.Add("1401", "Gekennzeichneter Wanderweg", "'Gekennzeichneter Wanderweg' ist ein als Wanderweg eindeutig markierter Weg.");

            	Liste.Add("1402", "Gekennzeichneter Rad(wander)weg", "'Gekennzeichneter Rad(wander)weg' ist ein als Rad(wander)weg eindeutig markierter Weg.");

            	Liste.Add("1403", "Gekennzeichnete Skaterstrecke", "'Gekennzeichnete Skaterstrecke' ist ein als Skaterstrecke eindeutig markierter Weg.");

        }

        public AX_Markierung_Wegachse() : this("    ") { }
        private AX_Markierung_Wegachse(string schlüssel) : base(schlüssel, "markierung", "MKG")
        {
            InterneListe = Liste;
        }
    }
    /// <summary>
    /// Code list for funktion with keys 5211 and 5212. Its short code "FKT" matches the jump-table
    /// key and the string passed to ReportNutzungsartNRWSchlüssel.
    /// </summary>
    public sealed class AX_Funktion_Wegachse : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// ref: WDB4200-003
        /// </summary>
        static AX_Funktion_Wegachse()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);
            Liste.Add("5211", "Hauptwirtschaftsweg", "'Hauptwirtschaftsweg' ist ein Weg mit fester Fahrbahndecke zur Erschließung eines oder mehrerer Grundstücke, der für den Kraftverkehr zu jeder Jahreszeit befahrbar ist.");

            Liste.Add("5212", "Wirtschaftsweg", "'Wirtschaftsweg' ist ein leicht- oder unbefestigter Weg zur Erschließung land- und forstwirtschaftlicher Flächen.");

        }

        public AX_Funktion_Wegachse() : this("    ") { }
        private AX_Funktion_Wegachse(string schlüssel) : base(schlüssel, "funktion", "FKT")
        {
            InterneListe = Liste;
        }
    }
    /// <summary>
    /// Code list for befahrbarkeit with keys 1000 and 2000. These are the same keys as befestigung
    /// but live in a separate static list, so the two lookups do not mix.
    /// </summary>
    public sealed class AX_Befahrbarkeit_Fahrwegachse : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// ref: WDB4200-004
        /// </summary>
        static AX_Befahrbarkeit_Fahrwegachse()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);
            	Liste.Add("1000", "Ganzjährig befahrbar", "'Ganzjährig befahrbar' bedeutet, dass 'Fahrwegachse' zu jeder Jahreszeit befahrbar ist.");

            	Liste.Add("2000", "Eingeschränkt befahrbar", "'Eingeschränkt befahrbar' bedeutet, dass 'Fahrwegachse' nicht ganzjährig befahrbar ist.");

        }    

        public AX_Befahrbarkeit_Fahrwegachse() : this("    ") { }
        private AX_Befahrbarkeit_Fahrwegachse(string schlüssel) : base(schlüssel, "befahrbarkeit", "BFK")
        {
            InterneListe = Liste;
        }
    }
}
