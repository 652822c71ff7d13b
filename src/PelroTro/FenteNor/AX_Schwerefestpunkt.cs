/*
 * Models a gravity fixed point and reads it from XML and writes it back, together with the code
 * table for its ordnung value. The funktion type it uses is defined elsewhere. Initialize creates
 * ordnung, funktion and the eleven relation objects, so reading and writing can use them without
 * null checks. AnalyseXML matches each child element by local name. Attributes are stored and
 * added to _AlleAttribute, relations are filled in place, and other names go to the base class.
 * Write_XML emits the opening tag, the base content, ordnung, funktion, the optional quality data
 * and all relations in a fixed order, and then the closing tag.
 */
using System;
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Schwerefestpunkt : AX_Festpunkt
    {
        #region Attribute

        /// <summary>
        /// Created in Initialize and written without a null check, so it must stay non-null.
        /// </summary>
        public AX_Ordnung_Schwerefestpunkt ordnung { get; set; }

        /// <summary>
        /// Created in Initialize like ordnung, and written by Write_XML unconditionally.
        /// </summary>
        public AX_Funktion_Schwerefestpunkt funktion { get; set; }

        /// <summary>
        /// Null until read; Write_XML checks for that.
        /// </summary>
        public AX_DQFestpunkt qualitaetsangaben { get; set; }

        #endregion

        #region Relationen

        /// <summary>
        /// All eleven relations are created in Initialize and are never replaced by AnalyseXML,
        /// only filled.
        /// </summary>
        public IFM_NAS_Relation istIdentischMitLFP { get; set; }

        public IFM_NAS_Relation unterschiedlicherBezugspunktMitLFP { get; set; }

        public IFM_NAS_Relation istIdentischMitHFP { get; set; }

        public IFM_NAS_Relation unterschiedlicherBezugspunktMitHFP { get; set; }

        public IFM_NAS_Relation istIdentischMitAP { get; set; }

        public IFM_NAS_Relation istIdentischMitSP { get; set; }

        public IFM_NAS_Relation istIdentischMitSVP { get; set; }

        public IFM_NAS_Relation istIdentischMitGrenzpunkt { get; set; }
        /// <summary>
        /// Der Zusammenhang kann zustandekommen, wenn die Festlegung eines RSP zwar an der Stelle eines SFP, aber unter Verwendung eines anderen Bezugspunktes erfolgt (z.B. unterschiedliche Trigonometermarken).
        /// </summary>
        public IFM_NAS_Relation unterschiedlicherBezugspunktMitRSP { get; set; }

        /// <summary>
        /// istExzentrumZu and istZentrumZu are separate objects, filled from their own elements.
        /// </summary>
        public IFM_NAS_Relation istExzentrumZu { get; set; }

        public IFM_NAS_Relation istZentrumZu { get; set; }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Chains to this(true) to mark the object empty.
        /// </summary>
        public AX_Schwerefestpunkt()
            : this(true)
        {

        }

        /// <summary>
        /// base(leer) must run first because Initialize calls the base member GetFM_NAS_Relation.
        /// </summary>
        public AX_Schwerefestpunkt(bool leer)
            : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Everything created here is used without null checks, both in AnalyseXML and in
        /// Write_XML.
        /// </summary>
        private void Initialize()
        {
            ordnung = new AX_Ordnung_Schwerefestpunkt();

            funktion = new AX_Funktion_Schwerefestpunkt();

            // Each name passed in matches the element name handled in AnalyseXML.
            istIdentischMitLFP = GetFM_NAS_Relation("istIdentischMitLFP");

            unterschiedlicherBezugspunktMitLFP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitLFP");

            istIdentischMitHFP = GetFM_NAS_Relation("istIdentischMitHFP");

            unterschiedlicherBezugspunktMitHFP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitHFP");

            istIdentischMitAP = GetFM_NAS_Relation("istIdentischMitAP");

            istIdentischMitSP = GetFM_NAS_Relation("istIdentischMitSP");

            istIdentischMitSVP = GetFM_NAS_Relation("istIdentischMitSVP");

            istIdentischMitGrenzpunkt = GetFM_NAS_Relation("istIdentischMitGrenzpunkt");

            unterschiedlicherBezugspunktMitRSP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitRSP");

            istExzentrumZu = GetFM_NAS_Relation("istExzentrumZu");

            istZentrumZu = GetFM_NAS_Relation("istZentrumZu");
        }

        /// <summary>
        /// Passing false keeps the object from being marked empty. By the time ReadXmlNodes runs,
        /// every object AnalyseXML fills already exists.
        /// </summary>
        public AX_Schwerefestpunkt(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Schwerefestpunkt", xmlR);
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Matches LocalName exactly, so a namespace prefix is ignored and a different case falls
        /// through to the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "ordnung":
                    // Reads the text and moves past the end tag. <ordnung>0500</ordnung> sets the
                    // key "0500", the first entry of the table below.
                    ordnung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(ordnung);
                    break;
                case "funktion":
                    // Sets only the key; the funktion object itself is kept.
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(funktion);
                    break;
                case "qualitaetsangaben":
                    // The helper builds the quality object under the short code QFP, the same code
                    // the other point classes here use.
                    qualitaetsangaben = GetAX_DQFestpunkt(xmlR, "QFP");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                // The relation cases fill the objects from Initialize and add nothing to
                // _AlleAttribute.
                case "istIdentischMitLFP":
                    istIdentischMitLFP.Read_NAS_Relations(xmlR);
                    break;
                case "unterschiedlicherBezugspunktMitLFP":
                    unterschiedlicherBezugspunktMitLFP.Read_NAS_Relations(xmlR);
                    break;
                case "istIdentischMitHFP":
                    istIdentischMitHFP.Read_NAS_Relations(xmlR);
                    break;
                case "unterschiedlicherBezugspunktMitHFP":
                    unterschiedlicherBezugspunktMitHFP.Read_NAS_Relations(xmlR);
                    break;
                case "istIdentischMitAP":
                    istIdentischMitAP.Read_NAS_Relations(xmlR);
                    break;
                case "istIdentischMitSP":
                    istIdentischMitSP.Read_NAS_Relations(xmlR);
                    break;
                case "istIdentischMitSVP":
                    istIdentischMitSVP.Read_NAS_Relations(xmlR);
                    break;
                case "istIdentischMitGrenzpunkt":
                    istIdentischMitGrenzpunkt.Read_NAS_Relations(xmlR);
                    break;
                case "unterschiedlicherBezugspunktMitRSP":
                    unterschiedlicherBezugspunktMitRSP.Read_NAS_Relations(xmlR);
                    break;
                case "istExzentrumZu":
                    istExzentrumZu.Read_NAS_Relations(xmlR);
                    break;
                case "istZentrumZu":
                    istZentrumZu.Read_NAS_Relations(xmlR);
                    break;
                // Unhandled names go to AX_Festpunkt.
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Fixed code for this object kind, distinct from the other three classes here.
        /// </summary>
        public override string Objektart { get { return "19003"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        #endregion

        #region incl. Nachfolgende Objekte

        /// <summary>
        /// Children are indented one tab deeper than the tags. With tabs "" the element is at
        /// column zero and its children are on one tab. The order of the calls is the order of the
        /// child elements in the output.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Schwerefestpunkt gml:id=\"" + id + "\">");
            // Base content comes right after the opening tag.
            base.Write_XML(xml_out, tabs + "\t");
            ordnung.Write_XML(xml_out, tabs + "\t");
            funktion.Write_XML(xml_out, tabs + "\t");
            // The only optional attribute in this class; the others were created in Initialize.
            if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            // Relations are always called, whether or not an element for them was read.
            istIdentischMitLFP.Write_XML(xml_out, tabs + "\t");
            unterschiedlicherBezugspunktMitLFP.Write_XML(xml_out, tabs + "\t");
            istIdentischMitHFP.Write_XML(xml_out, tabs + "\t");
            unterschiedlicherBezugspunktMitHFP.Write_XML(xml_out, tabs + "\t");
            istIdentischMitAP.Write_XML(xml_out, tabs + "\t");
            istIdentischMitSP.Write_XML(xml_out, tabs + "\t");
            istIdentischMitSVP.Write_XML(xml_out, tabs + "\t");
            istIdentischMitGrenzpunkt.Write_XML(xml_out, tabs + "\t");
            unterschiedlicherBezugspunktMitRSP.Write_XML(xml_out, tabs + "\t");
            istExzentrumZu.Write_XML(xml_out, tabs + "\t");
            istZentrumZu.Write_XML(xml_out, tabs + "\t");
            // The closing tag has the same indentation as the opening tag.
            xml_out.AppendLine(tabs + "</AX_Schwerefestpunkt>");
        }

        #endregion
    }

    #region Tabellen

    /// <summary>
    /// Code table for ordnung. Unlike the other tables here, its lowest key has a leading zero,
    /// "0500", so keys are compared as four-character strings.
    /// </summary>
    public sealed class AX_Ordnung_Schwerefestpunkt : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Fills the shared list once for the type.
        /// </summary>
        static AX_Ordnung_Schwerefestpunkt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("0500", "SFP(0) - Schweregrundnetzpunkt");
            Liste.Add("1000", "SFP(1) - Schwerefestpunkt 1.Ordnung, Hauptschwerenetzpunkt");
            Liste.Add("2000", "SFP(2) - Schwerefestpunkt 2.Ordnung");
            Liste.Add("3000", "SFP(3) - Schwerefestpunkt 3.Ordnung");
            Liste.Add("9000", "SFP, der nur eine interne Bedeutung hat");
            Liste.Add("9998", "Nach Quellenlage nicht zu spezifizieren");
        }

        /// <summary>
        /// Four spaces as the unset key, the same width as the codes.
        /// </summary>
        public AX_Ordnung_Schwerefestpunkt()
            : this("    ")
        {

        }

        private AX_Ordnung_Schwerefestpunkt(string schlüssel)
            : base(schlüssel, "ordnung", "ORD")
        {
            // Shares the static list instead of copying it per instance.
            InterneListe = Liste;
        }
    }

    #endregion
}
