/*
 * A GML LinearRing segment read from XML. It turns its lines into a simple polygon and shifts
 * every line along the Rechts axis.
 */
using System.Xml;

namespace PelroTro.VelbeTra
{
    sealed class gml_LinearRing : gml_LineStringSegment
    {
        internal gml_LinearRing() : base(KindOfGeometry.SurrogatLinearRing) 
        {
            m_ElementName = "LinearRing";
            Initialize();
        }

        public gml_LinearRing(XmlReader xmlR)
            : this()
        {
            ReadXmlNodes(m_ElementName, xmlR);
        }

        /// <summary>
        /// Takes only the start point of each line, with height 0. A closed ring A→B, B→C, C→A
        /// therefore yields the points A, B, C without repeating A.
        /// </summary>
        public ISimplePolygon GetPolygon()
        {
            SimplePolygon polygon = new SimplePolygon();
            foreach (IFM_NAS_Linie item in LineString)
            {
                polygon.Add(new SimplePoint(item.StartPunkt.Rechts, item.StartPunkt.Hoch, 0));
            }
            return polygon;
        }

        public override void Schieben(double deltaR)
        {
            foreach (var item in LineString)
            {
                item.Schieben(deltaR);
            }
        }
    }
}
