/*
 * Models a landscape feature with a landscape type, a name and any number of regional-language
 * names. Initialize creates the type and the regionalsprachen list before parsing, and AnalyseXML
 * fills them from the child elements. Write_XML writes the type unconditionally, the name when
 * present, and every collected regional-language entry.
 */
#region NAS_AX_Landschaft
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Landschaft : AX_FM_BasisGeometrieobjekt
    {
        /// <summary>
        /// Landschaftstyp nach DVW AG 'Schlüsselkataloge'.
        /// </summary>
        public IFM_NAS_SchlüsselWerte landschaftstyp { get; set; }

        /// <summary>
        /// Name der Landschaft.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        /// <summary>
        /// Regionalsprache des Namen (name) für Landschaft.
        /// </summary>
        IFM_NAS_StringAttribute regionalsprachen;
        public IFM_NAS_StringAttribut regionalsprache { get; set; }



        public AX_Landschaft() : this(true) { }


        public AX_Landschaft(bool leer) : base(leer) { Initialize(); }


        private void Initialize()
        {
            // The type is created eagerly with its blank default key, so AnalyseXML can set
            // Schlüssel without a null check, and Write_XML writes it even when no landschaftstyp
            // element was read.
            landschaftstyp = new AX_Landschaftstyp();
            regionalsprachen = gml_Object.GetStringAttribute();
        }


        public AX_Landschaft(XmlReader xmlR) : this(false)
        {
            this.ReadXmlNodes("AX_Landschaft", xmlR);
        }


        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // Only the key text is stored. A repeated element overwrites the key, but each
                // occurrence adds another reference to _AlleAttribute.
                case "landschaftstyp": landschaftstyp.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(landschaftstyp);
                    break;

                case "name": name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    break;
                case "regionalsprache": regionalsprache = gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");
                    _AlleAttribute.Add(regionalsprache);
                    // The property keeps only the last entry; the list keeps all of them for
                    // Write_XML.
                    regionalsprachen.Add(regionalsprache);
                    break;

                default: base.AnalyseXML(xmlR);
                    break;
            }

        }

        public override string Objektart { get { return "74001"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Landschaft gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs);

            ((IFM_NAS_AttributBase)landschaftstyp).Write_XML(xml_out, tabs);

            if (name != null)
                ((IFM_NAS_AttributBase)name).Write_XML(xml_out, tabs);

            foreach (IFM_NAS_StringAttribut item in regionalsprachen)
                ((IFM_NAS_AttributBase)item).Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Landschaft>");
        }
    }
}

#endregion
