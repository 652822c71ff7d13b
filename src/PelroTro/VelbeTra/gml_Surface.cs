/*
 * Holds GML surface geometry read from XML, together with the NAS point, line and WFS update types
 * used with it. gml_Surface keeps its geometry in a gml_patches object filled while reading and
 * reaches the exterior and interior rings through it. From those rings it builds ISimplePolygon
 * and SimpleGeometryList views, caching the exterior polygon until ExteriorPolygonNew forces a
 * rebuild. Every NortaZa point registers itself in one static list, so the static methods shift,
 * scale, transform or restore all points created since the last Reset; each point keeps its last
 * set coordinates as fixed values. wfsUpdate reads a WFS Update element into a filter id and
 * name/value properties and can turn them back into nested XML.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text;

namespace PelroTro.VelbeTra
{
    /// <summary>
    /// Original:           'Surface'
    /// copied and modified 'gml_Surface' on 14.08.2014
    /// gml:AbstractSurfaceType 
    /// abstract, it is substituted by gml:Polygon
    /// gml:Surface ist so abstract geblieben ...
    /// gml:Polygon be an orientable surface patch.
    /// </summary>
    public sealed class gml_Surface : gml_, Igml_Surface
    {
        /// <summary>
        /// Non-null after any constructor because each one runs Initialize, although reading a
        /// patches element replaces the object.
        /// </summary>
        internal gml_patches patches {get{ return m_patches; }}

        public gml_Surface()
        {
            Initialize();
        }


        /// <summary>
        /// Surface Konstruktor
        /// </summary>
        /// <param name="xmlR"></param>
        public gml_Surface(XmlReader xmlR) : base (xmlR)
        {
            // Runs before the nodes are read, so the empty gml_patches it creates remains when the
            // XML has no patches or polygonPatches child.
            Initialize();
            ReadXmlNodes("Surface", xmlR);
        }

        /// <summary>
        /// konstruiert ein Surface mit exteriorem Polygon
        /// </summary>
        /// <param name="exterior"></param>
        public gml_Surface(ISimplePolygon exterior)
            : this()
        {
            // Goes through the ExteriorPolygon setter, which wraps the polygon in a new
            // gml_exterior. The argument must be a SimplePolygon, or the cast in the setter throws
            // InvalidCastException.
            this.ExteriorPolygon = exterior;
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            // Both element names are parsed the same way; if both appear, the one read last
            // replaces m_patches. Any other element goes to the base handling.
            switch (xmlR.LocalName)
            {
                case "patches":
                    {
                        m_patches = new gml_patches(xmlR);
                        break;
                    }

                case "polygonPatches":
                {
                    m_patches = new gml_patches(xmlR); 
                    break;
                }


                default:
                {
                    base.AnalyseXML(xmlR); 
                    break;
                }

            }
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            // Reads only the id and srsName attributes and does not call the base ReadAttributes,
            // unlike gml_Polygon.
            ReadAttributes_id_srsName(xmlR);
        }

        public override ISimpleBoundingBox BoundingBox
        {
            get
            {
                // The bounding box comes from the exterior polygon only. Without an exterior ring
                // a message goes to the console and null is returned.
                if (ExteriorPolygon != null) return ExteriorPolygon.BoundingBox;
                else
                {
                    Console.WriteLine("GML_SURFACE.GML_SURFACE.BOUNDINGBOX.GET Kein Polygon");
                    return null;
                }
            }
        }
        gml_patches m_patches;
        public void Initialize()
        {
            // Called by every constructor. Calling it again replaces any patches read so far with
            // an empty object.
            m_patches = new gml_patches();
        }

        public ISimplePoint FindPunktInPolygon()
        {
            // ExteriorPolygon must be non-null, or the next call throws NullReferenceException.
            // The interior polygons are handed over in the order of
            // patches.PolygonPatch.interiors.
            var interiorPolygons = GetInteriorPolygons();
            ISimplePoint punktInPolygon =
                    ExteriorPolygon.FindPunktInPolygon(interiorPolygons);
            return punktInPolygon;
        }

        public override void Schieben(double deltaR)
        {
            // The shift applies along Rechts only. A missing exterior is skipped, but the interior
            // loop needs patches.PolygonPatch.interiors to be non-null.
            if (Exterior != null)
                Exterior.Schieben(deltaR);
            foreach (gml_interior interior in patches.PolygonPatch.interiors)
                interior.Schieben(deltaR);
        }

        private gml_exterior Exterior
        {
            get
            {
                // Returns null instead of throwing when patches, PolygonPatch or exterior is
                // missing, so the ring properties below need to test only one value.
                gml_exterior exterior = null;
                if (patches != null && patches.PolygonPatch != null && patches.PolygonPatch.exterior != null)
                    exterior = patches.PolygonPatch.exterior;
                return exterior;
            }
        }

        private gml_Ring ExteriorRing
        {
            get 
            {
                gml_Ring exteriorRing=null;
                // ExteriorPolygon is built from this curve-based ring, not from
                // ExteriorLinearRing.
                if (Exterior!=null)
                    exteriorRing = Exterior.Ring;
                return exteriorRing;
            }
        }
        private gml_LinearRing ExteriorLinearRing
        {
            get
            {
                gml_LinearRing exteriorLinearRing = null;
                if(Exterior!=null)
                    exteriorLinearRing=Exterior.LinearRing;
                return exteriorLinearRing;
            }
        }

        public void FillExterior(SimpleGeometryList simpleGeometryList)
        {
            // Requires an exterior: when Exterior is null, this throws NullReferenceException.
            Exterior.FillGeometryList(simpleGeometryList);
        }

        public IEnumerable<SimpleGeometryList> FillInteriorGeometryList(SimpleGeometryList simpleGeometryList)
        {
            // Runs lazily when enumerated. The same list object is cleared, refilled for each
            // interior and yielded again, so a caller that keeps results must copy each one before
            // moving on.
            foreach (gml_interior interior in Interiors)
            {
                simpleGeometryList.Clear();
                interior.Ring.FillGeometryList(simpleGeometryList);
                yield return simpleGeometryList;
            }
        }

        public IEnumerable<SimpleGeometryList> FillInteriorGeometryList()
        {
            // Unlike the overload above, each interior gets its own new list, so the yielded lists
            // can be kept.
            foreach (gml_interior interior in Interiors)
            {
                var simpleGeometryList = new SimpleGeometryList();
                interior.Ring.FillGeometryList(simpleGeometryList);
                yield return simpleGeometryList;
            }
        }

        public ISimpleSurfaceGeometry GetSimpleSurfaceGeometry()
        {
            ISimpleSurfaceGeometry simpleSurfaceGeometry =
                new SimpleSurfaceGeometry();
            // The exterior fills the Exterior list, and each interior ring adds a separate list to
            // Interiors in the same order. An exterior must be present.
            Exterior.FillGeometryList(simpleSurfaceGeometry.Exterior);
            foreach (gml_interior interior in Interiors)
            {
                var geometryList = new SimpleGeometryList();
                interior.Ring.FillGeometryList(geometryList);
                simpleSurfaceGeometry.Interiors.Add(geometryList);
            }
            return simpleSurfaceGeometry;
        }

        public ISimpleSurfaceGeometries GetSimpleSurfaceGeometries()
        {
            // Wraps the single result of GetSimpleSurfaceGeometry in a collection with one entry.
            ISimpleSurfaceGeometries simpleSurfaceGeometries =
                new SimpleSurfaceGeometries();
            ISimpleSurfaceGeometry simpleSurfaceGeometry =
                GetSimpleSurfaceGeometry();
            simpleSurfaceGeometries.Add(simpleSurfaceGeometry);
            return simpleSurfaceGeometries;
        }

        ISimplePolygon m_ExteriorPolygon;
        bool m_IsExteriorPolygon;

        /// <summary>
        /// Polygon der Außengrenze aktualisieren
        /// </summary>
        public ISimplePolygon ExteriorPolygonNew 
        { 
            get 
            {
                // Clearing the flag makes the ExteriorPolygon getter rebuild the polygon from the
                // current exterior ring on this read.
                m_IsExteriorPolygon = false; 
                return ExteriorPolygon;     
            } 
        }
        /// <summary>
        /// Polygon der Außengrenze
        /// </summary>
        public ISimplePolygon ExteriorPolygon 
        {   
            get 
            {
                // m_IsExteriorPolygon is set only after a successful build. While there is no
                // exterior ring, each read tries again and returns m_ExteriorPolygon unchanged,
                // which is null until a first build.
                if (!m_IsExteriorPolygon)
                {
                    gml_Ring exteriorRing = ExteriorRing;
                    if (exteriorRing != null)
                    {
                        m_ExteriorPolygon = GetPolygonFromRing(exteriorRing);
                        m_IsExteriorPolygon = true;
                    }
                }
                return m_ExteriorPolygon;
            }
            set 
            {
                // The setter stores a new gml_exterior but leaves m_IsExteriorPolygon as it is. A
                // polygon cached by an earlier get stays in use until ExteriorPolygonNew is read.
                if (patches == null)
                    m_patches = new gml_patches();
                m_patches.PolygonPatch.exterior =
                    new gml_exterior((SimplePolygon)value);
            }
        }

        /// <summary>
        /// Used by the interior loops; it dereferences m_patches and its PolygonPatch without
        /// checks.
        /// </summary>
        internal gml_Interiors Interiors { get { return m_patches.PolygonPatch.interiors; } }

        private ISimplePolygon GetPolygonFromRing(gml_Ring ring)
        {
            // Each curve member appends into the same polygon through UpdatePolygon, in the order
            // of ring.curveMembers.
            ISimplePolygon polygon = new SimplePolygon();
            CurveMembers CurveMembers = ring.curveMembers;
            foreach (Igml_curveMember item in CurveMembers)
            {
                item.Curve.UpdatePolygon(polygon);
            }
            return polygon;
        }


        public int InteriorsCount { get { return patches.PolygonPatch.interiors.Count; } }

        public ISimplePolygon[] GetInteriorPolygons()
        {
            // Index i follows the enumeration order of the interiors, so entry k is the polygon of
            // the k-th interior ring.
            ISimplePolygon[] interiorPolygons = new SimplePolygon[patches.PolygonPatch.interiors.Count];
            int i = 0;
            foreach (gml_interior innenRing in patches.PolygonPatch.interiors)
            {
                var innenRing_out = innenRing.Ring;
                interiorPolygons[i] = GetPolygonFromRing(innenRing_out);
                i++;

            }
            return interiorPolygons;
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Patches are written one tab deeper than the Surface element. When patches is null,
            // only the tags and the id/crs output appear.
            xml_out.Append(tabs + "<gml:Surface");
            WriteXml_id_crs(xml_out); 
            if (patches != null)
            {
                patches.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine(tabs + "</gml:Surface>");
        }
    }

    /// <summary>
    /// NAS_Linie
    /// </summary>
    /// <Tag>Linie</Tag>

    sealed class FM_NAS_Linie : IFM_NAS_Linie
    {
        public INortaZa StartPunkt { get; set; }
        public INortaZa EndPunkt { get; set; }

        public FM_NAS_Linie()
        { }

        /// <summary>
        /// Direction from StartPunkt to EndPunkt in radians, computed as Atan2(ΔHoch, ΔRechts) in
        /// (-π, π] and measured from the Rechts axis. For example, start (0,0) and end (1,1) gives
        /// π/4. For NortaZa points the inputs are the rounded values while XanaDu is true. Both
        /// points must be set, or the getter throws NullReferenceException.
        /// </summary>
        public Iadv_drehwinkel drehwinkel
        {
            get
            {
                var deltaRechts = (EndPunkt.Rechts - StartPunkt.Rechts);
                var deltaHoch = (EndPunkt.Hoch - StartPunkt.Hoch);
                var tanWinkel = Math.Atan2(deltaHoch, deltaRechts);
                var drehwinkel = new adv_drehwinkel()
                {
                    Winkel = tanWinkel,
                    WinkelEinheit = WinkelEinheit.rad
                };
                return drehwinkel;
            }

        }

        public Iadv_drehwinkel GetGegenWinkel()
        {
            // Negating both differences gives the reverse direction. For start (0,0) and end (1,1)
            // it returns -3π/4, which differs from drehwinkel by π.
            var deltaRechts = (EndPunkt.Rechts - StartPunkt.Rechts);
            var deltaHoch = (EndPunkt.Hoch - StartPunkt.Hoch);
            var tanWinkel = Math.Atan2(-deltaHoch, -deltaRechts);
            var drehwinkel = new adv_drehwinkel()
            {
                Winkel = tanWinkel,
                WinkelEinheit = WinkelEinheit.rad
            };
            return drehwinkel;
        }

        public void Schieben(double deltaR)
        {
            // Both end points move by deltaR along Rechts. A point object shared by several lines
            // is moved once for each line that shifts it.
            StartPunkt.Schieben(deltaR);
            EndPunkt.Schieben(deltaR);
        }
    }

    /// <summary>
    /// NAS-Punkt
    /// </summary>
    /// <Tag>Punkt</Tag>
    public sealed class NortaZa : INortaZa
    {
        /// <summary>
        /// Registry of every NortaZa created since the last Reset. The constructor adds each
        /// instance, and the static batch methods iterate over it.
        /// </summary>
        public static List<NortaZa> AllePunkte;
        
        /// <summary>
        /// XanaDu starts as true, so coordinate reads are rounded by default.
        /// </summary>
        static NortaZa()
        {
            AllePunkte  = new List<NortaZa>();
            XanaDu      = true;
            VariaDu     = false;
            locCapacity = 0;
        }

        /// <summary>
        /// Each point is transformed from its fixed coordinates, so repeated calls start from the
        /// same input instead of accumulating.
        /// </summary>
        public static void TransformiereAllePunkte(ITransformationsparameter transformation)
        {
            foreach (var item in AllePunkte)
                item.TransformierePunkt(transformation);
        }

        /// <summary>
        /// Sets Rechts and Hoch of every point back to the values last assigned through the public
        /// setters, undoing shifts, scaling and transformations. Höhe is left as it is.
        /// </summary>
        public static void FixeAllePunkte()
        {
            foreach (var item in AllePunkte)
                item.Fixen();
        }

        public static void SchiebeAllePunkte(double deltaR)
        {
            foreach (var item in AllePunkte)
                item.Schieben(deltaR);
        }

        public static void SchiebeAllePunkte(double deltaR, double deltaH)
        {
            foreach (var item in AllePunkte)
                item.Schieben(deltaR, deltaH);
        }

        public static void RechneMaßstabrausAllePunkte(double mittlererrechtswert)
        {
            // Worked example: 600000 becomes 600, and the factor before inversion is (1 +
            // 100²/(2·6380²))·0.9996 ≈ 0.999723, or ≈ 1.000277 after inversion. For an input of
            // 500000 the result is 1/0.9996 ≈ 1.0004.
            mittlererrechtswert /= 1000;
            var faktor = (1 + Math.Pow(mittlererrechtswert - 500, 2) / (2 * Math.Pow(6380, 2))) * 0.9996;
            faktor = 1 / faktor;
            gml_.ReportUnbehandelteNAS_Tags("PELROTRO.VELBETRA.NORTAZA.RECHNEMAßSTABRAUSALLEPUNKTE Faktor " + faktor.ToString());
            // Varia scales only the working coordinates, so FixeAllePunkte can still restore the
            // unscaled values.
            foreach (var item in AllePunkte)
                item.Varia(faktor);
        }

        public static void Reset()
        {
            // Only empties the registry. Existing points keep their coordinates, and points
            // created afterwards start a new list.
            AllePunkte.Clear();
        }

        public static void RechneMaßstabrausUndSchiebeAllePunkte(double mittlererRechtswert, double deltaR, double deltaH)
        {
            mittlererRechtswert /= 1000;
            // Same factor as in RechneMaßstabrausAllePunkte, but each point is scaled and then
            // shifted by deltaR and deltaH in one step, so the shift itself is not scaled.
            var faktor = (1 + Math.Pow(mittlererRechtswert - 500, 2) / (2 * Math.Pow(6380, 2))) * 0.9996;
            faktor = 1 / faktor;
            gml_.ReportUnbehandelteNAS_Tags("PELROTRO.VELBETRA.NORTAZA.RECHNEMAßSTABRAUSUNDSCHIEBEALLEPUNKTE Faktor " + faktor.ToString());
            foreach (var item in AllePunkte)
                item.VariaSchiebe(faktor, deltaR, deltaH);
        }

        public static bool XanaDu;
        /// <summary>
        /// The Fix fields hold the values last assigned through the public setters and stay NaN
        /// until then.
        /// </summary>
        double m_RechtsFix = double.NaN;
        double m_HochFix = double.NaN;
        ISimplePoint m_Point;
        double m_HöheFix = double.NaN;
        public NortaZa()
        {
            // A new point has NaN in all three coordinates, so unset values show as NaN rather
            // than zero.
            m_Point= new SimplePoint(double.NaN, double.NaN, double.NaN);
            // Each instance registers itself, and the static list keeps a reference to it until
            // Reset. If Add fails, the list's count and capacity are reported instead of the
            // exception propagating.
            try
            {
                AllePunkte.Add(this);
            }
            catch
            {
                NAS_Utility.ReportErrorMessages("NortaZa:Add() Count: " + AllePunkte.Count.ToString() + "Capacity: " + AllePunkte.Capacity.ToString());
            }
        }

        public NortaZa(double rechts, double hoch):this()
        {
            Rechts   = rechts;
            Hoch     = hoch;
        }

        public NortaZa(double höhe)
            : this()
        {
            Höhe = höhe;
        }

        /// <summary>
        /// Rechtswert der Koordinate x in Meter
        /// </summary>
        /// <Tag>rechts</Tag>
        public double Rechts
        {
            // While XanaDu is true, the value is rounded to a multiple of 2: 3.4 → 1.7 → 2 → 4.
            // Math.Round sends halves to the even neighbour, so 5.0 → 2.5 → 2 → 4 and 7.0 → 3.5 →
            // 4 → 8.
            get 
            {
                if (NortaZa.XanaDu)
                    return Math.Round(_Rechts * 0.5,0)*2.0;
                else
                    return _Rechts; 
            }
            set 
            { 
                // Setting also records the value as RechtsFix, the base for Fixen and the
                // transformations; the stored value itself is not rounded.
                _Rechts = value;
                m_RechtsFix = _Rechts;
            }
        }

        /// <summary>
        /// Reads and writes go straight to m_Point, so GetSimplePoint sees every shift and scale
        /// without rounding.
        /// </summary>
        double _Rechts { 
            get { return m_Point.Rechts; } 
            set { m_Point.Rechts = value; } 
        }

        internal double RechtsFix { get { return m_RechtsFix; } }

        public string RechtsStringMitPunkt
        {
            get
            {
                // Formats with the current culture, turns a decimal comma into a dot and appends a
                // dot when none is present. So 4 gives "4.", and under a comma culture with XanaDu
                // false, 3,5 gives "3.5".
                string str = Rechts.ToString().Replace(',', '.');
                if (!str.Contains("."))
                    str += ".";
                return str;
            }
        }

        /// <summary>
        /// Hochwert der Koordinate y in Meter
        /// </summary>
        /// <Tag>hoch</Tag>
        public double Hoch
        {
            get 
            {
                // Same rounding to multiples of 2 as Rechts while XanaDu is true.
                if (NortaZa.XanaDu)
                    return Math.Round(_Hoch * 0.5, 0) * 2.0;
                else
                    return _Hoch; 
            }
            set 
            { 
                _Hoch = value;
                m_HochFix = _Hoch;
            }
        }

        double _Hoch
        {
            get { return m_Point.Hoch; }
            set { m_Point.Hoch = value; }
        }

        internal double HochFix { get { return m_HochFix; } }

        public string HochStringMitPunkt
        {
            get
            {
                string str = Hoch.ToString().Replace(',', '.');
                if (!str.Contains("."))
                    str += ".";
                return str;
            }
        }

        public double Höhe
        { 
            get 
            {
                // Höhe follows the same rounding rule, and its setter keeps HöheFix like the other
                // two, but Fixen does not restore it.
                if (NortaZa.XanaDu)
                    return Math.Round(_Höhe * 0.5, 0) * 2.0;
                else
                    return _Höhe; 
            }
            set 
            { 
                _Höhe = value;
                m_HöheFix = _Höhe;
            } 
        }

        double _Höhe
        {
            get { return m_Point.Höhe; }
            set { m_Point.Höhe = value; }
        }

        public double HöheFix { get { return m_HöheFix; } }

        public string HöheStringMitPunkt
        {
            get
            {
                string str = Höhe.ToString().Replace(',', '.');
                if (!str.Contains("."))
                    str += ".";
                return str;
            }
        }

        public void Fixen()
        {
            // Copies the fixed values directly, so a coordinate never set through its public
            // setter becomes NaN.
            _Rechts = RechtsFix;
            _Hoch = HochFix;
        }

        public static int locCapacity;

        public ISimplePoint GetSimplePoint()
        {
            // Returns the internal point itself, so changes made through it alter this NortaZa,
            // and later shifts appear in it.
            return m_Point;
        }

        public void Schieben(double deltaR, double deltaH)
        {
            // Shifts change only the working coordinates; RechtsFix and HochFix keep the values
            // that were set.
            _Rechts += deltaR;
            _Hoch += deltaH;
        }

        public void Schieben(double deltaR)
        {
            _Rechts += deltaR;
        }

        public void TransformierePunkt(IHelmerttransformation transformation)
        {
            // Passes the transformation a new point built from the fixed coordinates together with
            // m_Point itself.
            transformation.Transformiere(new SimplePoint(RechtsFix, HochFix), m_Point);
        }

        public void TransformierePunkt(ITransformationsparameter transformation)
        {
            // Transforms from the fixed coordinates and writes back only Rechts and Hoch; Höhe and
            // the fixed values stay unchanged.
            ISimplePoint gtPunkt = transformation.Transformiere(
                new SimplePoint(RechtsFix, HochFix));
            m_Point.Rechts = gtPunkt.Rechts;
            m_Point.Hoch = gtPunkt.Hoch;
        }

        public void Varia(double faktor)
        {
            // Scales about the origin. With factor 1.000277, a point at (600000, 5000000) moves to
            // about (600166.2, 5001385).
            _Rechts *= faktor;
            _Hoch   *= faktor;
        }

        public void VariaSchiebe(double faktor, double deltaR, double deltaH)
        {
            // Scales first, then shifts: with factor 2 and deltaR 10, a Rechts of 5 becomes 20.
            _Rechts = _Rechts * faktor + deltaR;
            _Hoch = _Hoch * faktor + deltaH;
        }

        public static bool VariaDu;
    }

    /// <summary>
    /// WFS-Update
    /// Update schreiben
    /// </summary>
    public sealed class wfsUpdate : FM_XmlBase
    {
        public wfsUpdate(XmlReader xmlR)
        {
            // Properties must exist before ReadXmlNodes, because AnalyseXML adds to it while the
            // element is read.
            Properties = new List<wfsProperty>();
            ReadXmlNodes("Update", xmlR);
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            // typeName keeps its previous value, null for a new object, when the attribute is
            // missing.
            var idAttribute = GetIdFromAttributeId("typeName",xmlR);
            if (idAttribute != null)
                typeName = idAttribute;
        }

        /// <summary>
        /// typeName
        /// gml-Typ
        /// </summary>
        /// <Tag>typeName</Tag>
        public string typeName { get; set; }

        public string FeatureId
        {
            get
            {
                // Returns a single space, not null, when there is no filter or no id, and logs to
                // the console which case occurred.
                if (this.Filter == null)
                {
                    Console.WriteLine("WFSUPDATE.WFSUPDATE.FEATUREID.GET Filter == NULL");
                    return " ";
                }
                else if (Filter.FeatureId == null)
                {
                    Console.WriteLine("WFSUPDATE.WFSUPDATE.FEATUREID.GET FilterID == NULL");
                    return " ";
                }
                else
                    return Filter.FeatureId;
            }
        }

        public ogcFilter Filter { get; set; }

        /// <summary>
        /// WFS_Update Analyse
        /// </summary>
        /// <param name="xmlR"></param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // A Filter replaces any earlier one. Each Property element appends one entry in
            // document order, after which the reader moves one node further.
            switch (xmlR.LocalName)
            {
                case "Filter":
                    Filter = new ogcFilter(xmlR);
                    break;
                case "Property":
                    Properties.Add(new wfsProperty(xmlR));
                    xmlR.Read();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        public List<wfsProperty> Properties { get; set; }

        public string GetXmlString()
        {
            // Wraps all properties in one element named by typeName. For example, typeName "x"
            // with property "a:b" = "1" gives "<x><b>1</b></x>". typeName itself is written
            // unchanged, prefix included.
            string xmlString = "";
            xmlString += "<" + typeName + ">";
            foreach (wfsProperty property in Properties)
            {
                xmlString += GetXmlStringFromNameAndValue(property.Name, property.Value);
            }
            xmlString += "</" + typeName +">";
            return xmlString;
        }

        /// <summary>
        /// Turns a path such as "a:b/c:d" into nested tags without their prefixes, for example
        /// "&lt;b&gt;&lt;d&gt;value&lt;/d&gt;&lt;/b&gt;". Markup characters in the value are escaped.
        /// </summary>
        public static string GetXmlStringFromNameAndValue(string name, string value)
        {
            string xmlString = "";
            string[] cutNames = name.Split('/');
            // Keeps only the text after the last colon of each segment, so "a:b:c" opens "<c>".
            // The closing loop runs in reverse so the tags nest.
            for (int n = 0; n <= cutNames.Length - 1; n ++)
            {
                string[] cutColons = cutNames[n].Split(':');
                xmlString += "<" + cutColons[cutColons.Length - 1] + ">";
            }
            xmlString += System.Security.SecurityElement.Escape(value);
            for (int n = cutNames.Length - 1; n >= 0; n--)
            {
                string[] cutColons = cutNames[n].Split(':');
                xmlString += "</" + cutColons[cutColons.Length - 1] + ">";
            }
            return xmlString;
        }
    }
    /// <summary>
    /// OGCFilter
    /// </summary>
    /// <Reflection>Diese Klasse wird in <Reference>wfsUpdate.AnalyseXML()</Reference> verwendet.</Reflection>
    public sealed class ogcFilter : FM_XmlBase
    {
        public ogcFilter(XmlReader xmlR)
        {
            ReadXmlNodes("Filter", xmlR);
        }

        /// <summary>
        /// FeatureId
        /// featureId
        /// </summary>
        /// <Tag>featureId</Tag>
        public string FeatureId { get; set; }

        public string Beginnt { get; set; }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // A fid is split at 16 characters: the first 16 go to FeatureId and the rest to
                // Beginnt, so a 20-character fid leaves 4 in Beginnt. A shorter fid makes
                // Substring throw; the exception is printed and FeatureId is left unset.
                case "FeatureId":
                    string fid = GetIdFromAttributeId("fid", xmlR);
                    if (fid != null)
                    {
                        try
                        {
                            FeatureId = fid.Substring(0, 16);
                            Beginnt = fid.Substring(16);
                        }
                        catch(Exception e)
                        {
                            Console.WriteLine(e.ToString());
                        }
                    }
                    // Moves the reader one node past the FeatureId element before returning.
                    xmlR.Read();
                    break;
                case "ResourceId":
                    // A rid sets only FeatureId, again from its first 16 characters; Beginnt is
                    // not touched.
                    string rid = GetIdFromAttributeId("rid", xmlR);
                    if (rid != null)
                    {
                        try
                        {
                            FeatureId = rid.Substring(0, 16);
                        }
                        catch(Exception e)
                        {
                            Console.WriteLine(e.ToString());
                        }
                    }
                    xmlR.Read();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
    }

    /// <summary>
    /// WFS-Property
    /// </summary>
    /// <Reflection>Diese Klasse wird von <Reference>wfsUpdate.AnalyseXML()</Reference> referenziert.</Reflection>
    public sealed class wfsProperty : FM_XmlBase
    {
        public wfsProperty(XmlReader xmlR)
        {
            ReadXmlNodes("Property",xmlR);
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Value
        /// </summary>
        public string Value { get; set; }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // Name and ValueReference both fill Name, so whichever comes later wins.
                // ReadElementContentAsString reads the text and moves the reader past the element.
                case "Name":
                    Name = xmlR.ReadElementContentAsString();
                    break;
                case "Value":
                    Value = xmlR.ReadElementContentAsString();
                    break;
                case "ValueReference":
                    Name = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
    }
}
