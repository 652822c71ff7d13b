/*
 * Decides which objects are read from an AAA model file, first by object type and then object by
 * object, in up to four reading passes when a bounding box is set. Callers choose object groups
 * through the Gruppe setters and WithPoints. These fill a type list that always also holds the
 * catalog types. Callers may also set a bounding box, which yields a closed clip polygon. During
 * reading, IsObjektArtInList screens each type and IsObjektInList each object, both switching on
 * the current pass, while SetNextPath advances the pass and prepares the relation lists. The
 * passes share RelationsTo, the presentation relation stores and featureMember, so they must run
 * in order from SetFirstPath on.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Objeklisten der geoFileDatei der AAA-Modell-Datei
    /// </summary>
    public sealed class BestandEinleseFilter : IBestandEinleseFilter
    {
        //ObjektListe
        //Attribute
        #region Attribute

        bool NeuesObjekt = false;

        /// <summary>
        /// Counts SetNextPath calls since Initialize. SetFirstPath does not reset it, so the limit
        /// of 30 in SetNextPath spans every run until ResetAll.
        /// </summary>
        int InternerPath = 0;

        /// <summary>
        /// Selected object type names, used as a key set with null values. InitThemenObjektliste
        /// rebuilds it with the catalog types plus AP_Darstellung and Filter, and Add grows it;
        /// StringDictionary keys compare without regard to case.
        /// </summary>
        private StringDictionary ThemenObjektListe
        {
            get;
            set;
        }

        /// <summary>
        /// Presentation object types. It starts with the five AP types from
        /// AddPräsentationsobjekte_AP and may gain Punktort and Lagebezeichnung types; with a
        /// bounding box, objects of these types are held back in pass 1 and decided in pass 3.
        /// </summary>
        private StringDictionary PräsentationsObjektListe
        {
            get;
            set;
        }

        /// <summary>
        /// Catalog types, created once in the constructor and not changed afterwards.
        /// InitThemenObjektliste and CreateNonGeometryList throw when it is empty, so it must be
        /// built before both.
        /// </summary>
        private StringDictionary KatalogObjektListe
        {
            get;
            set;
        }

        /// <summary>
        /// Collects, through HoleAlleReferenceIDs, the references of accepted non-presentation
        /// objects. In passes 2 to 4 an object without geometry is accepted when its ID is a key
        /// here.
        /// </summary>
        private MultipleRelationsToDictionary RelationsTo
        {
            get;
            set;
        }

        /// <summary>
        /// Filled in pass 1 from presentation objects inside the area. As used here, it is looked
        /// up by the ID of an accepted object and yields the IDs of presentation objects to keep;
        /// it is replaced by an empty one when pass 3 starts.
        /// </summary>
        private MultipleRelationsToDictionary AllUnfilteredPresentationRelations
        {
            get;
            set;
        }

        /// <summary>
        /// Enthält zurückzuliefernde Präsentationsobjekt
        /// </summary>
        private RelationsToDictionary PresentedRelations
        {
            // Set of presentation object IDs, with null values, built during pass 2. In pass 3 a
            // presentation object passes only if its ID is here.
            get;
            set;
        }

        /// <summary>
        /// Enthält Objektarten, die nicht Geometriefrei sind
        /// </summary>
        private StringDictionary NonGeometry
        {
            // Built by CreateNonGeometryList. With a bounding box, its types are kept out of pass
            // 1 and are the types admitted in passes 2 and 4.
            get;
            set;
        }

        /// <summary>
        /// Treated as the objects already taken in. Its keys are enumerated when pass 2 starts, and
        /// it is queried in passes 3 and 4 and by HatRelasZuVorhandnenObjekten, so it must be
        /// assigned before those passes run.
        /// </summary>
        internal IFM_Bestand_featureMemberDictionary featureMember { get; set; }

        void IBestandEinleseFilter.ConsoleWrite()
        {
            foreach (string val in this.ThemenObjektListe.Keys)
            {
            }
            foreach (string val in this.PräsentationsObjektListe.Keys)
            {
            }
            foreach (string val in this.KatalogObjektListe.Keys)
            {
            }
            foreach (string val in this.NonGeometry.Keys)
            {
            }
        }




        /// <summary>
        /// Liefert das Klippolygon-Objekt.
        /// </summary>
        public ISimplePolygon ClipPolygon
        {
            get
            {
                return _ClipPolygon;
            }
            set
            {
                // Only a different polygon is stored. A non-null one replaces the filter window
                // with its own BoundingBox and marks the filter active, but it leaves
                // IsBoundingBox unchanged, so the pass sequence and the per-pass type switch stay
                // as they were; null clears only the polygon.
                if (_ClipPolygon != value)
                {
                    _ClipPolygon = value;
                    if (value != null)
                    {
                        this._BoundingBox = this._ClipPolygon.BoundingBox;
                        this._IsActive = true;
                    }
                }
            }
        }

        /// <summary>
        /// Set either here or as the rectangle built by the BoundingBox setter. The geometry checks
        /// of passes 1 and 3 test objects against it.
        /// </summary>
        private ISimplePolygon _ClipPolygon = null;

        /// <summary>
        /// Current reading pass, 1 to 4, on which IsObjektInList and IsObjektArtInList switch. The
        /// constructor sets it to 1 through Initialize.
        /// </summary>
        private int _Path = 0;
        /// <summary>
        /// When true, IsObjektArtInList admits every type before any per-pass narrowing; only
        /// Initialize turns it off again.
        /// </summary>
        private bool _AllObjects = false;

        #endregion

        //Construktion
        #region Construktion

        /// <summary>
        /// Default -Konstruktor
        /// </summary>
        public BestandEinleseFilter()
        {
            // Order matters: the catalog list must exist before CreateNonGeometryList and
            // Initialize, since both throw on an empty catalog list.
            this.CreateKatalogobjektKlassennamen();
            this.CreateNonGeometryList();
            this.Initialize();
        }

        #endregion Construktion

        //Funktion
        #region Functions

        /// <summary>
        /// Initializiert die Zustände
        /// </summary>
        private void Initialize()
        {
            // Rebuilds the type and relation lists and resets the pass state. The catalog and
            // NonGeometry lists built in the constructor are kept, and _IsActive is not reset
            // here.
            this.ThemenObjektListe = new StringDictionary();
            this.InitThemenObjektliste();

            this.PräsentationsObjektListe = new StringDictionary();
            // The presentation list restarts with only the five AP types, dropping any Punktort or
            // Lagebezeichnung types added earlier.
            this.AddPräsentationsobjekte_AP();

            this.RelationsTo = new MultipleRelationsToDictionary();
            this.AllUnfilteredPresentationRelations = new MultipleRelationsToDictionary();
            this.PresentedRelations = new RelationsToDictionary();
            _WithPoints = false;
            _AllObjects = false;
            _Path = 1;
            InternerPath = 0;
            this.IsBoundingBox = false;
            this._BoundingBox = null;
            this._ClipPolygon = null;
        }

        /// <summary>
        /// Restarts the sequence at pass 1 without clearing the relation lists or InternerPath, so
        /// relations collected in an earlier run stay in effect.
        /// </summary>
        void IBestandEinleseFilter.SetFirstPath()
        {
            this._Path = 1;
        }

        /// <summary>
        /// Advances to the next pass and returns whether another reading pass should run. Without a
        /// bounding box it returns false at once, after pass 1. With one, the first two calls move
        /// to passes 2 and 3 and return true. From the third call on, the pass is held at 4, and
        /// true comes back only if some object was accepted since the last check, which also clears
        /// that mark. Example: calls 3, 4 and 5 return true while objects keep coming; the first
        /// call that finds none ends reading, and InternerPath above 30 ends it regardless.
        /// </summary>
        bool IBestandEinleseFilter.SetNextPath()
        {
            //Test auf Normale Filter einlesung
            this._Path++;
            InternerPath++;
            if (!this.IsBoundingBox && this.Path > 1)
            {
                return false;
            }

            //Am Ende
            if (this.Path > 3)
            {
                if (InternerPath > 30)
                {
                    return false;
                }
                // Clamps the pass so that repeated calls keep running pass 4. Beyond 4,
                // IsObjektInList would fall to its default of accepting every object.
                _Path = 4;
                // NeuesObjekt is set by any acceptance since it was last cleared, including those
                // in passes 1 to 3, so the first arrival here starts pass 4 if anything was
                // accepted before.
                if (NeuesObjekt)
                {
                    NeuesObjekt = false;
                    return true;
                }
                return false;
            }

            if (this.Path == 2)
            {
                // At the start of pass 2, presentation relations of objects already taken in are
                // turned into PresentedRelations, because pass 2 itself only sees objects without
                // geometry.
                foreach (string ID in featureMember.Keys)
                {
                    if (AllUnfilteredPresentationRelations.ContainsKey(ID))
                    {
                        this.CollectNeededPräsentationsObjects(ID);
                    }
                }
            }

            if (this.Path == 3)
            {
                // From pass 3 on, the unfiltered presentation relations are no longer read, since
                // pass 2 already turned them into PresentedRelations, so the collection is
                // replaced by an empty one.
                this.AllUnfilteredPresentationRelations.Clear();
                this.AllUnfilteredPresentationRelations = null;
                this.AllUnfilteredPresentationRelations = new MultipleRelationsToDictionary();
            }
            return true;
        }

        /// <summary>
        /// Gilt für Filter auf Dateibasis
        /// </summary>
        public int Path
        {
            get { return _Path; }
        }

       
        /// <summary>
        /// Gilt für Filter auf Dateibasis
        /// </summary>
        void IBestandEinleseFilter.SetAllObjekts()
        {
            // Stays on until ResetAll; Reset leaves it set.
            _AllObjects = true;
        }


        private bool _IsActive = false;

        /// <summary>
        /// Gibt an ob der Filter aktiv ist
        /// </summary>
        bool IBestandEinleseFilter.IsActive
        {
            get
            {
                // Set to true by the ClipPolygon setter or by callers. Neither the BoundingBox
                // setter nor Initialize changes it.
                return _IsActive;
            }
            set
            {
                if (_IsActive != value)
                {
                    _IsActive = value;
                }
            }
        }

        /// <summary>
        /// Setzt die Auswahl zurück
        /// </summary>
        void IBestandEinleseFilter.Reset()
        {
            // Rebuilds only the type selection and the point flag. Presentation types, relation
            // lists, pass and bounding box stay as they are.
            this.InitThemenObjektliste();
            _WithPoints = false;
        }

        /// <summary>
        /// Setzt die Auswahl zurück
        /// </summary>
        void IBestandEinleseFilter.ResetAll()
        {
            // Full reset through Initialize, which also drops the bounding box and clip polygon.
            this.Initialize();
        }

        
        /// <summary>
        /// Catalog classes, AP_Darstellung and the Filter of a wfs:Delete are always part of the
        /// selection. The catalog list must already be filled, otherwise this throws.
        /// </summary>
        private void InitThemenObjektliste()
        {
            // Clearing first drops every group selection. The catalog types, AP_Darstellung and
            // Filter are then added again, so they are selected in every case.
            this.ThemenObjektListe.Clear();
            if (this.KatalogObjektListe.Count > 0)
            {
                foreach (string key in this.KatalogObjektListe.Keys)
                {
                    this.Add(key);
                }
            }
            else
            {
                // The constructor fills the catalog list before this runs, so this only guards the
                // build order.
                throw new IndexOutOfRangeException("Die KatalogObjektListe muss initialisiert sein!");
            }
            this.Add("AP_Darstellung");
            this.Add("Filter");
        }

        /// <summary>
        /// Read by the group methods when they run, so it must be set before them. Setting
        /// Gruppe1_Flurstuecke first and WithPoints afterwards never adds AX_Grenzpunkt.
        /// </summary>
        private bool _WithPoints = false;
        /// <summary>
        /// Steuert das Einlesen von Punkten.
        /// </summary>
        bool IBestandEinleseFilter.WithPoints
        {
            set
            {
                // Acts only on a change. Switching to true adds four point types and the Punktort
                // presentation types; switching to false removes nothing from either list.
                if (_WithPoints != value)
                {
                    _WithPoints = value;
                    if (_WithPoints)
                    {
                        this.Add("AX_Aufnahmepunkt");
                        this.Add("AX_Sicherungspunkt");
                        this.Add("AX_SonstigerVermessungspunkt");
                        this.Add("AX_Netzpunkt");
                        this.AddPunktorte();
                    }
                }
            }
        }

        /// <summary>
        /// Twelve catalog types. InitThemenObjektliste also selects all of them, and
        /// CreateNonGeometryList adds them to NonGeometry.
        /// </summary>
        private void CreateKatalogobjektKlassennamen()
        {
            KatalogObjektListe = new StringDictionary();
            KatalogObjektListe.Add("AX_Bundesland", null);
            KatalogObjektListe.Add("AX_Regierungsbezirk", null);
            KatalogObjektListe.Add("AX_KreisRegion", null);
            KatalogObjektListe.Add("AX_Gemeinde", null);
            KatalogObjektListe.Add("AX_Gemeindeteil", null);
            KatalogObjektListe.Add("AX_Gemarkung", null);
            KatalogObjektListe.Add("AX_GemarkungsteilFlur", null);
            KatalogObjektListe.Add("AX_Verwaltungsgemeinschaft", null);
            KatalogObjektListe.Add("AX_Buchungsblattbezirk", null);
            KatalogObjektListe.Add("AX_Dienststelle", null);
            KatalogObjektListe.Add("AX_Verband", null);
            KatalogObjektListe.Add("AX_LagebezeichnungKatalogeintrag", null);
        }

        /// <summary>
        /// Types not screened by geometry. With a bounding box, IsObjektArtInList keeps them out of
        /// pass 1 and admits them in passes 2 to 4, with catalog types excluded in pass 4. The
        /// catalog types are appended last, and StringDictionary.Add throws on a key already
        /// present, so no catalog name may also appear in the fixed list.
        /// </summary>
        private void CreateNonGeometryList()
        {
            NonGeometry = new StringDictionary();
            NonGeometry.Add("AP_Darstellung", null);
            NonGeometry.Add("AX_Grenzpunkt", null);
            NonGeometry.Add("AX_Aufnahmepunkt", null);
            NonGeometry.Add("AX_Sicherungspunkt", null);
            NonGeometry.Add("AX_SonstigerVermessungspunkt", null);
            NonGeometry.Add("AX_Netzpunkt", null);
            NonGeometry.Add("AX_BesondererGebaeudepunkt", null);
            NonGeometry.Add("AX_BesondererBauwerkspunkt", null);
            NonGeometry.Add("AX_Lagefestpunkt", null);
            NonGeometry.Add("AX_Schwerefestpunkt", null);
            NonGeometry.Add("AX_Hoehenfestpunkt", null);
            NonGeometry.Add("AX_Referenzstationspunkt", null);
            NonGeometry.Add("AX_LagebezeichnungMitHausnummer", null);
            NonGeometry.Add("AX_LagebezeichnungOhneHausnummer", null);
            NonGeometry.Add("AX_LagebezeichnungMitPseudonummer", null);
            NonGeometry.Add("AX_HistorischesFlurstueckALB", null);
            NonGeometry.Add("AX_Skizze", null);
            NonGeometry.Add("AX_Person", null);
            NonGeometry.Add("AX_Personengruppe", null);
            NonGeometry.Add("AX_Anschrift", null);
            NonGeometry.Add("AX_Verwaltung", null);
            NonGeometry.Add("AX_Vertretung", null);
            NonGeometry.Add("AX_Namensnummer", null);
            NonGeometry.Add("AX_Buchungsblatt", null);
            NonGeometry.Add("AX_Buchungsstelle", null);
            NonGeometry.Add("AX_BoeschungKliff", null);
            NonGeometry.Add("AX_SchutzgebietNachWasserrecht", null);
            NonGeometry.Add("AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht", null);
            NonGeometry.Add("AX_Strasse", null);
            NonGeometry.Add("AX_Wasserlauf", null);
            NonGeometry.Add("AX_Netzknoten", null);

            if (this.KatalogObjektListe.Count > 0)
            {
                foreach (string val in this.KatalogObjektListe.Keys)
                {
                    this.NonGeometry.Add(val, null);
                }
            }
            else
            {
                throw new IndexOutOfRangeException("Die KatalogObjektListe muss initialisiert sein!");
            }
            
        }

        /// <summary>
        /// Registers the five AP presentation types. AddPräsentation skips any type already
        /// present, so every group method can call this again.
        /// </summary>
        private void AddPräsentationsobjekte_AP()
        {
            this.AddPräsentation("AP_PPO");
            this.AddPräsentation("AP_FPO");
            this.AddPräsentation("AP_TPO");
            this.AddPräsentation("AP_PTO");
            this.AddPräsentation("AP_LTO");
        }
        

        /// <summary>
        /// Adds the Flurstuecke types. AX_Grenzpunkt and the Punktort presentation types join only
        /// if WithPoints was already true.
        /// </summary>
        private void SetGruppe1_Flurstuecke()
        {
            this.AddPräsentationsobjekte_AP();// Präsentationsobjekte
            this.Add("AP_LPO");
            this.Add("AX_Flurstueck"); // Flurstücksobjekt
            this.Add("AX_LagebezeichnungMitHausnummer"); // Lagebezeichnungsobjekt
            this.Add("AX_BesondereFlurstuecksgrenze"); // Besondere Flurstücksgrenze
            if (_WithPoints)
            {
                this.Add("AX_Grenzpunkt") ;// Grenzpunkt
                this.AddPunktorte();
            }
            this.Add("AX_GeoreferenzierteGebaeudeadresse"); // Georeferenzierte Gebäudeadresse
            this.Add("AX_Post"); // Postleitzahl
            this.Add("AX_FortfuehrungsnachweisDeckblatt"); // Fortführungsnachweis-Deckblatt
            this.Add("AX_Fortfuehrungsfall"); // Fortführungsfall
            this.Add("AX_Reservierung"); // Reservierung
            this.Add("AX_PunktkennungUntergegangen"); // Punktkennung untergegangen
            this.Add("AX_LagebezeichnungOhneHausnummer"); // Lagebezeichnungsobjekt ohne Hausnummer
            this.Add("AX_HistorischesFlurstueck"); // Historisches Flurstück
            this.Add("AX_HistorischesFlurstueckALB"); // Historisches Flurstück ALB
            this.Add("AX_HistorischesFlurstueckOhneRaumbezug"); // Historisches Flurstück ohne Raumbezug
            this.Add("Filter"); // Filterobjekt
            this.Add("AX_Schwere"); // Schwere
            this.Add("AX_Lagefestpunkt"); // Lagefestpunkt
            this.Add("AX_Hoehenfestpunkt"); // Höhenfestpunkt
            this.Add("AX_Schwerefestpunkt"); // Schwerefestpunkt
            this.Add("AX_Referenzstationspunkt"); // Referenzstationspunkt
            this.Add("AX_Skizze"); // Skizze
            this.Add("AX_Verwaltungsgemeinschaft"); // Verwaltungsgemeinschaft
            this.Add("AA_Antragsgebiet"); // Antragsgebietsobjekt
        }

        /// <summary>
        /// Punktort types go into the presentation list, so with a bounding box they are held back
        /// in pass 1 and decided in pass 3.
        /// </summary>
        private void AddPunktorte()
        {
            this.AddPräsentation("AX_PunktortAG");
            this.AddPräsentation("AX_PunktortAU");
            this.AddPräsentation("AX_PunktortTA");
        }

        /// <summary>
        /// Mit einer true-Zuweisung werden die Daten aus der Gruppe "Flurstuecke" in die Liste
        /// aufgenommen.
        ///</summary>
        bool IBestandEinleseFilter.Gruppe1_Flurstuecke
        {
            set
            {
                // Only true has an effect. Assigning false does not remove the group; that takes
                // Reset.
                if (value)
                {
                    this.SetGruppe1_Flurstuecke();
                }
            }
        }

        /// <summary>
        /// Mit einer true-Zuweisung werden die Daten aus der Gruppe "Eigentuemerangaben" in die Liste
        /// aufgenommen.
        ///</summary>
        bool IBestandEinleseFilter.Gruppe2_Eigentümerangaben
        {
            set
            {
                if (value)
                {
                    this.SetGruppe2_Eigentümerangaben();
                }
            }
        }


        /// <summary>
        /// Adds only ownership types and no presentation types. All of them are in NonGeometry, so
        /// with a bounding box they are read from pass 2 on.
        /// </summary>
        private void SetGruppe2_Eigentümerangaben()
        {
            this.Add("AX_Person"); // Person
            this.Add("AX_Personengruppe"); // Personengruppe
            this.Add("AX_Anschrift"); // Anschrift
            this.Add("AX_Verwaltung"); // Verwaltung
            this.Add("AX_Vertretung"); // Vertretung
            this.Add("AX_Namensnummer"); // Namensnummer
            this.Add("AX_Buchungsblatt"); // Buchungsblatt
            this.Add("AX_Buchungsstelle"); // Buchungsstelle
        }

        
        /// <summary>
        /// The two Lagebezeichnung types go into the presentation list, not the type list, so
        /// IsPräsentationsobjekt treats their objects that way in passes 1 and 3.
        /// </summary>
        private void SetGruppe3_Gebaeude()
        {
            this.AddPräsentationsobjekte_AP();// Präsentationsobjekte
            this.Add("AX_Gebaeude");// Gebäude
            this.Add("AX_Bauteil");// Bauteil
            this.Add("AX_BesondereGebaeudelinie");// Besondere Gebäudelinie
            this.Add("AX_Firstlinie");// Firstlinie
            if (_WithPoints)
            {
                this.Add("AX_BesondererGebaeudepunkt");// Besonderer Gebäudepunkt
                this.AddPunktorte();
            }
            this.AddPräsentation("AX_LagebezeichnungMitHausnummer");// Lagebezeichnungsobjekt mit Hausnummer
            this.AddPräsentation("AX_LagebezeichnungMitPseudonummer");// Lagebezeichnungsobjekt mit Pseudonummer
        }

        /// <summary>
        /// Mit einer true-Zuweisung werden die Daten aus der Gruppe "Gebaeude" in die Liste aufgenommen.
        ///</summary>
        bool IBestandEinleseFilter.Gruppe3_Gebaeude
        {
            set
            {
                if (value)
                {
                    this.SetGruppe3_Gebaeude();
                }
            }
        }

        /// <summary>
        /// Adds a type name once. A second call with the same name, such as KS_Vegetationsmerkmal
        /// in SetGruppe5_Bauwerke, leaves a single key, and matching ignores case as
        /// StringDictionary keys do.
        /// </summary>
        private void Add(string objektart)
        {
            if (!this.ThemenObjektListe.ContainsKey(objektart))
            {
                this.ThemenObjektListe.Add(objektart, null);
            }
        }

        /// <summary>
        /// Same once-only rule, applied to the presentation list.
        /// </summary>
        private void AddPräsentation(string objektart)
        {
            if (!this.PräsentationsObjektListe.ContainsKey(objektart))
            {
                this.PräsentationsObjektListe.Add(objektart, null);
            }
        }

        /// <summary>
        /// Mit einer true-Zuweisung werden die Daten aus der Gruppe "TatsNutzungen" in die Liste aufgenommen.
        ///</summary>
        bool IBestandEinleseFilter.Gruppe4_TatsNutzungen
        {
            set
            {
                if (value)
                {
                    this.SetGruppe4_TatsNutzungen();
                }
            }
        }

        /// <summary>
        /// Adds the actual-use types together with the AP presentation types. This group adds no
        /// point types.
        /// </summary>
        private void SetGruppe4_TatsNutzungen()
        {
            this.AddPräsentationsobjekte_AP();// AP_Darstellung
            this.Add("AX_Wohnbauflaeche");// Wohnbaufläche
            this.Add("AX_IndustrieUndGewerbeflaeche");// IndustrieUndGewerbeflaeche
            this.Add("AX_Halde");// Halde
            this.Add("AX_Bergbaubetrieb");// Bergbaubetrieb
            this.Add("AX_TagebauGrubeSteinbruch");// TagebauGrubeSteinbruch
            this.Add("AX_FlaecheGemischterNutzung");// Fläche gemischter Nutzung
            this.Add("AX_FlaecheBesondererFunktionalerPraegung");// Fläche besonderer funktionaler Prägung
            this.Add("AX_SportFreizeitUndErholungsflaeche");// Sport Freizeit- und Erholungsfläche
            this.Add("AX_Friedhof");// Friedhof
            this.Add("AX_Strasse");// Strasse
            this.Add("AX_Strassenachse");// Straßenachse
            this.Add("AX_Strassenverkehr");// Straßenverkehr
            this.Add("AX_Fahrbahnachse");// Fahrbahnachse
            this.Add("AX_Weg");// Weg
            this.Add("AX_Platz");// Platz
            this.Add("AX_Bahnverkehr");// Bahnverkehr
            this.Add("AX_Flugverkehr");// Flugverkehr
            this.Add("AX_Schiffsverkehr");// Schiffsverkehr
            this.Add("AX_Landwirtschaft");// Landwirtschaft
            this.Add("AX_Wald");// Wald
            this.Add("AX_Gehoelz");// Gehölz
            this.Add("AX_Heide");// Heide
            this.Add("AX_Moor");// Moor
            this.Add("AX_Sumpf");// Sumpf
            this.Add("AX_UnlandVegetationsloseFlaeche");// UnlandVegetationsloseFlaeche
            this.Add("AX_Fliessgewaesser");// Fließgewässer
            this.Add("AX_Wasserlauf");// Wasserlauf
            this.Add("AX_Kanal");// Kanal
            this.Add("AX_Gewaesserachse");// Gewässerachse
            this.Add("AX_Hafenbecken");// Hafenbecken
            this.Add("AX_StehendesGewaesser");// Stehendes Gewässer
            this.Add("AX_Meer");// Meer
            this.Add("AX_Nullpunkt");// Nullpunkt
        }

        /// <summary>
        /// Mit einer true-Zuweisung werden die Daten aus der Gruppe "Bauwerke" in die Liste aufgenommen.
        ///</summary>
        bool IBestandEinleseFilter.Gruppe5_Bauwerke
        {
            set
            {
                if (value)
                {
                    this.SetGruppe5_Bauwerke();
                }
            }
        }
        /// <summary>
        /// Bauwerke types, including the KS types. AX_BesondererBauwerkspunkt and the Punktort
        /// types depend on WithPoints at call time.
        /// </summary>
        private void SetGruppe5_Bauwerke()
        {
            this.AddPräsentationsobjekte_AP();// AP_Darstellung
            this.Add("AX_Turm");// Turm
            this.Add("AX_LagebezeichnungMitHausnummer");// Lagebezeichnungsobjekt mit Hausnummer
            this.Add("AX_BauwerkOderAnlageFuerIndustrieUndGewerbe"); // BauwerkOderAnlageFuerIndustrieUndGewerbe
            this.Add("AX_VorratsbehaelterSpeicherbauwerk"); // VorratsbehaelterSpeicherbauwerk
            this.Add("AX_Transportanlage"); // Transportanlag
            this.Add("AX_Leitung"); // Leitung
            this.Add("AX_BauwerkOderAnlageFuerSportFreizeitUndErholung"); // BauwerkOderAnlageFuerSportFreizeitUndErholung
            this.Add("AX_HistorischesBauwerkOderHistorischeEinrichtung"); // HistorischesBauwerkOderHistorischeEinrichtung
            this.Add("AX_HeilquelleGasquelle"); // HeilquelleGasquelle
            this.Add("AX_SonstigesBauwerkOderSonstigeEinrichtung"); // SonstigesBauwerkOderSonstigeEinrichtung
            this.Add("AX_EinrichtungInOeffentlichenBereichen"); // EinrichtungInOeffentlichenBereichen
            if (_WithPoints)
            {
                this.Add("AX_BesondererBauwerkspunkt");// AX_BesondererBauwerkspunkt
                this.AddPunktorte();
            }
            this.Add("AX_BauwerkImVerkehrsbereich"); // BauwerkImVerkehrsbereich
            this.Add("AX_Strassenverkehrsanlage"); // Strassenverkehrsanlage
            this.Add("AX_WegPfadSteig"); // WegPfadSteig
            this.Add("AX_Bahnverkehrsanlage"); // Bahnverkehrsanlage
            this.Add("AX_SeilbahnSchwebebahn"); // SeilbahnSchwebebahn
            this.Add("AX_Gleis"); // Gleis
            this.Add("AX_Flugverkehrsanlage"); // Flugverkehrsanlage
            this.Add("AX_EinrichtungenFuerDenSchiffsverkehr"); // EinrichtungenFuerDenSchiffsverkehr
            this.Add("AX_BauwerkImGewaesserbereich"); // BauwerkImGewaesserbereich
            this.Add("AX_Vegetationsmerkmal"); // Vegetationsmerkmal
            this.Add("AX_Gewaessermerkmal"); // Gewaessermerkmal
            this.Add("AX_UntergeordnetesGewaesser"); // UntergeordnetesGewaesser
            this.Add("AX_Wasserspiegelhoehe"); // Wasserspiegelhoehe
            this.Add("AX_SchifffahrtslinieFaehrverkehr"); // SchifffahrtslinieFaehrverkehr
            this.Add("KS_EinrichtungInOeffentlichenBereichen"); // Ortsgestaltung
            this.Add("KS_BauwerkAnlagenFuerVerUndEntsorgung"); // Ortsgestaltung
            this.Add("KS_SonstigesBauwerk"); // Ortsgestaltung
            this.Add("KS_EinrichtungImStrassenverkehr"); // Ortsgestaltung
            this.Add("KS_Verkehrszeichen" ); // Ortsgestaltung
            this.Add("KS_EinrichtungImBahnverkehr"); // Ortsgestaltung
            this.Add("KS_BauwerkImGewaesserbereich"); // Ortsgestaltung
            this.Add("KS_Vegetationsmerkmal"); // Ortsgestaltung
            this.Add("KS_BauRaumOderBodenordnungsrecht"); // Ortsgestaltung
            this.Add("KS_KommunalerBesitz"); // Ortsgestaltung
            this.Add("KS_Vegetationsmerkmal"); // Ortsgestaltung
        }

        /// <summary>
        /// Mit einer true-Zuweisung werden die Daten aus der Gruppe "Relief" in die Liste aufgenommen.
        ///</summary>
        bool IBestandEinleseFilter.Gruppe6_Relief
        {
            set
            {
                if (value)
                {
                    SetGruppe6_Relief();
                }
            }
        }

        /// <summary>
        /// Relief types. AX_BesondererTopographischerPunkt and the Punktort types depend on
        /// WithPoints at call time.
        /// </summary>
        private void SetGruppe6_Relief()
        {
            this.AddPräsentationsobjekte_AP();// AP_Darstellung
            this.Add("AX_BoeschungKliff");// BoeschungKliff
            this.Add("AX_Boeschungsflaeche");// Boeschungsflaeche
            this.Add("AX_DammWallDeich");// DammWallDeich
            this.Add("AX_Hoehleneingang");// Hoehleneingang
            this.Add("AX_FelsenFelsblockFelsnadel");// FelsenFelsblockFelsnadel
            this.Add("AX_Duene");// Duene
            this.Add("AX_Hoehenlinie");// Hoehenlinie
            if (_WithPoints)
            {
                this.Add("AX_BesondererTopographischerPunkt");// BesondererTopographischerPunkt
                this.AddPunktorte();
            }
            this.Add("AX_Soll");// Soll
            this.Add("AX_Gelaendekante");// Gelaendekante
            this.Add("AX_MarkanterGelaendepunkt");// MarkanterGelaendepunkt
            this.Add("AX_BesondererHoehenpunkt");// BesondererHoehenpunkt
        }

        /// <summary>
        /// Mit einer true-Zuweisung werden die Daten aus der Gruppe "GesFestlegungen" in die Liste aufgenommen.
        ///</summary>
        bool IBestandEinleseFilter.Gruppe7_GesFestlegungen
        {
            set
            {
                if (value)
                {
                    this.SetGruppe7_GesFestlegungen();
                }
            }
        }

        /// <summary>
        /// Legal and area types. AX_SchutzgebietNachWasserrecht and
        /// AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht are in NonGeometry, so with a
        /// bounding box they are read from pass 2 on instead of in pass 1.
        /// </summary>
        private void SetGruppe7_GesFestlegungen()
        {
            this.AddPräsentationsobjekte_AP();// AP_Darstellung
            this.Add("AX_KlassifizierungNachStrassenrecht");// KlassifizierungNachStrassenrecht
            this.Add("AX_AndereFestlegungNachStrassenrecht");// AndereFestlegungNachStrassenrecht
            this.Add("AX_KlassifizierungNachWasserrecht");// KlassifizierungNachWasserrecht
            this.Add("AX_AndereFestlegungNachWasserrecht");// AndereFestlegungNachWasserrecht
            this.Add("AX_SchutzgebietNachWasserrecht");// SchutzgebietNachWasserrecht
            this.Add("AX_NaturUmweltOderBodenschutzrecht");// NaturUmweltOderBodenschutzrecht
            this.Add("AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht");// SchutzgebietNachNaturUmweltOderBodenschutzrecht
            this.Add("AX_BauRaumOderBodenordnungsrecht");//  BauRaumOderBodenordnungsrecht
            this.Add("AX_Denkmalschutzrecht");// Denkmalschutzrecht
            this.Add("AX_Forstrecht");// Forstrecht
            this.Add("AX_SonstigesRecht");// SonstigesRecht
            this.Add("AX_Schutzzone");// Schutzzone
            this.Add("AX_Bodenschaetzung");// Bodenschaetzung
            this.Add("AX_MusterLandesmusterUndVergleichsstueck");// MusterLandesmusterUndVergleichsstueck
            this.Add("AX_GrablochDerBodenschaetzung");// GrablochDerBodenschaetzung
            this.Add("AX_Bewertung");// Bewertung
            this.Add("AX_KennzifferGrabloch");// KennzifferGrabloch
            this.Add("AX_Tagesabschnitt");// Tagesabschnitt
            this.Add("AX_Landschaft");// Landschaft
            this.Add("AX_KleinraeumigerLandschaftsteil");// KleinraeumigerLandschaftsteil
            this.Add("AX_Wohnplatz");// Wohnplatz
            this.Add("AX_Baublock");// Baublock
            this.Add("AX_WirtschaftlicheEinheit");// WirtschaftlicheEinheit
            this.Add("AX_KommunalesGebiet");// KommunalesGebiet
            this.Add("AX_Gebiet");// Gebiet
        }

        private void SetGruppe8_Nutzerprofile()
        {
            this.Add("AX_Benutzer");// Benutzer
            this.Add("AX_BenutzergruppeMitZugriffskontrolle");// BenutzergruppeMitZugriffskontrolle
            this.Add("AX_BenutzergruppeNBA");// BenutzergruppeNBA
            this.Add("AX_BereichZeitlich");// BereichZeitlich
        }

        /// <summary>
        /// Mit einer true-Zuweisung werden die Daten aus der Gruppe "Migrationsobjekte" in die Liste aufgenommen.
        ///</summary>
        bool IBestandEinleseFilter.Gruppe9_Migrationsobjekte
        {
            set
            {
                if (value)
                {
                    this.SetGruppe9_Migrationsobjekte();
                }
            }
        }

        /// <summary>
        /// Two migration types plus the AP presentation types.
        /// </summary>
        private void SetGruppe9_Migrationsobjekte()
        {
            this.AddPräsentationsobjekte_AP();// AP_Darstellung
            this.Add("AX_Gebaeudeausgestaltung");// Gebaeudeausgestaltung
            this.Add("AX_TopographischeLinie");// Topographische Linie
        }

        /// <summary>
        /// Boungin-Box des Filter.
        /// </summary>
        public ISimpleBoundingBox BoundingBox
        {
            get
            {
                return this._BoundingBox;
            }
            set
            {
                // A non-null box switches on the multi-pass logic and replaces the clip polygon
                // with a closed five-point rectangle: lower-left, upper-left, upper-right,
                // lower-right, then lower-left again. Example: corners (100, 200) and (300, 400)
                // as Rechts, Hoch give (100,200), (100,400), (300,400), (300,200), (100,200).
                // _IsActive is not touched.
                if (value != null)
                {
                    this.IsBoundingBox = true;
                    this._BoundingBox = value;
                    this._ClipPolygon = new SimplePolygon();
                    this._ClipPolygon.Add(new SimplePoint(_BoundingBox.LowerLeftCorner.Rechts,
                                                          _BoundingBox.LowerLeftCorner.Hoch));
                    this._ClipPolygon.Add(new SimplePoint(_BoundingBox.LowerLeftCorner.Rechts,
                                                          _BoundingBox.UpperRightCorner.Hoch));
                    this._ClipPolygon.Add(new SimplePoint(_BoundingBox.UpperRightCorner .Rechts,
                                                          _BoundingBox.UpperRightCorner.Hoch));
                    this._ClipPolygon.Add(new SimplePoint(_BoundingBox.UpperRightCorner .Rechts,
                                                          _BoundingBox.LowerLeftCorner.Hoch));
                    this._ClipPolygon.Add(new SimplePoint(_BoundingBox.LowerLeftCorner.Rechts,
                                                          _BoundingBox.LowerLeftCorner.Hoch));
                }
                else
                {
                    // Null turns off the pass logic and clears the window and the clip polygon.
                    this.IsBoundingBox = false;
                    this._BoundingBox = null;
                    this._ClipPolygon = null;
                }
            }
        }

        private ISimpleBoundingBox _BoundingBox = null;

        /// <summary>
        /// True only while a bounding box is set through the BoundingBox property. It enables
        /// passes 2 to 4 and the per-pass type narrowing.
        /// </summary>
        private bool IsBoundingBox = false;
        
        /// <summary>
        /// Quick area test for callers. Without a bounding box every box counts as overlapping.
        /// </summary>
        bool IBestandEinleseFilter.Overlaps(ISimpleBoundingBox boundingBox)
        {
            bool result;
            if (this._BoundingBox != null)
            {
                result = this._BoundingBox.Overlaps(boundingBox);
            }
            else
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Per-object decision for the current pass. Any acceptance sets NeuesObjekt, which
        /// SetNextPath uses to decide whether pass 4 runs again.
        /// </summary>
        bool IBestandEinleseFilter.IsObjektInList(IAA_Objekt newObject)
        {
            bool result = true;
            // A pass outside 1 to 4 leaves result true, so the object is accepted.
            switch (this._Path)
            {
                case 1:
                    result = this.InListCASE_1_CheckgeometryOnly(newObject); // Abfrage auf Geometrie im BoundigBox
                    break;
                case 2:
                    result = this.InListCASE_2(newObject);
                    break;
                case 3:
                    result = this.InListCASE_3(newObject);
                    break;
                case 4:
                    result = this.InListCASE_4(newObject);
                    break;
                    
            }
            if (result)
            {
                NeuesObjekt = true;
            }
            return result;
        }

        /// <summary>
        /// Filtert nach der Geometrie, wird im Path 1 verwendet und sammelt die Relationsliste.
        /// </summary>
        private bool InListCASE_1_CheckgeometryOnly(IAA_Objekt newObject)
        {
            bool result = false;
            // Without a bounding box, every object offered is accepted here, and the selection
            // rests on IsObjektArtInList alone.
            if (this.IsBoundingBox)
            {
                // Enthält Geometrie ?
                if (newObject.HasGeometry)
                {
                    try
                    {
                        result = this.CheckGeometry(newObject);
                    }
                    catch (Exception Ex)
                    {
                        // A failing geometry test is reported with the object type, class name and
                        // ID. The result stays false, so the object is skipped instead of ending
                        // the read.
                        NAS_Utility.ReportErrorMessages("EX1020", newObject.Objektart + " " + newObject.Objekt_Klassenname + "\r\n" + Ex.ToString(), newObject.id);
                    }
                    
                    // Ist im Bereich ?
                    if (result)
                    {
                        // Ist Prösentationsobjekt ? 
                        if (this.IsPräsentationsobjekt(newObject))
                        {
                            //  Sammle dessen Relationen ohne Überprüfung
                            this.CollectRelationsOfPresentationObjects(newObject);
                            // Presentation objects inside the area are not accepted yet. Their
                            // references are stored, and pass 3 accepts them only if an object
                            // they refer to was taken in and they still overlap.
                            result = false;
                        }
                        else
                        {
                            /// Enthält Relationen
                            this.CollectRelations(newObject);
                        }
                    }
                }
            }
            else
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Instance shortcut that uses this filter's box and clip polygon.
        /// </summary>
        private bool CheckGeometry(IAA_Objekt newObject)
        {
            return CheckGeometry(newObject, this.BoundingBox, this._ClipPolygon);
        }

        public static bool CheckGeometry(IAA_Objekt newObject, ISimpleBoundingBox boundingBox, ISimplePolygon clipPolygon)
        {
            // Two-step test: IsOverlapCandidate against the box screens first, then only
            // candidates get the exact Overlaps against the clip polygon. The cast throws for
            // objects that are not AX_FM_BasisGeometrieobjekt; only the pass-1 caller catches
            // that.
            bool result = false;
            
            // Dieses Objekt könnte überlappen ?
            result = newObject.IsOverlapCandidate(boundingBox);

            // Nach dem eigentlichen Polygon Filtern.
            if (result)
            {
                result = ((AX_FM_BasisGeometrieobjekt)newObject).Overlaps(clipPolygon);
            }
            return result;
        }

        private bool IsPräsentationsobjekt(IAA_Objekt newObject)
        {
            // Decides by the object's class name.
            return this.PräsentationsObjektListe.ContainsKey(newObject.Objekt_Klassenname);
        }

        private bool IsPräsentationsobjekt(string klassenName)
        {
            return this.PräsentationsObjektListe.ContainsKey(klassenName);
        }

        /// <summary>
        /// Stores the references in the separate presentation store. In pass 2, an object without
        /// geometry whose ID is a key there is accepted and marks the presentation objects that
        /// refer to it.
        /// </summary>
        private void CollectRelationsOfPresentationObjects(IAA_Objekt newObject)
        {
            ((AA_Objekt)newObject).HoleAlleReferenceIDs(this.AllUnfilteredPresentationRelations);
        }

        /// <summary>
        /// Adds the object's references to RelationsTo, widening what later objects without
        /// geometry can attach to.
        /// </summary>
        private void CollectRelations(IAA_Objekt newObject)
        {
            ((AA_Objekt)newObject).HoleAlleReferenceIDs(this.RelationsTo);
        }



        /// <summary>
        /// Filtert im Pfad 2.
        /// </summary>
        private bool InListCASE_2(IAA_Objekt newObject)
        {
            bool result = true;
            // Geometrie und Inhalt des BoundingBox wurde schon geprüft !!!
            // Das bedeutet es werden alle Objekte mit Geometrien ausgeschlossen. ( Ausnahme Katalogobjekte )
            if (newObject.HasGeometry)
            {
                result = false;
            }
            else
            {
                // innerhalb der Boungin-Box, ohen Geometriedaten
                if (this.KatalogObjektListe.ContainsKey(newObject.Objekt_Klassenname))
                {
                    result = true;
                }
                else
                {
                    // An object referred to by a presentation object inside the area is accepted,
                    // and those presentation objects are marked for pass 3.
                    if(AllUnfilteredPresentationRelations.ContainsKey(newObject.id))
                    {
                        this.CollectNeededPräsentationsObjects(newObject.id);
                        result = true;
                    }
                    else
                    {
                        result = RelationsTo.ContainsKey(newObject.id);
                    }

                    // Accepted objects spread their own references into RelationsTo. A rejected
                    // object still passes if it refers to an object taken in or to a referenced
                    // one.
                    if(result)
                    {
                        CollectRelations(newObject);
                    }
                    else
                    {
                        result = HatRelasZuVorhandnenObjekten(newObject);
                    }

                }
            }
            return result;
        }

        /// <summary>
        /// Copies the presentation IDs stored under the given ID into PresentedRelations, once
        /// each. Both callers check ContainsKey before the indexer is reached.
        /// </summary>
        private void CollectNeededPräsentationsObjects(string id)
        {
            foreach(string key in AllUnfilteredPresentationRelations[id])
            {
                if(!PresentedRelations.ContainsKey(key))
                {
                    PresentedRelations.Add(key, null);
                }
            }
        }




        private bool InListCASE_3(IAA_Objekt newObject)
        {
            // Presentation objects need both a mark from pass 2 and an overlap with the clip
            // polygon. Other objects with geometry are rejected, and those without geometry pass
            // only through IsRelated.
            bool result = false;
            //Präsentationsobjekte
            if (this.IsPräsentationsobjekt(newObject))
            {
                result = this.PresentedRelations.ContainsKey(newObject.id);
                if (result)
                {
                    result = this.CheckGeometry(newObject);
                }
            }
            else
            {
                // innerhalb der Boungin-Box,ohen Geometriedaten
                if (newObject.HasGeometry)
                {
                    result = false;
                }
                else
                {
                    // Relationen
                    // Wenn das Objekt mit einem durchzulassenden Objekt verbunden ist, darf es nicht mit einem rausgefilterten Objekt verbunden sein
                    // Sonst wird diese Relation zu einem undefinierte Verbindung führen
                    if (this.IsRelated(newObject))
                    {
                        this.NeuesObjekt = true;
                        this.CollectRelations(newObject);
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// True when the object is not taken in yet and some accepted object refers to its ID.
        /// </summary>
        private bool IsRelated(IAA_Objekt newObject)
        {
            return !this.featureMember.ContainsKey(newObject.id) && this.RelationsTo.ContainsKey(newObject.id);
        }

        /// <summary>
        /// Rekursiver Durchlauf, sammelt Objekte ohne Geometrie und Relationen die
        /// irgendwo in den anderen Objektarten verankert sind.
        /// </summary>
        private bool InListCASE_4(IAA_Objekt newObject)
        {
            // Enthält Geometriedaten
            if (newObject.HasGeometry)
            {
                // Geometry objects, catalog objects and objects already taken in are rejected in
                // pass 4, so only new objects without geometry are looked at.
                return false;
            }
            // Ist Katalogobjekt 
            if (this.KatalogObjektListe.ContainsKey(newObject.Objekt_Klassenname))
            {
                return false;
            }
            // Ist schon im featureMember vorhanden
            if (this.featureMember.ContainsKey(newObject.id))
            {
                return false;
            }

            // Ist mit einem anderen durchzulassenden Objekt verbunden 
            if (this.IsRelated(newObject))
            {
                this.NeuesObjekt = true;
                this.CollectRelations(newObject);
                return true;
            }

            // Hat irgendwo eine Relation zu einem Objekt das durchzulassen ist      
            bool result = this.HatRelasZuVorhandnenObjekten(newObject);
            return result;
           
        }

        /// <summary>
        /// Checks the object's own references rather than references to it. It passes if any
        /// referenced ID is taken in or is itself referenced by an accepted object, and it then
        /// adds its relations and sets NeuesObjekt. A fresh dictionary is built per call, and an
        /// object without references returns false.
        /// </summary>
        private bool HatRelasZuVorhandnenObjekten(IAA_Objekt newObject)
        {
            MultipleRelationsToDictionary rels = new MultipleRelationsToDictionary();
            ((AA_Objekt)newObject).HoleAlleReferenceIDs(rels);
            if (rels.Count > 0) 
            {
                foreach (string key in rels.Keys)
                {
                    if (this.featureMember.ContainsKey(key))
                    {
                        this.CollectRelations(newObject);
                        NeuesObjekt = true;
                        return true ;
                    }
                    if (this.RelationsTo.ContainsKey(key))
                    {
                        this.CollectRelations(newObject);
                        NeuesObjekt = true;
                        return true ;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Type-level screen, checked before objects of a type are looked at. The type must be
        /// selected, or all types allowed. With a bounding box it is then narrowed per pass: pass 1
        /// admits only types outside NonGeometry, pass 2 only NonGeometry types, pass 3
        /// presentation or NonGeometry types, and pass 4 NonGeometry types that are not catalog
        /// types. Example: with Gruppe2 set, AX_Person passes in passes 2, 3 and 4 but not 1, while
        /// AP_PPO passes in 1 and 3 only.
        /// </summary>
        bool IBestandEinleseFilter.IsObjektArtInList(string objektArt)
        {
            bool result = false;
            if (this._AllObjects)
            {
                result = true;
            }
            else
            {
                result = (this.ThemenObjektListe.ContainsKey(objektArt) || this.PräsentationsObjektListe.ContainsKey(objektArt));
            }
            if (this.IsBoundingBox)
            {
                if (result)
                {
                    switch (this._Path)
                    {
                        case 1:
                            result = result && !this.NonGeometry.ContainsKey(objektArt);// AP Darstellung ist kein FIlter
                            break;
                        case 2:
                            result = this.NonGeometry.ContainsKey(objektArt);
                            break;
                        case 3:
                            result = this.IsPräsentationsobjekt(objektArt) || (this.NonGeometry.ContainsKey(objektArt) && this.NonGeometry.ContainsKey(objektArt));
                            break;
                        default:
                            result = (!this.KatalogObjektListe.ContainsKey(objektArt)) && this.NonGeometry.ContainsKey(objektArt);
                            break;
                    }
                }
            }
            return result;
        }
        
        
        #endregion Function

        /// <summary>
        /// Used as a set of IDs; the values added in this class are always null.
        /// </summary>
        private sealed class RelationsToDictionary : Dictionary<string, string>
        {
            public RelationsToDictionary() : base() { }
        }
    }

    
}
