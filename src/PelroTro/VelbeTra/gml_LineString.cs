using System.Xml;

namespace PelroTro.VelbeTra
{
    /// <summary>
    /// Testklasse Erweiterung des gml_Namespace.
    /// </summary>
    sealed class gml_LineString : gml_LineStringSegment
    {
        /// <summary>
        /// Erzeugt ein leeres LineString-Objekt.
        /// </summary>
        internal gml_LineString()
            : base(KindOfGeometry.gml_LineStringSegment)
        {
            // Uses the protected constructor, so the element name must be set and Initialize
            // called here, before any reading.
            this.m_ElementName = "LineString";
            this.Initialize();
        }

        /// <summary>
        /// Erzeugt ein LineString-Element anhand des uebergebenen GML-Objektes.
        /// </summary>
        /// <param name="xmlR">uebergibt ein XML-Reader-Objekt.</param>
        public gml_LineString(XmlReader xmlR)
            : this()
        {
            // Runs after this(), so the reader matches LineString elements.
            ReadXmlNodes(m_ElementName, xmlR);
        }

    }
}
