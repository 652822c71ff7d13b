/*
 * Holds one GML geometry of a position element and sends every query to whichever geometry is
 * active. PositionType decides which of the seven geometry fields counts. Each typed setter stores
 * its value and switches PositionType, so reading, writing, bounding box, crs, shifting and
 * overlap tests all branch on that one value. The XmlReader constructor records the element's
 * local name and lets AnalyseXML choose the geometry from the child element's name, mapping
 * Polygon to Surface and LineString to Curve. Write_XML wraps the active geometry back in an
 * element of the recorded name, or "position" when the object was built from a type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;


namespace PelroTro.VelbeTra
{
    public abstract class gml_positionBASE : FM_XmlBase, Igml_positionBASE
    {
        protected object m_Besitzer;

        /// <summary>
        /// Geometry slots. The members that switch on PositionType read only the slot it names; the
        /// others may still hold an earlier value or null.
        /// </summary>
        protected Igml_Surface m_Surface;
        protected Igml_MultiCurve m_MultiCurve;
        protected Igml_MultiPoint m_MultiPoint;
        protected Igml_MultiSurface m_MultiSurface;
        protected Igml_CompositeCurve m_CompositeCurve;

        private Igml_Curve m_Curve = null;
        private Igml_point m_Point = null;
        /// <summary>
        /// Tag name used by Write_XML: the element name read from the XML, or "position" from the
        /// type constructor.
        /// </summary>
        private string LocalName;

        /// <summary>
        /// Returns the bounding box of the active geometry. An unset or unknown type falls to the
        /// default branch, is reported and gives null, which Overlaps(ISimpleBoundingBox) treats as
        /// no overlap.
        /// </summary>
        public ISimpleBoundingBox BoundingBox
        {
            get
            {
                ISimpleBoundingBox sbox;
                switch (PositionType)
                {
                    case gml_PositionType.CompositeCurve:
                        sbox = CompositeCurve.BoundingBox;
                        break;

                    case gml_PositionType.Curve:
                        sbox = Curve.BoundingBox;
                        break;

                    case gml_PositionType.MultiCurve:
                        sbox = MultiCurve.BoundingBox;
                        break;

                    case gml_PositionType.Surface:
                        sbox = Surface.BoundingBox;
                        break;

                    case gml_PositionType.MultiSurface:
                        sbox = MultiSurface.BoundingBox;
                        break;

                    case gml_PositionType.MultiPoint:
                        sbox = MultiPoint.BoundingBox;
                        break;

                    case gml_PositionType.Point:
                        sbox = Point.BoundingBox;
                        break;

                    default:
                        gml_.ReportUnbehandelteNAS_Tags("Keine BoundingBox ");
                        sbox = null;
                        break;
                }

                return sbox;
            }
        }

        /// <summary>
        /// The seven types fall into three kinds. Curve, CompositeCurve and MultiCurve count as
        /// line, Surface and MultiSurface as area, and Point and MultiPoint as point; an unset
        /// position is none of them.
        /// </summary>
        public bool IsLinie
        {
            get
            {
                return IsCurve || IsCompositeCurve || IsMultiCurve;
            }
        }

        public bool IsFläche
        {
            get
            {
                return IsSurface || IsMultiSurface;
            }
        }

        public bool IsPunkt
        {
            get
            {
                return IsPoint || IsMultiPoint;
            }
        }

        public Igml_Surface Surface
        {
            get { return m_Surface; }

            // A null value leaves m_Surface untouched and only marks the position as unset. The
            // getter still returns the old surface, but the members that switch on PositionType
            // ignore it. The other typed setters below follow the same rule.
            set
            {
                if (value == null)
                {
                    PositionType = gml_PositionType.nicht_gesetzt;
                    return;
                }
                m_Surface = value;
                PositionType = gml_PositionType.Surface;
            }
        }



        public bool IsSurface
        {
            get { return PositionType == gml_PositionType.Surface; }
        }

        public Igml_MultiCurve MultiCurve
        {
            get { return m_MultiCurve; }

            set
            {
                if (value == null)
                {
                    PositionType = gml_PositionType.nicht_gesetzt;
                    return;
                }
                m_MultiCurve = value;
                PositionType = gml_PositionType.MultiCurve;
            }
        }

        public bool IsMultiCurve
        {
            get { return PositionType == gml_PositionType.MultiCurve; }
        }

        public Igml_MultiPoint MultiPoint
        {
            get { return m_MultiPoint; }

            set
            {
                if (value == null)
                {
                    PositionType = gml_PositionType.nicht_gesetzt;
                    return;
                }
                m_MultiPoint = value;
                PositionType = gml_PositionType.MultiPoint;
            }
        }

        public bool IsMultiPoint
        {
            get { return PositionType == gml_PositionType.MultiPoint; }
        }

        public Igml_MultiSurface MultiSurface
        {
            get { return m_MultiSurface; }

            set
            {
                if (value == null)
                {
                    PositionType = gml_PositionType.nicht_gesetzt;
                    return;
                }
                m_MultiSurface = value;
                PositionType = gml_PositionType.MultiSurface;
            }
        }

        public bool IsMultiSurface
        {
            get { return PositionType == gml_PositionType.MultiSurface; }
        }

        public Igml_CompositeCurve CompositeCurve
        {
            get { return m_CompositeCurve; }

            set
            {
                if (value == null)
                {
                    PositionType = gml_PositionType.nicht_gesetzt;
                    return;
                }
                m_CompositeCurve = value;
                PositionType = gml_PositionType.CompositeCurve;
            }
        }

        public bool IsCompositeCurve
        {
            get { return PositionType == gml_PositionType.CompositeCurve; }
        }

        public Igml_Curve Curve
        {
            get { return m_Curve; }

            set
            {
                if (value == null)
                {
                    PositionType = gml_PositionType.nicht_gesetzt;
                    return;
                }
                m_Curve = value;
                PositionType = gml_PositionType.Curve;
            }
        }

        public bool IsCurve
        {
            get { return PositionType == gml_PositionType.Curve; }
        }

        public Igml_point Point
        {
            get { return m_Point; }

            set
            {
                if (value == null)
                {
                    PositionType = gml_PositionType.nicht_gesetzt;
                    return;
                }
                m_Point = value;
                PositionType = gml_PositionType.Point;
            }
        }

        public bool IsPoint
        {
            get { return PositionType == gml_PositionType.Point; }
        }

        /// <summary>
        /// Single switch value for the whole class; setting it directly neither creates nor clears
        /// any geometry field.
        /// </summary>
        public gml_PositionType PositionType
        {
            get;
            set;
        }

        /// <summary>
        /// Only Point and Surface get an empty geometry here. For any other type, PositionType is
        /// set but its field stays null until it is assigned.
        /// </summary>
        public gml_positionBASE(gml_PositionType positionType)
        {
            PositionType = positionType;
            switch (positionType)
            {
                case (gml_PositionType.Point):
                    Point = new gml_point();
                    break;

                case (gml_PositionType.Surface):
                    Surface = new gml_Surface();
                    break;
            }

            LocalName = "position";
        }

        /// <summary>
        /// Skips to the next element and remembers its local name for writing, then reads that
        /// element's children, whose names set the geometry in AnalyseXML.
        /// </summary>
        public gml_positionBASE(XmlReader xmlR)
        {
            SkipToNextElement(xmlR);
            LocalName = xmlR.LocalName;
            ReadXmlNodes(LocalName, xmlR);
        }

        /// <summary>
        /// The child element's name picks the geometry. Each assignment goes through a typed
        /// setter, so a later child replaces the type chosen by an earlier one. Names not listed go
        /// to the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case ("Point"):
                    Point = new gml_point(xmlR);
                    break;

                case ("MultiCurve"):
                    MultiCurve = new gml_MultiCurve(xmlR);
                    break;

                case ("Surface"):
                    Surface = new gml_Surface(xmlR);
                    break;

                case ("MultiPoint"):
                    MultiPoint = new gml_MultiPoint(xmlR);
                    break;

                case ("MultiSurface"):
                    MultiSurface = new gml_MultiSurface(xmlR);
                    break;

                case ("CompositeCurve"):
                    CompositeCurve = new gml_CompositeCurve(xmlR);
                    break;

                case ("Curve"):
                    Curve = new gml_Curve(xmlR);
                    break;

                // A Polygon is stored in the Surface slot, so IsSurface is true for it and all
                // later handling goes through the Surface members.
                case ("Polygon"):
                    Surface = new gml_Polygon(xmlR);
                    break;

                // A LineString is stored in the Curve slot as a gml_PositionLineString.
                case ("LineString"):
                    Curve = new gml_PositionLineString(xmlR);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Returns the crs of the active geometry. An unset type is reported and gives null; an
        /// unknown type is also reported, and crs stays null.
        /// </summary>
        public string crs
        {
            get
            {
                string crs = null;
                switch (PositionType)
                {
                    case (gml_PositionType.Point):
                        crs = Point.crs;
                        break;

                    case (gml_PositionType.Surface):
                        crs = Surface.crs;
                        break;

                    case (gml_PositionType.MultiCurve):
                        crs = MultiCurve.crs;
                        break;

                    case (gml_PositionType.MultiPoint):
                        crs = MultiPoint.crs;
                        break;

                    case (gml_PositionType.MultiSurface):
                        crs = MultiSurface.crs;
                        break;

                    case (gml_PositionType.CompositeCurve):
                        crs = CompositeCurve.crs;
                        break;

                    case (gml_PositionType.Curve):
                        crs = Curve.crs;
                        break;

                    case (gml_PositionType.nicht_gesetzt):
                        gml_.ReportUnbehandelteNAS_Tags("GML_POSITIONBASE.GML_POSITIONBASE.CRS.GET: PositionType nicht gesetzt ");
                        crs = null;
                        break;

                    default:
                        gml_.ReportUnbehandelteNAS_Tags("GML_POSITIONBASE.GML_POSITIONBASE.CRS.GET: Unbekannte PositionType: "
                            + PositionType.ToString());
                        break;
                }
                return crs;
            }
        }

        /// <summary>
        /// Returns the active geometry through the common Igml_ interface, or null after a report
        /// when the type is unset or unknown.
        /// </summary>
        public Igml_ Geometry
        {
            get
            {
                switch (this.PositionType)
                {
                    case (gml_PositionType.Point):
                        return Point;

                    case (gml_PositionType.Surface):
                        return Surface;

                    case (gml_PositionType.MultiCurve):
                        return MultiCurve;

                    case (gml_PositionType.MultiPoint):
                        return MultiPoint;

                    case (gml_PositionType.MultiSurface):
                        return MultiSurface;

                    case (gml_PositionType.CompositeCurve):
                        return CompositeCurve;

                    case (gml_PositionType.Curve):
                        return Curve;

                    case (gml_PositionType.nicht_gesetzt):
                        gml_.ReportUnbehandelteNAS_Tags("GML_POSITIONBASE.GML_POSITIONBASE.GEOMETRY.GET: PositionType nicht gesetzt ");

                        return null;

                    default:
                        gml_.ReportUnbehandelteNAS_Tags("GML_POSITIONBASE.GML_POSITIONBASE.GEOMETRY.GET: Unbekannte PositionType: "
                            + PositionType.ToString());
                        return null;
                }
            }
        }

        /// <summary>
        /// Writes m_Point directly instead of using the Point setter. An existing point is moved in
        /// place, so anything holding that point sees the new coordinates; a missing one is
        /// created. PositionType becomes Point either way, which takes any other geometry out of
        /// dispatch.
        /// </summary>
        public void AddPoint(double rechts, double hoch)
        {
            if (m_Point == null)
                m_Point = new gml_point(rechts, hoch);
            else
            {
                m_Point.Rechts = rechts;
                m_Point.Hoch = hoch;
            }
            PositionType = gml_PositionType.Point;
        }

        /// <summary>
        /// Always replaces m_Surface with a new surface built from the given exterior and makes
        /// Surface the active type; the new surface is returned to the caller.
        /// </summary>
        public Igml_Surface AddSurface(ISimplePolygon exterior)
        {
            m_Surface = new gml_Surface(exterior);
            PositionType = gml_PositionType.Surface;
            return m_Surface;
        }

        /// <summary>
        /// Only Surface and MultiSurface produce content. Every other type, including unset,
        /// returns a new empty SimpleSurfaceGeometries, so the result is never null.
        /// </summary>
        public ISimpleSurfaceGeometries GetSimpleSurfaceGeometries()
        {
            ISimpleSurfaceGeometries surfaceGeometries;

            switch (PositionType)
            {
                case (gml_PositionType.Surface):
                    surfaceGeometries = Surface.GetSimpleSurfaceGeometries();
                    break;

                case (gml_PositionType.MultiSurface):
                    surfaceGeometries = MultiSurface.GetSimpleSurfaceGeometries();
                    break;

                case (gml_PositionType.nicht_gesetzt):
                    surfaceGeometries = new SimpleSurfaceGeometries();
                    break;

                case gml_PositionType.Point:
                case gml_PositionType.MultiCurve:
                case gml_PositionType.MultiPoint:
                case gml_PositionType.CompositeCurve:
                case gml_PositionType.Curve:
                default:
                    surfaceGeometries = new SimpleSurfaceGeometries();
                    break;
            }

            return surfaceGeometries;
        }

        /// <summary>
        /// Works like GetSimpleSurfaceGeometries for lines: Curve and MultiCurve fill the
        /// collection, and every other type, CompositeCurve included, returns it empty. The result
        /// uses the surface collection type.
        /// </summary>
        public ISimpleSurfaceGeometries GetSimpleCurveGeometries()
        {
            ISimpleSurfaceGeometries surfaceGeometries;

            switch (PositionType)
            {
                case gml_PositionType.Curve:
                    surfaceGeometries = Curve.GetSimpleCurveGeometries();
                    break;

                case gml_PositionType.MultiCurve:
                    surfaceGeometries = MultiCurve.GetSimpleCurveGeometries();
                    break;

                case gml_PositionType.nicht_gesetzt:
                case gml_PositionType.Point:
                case gml_PositionType.Surface:
                case gml_PositionType.MultiPoint:
                case gml_PositionType.MultiSurface:
                case gml_PositionType.CompositeCurve:
                default:
                    surfaceGeometries = new SimpleSurfaceGeometries();
                    break;
            }

            return surfaceGeometries;
        }

        /// <summary>
        /// A null box, as BoundingBox gives for an unset type, counts as no overlap, and the other
        /// box is then not asked.
        /// </summary>
        public bool Overlaps(ISimpleBoundingBox boundingBox)
        {
            var box = BoundingBox;
            var iOverlaps = box != null && box.Overlaps(boundingBox);
            return iOverlaps;
        }

        /// <summary>
        /// Tests in two stages: first the bounding-box check, and only on a hit the test for the
        /// active type. The result is reset to false before the switch, so an unset type ends as no
        /// overlap.
        /// </summary>
        public bool Overlaps(ISimplePolygon testpolygon)
        {
            bool iOverlaps;

            iOverlaps = Overlaps(testpolygon.BoundingBox);

            if (iOverlaps)
            {
                iOverlaps = false;

                switch (PositionType)
                {
                    case (gml_PositionType.nicht_gesetzt):
                        break;

                    // The curve is turned into a polygon of its vertices. The position overlaps
                    // when any of those vertices lies inside the test polygon.
                    case (gml_PositionType.CompositeCurve):
                        ISimplePolygon polygonCC;

                        polygonCC = new SimplePolygon();

                        CompositeCurve.UpdatePolygon(polygonCC);

                        iOverlaps = TestEachPolyPointInPolygon(testpolygon, polygonCC);
                        break;

                    case (gml_PositionType.Curve):
                        ISimplePolygon polygonGC;

                        polygonGC = new SimplePolygon();

                        Curve.UpdatePolygon(polygonGC);

                        iOverlaps = TestEachPolyPointInPolygon(testpolygon, polygonGC);
                        break;

                    case (gml_PositionType.MultiCurve):
                        ISimplePolygon polygonMC;

                        polygonMC = new SimplePolygon();

                        ((gml_MultiCurve)MultiCurve).UpdatePolygon(polygonMC);

                        iOverlaps = TestEachPolyPointInPolygon(testpolygon, polygonMC);
                        break;

                    case (gml_PositionType.MultiPoint):
                        iOverlaps = ((gml_MultiPoint)MultiPoint).Overlaps(testpolygon);
                        break;

                    // Both area types compare only the outer polygon from GetOuterPolygon, so for
                    // a MultiSurface only its first member counts. No outer polygon means no
                    // overlap.
                    case (gml_PositionType.Surface):
                    case (gml_PositionType.MultiSurface):
                        ISimplePolygon polygon;
                        
                        polygon = GetOuterPolygon();
                        
                        if (polygon == null)
                            break;

                        iOverlaps = polygon.Overlaps(testpolygon);
                        break;

                    // The point overlaps when it lies inside the test polygon; the cast needs the
                    // concrete gml_point.
                    case (gml_PositionType.Point):
                        iOverlaps = testpolygon.IsPunktInPolygon(((gml_point)Point).SimplePoint);
                        break;
                }
            }
            return iOverlaps;
        }

        /// <summary>
        /// Returns true as soon as one vertex of polygon lies inside q, and an empty polygon gives
        /// false. With vertices (0,0) outside q and (5,5) inside, the loop ends true on the second
        /// vertex. The casts require polygon to be a SimplePolygon whose points are enumerated as a
        /// list.
        /// </summary>
        public static bool TestEachPolyPointInPolygon(ISimplePolygon q, ISimplePolygon polygon)
        {
            bool iOverlaps = false;

            foreach (var p in (List<ISimplePoint>)(SimplePolygon)polygon)
            {
                iOverlaps = q.IsPunktInPolygon(p);

                if (iOverlaps) break;
            }

            return iOverlaps;
        }

        /// <summary>
        /// Gives the exterior of the Surface, or of the first member of a MultiSurface. It returns
        /// null for any other type or for a MultiSurface without members.
        /// </summary>
        internal ISimplePolygon GetOuterPolygon()
        {
            ISimplePolygon polygon = null;

            if (IsSurface)
            {
                polygon = Surface.ExteriorPolygon;
            }
            else if (IsMultiSurface && MultiSurface.surfaceMember.Count > 0)
            {
                polygon = MultiSurface.surfaceMember[0].ExteriorPolygon;
            }
            return polygon;
        }

        /// <summary>
        /// Passes deltaR to the active geometry's own Schieben. An unset or unknown type is only
        /// reported, and nothing is moved.
        /// </summary>
        public void Schieben(double deltaR)
        {
            switch (PositionType)
            {
                case (gml_PositionType.Point):
                    Point.Schieben(deltaR);
                    break;

                case (gml_PositionType.Surface):
                    Surface.Schieben(deltaR);
                    break;

                case (gml_PositionType.MultiCurve):
                    MultiCurve.Schieben(deltaR);
                    break;

                case (gml_PositionType.MultiPoint):
                    MultiPoint.Schieben(deltaR);
                    break;

                case (gml_PositionType.MultiSurface):
                    MultiSurface.Schieben(deltaR);
                    break;

                case (gml_PositionType.CompositeCurve):
                    CompositeCurve.Schieben(deltaR);
                    break;

                case (gml_PositionType.Curve):
                    Curve.Schieben(deltaR);
                    break;

                case (gml_PositionType.nicht_gesetzt):

                    gml_.ReportUnbehandelteNAS_Tags("PELROTRO.VELBETRA.GML_POSITIONBASE.SCHIEBEN: PositionType nicht gesetzt ");

                    break;

                default:
                    gml_.ReportUnbehandelteNAS_Tags("PELROTRO.VELBETRA.GML_POSITIONBASE.SCHIEBEN: Unbekannte PositionType: "
                        + PositionType.ToString());
                    break;
            }
        }

        /// <summary>
        /// Writes the element without a namespace prefix.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            Write_XML(xml_out, tabs, "");
        }

        /// <summary>
        /// Wraps the active geometry in an element named nameSpace plus LocalName and writes it one
        /// tab deeper. Because PositionType holds a single value, at most one of the checks below
        /// writes anything, and an unset position produces an empty element.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs, string nameSpace)
        {
            xml_out.AppendLine(tabs + "<" + nameSpace + LocalName + ">");
            if (IsPoint) Point.Write_XML(xml_out, tabs + "\t");
            if (IsMultiCurve)
                MultiCurve.Write_XML(xml_out, tabs + "\t");
            if (IsMultiSurface)
                MultiSurface.Write_XML(xml_out, tabs + "\t");
            if (IsSurface)
                Surface.Write_XML(xml_out, tabs + "\t");
            if (IsCompositeCurve)
                CompositeCurve.Write_XML(xml_out, tabs + "\t");
            if (IsCurve) Curve.Write_XML(xml_out, tabs + "\t");
            if (IsMultiPoint)
                MultiPoint.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</" + nameSpace + LocalName + ">");
        }
    }
}
