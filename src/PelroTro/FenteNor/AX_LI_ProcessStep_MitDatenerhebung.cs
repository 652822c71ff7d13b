/*
 * Parses and writes one LI_ProcessStep with data collection: an optional description, timestamp,
 * processor and source, each in its own field. AnalyseXML fills these from the matching child
 * elements. organisationName and QAG reach into processor and source and create them when first
 * set. Write_XML emits whichever parts are present, in a fixed order inside gmd:LI_ProcessStep,
 * under the tag held in xmlBezeichnung.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_LI_ProcessStep_MitDatenerhebung : FM_NAS_AttributBase
    {
        #region HilfsXML Objekte
        public AX_LI_ProcessStep_MitDatenerhebung_Description description;
        public FM_NAS_DatumAttribut dateTime;
        public CI_ResponsibleParty processor;
        public AX_LI_Source_MitDatenerhebung source;

        #endregion

        #region Konstruktoren
        /// <summary>
        /// Parameterless instances start with every part null; the wrapper setters create processor
        /// and source on demand.
        /// </summary>
        public AX_LI_ProcessStep_MitDatenerhebung()
        {
         }

        public AX_LI_ProcessStep_MitDatenerhebung(XmlReader xmlR, string kurzbezeichnung) :
            base(xmlR, kurzbezeichnung)
        {
            this.ReadXmlNodes("LI_ProcessStep", xmlR);
        }
        #endregion


        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "description":
                    // The reader is moved past the description wrapper first, so the key-list
                    // constructor starts on the inner element; SkipDecorator then handles the
                    // closing wrapper, and a true result ends this call at once.
                    xmlR.Read();
                    description = new AX_LI_ProcessStep_MitDatenerhebung_Description(xmlR, "DES");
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
                case "source":
                    source = new AX_LI_Source_MitDatenerhebung(xmlR, "SRC");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #region Schnittstellen für Wrapper
        public string organisationName { get { if (processor != null) { return processor.organisationName; } else return null; } set { if (processor == null) { processor = new CI_ResponsibleParty("processor", "PRO"); } processor.organisationName = value; } }
        /// <summary>
        /// The getter yields source.DES, the key of the nested source, or null without a source;
        /// the setter either builds a new source holding value or overwrites the existing source's
        /// key.
        /// </summary>
        public string QAG { get{ string res = null; if (source != null) {  res = source.DES;} return res;} 
                                set { if (source == null) { 
                                    source = new AX_LI_Source_MitDatenerhebung(value, "source", "DES");
                                }
                                else { source.description.Schlüssel = value; } }
        }
        #endregion

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + @"<gmd:" + base.xmlBezeichnung + @">");
            xml_out.AppendLine(tabs + "\t" + @"<gmd:LI_ProcessStep>");
            if (this.description != null)
            {
                xml_out.AppendLine(tabs + "\t\t" + @"<gmd:description>");
                this.description.Write_XML(xml_out,tabs+"\t\t\t");

                xml_out.AppendLine(tabs + "\t\t" + @"</gmd:description>");
            }
            if (this.dateTime != null)
            {
                xml_out.AppendLine(tabs + "\t\t" + @"<gmd:dateTime>");
                // Only the timestamp's Text is written, inside a gco:DateTime element.
                xml_out.AppendLine(tabs + "\t\t\t" + @"<gco:DateTime>" + this.dateTime.Text + @"</gco:DateTime>");
                xml_out.AppendLine(tabs + "\t\t" + @"</gmd:dateTime>");
            }
            if (this.processor != null)
            {
                processor.Write_XML(xml_out, tabs + "\t\t");
            }
            // The source is written last, after the processor, whatever the order in the input.
            if (this.source != null)
            {
                source.Write_XML(xml_out, tabs + "\t\t");
            }
            xml_out.AppendLine(tabs + "\t" + @"</gmd:LI_ProcessStep>");
            xml_out.AppendLine(tabs + @"</gmd:" + base.xmlBezeichnung + @">");
        }
    }
}
