/*
 * Composite object base that adds the bestehtAus relation to AA_Objekt, fills it while parsing and
 * writes it after the inherited XML. Both constructors run Initialize, so the relation exists
 * before AnalyseXML or Write_XML can use it.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Zusammengesetzes Objekt.
    /// </summary>
    public abstract class AA_ZUSO : AA_Objekt
    {
        public AA_ZUSO()
            : this(true)
        { }

        public IFM_NAS_Relation bestehtAus { get; set; }

        public AA_ZUSO(bool leer)
            : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            m_JumpTablePto = AA_Objekt.CreateJumpTablePto();
            // Created in every constructor path, because the parameterless constructor chains to
            // this one; parsing and writing dereference it without a null check.
            bestehtAus = GetFM_NAS_Relation("bestehtAus");
        }

        /// <summary>
        /// Analysiert XML
        /// </summary>
        /// <param name="xmlR"></param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "bestehtAus":
                    this.bestehtAus.Read_NAS_Relations(xmlR);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Schreibt die XML-Daten
        /// </summary>
        /// <param name="xml_out"></param>
        /// <param name="tabs"></param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            try
            {
                base.Write_XML(xml_out, tabs);
                bestehtAus.Write_XML(xml_out, tabs);
            }
            catch (Exception e)
            {
                // Any exception from either write is logged under this class tag and then
                // swallowed, so the buffer may hold the base output without the relation.
                NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AA_ZUSO.WRITE_XML" +
                    "\r\n" + e.ToString());
            }
        }
    }
}
