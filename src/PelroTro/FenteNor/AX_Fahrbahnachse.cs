/*
 * Holds a road-axis feature read from NAS XML and written back as XML, and derives layer names,
 * usage keys and display signatures from its coded attributes. Every constructor ends in
 * Initialize, which creates the key-list attributes and registers the text handlers under "FKT"
 * and "FSZ". The XML constructor then hands the element content to the base reader, and AnalyseXML
 * fills one attribute per known child element and adds it to _AlleAttribute. The derived
 * properties read the funktion and zustand keys. NutzungsartNRWSchlüssel and
 * NutzungsartSNSchlüssel also overwrite the NRW description field, so that field reflects
 * whichever getter ran last.
 */
using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Objektart 42005: Fahrbahnachse.
    /// </summary>
    public sealed class AX_Fahrbahnachse: AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        #region angepasstes XML-Schema für die Fahrbahnachse

        public AX_BesondereFahrstreifen besondereFahrstreifen { get; set; }
        /// <summary>
        /// breiteDerFahrbahn, anzahlDerFahrstreifen and fahrtrichtung stay null until their element
        /// is read, which is why Write_XML and GetPtoSignatur_FSZ test them for null. The key-list
        /// attributes are created in Initialize and are never null.
        /// </summary>
        public IFM_NAS_RealAttribut breiteDerFahrbahn { get; set; }
        public AX_Funktion_Fahrbahnachse funktion { get; set; }
        public IFM_NAS_IntegerAttribut anzahlDerFahrstreifen { get; set; }
        public AX_Zustand zustand { get; set; }
        public AX_Oberflaechenmaterial_Strasse oberflaechenmaterial { get; set; }
        public IFM_NAS_BooleanAttribut fahrtrichtung { get; set; }

        #endregion

        /// <summary>
        /// Delegates with leer set to true, so a blank instance still gets its attribute objects
        /// and handlers through the bool constructor.
        /// </summary>
        public AX_Fahrbahnachse() : this(true) { }

        public AX_Fahrbahnachse(bool leer) : base(leer)
        {
            // The XML constructor also reaches this through the bool constructor. This matters
            // because AnalyseXML writes into the Schlüssel of the objects created here.
            this.Initialize();
        }

        private void Initialize()
        {
            besondereFahrstreifen = new AX_BesondereFahrstreifen();
            funktion = new AX_Funktion_Fahrbahnachse();
            zustand = new AX_Zustand();
            oberflaechenmaterial = new AX_Oberflaechenmaterial_Strasse();

            // "FSZ" is the same short code that AnalyseXML passes when it builds
            // anzahlDerFahrstreifen.
            this.m_JumpTablePto.Add("FKT", GetPtoSignatur_FKT);
            this.m_JumpTablePto.Add("FSZ", GetPtoSignatur_FSZ);
        }

        public AX_Fahrbahnachse(PelroTro.XmlReader xmlR) : this(false)
        {
            // Runs after Initialize, so the key-list objects already exist when element content is
            // analysed.
            base.ReadXmlNodes(nameof(AX_Fahrbahnachse), xmlR);
        }

        public override void AnalyseXML(PelroTro.XmlReader xmlR)
        {
            // The cases use nameof on the properties, so the property names must equal the XML
            // element names; renaming a property changes which element it matches. A repeated
            // element overwrites the key and adds the same object to _AlleAttribute again.
            switch (xmlR.LocalName)
            {
                case nameof(besondereFahrstreifen):
                    this.besondereFahrstreifen.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(besondereFahrstreifen);
                    break;

                case nameof(breiteDerFahrbahn):
                    // The last argument is the short code attached to the new real-valued
                    // attribute, here "BFR".
                    this.breiteDerFahrbahn = PelroTro.VelbeTra.gml_Object.GetFM_NAS_RealAttribut(xmlR, "BFR");
                    this._AlleAttribute.Add(breiteDerFahrbahn);
                    break;

                case nameof(funktion):
                    this.funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(funktion);
                    break;

                case nameof(anzahlDerFahrstreifen):
                    this.anzahlDerFahrstreifen = PelroTro.VelbeTra.gml_Object.GetFM_NAS_IntegerAttribut(xmlR, "FSZ");
                    this._AlleAttribute.Add(anzahlDerFahrstreifen);
                    break;

                case nameof(zustand):
                    this.zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(zustand);
                    break;

                case nameof(oberflaechenmaterial):
                    this.oberflaechenmaterial.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(oberflaechenmaterial);
                    break;

                case nameof(fahrtrichtung):
                    this.fahrtrichtung = PelroTro.VelbeTra.gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "FAR");
                    this._AlleAttribute.Add(fahrtrichtung);
                    break;

                // Any element not listed here is passed to the base class.
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart => "42005";

        public override string Objekt_Kurzbezeichnung => "";

        /// <summary>
        /// Der Layername wird um Schlüssel und Beschreibung von Funktion und Zustand ergänzt.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                // Example: base layer "L", funktion valid with key "2311", zustand not valid gives
                // "L_2311_" followed by the funktion's layer description. A valid zustand appends
                // its key and description in the same way.
                string _layerName = base.LayerRing;
                if (this.funktion.Valid)
                {
                    _layerName = _layerName + "_" + this.funktion.Schlüssel + "_" + this.funktion.BeschreibungFürLayername;
                }
                if (this.zustand.Valid)
                {
                    _layerName = _layerName + "_" + this.zustand.Schlüssel + "_" + this.zustand.BeschreibungFürLayername;
                }
                return _layerName;
            }
        }

        /// <summary>
        /// Enthält die allgemeine Nutzung (ohne Funktion).
        /// </summary>
        public override string NutzungsartAllgemein => "Straßenverkehr";

        /// <summary>
        /// Der Fahrbahnachse wird der Zusatz Zustand zugewiesen.
        /// </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                string _Zu = null;
                if (this.zustand.Valid)
                {
                    // _Zu is still null at this point, so the result is zustand.Text when zustand
                    // is valid and null otherwise.
                    _Zu = _Zu is null ? zustand.Text : _Zu + " " + zustand.Text;
                }
                return _Zu;
            }
        }

        /// <summary>
        /// Es wird die Funktion der Fahrbahnachse ausgewertet.
        /// </summary>
        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                // Starts from "Straßenverkehr" and is replaced by the funktion description only
                // when funktion is valid.
                this._NutzungsartNRWBeschreibung = this.NutzungsartAllgemein;
                if (this.funktion.Valid)
                {
                    this._NutzungsartNRWBeschreibung = funktion.Beschreibung;
                }
                return this._NutzungsartNRWBeschreibung;
            }
        }
        /// <summary>
        /// Es wird der Nutzungsartenkatalog von Nordrhein-Westfalen verwendet.
        /// </summary>
        public override string NutzungsartNRWSchlüssel
        {
            get
            {
                // Defaults to "21000". A valid funktion maps "2311" to "21001", "2312" to "21002",
                // "2313" to "21003" and "5130" to "21010". A valid key outside these, for example
                // "9999", keeps "21000" and is reported with code "FKT". An invalid funktion
                // returns "21000" without a report.
                this._NutzungsartNRWSchlüssel = "21000";
                if (this.funktion.Valid)
                {
                    // Side effect: the description field is set here as well, the same value the
                    // description getter would set.
                    this._NutzungsartNRWBeschreibung = funktion.Beschreibung;
                    switch (funktion.Schlüssel)
                    {
                        case "2311":
                            this._NutzungsartNRWSchlüssel = "21001";break;
                        case "2312":
                            this._NutzungsartNRWSchlüssel = "21002";break;
                        case "2313":
                            this._NutzungsartNRWSchlüssel = "21003";break;
                        case "5130":
                            this._NutzungsartNRWSchlüssel = "21010";break;
                        default:
                            this.ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);break;
                    }
                }
                return this._NutzungsartNRWSchlüssel;
            }
        }

        public override string NutzungsartSNSchlüssel
        {
            get
            {
                // The key is always "S". Reading this also resets the NRW description field to
                // "Straßenverkehr", overriding any funktion description stored there by an earlier
                // getter.
                this._NutzungsartSNSchlüssel = "S";
                this._NutzungsartNRWBeschreibung = "Straßenverkehr";
                return this._NutzungsartSNSchlüssel;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Writes the opening tag with the gml:id, then the base content, then the attributes
            // in schema order. The key-list attributes are always passed on, while the optional
            // ones are written only when read. tabs is passed on unchanged.
            xml_out.AppendLine("<" + nameof(AX_Fahrbahnachse) + " gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs);
            this.besondereFahrstreifen.Write_XML(xml_out, tabs);
            if (breiteDerFahrbahn != null)
            {
                breiteDerFahrbahn.Write_XML(xml_out, tabs);
            }
            this.funktion.Write_XML(xml_out, tabs);
            if (anzahlDerFahrstreifen != null)
            {
                anzahlDerFahrstreifen.Write_XML(xml_out, tabs);
            }
            this.zustand.Write_XML(xml_out, tabs);
            this.oberflaechenmaterial.Write_XML(xml_out, tabs);
            if (fahrtrichtung != null)
            {
                fahrtrichtung.Write_XML(xml_out, tabs);
            }
            xml_out.AppendLine("</" + nameof(AX_Fahrbahnachse) + ">");
        }

        /// <summary>
        /// Die Liniensignatur richtet sich nach dem Zustand, ohne bekannten Zustand erhält
        /// die Ringfläche die Signatur "1702".
        /// Wenn die Funktion als '2312', '2313' oder '5130' bekannt ist, wird die Flächensignatur
        /// ausgetauscht.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // The line signature is "2516" for zustand "4000", and "2515" for any other or
                // missing zustand. The area signature "1702" is set only without a valid zustand.
                // Funktion "2312" or "2313" then sets the area to "1406" and "5130" sets "1414",
                // also replacing "1702". Example: no zustand and funktion "5130" gives area "1414"
                // and line "2515".
                FM_ALKIS_SignaturNummern _PosSignatur = new FM_ALKIS_SignaturNummern();

                if (this.zustand.Valid)
                {
                    switch (this.zustand.Schlüssel)
                    {
                        case "4000":
                            _PosSignatur.LinienSignaturName = "2516";break;
                        default:
                            _PosSignatur.LinienSignaturName = "2515";break;
                    }
                }
                else
                {
                    // Signatur der normalen Ringfläche
                    _PosSignatur.FlächenSignaturName = "1702";
                    _PosSignatur.LinienSignaturName = "2515";
                }

                if (this.funktion.Valid)
                {
                    switch (this.funktion.Schlüssel)
                    {
                        case "2312":
                            _PosSignatur.FlächenSignaturName = "1406";break;
                        case "2313":
                            _PosSignatur.FlächenSignaturName = "1406";break;
                        case "5130":
                            _PosSignatur.FlächenSignaturName = "1414";break;
                        default:break;
                    }
                }
                return _PosSignatur;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            // Returns the default value of PPO_Signatur for any ppoart.
            PPO_Signatur _PpoSignatur = default(PPO_Signatur);
            return _PpoSignatur;
        }

        /// <summary>
        /// Bei der Funktion '5130' erhält die Fahrbahnachse die Beschreibung der Funktion
        /// als Schriftinhalt mit der Signatur "4100".
        /// </summary>
        public void GetPtoSignatur_FKT(PTO_Signatur _PtoSignatur)
        {
            // For an invalid funktion or any key other than "5130", the passed signature is left
            // unchanged.
            if (this.funktion.Valid)
            {
                if(this.funktion.Schlüssel == "5130")
                {
                    _PtoSignatur.Schriftinhalt = this.funktion.Beschreibung;
                    _PtoSignatur.Signatur = "4100";
                }
            }
        }

        public void GetPtoSignatur_FSZ(PTO_Signatur _PtoSignatur)
        {
            // The lane count's text becomes the label with signature "4141", but only after the
            // element was read.
            if (this.anzahlDerFahrstreifen != null)
            {
                _PtoSignatur.Schriftinhalt = this.anzahlDerFahrstreifen.Text;
                _PtoSignatur.Signatur = "4141";
            }
        }
    }

    public sealed class AX_BesondereFahrstreifen: PelroTro.VelbeTra.FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// One list shared by all instances, filled once by the static constructor with the three
        /// keys "1000", "2000" and "3000".
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_BesondereFahrstreifen()
        {
            Liste = new PelroTro.VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("1000", "Mit Radweg", "'Mit Radweg' bedeutet, dass parallel zur <'Objektart>' ein Radweg verläuft, der aber nicht als eigenständiges Objekt erfasst wird.");
            Liste.Add("2000", "Mit Fußweg", "'Mit Fußweg' bedeutet, dass parallel zur <'Objektart>' ein Fußweg verläuft, der aber nicht als eigenständiges Objekt erfasst wird.");
            Liste.Add("3000", "Mit Rad- und Fußweg", "\t'Mit Rad- und Fußweg' bedeutet, dass parallel zur <'Objektart>' Objektart ein Rad- und Fußweg verläuft, der aber nicht als eigenständiges Objekt erfasst wird.");
        }

        /// <summary>
        /// New instances start with a key of four spaces rather than a listed key until AnalyseXML
        /// sets the value read.
        /// </summary>
        public AX_BesondereFahrstreifen() : this("    ") { }

        /// <summary>
        /// Passes the element name and the short code "BFS" to the base and points the instance at
        /// the shared static list.
        /// </summary>
        private AX_BesondereFahrstreifen(string schlüssel) : base(schlüssel, "besondereFahrstreifen", "BFS")
        {
            this.InterneListe = AX_BesondereFahrstreifen.Liste;
        }
    }
}
