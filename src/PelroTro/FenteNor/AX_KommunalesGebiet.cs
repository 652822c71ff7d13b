/*
 * Municipal area object built from an XML element. It adds two optional attributes,
 * gemeindekennzeichen and gemeindeflaeche, to those of AX_Gebiet and answers presentation queries
 * for text placement. The reading constructor first chains with false and then reads the element.
 * AnalyseXML takes the two names it knows and sends every other name to AX_Gebiet. GetPtoSignatur
 * draws its text from the municipality key read earlier, so it yields a name only after reading.
 */
using System.Text;
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor
{
    public sealed class AX_KommunalesGebiet : AX_Gebiet
    {
        public AX_Gemeindekennzeichen gemeindekennzeichen { get; set; }       // 0..1
        public IFM_NAS_RealAttribut gemeindeflaeche { get; set; }              // 0..1

        #region Konstruktoren    
        public AX_KommunalesGebiet ()
            : this ( true )
        {}

        public AX_KommunalesGebiet ( bool leer )
            : base ( leer )
        {}

        /// <summary>
        /// The child element names found while reading are resolved by the AnalyseXML override
        /// below.
        /// </summary>
        public AX_KommunalesGebiet ( XmlReader xmlR ): this(false)
        {
            ReadXmlNodes("AX_KommunalesGebiet", xmlR);
		
        }
        #endregion Konstruktoren

        #region XML-Einlesen
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "gemeindekennzeichen":
                    // The short code "GKZ" given here is the same value that GetPtoSignatur
                    // matches to choose the municipality name as text.
                    gemeindekennzeichen = new AX_Gemeindekennzeichen(xmlR, "GKZ");
                    _AlleAttribute.Add(gemeindekennzeichen);
                    break;
                case "gemeindeflaeche":
                    // A repeated element replaces the property value, and the new value is also
                    // added to _AlleAttribute again.
                    gemeindeflaeche = gml_Object.GetFM_NAS_RealAttribut(xmlR, "GDF");
                    _AlleAttribute.Add(gemeindeflaeche);
                    break;


                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion XML-Einlesen

        public override string Objektart
        {
            get { return "75003"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }


        #region Interface-Implementierung

        #region Symbolumsetzung
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Only the line signature name is set, and a new object is built on every read of
                // the property.
                FM_ALKIS_SignaturNummern ss = new FM_ALKIS_SignaturNummern();
                ss.LinienSignaturName = "BE2004";
                return ss;
            }
        }

        /// <summary>
        /// Every branch uses signature "4200". For "GKZ", Schriftinhalt is set only when
        /// gemeindekennzeichen was read; otherwise it is left as the new PTO_Signatur had it. Any
        /// other Art yields Art plus "???", for example "ABC" gives "ABC???", and logs a NAS data
        /// error with this object's id.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur pq = new PTO_Signatur();
            switch (Art)
            {
                case "GKZ":   // Gemeindekennzeichen
                    pq.Signatur = "4200";
                    if (gemeindekennzeichen != null)
                    {
                        pq.Schriftinhalt = gemeindekennzeichen.GemeindeName;                       
                    }
                    break;

                default:
                    pq.Signatur = "4200";
                    pq.Schriftinhalt = Art + "???";
                    global::NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_KOMMUNALESGEBIET.GETPTOSIGNATUR",
                       LogEventType.FehlerInNASDaten, " Art: " + Art +
                    ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", this.id);
                    break;
            }
            return pq;
        }
        #endregion Symbolumsetzung
        #endregion Interface-Implementierung

        #region XML-Ausgabe

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<adv:AX_KommunalesGebiet gml:id=\"" + id + "\">");
            tabs += "\t";
            // tabs is already one tab deeper here, and AX_Gebiet adds another. Base output and
            // schluesselGesamt therefore land two tabs below the opening tag, while the two
            // attributes below land one tab below it.
            base.Write_XML(xml_out, tabs);
            if (gemeindekennzeichen != null)
            {
                gemeindekennzeichen.Write_XML(xml_out, tabs);
            }
            if (gemeindeflaeche != null)
            {
                gemeindeflaeche.Write_XML(xml_out, tabs);
            }
            xml_out.AppendLine("</adv:AX_KommunalesGebiet>");
        }

        #endregion XML-Ausgabe
    }
}
