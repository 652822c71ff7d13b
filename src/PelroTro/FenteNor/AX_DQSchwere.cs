/*
 * Holds the quality details of a gravity value: responsible offices, dates, accuracy level and
 * value, reliability and measuring method. An instance is either built empty or filled from an
 * XmlReader, where the base constructor takes the short code and ReadXmlNodes hands each child
 * element to AnalyseXML. Key-list attributes are created up front and only get their key set while
 * parsing, while the other attributes are built straight from the reader. Write_XML emits the
 * attributes nested in an element named after xmlBezeichnung and an inner AX_DQSchwere element.
 */
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_DQSchwere : FM_NAS_AttributBase
    {
        public AX_Dienststelle_Schluessel zustaendigeStelleBerechnung { get; set; }

        public FM_NAS_DatumAttribut berechnungsdatum { get; set; }

        /// <summary>
        /// Private like vertrauenswuerdigkeit, so it can only be set through parsing; it is created
        /// in Initialize, which lets Write_XML call it without a null check.
        /// </summary>
        private AX_Datenerhebung_Schwere datenerhebung;

        public AX_Genauigkeitsstufe_Schwere genauigkeitsstufe { get; set; }

        public FM_NAS_RealAttribut genauigkeitswert { get; set; }

        private AX_Vertrauenswuerdigkeit_Schwere vertrauenswuerdigkeit;

        public FM_NAS_DatumAttribut bestimmungsdatum { get; set; }

        public AX_Dienststelle_Schluessel zustaendigeStelleMessung { get; set; }

        public AX_Messmethode_Schwere messmethode { get; set; }

        public AX_DQSchwere()
        {
            Initialize();
        }

        private void Initialize()
        {
            datenerhebung = new AX_Datenerhebung_Schwere();
            genauigkeitsstufe= new AX_Genauigkeitsstufe_Schwere();
            vertrauenswuerdigkeit= new AX_Vertrauenswuerdigkeit_Schwere();
            messmethode = new AX_Messmethode_Schwere();
        }



        public AX_DQSchwere(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            // Must run before ReadXmlNodes, because AnalyseXML assigns Schlüssel on the key-list
            // objects and would hit null if they were not yet created.
            Initialize();
            ReadXmlNodes(nameof(AX_DQSchwere), xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            // Element names are matched through nameof, so renaming a property changes which XML
            // element it reads; names not listed fall through to the base class.
            switch (xmlR.LocalName)
            {
                case nameof(zustaendigeStelleBerechnung):
                    // Both offices are read with the same short code ZST; only the element name
                    // tells them apart.
                    zustaendigeStelleBerechnung = new AX_Dienststelle_Schluessel(xmlR, "ZST");
                    break;
                case nameof(datenerhebung):
                    datenerhebung.Schlüssel = xmlR.ReadElementContentAsString();
                    break;


                case nameof(berechnungsdatum):
                    berechnungsdatum = new FM_NAS_DatumAttribut(xmlR, "BER");
                    break;

                case nameof(genauigkeitsstufe):
                    genauigkeitsstufe.Schlüssel = xmlR.ReadElementContentAsString();

                    break;

                case nameof(genauigkeitswert):
                    genauigkeitswert = new FM_NAS_RealAttribut(xmlR, "SGW");
                    break;

                case nameof(vertrauenswuerdigkeit):
                    vertrauenswuerdigkeit.Schlüssel=xmlR.ReadElementContentAsString();
                    break;

                case nameof(bestimmungsdatum):
                    bestimmungsdatum = new FM_NAS_DatumAttribut(xmlR, "BSS");
                    break;

                case nameof(zustaendigeStelleMessung):
                    zustaendigeStelleMessung = new AX_Dienststelle_Schluessel(xmlR, "ZST");
                    break;



                case nameof(messmethode):
                    messmethode.Schlüssel = xmlR.ReadElementContentAsString();

                    break;


                default:
                    base.AnalyseXML(xmlR);
                    break;
            }

        }







        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // With tabs set to one tab, the outer element sits at one tab, the AX_DQSchwere
            // element at two and each attribute at three.
            xml_out.AppendLine(tabs + @"<" + xmlBezeichnung + ">");

            xml_out.AppendLine(tabs + "\t<AX_DQSchwere>");


            if (zustaendigeStelleBerechnung != null)
            {

                zustaendigeStelleBerechnung.Write_XML(xml_out, tabs + "\t\t");

            }

            
                datenerhebung.Write_XML(xml_out, tabs + "\t\t");
           


            

            if (berechnungsdatum != null)
            {

                berechnungsdatum.Write_XML(xml_out, tabs + "\t\t");

            }

            
                genauigkeitsstufe.Write_XML(xml_out, tabs + "\t\t");

            if (genauigkeitswert != null)
            {


                genauigkeitswert.Write_XML(xml_out, tabs + "\t\t");


            }
            if (vertrauenswuerdigkeit != null)
            {


                vertrauenswuerdigkeit.Write_XML(xml_out, tabs + "\t\t");

            }

            if (bestimmungsdatum != null)
            {


                bestimmungsdatum.Write_XML(xml_out, tabs + "\t\t");


            }

 



            if (zustaendigeStelleMessung != null)
            {
                zustaendigeStelleMessung.Write_XML(xml_out, tabs + "\t\t");
            }



            xml_out.AppendLine(tabs + "\t</AX_DQSchwere>");
            xml_out.AppendLine(tabs + @"</" + xmlBezeichnung + ">");
        }





    }
}
