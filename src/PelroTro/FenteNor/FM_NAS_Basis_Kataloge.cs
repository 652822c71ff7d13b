/*
 * Parses and writes catalogue entry objects (AX_Katalogeintrag and its subclasses
 * AX_LagebezeichnungKatalogeintrag, AX_Dienststelle and AX_Bundesland), their composite key
 * objects, and two static key-to-text value lists. Each class handles the element the reader is on
 * in AnalyseXML by local name and hands unknown names to its base class. Write_XML writes the base
 * content first and then the class's own children. The XmlReader constructors of the three entry
 * subclasses register each finished entry in a static per-class registry. The key classes look
 * names up in those registries, so a lookup made before the matching entry is read falls back to
 * the raw key or "n.v.".
 */
using System.Text;
using System.Xml;
using PelroTro;
using PelroTro.VelbeTra;
using PelroTro.FenteNor;

public static partial class Functions
{
}
namespace PelroTro.FenteNor
{
    #region AA_Katalogeintrag

    /// <summary>
    /// Base for catalogue entries. It holds the attributes they share. Each attribute it parses is
    /// also appended to the inherited _AlleAttribute collection, so that collection holds every
    /// parsed attribute, not just the last one of each kind.
    /// </summary>
    public abstract class AX_Katalogeintrag : AA_Objekt, IAX_Katalogeintrag
    {
        public IFM_NAS_StringAttribut schluesselGesamt { get; set; }
        public IFM_NAS_StringAttribut bezeichnung { get; set; }
        /// <summary>
        /// Keyed collection of AX_Administrative_Funktion values, filled by AnalyseXML. It is
        /// created in Initialize, so it is non-null after construction unless it is replaced.
        /// </summary>
        private IListeFM_NAS_SchlüsselWerte _administrativeFunktion;
        public IFM_NAS_BooleanAttribut historisch { get; set; }
        public IFM_NAS_StringAttribut regionalsprache { get; set; }
        /// <summary>
        /// Collects every regionalsprache element in reading order. The public regionalsprache
        /// property keeps only the last one read, and Write_XML writes this collection rather than
        /// that property.
        /// </summary>
        private IFM_NAS_StringAttribute regionalsprachen;

        #region "Construktor"

        public AX_Katalogeintrag() : this(true)
        {
        }

        /// <summary>
        /// Both public constructors end here, so Initialize runs on every construction path. The
        /// two collections therefore exist before AnalyseXML or Write_XML can use them.
        /// </summary>
        public AX_Katalogeintrag(bool leer) : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            _administrativeFunktion = AA_Objekt.GetListeFM_NAS_SchlüsselWerte(this);
            regionalsprachen = gml_Object.GetStringAttribute();
        }

        #endregion "Construktor"

        /// <summary>
        /// Handles one child element, chosen by the reader's local name. Each known case reads its
        /// value and records it twice: once in its own field and once in _AlleAttribute.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "schluesselGesamt":
                    // The second argument is the short code stored with the attribute. Each
                    // attribute kind in this class passes its own code.
                    schluesselGesamt = gml_Object.GetFM_NAS_StringAttribut(xmlR,"SCH");
                    _AlleAttribute.Add(schluesselGesamt);
                    break;
                case "bezeichnung":
                    bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;
                case "administrativeFunktion":
                    // A new value object is made for each administrativeFunktion element.
                    // ReadElementContentAsString returns the element text as the key and moves the
                    // reader past the end tag.
                    AX_Administrative_Funktion p = new AX_Administrative_Funktion();
                    p.Schlüssel = xmlR.ReadElementContentAsString();
                    // Rebuilds the collection if it was nulled, so the indexed store below always
                    // has a target.
                    if (AdministrativeFunktion == null) { _administrativeFunktion = GetListeFM_NAS_SchlüsselWerte(this); }
                    // The value is stored under its own key, so this collection is looked up by
                    // code and not by position.
                    _administrativeFunktion[p.Schlüssel] = p;
                    _AlleAttribute.Add(p);
                    break;
                case "historisch":
                    historisch = gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "HIS");
                    _AlleAttribute.Add(historisch);
                    break;
                case "regionalsprache":
                    regionalsprache = gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");
                    _AlleAttribute.Add(regionalsprache);
                    // Appended as well as assigned, so several regionalsprache elements all
                    // survive for Write_XML.
                    regionalsprachen.Add(regionalsprache);
                    break;
                default:
                    // Names not handled here go to AA_Objekt's handling. Subclasses follow the
                    // same pattern and call this method from their own default case.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Object type code for this class. Each entry subclass overrides it with its own code.
        /// </summary>
        public override string Objektart { get { return "73015"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public virtual IListeFM_NAS_SchlüsselWerte AdministrativeFunktion
        {
            get { return _administrativeFunktion;
            }
        }

        /// <summary>
        /// The getter reads schluesselGesamt.Text, so it needs a schluesselGesamt element to have
        /// been read or the setter to have run first. The setter creates the attribute with element
        /// name "schluesselGesamt" and short code "SCH" on first use, and later only changes its
        /// text.
        /// </summary>
        public virtual string GesamtSchlüssel
        {
            get { return schluesselGesamt.Text; }
            set { if (schluesselGesamt == null) { schluesselGesamt = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(value, "schluesselGesamt","SCH"); } else { schluesselGesamt.Text = value; } }
        }

        /// <summary>
        /// Same create-or-update pattern as GesamtSchlüssel, applied to bezeichnung with short code
        /// "BEZ". AX_Dienststelle overrides this with a getter-only version.
        /// </summary>
        public virtual string Name
        {
            get { return bezeichnung.Text; }
            set { if (bezeichnung == null) { bezeichnung = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(value, "bezeichnung", "BEZ"); } else { bezeichnung.Text = value; } }
        }

        /// <summary>
        /// Writes the AA_Objekt content first, then the attributes in a fixed order:
        /// schluesselGesamt, bezeichnung, administrative functions, historisch, regional languages.
        /// Null attributes are skipped. Subclasses wrap this call in their own element tags.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            base.Write_XML(xml_out, tabs);
            if (schluesselGesamt != null) { schluesselGesamt.Write_XML(xml_out, tabs); }
            if (bezeichnung != null) { bezeichnung.Write_XML(xml_out, tabs); }
            if (AdministrativeFunktion != null)
            {
                foreach (AX_Administrative_Funktion aa in AdministrativeFunktion.Values)
                {
                    aa.Write_XML(xml_out, tabs);
                }
            }
            if (historisch != null) { historisch.Write_XML(xml_out, tabs); }
            // No null check: regionalsprachen is created in Initialize and is only ever added to.
            foreach (IFM_NAS_StringAttribut b in regionalsprachen)
            {
                b.Write_XML(xml_out, tabs);
            }
        }
    }

    #endregion AA_Katalogeintrag

    #region AX_Administrative_Funktion

    /// <summary>
    /// Coded value for administrativeFunktion. All instances share one static key-to-text table,
    /// and the instance keeps only its selected key.
    /// </summary>
    public sealed class AX_Administrative_Funktion : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Runs once per application domain before first use. In each group, the first digit of the
        /// key matches the level number in the comment above it, for example 6001 to 6015 under
        /// Level6.
        /// </summary>
        static AX_Administrative_Funktion()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Level1
            Liste.Add("1001", "Bundesrepublik");
            // Level2
            Liste.Add("2001", "Land");
            Liste.Add("2002", "Freistaat");
            Liste.Add("2003", "Freie und Hansestadt");
            // Level3
            Liste.Add("3001", "Regierungsbezirk");
            Liste.Add("3002", "Freie Hansestadt");
            Liste.Add("3003", "Bezirk");
            Liste.Add("3004", "Stadt (Bremerhaven)");
            // Level4
            Liste.Add("4001", "Kreis");
            Liste.Add("4002", "Landkreis");
            Liste.Add("4003", "Kreisfreie Stadt");
            Liste.Add("4007", "Ursprünglich gemeindefreies Gebiet");
            Liste.Add("4008", "Ortsteil");
            Liste.Add("4009", "Region");
            // Level5
            Liste.Add("5002", "Verbandsfreie Gemeinde");
            Liste.Add("5004", "Große kreisangehörige Stadt");
            Liste.Add("5006", "Verwaltungsgemeinschaft");
            Liste.Add("5007", "Amt");
            Liste.Add("5008", "Samtgemeinde");
            Liste.Add("5012", "Gemeinde, die sich einer erfüllenden Gemeinde bedient");
            Liste.Add("5013", "Erfüllende Gemeinde");
            // Level6
            Liste.Add("6001", "Gemeinde");
            Liste.Add("6002", "Ortsgemeinde");
            Liste.Add("6003", "Stadt");
            Liste.Add("6004", "Kreisangehörige Stadt");
            Liste.Add("6005", "Große Kreisstadt");
            Liste.Add("6006", "Amtsangehörige Stadt");
            Liste.Add("6007", "Amtsangehörige Landgemeinde");
            Liste.Add("6008", "Amtsangehörige Gemeinde");
            Liste.Add("6009", "Kreisangehörige Gemeinde");
            Liste.Add("6010", "Mitgliedsgemeinde einer Verwaltungsgemeinschaft");
            Liste.Add("6011", "Mitgliedsgemeinde");
            Liste.Add("6012", "Markt");
            Liste.Add("6013", "Große einem Kreis angehörige Stadt");
            Liste.Add("6014", "Kreisangehörige Gemeinde, die die Bezeichnung Stadt führt");
            Liste.Add("6015", "Gemeindefreies Gebiet");
            // Level7
            Liste.Add("7001", "Gemeindeteil");
            Liste.Add("7003", "Gemarkung");
            Liste.Add("7004", "Stadtteil");
            Liste.Add("7005", "Stadtbezirk");
            Liste.Add("7007", "Ortsteil (Gemeinde)");
            // Level8
            Liste.Add("8001", "Kondominium");
        }

        /// <summary>
        /// Starts with a key of four spaces. AnalyseXML in AX_Katalogeintrag then overwrites
        /// Schlüssel with the element text.
        /// </summary>
        public AX_Administrative_Funktion() : this("    ")
        {
        }

        /// <summary>
        /// Passes element name "administrativeFunktion" and short code "ADM" to the base. It then
        /// points InterneListe at the shared static table, so no instance copies the table.
        /// </summary>
        private AX_Administrative_Funktion(string schlüssel) : base(schlüssel, "administrativeFunktion", "ADM")
        {
            InterneListe = Liste;
        }
    }

    #endregion AX_Administrative_Funktion

    #region AX_LagebezeichnungKatalogeintrag

    /// <summary>
    /// Catalogue entry for a coded location designation. Constructing it from XML registers it in
    /// AX_VerschluesselteLagebezeichnung.KatalogEintrag, where coded designations elsewhere resolve
    /// their display text.
    /// </summary>
    public sealed class AX_LagebezeichnungKatalogeintrag : AX_Katalogeintrag
    {
        public IAX_VerschluesselteLagebezeichnung schluessel { get; set; }
        public IFM_NAS_StringAttribut kennung { get; set; }

        public AX_LagebezeichnungKatalogeintrag() : this(true)
        {
        }

        public AX_LagebezeichnungKatalogeintrag(bool leer) : base(leer)
        {
        }

        /// <summary>
        /// Passes leer = false to the base and then reads the child elements, which fills
        /// schluessel before the registration check below.
        /// </summary>
        public AX_LagebezeichnungKatalogeintrag(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_LagebezeichnungKatalogeintrag", xmlR);
            // Registration happens only after ReadXmlNodes has filled schluessel, so an entry
            // without a schluessel element is not registered. A later entry with the same
            // concatenated key replaces the earlier one in the shared registry.
            if (schluessel != null)
            {
                // The key is the same concatenation that
                // AX_VerschluesselteLagebezeichnung.Bezeichnung looks up. Once this runs, any
                // coded designation with matching parts returns this entry's bezeichnung text.
                AX_VerschluesselteLagebezeichnung.KatalogEintrag[schluessel.ToString()] = this;
            }
        }

        /// <summary>
        /// schluessel and kennung are kept only in their fields and are not added to
        /// _AlleAttribute, unlike the attributes handled by the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "schluessel":
                    schluessel = new AX_VerschluesselteLagebezeichnung(xmlR, "SCH");
                    break;

                case "kennung":
                    kennung = new FM_NAS_StringAttribut(xmlR, "KEN");
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart { get { return "73013"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The opening and closing tags ignore the tabs argument. The inherited attributes and
            // the two own children are indented one level deeper than tabs.
            xml_out.AppendLine("<AX_LagebezeichnungKatalogeintrag gml:id=\"" + id + "\">");
            
            base.Write_XML(xml_out, tabs + "\t");
            if (schluessel != null) { schluessel.Write_XML(xml_out, tabs + "\t"); }
            if (kennung != null) { kennung.Write_XML(xml_out, tabs + "\t"); }
            xml_out.AppendLine("</AX_LagebezeichnungKatalogeintrag>");
        }
    }

    #endregion AX_LagebezeichnungKatalogeintrag

    #region AX_VerschluesselteLagebezeichnung

    /// <summary>
    /// Composite location key made of five string parts. ToString joins the parts into the registry
    /// key, and Bezeichnung turns that key into display text through the shared static registry.
    /// </summary>
    public sealed class AX_VerschluesselteLagebezeichnung : _AX_Schluessel, IAX_VerschluesselteLagebezeichnung
    {
        public string land { get; set; }
        public string regierungsbezirk { get; set; }
        public string kreis { get; set; }
        public string gemeinde { get; set; }
        public string lage { get; set; }

        /// <summary>
        /// One registry shared by all instances. It is filled by the
        /// AX_LagebezeichnungKatalogeintrag XmlReader constructor and read by Bezeichnung.
        /// </summary>
        private static IKatalogEinträge _KatalogEintrag;

        public static IKatalogEinträge KatalogEintrag { get => _KatalogEintrag; set => _KatalogEintrag = value; }

        #region Constructor

        static AX_VerschluesselteLagebezeichnung()
        {
            KatalogEintrag = AA_Objekt.GetKatalogEinträge();
        }

        public AX_VerschluesselteLagebezeichnung(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            // Reads the child elements right after the base constructor, so all five parts are set
            // as far as the XML supplies them.
            ReadXmlNodes("AX_VerschluesselteLagebezeichnung", xmlR);
        }

        #endregion Constructor

        /// <summary>
        /// Each part is stored as the raw element text. A part that does not appear stays null.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "land":
                    land = xmlR.ReadElementContentAsString();
                    break;

                case "regierungsbezirk":
                    regierungsbezirk = xmlR.ReadElementContentAsString();
                    break;

                case "kreis":
                    kreis = xmlR.ReadElementContentAsString();
                    break;

                case "gemeinde":
                    gemeinde = xmlR.ReadElementContentAsString();
                    break;

                case "lage":
                    lage = xmlR.ReadElementContentAsString();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Returns the registered entry's bezeichnung when the joined key is present, and otherwise
        /// the joined key itself. A lookup made before the matching catalogue entry is read
        /// therefore yields the code, not a name.
        /// </summary>
        public string Bezeichnung
        {
            get
            {
                string b;
                if (KatalogEintrag.ContainsKey(ToString()))
                {
                    // The cast relies on this registry holding only
                    // AX_LagebezeichnungKatalogeintrag objects, which is the only type this code
                    // stores in it.
                    AX_LagebezeichnungKatalogeintrag a = (AX_LagebezeichnungKatalogeintrag)KatalogEintrag[this.ToString()];
                    // Needs the registered entry to have read a bezeichnung element, because Text
                    // is read from it directly.
                    b = a.bezeichnung.Text;
                }
                else
                {
                    b = this.ToString();
                }
                return b;
            }
        }

        /// <summary>
        /// Joins the parts with no separator, and a null part adds nothing. For example, parts
        /// "05", "1", "13", "000", "01234" give "0511300001234".
        /// </summary>
        public override string ToString()
        {
            return land + regierungsbezirk + kreis + gemeinde + lage;
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Writes the wrapper element named by the inherited xmlBezeichnung, then this type's
            // element, then only the parts that are non-null.
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<AX_VerschluesselteLagebezeichnung>");
            if (land != null) { xml_out.AppendLine(tabs + "\t\t<land>" + land + "</land>"); }
            if (regierungsbezirk != null) { xml_out.AppendLine(tabs + "\t\t<regierungsbezirk>" + regierungsbezirk + "</regierungsbezirk>"); }
            if (kreis != null) { xml_out.AppendLine(tabs + "\t\t<kreis>" + kreis + "</kreis>"); }
            if (gemeinde != null) { xml_out.AppendLine(tabs + "\t\t<gemeinde>" + gemeinde + "</gemeinde>"); }
            if (lage != null) { xml_out.AppendLine(tabs + "\t\t<lage>" + lage + "</lage>"); }
            xml_out.AppendLine(tabs + "\t</AX_VerschluesselteLagebezeichnung>");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }

    #endregion AX_VerschluesselteLagebezeichnung

    #region AX_Lagebezeichnung

    /// <summary>
    /// Location designation given either as free text (unverschluesselt) or as a coded key
    /// (verschluesselt). It exposes one display text and one key for both forms.
    /// </summary>
    public sealed class AX_Lagebezeichnung : _AX_Schluessel
    {
        /// <summary>
        /// Used as the element name both when reading in ReadXmlNodes and when writing the inner
        /// tag, so the two stay the same.
        /// </summary>
        private static string ObjektArt;

        public IFM_NAS_StringAttribut unverschluesselt { get; set; }
        public IAX_VerschluesselteLagebezeichnung verschluesselt { get; set; }

        static AX_Lagebezeichnung()
        {
            ObjektArt = "AX_Lagebezeichnung";
        }

        /// <summary>
        /// Builds an empty designation. Both forms stay null until they are set.
        /// </summary>
        public AX_Lagebezeichnung(string xmlBezeichnung, string kurzbezeichnung) : base(xmlBezeichnung, kurzbezeichnung)
        {
        }

        public AX_Lagebezeichnung(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            ReadXmlNodes(ObjektArt, xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {

            switch (xmlR.LocalName)
            {
                case "unverschluesselt":
                    unverschluesselt = new FM_NAS_StringAttribut(xmlR, "UNV");
                    break;

                case "verschluesselt":
                    verschluesselt = new AX_VerschluesselteLagebezeichnung(xmlR, "SCH");
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// The coded form wins when both are present, because its assignment comes last. If neither
        /// is present the result is null. The coded form resolves through the registry and may fall
        /// back to the raw key.
        /// </summary>
        public string LageBezeichnung
        {
            get
            {
                string b = null;
                if (unverschluesselt != null) { b = unverschluesselt.Text; }
                if (verschluesselt != null) { b = verschluesselt.Bezeichnung; }
                return b;
            }
        }

        /// <summary>
        /// Returns "" for a free-text-only designation and the joined key when a coded form exists.
        /// It returns null when neither exists, so callers can tell the three cases apart.
        /// </summary>
        public string Schlüssel
        {
            get
            {
                string b = null;
                if (unverschluesselt != null) { b = ""; }
                if (verschluesselt != null) { b = verschluesselt.ToString(); }
                return b;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<" + ObjektArt + ">");
            // The two forms are written in a fixed order, free text first. Only the forms that are
            // present are written.
            if (unverschluesselt != null) { unverschluesselt.Write_XML(xml_out, tabs + "\t\t"); }
            if (verschluesselt != null) { verschluesselt.Write_XML(xml_out, tabs + "\t\t"); }
            xml_out.AppendLine(tabs + "\t</" + ObjektArt + ">");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }

    #endregion AX_Lagebezeichnung

    #region AX_Dienststelle_Schluessel

    /// <summary>
    /// Key of a service office, made of land plus stelle. It resolves the office and its name
    /// through AX_Dienststelle's static registry.
    /// </summary>
    public sealed class AX_Dienststelle_Schluessel : _AX_Schluessel,IAX_Dienststelle_Schluessel
    {
        public string land { get; set; }
        public string stelle { get; set; }

        private static string ObjektArt;

        static AX_Dienststelle_Schluessel()
        {
            ObjektArt = "AX_Dienststelle_Schluessel";
        }

        public AX_Dienststelle_Schluessel(string xmlBezeichnung, string kurzbezeichnung) : base(xmlBezeichnung, kurzbezeichnung)
        {
            Initialize();
        }

        /// <summary>
        /// Initialize runs before the child elements are read. A land or stelle element missing
        /// from the XML leaves the defaults "00" and "0000".
        /// </summary>
        public AX_Dienststelle_Schluessel(XmlReader xmlR, string kurzbezeichnung) : base(xmlR,kurzbezeichnung)
        {
            Initialize();
            ReadXmlNodes(ObjektArt, xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "land":
                    land = xmlR.ReadElementContentAsString();
                    // Also records the land code in the static AA_Objekt.AktuellesLand. The last
                    // office key read anywhere sets that value.
                    AA_Objekt.AktuellesLand = land;
                    break;

                case "stelle":
                    stelle = xmlR.ReadElementContentAsString();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Default parts. With both defaults, GesamtSchlüssel is "000000".
        /// </summary>
        public void Initialize()
        {
            land = "00";
            stelle = "0000";
        }

        /// <summary>
        /// Returns the office's Beschreibung when the key resolves to a registered office, and
        /// otherwise "n.v.".
        /// </summary>
        public override string Beschreibung
        {
            get
            {
                string b = "n.v.";
                if (Dienststelle != null)
                { b = Dienststelle.Beschreibung; }
                return b;
            }
        }

        public string Name
        {
            get { return DienststelleName; }
        }

        /// <summary>
        /// Relies on the order of evaluation: the Dienststelle getter in the condition stores the
        /// office name in _Name, and the next line then reads it. Without a match it returns
        /// "n.v.".
        /// </summary>
        public string DienststelleName
        {
            get
            {
                string b;
                if (Dienststelle != null)
                {
                    b = _Name;
                }
                else
                { b = "n.v."; }
                return b;
            }
        }

        /// <summary>
        /// Looks up GesamtSchlüssel in AX_Dienststelle's registry. On a hit it also caches the
        /// office name in _Name, which DienststelleName depends on. The result is null if the
        /// office has not been read yet.
        /// </summary>
        public AX_Dienststelle Dienststelle
        {
            get
            {
                AX_Dienststelle a = null;
                if (AX_Dienststelle.getDienststelleByKey(GesamtSchlüssel) != null)
                {
                    a = AX_Dienststelle.getDienststelleByKey(GesamtSchlüssel);
                    _Name = a.Name;
                }
                return a;
            }
        }

        /// <summary>
        /// Plain concatenation, for example land "05" and stelle "1234" give "051234". This must
        /// equal the schluesselGesamt text the office was registered under for the lookup to
        /// succeed.
        /// </summary>
        public string GesamtSchlüssel
        {
            get { return land + stelle; }
        }

        /// <summary>
        /// Text exposes the joined key, not either part alone.
        /// </summary>
        public override string Text
        {
            get { return GesamtSchlüssel; }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<" + ObjektArt + ">");
            if (land != null) { xml_out.AppendLine(tabs + "\t\t<land>" + land + "</land>"); }
            if (stelle != null) { xml_out.AppendLine(tabs + "\t\t<stelle>" + stelle + "</stelle>"); }
            xml_out.AppendLine(tabs + "\t</" + ObjektArt + ">");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }

    #endregion AX_Dienststelle_Schluessel

    #region AX_Dienststelle

    /// <summary>
    /// Service office catalogue entry. Its XmlReader constructor registers it by its
    /// schluesselGesamt text so that AX_Dienststelle_Schluessel objects can resolve it.
    /// </summary>
    public sealed class AX_Dienststelle : AX_Katalogeintrag
    {
        public AX_Dienststelle_Schluessel schluessel { get; set; }
        public AX_Behoerde stellenart { get; set; }
        public string kennung { get; set; }
        public IFM_NAS_Relation hat { get; set; }

        /// <summary>
        /// Registry shared by all offices, filled only by the XmlReader constructor.
        /// </summary>
        private static IKatalogEinträge _KatalogEintrag;

        public static IKatalogEinträge KatalogEintrag { get => _KatalogEintrag; set => _KatalogEintrag = value; }

        #region Constructor

        static AX_Dienststelle()
        {
            KatalogEintrag = GetKatalogEinträge();
        }

        /// <summary>
        /// Returns null when the key is absent instead of failing, which callers use as the "not
        /// found" signal.
        /// </summary>
        public static AX_Dienststelle getDienststelleByKey(string dienststelleschlüsselgesamt)
        {
            AX_Dienststelle b = null;
            if (KatalogEintrag.ContainsKey(dienststelleschlüsselgesamt))
            {
                b = (AX_Dienststelle)KatalogEintrag[dienststelleschlüsselgesamt];
            }
            return b;
        }

        public AX_Dienststelle() : this(true)
        {
        }

        public AX_Dienststelle(bool leer) : base(leer)
        {
            Initialize();
        }

        public AX_Dienststelle(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Dienststelle", xmlR);
            // Registration uses the inherited schluesselGesamt, not the schluessel object. An
            // office without a schluesselGesamt element can't be registered here, and a later
            // office with the same text takes the slot.
            KatalogEintrag[schluesselGesamt.Text] = this;
        }

        /// <summary>
        /// Creates stellenart and the hat relation up front. AnalyseXML fills the existing objects
        /// instead of creating them, and Write_XML can write hat without a null check.
        /// </summary>
        private void Initialize()
        {
            stellenart = new AX_Behoerde();
            _AlleAttribute.Add(stellenart);
            hat = GetFM_NAS_Relation("hat");
        }

        #endregion Constructor

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "schluessel":
                    schluessel = new AX_Dienststelle_Schluessel(xmlR, "SLL");
                    break;

                case "stellenart":
                    // Sets only the key on the object created in Initialize. The text for that key
                    // comes from AX_Behoerde's shared table.
                    stellenart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(stellenart);
                    break;

                case "kennung":
                    kennung = xmlR.ReadElementContentAsString();
                    break;

                case "hat":
                    // Adds the relation targets from this element to the existing hat relation, so
                    // repeated hat elements go into the same object.
                    hat.Read_NAS_Relations(xmlR);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart { get { return "73011"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        /// <summary>
        /// Getter-only override, so on an office Name can be read but not assigned. It needs a
        /// bezeichnung element to have been read.
        /// </summary>
        public override string Name { get { return bezeichnung.Text; } }

        /// <summary>
        /// Uses the stellenart value's Beschreibung when it has one, and otherwise "n.v.".
        /// </summary>
        public string Beschreibung
        {
            get
            {
                string b = "n.v.";
                if (stellenart != null)
                {
                    if (stellenart.Beschreibung != null)
                    {
                        b = stellenart.Beschreibung;
                    }
                }
                return b;
            }
            // Assignments are accepted and discarded, so the getter always derives the value from
            // stellenart.
            set { }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The office element opens and closes without indentation. Between the tags come the
            // inherited attributes, then schluessel, stellenart, kennung and hat.
            xml_out.AppendLine("<adv:AX_Dienststelle gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            if (schluessel != null) { schluessel.Write_XML(xml_out, tabs); }
            if (stellenart != null) { stellenart.Write_XML(xml_out, tabs); }
            // kennung is written as plain text with a fixed single tab, not through an attribute
            // object.
            if (kennung != null) { xml_out.AppendLine("\t<adv:kennung>" + kennung + "</adv:kennung>"); }
            hat.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_Dienststelle>");
        }
    }

    #endregion AX_Dienststelle

    #region AX_Behoerde_AttributWerte

    /// <summary>
    /// Coded value for stellenart. All instances share one static key-to-text table and differ only
    /// in the selected key.
    /// </summary>
    public sealed class AX_Behoerde : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Behoerde()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(15);
            Liste.Add("1000", "Grundbuchamt");
            Liste.Add("1100", "Katasteramt");
            Liste.Add("1200", "Finanzamt");
            Liste.Add("1300", "Flurbereinigungsbehörde");
            Liste.Add("1400", "Forstamt");
            Liste.Add("1500", "Wasserwirtschaftsamt");
            Liste.Add("1600", "Straßenbauamt");
            Liste.Add("1700", "Gemeindeamt");
            Liste.Add("1800", "Landratsamt");
            Liste.Add("1900", "Kreis- oder Stadtverwaltung");
            Liste.Add("2000", "Wasser- und Bodenverband");
            Liste.Add("2100", "Umlegungsstelle");
            // This is the only entry that adds a third argument, a descriptive text, after the
            // code and the name.
            Liste.Add("2200", "Landesvermessungsverwaltung", "\t'Landesvermessungsverwaltung' ist eine Fachstelle, die für die Aufgaben des amtlichen Vermessungswesens, insbesondere für die Landesvermessung und des Liegenschaftskatasters in einem Bundesland zuständig ist.");
            Liste.Add("2300", "ÖbVI");
            Liste.Add("2400", "Bundeseisenbahnvermögen");
            Liste.Add("2500", "Landwirtschaftskammer");
        }

        public AX_Behoerde() : this("    ")
        {
        }

        /// <summary>
        /// Passes element name "stellenart" and short code "SSL" to the base, then points the
        /// instance at the shared table.
        /// </summary>
        private AX_Behoerde(string schlüssel) : base(schlüssel, "stellenart", "SSL")
        {
            InterneListe = Liste;
        }
    }

    #endregion AX_Behoerde_AttributWerte

    #region AX_Bundesland

    /// <summary>
    /// Federal state catalogue entry. It is registered by its land code so that
    /// AX_Bundesland_Schluessel can resolve the name.
    /// </summary>
    public sealed class AX_Bundesland : AX_Katalogeintrag
    {
        public AX_Bundesland_Schluessel schluessel { get; set; }
        public IAX_Dienststellen_Schluessel istAmtsbezirkVon { get; set; }

        private static IKatalogEinträge _KatalogEintrag;

        public static IKatalogEinträge KatalogEintrag { get => _KatalogEintrag; set => _KatalogEintrag = value; }

        #region Constructor

        static AX_Bundesland()
        {
            KatalogEintrag = GetKatalogEinträge();
        }

        /// <summary>
        /// Returns null for an unknown land code, including any lookup made before the state has
        /// been read.
        /// </summary>
        public static AX_Bundesland getBundeslandByKey(string land)
        {
            AX_Bundesland b = null;
            if (KatalogEintrag.ContainsKey(land))
            {
                b = (AX_Bundesland)KatalogEintrag[land];
            }
            return b;
        }

        public AX_Bundesland() : this(true)
        {
        }

        public AX_Bundesland(bool leer) : base(leer)
        {
        }

        public AX_Bundesland(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Bundesland", xmlR);
            // Registered under the land code after reading, so a state without a schluessel
            // element is not registered. A repeated land code replaces the earlier entry.
            if (schluessel != null)
            {
                KatalogEintrag[schluessel.Land] = this;
            }
        }

        #endregion Constructor

        /// <summary>
        /// Each istAmtsbezirkVon element becomes a complete office key. It is parsed, stored under
        /// its joined key, and added to _AlleAttribute.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "schluessel":
                    schluessel = new AX_Bundesland_Schluessel(xmlR, "SSL");
                    break;

                case "istAmtsbezirkVon":
                    // The AX_Dienststelle_Schluessel constructor also sets AA_Objekt.AktuellesLand
                    // from the land part it reads.
                    AX_Dienststelle_Schluessel ad = new AX_Dienststelle_Schluessel(xmlR, "ZST");
                    if (istAmtsbezirkVon == null)
                    {
                        // Created only when the first istAmtsbezirkVon element appears. A state
                        // without such elements keeps null, and Write_XML checks for that.
                        istAmtsbezirkVon = GetAX_Dienststellen_Schluessel();
                    }
                    // Stored under land plus stelle, for example "051234", the same key form
                    // AX_Dienststelle_Schluessel.GesamtSchlüssel produces.
                    istAmtsbezirkVon.Add(ad.GesamtSchlüssel, ad);
                    _AlleAttribute.Add(ad);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart { get { return "73002"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Writes the inherited attributes, then schluessel, then each office key in
            // istAmtsbezirkVon, all inside the unindented state element.
            xml_out.AppendLine("<adv:AX_Bundesland gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            if (schluessel != null)
            {
                schluessel.Write_XML(xml_out, tabs);
            }
            if (istAmtsbezirkVon != null)
            {
                foreach (AX_Dienststelle_Schluessel aa in istAmtsbezirkVon.Values)
                {
                    aa.Write_XML(xml_out, tabs);
                }
            }
            xml_out.AppendLine("</adv:AX_Bundesland>");
        }
    }

    #endregion AX_Bundesland

    #region AX_Bundesland_Schluessel

    /// <summary>
    /// Key of a federal state. It holds a single land attribute and resolves the state and its name
    /// through AX_Bundesland's static registry.
    /// </summary>
    public sealed class AX_Bundesland_Schluessel : _AX_Schluessel
    {
        private static string ObjektArt;

        /// <summary>
        /// Stays null until a land element is read or Land is assigned. Neither constructor sets
        /// it.
        /// </summary>
        private IFM_NAS_StringAttribut _land;

        static AX_Bundesland_Schluessel()
        {
            ObjektArt = "AX_Bundesland_Schluessel";
        }

        public AX_Bundesland_Schluessel(string xmlBezeichnung, string kurzbezeichnung) : base(xmlBezeichnung, kurzbezeichnung)
        {
        }

        public AX_Bundesland_Schluessel(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            ReadXmlNodes(ObjektArt, xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "land":
                    _land = new FM_NAS_StringAttribut(xmlR, "LAN");
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// No constructor calls this. It must be called explicitly to give a key built without XML
        /// the land code "00".
        /// </summary>
        public void Initialize()
        {
            Land = "00";
        }

        /// <summary>
        /// The getter needs _land to exist. The setter creates it with element name "land" and
        /// short code "LAN" on first use, and afterwards only updates its text.
        /// </summary>
        public string Land
        {
            get { return _land.Text; }
            set { if (_land == null) { _land = new FM_NAS_StringAttribut(value, "land", "LAN"); } else { _land.Text = value; } }
        }

        public string Name
        {
            get { return BundeslandName; }
        }

        /// <summary>
        /// Same evaluation-order dependency as in AX_Dienststelle_Schluessel: the Bundesland getter
        /// in the condition stores the name in _Name before it is read. Without a match it returns
        /// "n.v.".
        /// </summary>
        public string BundeslandName
        {
            get
            {
                string b;
                if (Bundesland != null)
                {
                    b = _Name;
                }
                else
                { b = "n.v."; }
                return b;
            }
        }

        /// <summary>
        /// Looks up the land code in AX_Bundesland's registry and caches the state's name in _Name
        /// on a hit. The result is null when the state has not been read.
        /// </summary>
        public AX_Bundesland Bundesland
        {
            get
            {
                AX_Bundesland a = null;
                if (AX_Bundesland.getBundeslandByKey(GesamtSchlüssel) != null)
                {
                    a = AX_Bundesland.getBundeslandByKey(GesamtSchlüssel);
                    _Name = a.Name;
                }
                return a;
            }
        }

        /// <summary>
        /// For a state the full key is just the land code. It matches the key AX_Bundesland's
        /// XmlReader constructor registers under.
        /// </summary>
        public string GesamtSchlüssel
        {
            get { return Land; }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<" + ObjektArt + ">");
            // The land attribute writes itself two levels deeper than the wrapper tags and is
            // skipped while it is still null.
            if (_land != null) { _land.Write_XML(xml_out, tabs + "\t\t"); }
            xml_out.AppendLine(tabs + "\t</" + ObjektArt + ">");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }

    #endregion AX_Bundesland_Schluessel
}
