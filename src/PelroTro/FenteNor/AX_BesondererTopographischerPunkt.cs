using PelroTro;
using System;
using System.Text;

namespace PelroTro.FenteNor
{
    public sealed partial class AX_BesondererTopographischerPunkt :AX_BesondererPunkt
    {
        /// <summary>
        /// Das ist der Standart Konstruktor
        /// </summary>
        public AX_BesondererTopographischerPunkt() :this(true) { }
        /// <summary>
        /// Hier lege ich fest ob erstellte Objekt Attribut getReading haben sollen
        /// </summary>
        /// <param name="leer"></param>
        public AX_BesondererTopographischerPunkt(bool leer) :base(leer)
        {
            Initialize();
        }
        /// <summary>
        /// Passing false to the base means the attributes are filled from the XML reader rather
        /// than created empty.
        /// </summary>
        public AX_BesondererTopographischerPunkt(PelroTro.XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_BesondererTopographischerPunkt", xmlR);
        }
        
        #region public override und virtualMethoden
        /// <summary>
        /// Diese Methode wird im Derivat aller abgeleiteter Klassen durch eie aus dieser Klasse ersetzt!
        /// </summary>
        /// <param name="xmlR"></param>
        public override void AnalyseXML(PelroTro.XmlReader xmlR)
        {

            /// Diese Methode analysiert die Elemente der "AX_BesondererTopographischerPunkt".
            /// Ist am aktuellen Punkt "xmlR" in der XML Datei ein Element mit dem Namen enthalten, der gefunden wurde, 
            /// dann wird Ein Object angelegt, dass darauf basiert
            switch (xmlR.LocalName)
            {
                case "sonstigeEigenschaft":
                    // Every "sonstigeEigenschaft" element is appended, so repeated elements all
                    // survive and keep their file order; the entry also goes into _AlleAttribute.
                    var sonstigeEigenschaft = GetFM_NAS_StringAttribut(xmlR, "SOE");
                    sonstigeEigenschaften.Add(sonstigeEigenschaft);
                    _AlleAttribute.Add(sonstigeEigenschaft);
                    break;
                default:
                    // Any other element is left to the base class to read.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        private void Initialize()
        {
        }

        #endregion public override und virtualMethoden

        #region public und private properties
        /// <summary>
        /// Hier wird mit der Objektnummer 61009 zurück gegeben mit was für einem Objekt-Typ ich arbeite!
        /// </summary>
        public override string Objektart => "61009";
        /// <summary>
        /// Hier wir eine leere Zeichenkette zurück gegeben, so wie das im Fachkatalog so existiert!
        /// </summary>
        public override string Objekt_Kurzbezeichnung => "";
        /// <summary>
        /// Hier wird die 3 Stellige Kurzinformation zurück gegeben, die es zu diesem Objekttyp gibt .
        /// </summary>
        public override string KurzBezeichnung3Stellig =>"BTP";
        #endregion
        #region Reumalaufgaben

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_BesondererTopographischerPunkt gml:id=\"" + id + "\">");
            // Inherited elements are written first and indented one tab deeper, so they come
            // before the further properties inside this object's element.
            base.Write_XML(xml_out, tabs + "\t");
            if (SollAusgabe())
            {
                // The further properties are written only when SollAusgabe() allows it, and null
                // entries are skipped, so the output never holds an empty element for them.
                foreach (IFM_NAS_StringAttribut i in sonstigeEigenschaften)
                    if (i != null)
                    {
                        i.Write_XML(xml_out, tabs + "\t");
                    }
            }

            xml_out.AppendLine(tabs + "</AX_BesondererTopographischerPunkt>");
        }

        public override bool IsPtoSignatur => true;

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur s = new PTO_Signatur();
            switch (art)
            {
                // Only kind "BPN" has a presentation rule here; it shows the point's PKN as label
                // text.
                case "BPN":
                    s.Signatur = "4101";
                    s.Schriftinhalt = PKN;
                    break;
                default:
                    s.Signatur = "4071";
                    s.Schriftinhalt = art + "???";
                    // Unknown kinds still return a usable symbol: the default signature and the
                    // kind with "???" appended are shown, and a message is logged with this
                    // object's id so the gap can be traced.
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_BESONDERERTOPOGRAPHISCHERPUNKT.GETPTOSIGNATUR", LogEventType.Undefined, $" Art: {art}. Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
                    break;
            }
            return s;
        }

        #endregion
    }
}
