/*
 * Represents a GML polygon surface read from XML, with one exterior and any number of interiors
 * held in gml_PolygonPatch fields. It converts the exterior linear ring into an ISimplePolygon and
 * caches it after the first successful build. It fills SimpleGeometryList objects for the exterior
 * and for each interior, and it can shift the polygon or write it back as XML. The explicit
 * Igml_Surface members let callers handle it through the same interface as gml_Surface.
 */
using System.Collections;
using System.Text;
using System.Collections.Generic;
using System.Xml;
using System.Linq;

namespace PelroTro.VelbeTra
{
    /// <summary>
    /// Original:           'Polygon'
    /// copied and modified 'gml_Polygon' on 14.08.2014
    /// gml:Polygon be an orientable surface patch.
    /// </summary>
    public sealed class gml_Polygon : gml_PolygonPatch, Igml_Surface
    {

        public gml_Polygon(XmlReader xmlR)
        {
            // The element name must be set before ReadXmlNodes, which receives it as the tag to
            // read.
            Initialize();
            m_ElementName = "Polygon";
            ReadXmlNodes(m_ElementName, xmlR);
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            // Reads the base attributes first and then id and srsName.
            base.ReadAttributes(xmlR);
            ReadAttributes_id_srsName(xmlR);
        }

        internal gml_LinearRing ExteriorLinearRing
        {
            get
            {
                gml_LinearRing exteriorLinearRing = null;
                if (exterior != null)
                    exteriorLinearRing = exterior.LinearRing;
                return exteriorLinearRing;
            }
        }

        ISimplePolygon m_ExteriorPolygon;
        bool m_IsExteriorPolygon;

        public ISimplePolygon ExteriorPolygon
        {
            get
            {
                // The flag is set only after a successful build, so each read tries again while
                // there is no exterior ring. Once built, the polygon holds copied coordinates and
                // does not follow a later Schieben of the ring.
                if (!m_IsExteriorPolygon)
                {
                    gml_LinearRing exteriorRing = ExteriorLinearRing;
                    if (exteriorRing != null)
                    {
                        m_ExteriorPolygon = exteriorRing.GetPolygon();
                        m_IsExteriorPolygon = true;
                    }
                }
                return m_ExteriorPolygon;
            }
        }

        void Igml_Surface.FillExterior(SimpleGeometryList simpleGeometryList)
        {
            // Requires a linear ring as exterior; otherwise ExteriorLinearRing is null and the
            // call throws NullReferenceException.
            simpleGeometryList.Add(ExteriorLinearRing.GetSimpleLineString());
        }

        IEnumerable<SimpleGeometryList> Igml_Surface.FillInteriorGeometryList(SimpleGeometryList simpleGeometryList)
        {
            // Runs lazily when enumerated. For each interior it clears and refills the single list
            // passed in and yields it again, so each result must be used or copied before the next
            // step. With no interiors nothing is yielded.
            if (interiors != null)
            {
                foreach (gml_interior interior in interiors)
                {
                    simpleGeometryList.Clear();
                    interior.FillGeometryList(simpleGeometryList);
                    yield return simpleGeometryList;
                }
            }
        }

        IEnumerable<SimpleGeometryList> Igml_Surface.FillInteriorGeometryList()
        {
            if (interiors != null)
            {
                foreach (gml_interior interior in interiors)
                {
                    // This overload gives every interior a fresh list and fills it through
                    // interior.Ring, whereas the overload above calls interior.FillGeometryList.
                    var simpleGeometryList = new SimpleGeometryList();
                    interior.Ring.FillGeometryList(simpleGeometryList);
                    yield return simpleGeometryList;
                }
            }
        }

        public ISimpleSurfaceGeometry GetSimpleSurfaceGeometry()
        {
            ISimpleSurfaceGeometry simpleSurfaceGeometry =
                new SimpleSurfaceGeometry();
            // Both exterior and interiors must be non-null here. Each interior becomes a separate
            // list in Interiors, in enumeration order.
            exterior.FillGeometryList(simpleSurfaceGeometry.Exterior);
            foreach (gml_interior interior in interiors)
            {
                var geometryList = new SimpleGeometryList();
                interior.FillGeometryList(geometryList);
                simpleSurfaceGeometry.Interiors.Add(geometryList);
            }
            return simpleSurfaceGeometry;
        }

        public ISimpleSurfaceGeometries GetSimpleSurfaceGeometries()
        {
            ISimpleSurfaceGeometries simpleSurfaceGeometries =
                new SimpleSurfaceGeometries();
            ISimpleSurfaceGeometry simpleSurfaceGeometry =
                GetSimpleSurfaceGeometry();
            simpleSurfaceGeometries.Add(simpleSurfaceGeometry);
            return simpleSurfaceGeometries;
        }

        ISimplePolygon[] Igml_Surface.GetInteriorPolygons()
        {
            // The array is typed SimplePolygon[], so each GetPolygon result must be a
            // SimplePolygon or the store throws ArrayTypeMismatchException. Index i keeps entry k
            // aligned with the k-th interior.
            ISimplePolygon[] interiorPolygons = new SimplePolygon[interiors.Count];
            int i = 0;
            foreach (gml_interior gmlInterior in interiors)
            {
                interiorPolygons[i] = gmlInterior.GetPolygon();
                i++;

            }
            return interiorPolygons;
        }

        ISimplePoint Igml_Surface.FindPunktInPolygon()
        {
            // When interiors is null an empty array is passed, so the search uses the exterior
            // polygon alone.
            ISimplePoint punktInPolygon =
                    ExteriorPolygon.FindPunktInPolygon(interiors != null
                        ? ((Igml_Surface)this).GetInteriorPolygons()
                        : new ISimplePolygon[0]);
            return punktInPolygon;
        }

        internal gml_Ring ExteriorRing
        {
            get { return null; }
        }


        ISimplePolygon Igml_Surface.ExteriorPolygonNew
        {
            get { return null; }
        }

        ISimpleBoundingBox Igml_.BoundingBox
        {
            get { return null; }
        }

        public override void Schieben(double deltaR)
        {
            // The shift applies along Rechts only. The exterior may be absent, but the loop needs
            // interiors to be non-null.
            if (exterior != null)
                exterior.Schieben(deltaR);
            foreach (gml_interior interior in interiors)
                interior.Schieben(deltaR);
        }
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:" + m_ElementName);
            // interpolation is written as an attribute only when it is set. The exterior and then
            // the interiors follow one tab deeper, with interiors in list order.
            if (interpolation != null)
            {
                xml_out.Append(" interpolation=\"" + interpolation + "\"");
            }
            WriteXml_id_crs(xml_out);
            if (exterior != null)
            {
                exterior.Write_XML(xml_out, tabs + "\t");
            }
            foreach (gml_interior interior in interiors)
            {
                interior.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine(tabs + "</gml:" + m_ElementName + ">");
        }
    }
}
