/*
 * Base class for every object type, covering the identity, life span, model types, occasion and
 * relations each feature needs, plus the static switches and registries shared by all instances. A
 * reader calls AnalyseXML once per child element; it fills fields, and relations created through
 * GetFM_NAS_Relation are collected in m_AlleRelationen. LöseReferenzenAuf and HoleAlleReferenceIDs
 * later walk that collection. Write_XML emits the fields again, filtered by the static output mode
 * AusgabeArt. Derived classes override Objektart, the signature members and the layer names, and
 * can fill the PTO jump table that GetPtoSignatur consults before its built-in fallbacks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;
namespace PelroTro.FenteNor
{
    public abstract class AA_Objekt : FM_AA_XmlBase, IAA_Objekt, Igml_Object, IPräsentierbaresObjekt
    {
        /// <summary>
        /// Shared counter for generated ids; it is incremented by every constructor call with leer
        /// = true, across all derived types.
        /// </summary>
        protected static int _ID_Static;
        protected IAA_Lebenszeitintervall m_lebenszeitintervall;
        protected IFM_NAS_Relation m_istTeilVon;
        /// <summary>
        /// Stays null until RegisterAP_PTO first runs; Hat_AP_PTO tells whether it exists.
        /// </summary>
        protected Dictionary<string, IAP_PTO> m_AP_PTOs;
        private bool m_AP_DarstellungWurdeBereitsAngewandt;
        private IAA_Objekt m_AP_Darstellung;
        /// <summary>
        /// Every relation created through the instance GetFM_NAS_Relation, visited by
        /// LöseReferenzenAuf and HoleAlleReferenceIDs.
        /// </summary>
        protected RelationListe m_AlleRelationen;
        /// <summary>
        /// Per-instance map from a PTO art to an action that fills a PTO_Signatur; GetPtoSignatur
        /// checks it before its switch.
        /// </summary>
        protected JumpTablePto m_JumpTablePto;

        /// <summary>
        /// Creates a relation without registering it anywhere; the instance overloads below also
        /// add it to m_AlleRelationen.
        /// </summary>
        public static IFM_NAS_Relation _GetFM_NAS_Relation(string tagname, int minimum, int maximum)
        {
            return (new FM_NAS_Relation(tagname, minimum, maximum));
        }

        public static IKatalogEinträge GetKatalogEinträge()
        {
            return (new KatalogEinträge());
        }

        public static IListeFM_NAS_SchlüsselWerte GetListeFM_NAS_SchlüsselWerte(Igml_Object owner)
        {
            return (new ListeFM_NAS_SchlüsselWerte(owner));
        }
        public static IAX_Dienststellen_Schluessel GetAX_Dienststellen_Schluessel()
        {
            return (new AX_Dienststellen_Schluessel());
        }
        public static IAX_TeilVonVerwaltungsgemeinschaften GetAX_TeilVonVerwaltungsgemeinschaften()
        {
            return (new AX_TeilVonVerwaltungsgemeinschaften());
        }
        public static IAX_VerschluesselteLagebezeichnungen GetAX_VerschluesselteLagebezeichnungen()
        {
            return (new AX_VerschluesselteLagebezeichnungen());
        }

        /// <summary>
        /// Only NAS output returns false; DLM and any other mode return true.
        /// </summary>
        public static bool SollAusgabe()
        {
            bool soll = true;

            switch (AusgabeArt)
            {
                case AA_ObjektAusgabeArt.DLM:
                    //erst mal alles.
                    break;
                case AA_ObjektAusgabeArt.NAS:
                    soll = false;
                    break;
            }
            return (soll);
        }
        // true when current loaded data are NRW
        public static bool IsNRW
        {
            get
            {
                return (AktuellesLand == "05");
            }
        }
        public static double GeoInfoDokVersion { get; set; }
        public static bool IsRP
        {
            get
            {
                return (AktuellesLand == "07");
            }
        }
        // This properties are set/ initialized by the NasReader which reads the DGML attributeObjektart.dgml
        public static AlleModellArten AlleModellArten { get; set; }
        public static AlleObjektarten AlleObjektarten { get; set; }
        public static Fortführungsart _FortführungsArt { get; set; }
        public static string AktuellesLand { get; set; }
        /// <summary>
        /// Only restores the output mode to DLM; the other static registries are left as they are.
        /// </summary>
        public static void Reset()
        {
            AusgabeArt = AA_ObjektAusgabeArt.DLM;
        }
        /// <summary>
        /// Runs once before the first instance; the model-type and object-type registries start
        /// empty and the continuation type starts as none.
        /// </summary>
        static AA_Objekt()
        {
            Reset();
            AlleModellArten = new AlleModellArten();
            AlleObjektarten = new AlleObjektarten();
            _FortführungsArt = Fortführungsart.none;
        }
        // only for derrived constructor
        protected AA_Objekt() : this(true)
        {
        }
        /// <summary>
        /// With leer = true the object gets a fresh generated id and the single model type DLKM;
        /// with false, id and model types are expected to come from AnalyseXML.
        /// </summary>
        protected AA_Objekt(bool leer)
        {
            // Initialize must run first, because it creates the Modellarten dictionary that the
            // DLKM entry below is added to.
            Initialize();

            if (leer)
            {
                _ID_Static++;
                // Builds a 16-character id, "DE_" plus the counter left-padded with zeros to 13
                // digits, so the counter 42 gives "DE_0000000000042". The id setter takes the
                // first 16 characters of that string.
                id = "DE_" + _ID_Static.ToString().PadLeft(13, '0');
                // Replaces the identifier already set by the id setter with one built from the
                // full id.
                identifier = new gml_identifier(id);

                AA_Modellart modellart = AA_Modellart.Create("modellart", "DLKM", true);
                Modellarten.Add(modellart.ModellName, modellart);
            }
        }
        // all all But Relation Parameter Initialization
        private void Initialize()
        {
            zeigtAufExternes = new AA_Fachdatenverbindungen();
            lebenszeitintervall = new AA_Lebenszeitintervall("lebenszeitintervall", gt.LIV);
            // Starts the life span at today's date with the time fixed at 00:00:00Z.
            lebenszeitintervall.beginnt = DateTime.Now.ToString("yyyy-MM-ddT") + "00:00:00Z";
            this.Modellarten = new Modellarten();
            m_AlleRelationen = new RelationListe();
            // Copies the shared static continuation type into this instance at construction time,
            // so changing _FortführungsArt later does not affect existing objects.
            FortführungsArt = _FortführungsArt;
            // Records this type's Objektart in the shared registry. Objektart is virtual, so a
            // derived override is used even though this runs during base construction.
            AlleObjektarten[this.Objektart] = this.Objektart;
            // These three relations go through the instance GetFM_NAS_Relation, so they are in
            // m_AlleRelationen before any XML is read.
            inversZu_dientZurDarstellungVon_AP_PTO = GetFM_NAS_Relation(gt.inversZu_dientZurDarstellungVon_AP_PTO);
            inversZu_dientZurDarstellungVon_AP_LPO = GetFM_NAS_Relation(gt.inversZu_dientZurDarstellungVon_AP_LPO);
            inversZu_dientZurDarstellungVon_AP_PPO = GetFM_NAS_Relation(gt.inversZu_dientZurDarstellungVon_AP_PPO);
            m_JumpTablePto = CreateJumpTablePto();
        }
        #region gml_Object
        public IFM_NAS_StringAttribut anlass { get; set; }
        public string Anlass
        {
            get
            {
                return (anlass == null) ? null : anlass.Text;
            }
            set
            {
                // The first assignment creates the attribute with its tag and short name; later
                // assignments only change its text.
                if (anlass == null)
                    anlass = GetFM_NAS_StringAttribut(value, gt.anlass, gt.ANL);
                else
                    anlass.Text = value;
            }
        }
        public string id
        {
            get
            {
                return m_id;
            }
            set
            {
                m_id = value;
                // Substring(0, 16) throws ArgumentOutOfRangeException for values shorter than 16
                // characters, so any id assigned here needs at least 16 characters.
                identifier = new gml_identifier(value.Substring(0, 16));
            }
        }
        public gml_identifier identifier
        {
            get; set;
        }
        #endregion
        #region AA_Objekt
        public IAA_Lebenszeitintervall lebenszeitintervall
        {
            get
            {
                return m_lebenszeitintervall;
            }
            set
            {
                m_lebenszeitintervall = value;
            }
        }
        public DateTime lebenszeitBeginnt
        {
            get
            {
                DateTime d;
                // If parsing fails, the result is DateTime.MinValue. The getter also needs a
                // non-null lebenszeitintervall, which the setter creates on demand.
                DateTime.TryParse(lebenszeitintervall.beginnt, out d);
                return (d);
            }
            set
            {
                if (lebenszeitintervall == null)
                {
                    lebenszeitintervall = new AA_Lebenszeitintervall(gt.lebenszeitintervall, gt.LIV);
                }
                // Only the date part is kept; any time of day in value is replaced by 00:00:00Z.
                this.lebenszeitintervall.beginnt = value.ToString("yyyy-MM-ddT") + "00:00:00Z";
            }
        }
        public DateTime lebenszeitEndet
        {
            get
            {
                DateTime d;
                DateTime.TryParse(lebenszeitintervall.endet, out d);
                return (d);
            }
            set
            {
                if (lebenszeitintervall == null)
                {
                    lebenszeitintervall = new AA_Lebenszeitintervall(gt.lebenszeitintervall, gt.LIV);
                }
                // Same format as lebenszeitBeginnt: the date followed by a fixed midnight UTC.
                this.lebenszeitintervall.endet = value.ToString("yyyy-MM-ddT") + "00:00:00Z";
            }
        }
        // FKZ an anderen Fachdatenbestand zb Liegenschaftskataster
        public AA_Fachdatenverbindungen zeigtAufExternes { get; set; }

        public IFM_NAS_Relation inversZu_dientZurDarstellungVon_AP_PTO { get; set; }
        public IFM_NAS_Relation inversZu_dientZurDarstellungVon_AP_LPO { get; set; }
        public IFM_NAS_Relation inversZu_dientZurDarstellungVon_AP_PPO { get; set; }
        IFM_NAS_Relation IAA_Objekt.istTeilVon
        {
            get
            { return _istTeilVon; }
        }
        protected IFM_NAS_Relation _istTeilVon
        {
            get
            {
                // Created lazily on the first read, so this getter never returns null.
                if (m_istTeilVon == null)
                {
                    m_istTeilVon = GetFM_NAS_Relation(gt.istTeilVon);
                    m_istTeilVon.KurzBezeichnung = gt.IVT;
                    m_AlleRelationen.Add(m_istTeilVon);
                }
                return (m_istTeilVon);
            }
            set
            {
                if (m_istTeilVon != value)
                {
                    m_istTeilVon = value;
                }
            }
        }


        public bool Hat_AP_PPO { get; set; }
        public IAP_PPO AP_PPO { get; set; }
        public bool Hat_AP_PTO { get; set; }
        public Dictionary<string, IAP_PTO> AP_PTOs
        {
            get { return m_AP_PTOs; }
        }
        /// <summary>
        /// Returns the PTO at position i in the dictionary's enumeration order. It returns null
        /// when no PTO is registered or when i is negative or not less than the count.
        /// </summary>
        public IAP_PTO GetApPto(int i)
        {
            IAP_PTO r = null;
            if (Hat_AP_PTO)
            {
                int j = 0;
                foreach (var ptio in m_AP_PTOs.Values)
                {
                    if (j == i)
                    {
                        r = ptio;
                        break;
                    }
                    j++;
                }
            }
            return (r);
        }

        public bool AP_DarstellungWurdeBereitsAngewandt
        {
            get
            {
                // Every read of this property logs a report message, not only the first one.
                this.ReportUnbehandelteNAS_Tags(GetType().Name + " AP_Darstellung Wurde angewant.");
                return (m_AP_DarstellungWurdeBereitsAngewandt);
            }
            set
            {
                m_AP_DarstellungWurdeBereitsAngewandt = value;
            }
        }
        public IAA_Objekt AP_Darstellung
        {
            get
            {
                return m_AP_Darstellung;
            }
            set
            {
                // The first non-null value wins. Later assignments are ignored and only reported
                // together with this object's id.
                if (m_AP_Darstellung == null)
                {
                    m_AP_Darstellung = value;
                }
                else
                {
                    this.ReportUnbehandelteNAS_Tags(GetType().Name + " AP_Darstellung bereits vorhandsen." + id);
                }
            }
        }
        public Modellarten Modellarten { get; set; }
        // returns the name of the first Modellart in the Modellarten Directory
        public string FirstModellName
        {
            // Needs at least one entry: with an empty Modellarten, m stays null and reading
            // ModellName throws NullReferenceException.
            get
            {
                AA_Modellart m = null;
                foreach (var item in Modellarten.Values)
                {
                    m = item;
                    break;
                }
                return (m.ModellName);
            }
        }

        public virtual bool HasGeometry
        {
            get
            { return false; }
        }
        public Fortführungsart FortführungsArt { get; set; }
        #endregion

        #region Wertzugriff Funktionen zb DGML
        public string GetAttributText(string kurzbezeichnung)
        {
            string txt = null;
            // The indexed value is cast straight to FM_NAS_AttributBase, so the null check below
            // only covers a null entry; GetAttributByKurzbezeichnung checks the key first.
            var a = (FM_NAS_AttributBase)_AlleAttribute[kurzbezeichnung];
            if (a != null)
            {
                txt = a.Text;
            }
            return (txt);
        }
        #endregion
        #region Read_XML
        /// <summary>
        /// Handles one child element per call, keyed by its local name. Branches that hand xmlR to
        /// a constructor or to Read_NAS_Relations leave advancing the reader to that code.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "Null":
                    xmlR.Read();
                    break;
                case gt.identifier:

                    identifier = new gml_identifier(xmlR);
                    break;
                case gt.lebenszeitintervall:
                    ((AA_Lebenszeitintervall)lebenszeitintervall).Update(xmlR);
                    break;
                case gt.modellart:
                    var modellart = new AA_Modellart(xmlR, gt.MOD);
                    // Model types are keyed by name, so a repeated name replaces the earlier
                    // entry; the name is also added to the global AlleModellArten registry.
                    Modellarten[modellart.ModellName] = modellart;
                    AlleModellArten[modellart.ModellName] = modellart.ModellName;
                    break;
                case gt.anlass:
                    anlass = GetFM_NAS_AnlassAttribut(xmlR, gt.ANL);
                    _AlleAttribute.Add(anlass);
                    break;
                case gt.zeigtAufExternes:
                    zeigtAufExternes.Add(new AA_Fachdatenverbindung(xmlR, gt.FDA));
                    break;
                case gt.istTeilVon:
                    // Reading through _istTeilVon creates and registers the relation on first use.
                    _istTeilVon.Read_NAS_Relations(xmlR);
                    break;
                case gt.inversZu_dientZurDarstellungVon_AP_PTO:
                    inversZu_dientZurDarstellungVon_AP_PTO.Read_NAS_Relations(xmlR);
                    break;
                case gt.inversZu_dientZurDarstellungVon_AP_LPO:
                    inversZu_dientZurDarstellungVon_AP_LPO.Read_NAS_Relations(xmlR);
                    break;
                case gt.inversZu_dientZurDarstellungVon_AP_PPO:
                    inversZu_dientZurDarstellungVon_AP_PPO.Read_NAS_Relations(xmlR);
                    break;
                case gt.oid:
                case gt.aktualit:
                    GetFM_NAS_StringAttribut(xmlR, gt.OID);
                    break;
                default:
                    // An XML comment node is kept and written back by Write_XML. Any other unknown
                    // node is reported, and the reader is moved one node forward so the next call
                    // sees a different node.
                    if (xmlR.NodeType == XmlNodeType.Comment)
                    {
                        comment = xmlR.Value;
                    }
                    else
                    {
                        ReportUnbehandelteNAS_Tags(GetType().Name + " Reader :  Unbehandeltes Attribut: " + xmlR.LocalName);
                    }
                    xmlR.Read();
                    break;
            }
        }
        #region Methoden zum Erzeugen der Datentypen, die vom Reader erzeugt werden
        public IFM_NAS_Relation GetFM_NAS_Relation(string tagname)
        {
            // Default multiplicity of 0 to 1000.
            return GetFM_NAS_Relation(tagname, 0, 1000);
        }
        public IFM_NAS_Relation GetFM_NAS_Relation(string tagname, int minimum, int maximum)
        {
            var r = _GetFM_NAS_Relation(tagname, minimum, maximum);
            // Registering here is what makes the relation take part in reference resolution and ID
            // collection.
            m_AlleRelationen.Add(r);
            return (r);
        }
        public static IFM_NAS_StringAttribut GetFM_NAS_AnlassAttribut(XmlReader xmlR, string kurzbezeichnung)
        {
            return (new FM_NAS_AnlassAttribut(xmlR, kurzbezeichnung));
        }
        public static AX_DQFestpunkt GetAX_DQFestpunkt(XmlReader xmlR, string kurzbezeichnung)
        {
            return (new AX_DQFestpunkt(xmlR, kurzbezeichnung));
        }
        public static AX_DQHoehenfestpunkt GetAX_DQHoehenfestpunkt(XmlReader xmlR, string kurzbezeichnung)
        {
            return (new AX_DQHoehenfestpunkt(xmlR, kurzbezeichnung));
        }
        public static AX_DQMitDatenerhebung GetAX_DQMitDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
        {
            return (new AX_DQMitDatenerhebung(xmlR, kurzbezeichnung));
        }
        public static AX_DQOhneDatenerhebung GetAX_DQOhneDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
        {
            return (new AX_DQOhneDatenerhebung(xmlR, kurzbezeichnung));
        }
        public static AX_DQOhneDatenerhebung GetAX_DQOhneDatenerhebung(string text, string xmlBezeichnung, string kurzbezeichnung)
        {
            return (new AX_DQOhneDatenerhebung(text, xmlBezeichnung, kurzbezeichnung));
        }

        public static AX_DQPunktort GetAX_DQPunktort(XmlReader xmlR, string kurzbezeichnung)
        {
            return (new AX_DQPunktort(xmlR, kurzbezeichnung));
        }
        public static AX_DQErhebung3D GetAX_DQErhebung3D(XmlReader xmlR, string kurzbezeichnung)
        {
            return (new AX_DQErhebung3D(xmlR, kurzbezeichnung));
        }
        #endregion
        #endregion
        /// <summary>
        /// Creates the dictionary on first use and sets Hat_AP_PTO. PTOs are keyed by their id, so
        /// registering the same id again replaces the earlier one.
        /// </summary>
        public void RegisterAP_PTO(IAP_PTO pto)
        {
            if (!Hat_AP_PTO)
            {
                m_AP_PTOs = new Dictionary<string, IAP_PTO>();
                Hat_AP_PTO = true;
            }
            AP_PTOs[pto.id] = pto;
        }
        #region Visit
        /// <summary>
        /// Double dispatch: the visitor overload is chosen by the static type of this, so derived
        /// classes override Accept to reach more specific Visit methods.
        /// </summary>
        public virtual void Accept(IFeatureMemberVisitorInterface visitor)
        {
            visitor.Visit(this);
        }
        public virtual void Accept(IGeometryFeatureMemberVistorInterface visitor)
        {
            visitor.Visit(this);
        }
        public virtual void Accept(IPresentationFeatureMemberVisitorInterface visitor)
        {
            visitor.Visit(this);
        }
        #endregion
        /// <summary>
        /// Returns true if any selected model name is among this object's model types. An empty
        /// selection means there is no filter, so it also returns true.
        /// </summary>
        public bool EnthältModellart(FM_NAS_ModellArtAuswahlliste modellarten)
        {
            bool r = false;
            if (modellarten.Count > 0)
            {
                foreach (string s in modellarten.Keys)
                {
                    if (Modellarten.ContainsKey(s))
                    {
                        r = true;
                        break;
                    }
                }
            }
            else
            {
                r = true; // Keine Modellarten Auswahl
            }
            return (r);
        }
        /// <summary>
        /// Checks the key before indexing and returns null for a missing or null entry.
        /// </summary>
        public IFM_NAS_AttributBase GetAttributByKurzbezeichnung(string kurzbezeichnung)
        {
            FM_NAS_AttributBase result = null;
            object o = null;
            if (_AlleAttribute.ContainsKey(kurzbezeichnung))
            {
                o = (_AlleAttribute[kurzbezeichnung]);
                if (o != null)
                {
                    result = (FM_NAS_AttributBase)o;
                }
            }
            return (result);
        }

        #region NAS_Referenzcheck
        public virtual void LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm)
        {
            foreach (IFM_NAS_Relation r in m_AlleRelationen.Values)
            {
                // Null entries in the relation list are skipped.
                if (r != null)
                {
                    r.LöseReferenzenAuf(fm);
                }
            }
        }
        #endregion
        #region NAS_Reader_toDelaunay
        public virtual void HoleAlleReferenceIDs(MultipleRelationsToDictionary relationsto)
        {
            foreach (IFM_NAS_Relation r in m_AlleRelationen.Values)
            {
                if (r != null)
                {
                    // Passes this object's id so that each collected reference can be traced back
                    // to its source.
                    r.HoleAlleReferenceIDs(relationsto, id);
                }
            }
        }
        #endregion


        public virtual void ErzeugeFehlendePräsentationsobjekte()
        {
        }
        #region Write_XML
        /// <summary>
        /// Writes in this order: identifier, life span, model types, occasion with external links,
        /// istTeilVon, comment. Any exception is caught and reported, so the output may then stop
        /// partway through.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            try
            {
                if (identifier != null)
                {
                    identifier.Write_XML(xml_out, tabs);
                }
                if (SollLebenszeitIntervall())
                {
                    if (lebenszeitintervall != null)
                    {
                        lebenszeitintervall.Write_XML(xml_out, tabs);
                    }
                }
                foreach (AA_Modellart ma in Modellarten.Values)
                {
                    if (SollModellArt(ma))
                    {
                        ma.Write_XML(xml_out, tabs);
                    }
                }
                if (SollAnlass())
                {
                    if (anlass != null)
                    {
                        anlass.Write_XML(xml_out, tabs);
                        // External links are written only together with an occasion, so an object
                        // without anlass emits no zeigtAufExternes entries.
                        foreach (AA_Fachdatenverbindung fv in zeigtAufExternes)
                        {
                            fv.Write_XML(xml_out, tabs);
                        }
                    }
                }
                // The _istTeilVon getter creates the relation when it is missing, so this check
                // always passes and the relation is always written.
                if (_istTeilVon != null)
                {
                    _istTeilVon.Write_XML(xml_out, tabs);
                }

                if (comment != null)
                {
                    // Restores the XML comment captured by AnalyseXML.
                    xml_out.AppendLine(tabs + "<!--" + comment + "-->");
                }
            }
            catch (Exception ex)
            {
                ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AA_OBJEKT.WRITE_XML\r\n" + ex.ToString() + "\r\n");
            }
        }

        public static bool SollLebenszeitIntervall()
        {
            bool soll = true;
            switch (FenteNor.FM_AA_XmlBase.AusgabeArt)
            {
                case AA_ObjektAusgabeArt.DLM:
                    break;
                case AA_ObjektAusgabeArt.NAS:
                    soll = false;
                    break;
            }
            return (soll);
        }
        /// <summary>
        /// An occasion is written only in DLM mode and in any mode not listed here; NAS, DLKM and
        /// Tinen suppress it.
        /// </summary>
        public static bool SollAnlass()
        {
            bool soll = true;
            switch (FenteNor.FM_AA_XmlBase.AusgabeArt)
            {
                case AA_ObjektAusgabeArt.DLM:
                    break;
                case AA_ObjektAusgabeArt.NAS:
                case AA_ObjektAusgabeArt.DLKM:
                case AA_ObjektAusgabeArt.Tinen:
                    soll = false;
                    break;
            }
            return (soll);
        }
        /// <summary>
        /// In NAS or DLKM mode only the DLKM model type is written. In NAS mode, an object whose
        /// Objektart is "61009" writes none, because for the DLKM model it reaches the third test
        /// and fails it.
        /// </summary>
        bool SollModellArt(AA_Modellart ma)
        {
            bool soll = true;
            if (FenteNor.FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.NAS && ma.ModellName != gt.DLKM)
            {
                soll = false;
            }
            else
            if (FenteNor.FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.DLKM && ma.ModellName != gt.DLKM)
            {
                soll = false;
            }
            else
            if (FenteNor.FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.NAS && Objektart == "61009")
            {
                soll = false;
            }

            return (soll);
        }

        #endregion
        #region Übergeordnete Zusammenfassungen der Objektart, Beschreibung etc.
        /// <summary>
        /// Die ersten beiden Ziffern der Objektart
        /// Beispiel: Objektart = "33001" --> Objektartengruppe = "33"
        /// </summary>
        public string Objektartengruppe
        {
            get
            {
                // Needs an Objektart of at least two characters, or Substring throws.
                string oag = Objektart.Substring(0, 2);
                return oag;
            }
        }
        /// <summary>
        /// Kurzbezeichunung erstellt aus der OBjektklasse vor dem Unterstrich das statt des Blees ein V (wie im Qt Mockup) und der Rest ohne den führenden AT_ bzw ändere ZT nach Zeittafel
        /// </summary>
        public virtual string Objekt_Kurzbezeichnung
        {
            get
            {
                return ("");
            }
        }
        /// <summary>
        /// in der Programmiersprache verwendet und im Datenaustausch
        /// Hier im Basisschema mit Initial-DefaultWert
        /// </summary>
        public virtual string Objektart
        {
            get
            {
                // Default for the base class; with it, Objektartengruppe is "00".
                return ("00001");
            }
        }
        /// <summary>
        /// Name der davon Abgeleiteten Klasse
        /// </summary>
        public override string Objekt_Klassenname
        {
            get
            {
                return (this.GetType().Name);
            }
        }

        #endregion

        #region Signaturen
        public virtual LPO_Signatur GetLPOSignatur(string Art)
        {
            return (new LPO_Signatur());
        }

        public virtual bool IsPosSignatur
        {
            get
            { return (false); }
        }
        public virtual FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            { return (new FM_ALKIS_SignaturNummern()); }
        }
        /// <summary>
        /// true wenn dieses AAA Objekt eine eigengtändige Punktsignatur hat wie ein AX_Siedlungsflaeche
        /// </summary>
        public virtual bool IsPtoSignatur
        {
            get
            { return (false); }
        }
        public static JumpTablePto CreateJumpTablePto()
        {
            var j = new JumpTablePto();
            return (j);
        }
        public virtual PTO_Signatur GetPtoSignatur(string art)
        {

            var result = new PTO_Signatur();
            // Actions in the jump table take precedence over the built-in cases below, and they
            // fill result in place.
            if (m_JumpTablePto.ContainsKey(art))
            {
                var aktionvonlookup = m_JumpTablePto[art];
                aktionvonlookup(result);
            }
            else
            {
                switch (art)
                {
                    //Sonderfall für Trennlinien (Rechts der Strasse steht immer die Strausenbezeichnung)
                    case "FreierText":
                        result.Signatur = "4070";
                        break;

                    case "NUTZA":
                        // Nutzungsart, hier ist US 9070 ohne Inhalt nicht als Signatur vorhanden
                        break;

                    case "TNA":
                        result.Signatur = "7900";
                        break;
                    default:
                        // Fallback for an unknown art: a default signature, with the art name
                        // followed by " ???" as the text, and an informational message that names
                        // this object's id.
                        result.Signatur = "4144";
                        result.Schriftinhalt = art + " ???";
                        NAS_Utility.ReportMessages("TN1003", LogEventType.Information, "Zu " + Objektart + " " + Objekt_Klassenname + " Art: " + art + " ist keine Schriftart definiert. Nehme Vorgabe :" + result.Signatur + " Inhalt: " + result.Schriftinhalt, id);
                        break;
                }
            }
            return (result);
        }
        // jeder Kann Text darstellen, wenn der gewünschte im Schema nicht steht wird dieser verwendet
        public virtual string DefaultPtoArt
        {
            get
            {
                return ("FreierText");
            }
        }
        /// <summary>
        /// true wenn dieses AAA Objekt eine eigengtändige Punktsignatur hat wie ein AX_Siedlungsflaeche
        /// </summary>
        public virtual bool IsPpoSignatur
        {
            get
            { return (false); }
        }
        public virtual PPO_Signatur GetPpoSignatur(string Art)
        {

            return (new PPO_Signatur());
        }

        public string PunktSignatur
        {
            get
            {
                // PosSignatur is read twice here; in the base class each read builds a new
                // FM_ALKIS_SignaturNummern.
                if (PosSignatur.IsPunktSignatur)
                {
                    return (PosSignatur.PunktSignaturName);
                }
                else
                {
                    return (null);
                }
            }
        }
        /// <summary>
        /// true wenn das Feature Punktbezogen ist.
        /// </summary>
        public bool IsPunktSignatur
        {
            get
            {
                return (PosSignatur.IsPunktSignatur);
            }
        }
        #endregion
        #region StandardLayerNamen für den Export in die GeoGraphServer formatierte SVG Datei.
        public string Basis_LayerRing
        {
            get
            {
                // Joins the object-type group and the class name, so a class whose Objektart is
                // "33001" gets "33_" followed by its class name. Overrides of LayerRing do not
                // change this value.
                return (Objektartengruppe + "_" + Objekt_Klassenname);
            }
        }
        public string Basis_LayerFläche
        {
            get
            {
                return (Basis_LayerRing + "_Fläche");
            }
        }
        public virtual string LayerRing
        {
            get
            {
                return (Basis_LayerRing);
            }
        }

        public virtual string LayerFläche
        {
            get
            {
                // Built on the virtual LayerRing, so overriding LayerRing also changes the surface
                // layer name.
                return (LayerRing + "_Fläche");
            }
        }
        public virtual string LayerZusatz
        {
            get
            {
                return ("");
            }
        }


        #endregion

        public int ZahlDerAttribute
        {
            get
            {
                return (_AlleAttribute.Count);
            }
        }
    }
}
