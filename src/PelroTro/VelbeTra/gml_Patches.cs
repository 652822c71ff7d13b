/*
 * Represents GML surface patches. gml_PolygonPatch holds one exterior ring and any number of
 * interior rings, and gml_patches wraps a single PolygonPatch inside a patches or polygonPatches
 * element. On reading, gml_patches remembers the wrapper's tag name and builds a gml_PolygonPatch
 * for each PolygonPatch child, keeping the last one. On writing it puts the remembered tag around
 * that patch. A patch without an exterior is reported and printed, but it is still kept.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.VelbeTra
{
    #region gml_PolygonPatch
    public class gml_PolygonPatch : gml_
    {
        internal gml_exterior exterior { get; set; }
        internal gml_Interiors interiors { get; set; }

        /// <summary>
        /// Used as the element name both when reading and in the opening and closing tags written
        /// by Write_XML.
        /// </summary>
        protected string m_ElementName;


        public gml_PolygonPatch()
        {
            m_ElementName = "PolygonPatch";
            Initialize();
        }

        public string interpolation { get; set; }

        /// <summary>
        /// Chaining to this() creates the interiors list before reading, so interior elements have
        /// a list to join.
        /// </summary>
        public gml_PolygonPatch(XmlReader xmlR) : this()
        {
            m_ElementName = "PolygonPatch";
            ReadXmlNodes(m_ElementName, xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "exterior":
                    exterior = new gml_exterior(xmlR);
                    SkipToElement(xmlR, "exterior");
                    break;
                case "interior":
                    // Interiors accumulate in document order, while a second exterior element
                    // replaces the first.
                    interiors.Add(new gml_interior(xmlR));
                    SkipToElement(xmlR, "interior");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            // A missing interpolation attribute leaves the property unchanged, so Write_XML omits
            // it while it is null.
            string id = GetIdFromAttributeId("interpolation", xmlR);
            if (id != null)
                interpolation = id;
        }

        internal void Initialize()
        {
            this.interiors = new gml_Interiors();
        }

        public override ISimpleBoundingBox BoundingBox
        {
            // Always null, so a patch contributes no box of its own.
            get { return null; }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:" + m_ElementName);
            if (this.interpolation != null)
                xml_out.Append(" interpolation=\"" + this.interpolation + "\"");
            xml_out.AppendLine(">");
            if (this.exterior != null)
                this.exterior.Write_XML(xml_out, tabs + "\t");
            foreach (gml_interior interior in this.interiors)
                interior.Write_XML(xml_out, tabs + "\t");

            xml_out.AppendLine(tabs + "</gml:" + m_ElementName + ">");
        }
    }
    #endregion

    #region gml_Patches
    internal sealed class gml_patches : FM_XmlBase
    {
        string m_TagName;
        public gml_PolygonPatch PolygonPatch
        { get; set; }

        public gml_patches()
        {
            PolygonPatch = new gml_PolygonPatch();
            m_TagName = "patches";
        }

        public gml_patches(XmlReader xmlR)
        {
            // The tag name is kept so Write_XML writes the same wrapper back. For any name other
            // than patches or polygonPatches nothing is read and PolygonPatch stays null.
            m_TagName = xmlR.LocalName;
            switch (m_TagName)
            {
                case "patches":
                    ReadXmlNodes("patches", xmlR);
                    break;
                case "polygonPatches":
                    ReadXmlNodes("polygonPatches", xmlR);
                    break;

                default:
                    break;
            }
        }
        
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "PolygonPatch":
                    // Each PolygonPatch child replaces the previous one, so only the last one
                    // survives.
                    this.PolygonPatch = new gml_PolygonPatch(xmlR);
                    if (this.PolygonPatch.exterior == null)
                    {
                        NAS_Utility.ReportUnbehandelteNAS_Tags("PolygonPatch hat kein exterior: ");
                        Console.WriteLine("PolygonPatch hat kein exterior: ");
                    }
                    break;
                    
                default:
                    break;
            }
        }


        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:" + m_TagName + ">");
            if (this.PolygonPatch != null)
                this.PolygonPatch.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</gml:" + m_TagName + ">");
        }

    }
    #endregion
}
