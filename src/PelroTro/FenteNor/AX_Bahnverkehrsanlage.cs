/*
 * Models the Bahnverkehrsanlage feature type, which holds three key-value attributes and an
 * optional name. It fills them from the child elements of a NAS element, writes them back as XML,
 * and derives layer names and presentation signatures from the keys. The constructors create the
 * key-value objects first, so AnalyseXML can set their keys as elements arrive, and it hands
 * unknown elements to the base class chain. LayerRing, PosSignatur, GetPpoSignatur and
 * GetPtoSignatur all branch on bahnhofskategorie. In point signatures, bahnkategorie refines that
 * choice, and name supplies label text.
 */
using PelroTro.VelbeTra;
using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Als Bahnverkehrsanlage wird im Objektartenkatalog eine Linie oder ein Punkt 
    /// verwendet, um Bahnhöfe, Haltestellen oder Haltepunkte darzustellen.
    /// (Der selbständige Punkt ist bei kleinerem Maßstab als 1:5.000 zulässig.)
    /// </summary>
    public sealed class AX_Bahnverkehrsanlage : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Created in Initialize, and only its key is replaced while reading, so it is not null
        /// after construction unless the property is reassigned.
        /// </summary>
        public IFM_NAS_SchlüsselWerte bahnhofskategorie { get; set; }

        /// <summary>
        /// Only created when a name element is read, so it stays null otherwise. Every use in this
        /// class checks for null first.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        /// <summary>
        /// Uses the key list of AX_Bahnkategorie_Gleis. For stations, its key selects the point
        /// signature in GetPpoSignatur.
        /// </summary>
        public IFM_NAS_SchlüsselWerte bahnkategorie { get; set; }

        public IFM_NAS_SchlüsselWerte zustand { get; set; }


        public AX_Bahnverkehrsanlage() : this(true)
        {
        }

        public AX_Bahnverkehrsanlage(bool leer) : base(leer)
        {
            // Initialize runs after the base constructors, so the key-value objects exist before
            // any XML is read.
            Initialize();
        }

        void Initialize()
        {
            bahnhofskategorie = new AX_Bahnhofskategorie_Bahnverkehrsanlage();
            bahnkategorie = new AX_Bahnkategorie_Gleis();
            zustand = new AX_Zustand_Bahnverkehrsanlage();
        }

        /// <summary>
        /// Parameter XmlReader
        /// 
        /// Konstruktor zur Initialisierung des Objektes AX_Bahnverkehrsanlage
        /// mit Daten aus einer NAS-Datei 
        /// </summary>
        public AX_Bahnverkehrsanlage(XmlReader xmlR) : this(false)
        {
            // this(false) has already created the key-value objects, which AnalyseXML relies on
            // when it assigns their keys.
            ReadXmlNodes("AX_Bahnverkehrsanlage", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            // Dispatches on the local name of the current child element. For key-value elements,
            // the element text becomes the key, and each handled attribute is also added to
            // _AlleAttribute. Unknown names go to base.AnalyseXML, which handles inherited
            // elements such as ergebnisDerUeberpruefung, qualitaetsangaben and hat3D.
            switch (xmlR.LocalName)
            {
                case "bahnhofskategorie":
                    bahnhofskategorie.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bahnhofskategorie);
                    break;
                case "name":
                    // Read as a string attribute with the short code NAM. A second name element
                    // replaces the first.
                    name = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "bahnkategorie":
                    bahnkategorie.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bahnkategorie);
                    break;
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustand);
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
                return "53004";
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
                // Starts from the base layer name and appends underscore, key, underscore and
                // layer description for each valid attribute, station category first. For example,
                // a valid category 1020 adds "_1020_" plus its description. Invalid attributes add
                // nothing.
                string s = base.LayerRing;

                if (bahnhofskategorie.Valid) s = s + "_" + bahnhofskategorie.Schlüssel + "_" + bahnhofskategorie.BeschreibungFürLayername;

                if (bahnkategorie.Valid) s = s + "_" + bahnkategorie.Schlüssel + "_" + bahnkategorie.BeschreibungFürLayername;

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
            // Writes the opening element with the gml:id, then the inherited content, then this
            // type's attributes in a fixed order, and closes the element. The base Write_XML shown
            // for this hierarchy writes content only, not an enclosing element.
            xml_out.AppendLine("<adv:AX_Bahnverkehrsanlage gml:id=\"" + id + "\">");

            base.Write_XML(xml_out, tabs);
            bahnhofskategorie.Write_XML(xml_out, tabs);
            // name is skipped when no name element was read, while the three key-value attributes
            // are always handed to their own Write_XML.
            if (name != null) name.Write_XML(xml_out, tabs);
            bahnkategorie.Write_XML(xml_out, tabs);
            zustand.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_Bahnverkehrsanlage>");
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

                // An invalid category falls back to 1010. All three listed keys give the same area
                // signature 1541, and any other valid key leaves FlächenSignaturName unset.
                string b = (bahnhofskategorie.Valid) ? bahnhofskategorie.Schlüssel : "1010";
                switch (b)
                {
                    case "1010":
                        PosSig.FlächenSignaturName = "1541";
                        break;
                    case "1020":
                        PosSig.FlächenSignaturName = "1541";
                        break;
                    case "1030":
                        PosSig.FlächenSignaturName = "1541";
                        break;
                }

                return PosSig;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur ppoSignatur = new PPO_Signatur();
            // A value of three spaces counts as BFK. BFK and BKT are handled alike, and any other
            // art returns the new PPO_Signatur with no signature set.
            if (art == "   ")
                art = "BFK";
            string s1 = "BFK", s2 = "BKT";

            switch (art)
            {
                case "BFK":
                case "BKT":
                    // Without a valid station category no signature is set.
                    if (bahnhofskategorie.Valid)
                    {
                        switch (bahnhofskategorie.Schlüssel)
                        {
                            case "1010":    // Bahnhof
                                if (bahnkategorie.Valid)
                                {
                                    // For a station (1010), s2 takes the track category key, so
                                    // the fallback becomes Objektart_BFK_key; for example, key
                                    // 1100 gives 53004_BFK_1100. Without a valid track category
                                    // nothing is set.
                                    s2 = bahnkategorie.Schlüssel;
                                    switch (s2)
                                    {
                                        case "1104":            // Lokomotiveinstellgleis
                                            ppoSignatur.Signatur = "3330";
                                            break;
                                        case "1200":            // Zahnradbahn
                                            ppoSignatur.Signatur = "3343";
                                            break;
                                        case "1201":            // Magnetschwebebahn
                                            ppoSignatur.Signatur = "3554";
                                            break;
                                        case "1202":            // Standseilbahn
                                            ppoSignatur.Signatur = "3528";
                                            break;
                                        default:
                                            ppoSignatur.Signatur = Objektart + "_" + s1 + "_" + s2;
                                            break;
                                    }

                                }
                                break;
                            case "1020":    // Haltestelle
                            case "1030":    // Halteplatz
                                // In this branch s2 keeps its initial value BKT, so an unlisted
                                // track category yields 53004_BFK_BKT.
                                if (bahnkategorie.Valid)
                                {
                                    switch (bahnkategorie.Schlüssel)
                                    {
                                        case "1100":        // Normalspurbahn
                                        case "1102":        // Breitspurbahn
                                        case "1300":        // Schmalspurbahn
                                        case "1301":        // Feldbahn
                                        case "1302":        // Grubenbahn
                                        case "1400":        // Werksbahn
                                        case "1500":        // Sonstige Bahn
                                        case "1600":        // Denkmalbahn
                                        case "9999":        // Sonstiges
                                            ppoSignatur.Signatur = "3578";
                                            break;
                                        case "1104":        // Lokomotiveinstellgleis
                                            ppoSignatur.Signatur = "3330";
                                            break;
                                        case "1200":        // Zahnradbahn
                                            ppoSignatur.Signatur = "3343";
                                            break;
                                        case "1201":        // Magnetschwebebahn
                                            ppoSignatur.Signatur = "3554";
                                            break;
                                        case "1202":        // Standseilbahn
                                            ppoSignatur.Signatur = "3328";
                                            break;
                                        default:
                                            ppoSignatur.Signatur = Objektart + "_" + s1 + "_" + s2;
                                            break;
                                    }

                                }
                                break;
                            // 1110 and 1111 map to fixed signatures regardless of bahnkategorie.
                            case "1110":    // Güterbahnhof
                                ppoSignatur.Signatur = "3428";
                                break;
                            case "1111":    // Container-Terminal
                                ppoSignatur.Signatur = "3576";
                                break;
                            default:
                                // Other category keys reach this fallback with s2 still BKT,
                                // giving 53004_BFK_BKT.
                                ppoSignatur.Signatur = Objektart + "_" + s1 + "_" + s2;
                                break;
                        }
                    }
                    break;
            }
            return ppoSignatur;
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur pto = new PTO_Signatur();

            // BFK starts at 4140 with the text Bahnhof, which also holds for an invalid or
            // unlisted category. Stops with key 1020 or 1030 use 4107 instead, and their generic
            // text is replaced by the name when one was read.
            switch (art)
            {
                case "BFK":
                    pto.Signatur = "4140";
                    pto.Schriftinhalt = "Bahnhof";
                    if (bahnhofskategorie.Valid)
                    {
                        switch (bahnhofskategorie.Schlüssel)
                        {
                            case "1010":
                                pto.Signatur = "4140";
                                pto.Schriftinhalt = "Bahnhof";
                                break;
                            case "1020":
                                pto.Signatur = "4107";
                                pto.Schriftinhalt = "Haltestelle";
                                if (name != null) pto.Schriftinhalt = name.Text;
                                break;
                            case "1030":
                                pto.Signatur = "4107";
                                pto.Schriftinhalt = "Haltepunkt";
                                if (name != null) pto.Schriftinhalt = name.Text;
                                break;
                        }
                    }
                    break;
                // NAM uses 4141. Without a name, Schriftinhalt stays unset.
                case "NAM":
                    pto.Signatur = "4141";
                    if (name != null) pto.Schriftinhalt = name.Text;
                    break;
                // FreierText only sets the signature and leaves the text unset.
                case "FreierText":
                    pto.Signatur = "4070";
                    break;
                default:
                    // Any other art gets 4070 and is passed together with the result to
                    // ReportGetPtosignatur.
                    pto.Signatur = "4070";
                    ReportGetPtosignatur(art, pto);
                    break;
            }
            return pto;
        }
    }
}
