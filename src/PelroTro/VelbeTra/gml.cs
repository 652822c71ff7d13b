/*
 * Models GML geometry elements (curves, composite and multi curves, rings, envelopes,
 * identifiers), parsing them from an XmlReader and writing them back as GML text into a
 * StringBuilder. Each constructor that takes a reader calls ReadXmlNodes with its element name,
 * and the AnalyseXML overrides build child objects by the reader's local name. Operations such as
 * bounding box, geometry lists, polygon building and shifting recurse from composite and multi
 * curves through curveMember wrappers down to curves and their segments. gml_ holds static state
 * shared by every instance: the generated-id counter, the set of already reported messages, the
 * default coordinate system and the coordinate formatting delegate chosen by Is_Xplan.
 */
using PelroTro.VelbeTra;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Linq;

public static partial class Functions
{
}
namespace PelroTro.VelbeTra
{
	/// <summary>
	/// Base for GML geometries with id, crs and srsDimension per instance, plus static number and
	/// coordinate formatting helpers used across the file; subclasses must supply BoundingBox.
	/// </summary>
	public abstract class gml_ : FM_XmlBase, Igml_
	{

		/// <summary>
		/// Counter behind generated ids: each parameterless construction increments it first, so
		/// after a reset the first id is "gml1".
		/// </summary>
		public static int _ID_Static = 0;

		/// <summary>
		/// Captured once when the type loads; RVal swaps "." for it so point-formatted numbers
		/// parse under cultures that use a comma.
		/// </summary>
		protected internal static string DecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

		public static string VorgabeKoordinatenSystem;

		/// <summary>
		/// Keys are message texts already reported, so each distinct text is passed on once until
		/// __Initialize clears the dictionary.
		/// </summary>
		protected static Dictionary<string, string> Messages;

		protected static bool _Is_Xplan = false;
		/// <summary>
		/// Formatter used by Koord2String for every coordinate pair, including envelope output;
		/// defaults to the ALKIS form.
		/// </summary>
		internal static DelegateKoord2String DKoord2String;

		private string _id;

		/// <summary>
		/// Write-only switch that changes coordinate output globally: true selects the general "G"
		/// form, false the fixed three-decimal form.
		/// </summary>
		public static bool Is_Xplan
		{
			set
			{
				_Is_Xplan = value;
				if (_Is_Xplan)
					DKoord2String = Koord2StringXPlan;
				else
					DKoord2String = Koord2StringALKIS;
			}
		}

		static gml_()
		{
			__Initialize();
		}
		/// <summary>
		/// Resets all shared static state (id counter, reported messages, default coordinate
		/// system, formatter) so a new run starts from the same state as after type load.
		/// </summary>
		internal static void __Initialize()
		{
			_ID_Static = 0;
			Messages = new Dictionary<string, string>();
			VorgabeKoordinatenSystem = null;
			DKoord2String = Koord2StringALKIS;
		}
		/// <summary>
		/// Receiver for ReportUnbehandelteNAS_Tags; while it is null, messages go to the console.
		/// </summary>
		protected static DelegateFM_SchreibeMeldungCallback _DNUSM = null;
		public static DelegateFM_SchreibeMeldungCallback Delegate_SchreibeMeldung
		{
			set { _DNUSM = value; }
		}
		/// <summary>
		/// Splits on ':' and drops empty parts, so "a::b:" yields ["a", "b"].
		/// </summary>
		internal static string[] getAttributeTokens(string innertext)
		{
			string[] result;

			result = innertext.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
			return result;
		}

		internal static string[] getPosTokens(string innertext)
		{
			string[] result;

			result = innertext.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			return result;
		}

		/// <summary>
		/// Returns the last colon-separated token, e.g. "urn:adv:oid:ABC" gives "ABC"; an empty
		/// text or one of only colons leaves no tokens, and indexing at -1 throws.
		/// </summary>
		public static string getIdFromInnerText(string innertext)
		{
			string[] tokens = getAttributeTokens(innertext);
			return tokens[tokens.Length - 1];
		}

		/// <summary>
		/// Passes each distinct message on only on its first occurrence, to the callback if set or
		/// else the console, then records it; repeats are dropped silently.
		/// </summary>
		public static void ReportUnbehandelteNAS_Tags(string message)
		{

			if (!Messages.ContainsKey(message))
			{
				if (_DNUSM != null)
					_DNUSM(message);
				else
					Console.WriteLine(message);
				Messages.Add(message, message);
			}
		}

		/// <summary>
		/// Formats with nachkomma decimals, then left-pads with spaces to länge; a longer result is
		/// not cut, e.g. strP(1.5, 8, 2) gives "    1.50".
		/// </summary>
		public static string strP(double wert, int länge, int nachkomma)
		{
			string strRück;

			strRück = strP(wert, nachkomma);

			strRück = strRück.PadLeft(länge, ' ');

			return strRück;
		}

		public static string strP(double wert)
		{
			return strP(wert, 3);
		}

		/// <summary>
		/// Uses the current culture's fixed-point format and then turns commas into points, so a
		/// German culture's "12,50" becomes "12.50"; with zero decimals a trailing point is added,
		/// so 5 becomes "5.".
		/// </summary>
		public static string strP(double wert, int nachkomma)
		{
			string strRück;

			strRück = wert.ToString("F" + nachkomma.ToString()).Replace(',', '.');

			if (!strRück.Contains("."))
			{
				strRück = strRück + ".";
			}

			return strRück;
		}

		/// <summary>
		/// Shortest general form with commas turned into points; large or tiny values can come out
		/// in exponent notation.
		/// </summary>
		public static string strPG(double wert)
		{
			string strRück;

			strRück = wert.ToString("G").Replace(',', '.');

			return strRück;
		}

		public static string Koord2String(double rechts, double hoch)
		{
			return DKoord2String(rechts, hoch);
		}

		/// <summary>
		/// The east value is padded to 12 characters and its first two characters are removed:
		/// 32512345.678 gives "32512345.678" and then "512345.678", while 512345.678 only loses its
		/// padding. The north value is padded to 11 and trimmed, so it keeps all its digits.
		/// </summary>
		public static string Koord2StringALKIS(double rechts, double hoch)
		{
			StringBuilder strRück = new StringBuilder();
			strRück.Append(strP(rechts, 12, 3).Substring(2).Trim());
			strRück.Append(" ");
			strRück.Append(strP(hoch, 11, 3).Trim());
			return strRück.ToString();
		}

		/// <summary>
		/// Writes both values in the general form, separated by one space.
		/// </summary>
		public static string Koord2StringXPlan(double rechts, double hoch)
		{
			StringBuilder strRück = new StringBuilder();
			strRück.Append(strPG(rechts));
			strRück.Append(" ");
			strRück.Append(strPG(hoch));
			return strRück.ToString();
		}
		/// <summary>
		/// "12.5" becomes "12,5" under a comma culture and parses to 12.5; text that fails to parse
		/// yields 0, because TryParse sets the out value to 0.
		/// </summary>
		public static double RVal(string str)
		{
			double wert = 0;
			str = str.Replace(".", DecimalSeparator);
			double.TryParse(str, out wert);
			return wert;
		}

		/// <summary>
		/// Takes the next generated id, then assigns the default coordinate system.
		/// </summary>
		public gml_() : base()
		{
			_ID_Static += 1;
			id = "gml" + _ID_Static.ToString();
			Initialize();
		}

		public gml_(string id) : base()
		{
			this.id = id;
			Initialize();
		}

		/// <summary>
		/// Leaves id unset; subclasses fill id and crs from the element's attributes while reading.
		/// </summary>
		public gml_(XmlReader xmlR) : base()
		{
			Initialize();
		}

		/// <summary>
		/// Setting crs also rebuilds fullcrs with the "urn:adv:crs:" prefix, e.g. "X" gives
		/// "urn:adv:crs:X".
		/// </summary>
		public string crs
		{
			get
			{
				return _crs;
			}
			set
			{
				_crs = value;
				fullcrs = "urn:adv:crs:" + value;
			}
		}

		internal string _crs {get; set;}

		internal string fullcrs { get; set;}

		public string srsDimension
		{
			get
			{
				return _srsDimension;
			}
			set
			{
				_srsDimension = value;
			}
		}
		internal string _srsDimension { get; set;}
		public string id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}



		/// <summary>
		/// Assigns the backing field rather than crs, so fullcrs stays unset and no srsName is
		/// written for the default alone.
		/// </summary>
		internal void Initialize()
		{
			_crs = VorgabeKoordinatenSystem;
		}

		/// <summary>
		/// Reads gml:id, srsName and srsDimension. The raw srsName is stored in fullcrs after crs
		/// is set, because the crs setter overwrites fullcrs; reversing the order would replace the
		/// attribute as read with the prefixed form.
		/// </summary>
		internal void ReadAttributes_id_srsName(XmlReader xmlR)
		{
			string id_;

			id_ = GetIdFromAttributeId("gml:id", xmlR);
			if (id_ != null)
			{
				id = id_;
			}
			else
			{
				id_ = GetIdFromAttributeId("gml:id", xmlR);
				if (id_ != null)
				{
					id = id_;
				}
			}

			id_ = GetIdFromAttributeId("srsName", xmlR);
			if (id_ != null)
			{
				crs = id_;
			}

			id_ = GetFullAttributeFromXmlTag("srsName", xmlR);
			if (id_ != null)
			{
				fullcrs = id_;
			}

			id_ = GetFullAttributeFromXmlTag("srsDimension", xmlR);
			if (id_ != null)
			{
				srsDimension = id_;
			}
		}

		/// <summary>
		/// Base behaviour for geometries that do not override it: it throws
		/// NotImplementedException, as do FillGeometryListReverse and Schieben below.
		/// </summary>
		public virtual void FillGeometryList(SimpleGeometryList simpleGeometryList)
		{
			throw new NotImplementedException("Method FillGeometryList( simpleGeometryList AS SimpleGeometryList) is not implemented.");
		}

		public virtual void FillGeometryListReverse(SimpleGeometryList simpleGeometryList)
		{
			throw new NotImplementedException("Method FillGeometryListReverse( simpleGeometryList AS SimpleGeometryList) is not implemented.");
		}

		public virtual void Schieben(double deltaR)
		{
			throw new NotImplementedException("Method Schiebe( deltaR AS REAL8) is not implemented.");
		}

		public abstract ISimpleBoundingBox BoundingBox { get; }

		/// <summary>
		/// Completes a start tag the caller has opened without "&gt;", then closes it and ends the
		/// line. An EPSG fullcrs puts srsName before gml:id and writes gml:id even when id is null;
		/// otherwise each attribute is written only when set, and a blank fullcrs is skipped.
		/// </summary>
		internal void WriteXml_id_crs(StringBuilder xml_out)
		{
			if (fullcrs != null && fullcrs.StartsWith("EPSG"))
			{
				xml_out.Append(" srsName=\"" + fullcrs + "\"");
				xml_out.Append(" gml:id=\"" + id + "\"");
			}
			else
			{
				if (id != null)
					xml_out.Append(" gml:id=\"" + id + "\"");
				if (!String.IsNullOrWhiteSpace(fullcrs))
					xml_out.Append(" srsName=\"" + fullcrs + "\"");
			}

			if (_srsDimension != null)
			{
				xml_out.Append(" srsDimension=\"" + _srsDimension + "\"");
			}
			xml_out.AppendLine(">");
		}
	}

	/// <summary>
	/// Ordered chain of curveMember entries; forward operations walk the members in order, and the
	/// reverse fill walks them backwards.
	/// </summary>
	public sealed class gml_CompositeCurve : gml_, Igml_CompositeCurve
	{

		private CurveMembers m_curveMembers;

		public CurveMembers curveMembers
		{
			get
			{
				return m_curveMembers;
			}
		}

		/// <summary>
		/// The subclass Initialize hides the base one; the base constructor has already applied the
		/// default crs, and this call creates the empty member list.
		/// </summary>
		public gml_CompositeCurve() : base()
		{
			Initialize();
		}

		public gml_CompositeCurve(XmlReader xmlR) : base(xmlR)
		{
			Initialize();
			// The member list must exist before reading, because AnalyseXML adds members to it.
			ReadXmlNodes("CompositeCurve", xmlR);
		}

		/// <summary>
		/// After a member has been read, the reader advances until it stands on a node named
		/// curveMember or reaches EOF, then reads one more node to step past it.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "curveMember":
					{
						curveMembers.Add(new gml_curveMember(xmlR));
						while (xmlR.LocalName != "curveMember" && !xmlR.EOF)
						{
							xmlR.Read();
						}

						xmlR.Read();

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
			ReadAttributes_id_srsName(xmlR);
		}

		public void Initialize()
		{
			m_curveMembers = new CurveMembers();
		}
		public override ISimpleBoundingBox BoundingBox
		{
			get
			{
				ISimpleBoundingBox strRück = new SimpleBoundingBox();
				foreach (gml_curveMember member in curveMembers)
				{
					// Uses the member bounding box, which covers a simple Curve as well as a
					// nested CompositeCurve.
					strRück.Extend(member.BoundingBox);
				}
				return strRück;
			}
		}
		/// <summary>
		/// Members are added in order; a member holding both a Curve and a CompositeCurve
		/// contributes only its Curve.
		/// </summary>
		public override void FillGeometryList(SimpleGeometryList simpleGeometryList)
		{
			foreach (gml_curveMember member in curveMembers)
			{
				if (member.Curve != null)
					member.Curve.FillGeometryList(simpleGeometryList);
				else if (member.CompositeCurve != null)
					member.CompositeCurve.FillGeometryList(simpleGeometryList);
			}
		}
		/// <summary>
		/// Walks the members from last to first and reverses each one, so members A, B give B
		/// reversed followed by A reversed.
		/// </summary>
		public override void FillGeometryListReverse( SimpleGeometryList simpleGeometryList)
		{
			int i;
			Igml_curveMember member;

			i = curveMembers.Count;
			for (i = (i - 1); i >= 0; i += -1)
			{
				member = curveMembers[i];
				if (member.Curve != null)
					member.Curve.FillGeometryListReverse(simpleGeometryList);
				else if (member.CompositeCurve != null)
					member.CompositeCurve.FillGeometryListReverse(simpleGeometryList);
			}

		}

		/// <summary>
		/// Builds one polygon from all members and asks it for an inner point, passing an empty
		/// array of holes.
		/// </summary>
		public ISimplePoint FindPunktInPolygon()
		{
			ISimplePoint FindPunktInPolygon;
			ISimplePolygon polygon = GetPolygon();
			ISimplePolygon hull = polygon;

			FindPunktInPolygon = hull.FindPunktInPolygon(new SimplePolygon[] { });

			return FindPunktInPolygon;
		}

		private ISimplePolygon GetPolygon()
		{
			ISimplePolygon strRück = new SimplePolygon();
			UpdatePolygon(strRück);
			return strRück;
		}

		/// <summary>
		/// Appends each member's points to the polygon the caller supplies, in member order,
		/// preferring Curve over CompositeCurve.
		/// </summary>
		public void UpdatePolygon(ISimplePolygon polygon)
		{

			foreach (gml_curveMember member in curveMembers)
			{
				if (member.Curve != null)
					member.Curve.UpdatePolygon(polygon);
				else if (member.CompositeCurve != null)
					member.CompositeCurve.UpdatePolygon(polygon);
			}
		}
		/// <summary>
		/// Each member shifts both of its parts, unlike the fills, which use only one of them.
		/// </summary>
		public override void Schieben(double deltaR)
		{
			foreach (gml_curveMember member in curveMembers)
			{
				member.Schieben(deltaR);
			}
		}
		/// <summary>
		/// Members are written nested one tab deeper than the CompositeCurve tags.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)

		{
			xml_out.Append(tabs + "<gml:CompositeCurve");
			WriteXml_id_crs(xml_out);

			foreach (gml_curveMember member in curveMembers)
			{
				member.Write_XML(xml_out, tabs + "\t");
			}
			xml_out.AppendLine(tabs + "</gml:CompositeCurve>");
		}
	}

	/// <summary>
	/// Wrapper for one member of a curve collection. It holds a simple curve (read from Curve or
	/// LineString) or a nested CompositeCurve, and both are kept if both elements occur.
	/// </summary>
	public sealed class gml_curveMember : FM_XmlBase, Igml_curveMember
	{
		private Igml_Curve m_Curve;
		private Igml_CompositeCurve m_CompositeCurve;

		public Igml_Curve Curve
		{
			get
			{
				return m_Curve;
			}
			set
			{
				m_Curve = value;
			}
		}

		public Igml_CompositeCurve CompositeCurve
		{
			get
			{
				return m_CompositeCurve;
			}
		}

		internal gml_curveMember()
		{
		}

		public gml_curveMember(XmlReader xmlR)
		{

			ReadXmlNodes("curveMember", xmlR);
		}

		/// <summary>
		/// A LineString is stored in the Curve slot, so it is treated like any other curve; a later
		/// element of the same slot replaces an earlier one.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "Curve":
					{
						m_Curve = new gml_Curve(xmlR);
						break;
					}

				case "CompositeCurve":
					{
						m_CompositeCurve = new gml_CompositeCurve(xmlR);
						break;
					}
				case "LineString":
					{
						m_Curve = new gml_PositionLineString(xmlR);
						break;
					}
				default:
					{
						base.AnalyseXML(xmlR);
						break;
					}
			}
		}

		public void Schieben(double deltaR)
		{
			if ((m_Curve != null))
			{
				m_Curve.Schieben(deltaR);
			}

			if ((m_CompositeCurve != null))
			{
				m_CompositeCurve.Schieben(deltaR);
			}
		}

		/// <summary>
		/// Union of whichever parts are set; with neither set, an empty SimpleBoundingBox comes
		/// back.
		/// </summary>
		public ISimpleBoundingBox BoundingBox
		{
			get
			{
				ISimpleBoundingBox strRück = new SimpleBoundingBox();
				if ((m_Curve != null))
				{
					strRück.Extend(m_Curve.BoundingBox);
				}

				if ((m_CompositeCurve != null))
				{
					strRück.Extend(m_CompositeCurve.BoundingBox);
				}
				return strRück;
			}
		}

		/// <summary>
		/// Writes the Curve before the CompositeCurve when both are present.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<gml:curveMember>");
			if (m_Curve != null)
			{
				m_Curve.Write_XML(xml_out, tabs + "\t");
			}

			if (m_CompositeCurve != null)
			{
				m_CompositeCurve.Write_XML(xml_out, tabs + "\t");
			}

			xml_out.AppendLine(tabs + "</gml:curveMember>");
		}
	}

	/// <summary>
	/// Curve made of segments entries. The fills use only the first entry, while polygon building,
	/// shifting and writing use every entry.
	/// </summary>
	public sealed class gml_Curve : gml_, Igml_Curve
	{

		List<Igml_Segments> m_segments;

		public List<Igml_Segments> segments
		{
			get
			{
				return m_segments;
			}
		}

		/// <summary>
		/// Builds a curve with one segments entry holding a single straight line from startPoint to
		/// endPoint.
		/// </summary>
		public gml_Curve(ISimplePoint startPoint, ISimplePoint endPoint) : base()
		{
			Initialize();
			gml_Segments segment = new gml_Segments();
			segment.AddLinieString(startPoint, endPoint);
			segments.Add(segment);
		}

		public gml_Curve(XmlReader xmlR) : base(xmlR)
		{

			Initialize();
			ReadXmlNodes("Curve", xmlR);
		}

		/// <summary>
		/// An empty list adds nothing; with more than one entry, EX1015 is reported with the count
		/// (three entries give "Curve:segments:Count 3") and only the first is used.
		/// </summary>
		public override void FillGeometryList(SimpleGeometryList simpleGeometryList)
		{
			gml_Segments segment;
			if (segments.Count > 0)
			{
				if (segments.Count > 1)
				{
					NAS_Utility.ReportErrorMessages("EX1015", "Curve:segments:Count " + segments.Count.ToString());
				}
				segment = (gml_Segments)segments[0];
				segment.FillGeometryList(simpleGeometryList);
			}
		}

		public override void FillGeometryListReverse(SimpleGeometryList simpleGeometryList)
		{
			gml_Segments segment;
			if (segments.Count > 0)
			{
				if (segments.Count > 1)
				{
					NAS_Utility.ReportErrorMessages("EX1015", "Curve:segments:Count " + segments.Count.ToString());
				}
				segment = (gml_Segments)segments[0];
				segment.FillGeometryListReverse(simpleGeometryList);
			}
		}
		/// <summary>
		/// Returns a single surface geometry whose exterior holds this curve's forward geometry
		/// list.
		/// </summary>
		public ISimpleSurfaceGeometry GetSimpleCurveGeometry()
		{
			ISimpleSurfaceGeometry strRück = new SimpleSurfaceGeometry();
			FillGeometryList(strRück.Exterior);
			return strRück;
		}
		public ISimpleSurfaceGeometries GetSimpleCurveGeometries()
		{
			ISimpleSurfaceGeometries strRück = new SimpleSurfaceGeometries();
			ISimpleSurfaceGeometry geotyp = GetSimpleCurveGeometry();
			strRück.Add(geotyp);
			return strRück;
		}


		/// <summary>
		/// After the segments element is consumed, one extra Read moves the reader past it.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "segments":
					{
						segments.Add(new gml_Segments(xmlR));
						xmlR.Read();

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
			ReadAttributes_id_srsName(xmlR);
		}

		public void Initialize()
		{
			m_segments = new List<Igml_Segments>();
		}

		public void UpdatePolygon(ISimplePolygon polygon)
		{
			foreach (gml_Segments member in m_segments)
			{
				member.UpdatePolygon(polygon);
			}
		}

		/// <summary>
		/// Computed from a temporary polygon holding the points of every segments entry.
		/// </summary>
		public override ISimpleBoundingBox BoundingBox
		{

			get
			{
				ISimplePolygon polygon = new SimplePolygon();
				UpdatePolygon(polygon);

				return polygon.BoundingBox;
			}
		}

		public override void Schieben(double deltaR)
		{
			foreach (gml_Segments member in m_segments)
			{
				member.Schieben(deltaR);
			}
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)

		{
			xml_out.Append(tabs + "<gml:Curve");
			WriteXml_id_crs(xml_out);

			if (segments != null)
			{
				foreach (gml_Segments m_segment in segments)
				{
					m_segment.Write_XML(xml_out, tabs + "\t");
				}
			}
			xml_out.AppendLine(tabs + "</gml:Curve>");
		}

		/// <summary>
		/// Returns the first line of the first geometry in the first segments entry, for
		/// line-string segments, arcs and arc strings; any other kind gives null, and an empty
		/// segments list throws on index 0.
		/// </summary>
		public IFM_NAS_Linie LineOne
		{
			get
			{
				gml_Segments segments1;
				Igml_BasicGeometry basicGeometry1;
				gml_LineStringSegment lineStringSegment;
				gml_arc arc;
				gml_arcString arcString;
				IFM_NAS_Linie LineOneX = null;
				segments1 = (gml_Segments)segments[0];
				if (segments1 != null)
				{
					basicGeometry1 = (Igml_BasicGeometry)segments1.Segments[0];
					if (basicGeometry1 != null)
					{
						switch (basicGeometry1.Geometry)
						{
							case KindOfGeometry.gml_LineStringSegment:
								{
									lineStringSegment = (gml_LineStringSegment)basicGeometry1;
									LineOneX = lineStringSegment.LineString[0];
									break;
								}
							case KindOfGeometry.gml_arc:
								{
									arc = (gml_arc)basicGeometry1;
									LineOneX = arc.Linie;
									break;
								}
							case KindOfGeometry.gml_arcString:
								{
									arcString = (gml_arcString)basicGeometry1;
									LineOneX = arcString.Linie;
									break;
								}
						}
					}
				}
				return LineOneX;
			}
		}

	}

	/// <summary>
	/// Polygon boundary wrapper whose element name is configurable, so gml_interior can reuse it;
	/// it holds a Ring, a LinearRing or both.
	/// </summary>
	internal class gml_exterior : FM_XmlBase
	{
		private gml_Ring m_Ring;

		private string m_ElementName;

		public gml_Ring Ring
		{
			get
			{
				return m_Ring;
			}
		}

		public gml_LinearRing LinearRing { get; set; }

		/// <summary>
		/// The element name is used both to read and to write the enclosing tag.
		/// </summary>
		public gml_exterior(string elementName)
		{
			m_ElementName = elementName;
		}

		public gml_exterior() : this("exterior")
		{
		}

		public gml_exterior(SimplePolygon exterior) : this()
		{
			m_Ring = new gml_Ring(exterior);
		}

		public gml_exterior(XmlReader xmlR) : this()
		{
			ReadXmlNodes(m_ElementName, xmlR);
		}

		/// <summary>
		/// Only Ring and LinearRing are handled; other child elements are not passed to the base
		/// handler.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "Ring":
					{
						m_Ring = new gml_Ring(xmlR);
						break;
					}

				case "LinearRing":
					{
						LinearRing = new gml_LinearRing(xmlR);
						break;
					}
			}
		}
		/// <summary>
		/// Adds the LinearRing line first, then the Ring's geometry, when both exist.
		/// </summary>
		internal void FillGeometryList(SimpleGeometryList simpleGeometryList)
		{
			if (LinearRing != null)
			{
				simpleGeometryList.Add(LinearRing.GetSimpleLineString());
			}

			if (Ring != null)
			{
				Ring.FillGeometryList(simpleGeometryList);
			}
		}
		/// <summary>
		/// When both are set, the Ring's polygon wins because it is assigned last; with neither
		/// set, an empty polygon is returned.
		/// </summary>
		public ISimplePolygon GetPolygon()
		{
			ISimplePolygon strRück = new SimplePolygon();

			if (LinearRing != null)
			{
				strRück = LinearRing.GetPolygon();
			}

			if (Ring != null)
			{
				strRück = Ring.GetPolygon();
			}

			return strRück;
		}

		internal void Schieben(double deltaR)
		{
			if ((LinearRing != null))
			{
				LinearRing.Schieben(deltaR);
			}

			if ((Ring != null))
			{
				Ring.Schieben(deltaR);
			}
		}

		/// <summary>
		/// Writes the Ring before the LinearRing, the opposite order to FillGeometryList.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)

		{
			xml_out.AppendLine(tabs + "<gml:" + m_ElementName + ">");

			if (Ring != null)
			{
				Ring.Write_XML(xml_out, tabs + "\t");
			}

			if (LinearRing != null)
			{
				LinearRing.Write_XML(xml_out, tabs + "\t");
			}

			xml_out.AppendLine(tabs + "</gml:" + m_ElementName + ">");
		}
	}

	/// <summary>
	/// boundedBy element holding an Envelope, or an explicit gml:Null that makes it invalid; the
	/// extent properties pass straight through to the envelope.
	/// </summary>
	public sealed class gml_boundedBy : FM_XmlBase
	{

		private gml_Envelope m_Envelope;

		private bool m_IsNull;

		private string m_ArtAuszug = "ALKIS";

		/// <summary>
		/// The new envelope's corners start as NaN, so it stays invalid until all four are set.
		/// </summary>
		public gml_boundedBy(string crs)
		{
			m_Envelope = new gml_Envelope(crs);
		}

		/// <summary>
		/// artAuszug is handed to the envelope, where it selects the srsName prefix used on output.
		/// </summary>
		public gml_boundedBy(XmlReader xmlR, string artAuszug)
		{
			m_ArtAuszug = artAuszug;
			ReadXmlNodes("boundedBy", xmlR);
		}

		public gml_boundedBy(XmlReader xmlR) : this(xmlR, "ALKIS")
		{
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "Envelope":
					{
						m_Envelope = new gml_Envelope(xmlR, m_ArtAuszug);
						break;
					}

				case "Null":
					{
						m_IsNull = true;
						xmlR.Read();
						break;
					}

				default:
					{
						base.AnalyseXML(xmlR);
						break;
					}
			}
		}

		public string crs
		{
			get { return m_Envelope.crs; }
		}

		public double Links
		{
			get
			{
				return m_Envelope.Links;
			}
			set
			{
				m_Envelope.Links = value;
			}
		}

		public double Rechts
		{
			get
			{
				return m_Envelope.Rechts;
			}
			set
			{
				m_Envelope.Rechts = value;
			}
		}

		public double Unten
		{
			get
			{
				return m_Envelope.Unten;
			}
			set
			{
				m_Envelope.Unten = value;
			}
		}

		public double Oben
		{
			get
			{
				return m_Envelope.Oben;
			}
			set
			{
				m_Envelope.Oben = value;
			}
		}

		public bool IsUpperLower
		{
			get
			{
				return m_Envelope.IsUpperLower;
			}
			set
			{
				m_Envelope.IsUpperLower = value;
			}
		}

		/// <summary>
		/// m_IsNull is checked first, so a boundedBy read as Null alone reports false without
		/// touching an envelope.
		/// </summary>
		public bool IsValid
		{
			get
			{
				if (m_IsNull)
				{
					return false;
				}

				return m_Envelope.IsValid;
			}
		}
		public ISimpleBoundingBox GetBoundingBox()
		{
			return m_Envelope.GetBoundingBox();
		}

		/// <summary>
		/// Writes the envelope only when it exists and is valid; otherwise an empty gml:Null
		/// element is written, e.g. for a boundedBy built from a crs alone with no corners set.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)

		{
			xml_out.AppendLine(tabs + "<gml:boundedBy>");
			var doWrite = false;
			if (m_Envelope != null && m_Envelope.IsValid)
			{
				doWrite = true;
			}
			if (doWrite)
			{
				m_Envelope.Write_XML(xml_out, tabs + "\t");
			}
			else
			{
				xml_out.AppendLine(tabs + "\t<gml:Null />");
			}
			xml_out.AppendLine(tabs + "</gml:boundedBy>");
		}
	}

	/// <summary>
	/// Rectangle extent with four NaN-initialised sides. It reads either lowerCorner/upperCorner or
	/// two pos elements, and IsUpperLower records which form to write back.
	/// </summary>
	public sealed class gml_Envelope : FM_XmlBase
	{
		/// <summary>
		/// Set once the lower-left values (from lowerCorner or the first pos) and the upper corner
		/// have been read; m_Is_End is set only by upperCorner.
		/// </summary>
		private bool m_Is_Begin;
		private bool m_Is_End;

		public bool IsUpperLower { get; set; }

		public string crs { get; set; }

		private double m_Links = double.NaN;

		public double Links
		{
			get
			{
				return m_Links;
			}
			set
			{
				m_Links = value;
			}
		}

		private double m_Rechts = double.NaN;

		public double Rechts
		{
			get
			{
				return m_Rechts;
			}
			set
			{
				m_Rechts = value;
			}
		}

		private double m_Unten = double.NaN;

		public double Unten
		{
			get
			{
				return m_Unten;
			}
			set
			{
				m_Unten = value;
			}
		}

		private double m_Oben = double.NaN;

		public double Oben
		{
			get
			{
				return m_Oben;
			}
			set
			{
				m_Oben = value;
			}
		}

		private string m_ArtAuszug = "ALKIS";

		public gml_Envelope() : base()
		{
			Initialize();
		}

		public gml_Envelope(string crs) : this()
		{
			this.crs = crs;
		}

		/// <summary>
		/// m_ArtAuszug is set only after parsing, which is harmless because parsing does not read
		/// it.
		/// </summary>
		public gml_Envelope(XmlReader xmlR, string artAuszug) : this(xmlR)
		{
			m_ArtAuszug = artAuszug;
		}

		/// <summary>
		/// After the child nodes are read, the reader is moved to the Envelope end element.
		/// </summary>
		private gml_Envelope(XmlReader xmlR) : this()
		{

			ReadXmlNodes("Envelope", xmlR);
			SkipToEndElement(xmlR, "Envelope");
		}

		private void Initialize()
		{
			m_Is_Begin = false;
			m_Is_End = false;
			IsUpperLower = false;
		}

		/// <summary>
		/// srsName is checked on every child node. The first token is the east value and the second
		/// the north value, so lowerCorner "100.5 200.25" sets Links 100.5 and Unten 200.25. The
		/// first pos fills the lower-left corner; every later pos overwrites the upper-right unless
		/// an upperCorner was read. Missing tokens leave NaN.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			string[] corner;
			string crs_;
			double rechts = double.NaN;
			double unten = double.NaN;

			crs_ = GetIdFromAttributeId("srsName", xmlR);
			if (crs_ != null)
			{
				crs = crs_;
			}

			switch (xmlR.LocalName)
			{
				case "lowerCorner":
					{
						corner = xmlR.ReadElementContentAsString().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
						if (corner.Length > 0)
						{
							rechts = gml_.RVal(corner[0]);
							Links = rechts;
						}

						if (corner.Length > 1)
						{
							unten = gml_.RVal(corner[1]);
							Unten = unten;
						}

						m_Is_Begin = true;
						IsUpperLower = true;
						break;
					}

				case "upperCorner":
					{
						corner = xmlR.ReadElementContentAsString().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
						if (corner.Length > 0)
						{
							rechts = gml_.RVal(corner[0]);
							Rechts = rechts;
						}
						if (corner.Length > 1)
						{
							unten = gml_.RVal(corner[1]);
							Oben = unten;
						}

						m_Is_End = true;
						IsUpperLower = true;

						break;
					}

				case "pos":
					{
						corner = xmlR.ReadElementContentAsString().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
						if (!m_Is_Begin)
						{
							if ((corner.Length > 0))
							{
								rechts = gml_.RVal(corner[0]);
								Links = rechts;
							}

							if ((corner.Length > 1))
							{
								unten = gml_.RVal(corner[1]);
								Unten = unten;
							}

							m_Is_Begin = true;
						}
						else
						{
							if (!m_Is_End)
							{
								if ((corner.Length > 0))
								{
									rechts = gml_.RVal(corner[0]);
									Rechts = rechts;
								}

								if ((corner.Length > 1))
								{
									unten = gml_.RVal(corner[1]);
									Oben = unten;
								}
							}
						}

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
			var crs_ = GetIdFromAttributeId("srsName", xmlR);
			if (crs_ != null)
			{
				crs = crs_;
			}
		}
		/// <summary>
		/// Requires only that no side is NaN; the order of the sides is not checked.
		/// </summary>
		public bool IsValid
		{
			get
			{
				bool strRück;
				strRück = true;
				if (double.IsNaN(m_Links) || double.IsNaN(m_Rechts) || double.IsNaN(m_Oben) || double.IsNaN(m_Unten))
				{
					strRück = false;
				}

				return strRück;
			}
		}
		/// <summary>
		/// Passes left, width, bottom and height: Links 10, Rechts 30, Unten 5, Oben 8 give (10,
		/// 20, 5, 3); an invalid envelope returns null.
		/// </summary>
		public ISimpleBoundingBox GetBoundingBox()
		{
			ISimpleBoundingBox strRück = null;
			if (IsValid)
			{
				strRück = new SimpleBoundingBox(Links, Rechts - Links, Unten, Oben - Unten);
			}
			return strRück;
		}

		/// <summary>
		/// "XPlan" selects the "EPSG:" prefix, and any other value the "urn:adv:crs:" prefix;
		/// corner values go through Koord2String, so the global Is_Xplan format applies.
		/// </summary>
		private void Write_XML_V5(StringBuilder xml_out, string tabs)
		{

			if (!IsValid)
			{
				throw new Exception("Envelope nicht initialisiert.");
			}

			xml_out.Append(tabs + "<gml:Envelope srsName=\"");
			switch (m_ArtAuszug)
			{
				case "ALKIS":
					{
						xml_out.Append("urn:adv:crs:");
						break;
					}

				case "XPlan":
					{
						xml_out.Append("EPSG:");
						break;
					}

				default:
					{
						xml_out.Append("urn:adv:crs:");
						break;
					}
			}
			xml_out.Append(crs);
			xml_out.AppendLine("\">");
			xml_out.Append(tabs + "\t<gml:lowerCorner>");
			xml_out.Append(gml_.Koord2String(Links, Unten));
			xml_out.AppendLine("</gml:lowerCorner>");
			xml_out.Append(tabs + "\t<gml:upperCorner>");
			xml_out.Append(gml_.Koord2String(Rechts, Oben));
			xml_out.AppendLine("</gml:upperCorner>");
			xml_out.AppendLine(tabs + "</gml:Envelope>");
		}

		/// <summary>
		/// Throws on an invalid envelope. Otherwise it writes the corner form when corners were
		/// read, and else two pos elements, each with the "urn:adv:crs:" prefix whatever
		/// m_ArtAuszug is.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			if (!IsValid)
			{
				throw new Exception("Envelope nicht initialisiert.");
			}

			if (IsUpperLower)
			{
				Write_XML_V5(xml_out, tabs);
				return;
			}

			xml_out.AppendLine(tabs + "<gml:Envelope>");
			xml_out.Append(tabs + "\t<gml:pos srsName=\"urn:adv:crs:");
			xml_out.Append(crs);
			xml_out.Append("\">");
			xml_out.Append(gml_.Koord2String(Links, Unten));
			xml_out.AppendLine("</gml:pos>");
			xml_out.Append(tabs + "\t<gml:pos srsName=\"urn:adv:crs:");
			xml_out.Append(crs);
			xml_out.Append("\">");
			xml_out.Append(gml_.Koord2String(Rechts, Oben));
			xml_out.AppendLine("</gml:pos>");
			xml_out.AppendLine(tabs + "</gml:Envelope>");
		}
	}

	/// <summary>
	/// Object identifier: reading keeps the last colon token of the text, and writing prefixes
	/// "urn:adv:oid:", so "urn:adv:oid:X" is read as "X" and written back unchanged.
	/// </summary>
	public sealed class gml_identifier : FM_XmlBase
	{

		public string codeSpace { get; set; }
		public string id { get; set; }

		public gml_identifier(string id)
		{

			this.id = id;
			codeSpace = "http://www.adv-online.de/";

		}

		public gml_identifier(XmlReader xmlR)
		{


			// The attribute must be read first, because ReadElementContentAsString moves the
			// reader past the element.
			codeSpace = xmlR.GetAttribute("codeSpace");
			id = gml_.getIdFromInnerText(xmlR.ReadElementContentAsString());
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)

		{
			xml_out.Append(tabs + "<gml:identifier codeSpace=\"");
			xml_out.Append(codeSpace + "\">urn:adv:oid:");
			xml_out.Append(id);
			xml_out.AppendLine("</gml:identifier>");
		}

	}

	internal sealed class gml_Interiors : List<gml_interior>
	{
	}

	/// <summary>
	/// Boundary wrapper read and written under the element name "interior".
	/// </summary>
	internal sealed class gml_interior : gml_exterior
	{


		public gml_interior() : base("interior")
		{

		}


		/// <summary>
		/// Chains to the parameterless constructor so the name is "interior"; the base reader
		/// constructor would read "exterior".
		/// </summary>
		public gml_interior(XmlReader xmlR) : this()
		{

			ReadXmlNodes("interior", xmlR);
		}
	}

	/// <summary>
	/// Unordered set of curveMember entries with the same recursive bounding box, polygon and shift
	/// handling as CompositeCurve.
	/// </summary>
	public sealed class gml_MultiCurve : gml_, Igml_MultiCurve
	{

		private CurveMembers m__curveMembers;

		public CurveMembers curveMembers
		{
			get
			{
				return m__curveMembers;
			}
		}


		public gml_MultiCurve(XmlReader xmlR) : base(xmlR)
		{

			Initialize();
			ReadXmlNodes("MultiCurve", xmlR);
		}


		public override void ReadAttributes(XmlReader xmlR)
		{
			ReadAttributes_id_srsName(xmlR);
		}


		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "curveMember":
					{
						curveMembers.Add(new gml_curveMember(xmlR));
						break;
					}

				default:
					{
						base.AnalyseXML(xmlR);
						break;
					}
			}
		}

		public void Initialize()
		{
			m__curveMembers =  new CurveMembers();
		}

		/// <summary>
		/// Uses the member bounding box, which also covers nested CompositeCurve members.
		/// </summary>
		public override ISimpleBoundingBox BoundingBox
		{
			get
			{
				ISimpleBoundingBox strRück = new SimpleBoundingBox();
				foreach (gml_curveMember member in curveMembers)
				{
					strRück.Extend(member.BoundingBox);
				}
				return strRück;
			}
		}
		public ISimpleSurfaceGeometries GetSimpleCurveGeometries()
		{
			ISimpleSurfaceGeometries strRück = new SimpleSurfaceGeometries();
			// Only members that hold a simple Curve contribute a geometry.
			ISimpleSurfaceGeometry geotyp = null;
			foreach (gml_curveMember member in curveMembers)
			{
				if ((member.Curve != null))
				{
					geotyp = member.Curve.GetSimpleCurveGeometry();
					strRück.Add(geotyp);
				}
			}

			return strRück;
		}

		/// <summary>
		/// Adds members in order, taking a member's Curve when present and otherwise its
		/// CompositeCurve.
		/// </summary>
		public void UpdatePolygon(ISimplePolygon polygon)
		{

			foreach (gml_curveMember member in curveMembers)
			{
				if (member.Curve != null)
				{
					member.Curve.UpdatePolygon(polygon);
				}
				else if (member.CompositeCurve != null)
				{
					member.CompositeCurve.UpdatePolygon(polygon);
				}
			}
		}
		/// <summary>
		/// Each member shifts both its Curve and CompositeCurve when both are set.
		/// </summary>
		public override void Schieben( double deltaR)
		{
			foreach (gml_curveMember member in curveMembers)
			{
				member.Schieben(deltaR);
			}
		}
		public override void Write_XML(StringBuilder xml_out, string tabs)

		{
			xml_out.Append(tabs + "<gml:MultiCurve");
			WriteXml_id_crs(xml_out);

			if (curveMembers != null)
			{
				foreach (gml_curveMember member in curveMembers)
				{
					member.Write_XML(xml_out, "\t" + tabs);
				}
			}

			xml_out.AppendLine(tabs + "</gml:MultiCurve>");
		}

	}

}
