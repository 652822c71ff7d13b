/*
 * Holds the feature classes for a water stationing axis, a settlement area, a harbour, a lock and
 * a network node, plus the key-value types their coded attributes use. Each feature is created
 * either empty or from a PelroTro.XmlReader. AnalyseXML routes each child element by its local
 * name into a typed attribute, appends that attribute to _AlleAttribute, and passes unknown names
 * to the base class. Write_XML writes the object back as an element carrying id as gml:id,
 * followed by the base content and then its own attributes. PosSignatur and the Get…Signatur
 * methods map a requested presentation kind to signature numbers and label text. Each key-value
 * type builds its table of allowed codes once in a static constructor and shares it with all of
 * its instances.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Achse eines Gewässerstationierungsnetzes.
    /// </summary>
    public sealed class AX_Gewaesserstationierungsachse : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Charakterisierung als Fließgewässerachse 
        /// oder Seenachse.
        /// </summary>
        public IFM_NAS_SchlüsselWerte artDerGewaesserachse { get; set; }
        /// <summary>
        /// Charakterisierung der Art der Gewässerstationierungsachse.
        /// </summary>
        public IFM_NAS_SchlüsselWerte artDerGewaesserstationierungsachse { get; set; }
        /// <summary>
        /// Der Name des Objekts.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        /// <summary>
        /// Eindeutiger numerischer Gewässerschlüssel, 
        /// der ohne Leerzeichen und einstellig im ASCII-Format darzustellen ist. 
        /// Je nach Attribut „artDerGewaesserstationierungsachse“ ist die 12-stellige Gewässerkennzahl oder 14-stellige 
        /// Gewässer-/Flurstückskennzahl der LAWA zu verwenden.
        /// </summary>
        public IFM_NAS_StringAttribut gewaesserkennzahl { get; set; }
        /// <summary>
        /// Alternativer Name des Objekts.
        /// </summary>
        public IFM_NAS_StringAttribut zweitname { get; set; }
        /// <summary>
        /// Jedes Objekt besitzt eine eineindeutige Identifikation, die null bis dreißig Zeichen lang ist und aus alphanumerischen Zeichen besteht. Sie dient der eindeutigen Identifikation eines Objektes.
        /// Identnummern sind vom AAA-Fachschema zusätzlich mit Zeitstempeln etwa der Erstellungszeit und dem Zeitpunkt des Abgangs versehen. Diese über die Zeit veränderlichen Zeitstempel sind nicht Bestandteil der ID. Im GML-Austauschformat werden Identnummern als Elementinhalt angegeben.
        /// </summary>
        public IFM_NAS_StringAttribut identnummer { get; set; }
        /// <summary>
        /// Gibt an, ob das Linienobjekt in Fließrichtung digitalisiert ist.
        /// </summary>
        public IFM_NAS_BooleanAttribut fliessrichtung { get; set; }
        /// <summary>
        /// Die für den Namen des Objekts verwendete Sprache und 
        /// gegebenenfalls auch Schrift (Regionalschlüssel).
        /// </summary>
        private IFM_NAS_StringAttribute regionalsprachen;

        /// <summary>
        /// Die für den Namen des Objekts verwendete Sprache und 
        /// gegebenenfalls auch Schrift (Regionalschlüssel).
        /// </summary>
        public IFM_NAS_StringAttribut regionalsprache { get; set; }



        /// <summary>
        /// The parameterless constructor passes true for leer to the base class. The reader
        /// constructor passes false instead.
        /// </summary>
        public AX_Gewaesserstationierungsachse() : this(true) { }
        public AX_Gewaesserstationierungsachse(Boolean leer) : base(leer)
        {
            // Initialize runs in this constructor, so it finishes before the body of the reader
            // constructor calls ReadXmlNodes. AnalyseXML only sets Schlüssel on the key-value
            // objects created here; without them it would dereference null.
            Initialize();
        }
        private void Initialize()
        {
            // The two coded attributes always exist, so Write_XML writes them without a null
            // check. If the input had no such element, they keep the four-blank key set by their
            // parameterless constructors.
            artDerGewaesserachse = new AX_ArtDerGewaesserachse();
            artDerGewaesserstationierungsachse = new AX_ArtDerGewaesserstationierungsachse();
            // This collection receives every regionalsprache element that is read. Write_XML
            // writes from it, not from the single regionalsprache property.
            regionalsprachen = VelbeTra.gml_Object.GetStringAttribute();
        }
        public AX_Gewaesserstationierungsachse(PelroTro.XmlReader xmlR) : this(false)
        {
            // The body runs after this(false), and therefore after Initialize. ReadXmlNodes gets
            // the element name of this feature together with the reader.
            ReadXmlNodes("AX_Gewaesserstationierungsachse", xmlR);
        }
        /// <summary>
        /// Coded values only store the element text as Schlüssel on the existing key-value object.
        /// Plain values are built by gml_Object with a three-letter code, and GetPtoSignatur
        /// recognises those same codes as art; for example, name is built with NAM. Every
        /// recognised attribute is also appended to _AlleAttribute, and any other local name goes
        /// to base.AnalyseXML.
        /// </summary>
        public override void AnalyseXML(PelroTro.XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "artDerGewaesserachse":
                    artDerGewaesserachse.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(artDerGewaesserachse);
                    break;
                case "artDerGewaesserstationierungsachse":
                    // If the element occurs twice, the second text overwrites the key of the same
                    // object, but that object is appended to _AlleAttribute a second time.
                    artDerGewaesserstationierungsachse.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(artDerGewaesserstationierungsachse);
                    break;
                case "name":
                    // A repeated name element replaces the property, yet both objects stay in
                    // _AlleAttribute.
                    name = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "gewaesserkennzahl":
                    gewaesserkennzahl = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "GWK");
                    _AlleAttribute.Add(gewaesserkennzahl);
                    break;
                case "zweitname":
                    zweitname = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZNM");
                    _AlleAttribute.Add(zweitname);
                    break;
                case "identnummer":
                    identnummer = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "IDN");
                    _AlleAttribute.Add(identnummer);
                    break;
                case "fliessrichtung":
                    // The flow direction is read as a boolean attribute under code FLR, unlike the
                    // string attributes around it.
                    fliessrichtung = VelbeTra.gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "FLR");
                    _AlleAttribute.Add(fliessrichtung);
                    break;
                // Each occurrence is stored three ways. The property keeps only the last one,
                // while _AlleAttribute and regionalsprachen keep every one in reading order. Two
                // regionalsprache elements therefore leave one property value but produce two
                // written elements.
                case "regionalsprache":
                    regionalsprache = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");
                    _AlleAttribute.Add(regionalsprache);
                    regionalsprachen.Add(regionalsprache);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        /// <summary>
        /// Fixed object-type code for this class. Objekt_Kurzbezeichnung is empty.
        /// </summary>
        public override string Objektart { get { return "57003"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        /// <summary>
        /// Adds nothing to the value computed by the base class.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string ret = base.LayerRing;
                return ret;
            }
        }

        /// <summary>
        /// Writes the element in this order: base content, the two coded attributes, then name,
        /// gewaesserkennzahl, zweitname, identnummer and fliessrichtung. The coded attributes are
        /// written in every case; the five optional ones only if they were read. Regional languages
        /// follow as one element per collected entry, or none.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Gewaesserstationierungsachse gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            artDerGewaesserachse.Write_XML(xml_out, tabs);
            artDerGewaesserstationierungsachse.Write_XML(xml_out, tabs);
            if (name != null) { name.Write_XML(xml_out, tabs); }
            if (gewaesserkennzahl != null) { gewaesserkennzahl.Write_XML(xml_out, tabs); }
            if (zweitname != null) { zweitname.Write_XML(xml_out, tabs); }
            if (identnummer != null) { identnummer.Write_XML(xml_out, tabs); }
            if (fliessrichtung != null) { fliessrichtung.Write_XML(xml_out, tabs); }
            foreach (IFM_NAS_StringAttribut aa in regionalsprachen) { aa.Write_XML(xml_out, tabs); }

            xml_out.AppendLine("</adv:AX_Gewaesserstationierungsachse>");
        }


        /// <summary>
        /// The switch is entered with the constant 1010, so the result always carries line
        /// signature 2003 and area signature 1541.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
                ret.LinienSignaturName = "2003"; // ausgebaute Bundeswasserstraße 
                string artAX = "1010";
                switch (artAX)
                {
                    case "1010":
                    case "1020":
                    case "1030":
                        ret.FlächenSignaturName = "1541"; // Gewässerstationierungsachse 
                        break;
                    case "3001":
                    case "3002":
                    default:
                        break;
                }
                return ret;
            }
        }

        #region ILPO_Signatur
        /// <summary>
        /// Stellt die Signaturdefinition für Signaturen mit Linien dar. Die Signaturen werden immer genau einem Objekt zugeordnet.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            // No branch of the switch below sets anything, so every call returns a fresh
            // PPO_Signatur with its default values, whatever art is.
            PPO_Signatur ret = new PPO_Signatur();
            // A kind of three blanks is turned into BFK before the switch, which leaves the result
            // unchanged.
            if (art == "   ") { art = "BFK"; }
            switch (art)
            {
                case "BFK":
                case "BKT":
                default:
                    break;
            }

            return ret;
        }

        #endregion
        #region IPTO_Signatur
        /// <summary>
        /// Maps a label kind to a text signature. BFK gives 4140 with the fixed text Bahnhof; NAM
        /// gives 4141 with the name text; FreierText gives 4070 with no text. Any other kind, for
        /// example ZNM even when zweitname was read, takes 4070 and is handed to
        /// ReportGetPtosignatur together with the partly filled result.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur ret = new PTO_Signatur();
            /*
               identifier 
               -------------------------------------------------------
               Bahnhof 	4140 	3029 	rot, 3 mm hoch, Arial	Schienenverkehr, öffentlicher Personenverkehr, gegebenenfalls Namensbildung gemäß DLM50 PTO.AX_Bahnhof, Positionierung: rechts neben Symbol 
            */
            switch (art)
            {
                case "BFK":
                    ret.Signatur = "4140";
                    ret.Schriftinhalt = "Bahnhof"; 
                    break;
                case "NAM":
                    ret.Signatur = "4141";
                    // If no name was read, Schriftinhalt keeps whatever value a new PTO_Signatur
                    // starts with.
                    if (name != null) { ret.Schriftinhalt = name.Text; }
                    break;
                case "FreierText":
                    ret.Signatur = "4070";
                    break;
                default:
                    ret.Signatur = "4070";
                    ReportGetPtosignatur(art, ret);
                    break;
            }
            return ret;
        }
        #endregion
    }

    /// <summary>
    /// Key-value type read and written under the element name artDerGewaesserachse with the code
    /// AGA. Its table holds the codes 1000, 2000, 3001 and 3002, each with a short and a long text.
    /// </summary>
    public sealed class AX_ArtDerGewaesserachse : VelbeTra.FM_NAS_SchlüsselWerte
    {
        #region statische interne Liste 
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// The static constructor runs once, before the type is first used, so the table exists
        /// before any instance assigns it.
        /// </summary>
        static AX_ArtDerGewaesserachse()
        {
            Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("1000",
                "Gewässerachse der WSV",
                "'Gewässerachse der WSV' ist eine Gewässerachse, deren Geometrie unverändert aus den Unterlagen der Wasser- und Schifffahrtsverwaltung übernommen wurde.");
            Liste.Add("2000",
                "Genäherte Mittellinie in Gewässern",
                "'Genäherte Mittellinie in Gewässern' ist eine Gewässerachse, die den Spezifikationen der Richtlinie der 'Gebiets- und Gewässerverschlüsselung' der Länderarbeitsgemeinschaft Wasser (LAWA) entspricht."
            );
            Liste.Add("3001",
                "Fiktive Verbindung in Fließgewässern",
                "'Fiktive Verbindung in Fließgewässern' ist eine Gewässerachse, die ein einmündendes Gewässer mit der Gewässerachse des aufnehmenden Fließgewässers verbindet.");
            Liste.Add("3002",
                "Fiktive Verbindung in Seen und Teichen",
                "'Fiktive Verbindung in Seen und Teichen' ist eine hydrologisch sinnvolle Verbindungslinie in stehenden Gewässern, die für den Aufbau eines geschlossenen topologischen Gewässernetzes benötigt wird.");
        }
        #endregion

        /// <summary>
        /// A new instance starts with a key of four blanks. AnalyseXML later replaces that key with
        /// the element text, if the element is present.
        /// </summary>
        public AX_ArtDerGewaesserachse() : this("    ") { }
        private AX_ArtDerGewaesserachse(string schlüssel)
            : base(schlüssel, "artDerGewaesserachse", "AGA")
        {
            // Assigns the shared static table, so every instance of this type uses the same one.
            this.InterneListe = Liste;
        }

    }

    /// <summary>
    /// Key-value type for the element artDerGewaesserstationierungsachse, built like
    /// AX_ArtDerGewaesserachse: a static table filled once, shared by all instances, and a
    /// four-blank starting key.
    /// </summary>
    public sealed class AX_ArtDerGewaesserstationierungsachse : VelbeTra.FM_NAS_SchlüsselWerte
    {
        #region statische interne Liste 
         private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
         static AX_ArtDerGewaesserstationierungsachse()
        {
            Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("1000",
                "Gewässerachse der WSV",
                "'Gewässerachse der WSV' ist eine Gewässerachse, deren Geometrie unverändert aus den Unterlagen der Wasser- und Schifffahrtsverwaltung übernommen wurde.");
            Liste.Add("2000",
                "Genäherte Mittellinie in Gewässern",
                "'Genäherte Mittellinie in Gewässern' ist eine Gewässerachse, die den Spezifikationen der Richtlinie der 'Gebiets- und Gewässerverschlüsselung' der Länderarbeitsgemeinschaft Wasser (LAWA) entspricht."
            );
            Liste.Add("3001",
                "Fiktive Verbindung in Fließgewässern",
                "'Fiktive Verbindung in Fließgewässern' ist eine Gewässerachse, die ein einmündendes Gewässer mit der Gewässerachse des aufnehmenden Fließgewässers verbindet.");
            Liste.Add("3002",
                "Fiktive Verbindung in Seen und Teichen",
                "'Fiktive Verbindung in Seen und Teichen' ist eine hydrologisch sinnvolle Verbindungslinie in stehenden Gewässern, die für den Aufbau eines geschlossenen topologischen Gewässernetzes benötigt wird.");
        }
        #endregion

        public AX_ArtDerGewaesserstationierungsachse() : this("    ") { }
        private AX_ArtDerGewaesserstationierungsachse(string schlüssel)
            : base(schlüssel, "artDerGewaesserstationierungsachse", "AGA")
        {
            // Every instance points to the one static table of this type.
            this.InterneListe = Liste;
        }
    }
    /// <summary>
    /// Beliebig begrenzter Bereich innerhalb dessen eine geschlossene Bebauung besteht oder eine verdichtete Bebauung gegeben ist.
    /// </summary>
    public sealed class AX_Ortslage : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        #region Backing fields

        /// <summary>
        /// Der Name des Objekts.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        /// <summary>
        /// Alternativer Name des Objekts.
        /// </summary>
        public IFM_NAS_StringAttribut zweitname { get; set; }
        /// <summary>
        /// Die für den Namen des Objekts verwendete Sprache und 
        /// gegebenenfalls auch Schrift (Regionalschlüssel).
        /// </summary>
        private IFM_NAS_StringAttribute regionalsprachen;

        /// <summary>
        /// Die für den Namen des Objekts verwendete Sprache und 
        /// gegebenenfalls auch Schrift (Regionalschlüssel).
        /// </summary>
        public IFM_NAS_StringAttribut regionalsprache { get; set; }
        #endregion

        public AX_Ortslage() : this(true) { }
        /// <summary>
        /// Follows the same constructor chain as the other features: Initialize runs here, so
        /// regionalsprachen exists before the reader constructor reads the content.
        /// </summary>
        public AX_Ortslage(Boolean leer) : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            // Only the collection needs creating here. name and zweitname stay null until they are
            // read, and Write_XML skips them while they are null.
            regionalsprachen = VelbeTra.gml_Object.GetStringAttribute();
        }

        public AX_Ortslage(PelroTro.XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Ortslage", xmlR);
        }
        /// <summary>
        /// Handles name (NAM), zweitname (ZNM) and regionalsprache (RGS). Every other local name
        /// goes to the base class.
        /// </summary>
        public override void AnalyseXML(PelroTro.XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "name":
                    name = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "zweitname":
                    zweitname = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZNM");
                    _AlleAttribute.Add(zweitname);
                    break;
                case "regionalsprache":
                    regionalsprache = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");
                    _AlleAttribute.Add(regionalsprache);
                    // As in AX_Gewaesserstationierungsachse, the property keeps only the last
                    // regional language, while the collection keeps all of them for writing.
                    regionalsprachen.Add(regionalsprache);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        public override string Objektart { get { return "52001"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        public override string LayerRing
        {
            get
            {
                string ret = base.LayerRing;
                return ret;
            }
        }

        /// <summary>
        /// Writes gml:id, the base content, name and zweitname if they were read, then one element
        /// per collected regional language.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Ortslage gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            if (name != null) { name.Write_XML(xml_out, tabs); }
            if (zweitname != null) { zweitname.Write_XML(xml_out, tabs); }
            foreach (IFM_NAS_StringAttribut aa in regionalsprachen) { aa.Write_XML(xml_out, tabs); }

            xml_out.AppendLine("</adv:AX_Ortslage>");
        }

        #region ILPO_Signatur
        public override LPO_Signatur GetLPOSignatur(string art)
        {
            // Only the kind Pfeil sets a signature, 2004. Every other kind returns an LPO_Signatur
            // with its default values.
            LPO_Signatur ret = new LPO_Signatur();
            /*
               identifier name
               2004  Wasserlauf mit Pfeil
               -------------------------------------------------------
            */
            if (art == "Pfeil") { ret.Signatur = "2004"; }
            return ret;
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Every instance gets area signature 1501, whatever its attributes hold.
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
                ret.FlächenSignaturName = "1501"; // Ortslage: 
                return ret;
            }
        }
        #endregion
        #region IPPO_Signatur

        /// <summary>
        /// Stellt die Signaturdefinition für Flächenobjekte dar. Die Signaturen werden einem Objekt zugeordnet.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            // Returns an empty PPO_Signatur for every kind.
            PPO_Signatur ret = new PPO_Signatur();

            return ret;
        }
        #endregion
        #region IPTO_Signatur

        /// <summary>
        /// Stellt die Signaturdefinition für Flächenobjekte dar. Die Signaturen werden einem Objekt zugeordnet.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            // Every branch uses signature 4070. Only NAM and ZNM fill Schriftinhalt, and only when
            // both the attribute and its Text are non-null. Unlisted kinds, for example RGS, still
            // take 4070 and are passed to ReportGetPtosignatur.
            PTO_Signatur ret = new PTO_Signatur();
            /*
			 * Siehe DLM50
             * identifier 
               -------------------------------------------------------
				4070	3030	schwarz, 3,7 mm hoch, Arial fett	Siedlung, Innortslage
            */
            switch (art)
            {
                case "NAM":
                    ret.Signatur = "4070"; // Siedlung, Innortslage, schwarz, 3,7 mm hoch, Arial fett
                    if (name != null) { if (name.Text != null) { ret.Schriftinhalt = name.Text; } }
                    break;
                case "ZNM":
                    ret.Signatur = "4070"; // Siedlung, Innortslage, schwarz, 3,7 mm hoch, Arial fett
                    if (zweitname != null) { if (zweitname.Text != null) { ret.Schriftinhalt = zweitname.Text; } }
                    break;
                case "FreierText":
                    ret.Signatur = "4070";
                    break;
                default:
                    ret.Signatur = "4070";
                    ReportGetPtosignatur(art, ret);
                    break;
            }
            return ret;
        }
        #endregion

    }

    /// <summary>
    /// Ort zum Ein- und Ausladen, Wartung von Booten und Schiffen.
    /// </summary>
    public sealed class AX_Hafen : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        #region Backing fields
        /// <summary>
        /// Genauere Bestimmung der Eigenschaft bezüglich der Form der Hafenanlage.
        /// </summary>
        public IFM_NAS_SchlüsselWerte hafenkategorie { get; set; }
        /// <summary>
        /// Der Name des Objekts.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        /// <summary>
        /// Art der Nutzung.
        /// </summary>
        public IFM_NAS_SchlüsselWerte nutzung { get; set; }
        #endregion

        public AX_Hafen() : this(true) { }
        /// <summary>
        /// Initialize runs before the reader constructor reads anything, so hafenkategorie and
        /// nutzung exist when AnalyseXML sets their keys.
        /// </summary>
        public AX_Hafen(Boolean leer)
            : base(leer)
        {
            Initialize();
        }
        private void Initialize()
        {
            // Both coded attributes are created here, which lets Write_XML write them without null
            // checks. name stays null until it is read.
            hafenkategorie = new AX_Hafenkategorie_Hafen();
            nutzung = new AX_Nutzung_Hafen();
        }

        public AX_Hafen(PelroTro.XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Hafen", xmlR);
        }
        /// <summary>
        /// hafenkategorie and nutzung take the element text as their key, name is built with code
        /// NAM, and anything else goes to the base class.
        /// </summary>
        public override void AnalyseXML(PelroTro.XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "hafenkategorie":
                    // A repeated hafenkategorie overwrites the key of the same object and appends
                    // that object to _AlleAttribute again.
                    hafenkategorie.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(hafenkategorie);
                    break;
                case "name":
                    name = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "nutzung":
                    nutzung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(nutzung);
                    break;
                default:
                    base.AnalyseXML(xmlR);

                    break;
            }
        }
        public override string Objektart { get { return "52002"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        public override string LayerRing
        {
            get
            {
                string ret = base.LayerRing;
                return ret;
            }
        }

        /// <summary>
        /// Writes the base content, hafenkategorie, name if it was read, then nutzung. Both coded
        /// attributes are written in every case, holding four blanks if their element was absent.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Hafen gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            hafenkategorie.Write_XML(xml_out, tabs);
            if (name != null) { name.Write_XML(xml_out, tabs); }
            nutzung.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Hafen>");
        }

        #region ILPO_Signatur
        /*
               identifier name
               2004  Wasserlauf mit Pfeil
               -------------------------------------------------
			 */
        public override LPO_Signatur GetLPOSignatur(string art)
        {
            // Only the kind Pfeil yields line signature 2004; any other kind returns the defaults.
            LPO_Signatur ret = new LPO_Signatur();
            if (art == "Pfeil") { ret.Signatur = "2004"; }
            return ret;
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Gives every harbour the same area signature, 1501, that AX_Ortslage uses.
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
                ret.FlächenSignaturName = "1501"; // Ortslage
                return ret;
            }
        }
        #endregion
        #region IPPO_Signatur

        /// <summary>
        /// Stellt die Signaturdefinition für Flächenobjekte dar. Die Signaturen werden einem Objekt zugeordnet.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            // Returns an empty PPO_Signatur for every kind.
            PPO_Signatur ret = new PPO_Signatur();

            return ret;
        }
        #endregion
        #region IPTO_Signatur

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            // Every branch uses 4070. Only NAM sets text, and only when name and its Text are
            // non-null. Any kind other than NAM and FreierText is reported through
            // ReportGetPtosignatur.
            PTO_Signatur ret = new PTO_Signatur();
            switch (art)
            {
                case "NAM":
                    ret.Signatur = "4070";  // schwarz, 3,7 mm hoch, Arial fett	Siedlung, Innortslage
                    if (name != null) { if (name.Text != null) { ret.Schriftinhalt = name.Text; } }

                    break;

                case "FreierText":
                    ret.Signatur = "4070";  // schwarz, 3,7 mm hoch, Arial fett	Siedlung, Innortslage
                    
                    break;
                default:
                    ret.Signatur = "4070"; // schwarz, 3,7 mm hoch, Arial fett	Siedlung, Innortslage
                    ReportGetPtosignatur(art, ret);
                    break;
            }
            return ret;
        }
        #endregion

    }



    /// <summary>
    /// Key-value type for hafenkategorie with code HFK. Its table holds seven codes, from 1010 to
    /// 1070 in steps of ten, and all instances share it.
    /// </summary>
    public sealed class AX_Hafenkategorie_Hafen : VelbeTra.FM_NAS_SchlüsselWerte
    {
        #region statische interne Liste 
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Hafenkategorie_Hafen()
        {
            // The table is created through the factory on FM_NAS_AttributBase, whereas the
            // water-axis types construct the list class directly.
            Liste = VelbeTra.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe(7);
            Liste.Add("1010",
                "Containerhafen",
                "'Containerhafen' ist ein Hafen mit speziellen Einrichtungen (z. B. Verladebrücken) für den Umschlag von genormten Containern.");
            Liste.Add("1020",
                "Ölhafen",
                "'Ölhafen' ist ein Hafen mit speziellen Einrichtungen (z. B. Tankanlagen) für den Umschlag von Rohöl und den daraus verarbeiteten Produkten.");
            Liste.Add("1030",
                "Fischereihafen",
                "'Fischereihafen' ist ein Hafen mit speziellen Einrichtungen (z. B. Kühlhäuser) für den Umschlag von frisch gefangenem Fisch.");
            Liste.Add("1040",
                "Sporthafen, Yachthafen",
                "'Sporthafen, Yachthafen' ist ein Hafen für Sport- und Freizeitschiffe.");
            Liste.Add("1050",
                "Fährhafen",
                "'Fährhafen' ist ein Hafen zum Anlegen von Fährschiffen.");
            Liste.Add("1060",
                "Stückguthafen",
                "'Stückguthafen' ist ein Hafen, in dem nur Stückgüter umgeschlagen werden.");
            Liste.Add("1070",
                "Hafen für Massengüter",
                "'Hafen für Massengüter' ist ein Hafen, in dem Massengüter umgeschlagen werden.");
        }
        #endregion



        /// <summary>
        /// Starts with a key of four blanks until AnalyseXML sets the element text.
        /// </summary>
        public AX_Hafenkategorie_Hafen() : this("    ") { }
        private AX_Hafenkategorie_Hafen(string schlüssel)
            : base(schlüssel, "hafenkategorie", "HFK")
        {
            this.InterneListe = Liste;
        }
    }


    /// <summary>
    /// Key-value type for nutzung with code NTZ. Its table holds the three codes 1000, 2000 and
    /// 3000, built once and shared by all instances.
    /// </summary>
    public sealed class AX_Nutzung_Hafen : VelbeTra.FM_NAS_SchlüsselWerte
    {
        #region statische interne Liste 
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Nutzung_Hafen()
        {
            Liste = VelbeTra.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("1000",
                "Zivil",
                "'Zivil' bedeutet, dass 'Hafen' privaten oder öffentlichen Zwecken dient und nicht militärisch genutzt wird.");
            Liste.Add("2000",
                "Militärisch",
                "'Militärisch' bedeutet, dass 'Hafen' nur von Streitkräften genutzt wird.");
            Liste.Add("3000",
                "Teils zivil, teils militärisch",
                "\t'Teils zivil, teils militärisch' bedeutet, dass 'Hafen' sowohl zivil als auch militärisch genutzt wird.");
         }
        #endregion



        /// <summary>
        /// Starts with a key of four blanks; AX_Hafen writes this object even when no nutzung
        /// element was read.
        /// </summary>
        public AX_Nutzung_Hafen() : this("    ") { }
        private AX_Nutzung_Hafen(string schlüssel)
            : base(schlüssel, "nutzung", "NTZ")
        {
            this.InterneListe = Liste;
        }
    }



    /// <summary>
    /// Bauwerk in einer Binnenwasserstraße zum Schleusen von Schiffen.
    /// </summary>
    public sealed class AX_Schleuse : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Kurzbezeichnung der Schleusenanlage.
        /// </summary>
        public IFM_NAS_StringAttribut bezeichnung { get; set; }
        /// <summary>
        /// Charakterisierung der Bauart der Schleuse.
        /// </summary>
        public IFM_NAS_SchlüsselWerte konstruktionsmerkmalBauart { get; set; }
        /// <summary>
        /// Der Name des Objekts.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        /// <summary>
        /// Funktionsfähigkeit der Schleuse.
        /// </summary>
        public IFM_NAS_SchlüsselWerte zustand { get; set; }

        public AX_Schleuse() : this(true) { }
        /// <summary>
        /// Initialize runs in this constructor, before the reader constructor's ReadXmlNodes call,
        /// so both coded attributes exist when AnalyseXML sets their keys.
        /// </summary>
        public AX_Schleuse(Boolean leer) : base(leer)
        {
            Initialize();
        }
        private void Initialize()
        {
            // konstruktionsmerkmalBauart and zustand are always present; bezeichnung and name stay
            // null until they are read.
            konstruktionsmerkmalBauart = new AX_KonstruktionsmerkmalBauart_Schleuse();
            zustand = new AX_Zustand_Schleuse();
        }
        public AX_Schleuse(PelroTro.XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Schleuse", xmlR);
        }
        /// <summary>
        /// bezeichnung (BEZ) and name (NAM) are built as string attributes.
        /// konstruktionsmerkmalBauart and zustand only take the element text as their key. Other
        /// local names go to the base class.
        /// </summary>
        public override void AnalyseXML(PelroTro.XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "bezeichnung":
                    bezeichnung = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;
                case "konstruktionsmerkmalBauart":
                    konstruktionsmerkmalBauart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(konstruktionsmerkmalBauart);
                    break;
                case "name":
                    name = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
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
        public override string Objektart { get { return "52003"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        public override string LayerRing
        {
            get
            {
                string ret = base.LayerRing;
                return ret;
            }
        }

        /// <summary>
        /// Writes the base content, bezeichnung if it was read, konstruktionsmerkmalBauart, name if
        /// it was read, then zustand. The two coded attributes are written unconditionally.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Schleuse gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            if (bezeichnung != null) { bezeichnung.Write_XML(xml_out, tabs); }
            konstruktionsmerkmalBauart.Write_XML(xml_out, tabs);
            if (name != null) { name.Write_XML(xml_out, tabs); }
            zustand.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Schleuse>");
        }

        #region ILPO_Signatur
        /*
               identifier name
               2004  Wasserlauf mit Pfeil
               -------------------------------------------------
			 */
        public override LPO_Signatur GetLPOSignatur(string art)
        {
            // Only the kind Pfeil sets line signature 2004.
            LPO_Signatur ret = new LPO_Signatur();
            if (art == "Pfeil") { ret.Signatur = "2004"; }
            return ret;
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Every lock gets area signature 1501, whatever its attributes hold.
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
                ret.FlächenSignaturName = "1501"; // Ortslage
                return ret;
            }
        }
        #endregion
        #region IPPO_Signatur

        public override PPO_Signatur GetPpoSignatur(string art)
        {
            // Returns an empty PPO_Signatur for every kind.
            PPO_Signatur ret = new PPO_Signatur();

            return ret;
        }
        #endregion
        #region IPTO_Signatur

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            // Every branch uses 4070. Only NAM sets text, when name and its Text are non-null. BEZ
            // has no branch here, so it goes to default and is reported, even when bezeichnung was
            // read.
            PTO_Signatur ret = new PTO_Signatur();
            switch (art)
            {
                case "NAM":
                    ret.Signatur = "4070";  // schwarz, 3,7 mm hoch, Arial fett	Siedlung, Innortslage
                    if (name != null) { if (name.Text != null) { ret.Schriftinhalt = name.Text; } }

                    break;
                case "FreierText":
                    ret.Signatur = "4070";  // schwarz, 3,7 mm hoch, Arial fett	Siedlung, Innortslage

                    break;
                default:
                    ret.Signatur = "4070"; // schwarz, 3,7 mm hoch, Arial fett	Siedlung, Innortslage
                    ReportGetPtosignatur(art, ret);
                    break;
            }
            return ret;
        }
        #endregion

    }

    /// <summary>
    /// Key-value type for konstruktionsmerkmalBauart with code KON. Its table holds the two codes
    /// 1010 and 1020.
    /// </summary>
    public sealed class AX_KonstruktionsmerkmalBauart_Schleuse : VelbeTra.FM_NAS_SchlüsselWerte
    {
        #region statische interne Liste 
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_KonstruktionsmerkmalBauart_Schleuse()
        {
            Liste = VelbeTra.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe(2);
            Liste.Add("1010",
                "Schiffshebewerk",
                "'Schiffshebewerk' ist ein Bauwerk zum Überwinden einer Fallstufe (in Binnenwasserstraßen und Kanälen) "
                + "mit Förderung der Schiffe in einem Trog.");
            Liste.Add("1020",
                "Kammerschleuse",
                "'Kammerschleuse' ist ein Bauwerk zum Überwinden einer Fallstufe, in dem durch Füllen oder Leeren der Schleusenkammer Schiffe "
                + "gehoben oder gesenkt werden.");
        }
        #endregion
        /// <summary>
        /// Starts with a key of four blanks until AnalyseXML sets the element text.
        /// </summary>
        public AX_KonstruktionsmerkmalBauart_Schleuse() : this("    ") { }
        private AX_KonstruktionsmerkmalBauart_Schleuse(string schlüssel)
            : base(schlüssel, "konstruktionsmerkmalBauart", "KON")
        {
            this.InterneListe = Liste;
        }
    }

    /// <summary>
    /// Key-value type for zustand. Its table holds the single code 2100, built once and shared by
    /// all instances.
    /// </summary>
    public sealed class AX_Zustand_Schleuse : VelbeTra.FM_NAS_SchlüsselWerte
    {
        #region statische interne Liste 
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Zustand_Schleuse()
        {
            Liste = VelbeTra.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe(1);
            Liste.Add("2100",
                "Außer Betrieb, stillgelegt, verlassen",
                "\t'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich die Schleuse nicht mehr in regelmäßiger, "
                + "der Bestimmung entsprechenden Nutzung befindet.");
        }
        #endregion
        /// <summary>
        /// Starts with a key of four blanks, which is not one of the codes in the table.
        /// </summary>
        public AX_Zustand_Schleuse() : this("    ") { }
        private AX_Zustand_Schleuse(string schlüssel)
            : base(schlüssel, "zustand", "NTZ")
        {
            this.InterneListe = Liste;
        }
    }




    /// <summary>
    /// Network node feature derived from AA_ZUSO rather than the presentation-rule base used by the
    /// classes above. It reads only bezeichnung, and it is the only class here that overrides
    /// IsPtoSignatur.
    /// </summary>
    public sealed class AX_Netzknoten : AA_ZUSO
    {

        /// <summary>
        /// Der Name des Objekts.
        /// </summary>
        public IFM_NAS_StringAttribut bezeichnung { get; set; }



        public AX_Netzknoten() : this(true) { }
        public AX_Netzknoten(Boolean leer) : base(leer)
        {
            Initialize();
        }
        /// <summary>
        /// Nothing needs creating here: the only own attribute is a string attribute that stays
        /// null until it is read.
        /// </summary>
        private void Initialize() { }
        public AX_Netzknoten(PelroTro.XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Netzknoten", xmlR);
        }
        public override void AnalyseXML(PelroTro.XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // Built with code BEZ, which GetPtoSignatur recognises as a kind.
                case "bezeichnung":
                    bezeichnung = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        public override string Objektart { get { return "56001"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        public override string LayerRing
        {
            get
            {
                string ret = base.LayerRing;
                return ret;
            }
        }
        #region IPTO_Signatur

        /// <summary>
        /// Returns true for every instance, whatever attributes were read.
        /// </summary>
        public override bool IsPtoSignatur { get { return true; } }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            // BEZ gives 4144 with the bezeichnung text if it was read. FreierText gives 4070 with
            // no text.
            PTO_Signatur ret = new PTO_Signatur();
            switch (art)
            {
                case "BEZ":
                    ret.Signatur = "4144";
                    if (bezeichnung != null) { ret.Schriftinhalt = bezeichnung.Text; }
                        break;
                case "FreierText":
                    ret.Signatur = "4070"; 
                    break;
                default:
                    ret.Signatur = "4070";
                    // An unknown kind is marked in the label itself; for example, art NAM yields
                    // the text NAM???. A warning naming the kind and this object's id is logged
                    // through NAS_Utility.ReportMessages, not ReportGetPtosignatur.
                    ret.Schriftinhalt =art+ "???";
                    global::NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_NETZKNOTEN.GETPTOSIGNATUR", LogEventType.Warnung, " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.",id);
                    break;
            }
            return ret;
        }
        #endregion


        /// <summary>
        /// Writes the node element with gml:id, then the base content, then bezeichnung only if it
        /// was read.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<AX_Netzknoten gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);

            if (bezeichnung != null) { bezeichnung.Write_XML(xml_out, tabs); }
            xml_out.AppendLine("</AX_Netzknoten>");
        }
    }
}
