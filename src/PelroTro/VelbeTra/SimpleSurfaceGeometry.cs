/*
 * Holds one surface as an exterior ring and a list of interior rings, each a SimpleGeometryList.
 */
using System.Collections.Generic;

namespace PelroTro.VelbeTra
{
    public sealed class SimpleSurfaceGeometry : ISimpleSurfaceGeometry
    {
        private SimpleGeometryList m_Exterior;
        private IList<SimpleGeometryList> m_Interiors;

        /// <summary>
        /// Both start empty and the getters hand out the same instances, so callers fill them in
        /// place.
        /// </summary>
        public SimpleSurfaceGeometry()
        {
            m_Exterior = new SimpleGeometryList();
            m_Interiors = new List<SimpleGeometryList>();
        }

        public SimpleGeometryList Exterior
        {
            get
            {
                return m_Exterior;
            }
        }

        public IList<SimpleGeometryList> Interiors
        {
            get
            {
                return m_Interiors;
            }
        }
    }
}
