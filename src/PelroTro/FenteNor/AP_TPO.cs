/*
 * Text presentation objects that hold label text, letter spacing, scaling and alignment, read them
 * from NAS XML and write them back. They also decide which label text and signature to draw.
 * Reading KannBeschriften seeds both results from schriftinhalt and signaturnummer. Any gap is
 * then filled from the rules of the object referenced through dientZurDarstellungVon or, without
 * such an object, from this object's own GetPtoSignatur. BeschriftungsText and
 * BeschriftungsSignatur therefore only hold results after KannBeschriften has been read. Output
 * goes through AP_GPO.Write_XML, which calls the Write_XML_Extra override here for the text
 * attributes.
 */
using System;
using System.Text;
using System.Xml;
using System.Globalization;
using System.Media;
using System.Windows.Forms;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// PresentationText Object:
    /// Zusammenfassung des Objekttyps „AP_TPO“ (02340)
    /// Dieser zweidimensionale Punktobjekttyp ist abgeleitet vom Objekttyp „AP_GPO“ und enthält Beschriftungen der Präsentation, insbesondere Text, sowie Angaben zur Skalierung.
    /// 
    /// Vom vorliegenden Objekttyp sind folgende Unterobjekttypen abgeleitet:
    /// - AP_LTO (02342)
    /// - AP_PTO (02341)
    /// </summary>
    public abstract class AP_TPO : AP_GPO, IAP_TPO
    {
         private string m_schriftinhalt;
        private double m_fontSperrung;
        private double m_skalierung;
     
        /// <summary>
        /// BenutzerBezeichnung Beschriftung
        /// </summary>
        public virtual string schriftinhalt
        {
            get { return m_schriftinhalt; }
            set { m_schriftinhalt = value; }
        }
        
        /// <summary>
        /// Möglicherweise Vorgabe in Kartenlegende
        /// </summary>
        private string m_BeschriftungsText = null;

        /// <summary>
        /// Möglicherweise Vorgabe in Kartenlegende
        /// </summary>
        private string m_BeschriftungsSignatur = null;

        /// <summary>
        /// Ohne Referenz auf Darstellungsobjekte kann man nicht ermitteln ob und was statt eingetragener Beschriftung gemalt werden soll.
        /// </summary>
        public bool KannBeschriften
        {
            get
            {
                // Each read resets both results from the parsed values before PTO runs, so
                // fallbacks such as "???" from an earlier read do not carry over.
                m_BeschriftungsText = m_schriftinhalt;
                m_BeschriftungsSignatur = m_signaturnummer;
                return PTO();
            }
        }
        public string BeschriftungsText
        {
            get { return m_BeschriftungsText; }
        }

        public string BeschriftungsSignatur
        {
            get { return m_BeschriftungsSignatur; }
        }

        /// <summary>
        /// Returns whether the text can be drawn as a label and fills in missing text or signature
        /// as a side effect. With a referenced object the result starts true and turns false only
        /// when no text was given and the rules supply none. Without one, it is true exactly when
        /// some text exists.
        /// </summary>
        private bool PTO()
        {
            bool istMaleTextAlsSchild;
            PTO_Signatur ptoSignatur = new PTO_Signatur();

            // Name used in the log messages; replaced by the referenced object's Objektart when
            // there is one.
            string fremdeKlasse = "Prä PTO Unbekannt";
            if (null != AA_O)
            {
                fremdeKlasse = AA_O.Objektart;
                istMaleTextAlsSchild = true;
                if (AA_O.IsPtoSignatur)
                {
                    // While art is still LeereArt, the default set by AP_GPO, no rule lookup
                    // happens and ptoSignatur stays freshly constructed, so only the fallbacks
                    // below apply.
                    if (this.art != LeereArt)
                    {
                        ptoSignatur = AA_O.GetPtoSignatur(this.art);
                    }
                    else
                    {   
                        // Zu Bundesstrassenabscnitte gibt es keine Bezeichnung
                    }
                }
                else
                {
                    NAS_Utility.ReportMessages("FenteNor", LogEventType.ERROR, "Präs:PTO1:" + this.art + " ID " + this.id+" : Objekt hat keine Regeln+"+fremdeKlasse + " " + this.AA_O.id);           
                }

                // A signaturnummer from the XML always wins. The rule signature is used only when
                // none was given; otherwise 4070 is set and a warning is logged.
                if (null == m_BeschriftungsSignatur)
                {
                    // Dann kann nur diese PTO einspringen
                    if (ptoSignatur.IstSignatur)
                    {
                        m_BeschriftungsSignatur = ptoSignatur.Signatur;
                    }
                    else
                    {
                        m_BeschriftungsSignatur = "4070";
                        NAS_Utility.ReportMessages("EX1012", LogEventType.WARNING, "Ermittle Präsentation für '" + this.art + "': Keine SchriftSignatur gegeben bei " + fremdeKlasse, id);
                    }
                }
                // Same precedence for the text: parsed schriftinhalt first, then the rule text,
                // and otherwise the placeholder "???" with a false result.
                if (null == m_BeschriftungsText)
                {
                    // Dann kann nur diese PTO einspringen
                    if (ptoSignatur.IstSchrift)
                    {
                        m_BeschriftungsText = ptoSignatur.Schriftinhalt;
                    }
                    else
                    {
                        istMaleTextAlsSchild = false;
                        m_BeschriftungsText = "???";
                        NAS_Utility.ReportMessages("EX1013", LogEventType.WARNING, "Ermittle Präsentation für '" + this.art + "': Kein SchriftInhalt gegeben bei " + fremdeKlasse, id);
                    }
                }
            }
            else
            {
                // ptoSignatur is still the freshly constructed instance here, so text is taken
                // from it only if a new PTO_Signatur already reports IstSchrift.
                if (ptoSignatur.IstSchrift)
                {
                    m_BeschriftungsText = ptoSignatur.Schriftinhalt;
                }
                if (null == m_BeschriftungsText)
                {
                    istMaleTextAlsSchild = false;
                }
                else
                {
                    if (null == m_BeschriftungsSignatur)
                    {
                        // Calls this object's virtual GetPtoSignatur. For an AP_PTO with art
                        // "Strasse" and no signaturnummer this returns signature 4107, which is
                        // used if it reports IstSignatur; otherwise 4070 is set.
                        ptoSignatur = GetPtoSignatur(this.art);
                        if (ptoSignatur.IstSignatur)
                        {
                            this.m_BeschriftungsSignatur = ptoSignatur.Signatur;
                        }
                        else
                        {
                            this.m_BeschriftungsSignatur = "4070";
                            NAS_Utility.ReportMessages("EX1023", LogEventType.WARNING, "Ermittle Präsentation für '" + this.art + "': Keine SchriftSignatur gegeben.", id);
                        }                  
                    }
                    istMaleTextAlsSchild = true;
                }
            }
            return istMaleTextAlsSchild;
        }
 
        /// <summary>
        /// in adVModell: fontSperrung Menge Zahl der Beschriftungszeichen oder Leerstellen zwischen den Zeichen bei Darstellung des Textinhalts. Die Schrift wird mit der Sperrung in einem Stück übergeben und auch ausgerichtet.
        /// </summary>
        public double fontSperrung
        {
            get { return m_fontSperrung; }
            set { m_fontSperrung = value; }
        }

        /// <summary>
        /// Skalierung der Beschriftung bsw. der Grapfik eines Punktsymbolobjektes.
        /// </summary>
        public double skalierung
        {
            get { return m_skalierung; }
            set { m_skalierung = value; }
        }


        public string horizontaleAusrichtung
        {
            get;
            set;
        }

        public string vertikaleAusrichtung
        {
            get;
            set;
        }

        
        protected AP_TPO()
            : this(true)
        { }

        protected AP_TPO(bool leer)
            : base(leer)
        {
            Initialize();
            // Base construction runs first, so art and dientZurDarstellungVon already exist. Only
            // empty objects get these defaults; objects built from XML start with scaling 0.0 and
            // null alignments until the XML sets them.
            if (leer)
            {
                this.fontSperrung = 0.0;
                this.skalierung = 1.0;
                this.horizontaleAusrichtung = "zentrisch";
                this.vertikaleAusrichtung = "Mitte";
            }
        }

        private void Initialize()
        {
            // Creates a fresh angle and the hat relation so that AnalyseXML can fill both on any
            // instance.
            this.drehwinkel = new adv_drehwinkel();
            hat = GetFM_NAS_Relation("hat");
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "schriftinhalt":
                   schriftinhalt = xmlR.ReadElementContentAsString();
                    break;

                case "fontSperrung":
                    // A dot is swapped for the current culture's decimal separator before parsing,
                    // so "0.5" gives 0.5 under a comma culture as well. On failure TryParse stores
                    // 0.
                    double.TryParse(xmlR.ReadElementContentAsString().Replace(".",
                        System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out m_fontSperrung);
                    break;

                case "skalierung":
                    // Parsed the same way as fontSperrung. An unparsable value leaves skalierung
                    // at 0, which Write_XML_Extra then omits.
                    double.TryParse(xmlR.ReadElementContentAsString().Replace(".",
                        System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out m_skalierung);
                    break;
                    
                case "horizontaleAusrichtung":
                   horizontaleAusrichtung = xmlR.ReadElementContentAsString();
                    break;
                    
                case "vertikaleAusrichtung":
                    vertikaleAusrichtung = xmlR.ReadElementContentAsString();
                    break;

                case "signaturnummer":
                    // Also handled in AP_GPO. Both paths end in the same field, since the property
                    // writes m_signaturnummer.
                    signaturnummer = xmlR.ReadElementContentAsString();
                    break;

                case "hat":
                    hat.Read_NAS_Relations(xmlR);
                    break;

                case "drehwinkel":
                    // The uom attribute is read before the content, because
                    // ReadElementContentAsString leaves the reader positioned after the element.
                    drehwinkel.SetEinheit(this.GetIdFromAttributeId("uom", xmlR));
                    drehwinkel.Winkel = FMMath.rVal(xmlR.ReadElementContentAsString());
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }  //Ende Analyse XML

        public override string Objektart
        {
            get { return "02340"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Only delegates. The text attributes reach the output because AP_GPO.Write_XML calls
            // the overridden Write_XML_Extra right after its own base output and before
            // signaturnummer.
            base.Write_XML(xml_out, tabs);
        }                //Diese Methode wird aus von abgeleiteten Klassen aufgerufen.

        /// <summary>
        /// Hier werden die individuellen Attribution angegeben die in einer AP_PTO z.B. anzugeben sind.
        /// </summary>
        internal override void Write_XML_Extra(StringBuilder xml_out, string tabs)
        {
            //Text des Schildes
            if (null != schriftinhalt)
            {
                // SecurityElement.Escape turns characters such as <, > and & in the free text into
                // XML entities.
                xml_out.AppendLine(tabs + "<schriftinhalt>" + System.Security.SecurityElement.Escape(schriftinhalt) + "</schriftinhalt>");
            }

            //Sperrung der Schrift. Alle Schriften können gesperrt werden
            xml_out.AppendLine(tabs + "<fontSperrung>" + FMString.VM_NulEli2(gml_.strP(this.fontSperrung, 12, 7)).Trim() + "</fontSperrung>");

            //Skailing
            if (skalierung > 0.0)
            {
                // Only positive scaling is written, so a 0 from a failed parse, or from an
                // XML-built object without skalierung, is left out.
                xml_out.AppendLine(tabs + "<skalierung>" + FMString.VM_NulEli2(gml_.strP(this.skalierung, 12, 7)).Trim() + "</skalierung>");
            }

            if (null != horizontaleAusrichtung)
            {
                xml_out.AppendLine(tabs + "<horizontaleAusrichtung>" + horizontaleAusrichtung + "</horizontaleAusrichtung>");
            }

            if (null != vertikaleAusrichtung)
            {
                xml_out.AppendLine(tabs + "<vertikaleAusrichtung>" + vertikaleAusrichtung + "</vertikaleAusrichtung>");
            }
        }
    }
}
