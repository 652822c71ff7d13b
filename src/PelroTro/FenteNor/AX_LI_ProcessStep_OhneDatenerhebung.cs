/*
 * Parses and writes an LI_ProcessStep for the case without data collection: a free-text
 * description, a timestamp and a processor. AnalyseXML fills the three fields from the matching
 * children. organisationName forwards to the processor and creates it when first set. Write_XML
 * emits whichever parts are present under a fixed gmd:processStep tag.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_LI_ProcessStep_OhneDatenerhebung : FM_NAS_AttributBase
    {
        #region HilfsXML Objekte
        /// <summary>
        /// Plain text rather than a key list, unlike the description of the step with data
        /// collection.
        /// </summary>
        public IFM_NAS_StringAttribut description;
        public FM_NAS_DatumAttribut dateTime;

        public CI_ResponsibleParty processor;
        #endregion

        #region Konstruktoren
        public AX_LI_ProcessStep_OhneDatenerhebung()
        { }

        public AX_LI_ProcessStep_OhneDatenerhebung(XmlReader xmlR)
            : base(xmlR, "PRC")
        {
            this.ReadXmlNodes("LI_ProcessStep", xmlR);
        }

        #endregion

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "description":
                    // Steps off the description start tag so the string attribute is built from
                    // its content; SkipDecorator deals with what follows, and a true result
                    // returns at once.
                    xmlR.Read();
                    description = new FM_NAS_StringAttribut(xmlR, "DES");
                    if (SkipDecorator(xmlR, "description", "LI_ProcessStep")) return;
                    break;
                case "dateTime":
                    xmlR.Read();
                    dateTime = new FM_NAS_DatumAttribut(xmlR, "DAT");
                    if (SkipDecorator(xmlR, "dateTime", "LI_ProcessStep")) return;
                    break;
                case "processor":
                    processor = new CI_ResponsibleParty(xmlR, "PRO");
                    break;
                default:
                    base.AnalyseXML(xmlR);

                    break;
            }
        }
        #region Schnittstellen für Wrapper
        /// <summary>
        /// Reading gives null without a processor; setting creates one tagged processor with short
        /// name PRO and stores the name on it.
        /// </summary>
        public string organisationName { get { if (processor != null) { return processor.organisationName; } else return null; } set { if (processor == null) { processor = new CI_ResponsibleParty("processor", "PRO"); } processor.organisationName = value; } }
        #endregion

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The outer tag is fixed to gmd:processStep and does not use xmlBezeichnung.
            xml_out.AppendLine(tabs + @"<gmd:processStep>");
            xml_out.AppendLine(tabs + "\t" + @"<gmd:LI_ProcessStep>");
            if (description != null)
            {
                xml_out.AppendLine(tabs + "\t\t" + @"<gmd:description>");
                // Text is escaped, so markup characters in the description are written as entities
                // in the output.
                xml_out.AppendLine(tabs + "\t\t\t" + @"<AX_LI_ProcessStep_OhneDatenerhebung_Description>" + System.Security.SecurityElement.Escape(this.description.Text) + @"</AX_LI_ProcessStep_OhneDatenerhebung_Description>");
                xml_out.AppendLine(tabs + "\t\t" + @"</gmd:description>");
            }
            if (dateTime != null)
            {
                xml_out.AppendLine(tabs + "\t\t" + @"<gmd:dateTime>");
                xml_out.AppendLine(tabs + "\t\t\t" + @"<gco:DateTime>" + this.dateTime.Text + @"</gco:DateTime>");
                xml_out.AppendLine(tabs + "\t\t" + @"</gmd:dateTime>");
            }
            if (processor != null)
            {
                // The processor writes its own gmd wrapper and CI_ResponsibleParty content.
                processor.Write_XML(xml_out, tabs + "\t\t");
            }
            xml_out.AppendLine(tabs + "\t" + @"</gmd:LI_ProcessStep>");
            xml_out.AppendLine(tabs + @"</gmd:processStep>");
        }
    }
}
