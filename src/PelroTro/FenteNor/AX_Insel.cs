/*
 * Models an island feature with a name and any number of regional-language names, parsed from XML
 * and written back out. AnalyseXML overwrites the regionalsprache property with each such element
 * and also appends it to the regionalsprachen list. Write_XML writes that list, so every parsed
 * entry is kept.
 */
#region NAS_AX_Insel
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Insel : AX_FM_BasisGeometrieobjekt
    {
        /// <summary>
        /// Name der Insel.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        /// <summary>
        /// Regionalsprache des Namen (name) für Insel.
        /// </summary>
        IFM_NAS_StringAttribute regionalsprachen;
        public IFM_NAS_StringAttribut regionalsprache { get; set; }



        public AX_Insel() : this(true) { }


        public AX_Insel(bool leer) : base(leer) { Initialize(); }


        private void Initialize()
        {
            // The list must exist before parsing starts, since AnalyseXML adds to it and Write_XML
            // enumerates it without checking for null.
            regionalsprachen = gml_Object.GetStringAttribute();
        }


        public AX_Insel(XmlReader xmlR) : this(false)
        {
            this.ReadXmlNodes("AX_Insel", xmlR);
        }


        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "name": name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    break;
                case "regionalsprache": regionalsprache = gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");
                    _AlleAttribute.Add(regionalsprache);
                    // Both steps matter: the property holds only the last entry, while the list
                    // holds all of them.
                    regionalsprachen.Add(regionalsprache);
                    break;

                default: base.AnalyseXML(xmlR);
                    break;
            }

        }

        public override string Objektart { get { return "74004"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Insel gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs);

            if (name != null)
                ((IFM_NAS_AttributBase)name).Write_XML(xml_out, tabs);

            // An empty list writes no regionalsprache elements; entries appear in the order they
            // were read.
            foreach (IFM_NAS_StringAttribut item in regionalsprachen)
                ((IFM_NAS_AttributBase)item).Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Insel>");
        }
    }
}

#endregion
