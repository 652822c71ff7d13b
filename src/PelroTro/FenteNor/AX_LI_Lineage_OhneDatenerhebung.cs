/*
 * Lineage for the case without data collection, holding at most one process step and exposing its
 * organisation name. The process step is made by the reader or, lazily, by the organisationName
 * setter. Write_XML always wraps it in fixed herkunft and gmd:LI_Lineage tags.
 */
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_LI_Lineage_OhneDatenerhebung : FM_NAS_AttributBase
    {
        #region HilfsXML Objekte
        public AX_LI_ProcessStep_OhneDatenerhebung processStep;
        #endregion

        #region Konstruktoren
        public AX_LI_Lineage_OhneDatenerhebung()
        { }

        public AX_LI_Lineage_OhneDatenerhebung(XmlReader xmlR)
        {
            // This constructor does not chain to the reader base constructor; it sets the short
            // name first, then calls _Constructor itself before the child nodes are read.
            KurzBezeichnung = "HKF";
            _Constructor(xmlR);
            this.ReadXmlNodes("LI_Lineage", xmlR);
        }
        #endregion
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "processStep":
                    // Each processStep element replaces the previous one, so only the last one
                    // read is kept.
                    processStep = new AX_LI_ProcessStep_OhneDatenerhebung(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #region Schnittstellen für Wrapper
        public string organisationName { get { if (processStep != null) { return processStep.organisationName; } else return null; } set { if (processStep == null) { processStep = new AX_LI_ProcessStep_OhneDatenerhebung(); } processStep.organisationName = value; } }
        #endregion


        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + @"<herkunft>");
            xml_out.AppendLine(tabs + "\t" + @"<gmd:LI_Lineage>");
            if (processStep != null)
            {
                processStep.Write_XML(xml_out, tabs + "\t\t");
            }
            xml_out.AppendLine(tabs + "\t" + @"</gmd:LI_Lineage>");
            xml_out.AppendLine(tabs + @"</herkunft>");
        }
    }
}
