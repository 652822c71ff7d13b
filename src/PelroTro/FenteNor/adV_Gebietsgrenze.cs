/*
 * Area object for a boundary line, together with the code list for its artDerGebietsgrenze
 * attribute. As with the other area objects, the bool constructor creates the code-list object
 * before any XML is read, so AnalyseXML only sets its key. The list holds seven keys from 7101 to
 * 7107, one for each administrative level from the federal border down to parts of a municipality.
 * Write_XML always writes the boundary kind, even when it was never read.
 */
using System.Text;
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor
{
    public sealed class AX_Gebietsgrenze : AX_Gebiet
    {
        public IFM_NAS_SchlüsselWerte artDerGebietsgrenze { get; set; }


    #region Konstruktoren    
        public AX_Gebietsgrenze ()
            : this ( true )
        {}

        public AX_Gebietsgrenze ( bool leer )
            : base ( leer )
        {
            // Both other constructors chain here, so artDerGebietsgrenze is never null when
            // AnalyseXML or Write_XML use it.
            Initialize();
        }

        private void Initialize()
        {
            this.artDerGebietsgrenze = new AX_ArtDerGebietsgrenze_Gebietsgrenze();
        }

        public AX_Gebietsgrenze ( XmlReader xmlR ) : this (false)
        {
            ReadXmlNodes("AX_Gebietsgrenze", xmlR);
        }
    #endregion Konstruktoren

    
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "artDerGebietsgrenze":
                    // The key is taken as the raw element text, and a second occurrence overwrites
                    // the first.
                    artDerGebietsgrenze.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(artDerGebietsgrenze);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get { return "75009"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }


        #region XML-Ausgabe

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<AX_Gebietsgrenze gml:id=\"" + id + "\">");
            // tabs is passed unchanged, so AX_Gebiet's extra tab puts base output one tab deeper
            // than artDerGebietsgrenze, which uses tabs itself.
            base.Write_XML(xml_out, tabs);
            // Without a source element this writes the four-space key from the parameterless
            // constructor.
            this.artDerGebietsgrenze.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</AX_Gebietsgrenze>");
        }
        #endregion XML-Ausgabe
    }

    public sealed class AX_ArtDerGebietsgrenze_Gebietsgrenze : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Filled once in the static constructor and handed to every instance through InterneListe.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_ArtDerGebietsgrenze_Gebietsgrenze()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe(7);
            Liste.Add("7101", "Grenze der Bundesrepublik Deutschland", "'Grenze der Bundesrepublik Deutschland' begrenzt das Gebiet der Bundesrepublik Deutschland oder eines Kondominiums.");
            Liste.Add("7102", "Grenze des Bundeslandes", "'Grenze des Bundeslandes' begrenzt das Gebiet einer Verwaltungseinheit auf der Bundeslandebene.");
            Liste.Add("7103", "Grenze des Regierungsbezirks", "'Grenze des Regierungsbezirks' begrenzt das Gebiet einer Verwaltungseinheit auf der Regierungsbezirksebene.");
            Liste.Add("7104", "Grenze des Kreises/Region", "'Grenze des Kreises/Region' begrenzt das Gebiet einer Verwaltungseinheit auf der Kreisebene.");
            Liste.Add("7105", "Grenze der Verwaltungsgemeinschaft", "'Grenze der Verwaltungsgemeinschaft' begrenzt das Gebiet einer Verwaltungseinheit auf der Verwaltungsgemeinschaftsebene.");
            Liste.Add("7106", "Grenze der Gemeinde", "'Grenze der Gemeinde' begrenzt ein kommunales Gebiet auf der Gemeindeebene.");
            Liste.Add("7107", "Grenze des Gemeindeteils", "'Grenze des Gemeindeteils' begrenzt das Gebiet einer Verwaltungseinheit auf der Gemeindeteilebene.");
        }

        /// <summary>
        /// The four-space key keeps the width of the listed keys until a value is read.
        /// </summary>
        public AX_ArtDerGebietsgrenze_Gebietsgrenze()
            : this("    ")
        { }

        private AX_ArtDerGebietsgrenze_Gebietsgrenze(string schlüssel)
            : base(schlüssel, "artDerGebietsgrenze", "AGZ")
        {
            // The base constructor has already received the XML name "artDerGebietsgrenze" and the
            // short code "AGZ".
            InterneListe = Liste;
        }
    }
}
