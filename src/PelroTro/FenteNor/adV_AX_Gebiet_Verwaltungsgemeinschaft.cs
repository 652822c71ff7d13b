/*
 * Area object for an administrative association, together with the code list for
 * artDerVerbandsgemeinde. Every constructor path ends in the bool constructor, which creates the
 * code-list object before reading. Because of that, AnalyseXML only assigns its key and Write_XML
 * writes it unconditionally. The association key is built only when its element appears.
 * AX_Art_Verbandsgemeinde holds a static list of three allowed keys, shared by all instances.
 */
using System;
using System.Text;
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor
{
    public sealed class AX_Gebiet_Verwaltungsgemeinschaft : AX_Gebiet
    {
        public AX_Verwaltungsgemeinschaft_Schluessel verwaltungsgemeinschaft { get; set; }
        public IFM_NAS_SchlüsselWerte artDerVerbandsgemeinde { get; set; }

        #region Konstruktoren
        public AX_Gebiet_Verwaltungsgemeinschaft()
            : this(true)
        { }
        public AX_Gebiet_Verwaltungsgemeinschaft(bool leer)
            : base(leer)
        {
            // Without this, the key assignment in AnalyseXML and the unconditional write in
            // Write_XML would throw NullReferenceException on the null property.
            Initialize();
        }

        private void Initialize()
        {
            this.artDerVerbandsgemeinde = new AX_Art_Verbandsgemeinde();
        }
        public AX_Gebiet_Verwaltungsgemeinschaft (XmlReader xmlR) : this (false)
        {
            ReadXmlNodes("AX_Gebiet_Verwaltungsgemeinschaft", xmlR);
        }
        #endregion Konstruktoren

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "verwaltungsgemeinschaft":
                    // The key object reads its own child elements; the short code "VWG" travels
                    // with it.
                    verwaltungsgemeinschaft = new AX_Verwaltungsgemeinschaft_Schluessel(xmlR, "VWG");
                    break;
                case "artDerVerbandsgemeinde":
                    // The element text becomes the key as read, and a repeated element overwrites
                    // the earlier key.
                    artDerVerbandsgemeinde.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(artDerVerbandsgemeinde);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        
        public override string Objektart
        {
            get { return "75011"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        #region XML-Ausgabe

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<AX_Gebiet_Verwaltungsgemeinschaft gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            // Attribute
            if (verwaltungsgemeinschaft != null)
            {
                // The wrapper lines use a fixed single tab instead of tabs, while the key content
                // is indented by tabs plus two tabs.
                xml_out.AppendLine("\t<verwaltungsgemeinschaft>");
                verwaltungsgemeinschaft.Write_XML(xml_out, tabs + "\t\t");
                xml_out.AppendLine("\t</verwaltungsgemeinschaft>");
            }
            // Written even when no artDerVerbandsgemeinde element was read; the key is then the
            // four-space value set by the parameterless constructor.
            artDerVerbandsgemeinde.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine("</AX_Gebiet_Verwaltungsgemeinschaft>");
        }

        #endregion XML-Ausgabe
    }


    public sealed class AX_Art_Verbandsgemeinde : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Built once in the static constructor and assigned to InterneListe by every instance, so
        /// all instances share the same three entries.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Art_Verbandsgemeinde()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("1000", "Samtgemeinde", "'Samtgemeinde' umfasst in Niedersachsen das Gebiet einer Samtgemeinde");
            Liste.Add("2000", "Verbandsgemeinde", "'Verbandsgemeinde' umfasst in Rheinland-Pfalz das Gebiet einer Verbandsgemeinde, das aus benachbarten Gemeinden desselben Landkreises gebildet wird.");
            Liste.Add("3000", "Amt", "'Amt' umfasst das Gebiet eines Amtes, das aus Gemeinden desselben Landkreises besteht.");
        }

        /// <summary>
        /// Starts with a key of four spaces, as wide as the listed keys, until AnalyseXML assigns
        /// Schlüssel.
        /// </summary>
        public AX_Art_Verbandsgemeinde()
            : this("    ")
        { }

        /// <summary>
        /// Zul. Schlüsselwerte: 1000, 2000, 3000
        /// </summary>
        private AX_Art_Verbandsgemeinde(string schlüssel)
            : base(schlüssel, "artDerVerbandsgemeinde", "AVG")
        {
            // Assigned after the base constructor has received the XML name
            // "artDerVerbandsgemeinde" and the short code "AVG".
            InterneListe = Liste;
        }
    }
}
