/*
 * Models a horizontal fixed survey point, together with the code table for its funktion value. It
 * reads the point from XML and writes it back. Construction runs the base constructor and then
 * Initialize. Initialize creates funktion and the thirteen relation objects, and the reader
 * constructor then starts ReadXmlNodes. AnalyseXML routes each child element by local name.
 * Attributes are stored and recorded in _AlleAttribute, and relations are filled in place.
 * Write_XML emits the opening tag, the base content, the attributes and the relations in a fixed
 * order, and then the closing tag, indenting each level with one more tab.
 */
using System;
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Lage-, Aufnahme-, Referenzstations-, Schwerefestpunkte bleiben dauerhaft für Vermessungszwecke
    /// im Gelände vermarkt und damit von jedermann nutzbar.
    /// </summary>
    public sealed class AX_Lagefestpunkt : AX_Festpunkt
    {
        #region Attribute

        /// <summary>
        /// Die Pfeilerhöhe ist die Höhe (in dm) einer möglichen Pfeilermarkierung.
        /// </summary>
        public AX_Pfeilerhoehe_Lagefestpunkt pfeilerhoehe { get; set; }

        /// <summary>
        /// Die 3-D-Klassifikation beschreibt die Genauigkeitseigenschaften des Lagefestpunktes im Ergebnis der Bodenkoordinatenberechnung und wird als Konzentration der Lagegenauigkeit und der geometrischen Höhengenauigkeit im Lagefestpunkt angegeben.
        /// </summary>
        public AX_Klassifikation_Lagefestpunkt klassifikation { get; set; }

        /// <summary>
        /// Created in Initialize and written by Write_XML without a null check, so it must never be
        /// set to null.
        /// </summary>
        public AX_Funktion_Lagefestpunkt funktion { get; set; }

        /// <summary>
        /// Null unless a qualitaetsangaben element was read; Write_XML skips it in that case.
        /// </summary>
        public AX_DQFestpunkt qualitaetsangaben { get; set; }

        #endregion

        #region Relationen

        /// <summary>
        /// Every relation property of this class is created in Initialize, which is why Write_XML
        /// calls them without null checks.
        /// </summary>
        public IFM_NAS_Relation istIdentischMitHFP { get; set; }

        public IFM_NAS_Relation istIdentischMitSFP { get; set; }

        public IFM_NAS_Relation istIdentischMitRSP { get; set; }
        
        /// <summary>
        /// Der Zusammenhang kann zustandekommen, wenn die Festlegung eines HFP zwar an der Stelle eines LFP, aber unter Verwendung eines anderen Bezugspunktes erfolgt (z.B. unterschiedliche Trigonometermarken).
        /// </summary>
        public IFM_NAS_Relation unterschiedlicherBezugspunktMitHFP { get; set; }
        
        /// <summary>
        /// Der Zusammenhang kann zustandekommen, wenn die Festlegung eines SFP zwar an der Stelle eines LFP, aber unter Verwendung eines anderen Bezugspunktes erfolgt (z.B. unterschiedliche Trigonometermarken).
        /// </summary>
        public IFM_NAS_Relation unterschiedlicherBezugspunktMitSFP { get; set; }

        /// <summary>
        /// istZentrumZu and istExzentrumZu are separate objects, filled from their own elements.
        /// </summary>
        public IFM_NAS_Relation istZentrumZu { get; set; }

        public IFM_NAS_Relation istExzentrumZu { get; set; }

        public IFM_NAS_Relation istIdentischMitAP { get; set; }

        public IFM_NAS_Relation istIdentischMitSVP { get; set; }

        public IFM_NAS_Relation istIdentischMitGrenzpunkt { get; set; }
        /// <summary>
        /// Der Zusammenhang kann zustandekommen, wenn die Festlegung eines SVP zwar an der Stelle eines LFP, aber unter Verwendung eines anderen Bezugspunktes erfolgt (z.B. unterschiedliche Trigonometermarken).
        /// </summary>
        public IFM_NAS_Relation unterschiedlicherBezugspunktMitSVP { get; set; }

        /// <summary>
        /// Der Zusammenhang kann zustandekommen, wenn die Festlegung eines AP zwar an der Stelle eines LFP, aber unter Verwendung eines anderen Bezugspunktes erfolgt (z.B. unterschiedliche Trigonometermarken).
        /// </summary>
        public IFM_NAS_Relation unterschiedlicherBezugspunktMitAP { get; set; }

        /// <summary>
        /// Der Zusammenhang kann zustandekommen, wenn die Festlegung eines Grenzpunktes zwar an der Stelle eines LFP, aber unter Verwendung eines anderen Bezugspunktes erfolgt (z.B. unterschiedliche Trigonometermarken).
        /// </summary>
        public IFM_NAS_Relation unterschiedlicherBezugspunktMitGrenzpunkt { get; set; }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Chains to this(true) to mark the object empty.
        /// </summary>
        public AX_Lagefestpunkt()
            : this(true)
        {

        }

        /// <summary>
        /// Initialize runs after base(leer) because GetFM_NAS_Relation is a base member.
        /// </summary>
        public AX_Lagefestpunkt(bool leer)
            : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Creates the objects that AnalyseXML and Write_XML use without checking for null.
        /// pfeilerhoehe, klassifikation and qualitaetsangaben are left null until read.
        /// </summary>
        private void Initialize()
        {
            // Starts with the four-space default key until a funktion element sets it.
            funktion = new AX_Funktion_Lagefestpunkt();

            istIdentischMitHFP = GetFM_NAS_Relation("istIdentischMitHFP");

            istIdentischMitSFP = GetFM_NAS_Relation("istIdentischMitSFP");

            istIdentischMitRSP = GetFM_NAS_Relation("istIdentischMitRSP");

            unterschiedlicherBezugspunktMitHFP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitHFP");

            unterschiedlicherBezugspunktMitSFP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitSFP");

            istZentrumZu = GetFM_NAS_Relation("istZentrumZu");

            istExzentrumZu = GetFM_NAS_Relation("istExzentrumZu");

            istIdentischMitAP = GetFM_NAS_Relation("istIdentischMitAP");

            istIdentischMitSVP = GetFM_NAS_Relation("istIdentischMitSVP");

            istIdentischMitGrenzpunkt = GetFM_NAS_Relation("istIdentischMitGrenzpunkt");

            unterschiedlicherBezugspunktMitSVP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitSVP");

            unterschiedlicherBezugspunktMitAP = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitAP");

            unterschiedlicherBezugspunktMitGrenzpunkt = GetFM_NAS_Relation("unterschiedlicherBezugspunktMitGrenzpunkt");
        }

        /// <summary>
        /// Passing false keeps the object from being marked empty. The relations already exist when
        /// ReadXmlNodes starts.
        /// </summary>
        public AX_Lagefestpunkt(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Lagefestpunkt", xmlR);
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Matches LocalName exactly, so a namespace prefix is ignored but a different case is not
        /// matched and falls to the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "pfeilerhoehe":
                    // Built directly from the reader with its short code, instead of through a Get
                    // helper as qualitaetsangaben is.
                    pfeilerhoehe = new AX_Pfeilerhoehe_Lagefestpunkt(xmlR, "PFH");
                    _AlleAttribute.Add(pfeilerhoehe);
                    break;
                case "klassifikation":
                    klassifikation = new AX_Klassifikation_Lagefestpunkt(xmlR, "KLA");
                    _AlleAttribute.Add(klassifikation);
                    break;
                case "funktion":
                    // Moves the reader past the end tag. <funktion>2000</funktion> sets the key
                    // "2000" from the table below.
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(funktion);
                    break;
                case "qualitaetsangaben":
                    qualitaetsangaben = GetAX_DQFestpunkt(xmlR, "QFP");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                // Relation cases only fill the objects created in Initialize. They add nothing to
                // _AlleAttribute.
                case "istIdentischMitHFP":
                    istIdentischMitHFP.Read_NAS_Relations(xmlR);
                    break;
                case "istIdentischMitSFP":
                    istIdentischMitSFP.Read_NAS_Relations(xmlR);
                    break;
                case "istIdentischMitRSP":
                    istIdentischMitRSP.Read_NAS_Relations(xmlR);
                    break;
                case "unterschiedlicherBezugspunktMitHFP":
                    unterschiedlicherBezugspunktMitHFP.Read_NAS_Relations(xmlR);
                    break;
                case "unterschiedlicherBezugspunktMitSFP":
                    unterschiedlicherBezugspunktMitSFP.Read_NAS_Relations(xmlR);
                    break;
                case "istZentrumZu":
                    istZentrumZu.Read_NAS_Relations(xmlR);
                    break;
                case "istExzentrumZu":
                    istExzentrumZu.Read_NAS_Relations(xmlR);
                    break;
                case "istIdentischMitAP":
                    istIdentischMitAP.Read_NAS_Relations(xmlR);
                    break;
                case "istIdentischMitSVP":
                    istIdentischMitSVP.Read_NAS_Relations(xmlR);
                    break;
                case "istIdentischMitGrenzpunkt":
                    istIdentischMitGrenzpunkt.Read_NAS_Relations(xmlR);
                    break;
                case "unterschiedlicherBezugspunktMitSVP":
                    unterschiedlicherBezugspunktMitSVP.Read_NAS_Relations(xmlR);
                    break;
                case "unterschiedlicherBezugspunktMitAP":
                    unterschiedlicherBezugspunktMitAP.Read_NAS_Relations(xmlR);
                    break;
                case "unterschiedlicherBezugspunktMitGrenzpunkt":
                    unterschiedlicherBezugspunktMitGrenzpunkt.Read_NAS_Relations(xmlR);
                    break;
                // Names not handled above go to AX_Festpunkt.
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Fixed code for this object kind, distinct from the other point classes here.
        /// </summary>
        public override string Objektart { get { return "19001"; } }

        public override string Objekt_Kurzbezeichnung { get { return "Lagefestpunkt"; } }

        #endregion

        #region incl. Nachfolgende Objekte

        /// <summary>
        /// Both the element name and the gml:id are written as plain strings, and base content
        /// comes first inside the element. With tabs "\t" the tags are on one tab and every child
        /// is on two. The order of the calls sets the order of the child elements in the output.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Lagefestpunkt gml:id=\"" + id + "\">");
            // The base content goes directly after the opening tag and before this class's own
            // attributes.
            base.Write_XML(xml_out, tabs + "\t");
            // Optional attributes are written only when present, so a point read without
            // pfeilerhoehe produces no element for it.
            if (pfeilerhoehe != null) pfeilerhoehe.Write_XML(xml_out, tabs + "\t");
            if (klassifikation != null) klassifikation.Write_XML(xml_out, tabs + "\t");
            funktion.Write_XML(xml_out, tabs + "\t");
            if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            // The relations are always called. What each one emits when it holds nothing depends
            // on the relation object itself.
            istIdentischMitHFP.Write_XML(xml_out, tabs + "\t");
            istIdentischMitSFP.Write_XML(xml_out, tabs + "\t");
            istIdentischMitRSP.Write_XML(xml_out, tabs + "\t");
            unterschiedlicherBezugspunktMitHFP.Write_XML(xml_out, tabs + "\t");
            unterschiedlicherBezugspunktMitSFP.Write_XML(xml_out, tabs + "\t");
            istZentrumZu.Write_XML(xml_out, tabs + "\t");
            istExzentrumZu.Write_XML(xml_out, tabs + "\t");
            istIdentischMitAP.Write_XML(xml_out, tabs + "\t");
            istIdentischMitSVP.Write_XML(xml_out, tabs + "\t");
            istIdentischMitGrenzpunkt.Write_XML(xml_out, tabs + "\t");
            unterschiedlicherBezugspunktMitSVP.Write_XML(xml_out, tabs + "\t");
            unterschiedlicherBezugspunktMitAP.Write_XML(xml_out, tabs + "\t");
            unterschiedlicherBezugspunktMitGrenzpunkt.Write_XML(xml_out, tabs + "\t");
            // The closing tag uses the same indentation as the opening one.
            xml_out.AppendLine(tabs + "</AX_Lagefestpunkt>");
        }

        #endregion
    }

    #region Tabellen

    /// <summary>
    /// Code table for funktion. The keys are 1000 to 4000 in steps of 1000.
    /// </summary>
    public sealed class AX_Funktion_Lagefestpunkt : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Fills the list once per type. Each instance then refers to it.
        /// </summary>
        static AX_Funktion_Lagefestpunkt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "Zentrum");
            Liste.Add("2000", "Exzentrum, Stationspunkt, Nebenstand");
            Liste.Add("3000", "Zwillingspunkt, Orientierungspunkt");
            Liste.Add("4000", "Versicherungspunkt");
        }

        /// <summary>
        /// Four spaces as the unset key, the same width as the codes.
        /// </summary>
        public AX_Funktion_Lagefestpunkt()
            : this("    ")
        {

        }

        private AX_Funktion_Lagefestpunkt(string schlüssel)
            : base(schlüssel, "funktion", "FKT")
        {
            // Shares the static list instead of holding its own copy.
            InterneListe = Liste;
        }
    }

    #endregion
}
