/*
 * Base for object types that carry a geometry. It adds a Position and three relations to the
 * shared base, and the relations are created only when first used. AnalyseXML reads the position
 * or geometry element and these relations, and passes every other element to the base reader. The
 * overlap tests run from cheap to costly: first a bounding-box test on Position, then a test of
 * exterior polygons, then the computation of the intersection polygons. Write_XML adds the
 * position and any relations that were created to the base output.
 */
using System;
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	public abstract class AX_FM_BasisGeometrieobjekt :AA_Objekt,
		IAX_FM_BasisGeometrieobjekt
	{
		protected IFM_NAS_Relation m_traegtBeiZu;
		IFM_NAS_Relation IAX_FM_BasisGeometrieobjekt.traegtBeiZu
		{
			get
			{
				// Created and registered on first access only. Write_XML checks the field, so a
				// relation that was never accessed is not written.
				if (m_traegtBeiZu == null)
				{
					m_traegtBeiZu = GetFM_NAS_Relation(gt.traegtBeiZu);
					m_traegtBeiZu.KurzBezeichnung = "TBZ";
					m_AlleRelationen.Add(m_traegtBeiZu);
				}
				return (m_traegtBeiZu);
			}
			set
			{
				m_traegtBeiZu = value;
			}
		}
		protected IFM_NAS_Relation m_istAbgeleitetAus;
		IFM_NAS_Relation IAX_FM_BasisGeometrieobjekt.istAbgeleitetAus
		{
			get
			{
				if (m_istAbgeleitetAus == null)
				{
					m_istAbgeleitetAus = GetFM_NAS_Relation(gt.istAbgeleitetAus);
					m_istAbgeleitetAus.KurzBezeichnung = "IAU";

					m_AlleRelationen.Add(m_istAbgeleitetAus);
				}
				return (m_istAbgeleitetAus);
			}
			set
			{
				m_istAbgeleitetAus = value;
			}
		}


		protected IFM_NAS_Relation m_hatDirektUnten;
		IFM_NAS_Relation IAX_FM_BasisGeometrieobjekt.hatDirektUnten
		{
			get
			{
				if (m_hatDirektUnten == null)
				{
					m_hatDirektUnten = GetFM_NAS_Relation(gt.hatDirektUnten);
					m_hatDirektUnten.KurzBezeichnung = "HDU";

					m_AlleRelationen.Add(m_hatDirektUnten);
				}
				return (m_hatDirektUnten);
			}
			set
			{
				m_hatDirektUnten = value;
			}
		}
		protected AX_FM_BasisGeometrieobjekt(bool leer)
			: base(leer)
		{
			if (leer)
			{
				// An empty Position from here has no Besitzer set; only the lazy Position getter
				// sets the owner when it creates one.
				Position = new adv_Position();
			}
		}

		#region Read_XML
		public override void AnalyseXML(XmlReader xmlR)
		{
			string startFeature;
			switch (xmlR.LocalName)
			{
				case gt.position:
				case gt.geometrie:
					startFeature = xmlR.LocalName;
					Position = new adv_Position(xmlR);
					Position.Besitzer = this;
					// After adv_Position has parsed the element, nodes are skipped until the
					// reader is back at a node with the starting name. One more Read then moves
					// past it.
					while (xmlR.LocalName != startFeature)
					{
						xmlR.Read();
					}
					xmlR.Read();
					break;
				case gt.traegtBeiZu:
					((IAX_FM_BasisGeometrieobjekt)this).traegtBeiZu.Read_NAS_Relations(xmlR);
					break;
				case gt.istAbgeleitetAus:
					((IAX_FM_BasisGeometrieobjekt)this).istAbgeleitetAus.Read_NAS_Relations(xmlR);
					break;
				case gt.hatDirektUnten:
					((IAX_FM_BasisGeometrieobjekt)this).hatDirektUnten.Read_NAS_Relations(xmlR);
					break;

				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		#endregion


		#region Visit
		public override void Accept(IFeatureMemberVisitorInterface visitor)
		{
			visitor.Visit(this);
		}
		public override void Accept(IGeometryFeatureMemberVistorInterface visitor)
		{
			visitor.Visit(this);
		}
		#endregion
		public override bool HasGeometry
		{
			get
			{ return (true); }
		}

		#region Simpler Präfix Test für übergeordneter Klasse im ListUpdate um die Detailierten Polygonoverlapstests zu sparen
		bool IsOverlapCandidate(IAX_FM_BasisGeometrieobjekt item)
		{
			var r = IsOverlapCandidate(item.Position.BoundingBox);
			return (r);
		}
		public override bool IsOverlapCandidate(ISimpleBoundingBox boundingBox)
		{
			var r = Position.Overlaps(boundingBox);
			return (r);
		}
		#endregion
		public bool Overlaps(IAX_FM_BasisGeometrieobjekt item, ref ISimplePolygon[] clippolygons)
		{
			// Bounding-box pre-test; the polygon tests run only if the boxes overlap.
			bool HasArea = IsOverlapCandidate(item);
			clippolygons = null;
			if (HasArea)
			{
				HasArea = false;
				ISimplePolygon CandidatePoly = null;
				// The exterior polygon is the one of a surface or of the first multi-surface
				// member; for any other geometry it is null and the result is false.
				CandidatePoly = GetOuterPolygon(this);
				if (CandidatePoly != null)
				{
					ISimplePolygon MyPoly = null;
					MyPoly = GetOuterPolygon(item);
					if (MyPoly != null)
					{
						HasArea = CandidatePoly.Overlaps(MyPoly);
					}
					if (HasArea)
					{
						clippolygons = CandidatePoly.GetIntersectionPolygons(MyPoly);
						// Overlapping polygons with no intersection polygons count as no overlap.
						if (clippolygons.Length == 0)
							HasArea = false;
						else
						{
							// das ist evtl akkzeptabel
						}
					}
				}
			}
			return (HasArea);
		}

		public bool Overlaps(PelroTro.ISimplePolygon q, ref PelroTro.ISimplePolygon[] clippolygons)
		{
			// Unlike the overload above, clippolygons is not reset here, so it keeps the caller's
			// value unless intersections are computed.
			bool HasArea = IsOverlapCandidate(q.BoundingBox);
			if (HasArea)
			{
				HasArea = false;
				ISimplePolygon CandidatePoly = null;
				CandidatePoly = GetOuterPolygon(this);
				if (CandidatePoly != null)
				{
					HasArea = CandidatePoly.Overlaps(q);
					if (HasArea)
					{
						clippolygons = CandidatePoly.GetIntersectionPolygons(q);
						if (clippolygons.Length == 0)
							HasArea = false;
					}
				}
			}
			return (HasArea);
		}
		public bool Overlaps(PelroTro.ISimplePolygon q)
		{
			return (Position.Overlaps(q));
		}

		private ISimplePolygon GetOuterPolygon(IAX_FM_BasisGeometrieobjekt item)
		{
			ISimplePolygon result = null;
			if (item.Position.IsSurface)
			{
				result = item.Position.Surface.ExteriorPolygon;
			}
			else if (item.Position.IsMultiSurface)
			{
				if (item.Position.MultiSurface.surfaceMember.Count > 0)
				{
					result = item.Position.MultiSurface.surfaceMember[0].ExteriorPolygon;
				}
			}
			return (result);
		}

		#region IGeometrieobjekt

		private Iadv_Position m_Position;
		public Iadv_Position Position
		{
			get
			{
				if (m_Position == null)
				{
					m_Position = new adv_Position();
					m_Position.Besitzer = this;
				}
				// Every read sets this flag; other code can read or clear it through the
				// interface.
				m_HatteZugriffAufPosition = true;
				return (m_Position);
			}
			set
			{
				m_Position = value;
			}
		}

		public ISimpleBoundingBox BoundingBox
		{
			get
			{
				if (m_Position == null)
				{
					m_Position = new adv_Position();
					m_Position.Besitzer = this;
				}
				m_HatteZugriffAufPosition = true;
				return (m_Position.BoundingBox);
			}
		}

		private bool m_HatteZugriffAufPosition;
		bool IAX_FM_BasisGeometrieobjekt.HatteZugriffAufPosition
		{
			get
			{
				return (m_HatteZugriffAufPosition);
			}
			set
			{
				m_HatteZugriffAufPosition = value;
			}
		}

		#endregion
		#region Write_XML
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			base.Write_XML(xml_out, tabs);
			// The position is omitted for types whose name starts with "AX_Punktort" and for
			// AX_Schwere.
			if (!(this.GetType().Name.StartsWith("AX_Punktort")))
			{
				if (this.GetType().Name != "AX_Schwere")
				{
					Position.Write_XML(xml_out, tabs);
				}
			}

			// Only relations that were created are written, each with one extra tab of
			// indentation.
			if ((m_traegtBeiZu != null))
			{
				m_traegtBeiZu.Write_XML(xml_out, tabs + "\t");
			}
			if ((m_istAbgeleitetAus != null))
			{
				m_istAbgeleitetAus.Write_XML(xml_out, tabs + "\t");
			}
			if ((m_hatDirektUnten != null))
			{
				m_hatDirektUnten.Write_XML(xml_out, tabs + "\t");
			}
		}
		#endregion
	}
}
