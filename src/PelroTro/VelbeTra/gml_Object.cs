/*
 * Common base for GML objects and for the NAS attributes derived from it. It carries the object's
 * id, the last XML comment read before its start tag, and an AttributListe created on
 * construction. ReadXmlNodes positions the reader on the expected element, takes the id from
 * gml:id or gmlx:id, and then hands over to FM_XmlBase. Write_XML writes nothing at this level, so
 * output comes only from overrides. The static Get... methods construct the concrete attribute
 * classes and return them as their interfaces.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;


namespace PelroTro.VelbeTra
{
    public abstract class gml_Object : FM_XmlBase, Igml_Object
    {
        #region ===================================== INTERN ===================================
        #region ------------------------------ Werte ----------------------------------------
        /// <summary>
        /// Backing field of id; ReadXmlNodes writes it directly.
        /// </summary>
        protected string m_id;
        // Pieces of the XML tags the Write_XML methods build: <name>, </name>, and one indent step.
        protected string _openBraket { get { return "<"; } }
        protected string _openBraketEnd { get { return "</"; } }
        protected string _closeBraket { get { return ">"; } }
        protected const string tab = "\t";
        #endregion
        #region ------------------------- Initialisierung -----------------------------------
        public gml_Object()
            : base()
        {
            // Runs for every derived constructor that chains to this one, so _AlleAttribute starts
            // as an empty list.
            Initialize();
        }

        // ----------------------------------------------------------------------------------------------------

        private void Initialize()
        {
            _AlleAttribute = new AttributListe();
        }
        #endregion
        #endregion
        #region ===================================== PROPERTIES ===============================
        #region ------------------------------- XML-Werte -----------------------------------
        public string comment { get; set; }
        public string id
        {
            set { m_id = value; }
            get { return m_id; }
        }
        /// <summary>
        /// Keyed by KurzBezeichnung. AttributListe.Add skips null and replaces any attribute with
        /// the same short name.
        /// </summary>
        public AttributListe _AlleAttribute { get; set; }
        public string Basis_LayerRing { get; set; }
        public string LayerRing { get; set; }
        #endregion
        #region --------------------------- Generelle Werte ---------------------------------
        public virtual string Objekt_Klassenname
        {
            // Runtime type name, for example "FM_NAS_RealAttribut" for a real attribute.
            get { return this.GetType().Name; }
        }
        #endregion
        #endregion
        #region ===================================== VIRTUELL =================================
        #region ---------------------------- Berechnungen -----------------------------------
        public virtual bool IsOverlapCandidate(ISimpleBoundingBox boundingbox)
        {
            // The default answer is false; derived classes that can test the box override this.
            return false;
        }
        #endregion
        #region ------------------------------ XML Reader -----------------------------------
        public override void ReadXmlNodes(string tagname, XmlReader xmlR)
        {
            // Ich brauche hier eine While-Schleife, da die Kommentare nach Belieben auftreten können.
            while (true)
            {
                // Stops at end of input or once the reader sits on an element node; every
                // comment met before that is read into comment, so only the last one
                // read is kept.
                if ((xmlR.EOF | (xmlR.NodeType == XmlNodeType.Element)))
                {
                    break;
                }
                if (xmlR.NodeType == XmlNodeType.Comment)
                    comment = xmlR.Value;
                xmlR.Read();
            }
            // The element found must have the local name tagname; any other element stops reading
            // with an exception that names both.
            if (xmlR.LocalName == tagname)
            {
                // gml:id is tried first, and gmlx:id only when that gives null. If both give null,
                // m_id keeps its earlier value.
                string id;
                // gml
                id = GetIdFromAttributeId("gml:id", xmlR);
                // Wenn nicht da, dann dies versuchen
                if (id != null)
                    m_id = id;
                else
                {
                    // gmlx:
                    id = GetIdFromAttributeId("gmlx:id", xmlR);
                    if (id != null)
                        m_id = id;
                }
                // The reader is handed on only after the id has been taken.
                base.ReadXmlNodes(tagname, xmlR);
            }
            else
                throw new Exception(xmlR.LocalName + " ist der falsche Nodename. " + tagname + " erwartet");
        }
        #endregion
        #region ------------------------------ Xml Ausgabe -----------------------------------
        /// <summary>
        /// Writes nothing; FM_NAS_AttributBase and other subclasses supply the output.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
        }
        #endregion
        #endregion
        #region ===================================== Weitere Methoden ===========================
        public static IFM_NAS_BooleanAttribut GetFM_NAS_BooleanAttribut(XmlReader xmlR, string kurzbezeichnung)
        {
            // All the GetFM_NAS_... helpers construct directly. The XmlReader forms read the
            // current element and move the reader on during construction.
            return new FM_NAS_BooleanAttribut(xmlR, kurzbezeichnung);
        }

        public static IFM_NAS_BooleanAttribut GetFM_NAS_BooleanAttribut(string text, string xmlBezeichnung, string kurzbezeichnung)
        {
            return new FM_NAS_BooleanAttribut(text, xmlBezeichnung, kurzbezeichnung);
        }

        public static IFM_NAS_BooleanAttribut GetFM_NAS_BooleanAttribut(bool wert, string xmlBezeichnung, string kurzbezeichnung)
        {
            return new FM_NAS_BooleanAttribut(wert, xmlBezeichnung, kurzbezeichnung);
        }

        public static IFM_NAS_DatumAttribut GetFM_NAS_DatumAttribut(XmlReader xmlR, string kurzbezeichnung)
        {
            return new FM_NAS_DatumAttribut(xmlR, kurzbezeichnung);
        }

        public static IFM_NAS_StringAttribut GetFM_NAS_DateAttribut(XmlReader xmlR, string kurzbezeichnung)
        {
            // Returns the string interface, which FM_NAS_DateAttribut implements through its
            // FM_NAS_StringAttribut base.
            return new FM_NAS_DateAttribut(xmlR, kurzbezeichnung);
        }

        public static IFM_NAS_IntegerAttribut GetFM_NAS_IntegerAttribut(XmlReader xmlR, string kurzbezeichnung)
        {
            // This attribute reads through FM_NAS_AttributBase rather than FM_NAS_StringAttribut,
            // and moves the reader one more node afterwards.
            return new FM_NAS_IntegerAttribut(xmlR, kurzbezeichnung);
        }

        public static IFM_NAS_RealAttribut GetFM_NAS_RealAttribut(XmlReader xmlR, string kurzbezeichnung)
        {
            // The text is rewritten in the unit's number format during construction.
            return new FM_NAS_RealAttribut(xmlR, kurzbezeichnung);
        }

        public static IFM_NAS_StringAttribut GetFM_NAS_StringAttribut(XmlReader xmlR, string kurzbezeichnung)
        {
            return new FM_NAS_StringAttribut(xmlR, kurzbezeichnung);
        }

        public static IFM_NAS_StringAttribut GetFM_NAS_StringAttribut(string text, string xmlBezeichnung, string kurzbezeichnung)
        {
            return new FM_NAS_StringAttribut(text, xmlBezeichnung, kurzbezeichnung);
        }

        public static IFM_NAS_StringAttribute GetStringAttribute()
        {
            return new FM_NAS_StringAttribute();
        }
        #endregion
    }
}
