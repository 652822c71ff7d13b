/*
 * Models survey network points: the abstract AX_Netzpunkt adds a horizon-freedom key and a marker
 * key to the point base, reads them from XML and writes them back, with part of the output gated
 * by AA_Objekt.SollAusgabe. The two key types bind their key to a value list, one taken from
 * AX_Marke and one built here with three entries. AX_Aufnahmepunkt is the concrete point: it keeps
 * a hat relation to a Sicherungspunkt, writes itself as its own element and supplies the symbol
 * and label for its point number.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro;
using PelroTro.VelbeTra;

using PelroTro.FenteNor;



namespace PelroTro.FenteNor
{
    /// <summary>
    /// Oberbergriff für alle Netzpunkte
    /// </summary>
    /// 
    public abstract class AX_Netzpunkt : AX_Punkte
    {
        /// <summary>
        /// Angabe ob die im Zusammenhang mit dem Festpunkt gemachten Beobachtungen und Messungen frei von Horizontbeeinflussungen sind
        /// </summary>
        public AX_Horizontfreiheit_Netzpunkt horizontfreiheit { get; set; }

        /// <summary>
        /// Created through Initialize in every constructor path, so Abmarkung and Write_XML use it
        /// without a null check.
        /// </summary>
        public AX_Marke_Netzpunkt vermarkung_Marke { get; set; }

        /// <summary>
        /// Konstruktor. Legt ein Standartobjekt ohne Angabe der Eigenschaften an
        /// </summary>
        public AX_Netzpunkt()
            : this(true)
        {
        }

        public AX_Netzpunkt(bool leer)
            : base(leer)
        {
            Initialize();
        }


        /// <summary>
        /// Both key objects exist from construction on; only the marker is registered in
        /// _AlleAttribute here, while horizontfreiheit is registered when its element is read.
        /// </summary>
        private void Initialize()
        {
            horizontfreiheit = new AX_Horizontfreiheit_Netzpunkt();
            vermarkung_Marke = new AX_Marke_Netzpunkt();
            _AlleAttribute.Add(vermarkung_Marke);
        }


        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "sonstigeEigenschaft": // Sonstige Eigenschaften des Netzpunkts, die nicht in einem eigenen Attribut beschrieben sind.
                    IFM_NAS_StringAttribut S1 = gml_Object.GetFM_NAS_StringAttribut(xmlR, "SOE");
                    // Adds to the inherited sonstigeEigenschaften collection, which must already
                    // exist when such an element arrives.
                    sonstigeEigenschaften.Add(S1);
                    _AlleAttribute.Add(S1);
                    break;
                case "horizontfreiheit":
                    horizontfreiheit.Schlüssel = xmlR.ReadElementContentAsString();
                    // Registered each time the element appears, so a repeated element adds the
                    // same object again.
                    _AlleAttribute.Add(horizontfreiheit);
                    break;
                case "vermarkung_Marke":
                    vermarkung_Marke.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }

        }

        public override string Objektart
        {
            get { return "13004"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        public override string KurzBezeichnung3Stellig
        {
            get { return "NP "; }
        }

        public override string Abmarkung
        {
            // Returns the marker key when one is set, otherwise the fixed value 9998; the setter
            // stores any value unchecked.
            get
            {
                if (vermarkung_Marke.IsSchlüssel)
                {
                    return vermarkung_Marke.Schlüssel;
                }
                else
                {
                    return "9998";
                }
            }
            set
            {
                vermarkung_Marke.Schlüssel = value;
            }
        }


        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            base.Write_XML(xml_out, tabs);
            // The other attributes are written only when AA_Objekt.SollAusgabe allows it; the
            // marker is written in every case.
            if (AA_Objekt.SollAusgabe())
            {
                foreach (IFM_NAS_StringAttribut S1 in sonstigeEigenschaften)
                {
                    if (S1 != null)
                    {
                        S1.Write_XML(xml_out, tabs);
                    }
                }

                horizontfreiheit.Write_XML(xml_out, tabs);
                if (relativeHoehe != null)
                {
                    relativeHoehe.Write_XML(xml_out, tabs);
                }
            }
            vermarkung_Marke.Write_XML(xml_out, tabs);
        }
    }

    /// <summary>
    /// Objektart Festpunkt: Marke
    /// </summary>
    /// 
    public sealed class AX_Marke_Netzpunkt : AX_Marke
    {

        /// <summary>
        /// Four spaces serve as the key until one is read.
        /// </summary>
        public AX_Marke_Netzpunkt()
            :this("    ")
        {

        }

        public AX_Marke_Netzpunkt(string schlüssel)
            : base(schlüssel, "vermarkung_Marke", "VMA")
        {
            // Shares the value list of AX_Marke instead of keeping its own.
            this.InterneListe = AX_Marke.Liste;
        }       
    }


    /// <summary>
    /// Objektart Festpunkt: Horizontfreiheit. Festgelegte Werte in der Attributart horizontfreiheit. 
    /// [NAS-Operationen 4.0: Kapitel 6.6.2 Festpunkte des Raumbezugs]
    /// </summary>
    /// 
    public sealed class AX_Horizontfreiheit_Netzpunkt : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Runs once before first use, so all instances share the same three-entry list.
        /// </summary>
        static AX_Horizontfreiheit_Netzpunkt()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Uneingeschränkt");
            Liste.Add("2000", "Eingeschränkt");
            Liste.Add("3000", "Nicht geeignet");
        }

        public AX_Horizontfreiheit_Netzpunkt()
            : this("    ")
        {

        }

        private AX_Horizontfreiheit_Netzpunkt(string schlüssel)
            : base(schlüssel,"horizontfreiheit","HOZ")
        {
            this.InterneListe = Liste;
        }
    }


    #region Aufnahmepunkt
    //#####################################################################################################

    /// <summary>
    /// Basisklasse der Aufnahmepunkte; hier: Punkt der durch seine relative Lage die Festlegung einer Flurstücksgrenze bestimmt.
    /// </summary>
    /// 
    public sealed class AX_Aufnahmepunkt : AX_Netzpunkt
    {
        /// <summary>
        /// Relation obtained from the base in Initialize; every constructor reaches it through
        /// this(bool).
        /// </summary>
        IFM_NAS_Relation _hat;
        /// <summary>
        /// Die Beziehung „hat“ verknüpft den Aufnahmepunkt mit dem zugehörigen Sicherungspunkt.
        /// </summary>
        public AX_Sicherungspunkt hat
        {
            get
            {
                AX_Sicherungspunkt wert = null;
                // Returns the last object in the relation, or null when it is empty; an entry that
                // is not an AX_Sicherungspunkt makes the cast throw.
                foreach (Igml_Object x in _hat.Objekte)
                {
                    AX_Sicherungspunkt objekt = (AX_Sicherungspunkt)x;
                    wert = objekt;
                }
                return wert;
            }
            set
            {
                // Stores the value under its identifier id, so value must not be null.
                _hat.Add(value.identifier.id, value);
            }
        }

        public AX_Aufnahmepunkt()
            :this(true)
        {
        }

        public AX_Aufnahmepunkt(bool leer)
            : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            _hat = base.GetFM_NAS_Relation("hat");
        }

        public AX_Aufnahmepunkt(XmlReader xmlR)
            : this(false)
        {
            // Built with leer false, then the child elements are read under the name
            // AX_Aufnahmepunkt.
            ReadXmlNodes("AX_Aufnahmepunkt", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "hat":
                    _hat.Read_NAS_Relations(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get { return "13001"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        public override string KurzBezeichnung3Stellig
        {
            get { return "AP "; }
        }




        /// <summary>
        /// Ausgabe der Daten im Standardaustauschformat xml
        /// </summary>

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The element carries the object id as gml:id; base content and relation are indented
            // one tab deeper.
            xml_out.AppendLine(tabs + "<AX_Aufnahmepunkt gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            _hat.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Aufnahmepunkt>");
        }

        public override bool IsPtoSignatur
        {
            get { return true; }
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            // Only art PKN has a rule: the label is the last six characters of the point
            // identifier with leading zeros removed, so an ending 000123 gives 123 and all zeros
            // give an empty label. Identifiers shorter than six characters make Substring throw;
            // without a value the label stays unset. Any other art gets the same symbol, the label
            // art plus ??? and a logged warning.
            PTO_Signatur Pto = default(PTO_Signatur);


            // Aufnahmepunkte
            switch (art)
            {
                case "PKN":
                    Pto.Signatur = "8112";
                    if (punktkennung.HasValue)
                    {
                        string s = punktkennung.Text;
                        s = s.Substring(s.Length - 6);
                        Pto.Schriftinhalt = s.TrimStart('0');
                    }

                    break;
                default:
                    Pto.Signatur = "8112";
                    Pto.Schriftinhalt = art + "???";
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_AUFNAHMEPUNKT.GETPTOSIGNATUR", LogEventType.Warning, " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
                    break;
            }
                        
            return Pto;
        }
    }
    #endregion
}
