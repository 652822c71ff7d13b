/*
 * Abstract base for GML geometries that fixes the geometry kind at construction and gives Schieben
 * a do-nothing default for subclasses to override.
 */
namespace PelroTro.VelbeTra
{
    abstract class gml_BasicGeometry : FM_XmlBase, Igml_BasicGeometry
    {
        private KindOfGeometry m_Geometry;

        public gml_BasicGeometry(KindOfGeometry geometry)
		{
			m_Geometry = geometry;
		}

		public KindOfGeometry Geometry
		{
			get { return m_Geometry;}
		}

        public virtual void Schieben(double deltaR)
        {
            // Standardverhalten: keine Verschiebung.
        }

    }
}
