using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Datenbestand für eine Portion gemäß Modellart 6.1
    /// </summary>
    public sealed partial class AX_Bestandsdatenauszug : gml_Auszug, IAX_Bestandsdatenauszug, Igml_Auszug
    {
        public static string VorgabeKoordinatenSystem = null;

        #region Privates
        #region Strukturen


        /// <summary>
        /// Maps an element's local name, without namespace prefix, to the method that reads that
        /// object type. Built once per instance in InitializeInternals and consulted by
        /// ReadFeature, the outer LeseALKISObjekte and the nested FeatureCollection. A name that is
        /// missing here is routed to Lese_UnbehandeltesObjektReader, which logs it and skips its
        /// content.
        /// </summary>
        PelroTro.VelbeTra.JumpTableReader JumpTableReader;

        #endregion


        /// <summary>
        /// Backing fields for the AP_LTOs, AP_PPOs and AP_PTOs getters. They stay null until
        /// BildeAlleListen replaces them with fresh lists during AbschlussAktion, so reading the
        /// getters earlier yields null.
        /// </summary>
        IFeatureListe _AP_LTOs;
        IFeatureListe _AP_PPOs;
        IFeatureListe _AP_PTOs;

        #region Filter
        /// <summary>
        /// Set at the start of each LeseBestand call and used only in the console message written
        /// when reading stops early.
        /// </summary>
        private string FileName = null;
        /// <summary>
        /// Holds the static filter returned by GetReadFilter, so every instance refers to the same
        /// filter object. InitializeInternals points that filter's featureMember at this instance's
        /// dictionary, which means the most recently constructed instance is the one the filter
        /// sees.
        /// </summary>
        private IBestandEinleseFilter EinleseFilter;
        #endregion
        #endregion

        #region Dedicated XML-Styleprocessing plus eigene Objektverwaltung
        /// <summary>
        /// Throttles status messages. FeatureCollection.Lese sets it to true each time the shared
        /// node counter passes its threshold, and the next feature read or filtered out emits one
        /// message and sets it back to false.
        /// </summary>
        private bool ShouldNotifyNodeName = false;
        /// <summary>
        /// Node counter shared by LeseTransaction (threshold 5000) and FeatureCollection.Lese
        /// (threshold 500); each resets it to 0 when its threshold is exceeded. It is not reset at
        /// the start of LeseBestand, so a count left over from an earlier read carries into the
        /// next one.
        /// </summary>
        private int NumberOfNodes = 0;
        /// <summary>
        /// Counts features handled by the readers, including those dropped by the filter; it
        /// appears only in status messages.
        /// </summary>
        private int Readed = 0;
        /// <summary>
        /// Start and end of the progress range from the last init event, stored so that
        /// LöseLeseXmlUpdateProgressBarEventAus can send the same range with each update.
        /// </summary>
        private int _progressStartValue;
        private int _progressEndValue;
        /// <summary>
        /// Backs NutzungenSindZugeordnet: reset to false by every LeseBestand call and set to true
        /// only by OrdneMöglicheNutzungsartenZu.
        /// </summary>
        private bool nutzungenSindZugeordnet;

        #region Einlesefilter
        /// <summary>
        /// Static, so a single filter instance and its settings are shared by all instances of this
        /// class for the lifetime of the process; it is created lazily by GetReadFilter.
        /// </summary>
        static IBestandEinleseFilter filter;
        #endregion

        #region eigen
        /// <summary>
        /// Created with defaults in InitializeStandardAttributes and replaced by a parsed object
        /// when the header contains allgemeineAngaben. Write_XML_VorFeatures writes it, and
        /// EmpfängerDirekt reads and writes through it.
        /// </summary>
        public AX_K_Benutzungsergebnis allgemeineAngaben { get; set; }
        /// <summary>
        /// Coordinate reference system entries keyed by crs string and kept sorted by key, so
        /// getCrsByIndex and the write order follow key order. Entries come from header
        /// koordinatenangaben elements, AddKoordinatensystem and the FindeKoordinatensysteme steps.
        /// </summary>
        private SortedList<string, IAA_Koordinatenreferenzsystemangaben> koordinatenangaben { get; set; }

        /// <summary>
        /// The central store of all read objects. ContainsKey, the indexer, Remove and LöscheId are
        /// all called with object ids, and every Lese_ method adds its object here.
        /// </summary>
        private IFM_Bestand_featureMemberDictionary featureMember { get; set; }

        /// <summary>
        /// Filled only when the header contains a portionskennung element; otherwise it stays null.
        /// </summary>
        private AX_Portionskennung Portionskennung { get; set; }
        #endregion
        #endregion

        #region Konstruktoren

        /// <summary>
        /// The order matters. InitializeInternals resets the shared static registries and creates
        /// the dictionary, filter and jump table, and only afterwards are the header attributes and
        /// the bounding box created from the current static default crs.
        /// </summary>
        public AX_Bestandsdatenauszug()
            : base()
        {
            this.InitializeInternals();
            this.InitializeStandardAttributes();
        }
        #endregion

        #region Eigenschaften

        #region OwnElements

        /// <summary>
        /// True only when the static NortaZa.AllePunkte list exists and has at least one entry.
        /// Because that list is static and reset by every constructor, the result reflects the
        /// shared list and not anything owned by this instance.
        /// </summary>
        public bool HatPunkte
        {
            get
            {
                bool retVal = false;
                if (AllePunkte != null)
                    if (this.AllePunkte.Count > 0)
                        retVal = true;
                return retVal;
            }
        }
        /// <summary>
        /// liste AX_Flurstuecke
        /// </summary>
        public IFeatureListe Flurstuecke { get; set; }

        /// <summary>
        /// Point objects keyed by their own id. BildeAlleListen fills it from point locations whose
        /// istTeilVon resolves to an object; VereinigePunkte then attaches the locations to these
        /// points.
        /// </summary>
        public Dictionary<string, IAX_Punkte> Vermessungspunkte { get; set; }

        /// <summary>
        /// The same points keyed by PKN, holding only points with a non-empty PKN. When two points
        /// share a PKN, the one met later in featureMember order replaces the earlier one.
        /// </summary>
        public SortedList<string, IAX_Punkte> VermessungspunktePKN { get; set; }
        #endregion
        #region gml_FeatureListe

        /// <summary>
        /// AP_FPO
        /// </summary>
        private IFeatureListe AP_FPOs { get; set; }
        /// <summary>
        /// AP_LPO
        /// </summary>
        public IFeatureListe AP_LPOs { get; set; }
        /// <summary>
        /// AP_LTOs
        /// </summary>
        public IFeatureListe AP_LTOs
        {
            get
            {
                return this._AP_LTOs;
            }
        }

        /// <summary>
        /// AP_PPOs
        /// </summary>
        public IFeatureListe AP_PPOs
        {
            get
            {
                return this._AP_PPOs;
            }
        }
        /// <summary>
        /// AP_PTOs
        /// </summary>
        public IFeatureListe AP_PTOs
        {
            get
            {
                return this._AP_PTOs;
            }
        }

        /// <summary>
        /// Reads the static AP_PTOExtra list, which the constructor clears through ResetAP_PTOs.
        /// The Accept methods visit these objects after all members of featureMember.
        /// </summary>
        public IFeatureListe AP_PTOExtras
        {
            get
            {
                // Returns the static list itself, so every instance sees the same contents.
                return AP_PTOExtra.AP_PTOExtras;
            }
        }

        /// <summary>
        /// AP_Darstellung
        /// </summary>
        public IFeatureListe AP_Darstellungen { get; set; }
        /// <summary>
        /// AX_GeographischeGebietseinheiten_StadtLand,AX_GeographischeGebietseinheiten_Wald,AX_GeographischeGebietseinheiten_Gewaesser,AX_GeographischeGebietseinheiten_FlurFlurstueck
        /// </summary>
        public IFeatureListe AdministrativeGebietseinheiten { get; set; }
        /// <summary>
        /// AX_BauwerkeEinrichtungenUndSonstigeAngaben_Einrichtungen,AX_BauwerkeEinrichtungenUndSonstigeAngaben_Schutzgebiete,AX_BauwerkeEinrichtungenUndSonstigeAngaben_Verkehr
        /// </summary>
        public IFeatureListe BauwerkeEinrichtungenUndSonstigeAngaben { get; set; }

        /// <summary>
        /// AX_Bodenschaetzung,AX_Bodenschaetzung_Musterstueck,AX_Bodenschaetzung_Grabloch,AX_Bodenschaetzung_Bewertungsstueck
        /// </summary>
        public IFeatureListe Bodenschaetzungen { get; set; }

        /// <summary>
        /// AX_Anschrift, AX_LagebezeichnungKatalogEintrag, AX_LagebezeichnungMitHausnummer, AX_LagebezeichnungMitPseudonummer, AX_LagebezeichnungOhneHausnummer
        /// </summary>
        public IFeatureListe Anschriften { get; set; }

        /// <summary>
        /// AX_Gebaeude, AX_Bauteil, AX_BesondererGebaeudepunkt, AX_BesondereGebaeudelinie
        /// </summary>
        public IFeatureListe Gebaeude { get; set; }

        /// <summary>
        /// AX_Wald,AX_NaturUmweltOderBodenschutzrecht,AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht,AX_Schutzzone
        /// </summary>
        public IFeatureListe GeographischeGebietseinheiten { get; set; }

        /// <summary>
        /// AA_Migrationsobjekt
        /// </summary>
        public IFeatureListe Migrationsobjekte { get; set; }

        /// <summary>
        /// AP_Darstellung,AX_BaumBusch,AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht,AX_Schutzzone
        /// </summary>
        public IFeatureListe ÖffentlichRechtlicheFestlegungen { get; set; }

        /// <summary>
        /// AA_Migrationsobjekt, AX_Person, AX_Namensnummer, AX_Verwaltung, AX_Vertretung, AX_Buchungsblatt, AX_Buchungsstelle
        /// </summary>
        public IFeatureListe PersonenDaten { get; set; }

        /// <summary>
        /// AX_BauwerkeEinrichtungenUndSonstigeAngaben_Einrichtungen,AX_BauwerkeEinrichtungenUndSonstigeAngaben_Schutzgebiete,AX_BauwerkeEinrichtungenUndSonstigeAngaben_Verkehr
        /// </summary>
        public IFeatureListe Relief { get; set; }

        /// <summary>
        /// AX_TatsaechlicheNutzung
        /// </summary>
        public IFeatureListe TatsächlicheNutzungen { get; set; }

        /// <summary>
        /// Dictionary PunktortId - Punktort durch OrdnePunktorteZu
        /// </summary>
        public Dictionary<string, IAX_Punktort> Punktorte { get; set; }

        /// <summary>
        /// Sortierte Liste nach Geometrien/Bereichen
        /// </summary>
        public SortedList<string, IFilteredFeatureList> MemberInBereichen
        {
            // Comes from a static of FM_Bestand_featureMemberDictionary, so all instances share
            // it; StaticInit, called in every constructor, is what prepares it.
            get { return FM_Bestand_featureMemberDictionary.MemberInBereichen; }
        }

        /// <summary>
        /// Sortierte Liste nach Artengruppen
        /// </summary>
        public SortedList<string, IFilteredFeatureList> MemberInArtenGruppen
        {
            // Same shared static source as MemberInBereichen, grouped by object-type group instead
            // of area.
            get { return FM_Bestand_featureMemberDictionary.MemberInArtenGruppen; }

        }

        /// <summary>
        /// Sortierte Liste nach Objektarten
        /// </summary>
        public SortedList<string, IFilteredFeatureList> MemberNachObjektarten
        {
            // Same shared static source, grouped by object type.
            get { return FM_Bestand_featureMemberDictionary.MemberNachObjektarten; }
        }

        public System.Collections.SortedList Objektartengruppe
        {
            // Both of these come from statics of ObjektStrukturNamen, so their contents do not
            // depend on which instance is asked.
            get { return ObjektStrukturNamen.Objektartengruppe; }
        }
        public System.Collections.SortedList ObjektBereiche
        {
            get { return ObjektStrukturNamen.ObjektBereiche; }
        }
        #endregion

        #region AA_Objektspezifische Eigenschaften



        /// <summary>
        /// mit Defaultwerten angelegte Koordinatenreferenzsystemangaben
        /// </summary>
        /// <param name="crs"></param>
        /// <param name="nachkomma"></param>
        /// <returns></returns>
        public IAA_Koordinatenreferenzsystemangaben AddKoordinatensystem(string crs, int nachkomma)
        {
            // Marks the new entry as standard only when crs equals the current
            // StandardKoordinatenSystem string; when no standard crs is set yet, the comparison
            // with null is false for any non-null crs.
            return AddKoordinatensystem(crs, nachkomma, (crs == StandardKoordinatenSystem));
        }

        public IAA_Koordinatenreferenzsystemangaben AddKoordinatensystem(string crs)
        {
            // Uses 3 decimal places when the caller gives none.
            return AddKoordinatensystem(crs, 3, (crs == StandardKoordinatenSystem));
        }

        /// <summary>
        /// Returns null without changing anything when crs is already registered, so a caller
        /// cannot overwrite the precision or standard flag of an existing entry this way. A new
        /// entry gets the element name koordinatenangaben and the short code CRS.
        /// </summary>
        public IAA_Koordinatenreferenzsystemangaben AddKoordinatensystem(string crs, int nachkomma, bool standard)
        {
            IAA_Koordinatenreferenzsystemangaben retVal = null;
            if (!koordinatenangaben.ContainsKey(crs))
            {
                retVal = new AA_Koordinatenreferenzsystemangaben(crs, nachkomma, standard, "koordinatenangaben", "CRS");
                koordinatenangaben.Add(crs, retVal);
            }
            return retVal;
        }
        /// <summary>
        /// Namen der gefundenen Koordinateareferenzsysteme
        /// </summary>
        public List<string> NamenDerKoordinatensysteme
        {
            get
            {
                List<string> retVal = new List<string>();
                // Reading this property has a side effect. Each entry flagged as standard is
                // copied into base.StandardKoordinatenSystem instead of being listed, so the
                // result holds only the distinct non-standard names in key order. If several
                // entries are flagged, the last one in key order wins.
                foreach (IAA_Koordinatenreferenzsystemangaben kr in this.koordinatenangaben.Values)
                {
                    if (!kr.standard)
                    {
                        if (!retVal.Contains(kr.crs))
                            retVal.Add(kr.crs);
                    }
                    else
                    {
                        base.StandardKoordinatenSystem = kr.crs;
                    }
                }
                return retVal;
            }
        }
        /// <summary>
        /// NAS_Utility Namen der gefundenen Modellarten 
        /// </summary>
        public List<string> NamenDerModelle
        {
            get
            {
                List<string> retVal = new List<string>();
                // AlleModellArten is a static registry that the constructor clears through
                // AA_Objekt.Reset, so the list holds the model types recorded since this instance
                // was created, in the registry's key order.
                foreach (string modell in AA_Objekt.AlleModellArten.Keys)
                {
                    retVal.Add(modell);
                }
                return retVal;
            }
        }
        #region own update
        /// <summary>
        /// Liste AX_Punkte_*
        /// </summary>
        public List<NortaZa> AllePunkte
        {
            get
            {
                // Returns the static list itself and not a copy, so changes made by the caller
                // affect every user of NortaZa.AllePunkte.
                return NortaZa.AllePunkte;
            }
        }
        #endregion
        #endregion
        #endregion


        #region IAA_Objekt Members

        /// <summary>
        ///  ruft die in der featureMember verwalteten Elemente ab
        /// </summary>
        /// <param name="key">Schlüssel des Featuremembers</param>
        /// <returns>das anhand des Schlüssels herausgesuchte Objekt; null wenn nicht vorhanden</returns>
        public IAA_Objekt getHat(string key)
        {
            // Checks first and indexes second, so a missing key gives null instead of the
            // exception the indexer would raise.
            if (featureMember.ContainsKey(key))
            {
                return featureMember[key];
            }
            return null;
        }
        #endregion

        #region gml_geaenderteObjekte Members

        /// <summary>
        /// legt das xml file an. der näxte Element aif der XMlR wird gelesen
        /// </summary>
        /// <param name="xmlR"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool LeseBestand(XmlReader xmlR, string fileName)
        {
            // Precondition: the reader must already stand on the root element, because its local
            // name is tested before any Read. The result is true unless reading the enthaelt
            // section reports that the data lies outside the filter's area; a FeatureCollection
            // root always returns true.
            FileName = fileName;
            nutzungenSindZugeordnet = false;
            // Tracks whether reading may continue; only the enthaelt branch can set it to false.
            bool retVal = true;
            // Counts every node the loop visits and is used only in console output.
            int zähler = 0;
            // Four root names start header parsing. A FeatureCollection root is read directly with
            // no header, and any other root throws FenteNorException.
            switch (xmlR.LocalName)
            {
                case "AX_Bestandsdatenauszug":
                case "AX_Fortfuehrungsauftrag":
                case "GB_Fortfuehrungsauftrag":
                case "AX_NutzerbezogeneBestandsdatenaktualisierung_NBA":
                    {
                        // The xmlns attribute belongs to the root element, so the version has to
                        // be taken before the reader moves on. A missing or unparseable namespace
                        // leaves the 6.0 default from InitializeInternals in place.
                        GetGeoInfoDokVersionNumber(xmlR);
                        Console.WriteLine(this._GeoInfoDokVersion);
                        break;
                    }
                case "FeatureCollection":
                    {
                        // The whole document is one collection without header data. Its return
                        // value is ignored, so this path returns true even when the filter area
                        // rejects the collection.
                        this.LeseFeatureCollection(xmlR);
                        return retVal;
                    }
                default:
                    Console.WriteLine(zähler + xmlR.LocalName + " ist der falsche Nodename. AX_Bestandsdatenauszug erwartet");
                    // Any other root name stops reading with an exception after a console message;
                    // no feature is read.
                    throw new PelroTro.VelbeTra.FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. AX_Bestandsdatenauszug erwartet");
            }
            // Set by branches whose reader call has already moved past the element's end tag. An
            // extra Read in the next pass would then skip the following sibling element, so the
            // loop skips its own Read once.
            bool bereitsWeiter = false;
            while (!xmlR.EOF)
            {
                if (!bereitsWeiter)
                    xmlR.Read();
                bereitsWeiter = false;
                zähler++;
                string localName = xmlR.LocalName;
                // Only element nodes are dispatched. Text, whitespace, comments and end tags are
                // passed over by the Read at the top of the loop.
                if (xmlR.NodeType == XmlNodeType.Element)
                {
                    // Raises one status event per header element, and also per element met inside
                    // unhandled or ignored sections.
                    OnStatusmeldend(localName);
                    switch (localName)
                    {
                        case "erlaeuterung":
                            // The text is read decoded, as every other attribute, and the reader is
                            // left past the element.
                            erlaeuterung.Text = xmlR.ReadElementContentAsString();
                            bereitsWeiter = true;
                            break;
                        case "erfolgreich":
                            // ReadElementContentAsBoolean accepts the xs:boolean forms true,
                            // false, 1 and 0 and throws on any other text; that exception is not
                            // caught here and ends LeseBestand. Like the string readers, it leaves
                            // the reader after the end tag, hence bereitsWeiter.
                            this.Erfolgreich = xmlR.ReadElementContentAsBoolean();
                            bereitsWeiter = true;
                            break;

                        case "antragsnummer":
                            // ReadElementContentAsString consumes the end tag, so the flag stops
                            // the loop from reading past the next sibling.
                            this.Antragsnummer = xmlR.ReadElementContentAsString();
                            bereitsWeiter = true;
                            break;
                        case "auftragsnummer":
                            this.Auftragsnummer = xmlR.ReadElementContentAsString();
                            bereitsWeiter = true;
                            break;
                        case "allgemeineAngaben":
                            // The constructor reads from the reader and replaces the default
                            // object; a value set earlier through EmpfängerDirekt is lost. The
                            // loop's next Read continues from wherever the constructor left the
                            // reader.
                            allgemeineAngaben = new AX_K_Benutzungsergebnis(xmlR, "BEN");
                            break;
                        case "koordinatenangaben":
                            {
                                IAA_Koordinatenreferenzsystemangaben kr = new AA_Koordinatenreferenzsystemangaben(xmlR, "CRS");
                                // The indexer, unlike AddKoordinatensystem, overwrites an entry
                                // that already has the same crs, so the last header entry per crs
                                // wins.
                                koordinatenangaben[kr.crs] = kr;
                                if (kr.standard)
                                {
                                    // A standard entry sets both this instance's standard crs and
                                    // the static default shared through gml_. Later bounding boxes
                                    // created from that static, including those of new instances,
                                    // use this crs.
                                    base.StandardKoordinatenSystem = kr.crs;
                                    PelroTro.VelbeTra.gml_.VorgabeKoordinatenSystem = kr.crs;
                                    NAS_Utility.ReportMessages("LeseBestand", LogEventType.Meldung, "Vorgabecrs: " + PelroTro.VelbeTra.gml_.VorgabeKoordinatenSystem);
                                }
                                break;
                            }
                        case "enthaelt":
                            // The only branch whose result can stop the header loop; false comes
                            // from a feature collection that lies outside the filter's area.
                            retVal = LeseEnthaelt(xmlR);
                            break;
                        case "geaenderteObjekte":
                            // Returns nothing, so problems in the transaction part are only logged
                            // and never stop the header loop.
                            LeseGeaenderteObjekte(xmlR);
                            break;
                        case "portionskennung":
                            // Read for its content only; the value is not written back by
                            // Write_XML_VorFeatures.
                            this.Portionskennung = new AX_Portionskennung(xmlR, "PKG");
                            break;
                        // These header elements are accepted without reading their value. The loop
                        // keeps calling Read, so any child elements they contain are visited next
                        // and fall into the default branch.
                        case "letzteAbgabeArt":
                            break;
                        case "#comment":
                            break;
                        case "ausgabeform":
                            break;
                        case "profilkennung":
                            break;
                        case "abgabeintervallEnde":
                            break;
                        case "verarbeitungsart":
                            break;
                        case "geometriebehandlung":
                            break;
                        case "mitTemporaeremArbeitsbereich":
                            break;
                        case "mitObjektenImFortfuehrungsgebiet":
                            break;
                        case "mitFortfuehrungsnachweis":
                            break;

                        default:
                            // Unknown header elements are only printed to the console; reading
                            // continues with their content, so their child elements are reported
                            // too.
                            Console.WriteLine(zähler + " unbeh AX_Bestandsdatenauszug:" + localName);
                            break;
                    }
                    if (!retVal)
                    {
                        // Leaves the loop right after the rejecting element; the reader stays
                        // inside the document and the rest is not read.
                        Console.WriteLine("LeseBestand: abgebrochen. " + this.FileName);
                        break;
                    }
                }
            }
            return retVal;
        }

        private void GetGeoInfoDokVersionNumber(XmlReader xmlR)
        {
            // Takes the xmlns value, splits it at '/' and parses the last segment as an
            // invariant-culture number. For example, a namespace whose last segment is 7.1 gives
            // 7.1, which switches Write_XML_Kopf to its 7.x header; a trailing '/' leaves an empty
            // last segment that fails to parse.
            string txt = FM_XmlBase._GetIdFromAttributeId("xmlns", xmlR);
            if (txt != null)
            {
                string[] abschnitte = txt.Split('/');
                string versionNumber = abschnitte[abschnitte.Length - 1];
                double realVersionNumber;
                // NumberStyles.Float with the invariant culture accepts '.' as the decimal
                // separator only, so 6.0 parses the same way whatever the machine's locale is.
                if (Double.TryParse(versionNumber, NumberStyles.Float, CultureInfo.InvariantCulture, out realVersionNumber))
                {
                    _GeoInfoDokVersion = realVersionNumber;
                    // Also updated in the static on AA_Objekt, so objects read afterwards see the
                    // same version.
                    AA_Objekt.GeoInfoDokVersion = _GeoInfoDokVersion;
                }
            }
        }


        /// <summary>
        /// Oberfläche braucht zu ermittelnde Koordinatensysteme.
        /// Publish der Koordinatensysteme
        /// Anzahl der Koordinatensysteme
        /// </summary>
        /// <returns>Anzahl der Koordinatensysteme</returns>
        public int crsCount
        {
            get
            {
                // Counts all entries, including the one flagged as standard.
                return this.koordinatenangaben.Count;
            }
        }

        /// <summary>
        /// index ist crs
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public IAA_Koordinatenreferenzsystemangaben getKoordinatenSystemByCrs(string index)
        {
            // Returns null for an unknown crs instead of throwing.
            if (this.koordinatenangaben.ContainsKey(index))
                return this.koordinatenangaben[index];
            else
                return null;
        }
        /// <summary>
        /// index ist Schluessel in Liste
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string getCrsByIndex(int index)
        {
            // Index into the key-sorted list; an index at or past the count returns null. A
            // negative index passes this check and makes the Keys indexer throw
            // ArgumentOutOfRangeException.
            if (index < koordinatenangaben.Keys.Count)
                return koordinatenangaben.Keys[index];
            else
                return null;
        }
        /// <summary>
        /// initialisiert die Invoke-Tabellen
        /// legt den Filter an
        /// </summary>
        private void InitializeInternals()
        {
            // Default license, version and program strings for the generated header and footer
            // comment; the interface setters can replace them with non-null values. The version
            // 6.0 stays in force unless the root's namespace yields another number.
            _Lizenznehmer = "TestLizenz";
            _GeoInfoDokVersion = 6.0;
            _MainProgrammAndVersion = "TestProgramm";
            // Creation day and time are taken once from the local clock, at construction, and not
            // when Write_XML runs.
            DateTime zeit = System.DateTime.Now;
            _CreationDay = zeit.ToLongDateString();
            _CreationTime = zeit.ToLongTimeString();
            // These resets clear static registries shared by all instances, so constructing a
            // second instance discards points, parcels, model types and extra PTOs collected for
            // the first.
            NortaZa.Reset();
            AX_Flurstueck.Reset();
            AA_Objekt.Reset();
            AP_PTOExtra.ResetAP_PTOs();
            FM_Bestand_featureMemberDictionary.StaticInit();

            // The field is always null at construction, so a fresh dictionary is created here. The
            // later null checks in the readers only matter if it were cleared.
            if (featureMember == null)
                featureMember = GetFeatureListe();
            this.koordinatenangaben = new SortedList<string, IAA_Koordinatenreferenzsystemangaben>();
            // The jump table binds to this instance's Lese_ methods, so every object read lands in
            // this instance's featureMember.
            JumpTableReader = CreateJumpTableReader();
            // The static filter is pointed at this instance's dictionary by the cast on the next
            // line; the cast holds for the BestandEinleseFilter object that GetReadFilter creates.
            EinleseFilter = GetReadFilter();
            ((BestandEinleseFilter)EinleseFilter).featureMember = featureMember;
        }
        /// <summary>
        /// initialisiert die Standardattribute 
        /// ist als neuer Bestandsdatenauszug vorgemerkt (BEN)
        /// </summary>
        private void InitializeStandardAttributes()
        {

            // Each header attribute holder gets its default value, its XML element name and a
            // short code; Write_XML_VorFeatures later writes them through these holders.
            erlaeuterung = gml_Object.GetFM_NAS_StringAttribut("", "erlaeuterung", "ERL");
            _erfolgreich = gml_Object.GetFM_NAS_BooleanAttribut("false", "erfolgreich", "ERF");
            _antragsnummer = gml_Object.GetFM_NAS_StringAttribut("", "antragsnummer", "ANT");
            _auftragsnummer = gml_Object.GetFM_NAS_StringAttribut("", "auftragsnummer", "ANT");
            // Default general data so that EmpfängerDirekt and Write_XML work even when the header
            // has no allgemeineAngaben element.
            allgemeineAngaben = new AX_K_Benutzungsergebnis("BEN");
            allgemeineAngaben.xmlBezeichnung = "allgemeineAngaben";
            // Uses the static default crs, which is not cleared by InitializeInternals; a new
            // instance therefore starts with whatever crs an earlier read left there, or null.
            base.BoundedBy = new gml_boundedBy(PelroTro.VelbeTra.gml_.VorgabeKoordinatenSystem);
        }
        private JumpTableReader CreateJumpTableReader()
        {
            JumpTableReader retVal = new JumpTableReader();
            // Filter carries the id of the object to remove inside a wfs Delete; it is handled by
            // Lese_Filter, which acts only while the static operation kind is Löschung.
            retVal.Add("Filter", this.Lese_Filter);
            retVal.Add("AP_PPO", this.Lese_AP_PPO);
            retVal.Add("AP_LPO", this.Lese_AP_LPO);
            retVal.Add("AP_FPO", this.Lese_AP_FPO);
            retVal.Add("AP_LTO", this.Lese_AP_LTO);
            retVal.Add("AP_PTO", this.Lese_AP_PTO);
            retVal.Add("AP_Darstellung", this.Lese_AP_Darstellung);
            retVal.Add("AX_Flurstueck", this.Lese_AX_Flurstueck);
            // Both the prefixed and the unprefixed element name construct an AX_Flurstueck.
            retVal.Add("Flurstueck", this.Lese_AX_Flurstueck);
            retVal.Add("AX_BesondereFlurstuecksgrenze", this.Lese_AX_BesondereFlurstuecksgrenze);
            retVal.Add("AX_Grenzpunkt", this.Lese_AX_Grenzpunkt);
            retVal.Add("AX_LagebezeichnungOhneHausnummer", this.Lese_AX_LagebezeichnungOhneHausnummer);
            retVal.Add("AX_LagebezeichnungMitHausnummer", this.Lese_AX_LagebezeichnungMitHausnummer);
            retVal.Add("AX_LagebezeichnungMitPseudonummer", this.Lese_AX_LagebezeichnungMitPseudonummer);
            retVal.Add("AX_GeoreferenzierteGebaeudeadresse", this.Lese_AX_GeoreferenzierteGebaeudeadresse);
            retVal.Add("AX_Aufnahmepunkt", this.Lese_AX_Aufnahmepunkt);
            retVal.Add("AX_Sicherungspunkt", this.Lese_AX_Sicherungspunkt);
            retVal.Add("AX_SonstigerVermessungspunkt", this.Lese_AX_SonstigerVermessungspunkt);
            retVal.Add("AX_PunktortAG", this.Lese_AX_PunktortAG);
            retVal.Add("AX_PunktortAU", this.Lese_AX_PunktortAU);
            retVal.Add("AX_PunktortTA", this.Lese_AX_PunktortTA);
            retVal.Add("AX_Schwere", this.Lese_AX_Schwere);
            // These two names are registered but routed to the unhandled reader, so they are
            // logged under BT1025 and their content is skipped instead of being stored.
            retVal.Add("AX_FortfuehrungsnachweisDeckblatt", this.Lese_UnbehandeltesObjektReader);
            retVal.Add("AX_Fortfuehrungsfall", this.Lese_UnbehandeltesObjektReader);
            retVal.Add("AX_Reservierung", this.Lese_AX_Reservierung);
            retVal.Add("AX_PunktkennungUntergegangen", this.Lese_AX_PunktkennungUntergegangen);
            retVal.Add("AX_HistorischesFlurstueck", this.Lese_AX_HistorischesFlurstueck);
            retVal.Add("AX_HistorischesFlurstueckALB", this.Lese_AX_HistorischesFlurstueckALB);
            retVal.Add("AX_HistorischesFlurstueckOhneRaumbezug", this.Lese_AX_HistorischesFlurstueckOhneRaumbezug);
            retVal.Add("AX_Lagefestpunkt", this.Lese_AX_Lagefestpunkt);
            retVal.Add("AX_Hoehenfestpunkt", this.Lese_AX_Hoehenfestpunkt);
            retVal.Add("AX_Schwerefestpunkt", this.Lese_AX_Schwerefestpunkt);
            retVal.Add("AX_Referenzstationspunkt", this.Lese_AX_Referenzstationspunkt);
            retVal.Add("AX_Skizze", this.Lese_AX_Skizze);
            retVal.Add("AX_Person", this.Lese_AX_Person);
            retVal.Add("AX_Personengruppe", this.Lese_AX_Personengruppe);
            retVal.Add("AX_Anschrift", this.Lese_AX_Anschrift);
            retVal.Add("AX_Verwaltung", this.Lese_AX_Verwaltung);
            retVal.Add("AX_Vertretung", this.Lese_AX_Vertretung);
            retVal.Add("AX_Namensnummer", this.Lese_AX_Namensnummer);
            retVal.Add("AX_Buchungsblatt", this.Lese_AX_Buchungsblatt);
            retVal.Add("AX_Buchungsstelle", this.Lese_AX_Buchungsstelle);
            retVal.Add("AX_Gebaeude", this.Lese_AX_Gebaeude);
            retVal.Add("GebaeudeBauwerk", this.Lese_GebaeudeBauwerk);
            retVal.Add("AX_Bauteil", this.Lese_AX_Bauteil);
            retVal.Add("AX_BesondereGebaeudelinie", this.Lese_AX_BesondereGebaeudelinie);
            retVal.Add("AX_Firstlinie", this.Lese_AX_Firstlinie);
            retVal.Add("AX_BesondererGebaeudepunkt", this.Lese_AX_BesondererGebaeudepunkt);
            retVal.Add("AX_Wohnbauflaeche", this.Lese_AX_Wohnbauflaeche);
            retVal.Add("AX_IndustrieUndGewerbeflaeche", this.Lese_AX_IndustrieUndGewerbeflaeche);
            retVal.Add("AX_Halde", this.Lese_AX_Halde);
            retVal.Add("AX_Bergbaubetrieb", this.Lese_AX_Bergbaubetrieb);
            retVal.Add("AX_TagebauGrubeSteinbruch", this.Lese_AX_TagebauGrubeSteinbruch);
            retVal.Add("AX_FlaecheGemischterNutzung", this.Lese_AX_FlaecheGemischterNutzung);
            retVal.Add("AX_FlaecheBesondererFunktionalerPraegung", this.Lese_AX_FlaecheBesondererFunktionalerPraegung);
            retVal.Add("AX_SportFreizeitUndErholungsflaeche", this.Lese_AX_SportFreizeitUndErholungsflaeche);
            retVal.Add("AX_Friedhof", this.Lese_AX_Friedhof);
            retVal.Add("AX_Strasse", this.Lese_AX_Strasse);
            retVal.Add("AX_Strassenverkehr", this.Lese_AX_Strassenverkehr);
            retVal.Add("AX_Strassenachse", this.Lese_AX_Strassenachse);
            retVal.Add("AX_Fahrbahnachse", this.Lese_AX_Fahrbahnachse);
            retVal.Add("AX_Fahrwegachse", this.Lese_AX_Fahrwegachse);
            retVal.Add("AX_Weg", this.Lese_AX_Weg);
            retVal.Add("AX_Platz", this.Lese_AX_Platz);
            retVal.Add("AX_Bahnverkehr", this.Lese_AX_Bahnverkehr);
            retVal.Add("AX_Bahnstrecke", this.Lese_AX_Bahnstrecke);
            retVal.Add("AX_Flugverkehr", this.Lese_AX_Flugverkehr);
            retVal.Add("AX_Schiffsverkehr", this.Lese_AX_Schiffsverkehr);
            retVal.Add("AX_Landwirtschaft", this.Lese_AX_Landwirtschaft);
            retVal.Add("AX_Wald", this.Lese_AX_Wald);
            retVal.Add("AX_Gehoelz", this.Lese_AX_Gehoelz);
            retVal.Add("AX_Heide", this.Lese_AX_Heide);
            retVal.Add("AX_Moor", this.Lese_AX_Moor);
            retVal.Add("AX_Sumpf", this.Lese_AX_Sumpf);
            retVal.Add("AX_UnlandVegetationsloseFlaeche", this.Lese_AX_UnlandVegetationsloseFlaeche);
            retVal.Add("AX_Fliessgewaesser", this.Lese_AX_Fliessgewaesser);
            retVal.Add("AX_Gewaesserachse", this.Lese_AX_Gewaesserachse);
            retVal.Add("AX_Hafenbecken", this.Lese_AX_Hafenbecken);
            retVal.Add("AX_StehendesGewaesser", this.Lese_AX_StehendesGewaesser);
            retVal.Add("AX_Meer", this.Lese_AX_Meer);
            retVal.Add("AX_Wasserlauf", this.Lese_AX_Wasserlauf);
            retVal.Add("AX_Kanal", this.Lese_AX_Kanal);
            retVal.Add("AX_Schleuse", this.Lese_AX_Schleuse);
            retVal.Add("AX_Insel", this.Lese_AX_Insel);
            retVal.Add("AX_Netzknoten", this.Lese_AX_Netzknoten);
            retVal.Add("AX_Nullpunkt", this.Lese_AX_Nullpunkt);
            retVal.Add("KS_BauRaumOderBodenordnungsrecht", this.Lese_KS_BauRaumOderBodenordnungsrecht);
            retVal.Add("KS_BauwerkAnlagenFuerVerUndEntsorgung", this.Lese_KS_BauwerkAnlagenFuerVerUndEntsorgung);
            retVal.Add("KS_BauwerkImGewaesserbereich", this.Lese_KS_BauwerkImGewaesserbereich);
            retVal.Add("KS_EinrichtungImBahnverkehr", this.Lese_KS_EinrichtungImBahnverkehr);
            retVal.Add("KS_EinrichtungImStrassenverkehr", this.Lese_KS_EinrichtungImStrassenverkehr);
            retVal.Add("KS_EinrichtungInOeffentlichenBereichen", this.Lese_KS_EinrichtungInOeffentlichenBereichen);
            retVal.Add("KS_KommunalerBesitz", this.Lese_KS_KommunalerBesitz);
            retVal.Add("KS_SonstigesBauwerk", this.Lese_KS_SonstigesBauwerk);
            retVal.Add("KS_Vegetationsmerkmal", this.Lese_KS_Vegetationsmerkmal);
            retVal.Add("KS_Verkehrszeichen", this.Lese_KS_Verkehrszeichen);
            retVal.Add("AX_Turm", this.Lese_AX_Turm);
            retVal.Add("AX_BauwerkOderAnlageFuerIndustrieUndGewerbe", this.Lese_AX_BauwerkOderAnlageFuerIndustrieUndGewerbe);
            retVal.Add("AX_VorratsbehaelterSpeicherbauwerk", this.Lese_AX_VorratsbehaelterSpeicherbauwerk);
            retVal.Add("AX_Transportanlage", this.Lese_AX_Transportanlage);
            retVal.Add("AX_Leitung", this.Lese_AX_Leitung);
            retVal.Add("AX_BauwerkOderAnlageFuerSportFreizeitUndErholung", this.Lese_AX_BauwerkOderAnlageFuerSportFreizeitUndErholung);
            retVal.Add("AX_HistorischesBauwerkOderHistorischeEinrichtung", this.Lese_AX_HistorischesBauwerkOderHistorischeEinrichtung);
            retVal.Add("AX_HeilquelleGasquelle", this.Lese_AX_HeilquelleGasquelle);
            retVal.Add("AX_SonstigesBauwerkOderSonstigeEinrichtung", this.Lese_AX_SonstigesBauwerkOderSonstigeEinrichtung);
            retVal.Add("AX_EinrichtungInOeffentlichenBereichen", this.Lese_AX_EinrichtungInOeffentlichenBereichen);
            retVal.Add("AX_BesondererBauwerkspunkt", this.Lese_AX_BesondererBauwerkspunkt);
            retVal.Add("AX_BauwerkImVerkehrsbereich", this.Lese_AX_BauwerkImVerkehrsbereich);
            retVal.Add("AX_Strassenverkehrsanlage", this.Lese_AX_Strassenverkehrsanlage);
            retVal.Add("AX_WegPfadSteig", this.Lese_AX_WegPfadSteig);
            retVal.Add("AX_Bahnverkehrsanlage", this.Lese_AX_Bahnverkehrsanlage);
            retVal.Add("AX_SeilbahnSchwebebahn", this.Lese_AX_SeilbahnSchwebebahn);
            retVal.Add("AX_Gleis", this.Lese_AX_Gleis);
            retVal.Add("AX_Flugverkehrsanlage", this.Lese_AX_Flugverkehrsanlage);
            retVal.Add("AX_EinrichtungenFuerDenSchiffsverkehr", this.Lese_AX_EinrichtungenFuerDenSchiffsverkehr);
            retVal.Add("AX_BauwerkImGewaesserbereich", this.Lese_AX_BauwerkImGewaesserbereich);
            retVal.Add("AX_Ortslage", this.Lese_AX_Ortslage);
            retVal.Add("AX_Hafen", this.Lese_AX_Hafen);
            retVal.Add("AX_Vegetationsmerkmal", this.Lese_AX_Vegetationsmerkmal);
            retVal.Add("AX_Gewaessermerkmal", this.Lese_AX_Gewaessermerkmal);
            retVal.Add("AX_UntergeordnetesGewaesser", this.Lese_AX_UntergeordnetesGewaesser);
            retVal.Add("AX_Wasserspiegelhoehe", this.Lese_AX_Wasserspiegelhoehe);
            retVal.Add("AX_SchifffahrtslinieFaehrverkehr", this.Lese_AX_SchifffahrtslinieFaehrverkehr);
            retVal.Add("AX_Gewaesserstationierungsachse", this.Lese_AX_Gewaesserstationierungsachse);
            retVal.Add("AX_BoeschungKliff", this.Lese_AX_BoeschungKliff);
            retVal.Add("AX_Boeschungsflaeche", this.Lese_AX_Boeschungsflaeche);
            retVal.Add("AX_DammWallDeich", this.Lese_AX_DammWallDeich);
            retVal.Add("AX_Hoehleneingang", this.Lese_AX_Hoehleneingang);
            retVal.Add("AX_FelsenFelsblockFelsnadel", this.Lese_AX_FelsenFelsblockFelsnadel);
            retVal.Add("AX_Duene", this.Lese_AX_Duene);
            retVal.Add("AX_Hoehenlinie", this.Lese_AX_Hoehenlinie);
            retVal.Add("AX_BesondererTopographischerPunkt", this.Lese_AX_BesondererTopographischerPunkt);
            retVal.Add("AX_Soll", this.Lese_AX_Soll);
            retVal.Add("AX_Gelaendekante", this.Lese_AX_Gelaendekante);
            retVal.Add("AX_Punkt3D", this.Lese_AX_Punkt3D);
            retVal.Add("AX_Strukturlinie3D", this.Lese_AX_Strukturlinie3D);
            retVal.Add("AX_MarkanterGelaendepunkt", this.Lese_AX_MarkanterGelaendepunkt);
            retVal.Add("AX_BesondererHoehenpunkt", this.Lese_AX_BesondererHoehenpunkt);
            retVal.Add("AX_KlassifizierungNachStrassenrecht", this.Lese_AX_KlassifizierungNachStrassenrecht);
            retVal.Add("AX_AndereFestlegungNachStrassenrecht", this.Lese_AX_AndereFestlegungNachStrassenrecht);
            retVal.Add("AX_KlassifizierungNachWasserrecht", this.Lese_AX_KlassifizierungNachWasserrecht);
            retVal.Add("AX_AndereFestlegungNachWasserrecht", this.Lese_AX_AndereFestlegungNachWasserrecht);
            retVal.Add("AX_SchutzgebietNachWasserrecht", this.Lese_AX_SchutzgebietNachWasserrecht);
            retVal.Add("AX_NaturUmweltOderBodenschutzrecht", this.Lese_AX_NaturUmweltOderBodenschutzrecht);
            retVal.Add("AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht", this.Lese_AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht);
            retVal.Add("AX_BauRaumOderBodenordnungsrecht", this.Lese_AX_BauRaumOderBodenordnungsrecht);
            retVal.Add("AX_Denkmalschutzrecht", this.Lese_AX_Denkmalschutzrecht);
            retVal.Add("AX_Forstrecht", this.Lese_AX_Forstrecht);
            retVal.Add("AX_SonstigesRecht", this.Lese_AX_SonstigesRecht);
            retVal.Add("AX_Schutzzone", this.Lese_AX_Schutzzone);
            retVal.Add("AX_Bodenschaetzung", this.Lese_AX_Bodenschaetzung);
            retVal.Add("AX_MusterUndVergleichsstueck", this.Lese_AX_MusterUndVergleichsstueck);
            retVal.Add("AX_MusterLandesmusterUndVergleichsstueck", this.Lese_AX_MusterLandesmusterUndVergleichsstueck);
            retVal.Add("AX_GrablochDerBodenschaetzung", this.Lese_AX_GrablochDerBodenschaetzung);
            retVal.Add("AX_Bewertung", this.Lese_AX_Bewertung);
            retVal.Add("AX_Tagesabschnitt", this.Lese_AX_Tagesabschnitt);
            retVal.Add("AX_Bundesland", this.Lese_AX_Bundesland);
            retVal.Add("AX_Regierungsbezirk", this.Lese_AX_Regierungsbezirk);
            retVal.Add("AX_KreisRegion", this.Lese_AX_KreisRegion);
            retVal.Add("AX_Gemeinde", this.Lese_AX_Gemeinde);
            retVal.Add("AX_Gemeindeteil", this.Lese_AX_Gemeindeteil);
            retVal.Add("AX_Gemarkung", this.Lese_AX_Gemarkung);
            retVal.Add("AX_GemarkungsteilFlur", this.Lese_AX_GemarkungsteilFlur);
            retVal.Add("AX_Verwaltungsgemeinschaft", this.Lese_AX_Verwaltungsgemeinschaft);
            retVal.Add("AX_Buchungsblattbezirk", this.Lese_AX_Buchungsblattbezirk);
            retVal.Add("AX_Dienststelle", this.Lese_AX_Dienststelle);
            retVal.Add("AX_LagebezeichnungKatalogeintrag", this.Lese_AX_LagebezeichnungKatalogeintrag);
            retVal.Add("AX_Landschaft", this.Lese_AX_Landschaft);
            retVal.Add("AX_KleinraeumigerLandschaftsteil", this.Lese_AX_KleinraeumigerLandschaftsteil);
            retVal.Add("AX_Wohnplatz", this.Lese_AX_Wohnplatz);
            retVal.Add("AX_Baublock", this.Lese_AX_Baublock);
            retVal.Add("AX_WirtschaftlicheEinheit", this.Lese_AX_WirtschaftlicheEinheit);
            retVal.Add("AX_KommunalesGebiet", this.Lese_AX_KommunalesGebiet);
            retVal.Add("AX_Gebietsgrenze", this.Lese_AX_Gebietsgrenze);
            retVal.Add("AX_Gebiet_Verwaltungsgemeinschaft", this.Lese_AX_Gebiet_Verwaltungsgemeinschaft);

            // Adding support for a new object type takes an entry here plus a Lese_ method; names
            // without an entry are logged and skipped by the readers.
            retVal.Add("AX_Gebaeudeausgestaltung", Lese_AX_Gebaeudeausgestaltung);
            retVal.Add("AX_TopographischeLinie", Lese_AX_TopographischeLinie);
            retVal.Add("AA_Antragsgebiet", Lese_AA_Antragsgebiet);
            return retVal;
        }

        private void Lese_UnbehandeltesObjektReader(XmlReader xmlR)
        {
            // Logs under BT1025 with the id of the object added last, or null when nothing has
            // been added yet thanks to the null-conditional access.
            NAS_Utility.ReportMessages("BT1025", LogEventType.Meldung, "Beim Lesen von " + xmlR.Name + ": noch nicht implementiert.", this.featureMember.Lastaddedobject?.id);
            // The comparison uses the prefixed name. On any other element, ReadInnerXml consumes
            // its whole content and leaves the reader after its end tag. On gml:featureMember a
            // single Read steps inside, so the contained object is examined on the next pass of
            // the caller's loop.
            if (xmlR.Name != "gml:featureMember")
                xmlR.ReadInnerXml();
            else
                xmlR.Read();
        }

        /// <summary>
        /// es wird nach der FeatureCollection gescuht und dann eine FeatureCollection gelesen
        /// </summary>
        /// <param name="xmlR"></param>
        /// <returns></returns>
        private bool LeseEnthaelt(XmlReader xmlR)
        {
            // Precondition: the reader stands on the enthaelt start tag; anything else throws
            // FenteNorException.
            if (xmlR.LocalName == "enthaelt")
            {

                while (!xmlR.EOF)
                {
                    xmlR.Read();
                    // Stops at the enthaelt end tag, or at end of file if that tag never comes.
                    if (xmlR.LocalName == "enthaelt" && xmlR.NodeType == XmlNodeType.EndElement)
                        break;
                    if (xmlR.NodeType == XmlNodeType.Element)
                    {
                        string localname = xmlR.LocalName;
                        switch (localname)
                        {
                            case "FeatureCollection":
                                {
                                    OnStatusmeldend("FeatureCollection");
                                    // A rejected collection returns false at once and leaves the
                                    // reader inside it, so LeseBestand stops without reading the
                                    // rest.
                                    if (!LeseFeatureCollection(xmlR))
                                        return false;
                                    break;
                                }

                            default:
                                // Other elements are only reported; because the loop keeps
                                // reading, their children are visited and reported as well.
                                NAS_Utility.ReportUnbehandelteNAS_Tags("unbeh LeseEnthaelt: " + localname);
                                break;
                        }
                    }
                }
            }
            else
                throw new PelroTro.VelbeTra.FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. enthaelt erwartet");
            return true;
        }
        /// <summary>
        /// es wird nach Transaction gescuht und dann Transaction gelesen
        /// </summary>
        /// <param name="xmlR"></param>
        private void LeseGeaenderteObjekte(XmlReader xmlR)
        {
            // Precondition: the reader stands on geaenderteObjekte; anything else throws
            // FenteNorException.
            if (xmlR.LocalName == "geaenderteObjekte")
            {
                // The status events in this method use the escaped form of ä in their text.
                OnStatusmeldend("G\xE4nderte Objekte");

                int zähler = 0;
                while (!xmlR.EOF)
                {
                    zähler++;

                    xmlR.Read();
                    // Raises one status event for every node, including whitespace and end tags,
                    // with the running count in the text.
                    OnStatusmeldend("G\xE4nderte Objekte: " + xmlR.NodeType.ToString() + " " + zähler.ToString());
                    if (xmlR.LocalName == "geaenderteObjekte" && xmlR.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    if (xmlR.NodeType == XmlNodeType.Element)
                    {
                        string localname = xmlR.LocalName;
                        switch (localname)
                        {
                            case "Transaction":
                                // Each Transaction is read to its end tag by LeseTransaction; the
                                // loop then continues with the next node.
                                LeseTransaction(xmlR);
                                break;

                            default:
                                NAS_Utility.ReportUnbehandelteNAS_Tags("unbeh LeseGeaenderteObjekte: " + localname);
                                break;
                        }
                    }
                }
            }
            else
                throw new PelroTro.VelbeTra.FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. geaenderteObjekte erwartet");
        }

        #region FeatureCollection, wfs-Verben

        private bool LeseFeatureCollection(XmlReader xmlR)
        {
            bool persists = true;
            // Precondition: the reader stands on a FeatureCollection element; anything else throws
            // FenteNorException.
            if (xmlR.LocalName == "FeatureCollection")
            {
                // Announces a fixed progress range of 0 to 100000; later updates report the number
                // of members read so far against that range.
                LöseLeseXmlInitProgressBarEventAus(0, 100000, 0);
                if (this.featureMember == null)
                    this.featureMember = GetFeatureListe();
                FeatureCollection fc = new FeatureCollection(this, xmlR);
                // The nested reader reads until the collection's end tag. It returns false when
                // the filter is active and the collection's boundedBy does not overlap the filter
                // area; that value is passed up to stop reading.
                persists = fc.Lese();
            }
            else
                throw new PelroTro.VelbeTra.FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. wfs:FeatureCollection erwartet");
            return persists;
        }

        #region Leseaggregationen
        /// <summary>
        /// Transaction
        /// </summary>
        /// <param name="xmlR"></param>
        private void LeseTransaction(XmlReader xmlR)
        {
            // Counts operations in this transaction and is sent as the current progress value.
            // NumberOfNodes is the shared counter that decides when an update is sent.
            int numberOfNode = 0;
            if (this.featureMember == null)
                this.featureMember = GetFeatureListe();
            if (xmlR.LocalName == "Transaction")
            {
                // Resets the progress range for this transaction.
                LöseLeseXmlInitProgressBarEventAus(0, 100000, 0);
                int oneM = 5000;

                while (!xmlR.EOF)
                {
                    xmlR.Read();
                    if (xmlR.LocalName == "Transaction" && xmlR.NodeType == XmlNodeType.EndElement)
                        break;
                    if (xmlR.NodeType == XmlNodeType.Element)
                    {
                        // Example: starting from 0, the counter reaches 5001 after 5001 elements,
                        // so the 5002nd element sends an update and resets the counter. Updates
                        // then follow every 5002 elements, and past 100000 operations the current
                        // value exceeds the announced end of the range.
                        if (NumberOfNodes > oneM)
                        {
                            // Exceptions thrown by progress handlers are swallowed, so a failing
                            // display cannot stop the reading.
                            try
                            {
                                this.LöseLeseXmlUpdateProgressBarEventAus(numberOfNode);
                            }
                            catch
                            {
                            }
                            NumberOfNodes = 0;
                        }
                        NumberOfNodes++;
                        numberOfNode++;

                        // Each operation reads its own content up to its end tag, so only direct
                        // children of Transaction are counted and dispatched here.
                        switch (xmlR.LocalName)
                        {
                            case "Delete":
                                this.LeseDelete(xmlR);
                                break;
                            case "Insert":
                                this.LeseInsert(xmlR);
                                break;
                            case "Replace":
                                this.LeseReplace(xmlR);
                                break;
                            case "Update":
                                this.LeseUpdate(xmlR);
                                break;
                            default:
                                NAS_Utility.ReportUnbehandelteNAS_Tags("unbeh LeseTransaction:" + xmlR.LocalName);
                                break;
                        }
                    }
                }

            }
            else
                throw new PelroTro.VelbeTra.FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. Transaction erwartet");

        }

        /// <summary>
        /// wfs:Insert
        /// </summary>
        /// <param name="xmlR"></param>
        private void LeseInsert(XmlReader xmlR)
        {
            if (xmlR.LocalName == "Insert")
            {
                // The operation kind is a static on AA_Objekt that the object constructors see. It
                // is not reset after Insert, Replace or Delete, so it stays until the next
                // operation or member sets it.
                AA_Objekt._FortführungsArt = Fortführungsart.Ur_Anlage;
                LeseALKISObjekte(xmlR);
            }
            else
                throw new PelroTro.VelbeTra.FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. wfs:Insert erwartet");
        }

        /// <summary>
        /// wfs:Replace
        /// </summary>
        /// <param name="xmlR"></param>
        private void LeseReplace(XmlReader xmlR)
        {
            if (xmlR.LocalName == "Replace")
            {
                // Replaced objects are read like inserts but with the Ersetzung kind set; handling
                // of an existing object with the same id is left to featureMember.Add.
                AA_Objekt._FortführungsArt = Fortführungsart.Ersetzung;
                LeseALKISObjekte(xmlR);
            }
            else
                throw new PelroTro.VelbeTra.FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. wfs:Replace erwartet");
        }

        /// <summary>
        /// wfs:Delete
        /// </summary>
        /// <param name="xmlR"></param>
        private void LeseDelete(XmlReader xmlR)
        {
            if (xmlR.LocalName == "Delete")
            {
                // A Delete normally contains a Filter element; Lese_Filter removes the addressed
                // object only while this kind is set.
                AA_Objekt._FortführungsArt = Fortführungsart.Löschung;
                LeseALKISObjekte(xmlR);
            }
            else
                throw new PelroTro.VelbeTra.FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. wfs:Delete erwartet");
        }

        /// <summary>
        /// wfs:Update
        /// </summary>
        /// <param name="xmlR"></param>
        private void LeseUpdate(XmlReader xmlR)
        {
            if (xmlR.LocalName == "Update")
            {
                AA_Objekt._FortführungsArt = Fortführungsart.Änderung;
                // Parses the Update element, giving the target id, type name and the property
                // content to apply.
                VelbeTra.wfsUpdate wfsupdate = new VelbeTra.wfsUpdate(xmlR);
                // Updates only apply to objects already in featureMember; an unknown id is only
                // reported and nothing is changed.
                if (featureMember.ContainsKey(wfsupdate.FeatureId))
                {

                    AA_Objekt aaO;
                    // The update content is turned back into text so it can be read by a new
                    // reader positioned on it.
                    string x = wfsupdate.GetXmlString();
                    Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.LESEUPDATE R4 " + x);
                    // Puts every adjacent pair of tags onto separate lines, both in the console
                    // output and in the text handed to the new reader.
                    x = x.Replace("><", ">\r\n\t<");
                    Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.LESEUPDATE R41 \r\n" + x);
                    XmlReader xmlupdate = FM_XmlBase.CreateReader(x);
                    aaO = (AA_Objekt)featureMember[wfsupdate.FeatureId];
                    Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.LESEUPDATE R5" + xmlupdate.LocalName);
                    // Moves the new reader onto its first node before the existing object re-reads
                    // its properties from it.
                    xmlupdate.Read();
                    Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.LESEUPDATE R51" + xmlupdate.LocalName);
                    // The existing object is changed in place, so every reference to it elsewhere
                    // sees the new values.
                    aaO.ReadXmlNodes(wfsupdate.typeName, xmlupdate);
                    // An object whose lifetime end is set after the update is taken out of
                    // featureMember, so it is neither listed nor written afterwards.
                    if (aaO.lebenszeitintervall.endet != null)
                        featureMember.Remove(wfsupdate.FeatureId);
                }
                else
                    NAS_Utility.ReportUnbehandelteNAS_Tags("Fehler beim Update von:" + xmlR.LocalName + ":\r\n" +
                            "ALKIS-Id " + wfsupdate.FeatureId + " ist nicht vorhanden.");
                // Advances the outer reader until the first end tag, which leaves it on an end tag
                // so LeseTransaction's next Read moves on.
                xmlR.Read();
                while (!xmlR.EOF)
                {
                    if (xmlR.NodeType == XmlNodeType.EndElement)
                        break;
                    xmlR.Read();
                }
            }
            else
                throw new PelroTro.VelbeTra.FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. wfs:Update erwartet");
            // Put back to Ur_Anlage only on this path; a wrong node name throws before reaching
            // it.
            AA_Objekt._FortführungsArt = Fortführungsart.Ur_Anlage;
        }

        #endregion


        #region Objekte einzeln

        /// <summary>
        /// es werden alle Unterknoten gelesen
        /// </summary>
        /// <param name="xmlR"></param>
        private void LeseFeatureMember(XmlReader xmlR)
        {
            // Accepts featureMember and member; any other name throws FenteNorException. Unlike
            // the nested FeatureCollection reader, this version does not look for an xlink:href
            // reference.
            switch (xmlR.LocalName)
            {
                case "featureMember":
                case "member": //bei einzeldownloads
                    {
                        // Members always hold newly created objects, so the static operation kind
                        // is set to Ur_Anlage before the content is read.
                        AA_Objekt._FortführungsArt = Fortführungsart.Ur_Anlage;
                        LeseALKISObjekte(xmlR);
                        break;
                    }


                default:
                    throw new PelroTro.VelbeTra.FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. gml:featureMembern erwartet");
            }
        }
        #endregion
        #endregion

        #region Leseroutinen
        private FM_Bestand_featureMemberDictionary GetFeatureListe()
        {
            // Each call creates an empty dictionary; callers assign it only when featureMember is
            // null, so existing members are kept.
            return new FM_Bestand_featureMemberDictionary();
        }
        /// <summary>
        /// liest die Objekte unterhalb des aktuellen Knotens
        /// </summary>
        /// <param name="xmlR"></param>
        private void LeseALKISObjekte(XmlReader xmlR)
        {
            string nodeName = null;
            // Precondition: the reader stands on a wrapper element such as Insert or
            // featureMember. The first Read steps inside it, and the loop below skips whitespace
            // and comments up to the first child element.
            xmlR.Read();

            #region Metadaten überlesen
            while (!xmlR.EOF)
            {
                if (xmlR.NodeType == XmlNodeType.Element)
                    break;
                xmlR.Read();
            }
            #endregion



            // Reads the wrapper's child objects one after another until an end tag is reached,
            // which for well-formed content is the wrapper's own end tag.
            while (!xmlR.EOF)
            {
                try
                {
                    if (xmlR.NodeType == XmlNodeType.EndElement)
                        break;
                    if (xmlR.NodeType == XmlNodeType.Element)
                    {
                        nodeName = xmlR.LocalName;

                        // A collection nested inside a wrapper is read by a new nested reader; its
                        // true or false result is not used here.
                        if (nodeName == "FeatureCollection")
                        {
                            FeatureCollection fc = new FeatureCollection(this, xmlR);
                            fc.Lese();
                        }

                        // When the filter is active, objects whose type is not in the filter's
                        // list are consumed with ReadOuterXml and never constructed. ReadOuterXml
                        // already leaves the reader on the next node, hence continue without
                        // another Read.
                        if (EinleseFilter.IsActive)
                        {
                            if (!EinleseFilter.IsObjektArtInList(nodeName))
                            {
                                xmlR.ReadOuterXml();
                                Readed++;
                                if (ShouldNotifyNodeName)
                                {
                                    OnStatusmeldend(nodeName + " xmlR ignoriert. Gelesen: " + Readed + ". Gespeichert: " + featureMember.Count);
                                    ShouldNotifyNodeName = false;
                                }
                                continue;
                            }
                        }

                        // ReadFeature runs the mapped constructor, which reads the object from the
                        // reader. Skip then moves past the rest of the element or its end tag,
                        // wherever the constructor stopped.
                        if (JumpTableReader.ContainsKey(nodeName))
                        {
                            ReadFeature(nodeName, xmlR);
                            xmlR.Skip();
                        }
                        else
                            Lese_UnbehandeltesObjektReader(xmlR);
                    }
                    else
                        xmlR.Read();
                }
                catch (Exception ex)
                {
                    // Any exception logs BT1024 with the element name and abandons the rest of
                    // this wrapper. The reader stays where the failure left it, and the calling
                    // loop goes on from there.
                    Console.WriteLine("Lese_Filter.Delete BT1024: " + ex.ToString());
                    NAS_Utility.ReportMessages("BT1024", LogEventType.Error, "Fehler beim Lesen von Nodename: " + nodeName + "\r\n" + ex.ToString() + "\r\n");
                    return;
                }
            }
        }

        /// <summary>
        /// feature wird gelesen und der Jumptabelle übergeben
        /// </summary>
        /// <param name="nodename"></param>
        /// <param name="xmlR"></param>
        /// <returns> bei neukommendem AX_Anschrift wird keine neue erzeugt</returns>
        private IAA_Objekt ReadFeature(string nodename, XmlReader xmlR)
        {
            // The key is checked again here because ReadFeature is also called from the nested
            // FeatureCollection; a missing name is logged under BT1024a and nothing is read.
            if (JumpTableReader.ContainsKey(nodename))
            {
                Action<XmlReader> jumpTable = this.JumpTableReader[nodename];
                jumpTable(xmlR);
                // Counted whether or not featureMember actually stored the object.
                Readed++;
                if (ShouldNotifyNodeName)
                {
                    // Uses featureMember.ShouldAdd after the action to tell a stored object from a
                    // discarded one in the throttled status message.
                    if (featureMember.ShouldAdd)
                    { OnStatusmeldend(nodename + " xmlR gespeichert" + this.featureMember.Lastaddedobject.id + " Gespeichert: " + featureMember.Count); }
                    else
                    { OnStatusmeldend(nodename + " xmlR verworfen. Gelesen: " + Readed + ". Gespeichert: " + featureMember.Count); }
                    ShouldNotifyNodeName = false;
                }
            }
            else
                NAS_Utility.ReportMessages("BT1024a", LogEventType.Error, "Fehler beim Lesen von Nodename: " + nodename + " nicht in JumpTable definiert. ");
            // Returns Lastaddedobject as it stands after the action, also when the name was not in
            // the table; the nested reader keeps it for error messages.
            return featureMember.Lastaddedobject;
        }
        #endregion

        #region Begehungsmethoden

        /// <summary>
        /// Visitor Navigate über alle Member
        /// </summary>
        /// <param name="visitor"></param>
        public void Accept(IFeatureMemberVisitorInterface visitor)
        {
            // Visits every member in dictionary order, each cast to AA_Objekt, then the shared
            // extra PTOs. A member that is not an AA_Objekt makes the cast throw and ends the
            // walk.
            foreach (IAA_Objekt feature in this.featureMember.Values)
            {
                AA_Objekt aap = (AA_Objekt)feature;
                aap.Accept(visitor);
            }
            // The extra PTOs are visited after the members, so a visitor sees every member before
            // any of them.
            foreach (AP_PTO ptr in this.AP_PTOExtras)
            {
                ptr.Accept(visitor);
            }
        }

        public void Accept(IGeometryFeatureMemberVistorInterface visitor)
        {
            // Same traversal as the other overloads. Which overload runs is chosen at compile time
            // from the visitor's static type, which is why callers may need a cast.
            foreach (IAA_Objekt feature in this.featureMember.Values)
            {
                AA_Objekt aap = (AA_Objekt)feature;
                aap.Accept(visitor);
            }
            foreach (AP_PTO ptr in this.AP_PTOExtras)
            {
                ptr.Accept(visitor);
            }
        }

        public void Accept(IPresentationFeatureMemberVisitorInterface visitor)
        {
            // Same traversal for presentation visitors: members first, then the shared extra PTOs.
            foreach (IAA_Objekt feature in this.featureMember.Values)
            {
                AA_Objekt aap = (AA_Objekt)feature;
                aap.Accept(visitor);
            }
            foreach (AP_PTO ptr in this.AP_PTOExtras)
            {
                ptr.Accept(visitor);
            }
        }
        #endregion

        #region einzelne Reader

        public static IBestandEinleseFilter GetReadFilter()
        {
            // Created on the first call and returned unchanged after that, so filter settings made
            // by one caller apply to every later read.
            if (filter == null)
                filter = new BestandEinleseFilter();
            return filter;
        }

        /// <summary>
        /// AP_FPO
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AP_FPO(XmlReader xmlR)
        {
            // Like every Lese_ method below, the object's constructor consumes the element's
            // content from the reader; Add decides, together with the read filter it is linked to,
            // whether the object is kept.
            AP_FPO aa_fpo = new AP_FPO(xmlR);
            this.featureMember.Add(aa_fpo);
        }
        /// <summary>
        /// AP_LPO
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AP_LPO(XmlReader xmlR)
        {
            AP_LPO aa_lpo = new AP_LPO(xmlR);
            featureMember.Add(aa_lpo);
        }
        /// <summary>
        /// AP_PPO
        /// </summary>
        public void Lese_AP_PPO(XmlReader xmlR)
        {
            AP_PPO aa_ppo = new AP_PPO(xmlR);
            featureMember.Add(aa_ppo);
        }
        /// <summary>
        /// Filter auswerten
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_Filter(XmlReader xmlR)
        {
            // The filter's FeatureId names the object to remove; outside a Delete the filter is
            // parsed and then dropped.
            VelbeTra.ogcFilter filter = new VelbeTra.ogcFilter(xmlR);
            string featureId = filter.FeatureId;
            if (AA_Objekt._FortführungsArt == Fortführungsart.Löschung)
                if (featureMember.ContainsKey(featureId))
                {
                    IAA_Objekt iaa_o = featureMember[featureId];
                    // The object's PTOs are removed first, while the object is still in the
                    // dictionary and its AP_PTOs can be read; afterwards LöscheId removes the
                    // object itself.
                    if (iaa_o.AP_PTOs != null)
                        foreach (AP_PTO ptr in iaa_o.AP_PTOs.Values)
                        {
                            string extraPtrId = ptr.id;
                            featureMember.Remove(extraPtrId);
                        }
                    this.featureMember.LöscheId(featureId);
                }
        }

        /// <summary>
        /// AP_PTO
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AP_PTO(XmlReader xmlR)
        {
            // Stored under its interface type; presentation links are made later by
            // AbschlussAktion, not here.
            IAP_PTO aa_pto = new AP_PTO(xmlR);
            this.featureMember.Add(aa_pto);
        }

        /// <summary>
        /// AP_LTO
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AP_LTO(XmlReader xmlR)
        {
            AP_LTO aa_lto = new AP_LTO(xmlR);
            featureMember.Add(aa_lto);
        }

        /// <summary>
        /// AP_Darstellung
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AP_Darstellung(XmlReader xmlR)
        {
            AP_Darstellung aa_darstellung = new AP_Darstellung(xmlR);
            featureMember.Add(aa_darstellung);
        }
        /// <summary>
        /// AX_BesondereFlurstuecksgrenze
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_BesondereFlurstuecksgrenze(XmlReader xmlR)
        {
            AX_BesondereFlurstuecksgrenze aa_ffgrenze = new AX_BesondereFlurstuecksgrenze(xmlR);
            featureMember.Add(aa_ffgrenze);
        }

        /// <summary>
        /// AX_Flurstueck
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Flurstueck(XmlReader xmlR)
        {
            // Registered for both AX_Flurstueck and the unprefixed Flurstueck, so both forms
            // produce the same type.
            AX_Flurstueck aa_Flurstueck = new AX_Flurstueck(xmlR);
            featureMember.Add(aa_Flurstueck);
        }
        /// <summary>
        /// AX_Grenzpunkt
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Grenzpunkt(XmlReader xmlR)
        {
            AX_Grenzpunkt aa_grenzpunk = new AX_Grenzpunkt(xmlR);
            featureMember.Add(aa_grenzpunk);
        }

        /// <summary>
        /// AX_HistorischesFlurstueck
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_HistorischesFlurstueck(XmlReader xmlR)
        {
            AX_HistorischesFlurstueck aa_histFlurstueck = new AX_HistorischesFlurstueck(xmlR);
            featureMember.Add(aa_histFlurstueck);
        }
        /// <summary>
        /// AX_HistorischesFlurstueckALB
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_HistorischesFlurstueckALB(XmlReader xmlR)
        {
            AX_HistorischesFlurstueckALB aa_histFlurstueckALB = new AX_HistorischesFlurstueckALB(xmlR);
            featureMember.Add(aa_histFlurstueckALB);
        }

        /// <summary>
        /// AX_HistorischesFlurstueckOhneRaumbezug
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_HistorischesFlurstueckOhneRaumbezug(XmlReader xmlR)
        {
            AX_HistorischesFlurstueckOhneRaumbezug aa_s = new AX_HistorischesFlurstueckOhneRaumbezug(xmlR);
            featureMember.Add(aa_s);
        }
        public void Initialize_AngabenZurLageobjekte()
        {
        }
        /// <summary>
        /// AX_GeoreferenzierteGebaeudeadresse
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_GeoreferenzierteGebaeudeadresse(XmlReader xmlR)
        {
            AX_GeoreferenzierteGebaeudeadresse aa_s = new AX_GeoreferenzierteGebaeudeadresse(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_LagebezeichnungMitHausnummer
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_LagebezeichnungMitHausnummer(XmlReader xmlR)
        {
            AX_LagebezeichnungMitHausnummer aa_s = new AX_LagebezeichnungMitHausnummer(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_LagebezeichnungOhneHausnummer
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_LagebezeichnungOhneHausnummer(XmlReader xmlR)
        {
            AX_LagebezeichnungOhneHausnummer aa_s = new AX_LagebezeichnungOhneHausnummer(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_LagebezeichnungMitPseudonummer
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_LagebezeichnungMitPseudonummer(XmlReader xmlR)
        {
            AX_LagebezeichnungMitPseudonummer aa_s = new AX_LagebezeichnungMitPseudonummer(xmlR);
            featureMember.Add(aa_s);
        }

        public void Initialize_AngabenZumNetzpunkt()
        {
        }
        /// <summary>
        /// AX_Aufnahmepunkt
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Aufnahmepunkt(XmlReader xmlR)
        {
            AX_Aufnahmepunkt aa_s = new AX_Aufnahmepunkt(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Sicherungspunkt
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Sicherungspunkt(XmlReader xmlR)
        {
            AX_Sicherungspunkt aa_s = new AX_Sicherungspunkt(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_SonstigerVermessungspunkt
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_SonstigerVermessungspunkt(XmlReader xmlR)
        {
            AX_SonstigerVermessungspunkt aa_s = new AX_SonstigerVermessungspunkt(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Schwere
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Schwere(XmlReader xmlR)
        {
            AX_Schwere aa_s = new AX_Schwere(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Lagefestpunkt
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Lagefestpunkt(XmlReader xmlR)
        {
            AX_Lagefestpunkt aa_s = new AX_Lagefestpunkt(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Hoehenfestpunkt
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Hoehenfestpunkt(XmlReader xmlR)
        {
            AX_Hoehenfestpunkt aa_s = new AX_Hoehenfestpunkt(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Schwerefestpunkt
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Schwerefestpunkt(XmlReader xmlR)
        {
            AX_Schwerefestpunkt aa_s = new AX_Schwerefestpunkt(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Referenzstationspunkt
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Referenzstationspunkt(XmlReader xmlR)
        {
            AX_Referenzstationspunkt aa_s = new AX_Referenzstationspunkt(xmlR);
            featureMember.Add(aa_s);
        }

        public void Initialize_Gebaeude()
        {
        }
        /// <summary>
        /// AX_Bauteil
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Bauteil(XmlReader xmlR)
        {
            AX_Bauteil aa_s = new AX_Bauteil(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_BesondereGebaeudelinie
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_BesondereGebaeudelinie(XmlReader xmlR)
        {
            AX_BesondereGebaeudelinie aa_s = new AX_BesondereGebaeudelinie(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Firstlinie
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Firstlinie(XmlReader xmlR)
        {
            AX_Firstlinie aa_s = new AX_Firstlinie(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Gebaeude
        /// </summary>
        /// <param name="xmlNN"></param>
        public void Lese_AX_Gebaeude(XmlReader xmlNN)
        {
            // Only the parameter name differs from the other readers; it is the same reader the
            // jump table passes in.
            AX_Gebaeude aa_s = new AX_Gebaeude(xmlNN);
            featureMember.Add(aa_s);
        }

        public void Lese_GebaeudeBauwerk(XmlReader xmlNN)
        {
            // Registered under the unprefixed name GebaeudeBauwerk.
            GebaeudeBauwerk aa_s = new GebaeudeBauwerk(xmlNN);
            featureMember.Add(aa_s);
        }

        /// <summary>
        /// AX_BesondererGebaeudepunkt
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_BesondererGebaeudepunkt(XmlReader xmlR)
        {
            AX_BesondererGebaeudepunkt aa_s = new AX_BesondererGebaeudepunkt(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_BesondererBauwerkspunkt
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_BesondererBauwerkspunkt(XmlReader xmlR)
        {
            AX_BesondererBauwerkspunkt aa_s = new AX_BesondererBauwerkspunkt(xmlR);
            featureMember.Add(aa_s);
        }

        /// <summary>
        /// AX_Anschrift
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Anschrift(XmlReader xmlR)
        {
            // Adds a new AX_Anschrift for every element read; whether an existing one is kept
            // instead is left to featureMember.Add.
            AX_Anschrift aa_s = new AX_Anschrift(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Buchungsblatt
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Buchungsblatt(XmlReader xmlR)
        {
            AX_Buchungsblatt aa_s = new AX_Buchungsblatt(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Buchungsstelle
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Buchungsstelle(XmlReader xmlR)
        {
            AX_Buchungsstelle aa_s = new AX_Buchungsstelle(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Namensnummer
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Namensnummer(XmlReader xmlR)
        {
            AX_Namensnummer aa_s = new AX_Namensnummer(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Person
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Person(XmlReader xmlR)
        {
            AX_Person aa_s = new AX_Person(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Personengruppe
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Personengruppe(XmlReader xmlR)
        {
            AX_Personengruppe aa_s = new AX_Personengruppe(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_PunktortAU
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_PunktortAU(XmlReader xmlR)
        {
            AX_PunktortAU aa_s = new AX_PunktortAU(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_PunktortAG
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_PunktortAG(XmlReader xmlR)
        {
            AX_PunktortAG aa_s = new AX_PunktortAG(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_PunktortTA
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_PunktortTA(XmlReader xmlR)
        {
            AX_PunktortTA aa_s = new AX_PunktortTA(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Buchungsblattbezirk
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Buchungsblattbezirk(XmlReader xmlR)
        {
            AX_Buchungsblattbezirk aa_s = new AX_Buchungsblattbezirk(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Bundesland
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Bundesland(XmlReader xmlR)
        {
            AX_Bundesland aa_s = new AX_Bundesland(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Dienststelle
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Dienststelle(XmlReader xmlR)
        {
            AX_Dienststelle aa_s = new AX_Dienststelle(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Gemarkung
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Gemarkung(XmlReader xmlR)
        {
            AX_Gemarkung aa_s = new AX_Gemarkung(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Gemeinde
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Gemeinde(XmlReader xmlR)
        {
            AX_Gemeinde aa_s = new AX_Gemeinde(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Gemeindeteil
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Gemeindeteil(XmlReader xmlR)
        {
            AX_Gemeindeteil aa_s = new AX_Gemeindeteil(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_GemarkungsteilFlur
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_GemarkungsteilFlur(XmlReader xmlR)
        {
            AX_GemarkungsteilFlur aa_s = new AX_GemarkungsteilFlur(xmlR);
            featureMember.Add(aa_s);
        }

        /// <summary>
        /// AX_Verwaltungsgemeinschaft
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Verwaltungsgemeinschaft(XmlReader xmlR)
        {
            AX_Verwaltungsgemeinschaft aa_s = new AX_Verwaltungsgemeinschaft(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_KreisRegion
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_KreisRegion(XmlReader xmlR)
        {
            AX_KreisRegion aa_s = new AX_KreisRegion(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_LagebezeichnungKatalogeintrag
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_LagebezeichnungKatalogeintrag(XmlReader xmlR)
        {
            AX_LagebezeichnungKatalogeintrag aa_s = new AX_LagebezeichnungKatalogeintrag(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Regierungsbezirk
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Regierungsbezirk(XmlReader xmlR)
        {
            AX_Regierungsbezirk aa_s = new AX_Regierungsbezirk(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Verwaltung
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Verwaltung(XmlReader xmlR)
        {
            AX_Verwaltung aa_s = new AX_Verwaltung(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Vertretung
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Vertretung(XmlReader xmlR)
        {
            AX_Vertretung aa_s = new AX_Vertretung(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Reservierung
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Reservierung(XmlReader xmlR)
        {
            AX_Reservierung aa_s = new AX_Reservierung(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_PunktkennungUntergegangen
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_PunktkennungUntergegangen(XmlReader xmlR)
        {
            AX_PunktkennungUntergegangen aa_s = new AX_PunktkennungUntergegangen(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Skizze
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Skizze(XmlReader xmlR)
        {
            AX_Skizze aa_s = new AX_Skizze(xmlR);
            featureMember.Add(aa_s);
        }
        #region BW

        public void Lese_AX_BauwerkImGewaesserbereich(XmlReader xmlR)
        {
            AX_BauwerkImGewaesserbereich aa_s = new AX_BauwerkImGewaesserbereich(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_BauwerkImVerkehrsbereich(XmlReader xmlR)
        {
            AX_BauwerkImVerkehrsbereich aa_s = new AX_BauwerkImVerkehrsbereich(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_BauwerkOderAnlageFuerIndustrieUndGewerbe(XmlReader xmlR)
        {
            AX_BauwerkOderAnlageFuerIndustrieUndGewerbe aa_s = new AX_BauwerkOderAnlageFuerIndustrieUndGewerbe(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_BauwerkOderAnlageFuerSportFreizeitUndErholung(XmlReader xmlR)
        {
            AX_BauwerkOderAnlageFuerSportFreizeitUndErholung aa_s = new AX_BauwerkOderAnlageFuerSportFreizeitUndErholung(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_EinrichtungenFuerDenSchiffsverkehr(XmlReader xmlR)
        {
            AX_EinrichtungenFuerDenSchiffsverkehr aa_s = new AX_EinrichtungenFuerDenSchiffsverkehr(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Gewaesserstationierungsachse(XmlReader xmlR)
        {
            AX_Gewaesserstationierungsachse aa_s = new AX_Gewaesserstationierungsachse(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_EinrichtungInOeffentlichenBereichen(XmlReader xmlR)
        {
            AX_EinrichtungInOeffentlichenBereichen aa_s = new AX_EinrichtungInOeffentlichenBereichen(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Flugverkehrsanlage(XmlReader xmlR)
        {
            AX_Flugverkehrsanlage aa_s = new AX_Flugverkehrsanlage(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Gewaessermerkmal(XmlReader xmlR)
        {
            AX_Gewaessermerkmal aa_s = new AX_Gewaessermerkmal(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Gleis(XmlReader xmlR)
        {
            AX_Gleis aa_s = new AX_Gleis(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_HeilquelleGasquelle(XmlReader xmlR)
        {
            AX_HeilquelleGasquelle aa_s = new AX_HeilquelleGasquelle(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_HistorischesBauwerkOderHistorischeEinrichtung(XmlReader xmlR)
        {
            AX_HistorischesBauwerkOderHistorischeEinrichtung aa_s = new AX_HistorischesBauwerkOderHistorischeEinrichtung(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Leitung(XmlReader xmlR)
        {
            AX_Leitung aa_s = new AX_Leitung(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_SchifffahrtslinieFaehrverkehr(XmlReader xmlR)
        {
            AX_SchifffahrtslinieFaehrverkehr aa_s = new AX_SchifffahrtslinieFaehrverkehr(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_SeilbahnSchwebebahn(XmlReader xmlR)
        {
            AX_SeilbahnSchwebebahn aa_s = new AX_SeilbahnSchwebebahn(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_SonstigesBauwerkOderSonstigeEinrichtung(XmlReader xmlR)
        {
            AX_SonstigesBauwerkOderSonstigeEinrichtung aa_s = new AX_SonstigesBauwerkOderSonstigeEinrichtung(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Strassenverkehrsanlage(XmlReader xmlR)
        {
            AX_Strassenverkehrsanlage aa_s = new AX_Strassenverkehrsanlage(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Transportanlage(XmlReader xmlR)
        {
            AX_Transportanlage aa_s = new AX_Transportanlage(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Turm(XmlReader xmlR)
        {
            AX_Turm aa_s = new AX_Turm(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_UntergeordnetesGewaesser(XmlReader xmlR)
        {
            AX_UntergeordnetesGewaesser aa_s = new AX_UntergeordnetesGewaesser(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Vegetationsmerkmal(XmlReader xmlR)
        {
            AX_Vegetationsmerkmal aa_s = new AX_Vegetationsmerkmal(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_VorratsbehaelterSpeicherbauwerk(XmlReader xmlR)
        {
            AX_VorratsbehaelterSpeicherbauwerk aa_s = new AX_VorratsbehaelterSpeicherbauwerk(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Wasserspiegelhoehe(XmlReader xmlR)
        {
            AX_Wasserspiegelhoehe aa_s = new AX_Wasserspiegelhoehe(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_WegPfadSteig(XmlReader xmlR)
        {
            AX_WegPfadSteig aa_s = new AX_WegPfadSteig(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Bahnverkehrsanlage(XmlReader xmlR)
        {
            AX_Bahnverkehrsanlage aa_s = new AX_Bahnverkehrsanlage(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Ortslage(XmlReader xmlR)
        {
            AX_Ortslage aa_s = new AX_Ortslage(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Hafen(XmlReader xmlR)
        {
            AX_Hafen aa_s = new AX_Hafen(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Schleuse(XmlReader xmlR)
        {
            AX_Schleuse aa_s = new AX_Schleuse(xmlR);
            featureMember.Add(aa_s);
        }

        #endregion
        #region BP
        public void Lese_AX_Netzknoten(XmlReader xmlR)
        {
            AX_Netzknoten aa_s = new AX_Netzknoten(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Nullpunkt(XmlReader xmlR)
        {
            AX_Nullpunkt aa_s = new AX_Nullpunkt(xmlR);
            featureMember.Add(aa_s);
        }

        #endregion
        #region BU

        public void Lese_AX_BesondererHoehenpunkt(XmlReader xmlR)
        {
            AX_BesondererHoehenpunkt aa_s = new AX_BesondererHoehenpunkt(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_BoeschungKliff(XmlReader xmlR)
        {
            AX_BoeschungKliff aa_s = new AX_BoeschungKliff(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Boeschungsflaeche(XmlReader xmlR)
        {
            AX_Boeschungsflaeche aa_s = new AX_Boeschungsflaeche(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_DammWallDeich(XmlReader xmlR)
        {
            AX_DammWallDeich aa_s = new AX_DammWallDeich(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Duene(XmlReader xmlR)
        {
            AX_Duene aa_s = new AX_Duene(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_FelsenFelsblockFelsnadel(XmlReader xmlR)
        {
            AX_FelsenFelsblockFelsnadel aa_s = new AX_FelsenFelsblockFelsnadel(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Gelaendekante(XmlReader xmlR)
        {
            AX_Gelaendekante aa_s = new AX_Gelaendekante(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Strukturlinie3D(XmlReader xmlR)
        {
            AX_Strukturlinie3D aa_s = new AX_Strukturlinie3D(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Punkt3D(XmlReader xmlR)
        {
            AX_Punkt3D aa_s = new AX_Punkt3D(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Hoehenlinie(XmlReader xmlR)
        {
            AX_Hoehenlinie aa_s = new AX_Hoehenlinie(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Hoehleneingang(XmlReader xmlR)
        {
            AX_Hoehleneingang aa_s = new AX_Hoehleneingang(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_MarkanterGelaendepunkt(XmlReader xmlR)
        {
            AX_MarkanterGelaendepunkt aa_s = new AX_MarkanterGelaendepunkt(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_BesondererTopographischerPunkt(XmlReader xmlR)
        {
            AX_BesondererTopographischerPunkt aa_s = new AX_BesondererTopographischerPunkt(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Soll(XmlReader xmlR)
        {
            AX_Soll aa_s = new AX_Soll(xmlR);
            featureMember.Add(aa_s);
        }

        #endregion
        #region BZ
        public void Lese_AX_Bewertung(XmlReader xmlR)
        {
            AX_Bewertung aa_s = new AX_Bewertung(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Bodenschaetzung(XmlReader xmlR)
        {
            AX_Bodenschaetzung aa_s = new AX_Bodenschaetzung(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_GrablochDerBodenschaetzung(XmlReader xmlR)
        {
            AX_GrablochDerBodenschaetzung aa_s = new AX_GrablochDerBodenschaetzung(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_MusterUndVergleichsstueck(XmlReader xmlR)
        {
            AX_MusterUndVergleichsstueck aa_s = new AX_MusterUndVergleichsstueck(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_MusterLandesmusterUndVergleichsstueck(XmlReader xmlR)
        {
            AX_MusterLandesmusterUndVergleichsstueck aa_s = new AX_MusterLandesmusterUndVergleichsstueck(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Tagesabschnitt(XmlReader xmlR)
        {
            AX_Tagesabschnitt aa_s = new AX_Tagesabschnitt(xmlR);
            featureMember.Add(aa_s);
        }
        #endregion
        #region FL

        public void Lese_AX_Bahnverkehr(XmlReader xmlR)
        {
            AX_Bahnverkehr aa_s = new AX_Bahnverkehr(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Bahnstrecke(XmlReader xmlR)
        {
            AX_Bahnstrecke aa_s = new AX_Bahnstrecke(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Bergbaubetrieb(XmlReader xmlR)
        {
            AX_Bergbaubetrieb aa_s = new AX_Bergbaubetrieb(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_FlaecheBesondererFunktionalerPraegung(XmlReader xmlR)
        {
            AX_FlaecheBesondererFunktionalerPraegung aa_s = new AX_FlaecheBesondererFunktionalerPraegung(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_FlaecheGemischterNutzung(XmlReader xmlR)
        {
            AX_FlaecheGemischterNutzung aa_s = new AX_FlaecheGemischterNutzung(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Fliessgewaesser(XmlReader xmlR)
        {
            AX_Fliessgewaesser aa_s = new AX_Fliessgewaesser(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Flugverkehr(XmlReader xmlR)
        {
            AX_Flugverkehr aa_s = new AX_Flugverkehr(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Friedhof(XmlReader xmlR)
        {
            AX_Friedhof aa_s = new AX_Friedhof(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Gehoelz(XmlReader xmlR)
        {
            AX_Gehoelz aa_s = new AX_Gehoelz(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Hafenbecken(XmlReader xmlR)
        {
            AX_Hafenbecken aa_s = new AX_Hafenbecken(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Heide(XmlReader xmlR)
        {
            AX_Heide aa_s = new AX_Heide(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Halde(XmlReader xmlR)
        {
            AX_Halde aa_s = new AX_Halde(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_IndustrieUndGewerbeflaeche(XmlReader xmlR)
        {
            AX_IndustrieUndGewerbeflaeche aa_s = new AX_IndustrieUndGewerbeflaeche(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Wasserlauf(XmlReader xmlR)
        {
            AX_Wasserlauf aa_s = new AX_Wasserlauf(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Kanal(XmlReader xmlR)
        {
            AX_Kanal aa_s = new AX_Kanal(xmlR);
            featureMember.Add(aa_s);
        }


        public void Lese_AX_Landwirtschaft(XmlReader xmlR)
        {
            AX_Landwirtschaft aa_s = new AX_Landwirtschaft(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Meer(XmlReader xmlR)
        {
            AX_Meer aa_s = new AX_Meer(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Moor(XmlReader xmlR)
        {
            AX_Moor aa_s = new AX_Moor(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Platz(XmlReader xmlR)
        {
            AX_Platz aa_s = new AX_Platz(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Schiffsverkehr(XmlReader xmlR)
        {
            AX_Schiffsverkehr aa_s = new AX_Schiffsverkehr(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_SportFreizeitUndErholungsflaeche(XmlReader xmlR)
        {
            AX_SportFreizeitUndErholungsflaeche aa_s = new AX_SportFreizeitUndErholungsflaeche(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Sumpf(XmlReader xmlR)
        {
            AX_Sumpf aa_s = new AX_Sumpf(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_StehendesGewaesser(XmlReader xmlR)
        {
            AX_StehendesGewaesser aa_s = new AX_StehendesGewaesser(xmlR);
            featureMember.Add(aa_s);
        }


        public void Lese_AX_Strassenverkehr(XmlReader xmlR)
        {
            AX_Strassenverkehr aa_s = new AX_Strassenverkehr(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Strasse(XmlReader xmlR)
        {
            AX_Strasse aa_s = new AX_Strasse(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Strassenachse(XmlReader xmlR)
        {
            AX_Strassenachse aa_s = new AX_Strassenachse(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Fahrbahnachse(XmlReader xmlR)
        {
            AX_Fahrbahnachse aa_s = new AX_Fahrbahnachse(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Fahrwegachse(XmlReader xmlR)
        {
            AX_Fahrwegachse aa_s = new AX_Fahrwegachse(xmlR);
            featureMember.Add(aa_s);
        }


        public void Lese_AX_Gewaesserachse(XmlReader xmlR)
        {
            AX_Gewaesserachse aa_s = new AX_Gewaesserachse(xmlR);
            featureMember.Add(aa_s);
        }


        public void Lese_AX_TagebauGrubeSteinbruch(XmlReader xmlR)
        {
            AX_TagebauGrubeSteinbruch aa_s = new AX_TagebauGrubeSteinbruch(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_UnlandVegetationsloseFlaeche(XmlReader xmlR)
        {
            AX_UnlandVegetationsloseFlaeche aa_s = new AX_UnlandVegetationsloseFlaeche(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Wald(XmlReader xmlR)
        {
            AX_Wald aa_s = new AX_Wald(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Weg(XmlReader xmlR)
        {
            AX_Weg aa_s = new AX_Weg(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Wohnbauflaeche(XmlReader xmlR)
        {
            AX_Wohnbauflaeche aa_s = new AX_Wohnbauflaeche(xmlR);
            featureMember.Add(aa_s);
        }
        #endregion

        #region ÖR
        public void Lese_AX_AndereFestlegungNachStrassenrecht(XmlReader xmlR)
        {
            AX_AndereFestlegungNachStrassenrecht aa_s = new AX_AndereFestlegungNachStrassenrecht(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_AndereFestlegungNachWasserrecht(XmlReader xmlR)
        {
            AX_AndereFestlegungNachWasserrecht aa_s = new AX_AndereFestlegungNachWasserrecht(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_BauRaumOderBodenordnungsrecht(XmlReader xmlR)
        {
            AX_BauRaumOderBodenordnungsrecht aa_s = new AX_BauRaumOderBodenordnungsrecht(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Denkmalschutzrecht(XmlReader xmlR)
        {
            AX_Denkmalschutzrecht aa_s = new AX_Denkmalschutzrecht(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_Forstrecht(XmlReader xmlR)
        {
            AX_Forstrecht aa_s = new AX_Forstrecht(xmlR);
            featureMember.Add(aa_s);
        }


        public void Lese_AX_KlassifizierungNachStrassenrecht(XmlReader xmlR)
        {
            AX_KlassifizierungNachStrassenrecht aa_s = new AX_KlassifizierungNachStrassenrecht(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_KlassifizierungNachWasserrecht(XmlReader xmlR)
        {
            AX_KlassifizierungNachWasserrecht aa_s = new AX_KlassifizierungNachWasserrecht(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_NaturUmweltOderBodenschutzrecht(XmlReader xmlR)
        {
            AX_NaturUmweltOderBodenschutzrecht aa_s = new AX_NaturUmweltOderBodenschutzrecht(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht(XmlReader xmlR)
        {
            AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht aa_s = new AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_SchutzgebietNachWasserrecht(XmlReader xmlR)
        {
            AX_SchutzgebietNachWasserrecht aa_s = new AX_SchutzgebietNachWasserrecht(xmlR);
            featureMember.Add(aa_s);
        }


        public void Lese_AX_Schutzzone(XmlReader xmlR)
        {
            AX_Schutzzone aa_s = new AX_Schutzzone(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_SonstigesRecht(XmlReader xmlR)
        {
            AX_SonstigesRecht aa_s = new AX_SonstigesRecht(xmlR);
            featureMember.Add(aa_s);
        }

        public void Lese_AX_TopographischeLinie(XmlReader xmlR)
        {
            AX_TopographischeLinie aa_s = new AX_TopographischeLinie(xmlR);
            featureMember.Add(aa_s);
        }
        public void Lese_AX_Gebaeudeausgestaltung(XmlReader xmlR)
        {
            AX_Gebaeudeausgestaltung aa_s = new AX_Gebaeudeausgestaltung(xmlR);
            featureMember.Add(aa_s);
        }

        /// <summary>
        /// AA_Antragsgebiet
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AA_Antragsgebiet(XmlReader xmlR)
        {
        }
        #endregion

        #region UV_TN_D_BL
        /// <summary>
        /// AX_Landschaft
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Landschaft(XmlReader xmlR)
        {
            AX_Landschaft aa_s = new AX_Landschaft(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Insel
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Insel(XmlReader xmlR)
        {
            AX_Insel aa_s = new AX_Insel(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_KleinraeumigerLandschaftsteil
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_KleinraeumigerLandschaftsteil(XmlReader xmlR)
        {
            AX_KleinraeumigerLandschaftsteil aa_s = new AX_KleinraeumigerLandschaftsteil(xmlR);
            featureMember.Add(aa_s);
        }

        /// <summary>
        /// AX_Wohnplatz
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Wohnplatz(XmlReader xmlR)
        {
            AX_Wohnplatz aa_s = new AX_Wohnplatz(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Baublock
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Baublock(XmlReader xmlR)
        {
            AX_Baublock aa_s = new AX_Baublock(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_WirtschaftlicheEinheit
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_WirtschaftlicheEinheit(XmlReader xmlR)
        {
            AX_WirtschaftlicheEinheit aa_s = new AX_WirtschaftlicheEinheit(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_KommunalesGebiet
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_KommunalesGebiet(XmlReader xmlR)
        {
            AX_KommunalesGebiet aa_s = new AX_KommunalesGebiet(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Gebietsgrenze
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Gebietsgrenze(XmlReader xmlR)
        {
            AX_Gebietsgrenze aa_s = new AX_Gebietsgrenze(xmlR);
            featureMember.Add(aa_s);
        }
        /// <summary>
        /// AX_Gebiet_Verwaltungsgemeinschaft
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_AX_Gebiet_Verwaltungsgemeinschaft(XmlReader xmlR)
        {
            AX_Gebiet_Verwaltungsgemeinschaft aa_s = new AX_Gebiet_Verwaltungsgemeinschaft(xmlR);
            featureMember.Add(aa_s);
        }
        #endregion

        #region events und handling
        #region own init
        /// <summary>
        /// Event, jm. dem die NAS-XML-Datei gemeldet wird
        /// 
        /// </summary>
        public event FehlerWarnungenEventHandler FehlerOderWarnungenGefunden;
        public event LeseXmlInitProgressBarEventHandler LeseXmlStartend;
        public event LeseXmlUpdateProgressBarEventHandler LeseXmlFortschreitend;
        public event StatusmeldungEventHandler Statusmeldend;
        #endregion
        #region own init
        private void OnFehlerOderWarnungenGefunden(FehlerOderWarnungenStatus status, string meldung, int fehlerNummer)
        {
            if (this.FehlerOderWarnungenGefunden != null)
            {
                FehlerWarnungenEventArgs e = new FehlerWarnungenEventArgs(status, meldung, fehlerNummer);
                FehlerOderWarnungenGefunden(this, e);
            }
        }
        /// <summary>
        /// Stores the range before raising the event so that later update events can repeat it.
        /// </summary>
        public void LöseLeseXmlInitProgressBarEventAus(int startValue, int endValue, int currentValue)
        {
            _progressStartValue = startValue;
            _progressEndValue = endValue;
            // Raised only when a handler is attached; the reading continues the same way without
            // one.
            OnLeseXmlStartend(new LeseXmlInitProgressBarEventArgs(startValue, endValue, currentValue));
        }
        /// <summary>
        /// Event - Lesevorgang startet
        /// </summary>
        /// <param name="leseXmlInitProgressBarArgs"></param>
        public void OnLeseXmlStartend(LeseXmlInitProgressBarEventArgs leseXmlInitProgressBarArgs)
        {
            if (this.LeseXmlStartend != null)
            {
                LeseXmlStartend(this, leseXmlInitProgressBarArgs);
            }
        }
        public void LöseLeseXmlUpdateProgressBarEventAus(int currentValue)
        {
            // Update events reuse the init argument type, with the stored range and the new
            // current value.
            OnLeseXmlFortschreitend(new LeseXmlInitProgressBarEventArgs(this._progressStartValue, this._progressEndValue, currentValue));

        }
        /// <summary>
        /// Event - Lesevorgang fortschreitend
        /// </summary>
        /// <param name="leseXmlInitProgressBarArgs"></param>
        public void OnLeseXmlFortschreitend(LeseXmlInitProgressBarEventArgs leseXmlInitProgressBarArgs)
        {
            if (this.LeseXmlFortschreitend != null)
            {
                LeseXmlFortschreitend(this, leseXmlInitProgressBarArgs);
            }
        }
        /// <summary>
        /// Event - Lesevorgang Meldungen
        /// </summary>
        /// <param name="meldung"></param>
        public void OnStatusmeldend(string meldung)
        {
            // Without a subscriber, status messages are dropped and cost only the string building
            // at the call site.
            if (this.Statusmeldend != null)
            {
                Statusmeldend(this, new StatusmeldungEventArgs(meldung));
            }
        }
        #endregion
        #endregion

        #endregion
        #endregion

        #region AA_Diverses Members

        /// <summary>
        /// The explicit interface setters below ignore null, so the defaults from
        /// InitializeInternals stay in place; these values end up only in the comment lines of the
        /// generated header and footer.
        /// </summary>
        string _Lizenznehmer;
        string IAX_Bestandsdatenauszug.Lizenznehmer
        {
            set
            {
                if (value != null)
                    _Lizenznehmer = value;
            }
        }

        double _GeoInfoDokVersion;
        double IAX_Bestandsdatenauszug.GeoInfoDokVersion
        {
            get
            {
                return _GeoInfoDokVersion;
            }
            set
            {
                // The assignment to the static on AA_Objekt runs even when the value is unchanged,
                // so setting the property always brings the static back in line with this
                // instance.
                if (_GeoInfoDokVersion != value)
                { _GeoInfoDokVersion = value; }
                AA_Objekt.GeoInfoDokVersion = _GeoInfoDokVersion;
            }
        }

        string _MainProgrammAndVersion;


        string IAX_Bestandsdatenauszug.MainProgrammAndVersion
        {
            set
            {
                if (value != null)
                    _MainProgrammAndVersion = value;
            }
        }
        string _CreationDay;

        string IAX_Bestandsdatenauszug.CreationDay
        {
            set
            {
                if (value != null)
                {
                    _CreationDay = value;
                }
            }
        }

        string _CreationTime;

        string IAX_Bestandsdatenauszug.CreationTime
        {
            set
            {
                if (value != null)
                {
                    _CreationTime = value;
                }
            }
        }
        #endregion

        #region Write_XML Members
        /// <summary>
        /// gibt den aktuellen Bestand im XML-Format aus
        /// </summary>
        public string Write_XML()
        {
            // Builds the whole document in memory in a fixed order: XML declaration and root
            // start, header attributes, features, footer comment and root end tag.
            StringBuilder xml_out = new StringBuilder();
            Write_XML_Kopf(xml_out);
            Write_XML_VorFeatures(xml_out, "\t");
            Write_XML_Features(xml_out, "\t");
            Write_XML_Fuss(xml_out);

            return xml_out.ToString();
        }

        /// <summary>
        /// fügt den Kopf der XML-Datei hinzu
        /// </summary>
        /// <param name="xml_out"></param>
        private void Write_XML_Kopf(StringBuilder xml_out)
        {
            // The version decides the header. Below 7.0, for example the 6.0 default, gives a
            // standalone declaration with the 6.0 namespace set. At 7.0 or above the output kind
            // chooses between a tab-indented 7.1 set (TrimXml) and an unindented one.
            if (_GeoInfoDokVersion < 7.0)
                xml_out.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            else
                xml_out.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            // Uses the license, program and creation values that were fixed at construction or set
            // through the interface.
            xml_out.AppendLine("<!-- Erzeugt von " + this._MainProgrammAndVersion + ", lizensiert für " + _Lizenznehmer + ", erzeugt am " + _CreationDay + " " + _CreationTime + " -->");
            xml_out.Append("<");
            xml_out.AppendLine("AX_Bestandsdatenauszug");
            if (_GeoInfoDokVersion < 7.0)
            {
                xml_out.AppendLine("\txmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"");
                xml_out.AppendLine("\txmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"");
                xml_out.AppendLine("\txmlns:gco=\"http://www.isotc211.org/2005/gco\"");
                xml_out.AppendLine("\txmlns:gmd=\"http://www.isotc211.org/2005/gmd\"");
                xml_out.AppendLine("\txmlns:gml=\"http://www.opengis.net/gml/3.2\"");	//ab version 3
                xml_out.AppendLine("\txmlns:ows=\"http://www.opengis.net/ows\"");
                xml_out.AppendLine("\txmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"");
                xml_out.AppendLine("\txmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext\"");
                xml_out.AppendLine("\txmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"");
                xml_out.AppendLine("\txmlns:xlink=\"http://www.w3.org/1999/xlink\"");
                xml_out.AppendLine("\txmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
                xml_out.AppendLine("\txmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"");
                xml_out.AppendLine("\txsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/6.0 NAS-Operationen.xsd\"");
            }
            else
                if (FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.TrimXml)
                {
                    xml_out.AppendLine("\txmlns=\"http://www.adv-online.de/namespaces/adv/gid/7.1\"");
                    xml_out.AppendLine("\txmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/7.1\"");
                    xml_out.AppendLine("\txmlns:fes=\"http://www.opengis.net/fes/2.0\"");
                    xml_out.AppendLine("\txmlns:gco=\"http://www.isotc211.org/2005/gco\"");
                    xml_out.AppendLine("\txmlns:gmd=\"http://www.isotc211.org/2005/gmd\"");
                    xml_out.AppendLine("\txmlns:gml=\"http://www.opengis.net/gml/3.2\"");	//ab version 3
                    xml_out.AppendLine("\txmlns:wfs=\"http://www.opengis.net/wfs/2.0\"");
                    xml_out.AppendLine("\txmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext/2.0\"");
                    xml_out.AppendLine("\txmlns:xlink=\"http://www.w3.org/1999/xlink\"");
                    xml_out.AppendLine("\txmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"");
                    xml_out.AppendLine("\txmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
                    // Appended without a line break, so the closing '>' from below follows on the
                    // same line; in the first branch it goes on a line of its own.
                    xml_out.Append("\txsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/7.1 NAS-Operationen.xsd \"");

                }

                else

                {

                    // Writes the attributes without indentation and ends with the default and adv
                    // namespace declarations.
                    xml_out.AppendLine("xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"");
                    xml_out.AppendLine("xmlns:xlink=\"http://www.w3.org/1999/xlink\"");
                    xml_out.AppendLine("xmlns:wfs=\"http://www.opengis.net/wfs/2.0\"");
                    xml_out.AppendLine("xmlns:gts=\"http://www.isotc211.org/2005/gts\"");
                    xml_out.AppendLine("xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"");
                    xml_out.AppendLine("xmlns:fes=\"http://www.opengis.net/fes/2.0\"");
                    xml_out.AppendLine("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"");
                    xml_out.AppendLine("xmlns:gsr=\"http://www.isotc211.org/2005/gsr\"");
                    xml_out.AppendLine("xmlns:ows=\"http://www.opengis.net/ows/1.1\"");
                    xml_out.AppendLine("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
                    xml_out.AppendLine("xmlns:fc=\"http://www.adv-online.de/namespaces/adv/gid/fc/6.0\"");
                    xml_out.AppendLine("xmlns:gml=\"http://www.opengis.net/gml/3.2\"");
                    xml_out.AppendLine("xmlns:gco=\"http://www.isotc211.org/2005/gco\"");
                    xml_out.AppendLine("xmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext/2.0\"");
                    xml_out.AppendLine("xmlns:gss=\"http://www.isotc211.org/2005/gss\"");
                    xml_out.AppendLine("xsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/7.1 NAS-Operationen.xsd\"");
                    xml_out.AppendLine("xmlns=\"http://www.adv-online.de/namespaces/adv/gid/7.1\"");

                    xml_out.Append("xmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/7.1\"");

                }

            xml_out.AppendLine(">");


            // Fixed comment lines describing the file layout; they are written whatever the
            // content.
            xml_out.AppendLine("<!-- Aufbau der Datei -->");
            xml_out.AppendLine("<!-- ######################### Kopfdaten ######################### -->");
            xml_out.AppendLine("<!-- ######################### Features ######################### -->");
            xml_out.AppendLine("<!-- ######################### Fussdaten ######################### -->");
            xml_out.AppendLine("");
        }

        /// <summary>
        /// Fügt die Header vor der Featurecollection hinzu
        /// </summary>
        /// <param name="xml_out"></param>
        /// <param name="tabs"></param>
        private void Write_XML_VorFeatures(StringBuilder xml_out, string tabs)
        {
            // Header attributes are written in a fixed order: erlaeuterung, erfolgreich,
            // antragsnummer, allgemeineAngaben, then every coordinate entry in key order.
            xml_out.AppendLine("<!-- ######################### Kopfdaten ######################### -->");
            erlaeuterung.Write_XML(xml_out, tabs);
            _erfolgreich.Write_XML(xml_out, tabs);
            _antragsnummer.Write_XML(xml_out, tabs);
            allgemeineAngaben.Write_XML(xml_out, tabs);


            foreach (AA_Koordinatenreferenzsystemangaben k in koordinatenangaben.Values)
            {
                k.Write_XML(xml_out, tabs);
            }
            // The order number is written only when it has visible text; the other header
            // attributes are always written, even when empty.
            if (!string.IsNullOrWhiteSpace(this._auftragsnummer.Text))
                this._auftragsnummer.Write_XML(xml_out, tabs);
            xml_out.AppendLine("");
            xml_out.AppendLine("");
        }

        /// <summary>
        /// Feature-Abschnitt im XML wird ausgegeben
        /// </summary>
        /// <param name="xml_out"></param>
        private void Write_XML_Features(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<enthaelt>");
            string currentDate;
            // TrimXml gets a UTC time to the second with a Z suffix; the other output gets local
            // time with six fractional digits and the UTC offset.
            if (FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.TrimXml)
                currentDate = System.DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");
            else
                currentDate = System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.ffffffzzz");

            xml_out.AppendLine(tabs + "\t" + "<wfs:FeatureCollection timeStamp=\"" + currentDate + "\"" + " numberMatched=\"0\" numberReturned=\"0\">");
            try
            {
                // The bounding box is written only when valid, and any exception from it is
                // swallowed so the features are still written.
                if (base.BoundedBy.IsValid)
                    base.BoundedBy.Write_XML(xml_out, tabs + "\t\t");
            }
            catch
            {

            }
            foreach (IAA_Objekt feature in this.featureMember.Values)
            {
                // Ordinary features are wrapped in wfs:member and indented; features whose
                // Objektart is Comment are written bare with no indentation.
                if (feature.Objektart != "Comment")
                {
                    xml_out.AppendLine(tabs + "\t\t" + "<wfs:member>");
                    feature.Write_XML(xml_out, tabs + "\t\t\t");
                    xml_out.AppendLine(tabs + "\t\t" + "</wfs:member>");
                }
                else
                    feature.Write_XML(xml_out, "");
            }
            xml_out.AppendLine(tabs + "\t" + "</wfs:FeatureCollection>");
            xml_out.AppendLine(tabs + "</enthaelt>");
        }

        /// <summary>
        /// erzeugt das Ende der XML-Datei
        /// </summary>
        /// <param name="xml_out"></param>
        private void Write_XML_Fuss(StringBuilder xml_out)
        {
            // Repeats the creation comment from the header, then closes the root element.
            xml_out.AppendLine("<!-- Erzeugt von " + this._MainProgrammAndVersion + ", lizensiert für " + _Lizenznehmer + ", erzeugt am " + _CreationDay + " " + _CreationTime + " -->");
            xml_out.AppendLine("</AX_Bestandsdatenauszug>");
        }
        #endregion

            #region StandardKopfAttribute
            #region Erlaeuterung
        public string Erläuterung
        {
            get
            {
                // These properties read and write through the attribute holders created in
                // InitializeStandardAttributes, the same holders LeseBestand fills and
                // Write_XML_VorFeatures writes.
                return erlaeuterung.Text;
            }
            set
            {
                erlaeuterung.Text = value;
            }
        }
        private IFM_NAS_StringAttribut erlaeuterung { get; set; }
        #endregion

        #region _erfolgreich
        private IFM_NAS_BooleanAttribut _erfolgreich;
        /// <summary>
        /// erfolgreich
        /// </summary>
        public bool Erfolgreich
        {
            get
            {
                return _erfolgreich.Wert;
            }
            set
            {
                // Sets the holder's value; the holder writes it in its own XML form.
                _erfolgreich.Wert = value;
            }
        }
        #endregion

        #region antragsnummer
        private IFM_NAS_StringAttribut _antragsnummer;
        public string Antragsnummer
        {
            get
            {
                return _antragsnummer.Text; ;
            }
            set
            {
                _antragsnummer.Text = value; ;
            }
        }
        #endregion

        #region auftragsnummer
        private IFM_NAS_StringAttribut _auftragsnummer;
        public string Auftragsnummer
        {
            get
            {
                // Read by Write_XML_VorFeatures, which writes the element only when this text is
                // not blank.
                return _auftragsnummer.Text;
            }
            set
            {
                _auftragsnummer.Text = value;
            }
        }
        #endregion

        #region Empfänger

        public bool EmpfängerDirekt
        {
            // Passes straight through to allgemeineAngaben; when LeseBestand replaces that object,
            // a value set earlier is lost.
            get { return this.allgemeineAngaben.EmpfängerDirekt; }
            set { this.allgemeineAngaben.EmpfängerDirekt = value; }
        }



        #endregion

        #region Zusätzliche Features
        /// <summary>
        /// Fügt ein Feature ohne Überprüfung auf Duplikat hinzu, setzt den Daten im XML den Bestandsdatenauszug auf OK
        /// </summary>
        /// <param name="aa_objekt"></param>
        /// <returns>das ins Dictionary gegebene Objekt</returns>
        public IAA_Objekt AddFeature(IAA_Objekt aa_objekt)
        {
            // Goes through the same Add as the readers and returns its argument unchanged so calls
            // can be chained.
            featureMember.Add(aa_objekt);
            return aa_objekt;
        }

        /// <summary>
        /// Fügt ein Feature ohne Überprüfung auf Duplikat hinzu, setzt den Daten im XML den Bestandsdatenauszug auf OK
        /// </summary>
        /// <param name="aa_objekt"></param>
        /// <returns>das ins Dictionary gegebene Objekt</returns>
        public IAA_Objekt AddFeatureWithoutFilter(IAA_Objekt aa_objekt)
        {
            // Uses AddWithoutFilter instead of Add and otherwise behaves like AddFeature.
            featureMember.AddWithoutFilter(aa_objekt);
            return aa_objekt;
        }
        #endregion
        #endregion

        #region wird nach Lesen durchlaufen
        /// <summary>
        /// sucht alle Grenspunkte zusammen
        /// sucht alle gefundenen Koordinatensysteme
        /// BildeAlleListen()
        /// sucht noch nicht verknüpfte Punktoerte und modelle heraus: was passiert
        /// </summary>
        /// <returns>Anzahl der featureMembers</returns>
        public int AbschlussAktion()
        {

            // Every step below is timed in status events, the unhandled-tag log and the console.
            OnStatusmeldend("Abschlussaktion: " + DateTime.Now.ToString());
            NAS_Utility.ReportUnbehandelteNAS_Tags("Abschlussaktion: " + DateTime.Now.ToString());
            if (featureMember != null)
            {
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor BaueMemberlistenAuf");

                OnStatusmeldend("Baue Memberlisten auf: " + DateTime.Now.ToString());
                // Builds the dictionary's own member lists before references are resolved.
                featureMember.BaueMemberlistenAuf();
                NAS_Utility.ReportUnbehandelteNAS_Tags("BaueMemberlistenAuf: " + DateTime.Now.ToString());

                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor LöseReferenzenAuf");

                OnStatusmeldend("Ordne LöseReferenzenAuf: " + DateTime.Now.ToString());
                // References must be resolved before BildeAlleListen, which only takes point
                // locations whose istTeilVon already holds an object.
                LöseReferenzenAuf();


                NAS_Utility.ReportUnbehandelteNAS_Tags("OrdneRelationenZu: " + DateTime.Now.ToString());

                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor BildeAlleListen");

                OnStatusmeldend("Bilde alle Listen: " + DateTime.Now.ToString());
                // Creates all category lists anew, so repeated calls rebuild them instead of
                // adding duplicates. OrdneAP_PPOsZu, VereinigePunkte and FindeKoordinatensysteme
                // read these lists and therefore must come afterwards.
                BildeAlleListen();
                NAS_Utility.ReportUnbehandelteNAS_Tags("BildeAlleListen: " + DateTime.Now.ToString());

                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor OrdneAP_PPOsZu");

                OnStatusmeldend("Ordne AP_PPOs zu: " + DateTime.Now.ToString());
                OrdneAP_PPOsZu();
                NAS_Utility.ReportUnbehandelteNAS_Tags("OrdneAP_PPOsZu: " + DateTime.Now.ToString());

                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor VereinigePunkte");

                OnStatusmeldend("Vereinige Punkte: " + DateTime.Now.ToString());
                // Attaches point locations to points after the lists exist; the step clears old
                // attachments first, so repeating it does not double them.
                VereinigePunkte();
                NAS_Utility.ReportUnbehandelteNAS_Tags("VereinigePunkte: " + DateTime.Now.ToString());

                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor FindeKoordinatensysteme");

                OnStatusmeldend("Finde Koordinatensysteme: " + DateTime.Now.ToString());
                // Runs after VereinigePunkte and reads Punktorte and featureMember to register any
                // crs still missing.
                FindeKoordinatensysteme();
                NAS_Utility.ReportUnbehandelteNAS_Tags("FindeKoordinatensysteme: " + DateTime.Now.ToString());

                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor ErzeugeFehlendePräsentationsobjekte");

                OnStatusmeldend("Erzeuge fehlende Präsentationsobjekte: " + DateTime.Now.ToString());
                // Runs last among the steps, after links and coordinate systems are in place; its
                // errors are reported inside and do not abort this method.
                ErzeugeFehlendePräsentationsobjekte();
                NAS_Utility.ReportUnbehandelteNAS_Tags("ErzeugeFehlendePräsentationsobjekte: " + DateTime.Now.ToString());

                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor Gebe Modellarten aus");

                NAS_Utility.ReportUnbehandelteNAS_Tags(" ");
                // Writes every registered model type to the unhandled-tag log.
                foreach (string key in AA_Objekt.AlleModellArten.Keys)
                {
                    NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION " + key);
                }


            }
            else
            {
                OnStatusmeldend("Keine Feature gelesen." + DateTime.Now.ToString());
                NAS_Utility.ReportUnbehandelteNAS_Tags("Keine Feature gelesen.");
            }
            OnStatusmeldend("Abschlussaktion beendet: " + DateTime.Now.ToString());

            // Returns the number of stored members after all steps.
            return featureMember.Count;
        }

        /// <summary>
        /// geht alle aggregierenden featureMember ab
        /// </summary>
        public void LöseReferenzenAuf()
        {
            // Each member resolves its references against the complete dictionary, so targets read
            // later in the file are still found; each member is cast to AA_Objekt.
            foreach (IAA_Objekt feature in featureMember.Values)
            {
                AA_Objekt aap = (AA_Objekt)feature;
                aap.LöseReferenzenAuf(featureMember);
            }
        }
        /// <summary>
        /// baut die PTO-Liste, die PPO-Liste, die Darstellungsliste, die Liste der Flurstücke (nur enthalten die aggregierten Vermessungspunkte) und did Punkte-Liste auf
        /// </summary>
        private void BildeAlleListen()
        {
            // All lists and maps are replaced here, so anything collected by an earlier run is
            // discarded.
            _AP_PPOs = new FeatureListe();
            AP_LPOs = new FeatureListe();
            AP_FPOs = new FeatureListe();
            _AP_PTOs = new FeatureListe();
            _AP_LTOs = new FeatureListe();
            AP_Darstellungen = new FeatureListe();
            Flurstuecke = new FeatureListe();
            Vermessungspunkte = new Dictionary<string, IAX_Punkte>();
            VermessungspunktePKN = new SortedList<string, IAX_Punkte>();
            Punktorte = new Dictionary<string, IAX_Punktort>();
            Gebaeude = new FeatureListe();
            TatsächlicheNutzungen = new FeatureListe();
            BauwerkeEinrichtungenUndSonstigeAngaben = new FeatureListe();
            ÖffentlichRechtlicheFestlegungen = new FeatureListe();
            Bodenschaetzungen = new FeatureListe();
            Relief = new FeatureListe(); ;
            Anschriften = new FeatureListe();
            PersonenDaten = new FeatureListe();
            Migrationsobjekte = new FeatureListe();
            GeographischeGebietseinheiten = new FeatureListe();
            AdministrativeGebietseinheiten = new FeatureListe();
            // Routes each member by its Objektart string. Explicit codes come first, then the
            // first character decides; codes starting with 7, 8, 9, 1, 0 or a non-digit without an
            // explicit case fall through to Objektartengruppe. A member can land in no list at
            // all.
            foreach (IAA_Objekt feature in featureMember.Values)
            {
                string objektArt = feature.Objektart;
                switch (objektArt)
                {
                    // The six presentation codes each go to their own list.
                    case "02310":
                        AP_PPOs.Add(feature);
                        break;
                    case "02320":
                        AP_LPOs.Add(feature);
                        break;
                    case "02330":
                        AP_FPOs.Add(feature);
                        break;
                    case "02341":
                        AP_PTOs.Add(feature);
                        break;
                    case "02342":
                        AP_LTOs.Add(feature);
                        break;
                    case "02350":
                        AP_Darstellungen.Add(feature);
                        break;

                    // Both 11001 and 11002 go into Flurstuecke; OrdneMöglicheNutzungsartenZu later
                    // processes only 11001.
                    case "11002":
                        this.Flurstuecke.Add(feature);
                        break;
                    case "11001":
                        this.Flurstuecke.Add(feature);
                        break;


                    // Point location codes. The point they belong to is stored by its own id, the
                    // location by its id, and the point again by PKN when it has one. Several
                    // locations of the same point overwrite one map entry with the same point.
                    case "14002":
                    case "14003":
                    case "14004":
                    case "14005":
                        {
                            // Only locations whose istTeilVon already resolved to an object are
                            // collected; the others are reported on the console and are missing
                            // from Punktorte.
                            if (feature.istTeilVon.IsObjekt)
                            {
                                IAX_Punkte aP = (IAX_Punkte)feature.istTeilVon.Objekt;
                                Vermessungspunkte[feature.istTeilVon.Objekt.id] = aP;
                                Punktorte[feature.id] = (IAX_Punktort)feature;
                                if (!String.IsNullOrEmpty(aP.PKN))
                                    VermessungspunktePKN[aP.PKN] = aP;
                            }
                            else
                                Console.WriteLine("BildeAlleListen: nicht gefunden");
                        }
                        break;

                    // 21003 is the only code placed in two lists.
                    case "21003":
                        Anschriften.Add(feature);
                        PersonenDaten.Add(feature);
                        break;



                    // These explicit codes are recognised but placed in no list.
                    case "11003":
                        break;
                    case "13001":
                    case "13002":
                    case "13003":
                        break;

                    case "19001":
                    case "19002":
                    case "19003":
                    case "19004":
                        break;


                    case "31005":
                        break;

                    case "51011":
                        break;

                    case "61009":
                        break;

                    default:
                        {
                            // Example: 41001 has no explicit case, its first character is 4 and it
                            // is not one of the three exclusions, so it goes to
                            // TatsächlicheNutzungen. An empty Objektart makes Substring throw
                            // ArgumentOutOfRangeException.
                            string objektArtOberkategorie = objektArt.Substring(0, 1);
                            switch (objektArtOberkategorie)
                            {
                                case "2":
                                    PersonenDaten.Add(feature);
                                    break;
                                // Every code starting with 3 that has no explicit case, such as
                                // 31005 has, goes to Gebaeude.
                                case "3":
                                    if (objektArt == "31001" || objektArt == "32001")
                                        Gebaeude.Add(feature);
                                    else
                                        Gebaeude.Add(feature);
                                    break;
                                case "4":
                                    // 42002, 44002 and 44003 are left out of
                                    // TatsächlicheNutzungen, so the parcel use matching never
                                    // considers them.
                                    if (objektArt == "42002" || objektArt == "44002" || objektArt == "44003")
                                        break;
                                    TatsächlicheNutzungen.Add(feature);
                                    break;
                                case "5":
                                    BauwerkeEinrichtungenUndSonstigeAngaben.Add(feature);
                                    break;
                                case "6":
                                    Relief.Add(feature);
                                    break;


                                default:
                                    {
                                        // Decided by group instead of code: 71, 72, 74, 75 and 91
                                        // have lists, and every other group, including Comment
                                        // objects, is placed in none.
                                        switch (feature.Objektartengruppe)
                                        {
                                            case "71":
                                                ÖffentlichRechtlicheFestlegungen.Add(feature);
                                                break;
                                            case "72":
                                                Bodenschaetzungen.Add(feature);
                                                break;
                                            case "74":
                                                GeographischeGebietseinheiten.Add(feature);
                                                break;
                                            case "75":
                                                AdministrativeGebietseinheiten.Add(feature);
                                                break;
                                            case "91":
                                                Migrationsobjekte.Add(feature);
                                                break;

                                            default:
                                                break;
                                        }
                                        break;
                                    }
                            }
                            break;
                        }
                }



            }
            // The counts go to the console and the unhandled-tag log only.
            Console.WriteLine("Anzahl VermessungspunktePKN: " + VermessungspunktePKN.Count);
            NAS_Utility.ReportUnbehandelteNAS_Tags("Anzahl Vermessungspunkte: " + Vermessungspunkte.Count);

            NAS_Utility.ReportUnbehandelteNAS_Tags("vor BaueListePunkteNachPKNauf: " + DateTime.Now.ToString());

        }
        /// <summary>
        /// löst Zuordnungen präsentationsobjekPunkte erzeugen
        /// </summary>
        private void OrdneAP_PPOsZu()
        {
            // Each presentation point marks every non-null object it presents. When several
            // presentation points refer to one object, the last one in list order stays in AP_PPO.
            foreach (IAA_Objekt pp in this.AP_PPOs)
            {
                IAP_PPO pppppp = (IAP_PPO)pp;
                foreach (IAA_Objekt iaap_dienthzurDarstellungVon in pppppp.dientZurDarstellungVon.Objekte)
                {
                    if (iaap_dienthzurDarstellungVon != null)
                    {
                        iaap_dienthzurDarstellungVon.Hat_AP_PPO = true;
                        iaap_dienthzurDarstellungVon.AP_PPO = pppppp;
                    }
                }
            }
        }
        /// <summary>
        /// zu jedem Punktort wird sein Punktobjekt gesucht
        /// zu den Punktobjekten werden die Punktorte zugeordnet (setPunktort funkt)
        /// </summary>
        private void VereinigePunkte()
        {
            string key;
            IAX_Punkte punkt = null;
            foreach (IAX_Punkte punktobjekt in Vermessungspunkte.Values)
            {
                if (punktobjekt != null)
                {
                    // Clears existing attachments first, so running this again after a new
                    // AbschlussAktion does not attach a location twice.
                    punktobjekt.ResetPunktorte();
                }
            }
            foreach (IAX_Punktort punktort in Punktorte.Values)
            {
                if (punktort != null)
                {
                    // Only the first istTeilVon key of a location is used; further entries are
                    // ignored.
                    if (punktort.istTeilVon.Count > 0)
                    {
                        key = punktort.istTeilVon.GetKey(0);
                    }
                    else
                    {
                        key = null;
                        NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.VEREINIGEPUNKTE zum Punkt  PKZ" + punkt.punktkennung.Text + " Kein PunktOrt " + punkt.id);
                    }
                    if (key != null)
                    {
                        // Locations pointing at a point not in Vermessungspunkte are left
                        // unattached without a message.
                        if (Vermessungspunkte.ContainsKey(key))
                        {
                            punkt = Vermessungspunkte[key];
                            // A location without crs is not attached; it is logged together with
                            // the static default crs.
                            if (punktort.crs != null)
                            {
                                punkt.SetPunktOrt(punktort);
                            }
                            else
                            {
                                NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.VEREINIGEPUNKTE *****  crs NULL VereinP  Punktort:ID " + punktort.id + " Punkt:Id " + punkt.id + " " + PelroTro.VelbeTra.gml_.VorgabeKoordinatenSystem);

                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// das Koordinatensystem wird ermittelt
        /// Die Genauigkeit (Stellen hinter dem Komma) wird mit Hilfe von AX_KoordinatenReferenzsystem ermittelt und an das Dictionary übergeben
        /// </summary>
        private void FindeKoordinatensysteme()
        {
            // Priority for the standard crs: one already set from the header or a boundedBy, then
            // the first new crs of an AX_PunktortTA location, then the first new crs of any other
            // geometry object. The final step always runs and registers the remaining location crs
            // values.
            bool warStandard = false;


            if (this.StandardKoordinatenSystem != null)
                warStandard = true;

            if (!warStandard)
                warStandard = FindeKoordinatensystem_InAX_PunktortTA();

            if (!warStandard)
                warStandard = FindeKoordinatensystem_InSonstigenGeometrieobjekten();

            // Example: with no standard set, no TA location, and members in crs A, the geometry
            // step registers A as standard. A later AU location in crs B then adds B without the
            // standard flag.
            FindeKoordinatensystem_SucheÜbrigeKoordinatensysteme(warStandard);
        }

        private bool FindeKoordinatensystem_InAX_PunktortTA()
        {
            bool retVal = false;
            // Each Punktorte value is cast to AX_Punktort by the foreach, and the loop stops at
            // the first TA location whose crs is not yet registered.
            foreach (AX_Punktort axb_op in Punktorte.Values)
            {
                string objektart = axb_op.Objekt_Klassenname;
                if (objektart == "AX_PunktortTA")
                {
                    if (!this.koordinatenangaben.ContainsKey(axb_op.Position.Point.crs))
                    {
                        // This entry both gets the standard flag and sets
                        // StandardKoordinatenSystem; if every TA crs was already registered, the
                        // method returns false and nothing is set.
                        IAA_Koordinatenreferenzsystemangaben kr = new AA_Koordinatenreferenzsystemangaben(axb_op.Position.Point.crs, true);
                        this.koordinatenangaben[axb_op.Position.crs] = kr;
                        this.StandardKoordinatenSystem = axb_op.Position.crs;
                        retVal = true;
                    }
                }
                if (retVal)
                    break;
            }
            return retVal;
        }
        private bool FindeKoordinatensystem_InSonstigenGeometrieobjekten()
        {
            AX_FM_BasisGeometrieobjekt geo;
            bool warStandard = false;
            foreach (IAA_Objekt feature in featureMember.Values)
            {
                try
                {
                    // Members that are not AX_FM_BasisGeometrieobjekt, or whose position is
                    // missing, throw and are skipped by the empty catch.
                    geo = (AX_FM_BasisGeometrieobjekt)(feature);
                    // Point locations are left out here by their class-name prefix; the last step
                    // handles them.
                    if (!geo.Objekt_Klassenname.StartsWith("AX_Punktort"))
                    {
                        if (!this.koordinatenangaben.ContainsKey(geo.Position.crs))
                        {
                            // Only the first new crs is added, always with the standard flag, and
                            // the loop ends. Unlike the TA step, StandardKoordinatenSystem itself
                            // is not set; NamenDerKoordinatensysteme copies the flagged entry into
                            // it when read.
                            IAA_Koordinatenreferenzsystemangaben kr = new AA_Koordinatenreferenzsystemangaben(geo.Position.crs, !warStandard);
                            this.koordinatenangaben[geo.Position.crs] = kr;
                            warStandard = true;
                            break;
                        }
                    }
                }
                catch
                {
                }
            }
            return warStandard;
        }

        private void FindeKoordinatensystem_SucheÜbrigeKoordinatensysteme(bool warstandard)
        {
            foreach (AX_Punktort axb_op in Punktorte.Values)
            {
                string objektart = axb_op.Objekt_Klassenname;
                // Locations of class AX_PunktortTA are not examined in this step.
                if (!(objektart == "AX_PunktortTA"))
                {
                    if (!this.koordinatenangaben.ContainsKey(axb_op.Position.crs))
                    {
                        // The first new crs gets the standard flag only when no earlier step found
                        // one; every later new crs is added without it.
                        IAA_Koordinatenreferenzsystemangaben kr = new AA_Koordinatenreferenzsystemangaben(axb_op.Position.crs, !warstandard);
                        this.koordinatenangaben[axb_op.Position.crs] = kr;
                        warstandard = true;
                    }
                }
            }
        }
        #region sonstiges
        /// <summary>
        /// erzeugt diverse Präsentationsobjrekte im Postprocessing
        /// </summary>
        private void ErzeugeFehlendePräsentationsobjekte()
        {
            try
            {
                // Walks all members and the shared extra PTOs through the explicit cast, which
                // picks the IFeatureMemberVisitorInterface overload of Accept.
                ErzeugeFehlendePräsentationsobjekteVisitor visitor = new ErzeugeFehlendePräsentationsobjekteVisitor();
                this.Accept((IFeatureMemberVisitorInterface)visitor);
            }
            catch (Exception ex)
            {
                // An exception stops the walk and is only reported; objects visited before it keep
                // what the visitor did, and AbschlussAktion continues.
                NAS_Utility.ReportErrorMessages("Fehler bei Erzeugen der Präsentationsobjekte" + "\r\n" + ex.ToString());
            }
        }
        #endregion
        #endregion
        #region Abfragen
        /// <summary>
        /// Nach AbscschlussAktion und nach OrdneMöglicheNutzungartenZu
        /// zeigt die Oberfläche an, was im Bestand ist
        /// </summary>
        /// <returns></returns>
        public bool NutzungenSindZugeordnet
        {
            // False after every LeseBestand and true after OrdneMöglicheNutzungsartenZu.
            get { return nutzungenSindZugeordnet; }
        }
        #endregion
        #region Zuordnung der Nutzung
        public void OrdneMöglicheNutzungsartenZu()
        {
            System.Console.WriteLine("Ordne Nutzungen Zu");
            // Depends on Flurstuecke and TatsächlicheNutzungen from BildeAlleListen, so
            // AbschlussAktion must have run. Only Objektart 11001 entries are processed, and each
            // is tested against every use area, so the work grows with parcels times use areas.
            foreach (IAA_Objekt obj in Flurstuecke)
            {
                AX_FM_BasisGeometrieobjekt axO = (AX_FM_BasisGeometrieobjekt)obj;
                if (axO.Objektart == "11001")
                {
                    _OMNZFlurstück(axO);
                }
            }
            // Set after all parcels, whether or not any overlap was found.
            nutzungenSindZugeordnet = true;
        }
        private void _OMNZFlurstück(AX_FM_BasisGeometrieobjekt flurstück)
        {
            long zähler = 0;
            AX_Flurstueck mFlurstück = (AX_Flurstueck)flurstück;

            // Earlier results are cleared, so calling OrdneMöglicheNutzungsartenZu again replaces
            // them instead of adding to them.
            mFlurstück.möglicheNutzungsart.Clear();
            mFlurstück.NutzungsartFlächen.Clear();

            // Each member of TatsächlicheNutzungen is cast to AX_TatsaechlicheNutzung by the
            // foreach.
            foreach (AX_TatsaechlicheNutzung nutzung in TatsächlicheNutzungen)
            {
                zähler++;
                _OMNZNutzungskandidat(nutzung, mFlurstück);
            }
        }
        /// <summary>
        /// schreibt ins Flurstück oder eine Nutzung zum Flurstück überlappt - getestet anm 2.01.15
        /// </summary>
        /// <param name="nutzungskandidat">ein (ggf. nach Steuercode vorgefilterter) Kandidat für eine mögliche Nutzungsart.</param>
        /// <param name="flurstück">ein Flurstück, von dem der Kandidat eine Nutzung werden soll</param>
        private void _OMNZNutzungskandidat(IAX_TatsaechlicheNutzung nutzungskandidat, AX_Flurstueck flurstück)
        {
            try
            {
                ISimplePolygon[] möglicheSchnitte;
                // Overlaps receives a one-element array through ref and can hand back a different
                // array holding the intersection polygons.
                ISimplePolygon[] ignoreErf = new SimplePolygon[1];
                möglicheSchnitte = ignoreErf;
                if (flurstück.Overlaps((IAX_FM_BasisGeometrieobjekt)nutzungskandidat, ref möglicheSchnitte))
                {
                    // On overlap, the candidate is stored under its id and each intersection's
                    // area under id_index. Example: candidate X with two intersection parts gives
                    // the keys X_0 and X_1 with their areas.
                    flurstück.möglicheNutzungsart.Add(nutzungskandidat.id, (IAA_Objekt)nutzungskandidat);
                    for (int i = 0; i < möglicheSchnitte.Length; i++)
                    {
                        ISimplePolygon schnitt = möglicheSchnitte[i];
                        flurstück.NutzungsartFlächen.Add(nutzungskandidat.id + "_" + i, schnitt.Area);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the overlap test or the adds is logged with the parcel and
                // candidate ids, and the candidate is skipped. Entries added before the exception
                // stay, so a candidate can be kept with only some of its areas.
                NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG._OMNZNUTZUNGSKANDIDAT " + "\r\n" + ex.ToString());
                NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG._OMNZNUTZUNGSKANDIDAT " + flurstück.id + " " + nutzungskandidat.id);
            }
        }
        #endregion

        /// <summary>
        /// KS_BauRaumOderBodenordnungsrecht
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_KS_BauRaumOderBodenordnungsrecht(XmlReader xmlR)
        {
            // Same pattern as the other readers: the constructor consumes the element and the
            // object is added; the KS_ readers are registered under their KS_ names in
            // CreateJumpTableReader.
            KS_BauRaumOderBodenordnungsrecht aa = new KS_BauRaumOderBodenordnungsrecht(xmlR);
            featureMember.Add(aa);
        }
        /// <summary>
        /// KS_BauwerkAnlagenFuerVerUndEntsorgung
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_KS_BauwerkAnlagenFuerVerUndEntsorgung(XmlReader xmlR)
        {
            KS_BauwerkAnlagenFuerVerUndEntsorgung aa = new KS_BauwerkAnlagenFuerVerUndEntsorgung(xmlR);
            featureMember.Add(aa);
        }
        /// <summary>
        /// KS_BauwerkImGewaesserbereich
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_KS_BauwerkImGewaesserbereich(XmlReader xmlR)
        {
            KS_BauwerkImGewaesserbereich aa = new KS_BauwerkImGewaesserbereich(xmlR);
            featureMember.Add(aa);
        }
        /// <summary>
        /// KS_EinrichtungImBahnverkehr
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_KS_EinrichtungImBahnverkehr(XmlReader xmlR)
        {
            KS_EinrichtungImBahnverkehr aa = new KS_EinrichtungImBahnverkehr(xmlR);
            featureMember.Add(aa);
        }
        /// <summary>
        /// KS_EinrichtungImStrassenverkehr
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_KS_EinrichtungImStrassenverkehr(XmlReader xmlR)
        {
            KS_EinrichtungImStrassenverkehr aa = new KS_EinrichtungImStrassenverkehr(xmlR);
            featureMember.Add(aa);
        }
        /// <summary>
        /// KS_EinrichtungInOeffentlichenBereichen
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_KS_EinrichtungInOeffentlichenBereichen(XmlReader xmlR)
        {
            KS_EinrichtungInOeffentlichenBereichen aa = new KS_EinrichtungInOeffentlichenBereichen(xmlR);
            featureMember.Add(aa);
        }
        /// <summary>
        /// KS_KommunalerBesitz
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_KS_KommunalerBesitz(XmlReader xmlR)
        {
            KS_KommunalerBesitz aa = new KS_KommunalerBesitz(xmlR);
            featureMember.Add(aa);
        }
        /// <summary>
        /// KS_SonstigesBauwerk
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_KS_SonstigesBauwerk(XmlReader xmlR)
        {
            KS_SonstigesBauwerk aa = new KS_SonstigesBauwerk(xmlR);
            featureMember.Add(aa);
        }
        /// <summary>
        /// KS_Vegetationsmerkmal
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_KS_Vegetationsmerkmal(XmlReader xmlR)
        {
            KS_Vegetationsmerkmal aa = new KS_Vegetationsmerkmal(xmlR);
            featureMember.Add(aa);
        }
        /// <summary>
        /// KS_Verkehrszeichen
        /// </summary>
        /// <param name="xmlR"></param>
        public void Lese_KS_Verkehrszeichen(XmlReader xmlR)
        {
            KS_Verkehrszeichen aa = new KS_Verkehrszeichen(xmlR);
            featureMember.Add(aa);
        }

        #region IAX_Bestandsdatenauszug
        IAX_Comment IAX_Bestandsdatenauszug.AddComment(string comment)
        {
            // Comments go in as features through AddFeature; Write_XML_Features writes members
            // whose Objektart is Comment without a member wrapper.
            IAX_Comment retVal = new AX_Comment(comment);
            AddFeature(retVal);
            return retVal;
        }

        string IAX_Bestandsdatenauszug.StandardKoordinatenSystem
        {
            get
            {
                // Passes through to the base class property that LeseBestand, the
                // FeatureCollection reader and FindeKoordinatensysteme set.
                return StandardKoordinatenSystem;
            }
            set
            {
                StandardKoordinatenSystem = value;
            }
        }
        #endregion
    }


}
