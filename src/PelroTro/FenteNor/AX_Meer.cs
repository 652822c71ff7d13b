/*
 * Models a sea area land-use object. It reads its attributes from NAS XML, builds description
 * texts from them, and writes itself back as an adv:AX_Meer element. The XML constructor first
 * creates the empty key objects in Initialize, then hands the reader to ReadXmlNodes under the
 * name AX_Meer. AnalyseXML handles child elements by their local name and passes unknown ones to
 * the base class.
 */
using System;
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Meer : AX_TatsaechlicheNutzung
    {
        public AX_Funktion_Meer funktion { set; get; }
        public AX_Lagebezeichnung name { set; get; }
        public IFM_NAS_StringAttribut bezeichnung { set; get; }
        public AX_Tidemerkmal_Meer tidemerkmal { set; get; }
        public IFM_NAS_StringAttribut regionalsprache { set; get; }
        /// <summary>
        /// Collects every regionalsprache element read, while the regionalsprache property keeps
        /// only the last one. Write_XML emits this collection.
        /// </summary>
        private IFM_NAS_StringAttribute regionalsprachen;

        public AX_Meer() : this(true) { }
        public AX_Meer(bool leer) : base(leer) { Initialize(); }
        /// <summary>
        /// funktion and tidemerkmal must exist before parsing, because AnalyseXML only sets their
        /// Schlüssel and never creates them. name and bezeichnung stay null until their elements
        /// appear.
        /// </summary>
        void Initialize() { tidemerkmal = new AX_Tidemerkmal_Meer(); funktion = new AX_Funktion_Meer(); regionalsprachen = gml_Object.GetStringAttribute(); }

        /// <summary>
        /// Passes leer as false to the base constructor, unlike the parameterless constructor,
        /// which passes true.
        /// </summary>
        public AX_Meer(XmlReader xmlR) : this(false) {
            ReadXmlNodes("AX_Meer", xmlR);
        }

        #region ILesen
        override public void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(funktion);
                    break;
                case "name":
                    name = new AX_Lagebezeichnung(xmlR, "NAM"); _AlleAttribute.Add(name);
                    break;
                case "bezeichnung":
                    bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    break;
                case "tidemerkmal":
                    tidemerkmal.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(tidemerkmal);
                    break;
                case "regionalsprache":
                    // Each regionalsprache element replaces the property and is appended to both
                    // _AlleAttribute and regionalsprachen, so repeated elements are all kept for
                    // output.
                    regionalsprache = gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS"); _AlleAttribute.Add(regionalsprache);
                    regionalsprachen.Add(regionalsprache);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion

        #region Properties
        override public string Objektart { get { return "44007"; } }
        override public string Objekt_Kurzbezeichnung { get { return ""; } }
        override public String NutzungsartAllgemein { get { return "Meer"; } }
        /// <summary>
        /// Joins the name's LageBezeichnung, the bezeichnung text and the tidemerkmal description
        /// with single spaces, skipping absent parts. It returns null when none is present. For
        /// example, name "A" with no bezeichnung and a valid tidemerkmal "B" gives "A B".
        /// </summary>
        override public String NutzungsartZusatz
        {
            get
            {
                string s = null;
                if (name != null)
                    s = name.LageBezeichnung;
                if (bezeichnung != null)
                {
                    if (s == null)
                        s = bezeichnung.Text;
                    else
                        s = s + " " + bezeichnung.Text;
                }
                if (tidemerkmal.Valid)
                {
                    if (s == null)
                        s = tidemerkmal.Beschreibung;
                    else
                        s = s + " " + tidemerkmal.Beschreibung;
                }
                return s;
            }
        }

        /// <summary>
        /// Falls back to "Meer" and uses funktion's description only when funktion holds a valid
        /// key. The result is also stored in _NutzungsartNRWBeschreibung.
        /// </summary>
        override public string NutzungsartNRWBeschreibung
        {
            get
            {
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (funktion.Valid)
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                return _NutzungsartNRWBeschreibung;
            }
        }
        #endregion properties

        #region Write_XML
        /// <summary>
        /// Writes in a fixed order: the opening tag with id, the base content, funktion, then name
        /// and bezeichnung if present, then tidemerkmal, then each regionalsprache indented one
        /// extra tab, and finally the closing tag.
        /// </summary>
        override public void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Meer gml:id=\"" + id + "\">");

            base.Write_XML(xml_out, tabs);

            // funktion and tidemerkmal are passed to Write_XML even when no key was read; what
            // that call emits is decided by the attribute class.
            funktion.Write_XML(xml_out, tabs);
            if (name != null)
                name.Write_XML(xml_out, tabs);
            if (bezeichnung != null)
                bezeichnung.Write_XML(xml_out, tabs);
            tidemerkmal.Write_XML(xml_out, tabs);
            foreach (IFM_NAS_StringAttribut s in regionalsprachen)
                s.Write_XML(xml_out, tabs + "\t");

            xml_out.AppendLine("</adv:AX_Meer>");
        }
        #endregion Write_XML
    }
}
