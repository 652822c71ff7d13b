/*
 * Models an AX_Grenzpunkt object of NAS object type 11003. It reads its child elements from an
 * XmlReader, keeps them in typed attribute objects and writes them back as a GML element.
 * Construction always runs Initialize, which creates the four key-value attributes and the
 * zeigtAuf relation and registers them in _AlleAttribute, so AnalyseXML can fill them while
 * reading; string, boolean and office attributes are created only when their element appears or a
 * setter method builds them. Write_XML emits everything in a fixed order, with two groups gated by
 * SollAusgabe. The Abmarkung setter and SetDienstelleAbmarkung both act on ausgesetzteAbmarkung
 * and its AAM entry in _AlleAttribute.
 */
using PelroTro.VelbeTra;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Sealed subclass of AX_Punkte; besides the inherited point location handling it keeps a
    /// separate AX_PunktortTA location that SetPunktOrt and SetzeCrs take into account.
    /// </summary>
    public sealed class AX_Grenzpunkt : AX_Punkte
    {
        /// <summary>
        /// Eigenschaften
        /// </summary>
        /// <returns></returns>
        public AX_Marke_Grenzpunkt abmarkung_Marke { get; set; }
        /// <summary>
        /// Set only through the PoTA setter (directly, from AddTA or from SetPunktOrt), so every
        /// stored location has been linked back to this point.
        /// </summary>
        private AX_PunktortTA _PoTA;
        /// <summary>
        /// Created in Initialize and read or written through BemerkungZurAbmarkung and BZA.
        /// </summary>
        private AX_BemerkungZurAbmarkung_Grenzpunkt _bemerkungZurAbmarkung;
        public IFM_NAS_BooleanAttribut zwischenmarke { get; set; }
        public IFM_NAS_StringAttribut besonderePunktnummer { get; set; }

        /// <summary>
        /// Stays null until an ausgesetzteAbmarkung element is read or SetDienstelleAbmarkung is
        /// called; the Abmarkung setter sets it back to null when the mark key changes to anything
        /// but 9600.
        /// </summary>
        public AX_Dienststelle_Schluessel ausgesetzteAbmarkung { get; set; }
        public IFM_NAS_BooleanAttribut festgestellterGrenzpunkt { get; set; }
        public AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt gruendeDerAusgesetztenAbmarkung { get; set; }
        public AX_Horizontfreiheit_Grenzpunkt horizontfreiheit { get; set; }
        public IFM_NAS_StringAttribut zeitpunktDerEntstehung { get; set; }
        /// <summary>
        /// Holds the objects of the zeigtAuf relation; the zeigtAuf property at the end of the
        /// class reads and replaces them.
        /// </summary>
        private IFM_NAS_Relation _zeigtAuf;

        // zeigtAuf
        /// <summary>
        /// Initialisiert ein leeres Grenzpunkt-Objekt
        /// </summary>
        /// <remarks></remarks>
        public AX_Grenzpunkt() : this(true)
        {
        }

        /// <summary>
        /// Nur zum Clonen
        /// </summary>
        /// <param name="leer"></param>
        public AX_Grenzpunkt(bool leer) : base(leer)
        {
            // Runs for both the empty and the XML constructor, so the key-value attributes and the
            // relation exist before any element is read.
            Initialize();
        }

        /// <summary>
        /// Initialisiert die Objekt-Struktur des NAS-Punktobjektes zum Einlesen in XML
        /// </summary>
        /// <param name="xmlR"></param>
        /// <remarks></remarks>
        public AX_Grenzpunkt(XmlReader xmlR) : this(false)
        {
            // The class name, AX_Grenzpunkt, is passed as the element name to read; it is also the
            // tag Write_XML writes.
            string localname = this.GetType().Name;
            ReadXmlNodes(localname, xmlR);
        }

        /// <summary>
        /// Creates each key-value attribute once per object and adds it to _AlleAttribute;
        /// AnalyseXML and Write_XML use these instances without null checks, so this must have run
        /// first.
        /// </summary>
        private void Initialize()
        {
            abmarkung_Marke = new AX_Marke_Grenzpunkt();
            _AlleAttribute.Add(abmarkung_Marke);

            _bemerkungZurAbmarkung = new AX_BemerkungZurAbmarkung_Grenzpunkt();
            _AlleAttribute.Add(_bemerkungZurAbmarkung);

            gruendeDerAusgesetztenAbmarkung = new AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt();
            _AlleAttribute.Add(gruendeDerAusgesetztenAbmarkung);

            horizontfreiheit = new AX_Horizontfreiheit_Grenzpunkt();
            _AlleAttribute.Add(horizontfreiheit);
            // The relation object is fetched by its element name zeigtAuf.
            _zeigtAuf = GetFM_NAS_Relation("zeigtAuf");
        }

        /// <summary>
        /// Analysiert einen XML-Knoten (als XmlReader) und gibt die Attribute an das zuständige Element des Objektes
        /// </summary>
        /// <param name="xmlR">Der auszulesende XML-Knoten</param>
        /// <remarks></remarks>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Dispatches on the element's local name: key-value attributes keep their instance and
            // only receive the element text as key, while the other attributes are built new from
            // the reader with their short name (ZWM, BPN, AAM, SOE, FGP, ZDE); any other name is
            // passed to the base class.
            switch (xmlR.LocalName)
            {
                case "abmarkung_Marke":
                    {
                        // ReadElementContentAsString returns the element text and moves the reader
                        // past the element.
                        abmarkung_Marke.Schlüssel = xmlR.ReadElementContentAsString();
                        break;
                    }
                case "bemerkungZurAbmarkung":
                    {
                        _bemerkungZurAbmarkung.Schlüssel = xmlR.ReadElementContentAsString();
                        break;
                    }
                case "zwischenmarke":
                    {
                        zwischenmarke = gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "ZWM");
                        break;
                    }
                case "besonderePunktnummer":
                    {
                        // The new attribute replaces the property and is also added to
                        // _AlleAttribute.
                        besonderePunktnummer = GetFM_NAS_StringAttribut(xmlR, "BPN");
                        _AlleAttribute.Add(besonderePunktnummer);
                        break;
                    }
                case "ausgesetzteAbmarkung":
                    {
                        // Target-typed new calls the AX_Dienststelle_Schluessel constructor that
                        // reads from the reader, with short name AAM, the same name the Abmarkung
                        // setter removes by.
                        ausgesetzteAbmarkung = new(xmlR, "AAM");
                        _AlleAttribute.Add(ausgesetzteAbmarkung);
                        break;
                    }
                case "sonstigeEigenschaft":
                    {
                        // Each occurrence is appended both to the inherited sonstigeEigenschaften
                        // list and to _AlleAttribute, so repeated elements are all kept.
                        var sonstigeEigenschaft = GetFM_NAS_StringAttribut(xmlR, "SOE");
                        sonstigeEigenschaften.Add(sonstigeEigenschaft);
                        _AlleAttribute.Add(sonstigeEigenschaft);
                        break;
                    }
                case "festgestellterGrenzpunkt":
                    {
                        festgestellterGrenzpunkt = GetFM_NAS_BooleanAttribut(xmlR, "FGP");
                        break;
                    }
                case "gruendeDerAusgesetztenAbmarkung":
                    {
                        gruendeDerAusgesetztenAbmarkung.Schlüssel = xmlR.ReadElementContentAsString();
                        break;
                    }
                case "horizontfreiheit":
                    {
                        horizontfreiheit.Schlüssel = xmlR.ReadElementContentAsString();
                        break;
                    }
                case "zeitpunktDerEntstehung":
                    {
                        zeitpunktDerEntstehung = GetFM_NAS_StringAttribut(xmlR, "ZDE");
                        _AlleAttribute.Add(zeitpunktDerEntstehung);
                        break;
                    }
                case "zeigtAuf":
                    {
                        // Relation entries are read into the object prepared in Initialize rather
                        // than into a new one.
                        _zeigtAuf.Read_NAS_Relations(xmlR);
                        break;
                    }

                default:
                    {
                        base.AnalyseXML(xmlR);
                        break;
                    }
            }
        }

        /// <summary>
        /// NAS-Objektart
        /// </summary>
        /// <remarks></remarks>
        public override string Objektart => "11003";

        /// <summary>
        /// Kurzbezeichnung für die Objektart Grenzpunkt
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public override string Objekt_Kurzbezeichnung => "GrenzP";

        /// <summary>
        /// Three characters wide; the trailing space pads the two-letter code.
        /// </summary>
        public override string KurzBezeichnung3Stellig => "GP ";

        /// <summary>
        /// Wert der Abmarkungs-Kennung
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public override string Abmarkung
        {
            get
            {
                return abmarkung_Marke.Schlüssel;
            }

            // Only a changed key has any effect. A new key other than 9600, which AX_Marke lists
            // as temporarily suspended marking, drops ausgesetzteAbmarkung and its AAM entry;
            // setting 9600 keeps an existing one but does not create one. Example: changing from
            // 9600 to 1110 removes the office, and setting 1110 a second time does nothing.
            set
            {
                if (value != abmarkung_Marke.Schlüssel)
                {
                    abmarkung_Marke.Schlüssel = value;
                    if (value != "9600")
                    {
                        // Removal is by the short name AAM, the name under which AnalyseXML and
                        // SetDienstelleAbmarkung register the object.
                        if ((ausgesetzteAbmarkung is not null))
                            _AlleAttribute.Remove("AAM");
                        ausgesetzteAbmarkung = null;
                    }
                }
            }
        }



        /// <summary>
        /// Bestimmt Land und Dienststelle, die den Grenzpunkt ausgesetzt hat
        /// </summary>
        /// <param name="land"></param>
        /// <param name="vermessungsStelle"></param>
        public void SetDienstelleAbmarkung(string land, string vermessungsStelle)
        {
            // The previous office object is removed from _AlleAttribute by its short name before
            // the new one is added. Because the Abmarkung setter discards the object on any new
            // key other than 9600, set the mark key before calling this method.
            if (ausgesetzteAbmarkung is not null)
                _AlleAttribute.Remove(ausgesetzteAbmarkung.KurzBezeichnung);
            // Built with element name ausgesetzteAbmarkung and short name AAM; land and stelle are
            // filled after it is registered.
            ausgesetzteAbmarkung = new("ausgesetzteAbmarkung", "AAM");
            _AlleAttribute.Add(ausgesetzteAbmarkung);
            ausgesetzteAbmarkung.land = land;
            ausgesetzteAbmarkung.stelle = vermessungsStelle;
        }

        /// <summary>
        /// Wert des Attributs bemerkungZur
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public override string BemerkungZurAbmarkung
        {
            get
            {
                return _bemerkungZurAbmarkung.Schlüssel;
            }

            set
            {
                _bemerkungZurAbmarkung.Schlüssel = value;
            }
        }
        public string BZA
        {
            // Returns an empty string instead of null when the remark attribute or its key is
            // missing.
            get
            {
                string bZA = "";
                if (_bemerkungZurAbmarkung is not null)
                    if (_bemerkungZurAbmarkung.Schlüssel is not null)
                        bZA = _bemerkungZurAbmarkung.Schlüssel;
                return bZA;
            }

            set
            {
                if (_bemerkungZurAbmarkung is null)
                {
                    _bemerkungZurAbmarkung = new();
                }
                else
                {
                    _bemerkungZurAbmarkung.Schlüssel = value;
                }
            }
        }

        /// <summary>
        /// Wert des Punktortes aus einem Präzisionsnachweis der Tachymetrie als AX_PunktortTA.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public AX_PunktortTA PoTA
        {
            get
            {
                return _PoTA;
            }

            // Links the assigned location back to this point; value must not be null, since
            // SetPunktObjekt is called on it.
            set
            {
                _PoTA = value;
                _PoTA.SetPunktObjekt(this);
            }
        }

        /// <summary>
        /// Bildet einen Punktort aus einem Präzisionsnachweis der Tachymetrie
        /// </summary>
        /// <param name="crs"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public AX_PunktortTA AddTA(string crs)
        {
            // A location is created only when none exists and the crs is set only then, so a later
            // call with another crs returns the existing location unchanged. Example: AddTA("A")
            // then AddTA("B") returns one object whose crs is still A.
            if (PoTA is null)
            {
                PoTA = new();
                PoTA.Point.crs = crs;
            }

            return PoTA;
        }
        /// <summary>
        /// Legt einen Punktort fest
        /// </summary>
        /// <param name="punktort"></param>
        /// <remarks></remarks>
        public void SetPunktOrt(AX_Punktort punktort)
        {
            // A null location is ignored. The base class stores the location first; an
            // AX_PunktortTA is additionally kept in PoTA so SetzeCrs can prefer it.
            if (punktort is not null)
            {
                base.SetPunktOrt(punktort);
                if (punktort is AX_PunktortTA)
                {
                    PoTA = (AX_PunktortTA)punktort;
                }
            }
        }

        /// <summary>
        /// Makes PoTA the current location when its crs equals the requested one, otherwise leaves
        /// the choice to the base class; the result tells whether a location with that crs was
        /// found.
        /// </summary>
        public override bool SetzeCrs(string crs)
        {
            var found = false;
            if (PoTA is not null)
                if (PoTA.Point.crs == crs)
                {
                    AktuellerPunktort = PoTA;
                    found = true;
                }

            if (!found)
                found = base.SetzeCrs(crs);
            return found;
        }

        /// <summary>
        /// Schreibt den GML-Code für das angesprochene Grenzpunktobjekt
        /// </summary>
        /// <param name="xml_out">Der Ausgabe-String</param>
        /// <param name="tabs">Tabstopps für die Formatierung</param>
        /// <remarks></remarks>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The element carries the object id as gml:id; child elements are indented one tab
            // deeper.
            xml_out.AppendLine(tabs + "<AX_Grenzpunkt gml:id=\"" + id + "\">");
            string newTabs = tabs + "\t";
            // Inherited content comes before the point's own attributes; the order of the
            // following calls is the element order in the output.
            base.Write_XML(xml_out, newTabs);
            abmarkung_Marke.Write_XML(xml_out, newTabs);
            // SollAusgabe gates two groups; the mark before them, ausgesetzteAbmarkung between
            // them and the zeigtAuf relation at the end are written regardless of it.
            if (SollAusgabe())
            {
                _bemerkungZurAbmarkung.Write_XML(xml_out, newTabs);
                if (relativeHoehe is not null) relativeHoehe.Write_XML(xml_out, newTabs);
                if ((zwischenmarke is not null)) zwischenmarke.Write_XML(xml_out, newTabs);
                if ((besonderePunktnummer is not null)) besonderePunktnummer.Write_XML(xml_out, newTabs);
            }
            if ((ausgesetzteAbmarkung is not null)) ausgesetzteAbmarkung.Write_XML(xml_out, newTabs);
            if (SollAusgabe())
            {
                if ((festgestellterGrenzpunkt is not null)) festgestellterGrenzpunkt.Write_XML(xml_out, newTabs);
                foreach (var eigenschaft in sonstigeEigenschaften)
                {
                    if (eigenschaft is not null)
                        eigenschaft.Write_XML(xml_out, newTabs);
                }
                // Both attributes exist from Initialize on and are written without null checks.
                gruendeDerAusgesetztenAbmarkung.Write_XML(xml_out, newTabs);
                horizontfreiheit.Write_XML(xml_out, newTabs);
                if ((zeitpunktDerEntstehung is not null)) zeitpunktDerEntstehung.Write_XML(xml_out, newTabs);
            }
            _zeigtAuf.Write_XML(xml_out, newTabs);
            xml_out.AppendLine(tabs + "</AX_Grenzpunkt>");
        }

        #region Signaturen


        /// <summary>
        /// Ist vom Typ PTO
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool IsPtoSignatur => true;

        /// <summary>
        /// Liefert die Signatur für den Punktort in der LPO
        /// </summary>
        /// <param name="art"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override LPO_Signatur GetLPOSignatur(string art)
        {
            // Only the art PKN-Pfeil gets signature 2004; any other art returns a fresh
            // LPO_Signatur with nothing set.
            LPO_Signatur signatur_LPO = new();
            if (art == "PKN-Pfeil")
            {
                signatur_LPO.Signatur = "2004";
            }

            return signatur_LPO;
        }




        /// <summary>
        /// Signaturnummer der Punktskarte für das Symbol und die Schrift
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // SchriftSignaturName is 4101 in every case; point signature 8204 and placement
                // rule 3015 are added when a besonderePunktnummer exists and the mark key is 1720,
                // listed in AX_Marke as Grenzsäule. Example: key 1720 with a BPN gives 4101, 8204
                // and 3015; key 1110 with a BPN gives only 4101, because IsPtoSignatur is true
                // here.
                var posSignatur = new FM_ALKIS_SignaturNummern();
                const string const_4101 = "4101";
                const string const_8204 = "8204";
                const string const_3015 = "3015";
                posSignatur.SchriftSignaturName = const_4101;
                string abm = abmarkung_Marke.Schlüssel;
                if (abm == "1720" & besonderePunktnummer is not null)
                {
                    posSignatur.SchriftSignaturName = const_4101;
                    posSignatur.PunktSignaturName = const_8204;
                    posSignatur.PositionierungsregelSchrift = const_3015;
                }
                else if ((besonderePunktnummer is not null & !IsPtoSignatur))
                {
                    posSignatur.SchriftSignaturName = const_4101;
                    posSignatur.PunktSignaturName = const_8204;
                    posSignatur.PositionierungsregelSchrift = const_3015;
                }

                return posSignatur;
            }
        }

        /// <summary>
        /// Liefert die Signatur für den Punktort in der PTO
        /// </summary>
        /// <param name="art"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            // The text signature is always 4101 and art selects the text: BPN uses the text of
            // besonderePunktnummer and leaves it unset when there is none, PKN uses the inherited
            // PKN, and any other art yields the art followed by ??? and logs a warning with the
            // object id. Example: art XYZ gives XYZ???.
            PTO_Signatur signaturen_PTO = new();
            string const_4101 = "4101";
            signaturen_PTO.Signatur = const_4101;
            switch (art)
            {
                case "BPN":
                    {
                        if (besonderePunktnummer is not null)
                            signaturen_PTO.Schriftinhalt = besonderePunktnummer.Text;
                        break;
                    }
                case "PKN":
                    {
                        signaturen_PTO.Schriftinhalt = PKN;
                        break;
                    }
                default:
                    {
                        signaturen_PTO.Schriftinhalt = art + "???";
                        NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_GRENZPUNKT.GETPTOSIGNATUR", LogEventType.Warning, " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
                        break;
                    }
            }

            return signaturen_PTO;
        }

        #endregion


        #region RelationsObjekt zeigtAuf 
        /// <summary>
        /// Returns the last object in the relation, or null when it is empty; each related object
        /// is cast to AX_Grenzpunkt, so an object of another type throws InvalidCastException.
        /// </summary>
        public AX_Grenzpunkt zeigtAuf
        {
            get
            {
                AX_Grenzpunkt zeigtAuf = null;
                foreach (var item in _zeigtAuf.Objekte)
                {
                    var zeigtAuf1 = (AX_Grenzpunkt)item;
                    zeigtAuf = zeigtAuf1;
                }
                return zeigtAuf;

            }

            set
            {
                // Replaces all previous entries with the single given point, keyed by its
                // identifier id; value must not be null.
                _zeigtAuf.Clear();
                _zeigtAuf.Add(value.identifier.id, value);
            }
        }

        #endregion
    }
}
