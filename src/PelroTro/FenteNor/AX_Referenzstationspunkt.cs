/*
 * Models a reference station point and reads it from XML and writes it back, together with the
 * code table for its funktion value. Initialize creates only funktion; every other attribute stays
 * null until its element is read. AnalyseXML dispatches on local name. It stores most values as
 * attribute objects, reads past a group of GNSS device elements and discards them, and passes
 * unknown names to the base class. Write_XML emits the opening tag, the base content, funktion,
 * and then each attribute that is present, followed by the closing tag.
 */
using System;
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Referenzstationspunkt : AX_Festpunkt
    {
        #region Attribute

        /// <summary>
        /// Created in Initialize, so Write_XML writes it without a null check.
        /// </summary>
        public AX_Funktion_Referenzstationspunkt funktion { get; set; }
        /// <summary>
        /// Das Element beschreibt den Beginn der Bereitstellung des Dienstes oder des Objektes als Datum.
        /// </summary>
        public IFM_NAS_StringAttribut beginn { get; set; }
        /// <summary>
        /// Das Element beschreibt das Ende der Bereitstellung des Dienstes oder des Objektes als Datum.
        /// </summary>
        public IFM_NAS_StringAttribut ende { get; set; }
        /// <summary>
        /// Das Element beschreibt die ISDN-Nummer des Adresse.
        /// </summary>
        public IFM_NAS_StringAttribut isdnNummer { get; set; }
        /// <summary>
        /// Das Element beschreibt die Telefonnummer des Adresse im Internet.
        /// </summary>
        public IFM_NAS_StringAttribut tcpipNummer { get; set; }
        /// <summary>
        /// Das Element beschreibt die der Freqenz des Funks.
        /// </summary>
        public IFM_NAS_RealAttribut funkfrequenz { get; set; }

        public AX_DQFestpunkt qualitaetsangaben { get; set; }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Chains to this(true) to mark the object empty.
        /// </summary>
        public AX_Referenzstationspunkt()
            : this(true)
        {

        }

        /// <summary>
        /// Runs base(leer) first and then creates funktion.
        /// </summary>
        public AX_Referenzstationspunkt(bool leer)
            : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// This class has no relation properties, so the only object created up front is funktion.
        /// </summary>
        private void Initialize()
        {
            funktion = new AX_Funktion_Referenzstationspunkt();
        }

        /// <summary>
        /// Passing false keeps the object from being marked empty, and funktion exists before
        /// ReadXmlNodes reads into it.
        /// </summary>
        public AX_Referenzstationspunkt(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Referenzstationspunkt", xmlR);
        }

        #endregion

        #region Methoden

        /// <summary>
        /// The switch uses LocalName, so prefixes are ignored and the match is case-sensitive.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "funktion":
                    // Reads the text and advances past the end tag. For example,
                    // <funktion>1000</funktion> sets the key "1000".
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(funktion);
                    break;
                case "beginn":
                    // Stored as a string attribute under a short code. No date parsing is done
                    // here.
                    beginn = GetFM_NAS_StringAttribut(xmlR, "BEG");
                    _AlleAttribute.Add(beginn);
                    break;
                case "ende":
                    ende = GetFM_NAS_StringAttribut(xmlR, "END");
                    _AlleAttribute.Add(ende);
                    break;
                // ReadOuterXml consumes the whole element, including its children, so the reader
                // is positioned on the next sibling. None of these values is kept.
                case "gnssEmpfaenger":
                // Without consuming these elements, the reader would stay inside them and their
                // child nodes would reach AnalyseXML in turn.
                case "gnssAntenne":
                case "offsetL1":
                case "offsetL2":
                case "phasenzentrumsvariationL1":
                case "phasenzentrumsvariationL2":
                    // Müssen erstmal nicht verarbeitet werden
                    xmlR.ReadOuterXml();
                    break;
                case "isdnNummer":
                    // Stored only in the property; Write_XML emits it when it is non-null.
                    isdnNummer = GetFM_NAS_StringAttribut(xmlR, "ISD");
                    break;
                case "tcpipNummer":
                    tcpipNummer = GetFM_NAS_StringAttribut(xmlR, "TCP");
                    break;
                case "funkfrequenz":
                    // Read as a real-valued attribute rather than a string.
                    funkfrequenz = GetFM_NAS_RealAttribut(xmlR, "FFR");
                    break;
                case "qualitaetsangaben":
                    // The helper builds the quality object from the reader under its short code.
                    qualitaetsangaben = GetAX_DQFestpunkt(xmlR, "QFP");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                // Any element not handled above goes to AX_Festpunkt.
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Fixed code for this object kind.
        /// </summary>
        public override string Objektart { get { return "19004"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        /// <summary>
        /// Overrides the three-letter short name with a fixed value.
        /// </summary>
        public override string KurzBezeichnung3Stellig { get { return "RSP"; } }

        #endregion

        #region incl. Nachfolgende Objekte

        /// <summary>
        /// Only funktion is written unconditionally. Every other attribute is written only if it
        /// was read, in the order shown, indented one tab deeper than the element tags.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Referenzstationspunkt gml:id=\"" + id + "\">");
            // Base content comes first inside the element, before this class's attributes.
            base.Write_XML(xml_out, tabs + "\t");
            funktion.Write_XML(xml_out, tabs + "\t");
            if (beginn != null) beginn.Write_XML(xml_out, tabs + "\t");
            if (ende != null) ende.Write_XML(xml_out, tabs + "\t");
            if (isdnNummer != null) isdnNummer.Write_XML(xml_out, tabs + "\t");
            if (tcpipNummer != null) tcpipNummer.Write_XML(xml_out, tabs + "\t");
            if (funkfrequenz != null) funkfrequenz.Write_XML(xml_out, tabs + "\t");
            if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            // The closing tag is at the same indentation as the opening tag.
            xml_out.AppendLine(tabs + "</AX_Referenzstationspunkt>");
        }

        #endregion
    }

    #region Tabellen

    /// <summary>
    /// Code table for funktion with two keys.
    /// </summary>
    public sealed class AX_Funktion_Referenzstationspunkt : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Runs once per type; all instances share this list.
        /// </summary>
        static AX_Funktion_Referenzstationspunkt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "Zentrum");
            Liste.Add("2000", "Exzentrum");
        }

        /// <summary>
        /// Four spaces as the unset key, the same width as the real codes.
        /// </summary>
        public AX_Funktion_Referenzstationspunkt()
            : this("    ")
        {

        }

        private AX_Funktion_Referenzstationspunkt(string schlüssel)
            : base(schlüssel, "funktion", "FKT")
        {
            // Every instance refers to the same static list.
            InterneListe = Liste;
        }
    }

    #endregion
}
