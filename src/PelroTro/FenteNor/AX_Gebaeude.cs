/*
 * Represents one ALKIS building record: it reads the building's attributes and relations from an
 * XML reader, writes them back out as an AX_Gebaeude element, and derives drawing data such as
 * layer names, line and area signature keys, label texts and symbol keys from the stored keys.
 * Initialize runs in every constructor and creates the key-valued attributes and relation holders
 * that AnalyseXML later fills. Optional text and boolean attributes stay null until an element for
 * them is read. Write_XML emits the same fields in a fixed order and skips those still null.
 * PosSignatur also stores two flags in instance fields while it runs.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// ALKIS-Gebäude [AX_Gebaeude]
    ///  Als Gebäude wird ein mit dem Erdboden fest verbundenes, von Menschen begehbares, in der Regel mit Baustoffen umschlossenes, standfestes und auf Dauer errichtetes Bauwerk bezeichnet.
    /// </summary>
    /// <remarks>
    /// das AAA-Schema AX_Gebaeude.xsd wird von der Datei "SolneTia.cs" verwendet.<br />
    /// Graphische Darstellung: AX_Gebaeude.gif - wird von der Datei "SolneTia.cs" verwendet.<br />
    /// </remarks>
    public sealed class AX_Gebaeude : AX_Gebaeude_Kerndaten, IAX_Gebaeude
    {
        /// <summary>
        /// Key-valued attributes such as this one are created once in Initialize and not replaced
        /// anywhere in this class. Parsing only assigns their Schlüssel, so Write_XML and LayerRing
        /// use them without null checks.
        /// </summary>
        public AX_Gebaeudefunktion gebaeudefunktion { get; private set; }
        private AX_Weitere_Gebaeudefunktion weitereGebaeudefunktion;

        /// <summary>
        /// Text attributes like this one stay null until AnalyseXML meets the matching element.
        /// Each read creates a new object, so a repeated element replaces the field, but every copy
        /// read is still added to _AlleAttribute.
        /// </summary>
        private IFM_NAS_StringAttribut name;
        /// <summary>
        /// Holds the most recently read regional-language text, and every value read is also
        /// appended to regionalsprachen. Write_XML writes only that list, so a value set through
        /// this property alone is not written.
        /// </summary>
        public IFM_NAS_StringAttribut regionalsprache { get; set; }
        private AX_Nutzung_Gebaeude nutzung;

        private AX_Bauweise_Gebaeude bauweise;
        /// <summary>
        /// Null until a hochhaus element is read or IstHochhaus is set, and IstHochhaus reads null
        /// as false.
        /// </summary>
        private IFM_NAS_BooleanAttribut hochhaus;
        private AX_Zustand_Gebaeude zustand;
        /// <summary>
        /// Area values are kept as text attributes and written back unchanged; this class does no
        /// arithmetic on them.
        /// </summary>
        private IFM_NAS_StringAttribut geschossflaeche;
        private IFM_NAS_StringAttribut grundflaeche;
        private AX_Dachgeschossausbau_Gebaeude dachgeschossausbau;

        private IFM_NAS_StringAttribut gebaeudekennzeichen;

        private IFM_NAS_StringAttribut zweitname;
        private IFM_NAS_StringAttribute regionalsprachen; // RGS Liste von StringAttributen

        /// <summary>
        /// Relation holders, created by name in Initialize. AnalyseXML lets each one read its own
        /// elements and Write_XML writes them, but they are not added to _AlleAttribute.
        /// </summary>
        private IFM_NAS_Relation zeigtAuf;
        private IFM_NAS_Relation inversZu_zeigtAuf;
        private IFM_NAS_Relation hat;
        private IFM_NAS_Relation gehoert;
        private IFM_NAS_Relation gehoertZu;
        private IFM_NAS_Relation haengtZusammenMit;
        private IFM_NAS_Relation zeigtAufOhne;

        /// <summary>
        /// Passes true to the base constructor through the bool overload; the reading constructor
        /// passes false instead.
        /// </summary>
        public AX_Gebaeude()
            : this(true)
        { }
        public AX_Gebaeude(bool leer)
            : base(leer)
        {
            // Runs after the base constructor, so the fields it creates exist before any element
            // is read.
            Initialize();
        }
        private void Initialize()
        {
            gebaeudefunktion = new AX_Gebaeudefunktion();
            weitereGebaeudefunktion = new AX_Weitere_Gebaeudefunktion();
            bauweise = new AX_Bauweise_Gebaeude();
            zustand = new AX_Zustand_Gebaeude();
            dachgeschossausbau = new AX_Dachgeschossausbau_Gebaeude();
            // The list comes from gml_Object rather than from a constructor. AnalyseXML appends to
            // it and Write_XML iterates over it.
            regionalsprachen = gml_Object.GetStringAttribute();

            zeigtAuf = GetFM_NAS_Relation("zeigtAuf");
            inversZu_zeigtAuf = GetFM_NAS_Relation("inversZu_zeigtAuf");
            hat = GetFM_NAS_Relation("hat");
            gehoert = GetFM_NAS_Relation("gehoert");
            gehoertZu = GetFM_NAS_Relation("gehoertZu");
            haengtZusammenMit = GetFM_NAS_Relation("haengtZusammenMit");
            // The only relation created with the two extra arguments 0 and 1.
            zeigtAufOhne = GetFM_NAS_Relation("zeigtAufOhne", 0, 1);
        }
        /// <summary>
        /// Konstruktor zum Einlesen aus einem GML_Dokument
        /// </summary>
        /// <param name="xmlR"></param>
        public AX_Gebaeude(XmlReader xmlR)
            : this(false)
        {
            // this(false) has already run Initialize, so the key objects, the regional-language
            // list and the relation holders exist before the reader's nodes are processed.
            ReadXmlNodes("AX_Gebaeude", xmlR);
        }
        /// <summary>
        /// Dispatches on the local name of the current element. Key-valued elements only set the
        /// key on the object created in Initialize. Text and boolean elements create new attribute
        /// objects tagged with a short code. Relation elements go to the matching relation holder.
        /// Attributes are recorded in _AlleAttribute but relations are not, and names not listed
        /// here go to the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "gebaeudefunktion":
                    // ReadElementContentAsString consumes the element, so the reader moves past
                    // it. If the element appears twice, the key is overwritten and the same object
                    // is added to _AlleAttribute a second time.
                    gebaeudefunktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(gebaeudefunktion);
                    break;
                case "weitereGebaeudefunktion":
                    weitereGebaeudefunktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(weitereGebaeudefunktion);
                    break;
                case "name":
                    // The second argument is a short code; GetPtoSignatur handles the same code
                    // NAM as an art value and prints this name's text for it.
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "nutzung":
                    // Unlike the other attributes, nutzung is built by its own constructor from
                    // the reader with code NTZ. A second nutzung element replaces the field.
                    nutzung = new AX_Nutzung_Gebaeude(xmlR, "NTZ");
                    _AlleAttribute.Add(nutzung);
                    break;
                case "bauweise":
                    bauweise.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bauweise);
                    break;
                case "hochhaus":
                    // Stores a new boolean attribute and replaces any object IstHochhaus may have
                    // created earlier.
                    hochhaus = gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "HOH");
                    _AlleAttribute.Add(hochhaus);
                    break;
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustand);
                    break;
                case "geschossflaeche":
                    geschossflaeche = gml_Object.GetFM_NAS_StringAttribut(xmlR, "GFL");
                    _AlleAttribute.Add(geschossflaeche);
                    break;
                case "grundflaeche":
                    grundflaeche = gml_Object.GetFM_NAS_StringAttribut(xmlR, "GRF");
                    _AlleAttribute.Add(grundflaeche);
                    break;
                case "dachgeschossausbau":
                    dachgeschossausbau.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(dachgeschossausbau);
                    break;
                case "gebaeudekennzeichen":
                    gebaeudekennzeichen = gml_Object.GetFM_NAS_StringAttribut(xmlR, "GKN");
                    _AlleAttribute.Add(gebaeudekennzeichen);
                    break;
                case "zweitname":
                    zweitname = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZNM");
                    _AlleAttribute.Add(zweitname);
                    break;
                case "regionalsprache":
                    // The field keeps only the last element read, but the list collects every one,
                    // so several regional-language names survive a read and are all written back.
                    regionalsprache = gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");
                    _AlleAttribute.Add(regionalsprache);
                    regionalsprachen.Add(regionalsprache);
                    break;
                case "zeigtAuf":
                    zeigtAuf.Read_NAS_Relations(xmlR);
                    break;
                case "inversZu_zeigtAuf":
                    inversZu_zeigtAuf.Read_NAS_Relations(xmlR);
                    break;
                case "hat":
                    hat.Read_NAS_Relations(xmlR);
                    break;
                case "gehoert":
                    gehoert.Read_NAS_Relations(xmlR);
                    break;
                case "gehoertZu":
                    gehoertZu.Read_NAS_Relations(xmlR);
                    break;
                case "haengtZusammenMit":
                    haengtZusammenMit.Read_NAS_Relations(xmlR);
                    break;
                case "zeigtAufOhne":
                    zeigtAufOhne.Read_NAS_Relations(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #region RP Kategorien
        /// <summary>
        /// AAA-Objektart
        /// </summary>
        public override string Objektart { get { return "31001"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        /// <summary>
        /// generiert einen Layernamen als ACAD-Ring-Layer in der Form: Name_Gebaeudefunktion_Weitere[_Hochhaus]_Bauweise_Lage_zur_Erdoberflaeche_Zustand
        /// </summary>
        public override string LayerRing
        {
            get
            {
                // Starts from the base layer name and appends key and description pairs in a fixed
                // order, each only when that attribute has a key, so missing attributes leave no
                // empty segment. Example: base name B, function key 2030 with description D,
                // high-rise true and no other keys gives B_2030_D_Hochhaus.
                string sb = base.LayerRing;
                if (gebaeudefunktion.IsSchlüssel)
                {
                    sb += "_" + gebaeudefunktion.Schlüssel + "_" + gebaeudefunktion.BeschreibungFürLayername;
                }
                if (weitereGebaeudefunktion.IsSchlüssel)
                {
                    sb += "_" + weitereGebaeudefunktion.Schlüssel + "_" + weitereGebaeudefunktion.BeschreibungFürLayername;
                }
                // High-rise status adds a fixed suffix without a key, and a missing hochhaus
                // attribute counts as false here.
                if (IstHochhaus)
                {
                    sb += "_Hochhaus";
                }
                if (bauweise.IsSchlüssel)
                {
                    sb += "_" + bauweise.Schlüssel + "_" + bauweise.BeschreibungFürLayername;
                }
                // lageZurErdoberflaeche is not declared in this class. Its part goes between the
                // construction part and the state part.
                if (lageZurErdoberflaeche.IsSchlüssel)
                {
                    sb += "_" + lageZurErdoberflaeche.Schlüssel + "_" + lageZurErdoberflaeche.BeschreibungFürLayername;
                }
                if (zustand.IsSchlüssel)
                {
                    sb += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }
                return sb;
            }
        }
        /// <summary>
        /// Hochhaus mit der Bedeutung Sicht im Kartenteil
        /// </summary>
        public bool IstHochhaus
        {
            get
            {
                // A missing attribute reads as false rather than raising an error.
                bool b = false;
                if (hochhaus != null)
                {
                    b = hochhaus.Wert;
                }
                return b;
            }
            set
            {
                // Creates the boolean attribute on the first set, using the element name hochhaus
                // and code HOH that AnalyseXML also uses, then stores the value. Later sets reuse
                // the same object.
                if (hochhaus == null)
                {
                    hochhaus = gml_Object.GetFM_NAS_BooleanAttribut(value, "hochhaus", "HOH");
                }
                hochhaus.Wert = value;
            }
        }
        /// <summary>
        /// Gebäudefunktionsschlüssel - für Darstellung im SMART-Viewer schön formatiert
        /// </summary>
        public string GFK
        {
            get
            {
                // Reads and writes the key of the same object that parsing, LayerRing,
                // PosSignatur, GetPpoSignatur and Write_XML use, so a change here shows up in all
                // of them.
                return gebaeudefunktion.Schlüssel;
            }
            set
            {
                gebaeudefunktion.Schlüssel = value;
            }
        }
        /// <summary>
        /// Zustandsschlüssel - für Darstellung im SMART-Viewer schön formatiert
        /// </summary>
        public string ZUS
        {
            get
            {
                // The same pass-through for the state key, which also drives the good-state test
                // in PosSignatur.
                return zustand.Schlüssel;
            }
            set
            {
                zustand.Schlüssel = value;
            }
        }
        #endregion
        /// <summary>
        /// Schreibt abhängig von der Objektart einen XML-Abschnitt im AAA-Format
        /// </summary>
        /// <param name="xml_out">xml-String werden angehängt</param>
        /// <param name="tabs"></param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Writes the opening tag with the id, then the child elements one tab deeper in a
            // fixed order. The call order is the element order in the output, so moving a call
            // reorders the XML.
            xml_out.AppendLine(tabs + "<" + "AX_Gebaeude gml:id=\"" + id + "\">");
            // The base part comes first, directly after the opening tag.
            base.Write_XML(xml_out, tabs + "\t");
            // inversZu_zeigtAuf is written before the building's own attributes, while the other
            // relations come last, after Write_XMLKern.
            inversZu_zeigtAuf.Write_XML(xml_out, tabs + "\t");
            // Key-valued attributes are written without a null check because Initialize always
            // creates them. The optional ones below are skipped while still null.
            gebaeudefunktion.Write_XML(xml_out, tabs + "\t");
            weitereGebaeudefunktion.Write_XML(xml_out, tabs + "\t");
            if (name != null)
            {
                name.Write_XML(xml_out, tabs + "\t");
            }
            if (nutzung != null)
            {
                nutzung.Write_XML(xml_out, tabs + "\t");
            }
            bauweise.Write_XML(xml_out, tabs + "\t");
            if (hochhaus != null)
            {
                hochhaus.Write_XML(xml_out, tabs + "\t");
            }
            zustand.Write_XML(xml_out, tabs + "\t");
            if (geschossflaeche != null)
            {
                geschossflaeche.Write_XML(xml_out, tabs + "\t");
            }
            if (grundflaeche != null)
            {
                grundflaeche.Write_XML(xml_out, tabs + "\t");
            }
            dachgeschossausbau.Write_XML(xml_out, tabs + "\t");
            if (gebaeudekennzeichen != null)
            {
                gebaeudekennzeichen.Write_XML(xml_out, tabs + "\t");
            }
            if (zweitname != null)
            {
                zweitname.Write_XML(xml_out, tabs + "\t");
            }
            // Writes every collected regional-language entry, and an empty list writes nothing.
            foreach (IFM_NAS_StringAttribut regionalsprache in this.regionalsprachen)
            {
                regionalsprache.Write_XML(xml_out, tabs + "\t");
            }
            Write_XMLKern(xml_out, tabs);
            zeigtAuf.Write_XML(xml_out, tabs + "\t");
            hat.Write_XML(xml_out, tabs + "\t");
            gehoert.Write_XML(xml_out, tabs + "\t");
            gehoertZu.Write_XML(xml_out, tabs + "\t");
            haengtZusammenMit.Write_XML(xml_out, tabs + "\t");
            zeigtAufOhne.Write_XML(xml_out, tabs + "\t");
            // Closes with the same indentation as the opening tag.
            xml_out.AppendLine(tabs + "</" + "AX_Gebaeude>");
        }
        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            // Passes this to the visitor, so overload resolution picks the best Visit overload for
            // the static type AX_Gebaeude.
            visitor.Visit(this);
        }
        /// <summary>
        /// Erzeugt eine LPO-Signatur aus den Attributierungen
        /// </summary>
        /// <param name="art"></param>
        /// <returns></returns>
        public override LPO_Signatur GetLPOSignatur(string art)
        {
            // Only art Anpfeilung gets a signature. Any other art returns a new LPO_Signatur with
            // nothing set here.
            LPO_Signatur lpo = new LPO_Signatur();
            switch (art)
            {
                case "Anpfeilung":
                    lpo.Signatur = "2004";
                    break;
            }
            return lpo;
        }
        /// <summary>
        /// Scratch flags set at the start of every PosSignatur read and read only inside it.
        /// Because they are instance fields, they keep the values from the last read afterwards.
        /// </summary>
        bool GuterZustand;
        bool GuteQualität;
        /// <summary>
        /// Signaturschlüssel (AdV) für Winkelpunkte, Schriftinhalt
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Builds line and area signature keys from the first digit of the function key,
                // the high-rise status, the state key, the quality code and the position key. The
                // area key stays unset unless a branch below assigns it.
                FM_ALKIS_SignaturNummern fm_sigNr = new FM_ALKIS_SignaturNummern();
                FM_NAS_SchlüsselWerte gf = (FM_NAS_SchlüsselWerte)gebaeudefunktion;
                // The state counts as good unless its key is one of the four listed codes, and a
                // missing key also counts as good. These are the same four keys that
                // GetPtoSignatur relabels for art ZUS.
                switch (zustand?.Schlüssel)
                {
                    case null:
                        GuterZustand = true;
                        break;
                    case "2200":
                    case "2300":
                    case "3000":
                    case "4000":
                        GuterZustand = false;
                        break;
                    default:
                        GuterZustand = true;
                        break;
                }
                // Without quality data the quality counts as bad. Otherwise QAG must be one of the
                // four listed codes to count as good.
                if (qualitaetsangaben == null)
                {
                    GuteQualität = false;
                }
                else
                {
                    // QAG is read only when quality data exists, so this getter never evaluates it
                    // with a null qualitaetsangaben.
                    switch (QAG)
                    {
                        case "1000":
                        case "1100":
                        case "1200":
                        case "4200":
                            GuteQualität = true;
                            break;
                        default:
                            GuteQualität = false;
                            break;
                    }
                }
                // A missing position attribute becomes four blanks so that it matches the blank
                // cases in the switches below. A present attribute without a key gives null, which
                // matches none of them.
                string l = (lageZurErdoberflaeche == null) ? "    " : lageZurErdoberflaeche.Schlüssel;
                // The default line key. It is kept when no branch below overrides it, for example
                // for a non-high-rise in good state with a position key other than blank, 1400 or
                // 1200.
                fm_sigNr.LinienSignaturName = "2505";
                if (gf != null)
                {
                    // A null or empty key counts as the unset key of four blanks.
                    string gfk = string.IsNullOrEmpty(gf.Schlüssel) ? "    " : gf.Schlüssel;
                    // Only the first character selects the area key. A blank key gives a blank
                    // first character, which matches no case and leaves the area key unset. A
                    // first digit of 4 sets a different line key and skips every check below.
                    switch (gfk.Substring(0, 1))
                    {
                        case "1":
                            fm_sigNr.FlächenSignaturName = "1301";
                            break;
                        case "2":
                            fm_sigNr.FlächenSignaturName = "1304";
                            break;
                        case "3":
                            fm_sigNr.FlächenSignaturName = "1309";
                            break;
                        case "4":
                            fm_sigNr.LinienSignaturName = "2507";
                            break;
                        case "9":
                            fm_sigNr.FlächenSignaturName = "1304";
                            break;
                    }
                    if (gfk.Substring(0, 1) != "4")
                    {
                        // Not a high-rise. Example: function key 2030, no state key, no position
                        // attribute and no quality data give good state, bad quality and l of four
                        // blanks, so the line key becomes 8201 and the area key 1304.
                        if (IstHochhaus == false)
                        {
                            if (GuterZustand)
                            {
                                // Only the blank and 1400 positions change the line key here. Bad
                                // quality gives 8201 in both cases; good quality gives 2505 or
                                // 2031.
                                switch (l)
                                {
                                    case "    ":
                                        if(GuteQualität)
                                        {
                                            fm_sigNr.LinienSignaturName = "2505";
                                        }
                                        else
                                        {
                                            fm_sigNr.LinienSignaturName = "8201";
                                        }
                                        break;
                                    case "1400":
                                        if (GuteQualität)
                                        {
                                            fm_sigNr.LinienSignaturName = "2031";
                                        }
                                        else
                                        {
                                            fm_sigNr.LinienSignaturName = "8201";
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                switch (l)
                                {
                                    case "    ":
                                    case "1400":
                                        fm_sigNr.LinienSignaturName = "2031";
                                        fm_sigNr.FlächenSignaturName = "    ";
                                        break;
                                }
                            }
                            if (l == "1200")
                            {
                                fm_sigNr.LinienSignaturName = "2032";
                                fm_sigNr.FlächenSignaturName = "    ";
                            }
                        }
                        else
                        {
                            // High-rise. In good state with good quality the position picks 2623
                            // or 2030, and other positions keep 2505. With bad quality the line is
                            // 8205 whatever the position. In both cases the area key is forced to
                            // 1301, whatever the first digit gave.
                            if (GuterZustand)
                            {
                                if (GuteQualität)
                                {
                                    switch (l)
                                    {
                                        case "    ":
                                            fm_sigNr.LinienSignaturName = "2623"; break;
                                        case "1400":
                                            fm_sigNr.LinienSignaturName = "2030"; break;
                                    }
                                }
                                else
                                {
                                    fm_sigNr.LinienSignaturName = "8205";
                                }
                                fm_sigNr.FlächenSignaturName = "1301";
                            }
                            else
                            {
                                // Bad state for a high-rise: a blank or 1400 position gives 2030,
                                // any other position blanks the line key, and the area key is
                                // always blanked.
                                switch (l)
                                {
                                    case "    ":
                                    case "1400":
                                        fm_sigNr.LinienSignaturName = "2030"; break;
                                    default:
                                        fm_sigNr.LinienSignaturName = "    "; break;
                                }
                                fm_sigNr.FlächenSignaturName = "    ";
                            }
                        }
                    }
                }
                return fm_sigNr;
            }
        }
        /// <summary>
        /// Anzahl der oberirdischen Geschoße als römische Ziffer
        /// </summary>
        public string AOG_Roman
        {
            get
            {
                // Returns null only when the count attribute is missing.
                string roman = null;
                int zahl = 0;
                if (anzahlDerOberirdischenGeschosse != null)
                {
                    string anzahl = anzahlDerOberirdischenGeschosse.Text;
                    // The parse result is ignored, so text that does not parse leaves zahl at 0,
                    // which ToRoman turns into an empty string rather than null. A count below 0
                    // or above 3999 makes ToRoman throw, and the exception leaves this getter.
                    int.TryParse(anzahl, out zahl);
                    roman = ToRoman(zahl);
                }
                return roman;
            }
        }
        /// <summary>
        /// Anzahl der unterirdischen Geschoße als römische Ziffer
        /// </summary>
        public string AUG_Roman
        {
            get
            {
                // The same conversion for underground storeys; for example, text 2 gives II.
                string roman = null;
                int zahl = 0;
                if (anzahlDerUnterirdischenGeschosse != null)
                {
                    string anzahl = anzahlDerUnterirdischenGeschosse.Text;
                    int.TryParse(anzahl, out zahl);
                    roman = ToRoman(zahl);
                }
                return roman;
            }
        }
        /// <summary>
        /// Signaturschlüssel (AdV) von Punktrelationen, Schriftinhalt
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            // Each listed art except GFK, QAG, NAM, WGF and ZNM sets signature 4070 up front.
            // Those five set a signature only when their attribute is found; otherwise the
            // PTO_Signatur comes back as created.
            PTO_Signatur pto = new PTO_Signatur();
            switch (art)
            {
                case "AOG":
                    pto.Signatur = "4070";
                    pto.Schriftinhalt = "";
                    // The label stays empty when the storey count is missing. A count of 3 gives
                    // III.
                    string roman = AOG_Roman;
                    if (roman != null)
                    {
                        pto.Schriftinhalt = roman;
                    }
                    break;
                case "AOG_AUG":
                    pto.Signatur = "4070";
                    pto.Schriftinhalt = "";
                    // Combines both counts: 3 above and 1 below give III/-I, only 1 below gives
                    // -I, and only 3 above gives III. A count that fails to parse yields an empty
                    // string, not null, so it still takes the non-null branch.
                    roman = AOG_Roman;
                    if (roman != null)
                    {
                        pto.Schriftinhalt = roman;
                        roman = AUG_Roman;
                        if (roman != null)
                        {
                            pto.Schriftinhalt += "/-" + roman;
                        }
                    }
                    else
                    {
                        // With no overground count, only the underground part is shown, still with
                        // its minus sign.
                        roman = AUG_Roman;
                        if (roman != null)
                        {
                            pto.Schriftinhalt = "-" + roman;
                        }
                    }
                    break;
                case "AUG":
                    pto.Signatur = "4070";
                    pto.Schriftinhalt = "";
                    // Underground counts get a minus sign in front; for example, 2 gives -II.
                    roman = AUG_Roman;
                    if (roman != null)
                    {
                        pto.Schriftinhalt = "-" + roman;
                    }
                    break;
                case "DAF":
                    pto.Signatur = "4070";
                    // Looks up attribute DAF by its short code rather than through a field. A null
                    // result leaves the label unset, and a key not in the list is shown as DAF
                    // followed by the key.
                    FM_NAS_SchlüsselWerte gr_d = (FM_NAS_SchlüsselWerte)GetAttributByKurzbezeichnung("DAF");
                    if (gr_d != null)
                    {
                        // Keys are matched as exact text, so any other spelling of a key falls to
                        // the default branch.
                        switch (gr_d.Schlüssel)
                        {
                            //1000 Flachdach
                            case "1000":
                                pto.Schriftinhalt = "F";
                                break;
                            //2100 Pultdach
                            case "2100":
                                pto.Schriftinhalt = "P";
                                break;
                            //2200 versetztes Pultdach
                            case "2200":
                                pto.Schriftinhalt = "VP";
                                break;
                            //3100 Satteldach
                            case "3100":
                                pto.Schriftinhalt = "S";
                                break;
                            //3200 Walmdach
                            case "3200":
                                pto.Schriftinhalt = "W";
                                break;
                            //3300 Krüppelwalmdach
                            case "3300":
                                pto.Schriftinhalt = "KW";
                                break;
                            //3400 Mansarddach
                            case "3400":
                                pto.Schriftinhalt = "M";
                                break;
                            //3500 Zeltdach
                            case "3500":
                                pto.Schriftinhalt = "Z";
                                break;
                            //3600 Kegeldach
                            case "3600":
                                pto.Schriftinhalt = "KE";
                                break;
                            //3700 Kuppeldach
                            case "3700":
                                pto.Schriftinhalt = "KU";
                                break;
                            //3800 Sheddach
                            case "3800":
                                pto.Schriftinhalt = "SH";
                                break;
                            //3900 Bogendach
                            case "3900":
                                pto.Schriftinhalt = "B";
                                break;
                            //4000 Turmdach
                            case "4000":
                                pto.Schriftinhalt = "T";
                                break;
                            //5000 Mischform
                            case "5000":
                                pto.Schriftinhalt = "MD";
                                break;
                            //9999 Sonstiges Dach
                            case "9999":
                                pto.Schriftinhalt = "SD";
                                break;
                            default:
                                pto.Schriftinhalt = "DAF " + gr_d.Schlüssel;
                                break;
                        }
                    }
                    break;
                case "FreierText":
                    pto.Signatur = "4070";
                    break;
                case "GFK_SCHL":
                    pto.Signatur = "4070";
                    // The key is shown in parentheses, for example (2030). Without the attribute
                    // the label is (????).
                    FM_NAS_SchlüsselWerte gf = (FM_NAS_SchlüsselWerte)GetAttributByKurzbezeichnung("GFK");
                    if (gf != null)
                    {
                        pto.Schriftinhalt = "(" + gf.Schlüssel + ")";
                    }
                    else
                    {
                        pto.Schriftinhalt = "(????)";
                    }
                    break;
                case "GFK":
                    // The default label is the description, and only keys 3014, 3021, 3091 and
                    // 9998 replace it with a fixed text. Without the attribute, neither label nor
                    // signature is set.
                    gf = (FM_NAS_SchlüsselWerte)GetAttributByKurzbezeichnung("GFK");
                    if (gf != null)
                    {
                        var GFKSchlüssel = gf.Schlüssel;
                        pto.Schriftinhalt = gf.Beschreibung;
                        pto.Signatur = "4070";
                        switch (GFKSchlüssel)
                        {
                            //3012
                            case "3012":
                                pto.Schriftinhalt = gf.Beschreibung;
                                pto.Signatur = "4070";
                                break;
                            //3014
                            case "3014":
                                pto.Schriftinhalt = "Zoll";
                                pto.Signatur = "4070";
                                break;
                            //3015
                            case "3015":
                                pto.Schriftinhalt = gf.Beschreibung;
                                pto.Signatur = "4070";
                                break;
                            //3021
                            case "3021":
                                pto.Schriftinhalt = "Schule";
                                pto.Signatur = "4070";
                                break;
                            //3034
                            case "3034":
                                pto.Schriftinhalt = gf.Beschreibung;
                                pto.Signatur = "4070";
                                break;
                            //3091
                            case "3091":
                                pto.Schriftinhalt = "Bahnhof";
                                pto.Signatur = "4070";
                                break;
                            //9998
                            case "9998":
                                pto.Schriftinhalt = "oF";
                                pto.Signatur = "4070";
                                break;
                        }
                    }
                    break;
                case "QAG":
                    if (qualitaetsangaben != null)
                    {
                        pto.Signatur = "4070";
                        // An explicit cast, so quality data of another type raises an
                        // InvalidCastException here.
                        AX_DQMitDatenerhebung dq = (AX_DQMitDatenerhebung)qualitaetsangaben;
                        string dqText = "unb. QAG";
                        // If reading QAG throws, the exception is written to the console together
                        // with the id and the label stays unb. QAG. The finally block assigns the
                        // label in either case.
                        try
                        {
                            dqText = "QAG: " + dq.QAG;
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(id + "\r\n" + e.ToString());
                        }
                        finally
                        {
                            pto.Schriftinhalt = dqText;
                        }
                    }
                    break;
                case "NAM":
                    // Names use signature 4074 instead of 4070. With no name read, the result
                    // stays as created.
                    if(name != null)
                    {
                        pto.Signatur = "4074";
                        pto.Schriftinhalt = name.Text;
                    }
                    break;
                case "WGF":
                    // The description becomes the label, and every key, listed or not, gets
                    // signature 4070.
                    gf = (FM_NAS_SchlüsselWerte)GetAttributByKurzbezeichnung("WGF");
                    if (gf != null)
                    {
                        var WGFSchluessel=gf.Schlüssel;
                        pto.Schriftinhalt = gf.Beschreibung;
                        switch (WGFSchluessel)
                        {
                            //1100
                            case "1100":
                                pto.Signatur = "4070";
                                break;
                            //1120
                            case "1120":
                                pto.Signatur = "4070";
                                break;
                            default:
                                pto.Signatur = "4070";
                                break;
                        }
                    }
                    break;
                case "ZUS":
                    pto.Signatur = "4070";
                    gf = (FM_NAS_SchlüsselWerte)GetAttributByKurzbezeichnung("ZUS");
                    if (gf != null)
                    {
                        var ZUSSchluessel=gf.Schlüssel;
                        pto.Schriftinhalt = gf.Beschreibung;
                        // Other keys keep the description. The four listed keys are the ones
                        // PosSignatur treats as a bad state.
                        switch (ZUSSchluessel)
                        {
                            //2200
                            case "2200":
                                pto.Schriftinhalt = "(zerstört)";
                                break;
                            //2300
                            case "2300":
                                pto.Schriftinhalt = "(teilweise zerstört)";
                                break;
                            //3000
                            case "3000":
                                pto.Schriftinhalt = "(geplant)";
                                break;
                            //4000
                            case "4000":
                                pto.Schriftinhalt = "(im Bau)";
                                break;
                        }
                    }
                    break;
                case "ZNM":
                    if (zweitname != null)
                    {
                        pto.Signatur = "4074";
                        // The second name is handled like NAM, with signature 4074, and stays
                        // unset when no zweitname was read.
                        pto.Schriftinhalt = zweitname.Text;
                    }
                    break;
                default:
                    pto.Signatur = "4070";
                    // Unknown art values still get 4070 and are passed, together with the result,
                    // to ReportGetPtosignatur.
                    ReportGetPtosignatur(art, pto);
                    break;
            }
            return pto;
        }
        /// <summary>
        /// Exception wird geworfen wenn number ausserhalb Intervallgrenzen 0 und 3999 liegt
        /// </summary>
        /// <param name="number">Liegt zwischen 0 und 3999</param>
        /// <returns></returns>
        internal static string ToRoman(int number)
        {
            // Accepts 0 through 3999; anything else throws before any recursion starts.
            if ((number < 0) || (number > 3999)) throw new ArgumentOutOfRangeException("insert value betwheen 1 and 3999");
            if (number < 1) return string.Empty;            
            // Greedy recursion: each call subtracts the largest listed value and prepends its
            // symbols, so 1994 becomes M plus 994, then CM plus 94, then XC plus 4, then IV,
            // giving MCMXCIV. The subtractive pairs 900, 400, 90, 40, 9 and 4 keep forms such as
            // IIII from appearing.
            if (number >= 1000) return "M" + ToRoman(number - 1000);
            if (number >= 900) return "CM" + ToRoman(number - 900);
            if (number >= 500) return "D" + ToRoman(number - 500);
            if (number >= 400) return "CD" + ToRoman(number - 400);
            if (number >= 100) return "C" + ToRoman(number - 100);
            if (number >= 90) return "XC" + ToRoman(number - 90);
            if (number >= 50) return "L" + ToRoman(number - 50);
            if (number >= 40) return "XL" + ToRoman(number - 40);
            if (number >= 10) return "X" + ToRoman(number - 10);
            if (number >= 9) return "IX" + ToRoman(number - 9);
            if (number >= 5) return "V" + ToRoman(number - 5);
            if (number >= 4) return "IV" + ToRoman(number - 4);
            if (number >= 1) return "I" + ToRoman(number - 1);
            throw new ArgumentOutOfRangeException("something bad happened");
        }
        /// <summary>
        /// Zeichenerklärung aus AAA_Basis.ppo
        /// </summary>
        /// <param name="art"></param>
        /// <returns></returns>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            // Maps the function key or the further-function key to a symbol key through fixed
            // tables. A key without an entry gets a composed signature and an error report. An art
            // other than the three handled ones returns the PPO_Signatur as created.
            PPO_Signatur ppo = new PPO_Signatur();
            // The local GFK hides the GFK property of this class inside this method; here it holds
            // the same function key.
            string GFK = null;
            string WGF = null;
            switch (art)
            {
                case "GFK":
                    GFK = gebaeudefunktion.Schlüssel;
                    switch (GFK)
                    {
                        //'1223';'GEB';'8303';'nicht aufschlussrelevantes abgestobenes Gebäude'
                        case "1223":
                            ppo.Signatur = "8303";
                            break;
                        //'2030';'GEB';'3300';'Gebäude, Wohngebäude'
                        case "2030":
                            ppo.Signatur = "3300";
                            break;
                        //'2056';'GEB';'3338';'Gebäude für Heime'
                        case "2056":
                            ppo.Signatur = "3338";
                            break;
                        //'2071';'GEB';'3302';'Gebäude für Gewerbe und Industrie'
                        case "2071":
                            ppo.Signatur = "3302";
                            break;
                        //'2072';'GEB';'3303';'Gebäude für Handel und Dienstleistungen'
                        case "2072":
                            ppo.Signatur = "3303";
                            break;
                        //'2081';'GEB';'3305';'Fabrik- oder Werkstattgebäude, holzverarbeitend'
                        case "2081":
                            ppo.Signatur = "3305";
                            break;
                        //'2092';'GEB';'3306';'Fabrikhalle'
                        case "2092":
                            ppo.Signatur = "3306";
                            break;
                        //'2094';'GEB';'3308';'Fabrik- oder Werkstattgebäude, sonstige'
                        case "2094":
                            ppo.Signatur = "3308";
                            break;
                        //'2211';'GEB';'8301';'Landwirtschaftliches Betriebsgebäude, Wohngebäude'
                        case "2211":
                            ppo.Signatur = "8301";
                            break;
                        //'2212';'GEB';'8031';'Landwirtschaftliches Betriebsgebäude'
                        case "2212":
                            ppo.Signatur = "8031";
                            break;
                        //'2213';'GEB';'8031';'Forstwirtschaftliches Betriebsgebäude'
                        case "2213":
                            ppo.Signatur = "8031";
                            break;
                        //'2460';'GEB';'3309';'Kultur - oder Tagungsgebäude'
                        case "2460":
                            ppo.Signatur = "3309";
                            break;
                        //'2461';'GEB';'3309';'Schau - oder Ausstellungsgebäude'
                        case "2461":
                            ppo.Signatur = "3309";
                            break;
                        //'2462';'GEB';'3309';'Stadthalle'
                        case "2462":
                            ppo.Signatur = "3309";
                            break;
                        //'2465';'GEB';'3336';'Empfangsgebäude eines Freizeit -, Erholungs - oder Sportgeländes'
                        case "2465":
                            ppo.Signatur = "3336";
                            break;
                        //'2523';'GEB';'3521';(FSK 0)'Gebäude des Straßen - und Bahndienstes'';(FSK_13)''Straßingbehörden''
                        case "2523":
                            // Key 2523 is the only one whose symbol depends on IsRP, which selects
                            // the RP-prefixed variant.
                            if (IsRP)
                            {
                                ppo.Signatur = "RP3521";
                            }
                            else
                            {
                                ppo.Signatur = "3521";
                            }
                            break;
                        //'2527';'GEB';'8304';'Gebäude zur Ver -, Entsorgung, Verwertungsbetrieb, Kraftwerk'
                        case "2527":
                            ppo.Signatur = "8304";
                            break;
                        //'2612';'GEB';'3311';'Kirche, Synagoge, Moschee, Kloster'
                        case "2612":
                            ppo.Signatur = "3311";
                            break;
                        //'3013';'GEB';'3312';'Rathaus, Gemeinde -, Kreisverwaltung'
                        case "3013":
                            ppo.Signatur = "3312";
                            break;
                        //'3032';'GEB';'3314';'Postbank, Postamt, Zustellamt, Paketamt'
                        case "3032":
                            ppo.Signatur = "3314";
                            break;
                        //'3037';'GEB';'3315';'Bundeszolldienst'
                        case "3037":
                            ppo.Signatur = "3315";
                            break;
                        //'3041';'GEB';'3316';'Gebäude des Bundes '-'Heer'''
                        case "3041":
                            ppo.Signatur = "3316";
                            break;
                        //'3042';'GEB';'3317';'Gebäude des Bundes '-'auswärtige Angelegenheiten'''
                        case "3042":
                            ppo.Signatur = "3317";
                            break;
                        //'3043';'GEB';'3318';'Gebäude des Bundes '-'Verwaltung'''
                        case "3043":
                            ppo.Signatur = "3318";
                            break;
                        //'3046';'GEB';'3319';'Gebäude des Bundes '-'Justiz'''
                        case "3046":
                            ppo.Signatur = "3319";
                            break;
                        //'3047';'GEB';'3320';'Gebäude des Bundes '-'Bundestag'''
                        case "3047":
                            ppo.Signatur = "3320";
                            break;
                        //'3051';'GEB';'3321';'Gebäude für öffentliche Zwecke '-'Finanz -, Steuerverwaltung'''
                        case "3051":
                            ppo.Signatur = "3321";
                            break;
                        //'3052';'GEB';'3321';'Gebäude für öffentliche Zwecke '-'öffentliche Betriebe, Transport -, Verkehrsbetrieb'''
                        case "3052":
                            ppo.Signatur = "3321";
                            break;
                        //'3065';'GEB';'3323';'Gebäude für Schulzwecke'
                        case "3065":
                            ppo.Signatur = "3323";
                            break;
                        //'3071';'GEB';'3324';'Krankenhaus, Heilanstalt, Pflegeanstalt'
                        case "3071":
                            ppo.Signatur = "3324";
                            break;
                        //'3072';'GEB';'3326';'Gebäude für soziale Zwecke'
                        case "3072":
                            ppo.Signatur = "3326";
                            break;
                        //'3094';'GEB';'3328';'Gebäude für Forschungszwecke, Museum'
                        case "3094":
                            ppo.Signatur = "3328";
                            break;
                        //'3095';'GEB';'3330';'Gebäude für kulturelle Zwecke '-'Bibliothek, Archiv, Sammlung'''
                        case "3095":
                            ppo.Signatur = "3330";
                            break;
                        //'3097';'GEB';'3332';'Gebäude für besondere Zwecke '-'Bildungswesen, Umweltschutz, Sport'''
                        case "3097":
                            ppo.Signatur = "3332";
                            break;
                        //'3221';'GEB';'3334';'Feuerwehrgebäude, Rettungswache, Bergrettungswache'
                        case "3221":
                            ppo.Signatur = "3334";
                            break;
                        //'3290';'GEB';'3340';'Gebäude für Sicherheit und Ordnung'
                        case "3290":
                            ppo.Signatur = "3340";
                            break;
                        default:
                            // Unknown keys get a composed name; for example, key 1000 gives
                            // 31001_GFK_1000, since Objektart is 31001, and the error is logged
                            // with the id. A missing key also lands here, because a switch on a
                            // null string goes to default and concatenation treats null as empty,
                            // giving 31001_GFK_.
                            ppo.Signatur = Objektart + "_" + art + "_" + GFK;
                            NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_GEBAEUDE.GETPPOSIGNATUR", LogEventType.Error, "PPO " + Objektart + " GFK:" + GFK + " keine Signatur definiert!", id);
                            break;
                    }
                    break;
                case "WGF":
                    // The same scheme for the further-function key with its own table; several
                    // entries reuse symbol keys that also appear in the function table.
                    WGF = weitereGebaeudefunktion.Schlüssel;
                    switch (WGF)
                    {
                        //'1000';'GEB';'3300';'Wohnen'
                        case "1000":
                            ppo.Signatur = "3300";
                            break;
                        //'1010';'GEB';'3302';'Industrie, Gewerbe'
                        case "1010":
                            ppo.Signatur = "3302";
                            break;
                        //'1020';'GEB';'3303';'Handel, Dienstleistung'
                        case "1020":
                            ppo.Signatur = "3303";
                            break;
                        //'1030';'GEB';'3305';'Holzverarbeitung, holzverarbeitend'
                        case "1030":
                            ppo.Signatur = "3305";
                            break;
                        //'1040';'GEB';'3306';'Fabrik-, Werkstatt'
                        case "1040":
                            ppo.Signatur = "3306";
                            break;
                        //'1050';'GEB';'3308';'produzierendes, sonstiges'
                        case "1050":
                            ppo.Signatur = "3308";
                            break;
                        //'1060';'GEB';'3336';'Freizeit, Erholung, Sport'
                        case "1060":
                            ppo.Signatur = "3336";
                            break;
                        //'1070';'GEB';'3309';'Kultur, Tagung'
                        case "1070":
                            ppo.Signatur = "3309";
                            break;
                        //'1080';'GEB';'3311';'Religion, Weltanschauung'
                        case "1080":
                            ppo.Signatur = "3311";
                            break;
                        //'1090';'GEB';'3312';'Verwaltung, Rat- und Kreishauses, Dienstgebäude'
                        case "1090":
                            ppo.Signatur = "3312";
                            break;
                        //'1110';'GEB';'3314';'Gebäude des Bundes '- 'Postbank, Post, Zustellung, Paketamt'''
                        case "1110":
                            ppo.Signatur = "3314";
                            break;
                        //'1130';'GEB';'3315';'Gebäude des Bundes '- 'Zoll'''
                        case "1130":
                            ppo.Signatur = "3315";
                            break;
                        //'1140';'GEB';'3318';'Gebäude des Bundes '- 'Verwaltung'''
                        case "1140":
                            ppo.Signatur = "3318";
                            break;
                        //'1150';'GEB';'3319';'Gebäude des Bundes '- 'Justiz'''
                        case "1150":
                            ppo.Signatur = "3319";
                            break;
                        //'1160';'GEB';'3320';'Gebäude des Bundes '- 'Bundestag'''
                        case "1160":
                            ppo.Signatur = "3320";
                            break;
                        //'1170';'GEB';'3338';'Gebäude für Heime '- 'Kinder -, Jugendliche'''
                        case "1170":
                            ppo.Signatur = "3338";
                            break;
                        //'1180';'GEB';'3324';'Gebäude für soziale Zwecke '- 'Eltern mit Kindern'''
                        case "1180":
                            ppo.Signatur = "3324";
                            break;
                        //'1190';'GEB';'3321';'Gebäude für öffentliche Zwecke '- 'Finanz -, Steuerverwaltung'''
                        case "1190":
                            ppo.Signatur = "3321";
                            break;
                        //'1200';'GEB';'3340';'Gebäude für Sicherheit und Ordnung'
                        case "1200":
                            ppo.Signatur = "3340";
                            break;
                        //'1210';'GEB';'3323';'Gebäude für Schulzwecke'
                        case "1210":
                            ppo.Signatur = "3323";
                            break;
                        //'1220';'GEB';'3342';'Gebäude für Straßen -, Bahndienst'
                        case "1220":
                            ppo.Signatur = "3342";
                            break;
                        default:
                            // As for GFK, an unmapped key such as 1100 gives 31001_WGF_1100 and an
                            // error entry.
                            ppo.Signatur = Objektart + "_" + art + "_" + WGF;
                            NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_GEBAEUDE.GETPPOSIGNATUR", LogEventType.Error, "PPO " + Objektart + " WGF:" + WGF + " keine Signatur definiert! Nehme Vorgabe.", id);
                            break;
                    }
                    break;
                case "top. Einmessung":
                    // A fixed symbol name that does not depend on any key.
                    ppo.Signatur = "TopogrEinmessung";
                    break;
                default:
                    // Other art values are ignored without a report. GetPtoSignatur, by contrast,
                    // passes unknown values to ReportGetPtosignatur.
                    break;
            }
            return ppo;
        }
    }
}
