/*
 * Models one kind of fixed survey point and reads it from XML, together with a small code table
 * for its order value. The parameterless and reader constructors both run the base constructor and
 * then Initialize. Initialize creates the order object and the eight relation objects. The reader
 * constructor then hands the element name and reader to ReadXmlNodes. Each child element that
 * reaches AnalyseXML is matched on its local name. A matching attribute is stored and recorded in
 * _AlleAttribute, a matching relation is filled in place, and any other name goes to the base
 * class.
 */
using System;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Sealed subclass of AX_Festpunkt; everything not named in its own AnalyseXML switch is
    /// handled by the base class.
    /// </summary>
    public sealed class AX_Hoehenfestpunkt : AX_Festpunkt
    {
        #region Attribute

        /// <summary>
        /// Created in Initialize, so it is never null after construction; reading only replaces its
        /// key, never the object.
        /// </summary>
        public AX_Ordnung_Hoehenfestpunkt ordnung { get; set; }

        /// <summary>
        /// Stays null until a qualitaetsangaben element is read, because Initialize does not create
        /// it.
        /// </summary>
        public AX_DQHoehenfestpunkt qualitaetsangaben { get; set; }

        /// <summary>
        /// Like qualitaetsangaben, this is null unless the matching element appears in the input.
        /// </summary>
        public IFM_NAS_StringAttribut nivlinie { get; set; }

        #endregion

        #region Relationen

        /// <summary>
        /// All eight relation properties are created by Initialize before any XML is read, so
        /// AnalyseXML can call Read_NAS_Relations on them without a null check.
        /// </summary>
        public IFM_NAS_Relation istIdentischMitLFP { get; set; }

        public IFM_NAS_Relation unterschiedlicherBezugspunktMitLFP { get; set; }

        public IFM_NAS_Relation istIdentischMitSFP { get; set; }

        public IFM_NAS_Relation unterschiedlicherBezugspunktMitSFP { get; set; }

        public IFM_NAS_Relation unterschiedlicherBezugspunktMitAP { get; set; }

        public IFM_NAS_Relation unterschiedlicherBezugspunktMitSP { get; set; }

        public IFM_NAS_Relation unterschiedlicherBezugspunktMitSVP { get; set; }

        public IFM_NAS_Relation istIdentischMitRSP { get; set; }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// An object built this way is marked empty by passing true down the chain.
        /// </summary>
        public AX_Hoehenfestpunkt()
            : this(true)
        {

        }

        /// <summary>
        /// The base constructor runs first, so the base state exists before Initialize asks the
        /// base for relation objects.
        /// </summary>
        public AX_Hoehenfestpunkt(bool leer)
            : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Must run before ReadXmlNodes. The relation and ordnung cases in AnalyseXML call members
        /// on these objects and would fail on null.
        /// </summary>
        private void Initialize()
        {
            ordnung = new AX_Ordnung_Hoehenfestpunkt();

            // The string given to GetFM_NAS_Relation is the same as the XML element name in the
            // matching AnalyseXML case.
            istIdentischMitLFP = GetFM_NAS_Relation("istIdentischMitLFP");

            unterschiedlicherBezugspunktMitLFP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitLFP");

            istIdentischMitSFP = GetFM_NAS_Relation("istIdentischMitSFP");

            unterschiedlicherBezugspunktMitSFP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitSFP");

            unterschiedlicherBezugspunktMitAP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitAP");

            unterschiedlicherBezugspunktMitSP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitSP");

            unterschiedlicherBezugspunktMitSVP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitSVP");

            istIdentischMitRSP = GetFM_NAS_Relation("istIdentischMitRSP");
        }

        /// <summary>
        /// Chains to this(false), so the object is not marked empty and Initialize has already run
        /// when reading begins.
        /// </summary>
        public AX_Hoehenfestpunkt(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Hoehenfestpunkt", xmlR);
        }

        #endregion

        #region Methoden

        /// <summary>
        /// The switch compares LocalName, which drops any namespace prefix, so gml:ordnung and
        /// ordnung both match. The match is case-sensitive.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "ordnung":
                    // Reads the element's text and moves the reader past its end tag. For
                    // <ordnung>2000</ordnung> the key becomes "2000", one of the codes in
                    // AX_Ordnung_Hoehenfestpunkt.
                    ordnung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(ordnung);
                    break;
                case "qualitaetsangaben":
                    // The helper builds the quality object from the reader. The three-letter
                    // string is passed as its short code.
                    qualitaetsangaben = GetAX_DQHoehenfestpunkt(xmlR, "QFP");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                case "nivlinie":
                    nivlinie = GetFM_NAS_StringAttribut(xmlR, "NVL");
                    _AlleAttribute.Add(nivlinie);
                    break;

                #region Relationen

                // Read_NAS_Relations fills the existing relation object rather than replacing it,
                // so repeated elements of the same name go to the same object.
                case "istIdentischMitLFP":
                    istIdentischMitLFP.Read_NAS_Relations(xmlR);
                    break;
                case "unterschiedlicherBezugspunktMitLFP":
                    unterschiedlicherBezugspunktMitLFP.Read_NAS_Relations(xmlR);
                    break;
                case "istIdentischMitSFP":
                    istIdentischMitSFP.Read_NAS_Relations(xmlR);
                    break;
                case "unterschiedlicherBezugspunktMitSFP":
                    unterschiedlicherBezugspunktMitSFP.Read_NAS_Relations(xmlR);
                    break;
                
                case "unterschiedlicherBezugspunktMitAP":
                    unterschiedlicherBezugspunktMitAP.Read_NAS_Relations(xmlR);
                    break;
                case "unterschiedlicherBezugspunktMitSP":
                    unterschiedlicherBezugspunktMitSP.Read_NAS_Relations(xmlR);
                    break;
                case "unterschiedlicherBezugspunktMitSVP":
                    unterschiedlicherBezugspunktMitSVP.Read_NAS_Relations(xmlR);
                    break;
                case "istIdentischMitRSP":
                    istIdentischMitRSP.Read_NAS_Relations(xmlR);
                    break;

                #endregion

                // Names not listed here, such as elements common to all fixed points, are left to
                // AX_Festpunkt.
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Fixed code for this object kind; each of the four point classes here returns a different
        /// value.
        /// </summary>
        public override string Objektart { get { return "19002"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        #endregion
    }

    #region Tabellen

    /// <summary>
    /// Code table for the ordnung attribute. It maps four-digit keys to their German descriptions.
    /// </summary>
    public sealed class AX_Ordnung_Hoehenfestpunkt : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Runs once per type. Every instance then shares the same filled list.
        /// </summary>
        static AX_Ordnung_Hoehenfestpunkt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "NivP(1) - Haupthöhenpunkt, Zwischenlinienpunkt 1.Ordnung");
            Liste.Add("1001", "NivP(1) - Netzverdichtung GPS (Niedersachsen)");
            Liste.Add("2000", "NivP(2) - Nivellementpunkt 2. Ordnung");
            Liste.Add("3000", "NivP(3) - Nivellementpunkt 3. Ordnung");
            Liste.Add("3001", "NivP(3) - nivellitisch bestimmter Bodenpunkt für Referenzstation");
            Liste.Add("4000", "NivP(4) - Nivellementpunkt 4. Ordnung");
            Liste.Add("6000", "ÜH - Übergeordneter Höhenfestpunkt (Berlin)");
            Liste.Add("9000", "Höhenfestpunkt, der nur eine interne Bedeutung hat");
            Liste.Add("9998", "Nach Quellenlage nicht zu spezifizieren");
        }

        /// <summary>
        /// The default key is four spaces, the same width as the four-digit codes.
        /// </summary>
        public AX_Ordnung_Hoehenfestpunkt()
            : this("    ")
        {

        }

        private AX_Ordnung_Hoehenfestpunkt(string schlüssel)
            : base(schlüssel, "ordnung", "ORD")
        {
            // Points the instance at the shared static list rather than copying it.
            InterneListe = Liste;
        }
    }

    #endregion
}
