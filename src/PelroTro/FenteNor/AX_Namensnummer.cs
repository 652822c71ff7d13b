/*
 * Holds one name number of a Grundbuch sheet: its running number, share, community and owner kind,
 * and its links to a sheet, a person or address, and other objects. Every constructor runs
 * Initialize, which creates the two code-list objects and the four relation objects before any XML
 * is read. AnalyseXML then fills fields element by element, passing unknown names to the base
 * class; LöseReferenzenAuf adds the object to each linked Buchungsblatt, and Write_XML writes the
 * same fields back out. The static _GetLfdNummer turns a dotted number with leading zeros into a
 * short form such as "1.2".
 */
using System;
using System.Linq;
using System.Text;


using PelroTro.VelbeTra;
using PelroTro;
using System.Xml;


namespace PelroTro.FenteNor
{
    public sealed class AX_Namensnummer : AA_Objekt
    {
        #region Attribute
        /// <summary>
        /// Null until a laufendeNummerNachDIN1421 element is read; LfdNummer returns its normalised
        /// Text.
        /// </summary>
        public IFM_NAS_StringAttribut laufendeNummerNachDIN1421 { get; set; }

        /// <summary>
        /// No public property; it is filled from the nummer element, read through Nummer and
        /// written by Write_XML.
        /// </summary>
        IFM_NAS_StringAttribut m_nummer;

        /// <summary>
        /// Null until an anteil element is read; ToString and Write_XML skip it while null.
        /// </summary>
        public AX_Anteil anteil { get; set; }
        /// <summary>
        /// Created in Initialize, so never null on a constructed object; reading XML only sets its
        /// key.
        /// </summary>
        public AX_ArtDerRechtsgemeinschaft_Namensnummer artDerRechtsgemeinschaft { get; set; }
        public IFM_NAS_StringAttribut beschriebDerRechtsgemeinschaft { get; set; }
        public AX_Eigentuemerart_Namensnummer eigentuemerart { get; set; }
        #endregion // Attribute

        #region Relationen
        /// <remarks>Buchungsblatt</remarks>
        public IFM_NAS_Relation istBestandteilVon { get; set; }
        /// <remarks>AX_Anschrift oder AX_Person*</remarks>
        public IFM_NAS_Relation benennt { get; set; }
        /// <remarks>AX_RechtsbehelfsverfahrenGrundbuch</remarks>
        public IFM_NAS_Relation bestehtAusRechtsverhaeltnissenZu { get; set; }
        /// <summary>
        /// The four relation objects come from Initialize; AnalyseXML adds to them and Write_XML
        /// writes them even when empty.
        /// </summary>
        public IFM_NAS_Relation hatVorgaenger { get; set; }

        #endregion // Relationen

        #region Konstruktion
        public AX_Namensnummer()
            : this(true)
        {
        }
        /// <summary>
        /// Initialize runs after the base constructor in all three constructors, so every instance
        /// has its code lists and relations.
        /// </summary>
        public AX_Namensnummer(bool leer)
            : base(leer)
        {
            Initialize();
        }
        /// <summary>
        /// Chains through this(false) so Initialize has created the code lists and relations before
        /// reading; AnalyseXML sets keys and reads relations into those objects and would hit null
        /// without them.
        /// </summary>
        public AX_Namensnummer(XmlReader xmlR)
            : this(false)
        {
            this.ReadXmlNodes("AX_Namensnummer", xmlR);
        }
        private void Initialize()
        {
            artDerRechtsgemeinschaft = new AX_ArtDerRechtsgemeinschaft_Namensnummer();
            eigentuemerart = new AX_Eigentuemerart_Namensnummer();
            // The relation names passed here match the element names handled in AnalyseXML.
            istBestandteilVon = GetFM_NAS_Relation("istBestandteilVon");
            benennt = GetFM_NAS_Relation("benennt");
            bestehtAusRechtsverhaeltnissenZu = GetFM_NAS_Relation("bestehtAusRechtsverhaeltnissenZu");
            hatVorgaenger = GetFM_NAS_Relation("hatVorgaenger");
        }
        #endregion // Konstruktion

        #region XML-Methoden
        // override für jede Klasse nötig.
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Dispatches on the element's local name; string attributes are built new, code lists
            // only get their key, and relations read into the objects from Initialize; a repeated
            // attribute element replaces the property but is added to _AlleAttribute again.
            switch (xmlR.LocalName)
            {
                case "laufendeNummerNachDIN1421":
                    laufendeNummerNachDIN1421 = GetFM_NAS_StringAttribut(xmlR, "LNR");
                    _AlleAttribute.Add(laufendeNummerNachDIN1421);
                    break;

                case "nummer":
                    m_nummer = GetFM_NAS_StringAttribut(xmlR, "NMR");
                    _AlleAttribute.Add(m_nummer);
                    break;

                case "anteil":
                    anteil = new AX_Anteil(xmlR, "ANT");
                    _AlleAttribute.Add(anteil);
                    break;

                case "artDerRechtsgemeinschaft":
                    // ReadElementContentAsString reads the element's text and moves the reader
                    // past its end tag.
                    artDerRechtsgemeinschaft.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(artDerRechtsgemeinschaft);
                    break;

                case "beschriebDerRechtsgemeinschaft":
                    beschriebDerRechtsgemeinschaft = GetFM_NAS_StringAttribut(xmlR, "BRG");
                    _AlleAttribute.Add(beschriebDerRechtsgemeinschaft);
                    break;

                case "eigentuemerart":
                    eigentuemerart.Schlüssel = xmlR.ReadElementContentAsString();  
                    _AlleAttribute.Add(eigentuemerart);
                    break;
                #region Relationen

                // Relations are not added to _AlleAttribute, unlike the attributes above.
                case "istBestandteilVon":
                    istBestandteilVon.Read_NAS_Relations(xmlR);
                    break;
                case "benennt":
                    benennt.Read_NAS_Relations(xmlR);
                    break;
                case "bestehtAusRechtsverhaeltnissenZu":
                    bestehtAusRechtsverhaeltnissenZu.Read_NAS_Relations(xmlR);
                    break;
                case "hatVorgaenger":
                    hatVorgaenger.Read_NAS_Relations(xmlR);
                    break;
                #endregion // Relationen

                default:
                    // Any element not named here, including ones common to all objects, goes to
                    // the base class.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion // XML-Methoden

        #region von der NAS  vorgegebene Pflichtgetter
        /// <summary>
        /// Die NAS vorgegebene Objektart als String
        /// </summary>
        public override String Objektart
        {
            get
            {
                return "21006";
            }
        }
        /// <summary>
        /// Die für FolioMaster vorgegebene Kurzform der Objektart
        /// </summary>
        public override String Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }
        #endregion // von der NAS  vorgegebene Pflichtgetter

        #region Interpretierende Getter
        public String LfdNummer
        {
            get
            {
                // Returns null when the element was never read, otherwise the normalised form of
                // its text.
                if (laufendeNummerNachDIN1421 != null)
                {
                    String dIN1421 = laufendeNummerNachDIN1421.Text;
                    return GetLfdNummer(dIN1421);
                }
                else
                    return null;
            }
        }
        public String Nummer
        {
            get
            {
                if (m_nummer != null)
                {
                    String dIN1421 = m_nummer.Text;
                    return GetLfdNummer(dIN1421);
                }
                else
                    return null;
            }
        }
        #endregion // Interpretierende Getter

        #region Interpretierende Methoden
        /// <summary>
        /// Der Wert von Laufende Nummer ist als Attribut der Type DIN1421_Puffer. Auf eingenen Ebenen beginnt die Zählung mit der Nummer für der Pufferzone.
        /// Die Zählung der Ernstebenen beginnt bei 1
        /// </summary>
        /// <returns> z.B.: 
        /// Die Puffer-Ebene: 0
        /// Die Ernste-Ebene: 1
        /// Unter-Ebenen: 1.1 usw. </returns>
        public String GetLfdNummer(String din1421)
        {
            // Instance wrapper over the static method, which can also be used without an object.
            return _GetLfdNummer(din1421);
        }
        public static String _GetLfdNummer(String din1421)
        {
            // A null or empty input gives the string [""] after the split, which yields "." and so
            // returns an empty string, not "0".
            if (din1421 == null)
                din1421 = "";

            // Example "001.002.000": the parts become "1", "2" and "0", the "0" is dropped, giving
            // ".1.2" and then "1.2".
            String[] values = din1421.Split('.');
            String nummer = "";
            foreach (String str in values)
            {
                String num = ElimNull(str);
                // Zero parts are dropped wherever they occur, so "1.0.2" also gives "1.2".
                if (num != "0")
                    nummer += "." + num;
            }
            // Removes the leading dot; if every part was zero, for example "000" or "0.0", nothing
            // was kept and "0" is returned.
            if (nummer.Length > 0)
                return nummer.Substring(1);
            else
                return "0";
        }
        /// <summary>
        /// Strips leading zeros but always keeps the last character: "0012" gives "12" and "000"
        /// gives "0".
        /// </summary>
        public static String ElimNull(String value)
        {
            Int32 i;
            Int32 value_length = value.Length;
            // The bound is fixed from the original length, so at most length minus one characters
            // are removed; an empty string skips the loop.
            for (i = 0; i <= value_length - 2; i++)
            {
                if (value.Substring(0, 1) == "0")
                {
                    value = value.Substring(1);
                }
                else
                    break;
            }
            return value;
        }
        public override String ToString()
        {
            // Joins the id and every present field with "; "; code lists are shown only when
            // IsSchlüssel holds for them.
            StringBuilder erg = new StringBuilder();
            erg.Append(id);
            if (laufendeNummerNachDIN1421 != null)
                erg.Append("; " + laufendeNummerNachDIN1421.Beschreibung);
            if (m_nummer != null)
                erg.Append("; " + m_nummer.Beschreibung);
            if (anteil != null)
                erg.Append("; " + anteil.ToString());
            if (artDerRechtsgemeinschaft.IsSchlüssel)
                erg.Append("; " + artDerRechtsgemeinschaft.Beschreibung);
            if (beschriebDerRechtsgemeinschaft != null)
                erg.Append("; " + beschriebDerRechtsgemeinschaft.Beschreibung);
            if (eigentuemerart.IsSchlüssel)
                erg.Append("; " + eigentuemerart.Beschreibung);
            return erg.ToString();

        }
        #endregion // Interpretierende Methoden

        public override void LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm)
        {
            // After the base class resolves its references, each object linked by
            // istBestandteilVon gets this name number added to its NamensNummern list.
            base.LöseReferenzenAuf(fm);
            foreach (Igml_Object obj in istBestandteilVon.Objekte)
            {
                AX_Buchungsblatt buchungsblatt = (AX_Buchungsblatt)obj;
                if (buchungsblatt != null)
                    buchungsblatt.NamensNummern.Add(this);
            }
        }

        #region Rel - Getter
        /// <summary>
        /// Returns the first linked object as a person, or null if there is none; a linked object
        /// of another type, such as an address, also gives null.
        /// </summary>
        public AX_Person Person
        {
            get
            {
                AX_Person person = null;
                foreach (Igml_Object obj in benennt.Objekte)
                {
                    AX_Person ax_person = obj as AX_Person;
                    person = ax_person;
                    break;
                }
                return person;
            }
        }
        #endregion // Rel - Getter

        #region XML-Ausgabe

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The opening tag comes first, then the base class's fields, then this class's
            // attributes and relations, then the closing tag.
            xml_out.AppendLine("<AX_Namensnummer gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // Optional attributes are written only when their element was read.
            if (laufendeNummerNachDIN1421 != null)
                laufendeNummerNachDIN1421.Write_XML(xml_out, tabs + "\t");
            if (m_nummer != null)
                m_nummer.Write_XML(xml_out, tabs + "\t");
            if (anteil != null)
                anteil.Write_XML(xml_out, tabs + "\t");

            // The two code lists and the four relations are written without a null check, as
            // Initialize always creates them.
            artDerRechtsgemeinschaft.Write_XML(xml_out, tabs + "\t");
            if (beschriebDerRechtsgemeinschaft != null)
                beschriebDerRechtsgemeinschaft.Write_XML(xml_out, tabs + "\t");
            eigentuemerart.Write_XML(xml_out, tabs + "\t");


            // Relationen            
            istBestandteilVon.Write_XML(xml_out, tabs + "\t");
            benennt.Write_XML(xml_out, tabs + "\t");
            bestehtAusRechtsverhaeltnissenZu.Write_XML(xml_out, tabs + "\t");
            hatVorgaenger.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine("</AX_Namensnummer>");
        }

        #endregion // XML-Ausgabe
    }
}
