/*
 * Holds the settings of a DXF export dialog as a bindable view model. It covers output versions,
 * coordinate handling, object groups, the read filter window and polygons, and point and owner
 * file choices. Alongside these sits a parallel set of *Enabled flags that a view binds to switch
 * controls on and off. Almost every setter goes through the MvvmLight Set helper, which stores the
 * value, raises PropertyChanged and returns true only on a real change; many setters use that
 * result to cascade into dependent enable flags. The group switches are recomputed by
 * _EnableGruppenCheckboxes from the theme flags and the ObjektMengen tree, and by
 * SetzeObjektbereichEnabledWgFilter from the read-filter flags, so whichever of the two runs last
 * decides them. Initialize supplies starting choices, EnableMaske and DisableMaske set the enable
 * flags in bulk, and GetOptionslist flattens the chosen options into readable lines.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

using System.Xml.Serialization;

using GalaSoft.MvvmLight;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Serializable marks the type for runtime serialization. XmlSerializer writes the public
    /// read/write properties, so every property marked XmlIgnore below, mostly the enable flags
    /// plus Polygons and ObjektMengen, is left out of saved XML.
    /// </summary>
    [Serializable()] 
    public class DXFAusgabeOptionen : ObservableObject, IGCR_NAS_AusgabeViewModel, IDXFAusgabeOptionen
    {
        #region protected members

        protected string _StandardKoordinatenSystem;
        protected string _ZiffernVorRechtswert;
        /// <summary>
        /// When true, GetOptionslist reports the digits held in _ZiffernVorRechtswert; otherwise
        /// those digits are kept but not listed.
        /// </summary>
        protected bool _SollenZiffernVorRechtswert;
        /// <summary>
        /// Master switch of the transformation block; its setter drives HerausrechnenEnabled,
        /// IndivMassstabEnabled, VerschiebenAufNullEnabled and AufAnderesSystemEnabled.
        /// </summary>
        protected bool _KoordinatenTransformation;
        /// <summary>
        /// Count of coordinate systems reported as checked. Zero blocks AufAnderesSystem; see
        /// BerücksichtigeAnzahlGewählterKoordinatensysteme and the AufAnderesSystem setter.
        /// </summary>
        protected int _CheckedKoordinatensysteme = 0;
        protected bool _VerschiebenAufNull;
        /// <summary>
        /// The initializer value is replaced in the constructor, so a fresh instance shows the
        /// longer label that InitText also restores.
        /// </summary>
        protected string _VerschiebenAufNullText = "Null";
        protected bool _InUncheckTransformationsMöglichkeiten;
        protected bool _MaßstabHerausrechnen;
        protected bool _IndividuellerMaßstab = false;
        protected bool _AufAnderesSystem = false;
        /// <summary>
        /// Target system name that GetOptionslist reports only while both KoordinatenTransformation
        /// and AufAnderesSystem are on.
        /// </summary>
        protected string _AnderesSystem;
        protected double _FaktorRestklaffenverteilung;
        /// <summary>
        /// The four version flags from here to _ACAD2010 feed DXFSchreiben; any one of them set is
        /// enough for DXF output to count as chosen.
        /// </summary>
        protected bool _ACADR12 = false;
        protected bool _ACAD2000 = false;
        protected bool _ACAD2007;
        protected bool _ACAD2010 = false;
        /// <summary>
        /// Selected AutoCAD version number, stored independently of the four version checkbox
        /// flags.
        /// </summary>
        protected int _AutoCADVersion = 0;
        protected bool _AlleDXFVersionen = false;
        /// <summary>
        /// Map scale kept as text; GetOptionslist calls ToString on it, so it must be assigned
        /// before that call.
        /// </summary>
        protected string _KartenMaßstab;
        protected bool _MarkierePasspunkte;
        protected bool _AusgabeNachDarstellungpriorität = false;
        private bool _VereinfachteLayerstruktur = false;
        private bool _MitGitterkreuzen = false;
        protected bool _StarteAutoCAD = false;
        /// <summary>
        /// Parent flag for point output; its setter and the VermessungspunkteEnabled setter both
        /// cascade into the three point sub-option enables.
        /// </summary>
        protected bool _Vermessungspunkte;
        protected bool _NurPunkteMitKartendarstellung;
        protected bool _MitPunktNummern;
        protected bool _ZusatzInfosVermessungspunkte;
        /// <summary>
        /// Parent flag for parcels; it gates the group-1 sub-options both in GetOptionslist and in
        /// the enable cascades.
        /// </summary>
        protected bool _Gruppe1_Flurstuecke;
        protected bool _Gruppe1_FlurAlsFläche = false;
        protected bool _Gruppe1_UmringAlsLinie;
        private bool _Gruppe1_AttribGemFlur;
        private bool _Gruppe1_AttribFläche = false;
        private bool _Gruppe1_AttribLinkZuHtml = false;
        private bool _Gruppe1_AttribALKISid = false;
        protected bool _Gruppe2_Eigentümerangaben;
        protected bool _Gruppe2_BlattnummerAlsFläche;
        private bool _Gruppe2_AttribAusgewEigentümer = false;
        private bool _Gruppe2_AttribAlleEigentümer;
        private bool _Gruppe2_AttribDazuAnschriften;
        protected bool _Gruppe3_Gebaeude;
        protected bool _Gruppe4_TatsNutzungen;
        protected bool _Gruppe5_Bauwerke;
        protected bool _Gruppe6_Relief;
        protected bool _Gruppe7_GesFestlegungen;
        protected bool _Gruppe9_Migrationsobjekte;
        /// <summary>
        /// The two theme flags exclude each other and, while either is on, keep all object-group
        /// switches disabled.
        /// </summary>
        protected bool _ThemaFlurkarte = false;
        protected bool _ThemaLageplan = false;
        /// <summary>
        /// Setting this to true forces the Flurkarte theme, all four DXF versions and a scale of
        /// 1000.
        /// </summary>
        protected bool _Abgabe = false;
        protected bool _PunktdateiAlkis = false;
        protected bool _PunktdateiLiPuLi = false;
        protected bool _PunktdateiNrwCsv = false;
        protected bool _PunktdateiNrwTxt = false;
        protected bool _PunktdateiGsi16 = false;
        protected bool _PunktdateiGEOmobile = false;
        protected bool _PunktdateiEinfach = false;
        protected bool _PunktdateiEnabled = false;
        protected bool _EigentümerHtml = false;
        protected bool _AusgabeMitNutzungsarten;
        protected bool _EigentümerTabelle = false;
        protected bool _EigentümerHtmlMiniGis = false;
        protected bool _EigentümerText;
        protected bool _EigentümerHausnummern = false;
        protected bool _EigentümerStruct;
        protected bool _EigentümerEnabled = false;
        protected bool _FlurstückeEnabled = false;
        protected bool _Hinzu = false;
        /// <summary>
        /// Stock-data flag read by SetzeObjektbereichEnabledWgFilter and by the Signaturen setter;
        /// the stored value itself triggers no recalculation.
        /// </summary>
        protected bool _HatBestandsdaten = false;
        /// <summary>
        /// The four read-filter flags from here to _MitEinleseFilterPolygon combine in
        /// SetzeObjektbereichEnabledWgFilter: the main switch must be on for the window or polygon
        /// fields to open.
        /// </summary>
        private bool _MitEinlesefilter = false;
        private bool _MitEinleseFilterNachInhalt = false;
        private bool _MitEinleseFilterFenster = false;
        private bool _MitEinleseFilterPolygon = false;
        private bool _LinksEnabled = false;
        private bool _BreiteEnabled = false;
        private bool _UntenEnabled = false;
        private bool _HöheEnabled = false;
        private bool _LesePolygonEnabled = false;
        /// <summary>
        /// Read-filter window as left edge, width, bottom edge and height. Width and height are
        /// rounded to whole numbers by their setters; left and bottom are not rounded.
        /// </summary>
        private double _Links;
        private double _Breite;
        private double _Unten;
        private double _Höhe;
        /// <summary>
        /// Named filter polygons. Assigning a non-empty list through Polygons also derives the
        /// filter window, and GetUmring picks the outline polygon from this list.
        /// </summary>
        private FilterPolygonList _Polygons = null;
        protected bool _VorgabeDateinamen = false;
        protected bool _Reservierungen = false;
        protected bool _Signaturen = false;
        /// <summary>
        /// Object tree whose top-level node names decide, in _EnableGruppenCheckboxes, which group
        /// checkboxes may be enabled; while it is null all of them stay disabled.
        /// </summary>
        protected IObjektMenge _ObjektMengen = null;
        protected bool _MitEinleseFilterNachInhaltEnabled = false;
        protected bool _MitEinleseFilterPolygonEnabled = false;
        protected bool _HinzuEnabled=false;
        /// <summary>
        /// Gate for the parent-to-child enable cascades in the Vermessungspunkte,
        /// Gruppe1_Flurstuecke and Gruppe2_Eigentümerangaben setters.
        /// </summary>
        protected bool _SchreibeDXFEnabled = false;
        protected bool _MasstabEnabled = false;                                // alle Funktionen im Zusammenhang mit Karten-Maßstab deaktivieren
        protected bool _MarkierePasspunktEnabled = false;
        protected bool _KoordinatensystemeEnabled = false;
        protected bool _KoordinatenTransformationEnabled = false;
        protected bool _AdditionZumRechtswertEnabled = false;
        protected bool _AddiereRechtswertFixEnabled = false;
        protected bool _TransformationsRechneParameterEnabled = false;
        protected bool _HerausrechnenEnabled = false;
        protected bool _IndivMassstabEnabled = false;
        protected bool _VerschiebenAufNullEnabled = false;
        /// <summary>
        /// Enable flag for the other-system option; it needs KoordinatenTransformation on and a
        /// checked-system count above zero.
        /// </summary>
        protected bool _AufAnderesSystemEnabled = false;
        protected bool _ModelleEnabled = false;
        protected bool _ObjektartenEnabled = false;
        protected bool _VermessungspunkteEnabled = false;
        protected bool _NurPunkteMitKartendarstellungEnabled = false;
        protected bool _MitPunktNummernEnabled = false;
        protected bool _ZusatzVermPunkteEnabled = false;
        /// <summary>
        /// Group enable flags from here to _Gruppe9Enabled are written by _EnableGruppenCheckboxes
        /// and SetzeObjektbereichEnabledWgFilter; the group-1 and group-2 sub-option enables also
        /// follow their parent checkboxes.
        /// </summary>
        protected bool _Gruppe2Enabled = false;
        protected bool _Gruppe2_BlattnummerAlsFlächeEnabled = false;
        protected bool _Gruppe2_ZusatzAttributeEnabled = false;
        protected bool _Gruppe1Enabled = false;
        protected bool _Gruppe1_UmringAlsLinieEnabled = false;
        protected bool _Gruppe1_FlurAlsFlächeEnabled = false;
        protected bool _Gruppe1_AttributeEnabled = false;
        protected bool _Gruppe3Enabled = false;
        protected bool _Gruppe4Enabled = false;
        protected bool _Gruppe5Enabled = false;
        protected bool _Gruppe6Enabled = false;
        protected bool _Gruppe7Enabled = false;
        protected bool _Gruppe9Enabled = false;
        /// <summary>
        /// Backing field of DxfOptionenEnabled; the ACAD version setters keep it equal to
        /// DXFSchreiben, and the mask methods set it to true.
        /// </summary>
        protected bool _DxfOptionen = false;
        protected bool _ACAD_SimpleEnabled = false;
        protected bool _ACAD2000Enabled = false;
        protected bool _ACAD2007Enabled = false;
        protected bool _ACAD2010Enabled = false;
        protected bool _AufteilenNachPrioritaetEnabled = false;
        protected bool _StarteAutoCADEnabled = false;
        protected bool _FlurkarteEnabled = false;
        protected bool _LageplanEnabled = false;
        protected bool _AbgabeEnabled = false;
        protected bool _AutomAppStart = false;
        protected bool _IsGISExtension = false;
        /// <summary>
        /// Follows IsGISExtension through that property's setter.
        /// </summary>
        protected bool _EigentümerStructVisible  = false;


        /// <summary>
        /// Status texts; each text setter also switches the matching visibility flag.
        /// </summary>
        protected string _StatusLabel1;
        protected bool _StatusLabel1Visible = false;
        protected string _StatusLabel2;
        protected bool _StatusLabel2Visible = false;
        #endregion





        /// <summary>
        /// Creates empty lists so that Initialize can append to them and GetOptionslist can iterate
        /// Modelle without null checks. It also sets a default read-filter window. The window
        /// values pass through the setters, so Breite and Höhe are rounded and PropertyChanged is
        /// raised, although no listener can be attached yet.
        /// </summary>
        public DXFAusgabeOptionen() : base()
        {
            Objektarten = new List<string>();
            Modelle = new List<string>();
            Koordinatensysteme = new List<string>();
            AutoCADVersionen = new List<int>();
            PunktDateitypen = new List<string>();
            EigentümerDateitypen = new List<string>();
            // Default window with a width and height of 1000 each. The values only take effect
            // once MitEinlesefilter and MitEinleseFilterFenster are both on.
            Links = 312000;
            Breite = 1000;
            Unten = 5654000;
            Höhe = 1000;
            // Overrides the field initializer so the label starts with the same text that InitText
            // restores.
            VerschiebenAufNullText = "Verschieben auf Null";
        }

        #region public methods

        /// <summary>
        /// Sets the starting choices through the public setters, so their cascades fire.
        /// Vermessungspunkte and Gruppe1_Flurstuecke pass their value to their sub-option enables
        /// only if SchreibeDXFEnabled is already true, and ACAD2007 sets DxfOptionenEnabled to true
        /// because DXFSchreiben then holds.
        /// </summary>
        void IDXFAusgabeOptionen.Initialize()
        {
            HatBestandsdaten = false;
            // This gives a fresh instance the non-null scale that GetOptionslist needs before it
            // calls ToString on it.
            KartenMaßstab = "250";
            ZiffernVorRechtswert = "32";
            SollenZiffernVorRechtswert = false;
            Vermessungspunkte = true;
            NurPunkteMitKartendarstellung = true;
            MitPunktNummern = true;
            Gruppe1_Flurstuecke = true;
            Gruppe1_FlurAlsFläche = false;
            Gruppe3_Gebaeude = true;
            Gruppe4_TatsNutzungen = true;
            Gruppe9_Migrationsobjekte = true;
            ACAD2007 = true;
            VereinfachteLayerstruktur = false;
            // Appends rather than replaces, so each further call to Initialize adds another 2007
            // entry to AutoCADVersionen.
            AutoCADVersionen.Add(2007);
        }




        /// <summary>
        /// Switches the enable flags of most input controls off in bulk, but leaves
        /// DxfOptionenEnabled and SchreibeDXFEnabled on. Gruppe1Enabled to Gruppe9Enabled are not
        /// touched, so they keep whatever was last computed. VermessungspunkteEnabled is cleared,
        /// and its setter also clears the three point sub-option enables whenever Vermessungspunkte
        /// is checked.
        /// </summary>
        void IGCR_NAS_AusgabeViewModel.DisableMaske()
        {
            HinzuEnabled = false;
            ModelleEnabled = false;
            ObjektartenEnabled = false;
            KoordinatensystemeEnabled = false;
            MasstabEnabled = false;
            KoordinatenTransformationEnabled = false;
            AdditionZumRechtswertEnabled = false;
            AddiereRechtswertFixEnabled = false;
            // Set to true even though the version checkboxes themselves are disabled; elsewhere
            // the ACAD setters tie this flag to DXFSchreiben.
            DxfOptionenEnabled = true;
            ACAD_SimpleEnabled = false;
            ACAD2000Enabled = false;
            ACAD2007Enabled = false;
            ACAD2010Enabled = false;
            MasstabEnabled = false;
            MarkierePasspunktEnabled = false;
            AufteilenNachPrioritaetEnabled = false;
            StarteAutoCADEnabled = false;
            VermessungspunkteEnabled = false;
            NurPunkteMitKartendarstellungEnabled = false;
            MitPunktNummernEnabled = false;
            ZusatzVermPunkteEnabled = false;
            PunktdateiEnabled = false;
            FlurstückeEnabled = false;
            EigentümerEnabled = false;
            SchreibeDXFEnabled = true;               // alle Single-Checkboxen auskreuzbar
        }



        /// <summary>
        /// Turns the input controls back on and, as the last step, lets _EnableGruppenCheckboxes
        /// decide the object-group switches. Because that call clears and recomputes
        /// VermessungspunkteEnabled and Gruppe2Enabled, the true values assigned to them earlier
        /// here only survive if the object tree and the themes allow them.
        /// </summary>
        void IGCR_NAS_AusgabeViewModel.EnableMaske()
        {
            HinzuEnabled = true;
            ModelleEnabled = true;
            KoordinatensystemeEnabled = true;
            ObjektartenEnabled = true;
            // If the count was positive, resetting it to zero runs
            // BerücksichtigeAnzahlGewählterKoordinatensysteme, which unchecks AufAnderesSystem and
            // disables it together with the parameter calculation. If the count was already zero,
            // Set reports no change and nothing cascades.
            CheckedKoordinatensysteme = 0;
            KoordinatenTransformationEnabled = true;
            AdditionZumRechtswertEnabled = true;
            AddiereRechtswertFixEnabled = true;
            SchreibeDXFEnabled = true;               // alle Single-Checkboxen auskreuzbar
            ACAD_SimpleEnabled = true;
            ACAD2000Enabled = true;
            ACAD2007Enabled = true;
            ACAD2010Enabled = true;
            MasstabEnabled = true;
            MasstabEnabled = true;
            MarkierePasspunktEnabled = true;
            AufteilenNachPrioritaetEnabled = true;
            AufteilenNachPrioritaetEnabled = true;
            StarteAutoCADEnabled = true;

            VermessungspunkteEnabled = true;

            Gruppe2Enabled = true;

            // gruppe1 Enabling muss in _EnableGruppenCheckboxes passieren wegen Datenabhängigkeit

            FlurkarteEnabled = true;
            LageplanEnabled = true;
            AbgabeEnabled = true;

            PunktdateiEnabled = true;


            FlurstückeEnabled = true;

            // Example: with ThemaFlurkarte on, every group switch ends disabled regardless of
            // ObjektMengen; with no theme on and ObjektMengen null, they also all end disabled.
            _EnableGruppenCheckboxes(!ThemaFlurkarte && !ThemaLageplan);
        }



        /// <summary>
        /// Forwards to the parameterless overload, which derives the group switches itself from
        /// ThemaFlurkarte, ThemaLageplan and ObjektMengen, so the outcome depends on that state
        /// rather than on the argument.
        /// </summary>
        void IGCR_NAS_AusgabeViewModel.EnableGruppenCheckboxes(bool enabled)
        {
           _EnableGruppenCheckboxes();
        }


        /// <summary>
        /// Builds a readable summary of the chosen options, one string per line, in a fixed order.
        /// The order runs: read filter, easting digits, transformation, DXF versions, map scale,
        /// layout flags, point output, parcels, owners, the remaining groups, the themes, and
        /// finally the model names. Sub-options are listed only under a parent that is on; for
        /// example, UmringAlsLinie is omitted while Gruppe1_Flurstuecke is off, even if its own
        /// flag is set.
        /// </summary>
        public StringCollection GetOptionslist()
        {
            StringCollection Liste = new StringCollection();

            // The window values are listed whenever the filter is on, even if
            // MitEinleseFilterFenster is off. Double.ToString uses the current culture, so the
            // decimal separator depends on the machine.
            if (MitEinlesefilter)
            {
                Liste.Add("Mit Einlesefilter");
                Liste.Add("Links " + Links.ToString());
                Liste.Add("Breite " + Breite.ToString());
                Liste.Add("Unten " + Unten.ToString());
                Liste.Add("Höhe " + Höhe.ToString());
            }

            if (MitEinleseFilterPolygon)
            {
                Liste.Add("Mit EinlesefilterPolygon");
            }

            if (SollenZiffernVorRechtswert)
            {
                Liste.Add("Ziffern Vor Rechtswert: " + ZiffernVorRechtswert.ToString());
            }

            if (KoordinatenTransformation)
            {
                // The transformation sub-options are reported only while KoordinatenTransformation
                // is on; a sub-option left checked while the transformation is off does not
                // appear.
                if (VerschiebenAufNull) Liste.Add("Verschieben auf Null");
                if (MaßstabHerausrechnen) Liste.Add("Maßstab Herausrechnen");
                if (IndividuellerMaßstab) Liste.Add("Individueller Maßstab");
                if (AufAnderesSystem)
                {
                    Liste.Add("Auf Anderes System");
                    Liste.Add("AnderesSystem: " + AnderesSystem);
                    Liste.Add("CheckedKoordinatensysteme");
                    Liste.Add("Faktor Restklaffenverteilung: " + FaktorRestklaffenverteilung.ToString());
                }
            }

            if (ACADR12) Liste.Add("ACADR12 (Simpel)");
            if (ACAD2000) Liste.Add("ACAD2000");
            if (ACAD2007) Liste.Add("ACAD2007");
            if (ACAD2010) Liste.Add("ACAD2010");

            // Always added. For example, the value "250" becomes "Karten-Maßstab 1:250". A
            // KartenMaßstab that was never assigned would throw NullReferenceException here;
            // Initialize and Abgabe both assign it.
            Liste.Add("Karten-Maßstab 1:" + KartenMaßstab.ToString());

            if (MarkierePasspunkte) Liste.Add("Markiere Passpunkte");
            if (AusgabeNachDarstellungpriorität) Liste.Add("Ausgabe nach Darstellungpriorität");
            if (VereinfachteLayerstruktur) Liste.Add("Vereinfachte Layerstruktur");
            if (MitGitterkreuzen) Liste.Add("Mit Gitterkreuzen");

            if (Vermessungspunkte)
            {
                Liste.Add("Mit Ausgabe der Vermessungspunkte");
                if (NurPunkteMitKartendarstellung) Liste.Add("Nur Punkte mit Kartendarstellung");
                if (MitPunktNummern) Liste.Add("Mit PunktNummern");
                if (ZusatzInfosVermessungspunkte) Liste.Add("Zusatzinfos Vermessungspunkte");
            }

            if (Gruppe1_Flurstuecke)
            {
                Liste.Add("Flurstuecke");
                if (Gruppe1_UmringAlsLinie) Liste.Add("UmringAlsLinie");
                if (Gruppe1_FlurAlsFläche) Liste.Add("FlurAlsFläche");
                if (Gruppe1_AttribGemFlur) Liste.Add("Attrib Gemarkung Flur");
                if (Gruppe1_AttribFläche) Liste.Add("Attrib Fläche");
                if (Gruppe1_AttribLinkZuHtml) Liste.Add("Attrib Link zu Html");
                if (Gruppe1_AttribALKISid) Liste.Add("Attrib ALKIS id");
            }
            if (Gruppe2_Eigentümerangaben)
            {
                Liste.Add("Eigentümer");
                if (Gruppe2_BlattnummerAlsFläche) Liste.Add("Blattnummer als Fläche");
                if (Gruppe2_AttribAusgewEigentümer) Liste.Add("Attrib Ausgew. Eigentümer");
                if (Gruppe2_AttribAlleEigentümer) Liste.Add("Attrib Alle Eigentümer");
                if (Gruppe2_AttribDazuAnschriften) Liste.Add("Attrib Alle Anschriften");
            }
            if (Gruppe3_Gebaeude) Liste.Add("Gebäude");
            if (Gruppe4_TatsNutzungen) Liste.Add("Tats. Nutzungen");
            if (Gruppe5_Bauwerke) Liste.Add("Bauwerke");
            if (Gruppe6_Relief) Liste.Add("Relief");
            if (Gruppe7_GesFestlegungen) Liste.Add("GesFestlegungen");
            if (Gruppe9_Migrationsobjekte) Liste.Add("Migrationsobjekte");

            if (ThemaFlurkarte) Liste.Add("Thema Flurkarte");
            if (ThemaLageplan) Liste.Add("Thema Lageplan");
            if (Abgabe) Liste.Add("Abgabe");

            // The header line is written even when Modelle is empty, so the list always ends with
            // it or with the model names that follow it.
            Liste.Add("Modelle: ");
            foreach (string modell in Modelle)
            {
                Liste.Add(modell);
            }
            return Liste;
        }
        #endregion

        #region privat methods
        /// <summary>
        /// Delegates to the parameterless overload, which reads the theme flags itself, so callers
        /// passing true or false get the same result for the same state.
        /// </summary>
        private void _EnableGruppenCheckboxes(bool enabled)
        {
            _EnableGruppenCheckboxes();
        }

        /// <summary>
        /// Recomputes the object-group enable flags in two passes. First every switch is cleared.
        /// Then, only if ObjektMengen is set and neither theme is active, point output is enabled,
        /// along with each group whose number is the first character of a top-level node name.
        /// Clearing first ensures that a group missing from the current tree does not keep an
        /// enable left over from an earlier tree.
        /// </summary>
        private void _EnableGruppenCheckboxes()
        {
            bool bEnabled = false;

            // The VermessungspunkteEnabled and Gruppe1Enabled setters cascade to their sub-option
            // enables when the parent option is checked, so clearing them here clears those as
            // well.
            VermessungspunkteEnabled = bEnabled;
            Gruppe1Enabled = bEnabled;
            Gruppe1_UmringAlsLinieEnabled = bEnabled;
            Gruppe1_FlurAlsFlächeEnabled = bEnabled;
            Gruppe1_AttributeEnabled = bEnabled;
            Gruppe2Enabled = bEnabled;
            // Cleared here and not set again below; in this class only the
            // Gruppe2_Eigentümerangaben setter turns it back on, and only while SchreibeDXFEnabled
            // is true.
            Gruppe2_BlattnummerAlsFlächeEnabled = bEnabled;
            Gruppe3Enabled = bEnabled;
            Gruppe4Enabled = bEnabled;
            Gruppe5Enabled = bEnabled;
            Gruppe6Enabled = bEnabled;
            Gruppe7Enabled = bEnabled;
            Gruppe9Enabled = bEnabled;


            // With either theme on, the second pass is skipped and all group switches stay off.
            bool bOk = (!ThemaFlurkarte && !ThemaLageplan);

            if (ObjektMengen != null)
            {
                if (bOk)
                {
                    VermessungspunkteEnabled = true;
                    foreach (IObjektMenge gruppe in ObjektMengen.Nodes)
                    {
                        string name;
                        // Only the first character of each top-level name is compared. A name
                        // starting with 4 enables Gruppe4Enabled, while a first character without
                        // a case, such as 8, enables nothing. Each top-level name needs at least
                        // one character for Substring(0, 1) to succeed.
                        name = gruppe.Name.Substring(0, 1);

                        switch (name)
                        {
                            case "1":
                                // Group 1 is not enabled by its mere presence: its grandchildren
                                // are scanned, and Gruppe1Enabled turns on only if some object
                                // name begins with 11001 or 11002. Each object name needs at least
                                // five characters for Substring(0, 5) to succeed.
                                foreach (IObjektMenge untergruppe in gruppe.Nodes)
                                {
                                    foreach (IObjektMenge objekt in untergruppe.Nodes)
                                    {
                                        string subName = objekt.Name.Substring(0, 5);
                                        switch (subName)
                                        {
                                            case "11001":
                                            case "11002":
                                                Gruppe1Enabled = true;
                                                break;
                                        }
                                    }
                                }
                                break;
                            case "2":
                                Gruppe2Enabled = true;
                                break;

                            case "3":
                                Gruppe3Enabled = true;
                                break;

                            case "4":
                                Gruppe4Enabled = true;
                                break;

                            case "5":
                                Gruppe5Enabled = true;
                                break;

                            case "6":
                                Gruppe6Enabled = true;
                                break;

                            case "7":
                                Gruppe7Enabled = true;
                                break;

                            case "9":
                                Gruppe9Enabled = true;
                                break;
                        }
                    }
                }
            }
        }

        #endregion






        #region Listen

        /// <summary>
        /// Liste der Objektarten
        /// </summary>
        [XmlElement(typeof(string))]
        public List<string> Objektarten { get; set; }
        #endregion

        /// <summary>
        /// Liste der Koordinatensysteme
        /// </summary>
        [XmlElement(typeof(string))]
        public List<string> Koordinatensysteme { get; set; }

        /// <summary>
        /// Liste der Modelle
        /// </summary>
        [XmlElement(typeof(string))]
        public List<string> Modelle { get; set; }

        #region Koordinatensystem

        public string StandardKoordinatenSystem
        {
            get { return this._StandardKoordinatenSystem; }
            // Set from MvvmLight stores the value and raises PropertyChanged only when the value
            // differs, returning true in that case; most setters below follow this pattern and
            // branch on that result.
            set {Set<string>(ref _StandardKoordinatenSystem,value,"StandardKoordinatenSystem"); }
        }


        public string ZiffernVorRechtswert
        {
            get { return this._ZiffernVorRechtswert; }
            set {Set<string>(ref _ZiffernVorRechtswert,value,"ZiffernVorRechtswert"); }
        }


        /// <summary>
        /// Decides whether GetOptionslist reports ZiffernVorRechtswert; the digits themselves are
        /// kept either way.
        /// </summary>
        public bool SollenZiffernVorRechtswert
        {
            get { return this._SollenZiffernVorRechtswert; }
            set {Set<bool>(ref _SollenZiffernVorRechtswert,value,"SollenZiffernVorRechtswert"); }
        }


        /// <summary>
        /// Turning the transformation on or off enables or disables its three sub-options together.
        /// AufAnderesSystemEnabled additionally needs at least one checked coordinate system.
        /// Example: with CheckedKoordinatensysteme at 0, switching on leaves
        /// AufAnderesSystemEnabled false; at 2 it becomes true. Switching off leaves the stored
        /// sub-option values unchanged.
        /// </summary>
        public bool KoordinatenTransformation
        {
            get { return this._KoordinatenTransformation; }
            set
            {
                if (Set<bool>(ref _KoordinatenTransformation,value,"KoordinatenTransformation"))
                {
                    this.HerausrechnenEnabled = value;
                    this.IndivMassstabEnabled = value;
                    this.VerschiebenAufNullEnabled = value;

                    if (value == true && _CheckedKoordinatensysteme > 0)
                    {
                        this.AufAnderesSystemEnabled = value;
                    }
                    else // Transformation aus oder Koordinatensysteme == 0
                    {
                        this.AufAnderesSystemEnabled = false;
                    }
                }
            }
        }



        /// <summary>
        /// Every change of the count reruns BerücksichtigeAnzahlGewählterKoordinatensysteme, so the
        /// other-system option follows the number of checked systems.
        /// </summary>
        public int CheckedKoordinatensysteme
        {
            get { return this._CheckedKoordinatensysteme; }
            set
            {
                if (Set<int>(ref _CheckedKoordinatensysteme, value, "CheckedKoordinatensysteme"))
                {
                    BerücksichtigeAnzahlGewählterKoordinatensysteme();
                }
            }
        }

        /// <summary>
        /// Keeps AufAnderesSystem consistent with the count. A positive count enables the option
        /// only while KoordinatenTransformation is on, and never checks it. A count of zero or
        /// below unchecks and disables it, along with the parameter calculation. Example: going
        /// from 1 to 0 unchecks AufAnderesSystem; going from 0 to 1 with the transformation off
        /// changes nothing.
        /// </summary>
        private void BerücksichtigeAnzahlGewählterKoordinatensysteme()
        {
            if (_CheckedKoordinatensysteme > 0)
            {
                if (_KoordinatenTransformation)
                {
                    this.AufAnderesSystemEnabled = true;
                }
            }
            else
            {
                this.AufAnderesSystemEnabled = false;
                // Goes through the AufAnderesSystem setter, which raises the notifications for
                // both that property and TransformationsRechneParameterEnabled itself.
                this.AufAnderesSystem = false;
                this.TransformationsRechneParameterEnabled = false;
            }
        }



        public bool VerschiebenAufNull
        {
            get { return this._VerschiebenAufNull; }
            set
            {
               Set<bool>(ref _VerschiebenAufNull,value,"VerschiebenAufNull");
            }
        }

        public string VerschiebenAufNullText
        {
            get { return this._VerschiebenAufNullText; }
            set
            {
               Set<string>(ref _VerschiebenAufNullText,value,"VerschiebenAufNullText");
            }
        }

        /// <summary>
        /// Restores the label to the text the constructor sets, after a caller has changed it.
        /// </summary>
        public void InitText()
        {
            VerschiebenAufNullText = "Verschieben auf Null";
        }


        private void UncheckTransformationsMöglichkeiten()
        {
        }


        public bool MaßstabHerausrechnen
        {
            get { return this._MaßstabHerausrechnen; }
            set
            {
               Set<bool>(ref _MaßstabHerausrechnen,value,"MaßstabHerausrechnen");
            }
        }


        public bool IndividuellerMaßstab
        {
            get { return this._IndividuellerMaßstab; }
            set
            {
               Set<bool>(ref _IndividuellerMaßstab,value,"IndividuellerMaßstab");
            }
        }


        /// <summary>
        /// Refuses to become true unless at least one coordinate system is checked. The stored
        /// value is then forced to false, but notifications are still raised, so a bound checkbox
        /// the user ticked reverts. TransformationsRechneParameterEnabled always mirrors the stored
        /// value. Example: with CheckedKoordinatensysteme at 0, setting true stores false; at 3 it
        /// stores true. KoordinatenTransformation is not read here; only AufAnderesSystemEnabled
        /// reflects it.
        /// </summary>
        public bool AufAnderesSystem
        {
            get { return this._AufAnderesSystem; }
            set
            {
                if (_AufAnderesSystem != value)
                {
                    if (value == true && CheckedKoordinatensysteme > 0)
                    {
                        _AufAnderesSystem = value;
                        TransformationsRechneParameterEnabled = value;
                    }
                    else
                    {
                        _AufAnderesSystem = false;
                        TransformationsRechneParameterEnabled = false;
                    }

                    // Raised by hand because the field is written directly rather than through
                    // Set, which would otherwise raise these notifications.
                    this.RaisePropertyChanged("AufAnderesSystem");
                    this.RaisePropertyChanged("TransformationsRechneParameterEnabled");
                }
            }
        }

        public string AnderesSystem
        {
            get { return this._AnderesSystem; }
            set
            {
               if (Set<string>(ref _AnderesSystem,value,"AnderesSystem"))
               {
                  UncheckTransformationsMöglichkeiten();
               }
            }
        }

        
        public double FaktorRestklaffenverteilung
        {
            get { return this._FaktorRestklaffenverteilung; }
            set
            {
               Set<double>(ref _FaktorRestklaffenverteilung,value,"FaktorRestklaffenverteilung");
            }
        }
        #endregion

        #region DXF-Optionen




        /// <summary>
        /// Derived flag that is true when at least one of the four version checkboxes is on. It has
        /// no setter and raises no notification of its own; the version setters push its value into
        /// DxfOptionenEnabled instead, and XmlSerializer skips it as a read-only property.
        /// </summary>
        public bool DXFSchreiben
        {
            get { return _ACADR12 || _ACAD2000 || _ACAD2007 || _ACAD2010; }
        }

        public bool ACADR12
        {
            get { return this._ACADR12; }
            set
            {
                // Runs only on an actual change. Example: with only ACAD2007 on, clearing ACAD2007
                // makes DXFSchreiben false and disables the DXF option group; ticking ACADR12
                // afterwards enables the group again.
                if (Set<bool>(ref _ACADR12, value,"ACADR12"))
                {
                   DxfOptionenEnabled  = DXFSchreiben;
                }
            }
        }

        public bool ACAD2000
        {
            get { return this._ACAD2000; }
            set
            {
                if (Set<bool>(ref _ACAD2000,value,"ACAD2000"))
                {
                   DxfOptionenEnabled = DXFSchreiben;
                }
            }
        }

        public bool ACAD2007
        {
            get { return this._ACAD2007; }
            set
            {
                if (Set<bool>(ref _ACAD2007,value,"ACAD2007"))
                {
                   DxfOptionenEnabled = DXFSchreiben;
                }
            }
        }

        public bool ACAD2010
        {
            get { return this._ACAD2010; }
            set
            {
                if (Set<bool>(ref _ACAD2010,value,"ACAD2010"))
                {
                   DxfOptionenEnabled = DXFSchreiben;
                }
            }
        }




        /// <summary>
        /// Liste der AutoCAD Versionen
        /// </summary>
        public List<int> AutoCADVersionen
        {
            get; set;
        }


        /// <summary>
        /// Der Wert der momentan ausgewählte AutoCADVersion
        /// </summary>
        public int AutoCADVersion
        {
            get { return this._AutoCADVersion; }
            set {Set<int>(ref _AutoCADVersion,value,"AutoCADVersion"); }
        }

        //Ausgabe für alle DXF-Versionen
        public bool AlleDXFVersionen
        {
            get { return this._AlleDXFVersionen; }
            set
            {
               Set<bool>(ref _AlleDXFVersionen,value,"AlleDXFVersionen");
            }
        }

        /// <summary>
        /// Scale kept as text; Initialize sets 250, Abgabe sets 1000, and GetOptionslist prefixes
        /// the value with 1:.
        /// </summary>
        public string KartenMaßstab
        {
            get { return _KartenMaßstab; }
            set
            {
               Set<string>(ref _KartenMaßstab,value,"KartenMaßstab");
            }
        }
        #endregion


        #region Vermessungspunkte

        public bool MarkierePasspunkte
        {
            get { return this._MarkierePasspunkte; }
            set
            {
               Set<bool>(ref _MarkierePasspunkte,value,"MarkierePasspunkte");
            }
        }


        public bool AusgabeNachDarstellungpriorität
        {
            get { return this._AusgabeNachDarstellungpriorität; }
            set
            {
               Set<bool>(ref _AusgabeNachDarstellungpriorität,value,"AusgabeNachDarstellungpriorität");
            }
        }


        public bool VereinfachteLayerstruktur
        {
            get { return this._VereinfachteLayerstruktur; }
            set
            {
                if (Set<bool>(ref _VereinfachteLayerstruktur,value,"VereinfachteLayerstruktur"))
                {
                }
            }
        }
        
        
        public bool MitGitterkreuzen
        {
            get { return this._MitGitterkreuzen; }
            set
            {
                if (Set<bool>(ref _MitGitterkreuzen,value,"MitGitterkreuzen"))
                {
                }
            }
        }


        public bool StarteAutoCAD
        {
            get { return this._StarteAutoCAD; }
            set
            {
               Set<bool>(ref _StarteAutoCAD,value,"StarteAutoCAD");
            }
        }
        
       
        
        /// <summary>
        /// The sub-option enables follow this checkbox only while SchreibeDXFEnabled is true;
        /// otherwise they keep their previous state. The VermessungspunkteEnabled setter covers the
        /// other direction, passing its value down whenever this flag is checked.
        /// </summary>
        public bool Vermessungspunkte
        {
            get { return this._Vermessungspunkte; }
            set
            {
                if (Set<bool>(ref _Vermessungspunkte, value,"Vermessungspunkte"))
                {
                    if (SchreibeDXFEnabled)                // Darstellung der Control-Gruppe änderbar
                    {
                        NurPunkteMitKartendarstellungEnabled = value;
                        MitPunktNummernEnabled = value;
                        ZusatzVermPunkteEnabled = value;
                    }
                }
            }
        }


        public bool NurPunkteMitKartendarstellung
        {
            get { return this._NurPunkteMitKartendarstellung; }
            set
            {
               Set<bool>(ref _NurPunkteMitKartendarstellung,value,"NurPunkteMitKartendarstellung");
            }
        }

        public bool MitPunktNummern
        {
            get { return this._MitPunktNummern; }
            set
            {
               Set<bool>(ref _MitPunktNummern,value,"MitPunktNummern");
            }
        }

        public bool ZusatzInfosVermessungspunkte
        {
            get { return this._ZusatzInfosVermessungspunkte; }
            set
            {
               Set<bool>(ref _ZusatzInfosVermessungspunkte,value,"ZusatzInfosVermessungspunkte");
            }
        }
        
        #endregion



        #region Flurstücke

        /// <summary>
        /// Same pattern as Vermessungspunkte: while SchreibeDXFEnabled is true, the three group-1
        /// sub-option enables follow this checkbox on every change.
        /// </summary>
        public bool Gruppe1_Flurstuecke
        {
            get { return this._Gruppe1_Flurstuecke; }
            set
            {
                if (Set<bool>(ref _Gruppe1_Flurstuecke,value,"Gruppe1_Flurstuecke"))
                {
                    if (SchreibeDXFEnabled)
                    {
                        Gruppe1_FlurAlsFlächeEnabled = value;
                        Gruppe1_UmringAlsLinieEnabled = value;
                        Gruppe1_AttributeEnabled = value;
                    }
                }
            }
        }
        
        public bool Gruppe1_FlurAlsFläche
        {
            get { return this._Gruppe1_FlurAlsFläche; }
            set
            {
               Set<bool>(ref _Gruppe1_FlurAlsFläche,value,"Gruppe1_FlurAlsFläche");
            }
        }

        public bool Gruppe1_UmringAlsLinie
        {
            get { return this._Gruppe1_UmringAlsLinie; }
            set
            {
               Set<bool>(ref _Gruppe1_UmringAlsLinie,value,"Gruppe1_UmringAlsLinie");
            }
        }

        public bool Gruppe1_AttribGemFlur
        {
            get { return this._Gruppe1_AttribGemFlur; }
            set
            {
                if (Set<bool>(ref _Gruppe1_AttribGemFlur,value,"Gruppe1_AttribGemFlur"))
                {
                }
            }
        }

        public bool Gruppe1_AttribFläche
        {
            get { return this._Gruppe1_AttribFläche; }
            set
            {
                if (Set<bool>(ref _Gruppe1_AttribFläche, value,"Gruppe1_AttribFläche"))
                {
                }
            }
        }

        public bool Gruppe1_AttribLinkZuHtml
        {
            get { return this._Gruppe1_AttribLinkZuHtml; }
            set
            {
                if (Set<bool>(ref _Gruppe1_AttribLinkZuHtml,value,"Gruppe1_AttribLinkZuHtml"))
                {
                }
            }
        }

        public bool Gruppe1_AttribALKISid
        {
            get { return this._Gruppe1_AttribALKISid; }
            set
            {
                if (Set<bool>(ref _Gruppe1_AttribALKISid, value,"Gruppe1_AttribALKISid"))
                {
                }
            }
        }

        #endregion





        #region Eigentümer


        /// <summary>
        /// Same pattern for owners: while SchreibeDXFEnabled is true, the sheet-number-as-area and
        /// extra-attribute enables follow this checkbox.
        /// </summary>
        public bool Gruppe2_Eigentümerangaben
        {
            get { return this._Gruppe2_Eigentümerangaben; }
            set
            {
               if (Set<bool>(ref _Gruppe2_Eigentümerangaben,value,"Gruppe2_Eigentümerangaben"))
               {
                  if (SchreibeDXFEnabled)
                  {
                     Gruppe2_BlattnummerAlsFlächeEnabled = value;
                     Gruppe2_ZusatzAttributeEnabled = value;
                  }
               }
            }
        }



        public bool Gruppe2_BlattnummerAlsFläche
        {
            get { return this._Gruppe2_BlattnummerAlsFläche; }
            set
            {
               Set<bool>(ref _Gruppe2_BlattnummerAlsFläche,value,"Gruppe2_BlattnummerAlsFläche");
            }
        }

        public bool Gruppe2_AttribAusgewEigentümer
        {
            get { return this._Gruppe2_AttribAusgewEigentümer; }
            set
            {
                if (Set<bool>(ref _Gruppe2_AttribAusgewEigentümer,value,"Gruppe2_AttribAusgewEigentümer"))
                {
                }
            }
        }

        public bool Gruppe2_AttribAlleEigentümer
        {
            get { return this._Gruppe2_AttribAlleEigentümer; }
            set
            {
                if (Set<bool>(ref _Gruppe2_AttribAlleEigentümer,value,"Gruppe2_AttribAlleEigentümer"))
                {
                }
            }
        }

        public bool Gruppe2_AttribDazuAnschriften
        {
            get { return this._Gruppe2_AttribDazuAnschriften; }
            set
            {
                if (Set<bool>(ref _Gruppe2_AttribDazuAnschriften,value,"Gruppe2_AttribDazuAnschriften"))
                {
                }
            }
        }

        #endregion




        #region Gebäude

        public bool Gruppe3_Gebaeude
        {
            get { return this._Gruppe3_Gebaeude; }
            set
            {
               Set<bool>(ref _Gruppe3_Gebaeude,value,"Gruppe3_Gebaeude");
            }
        }

        #endregion 



        #region Tatsächliche Nutzungen

        public bool Gruppe4_TatsNutzungen
        {
            get { return this._Gruppe4_TatsNutzungen; }
            set
            {
               Set<bool>(ref _Gruppe4_TatsNutzungen,value,"Gruppe4_TatsNutzungen");
            }
        }

        #endregion






        #region Bauwerk

        public bool Gruppe5_Bauwerke
        {
            get { return this._Gruppe5_Bauwerke; }
            set
            {
               Set<bool>(ref _Gruppe5_Bauwerke,value,"Gruppe5_Bauwerke");
            }
        }

        #endregion


        #region Relief

        public bool Gruppe6_Relief
        {
            get { return this._Gruppe6_Relief; }
            set
            {
               Set<bool>(ref _Gruppe6_Relief,value,"Gruppe6_Relief");
            }
        }

        #endregion

        #region Ges. Festlegungen

        public bool Gruppe7_GesFestlegungen
        {
            get { return this._Gruppe7_GesFestlegungen; }
            set
            {
               Set<bool>(ref _Gruppe7_GesFestlegungen,value,"Gruppe7_GesFestlegungen");
            }
        }

        #endregion


        #region Migrationsobjekte
        public bool Gruppe9_Migrationsobjekte
        {
            get { return this._Gruppe9_Migrationsobjekte; }
            set
            {
               Set<bool>(ref _Gruppe9_Migrationsobjekte,value,"Gruppe9_Migrationsobjekte");
            }
        }
        #endregion



        #region Einfügen des Kartenthemas


        /// <summary>
        /// The two themes exclude each other. Switching one on switches the other off and disables
        /// all group checkboxes. Switching one off reruns the group calculation only if the other
        /// theme is also off.
        /// </summary>
        public bool ThemaFlurkarte
        {
            get { return this._ThemaFlurkarte; }
            set
            {
                if (Set<bool>(ref _ThemaFlurkarte,value,"ThemaFlurkarte"))
                {
                    if (_ThemaFlurkarte)
                    {
                        // Trace with Lageplan on and Flurkarte then set to true: Flurkarte stores
                        // true; this line sets Lageplan to false, and that setter sees Flurkarte
                        // already true and skips its own recalculation; the next line then
                        // disables the groups.
                        ThemaLageplan = false;
                        _EnableGruppenCheckboxes(false);
                    }
                    else
                    {
                        if (ThemaLageplan == false)
                        {
                            _EnableGruppenCheckboxes(true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of ThemaFlurkarte with the roles swapped. The mutual calls between the two
        /// setters end because Set returns false once a value no longer changes.
        /// </summary>
        public bool ThemaLageplan
        {
            get { return this._ThemaLageplan; }
            set
            {
                if (Set<bool>(ref _ThemaLageplan,value,"ThemaLageplan"))
                {
                    if (_ThemaLageplan)
                    {
                        ThemaFlurkarte = false;
                        _EnableGruppenCheckboxes(false);
                    }
                    else
                    {
                        if (ThemaFlurkarte == false)
                        {
                            _EnableGruppenCheckboxes(true);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Switching this on selects the Flurkarte theme, which clears ThemaLageplan and disables
        /// the group checkboxes. It also ticks all four DXF versions, which sets DxfOptionenEnabled
        /// to true, and sets the map scale to 1000. Switching it off only clears ThemaFlurkarte;
        /// the versions and scale chosen while it was on stay set.
        /// </summary>
        public bool Abgabe
        {
            get { return this._Abgabe; }
            set
            {
                if (Set<bool>(ref _Abgabe,value,"Abgabe"))
                {
                    if (value)
                    {
                        ThemaFlurkarte = true;
                        ACADR12 = true;
                        ACAD2000 = true;
                        ACAD2007 = true;
                        ACAD2010 = true;
                        KartenMaßstab = "1000";
                    }
                    else
                    {
                        ThemaFlurkarte = false;
                    }
                }
            }
        }
        #endregion
        
        #region  Ausgabe einer Punktessdatei AAA

        public bool PunktdateiAlkis
        {
            get { return this._PunktdateiAlkis; }
            set
            {
               Set<bool>(ref _PunktdateiAlkis,value,"PunktdateiAlkis");
            }
        }



        /// <summary>
        /// Liste der Punktedateitypen
        /// </summary>
        public List<string> PunktDateitypen
        {
            get;
            set;
        }
        /// <summary>
        /// LiPuLi
        /// </summary>
        public bool PunktdateiLiPuLi
        {
            get { return this._PunktdateiLiPuLi; }
            set
            {
               Set<bool>(ref _PunktdateiLiPuLi,value,"PunktdateiLiPuLi");
            }
        }


        /// <summary>
        /// NRW CSV
        /// </summary>
        public bool PunktdateiNrwCsv
        {
            get { return this._PunktdateiNrwCsv; }
            set
            {
               Set<bool>(ref _PunktdateiNrwCsv,value,"PunktdateiNrwCsv");
            }
        }

        /// <summary>
        /// NRW TXT
        /// </summary>
        public bool PunktdateiNrwTxt
        {
            get { return this._PunktdateiNrwTxt; }
            set
            {
               Set<bool>(ref _PunktdateiNrwTxt,value,"PunktdateiNrwTxt");
            }
        }

        /// <summary>
        /// GSI 8/16
        /// </summary>
        public bool PunktdateiGsi16
        {
            get { return this._PunktdateiGsi16; }
            set
            {
               Set<bool>(ref _PunktdateiGsi16,value,"PunktdateiGsi16");
            }
        }

        /// <summary>
        /// GEOmobil
        /// </summary>
        public bool PunktdateiGEOmobile
        {
            get { return this._PunktdateiGEOmobile; }
            set
            {
               Set<bool>(ref _PunktdateiGEOmobile,value,"PunktdateiGEOmobile");
            }
        }

        /// <summary>
        /// Einfach
        /// </summary>
        public bool PunktdateiEinfach
        {
            get { return this._PunktdateiEinfach; }
            set
            {
               Set<bool>(ref _PunktdateiEinfach,value,"PunktdateiEinfach");
            }
        }

        /// <summary>
        /// derzeit noch kein Control verfügbar
        /// </summary>
        public bool PunktdateiEnabled
        {
            get { return this._PunktdateiEnabled; }
            set
            {
               Set<bool>(ref _PunktdateiEnabled,value,"PunktdateiEnabled");
            }
        }
        #endregion

        #region Ausgabe einer Eigentümersdatei
        /// <summary>
        /// Liste der Eigentümerdateitypen
        /// </summary>
        public List<string> EigentümerDateitypen
        {
            get;
            set;
        }


        /// <summary>
        /// The owner-file format flags from here to EigentümerStruct are plain stored options;
        /// their setters touch no other property.
        /// </summary>
        public bool EigentümerHtml
        {
            get { return this._EigentümerHtml; }
            set
            {
               Set<bool>(ref _EigentümerHtml,value,"EigentümerHtml");
            }
        }

        public bool AusgabeMitNutzungsarten
        {
            get { return this._AusgabeMitNutzungsarten; }
            set
            {
               Set<bool>(ref _AusgabeMitNutzungsarten,value,"AusgabeMitNutzungsarten");
            }
        }
        public bool EigentümerTabelle
        {
            get { return this._EigentümerTabelle; }
            set
            {
               Set<bool>(ref _EigentümerTabelle,value,"EigentümerTabelle");
            }
        }

        public bool EigentümerHtmlMiniGis
        {
            get { return this._EigentümerHtmlMiniGis; }
            set
            {
               Set<bool>(ref _EigentümerHtmlMiniGis,value,"EigentümerHtmlMiniGis");
            }
        }

        public bool EigentümerText
        {
            get { return this._EigentümerText; }
            set
            {
               Set<bool>(ref _EigentümerText,value,"EigentümerText");
            }
        }

        public bool EigentümerHausnummern
        {
            get { return this._EigentümerHausnummern; }
            set
            {
               Set<bool>(ref _EigentümerHausnummern,value,"EigentümerHausnummern");
            }
        }

        public bool EigentümerStruct
        {
            get { return this._EigentümerStruct; }
            set
            {
               Set<bool>(ref _EigentümerStruct,value,"EigentümerStruct");
            }
        }

        #endregion


        /// <summary>
        /// derzeit noch kein Control verfügbar
        /// </summary>
        public bool EigentümerEnabled
        {
            get { return this._EigentümerEnabled; }
            set
            {
               Set<bool>(ref _EigentümerEnabled,value,"EigentümerEnabled");
            }
        }

        /// <summary>
        /// derzeit noch kein Control verfügbar
        /// </summary>
        public bool FlurstückeEnabled
        {
            get { return this._FlurstückeEnabled; }
            set
            {
               Set<bool>(ref _FlurstückeEnabled,value,"FlurstückeEnabled");
            }
        }



        /// <summary>
        /// ob in bestehende Zeichnung eingefügt werden soll
        /// </summary>
        public bool Hinzu
        {
            get { return this._Hinzu; }
            set
            {
               Set<bool>(ref _Hinzu,value,"Hinzu");
            }
        }

        /// <summary>
        /// Read by SetzeObjektbereichEnabledWgFilter and by the Signaturen setter; changing it does
        /// not by itself recompute any enable flag.
        /// </summary>
        public bool HatBestandsdaten
        {
            get { return this._HatBestandsdaten; }
            set
            {
               Set<bool>(ref _HatBestandsdaten,value,"HatBestandsdaten");
            }
        }
            
        #region Einlesefilter

			/// <summary>
			/// Each of the four read-filter switches recomputes the dependent enables through
			/// SetzeObjektbereichEnabledWgFilter, and only when its own value actually changes.
			/// </summary>
			public bool MitEinlesefilter
			{
					get { return this._MitEinlesefilter; }
					set
					{
							if (Set<bool>(ref _MitEinlesefilter,value,"MitEinlesefilter"))
							{
									this.SetzeObjektbereichEnabledWgFilter();
							}
					}
			}

			public bool MitEinleseFilterNachInhalt
      {
          get { return this._MitEinleseFilterNachInhalt; }
          set
          {
              if (Set<bool>(ref _MitEinleseFilterNachInhalt,value,"MitEinleseFilterNachInhalt"))
              {
                  this.SetzeObjektbereichEnabledWgFilter();
              }
          }
      }

			public bool MitEinleseFilterFenster
      {
          get { return this._MitEinleseFilterFenster; }
          set
          {
              if (Set<bool>(ref _MitEinleseFilterFenster,value,"MitEinleseFilterFenster"))
              {
                  this.SetzeObjektbereichEnabledWgFilter();
              }
          }
      }

			/// <summary>
			/// Has an effect only together with MitEinlesefilter: the polygon reader becomes
			/// enabled when both are on.
			/// </summary>
			public bool MitEinleseFilterPolygon
			{
					get { return this._MitEinleseFilterPolygon; }
					set
					{
							if (Set<bool>(ref _MitEinleseFilterPolygon,value,"MitEinleseFilterPolygon"))
							{
									this.SetzeObjektbereichEnabledWgFilter();
							}
					}
			}

			/// <summary>
			/// Derives three enable sets from the filter switches: the object groups, the window
			/// coordinates and the polygon reader. The groups are open when filtering by content is
			/// active or when stock data exist. The window fields need both MitEinlesefilter and
			/// MitEinleseFilterFenster, and polygon reading needs MitEinlesefilter and
			/// MitEinleseFilterPolygon. Example: filter on, window on, content off and no stock
			/// data gives groups off, window fields on and polygon reading off.
			/// </summary>
			private void SetzeObjektbereichEnabledWgFilter()
			{
            // With stock data, the tree-based calculation runs first. The group switches it sets
            // are then replaced below, where bOk is true whenever HatBestandsdaten is;
            // Gruppe2_BlattnummerAlsFlächeEnabled, which it clears, is not touched again in this
            // method.
            if (_HatBestandsdaten) _EnableGruppenCheckboxes();

					bool bOk = (_MitEinlesefilter && _MitEinleseFilterNachInhalt) || _HatBestandsdaten;
					// The VermessungspunkteEnabled and Gruppe1Enabled setters cascade to their
					// sub-option enables when the parent option is checked, so these assignments
					// switch those enables too.
					this.VermessungspunkteEnabled = bOk;
					this.Gruppe1Enabled = bOk;
					this.Gruppe2Enabled = bOk;
					this.Gruppe3Enabled = bOk;
					this.Gruppe4Enabled = bOk;
					this.Gruppe5Enabled = bOk;
					this.Gruppe6Enabled = bOk;
					this.Gruppe7Enabled = bOk;
					this.Gruppe9Enabled = bOk;

					bOk = _MitEinlesefilter && _MitEinleseFilterFenster;
					this.LinksEnabled = bOk;
					this.BreiteEnabled = bOk;
					this.UntenEnabled = bOk;
					this.HöheEnabled = bOk;
	
					bOk = _MitEinlesefilter && _MitEinleseFilterPolygon;
					this.LesePolygonEnabled = bOk;
			}

			/// <summary>
			/// The window and polygon enables from here to LesePolygonEnabled are written in this
			/// class only by SetzeObjektbereichEnabledWgFilter; they carry no XmlIgnore, so
			/// XmlSerializer writes them.
			/// </summary>
			public bool LinksEnabled
			{
					get { return this._LinksEnabled; }
					set
					{
							if (Set<bool>(ref _LinksEnabled,value,"LinksEnabled"))
							{
							}
					}
			}

			public bool BreiteEnabled
			{
					get { return this._BreiteEnabled; }
					set
					{
							if (Set<bool>(ref _BreiteEnabled,value,"BreiteEnabled"))
							{
							}
					}
			}

			public bool UntenEnabled
			{
					get { return this._UntenEnabled; }
					set
					{
							if (Set<bool>(ref _UntenEnabled,value,"UntenEnabled"))
							{
							}
					}
			}

			public bool HöheEnabled
			{
					get { return this._HöheEnabled; }
					set
					{
							if (Set<bool>(ref _HöheEnabled,value,"HöheEnabled"))
							{
							}
					}
			}

			public bool LesePolygonEnabled
			{
					get { return this._LesePolygonEnabled; }
					set
					{
							if (Set<bool>(ref _LesePolygonEnabled,value,"LesePolygonEnabled"))
							{
							}
					}
			}

			/// <summary>
			/// Left edge of the read window. Unlike Breite and Höhe it is not rounded, and the
			/// Polygons setter overwrites it.
			/// </summary>
			public double Links
			{
					get { return this._Links; }
					set
					{
							if (Set<double>(ref _Links,value,"Links"))
							{
							}
					}
			}

         /// <summary>
         /// The width is rounded to a whole number before the change check, using Math.Round's
         /// default round-half-to-even rule: 1000.4 becomes 1000, 1000.5 becomes 1000, and 1001.5
         /// becomes 1002. Setting 1000.3 over a stored 1000 therefore raises no notification.
         /// </summary>
         public double Breite
         {
             get { return this._Breite; }
             set
             {
                 value = Math.Round(value, 0);
                 if (Set<double>(ref _Breite,value,"Breite"))
                 {
                 }
             }
         }

			public double Unten
			{
					get { return this._Unten; }
					set
					{
							if (Set<double>(ref _Unten,value,"Unten"))
							{
							}
					}
			}

         /// <summary>
         /// Rounded the same way as Breite, before the change check.
         /// </summary>
         public double Höhe
         {
             get { return this._Höhe; }
             set
             {
                 value = Math.Round(value, 0);
                 if (Set<double>(ref _Höhe,value,"Höhe"))
                 {
                 }
             }
         }

        /// <summary>
        /// Excluded from XML, so after loading the list must be assigned again; until then
        /// GetUmring returns null.
        /// </summary>
        [XmlIgnore]        
        public FilterPolygonList Polygons
        {
            get { return this._Polygons; }
            set
            {
                // Assigning a non-empty list also derives the read-filter window by combining the
                // bounding boxes of all polygons and widening the result by 10 units on every
                // side. Null or an empty list leaves the window values unchanged.
                if (_Polygons != value)
                {
                    this._Polygons = value;
                    if (_Polygons != null && Polygons.Count > 0)
                    {
                        // erzeuge Standardlink, Unten, Breite, Höhe

                        ISimpleBoundingBox bbx = new SimpleBoundingBox();

                        foreach (KeyValuePair<string, ISimplePolygon> pair in this._Polygons)
                        {
                            bbx.Extend(pair.Value.BoundingBox);
                        }

                        // Order matters because Breite and Höhe subtract the already shifted Links
                        // and Unten. Example: a combined box from (100, 200) to (400, 600) gives
                        // Links 90, Unten 190, Breite 400 − 90 + 20 = 330 and Höhe 600 − 190 + 20
                        // = 430, which is a 10-unit margin on each side.
                        Links = bbx.LowerLeftCorner.Rechts - 10;
                        Unten = bbx.LowerLeftCorner.Hoch - 10;
                        Breite = bbx.UpperRightCorner.Rechts - Links + 20;
                        Höhe = bbx.UpperRightCorner.Hoch - Unten + 20;
                        // If this is a change, it runs SetzeObjektbereichEnabledWgFilter; the
                        // window fields become editable only if MitEinlesefilter is also on.
                        MitEinleseFilterFenster = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the polygon stored under the key Umring. Without that key it falls back to the
        /// first entry, and with no list or an empty list it returns null. If several entries share
        /// the key, the first one in enumeration order wins because of the break.
        /// </summary>
        public ISimplePolygon GetUmring()
        {
            ISimplePolygon umring = null;
            bool umringGefunden = false;

            if (this._Polygons != null)
            {
                foreach (KeyValuePair<string, ISimplePolygon> pair in this._Polygons)
                {
                    if (pair.Key == "Umring")
                    {
                        umring = pair.Value;
                        umringGefunden = true;
                        break;
                    }
                }
                if (!umringGefunden)
                {
                    if (Polygons.Count > 0)
                    {
                        umring = this._Polygons[0].Value;
                    }
                }
            }
            return umring;
        }
        #endregion

        #region fortgeschrittene Eigenschaften

        public bool VorgabeDateinamen
        {
            get { return this._VorgabeDateinamen; }
            set
            {
               Set<bool>(ref _VorgabeDateinamen,value,"VorgabeDateinamen");
            }
        }
        public bool Reservierungen
        {
            get { return this._Reservierungen; }
            set
            {
               Set<bool>(ref _Reservierungen,value,"Reservierungen");
            }
        }
        
        
        /// <summary>
        /// Ticking this always enables the DXF output switch. Unticking it hands the decision to
        /// HatBestandsdaten, so without stock data SchreibeDXFEnabled turns off. The update happens
        /// only when Signaturen itself changes, so a later change of HatBestandsdaten is not
        /// reflected here.
        /// </summary>
        public bool Signaturen
        {
            get { return this._Signaturen; }
            set
            {
                if (Set<bool>(ref _Signaturen,value,"Signaturen"))
                {
                    if (value == true)
                    {
                        SchreibeDXFEnabled = true;
                    }
                    else
                    {
                        SchreibeDXFEnabled = HatBestandsdaten;
                    }
                }
            }
        }
        #endregion

        #region Objektarten, Modelle

        /// <summary>
        /// Assigning the tree does not by itself recompute the group switches; they change the next
        /// time _EnableGruppenCheckboxes runs, for example through EnableMaske or a theme change.
        /// The tree is excluded from XML.
        /// </summary>
        [XmlIgnore]
        public IObjektMenge ObjektMengen
        {
            get { return this._ObjektMengen; }
            set
            {
               Set<IObjektMenge>(ref _ObjektMengen,value,"ObjektMengen");
            }
        }
        #endregion


        #region steuernde Controls

			/// <summary>
			/// Written together with MitEinleseFilterPolygonEnabled by the IsGISExtension setter.
			/// </summary>
			[XmlIgnore]
			public bool MitEinleseFilterNachInhaltEnabled
      {
          get { return this._MitEinleseFilterNachInhaltEnabled; }
          set
          {
              Set<bool>(ref _MitEinleseFilterNachInhaltEnabled,value,"MitEinleseFilterNachInhaltEnabled");
          }
      }

			[XmlIgnore]
			public bool MitEinleseFilterPolygonEnabled
			{
					get { return this._MitEinleseFilterPolygonEnabled; }
					set
					{
							Set<bool>(ref _MitEinleseFilterPolygonEnabled,value,"MitEinleseFilterPolygonEnabled");
					}
			}


			[XmlIgnore]
			public bool HinzuEnabled
			{
					get { return this._HinzuEnabled; }
					set
					{
						Set<bool>(ref _HinzuEnabled,value,"HinzuEnabled");
					}
			}

        /// <summary>
        /// Written by both mask methods and by Signaturen; it gates the parent-to-child cascades of
        /// the point, parcel and owner checkboxes.
        /// </summary>
        [XmlIgnore]
        public bool SchreibeDXFEnabled
        {
            get { return this._SchreibeDXFEnabled; }
            set
            {
               Set<bool>(ref _SchreibeDXFEnabled,value,"SchreibeDXFEnabled");
            }
        }
        [XmlIgnore]
        public bool MasstabEnabled
        {
            get { return this._MasstabEnabled; }
            set
            {
               Set<bool>(ref _MasstabEnabled,value,"MasstabEnabled");
            }
        }
        [XmlIgnore]
        public bool MarkierePasspunktEnabled
        {
            get { return this._MarkierePasspunktEnabled; }
            set
            {
               Set<bool>(ref _MarkierePasspunktEnabled,value,"MarkierePasspunktEnabled");
            }
        }
        [XmlIgnore]
        public bool KoordinatensystemeEnabled
        {
            get { return this._KoordinatensystemeEnabled; }
            set
            {
               Set<bool>(ref _KoordinatensystemeEnabled,value,"KoordinatensystemeEnabled");
            }
        }
        [XmlIgnore]
        public bool KoordinatenTransformationEnabled
        {
            get { return this._KoordinatenTransformationEnabled; }
            set
            {
               Set<bool>(ref _KoordinatenTransformationEnabled,value,"KoordinatenTransformationEnabled");
            }
        }
        [XmlIgnore]
        public bool AdditionZumRechtswertEnabled
        {
            get { return this._AdditionZumRechtswertEnabled; }
            set
            {
               Set<bool>(ref _AdditionZumRechtswertEnabled,value,"AdditionZumRechtswertEnabled");
            }
        }
        [XmlIgnore]
        public bool AddiereRechtswertFixEnabled
        {
            get { return this._AddiereRechtswertFixEnabled; }
            set
            {
               Set<bool>(ref _AddiereRechtswertFixEnabled,value,"AddiereRechtswertFixEnabled");
            }
        }
        /// <summary>
        /// Mirrors the stored AufAnderesSystem value and is cleared whenever the checked-system
        /// count drops to zero.
        /// </summary>
        [XmlIgnore]
        public bool TransformationsRechneParameterEnabled
        {
            get { return this._TransformationsRechneParameterEnabled; }
            set
            {
               Set<bool>(ref _TransformationsRechneParameterEnabled,value,"TransformationsRechneParameterEnabled");
            }
        }
        [XmlIgnore]
        public bool HerausrechnenEnabled
        {
            get { return this._HerausrechnenEnabled; }
            set
            {
               Set<bool>(ref _HerausrechnenEnabled,value,"HerausrechnenEnabled");
            }
        }
        [XmlIgnore]
        public bool IndivMassstabEnabled
        {
            get { return this._IndivMassstabEnabled; }
            set
            {
               Set<bool>(ref _IndivMassstabEnabled,value,"IndivMassstabEnabled");
            }
        }
        [XmlIgnore]
        public bool VerschiebenAufNullEnabled
        {
            get { return this._VerschiebenAufNullEnabled; }
            set
            {
               Set<bool>(ref _VerschiebenAufNullEnabled,value,"VerschiebenAufNullEnabled");
            }
        }
        /// <summary>
        /// Set from the KoordinatenTransformation setter and from the checked-system count;
        /// changing it does not itself change AufAnderesSystem.
        /// </summary>
        [XmlIgnore]
        public bool AufAnderesSystemEnabled
        {
            get { return this._AufAnderesSystemEnabled; }
            set
            {
               Set<bool>(ref _AufAnderesSystemEnabled,value,"AufAnderesSystemEnabled");
            }
        }
        [XmlIgnore]
        public bool ModelleEnabled
        {
            get { return this._ModelleEnabled; }
            set
            {
               Set<bool>(ref _ModelleEnabled,value,"ModelleEnabled");
            }
        }
        [XmlIgnore]
        public bool ObjektartenEnabled
        {
            get { return this._ObjektartenEnabled; }
            set
            {
               Set<bool>(ref _ObjektartenEnabled,value,"ObjektartenEnabled");
            }
        }



        /// <summary>
        /// Unlike most setters here, the cascade runs even when the value is unchanged: if
        /// Vermessungspunkte is checked, the three point sub-option enables are forced to the same
        /// value on every assignment.
        /// </summary>
        [XmlIgnore]
        public bool VermessungspunkteEnabled
        {
            get { return this._VermessungspunkteEnabled; }
            set
            {
                Set<bool>(ref _VermessungspunkteEnabled,value,"VermessungspunkteEnabled");
                if (Vermessungspunkte)
                {
                    NurPunkteMitKartendarstellungEnabled = value;
                    MitPunktNummernEnabled = value;
                    ZusatzVermPunkteEnabled = value;
                }
            }
        }
        [XmlIgnore]
        public bool NurPunkteMitKartendarstellungEnabled
        {
            get { return this._NurPunkteMitKartendarstellungEnabled; }
            set
            {
               Set<bool>(ref _NurPunkteMitKartendarstellungEnabled,value,"NurPunkteMitKartendarstellungEnabled");
            }
        }
        [XmlIgnore]
        public bool MitPunktNummernEnabled
        {
            get { return this._MitPunktNummernEnabled; }
            set
            {
               Set<bool>(ref _MitPunktNummernEnabled,value,"MitPunktNummernEnabled");
            }
        }
        [XmlIgnore]
        public bool ZusatzVermPunkteEnabled
        {
            get { return this._ZusatzVermPunkteEnabled; }
            set
            {
               Set<bool>(ref _ZusatzVermPunkteEnabled,value,"ZusatzVermPunkteEnabled");
            }
        }

        [XmlIgnore]
        public bool Gruppe2Enabled
        {
            get { return this._Gruppe2Enabled; }
            set
            {
               Set<bool>(ref _Gruppe2Enabled,value,"Gruppe2Enabled");
            }
        }
        [XmlIgnore]
        public bool Gruppe2_BlattnummerAlsFlächeEnabled
        {
            get { return this._Gruppe2_BlattnummerAlsFlächeEnabled; }
            set
            {
               Set<bool>(ref _Gruppe2_BlattnummerAlsFlächeEnabled,value,"Gruppe2_BlattnummerAlsFlächeEnabled");
            }
        }

        [XmlIgnore]
        public bool Gruppe2_ZusatzAttributeEnabled
        {
            get { return this._Gruppe2_ZusatzAttributeEnabled; }
            set
            {
               Set<bool>(ref _Gruppe2_ZusatzAttributeEnabled,value,"Gruppe2_ZusatzAttributeEnabled");
            }
        }

        /// <summary>
        /// Like VermessungspunkteEnabled, this passes its value to the three group-1 sub-option
        /// enables on every assignment while Gruppe1_Flurstuecke is checked, whether or not the
        /// value changed.
        /// </summary>
        [XmlIgnore]
        public bool Gruppe1Enabled
        {
            get { return this._Gruppe1Enabled; }
            set
            {
                Set<bool>(ref _Gruppe1Enabled,value,"Gruppe1Enabled");
                if (Gruppe1_Flurstuecke)
                {
                    Gruppe1_UmringAlsLinieEnabled = value;
                    Gruppe1_FlurAlsFlächeEnabled = value;
                    Gruppe1_AttributeEnabled = value;
                }
            }
        }
        [XmlIgnore]
        public bool Gruppe1_UmringAlsLinieEnabled
        {
            get { return this._Gruppe1_UmringAlsLinieEnabled; }
            set
            {
               Set<bool>(ref _Gruppe1_UmringAlsLinieEnabled,value,"Gruppe1_UmringAlsLinieEnabled");
            }
        }
        [XmlIgnore]
        public bool Gruppe1_FlurAlsFlächeEnabled
        {
            get { return this._Gruppe1_FlurAlsFlächeEnabled; }
            set
            {
               Set<bool>(ref _Gruppe1_FlurAlsFlächeEnabled,value,"Gruppe1_FlurAlsFlächeEnabled");
            }
        }
        [XmlIgnore]
        public bool Gruppe1_AttributeEnabled
        {
            get { return this._Gruppe1_AttributeEnabled; }
            set
            {
                Set<bool>(ref _Gruppe1_AttributeEnabled,value,"Gruppe1_AttributeEnabled");
            }
        }

        [XmlIgnore]
        public bool Gruppe3Enabled
        {
            get { return this._Gruppe3Enabled; }
            set
            {
               Set<bool>(ref _Gruppe3Enabled,value,"Gruppe3Enabled");
            }
        }
        [XmlIgnore]
        public bool Gruppe4Enabled
        {
            get { return this._Gruppe4Enabled; }
            set
            {
               Set<bool>(ref _Gruppe4Enabled,value,"Gruppe4Enabled");
            }
        }
        [XmlIgnore]
        public bool Gruppe5Enabled
        {
            get { return this._Gruppe5Enabled; }
            set
            {
               Set<bool>(ref _Gruppe5Enabled,value,"Gruppe5Enabled");
            }
        }
        [XmlIgnore]
        public bool Gruppe6Enabled
        {
            get { return this._Gruppe6Enabled; }
            set
            {
               Set<bool>(ref _Gruppe6Enabled,value,"Gruppe6Enabled");
            }
        }
        [XmlIgnore]
        public bool Gruppe7Enabled
        {
            get { return this._Gruppe7Enabled; }
            set
            {
               Set<bool>(ref _Gruppe7Enabled,value,"Gruppe7Enabled");
            }
        }
        [XmlIgnore]
        public bool Gruppe9Enabled
        {
            get { return this._Gruppe9Enabled; }
            set
            {
               Set<bool>(ref _Gruppe9Enabled,value,"Gruppe9Enabled");
            }
        }
        /// <summary>
        /// The public name differs from the backing field _DxfOptionen; the name string passed to
        /// Set must match the public name for bindings to refresh.
        /// </summary>
        [XmlIgnore]
        public bool DxfOptionenEnabled
        {
            get { return this._DxfOptionen; }
            set
            {
               Set<bool>(ref _DxfOptionen,value,"DxfOptionenEnabled");
            }
        }

        [XmlIgnore]
        public bool ACAD_SimpleEnabled
        {
            get { return this._ACAD_SimpleEnabled; }
            set
            {
               Set<bool>(ref _ACAD_SimpleEnabled,value,"ACAD_SimpleEnabled");
            }
        }
        [XmlIgnore]
        public bool ACAD2000Enabled
        {
            get { return this._ACAD2000Enabled; }
            set
            {
               Set<bool>(ref _ACAD2000Enabled,value,"ACAD2000Enabled");
            }
        }
        [XmlIgnore]
        public bool ACAD2007Enabled
        {
            get { return this._ACAD2007Enabled; }
            set
            {
               Set<bool>(ref _ACAD2007Enabled,value,"ACAD2007Enabled");
            }
        }
        [XmlIgnore]
        public bool ACAD2010Enabled
        {
            get { return this._ACAD2010Enabled; }
            set
            {
               Set<bool>(ref _ACAD2010Enabled,value,"ACAD2010Enabled");
            }
        }
        [XmlIgnore]
        public bool AufteilenNachPrioritaetEnabled
        {
            get { return this._AufteilenNachPrioritaetEnabled; }
            set
            {
               Set<bool>(ref _AufteilenNachPrioritaetEnabled,value,"AufteilenNachPrioritaetEnabled");
            }
        }
        [XmlIgnore]
        public bool StarteAutoCADEnabled
        {
            get { return this._StarteAutoCADEnabled; }
            set
            {
               Set<bool>(ref _StarteAutoCADEnabled,value,"StarteAutoCADEnabled");
            }
        }
            
        [XmlIgnore]
        public bool FlurkarteEnabled
        {
            get { return this._FlurkarteEnabled; }
            set
            {
               Set<bool>(ref _FlurkarteEnabled,value,"FlurkarteEnabled");
            }
        }

        [XmlIgnore]
        public bool LageplanEnabled
        {
            get { return this._LageplanEnabled; }
            set
            {
               Set<bool>(ref _LageplanEnabled,value,"LageplanEnabled");
            }
        }

        [XmlIgnore]
        public bool AbgabeEnabled
        {
            get { return this._AbgabeEnabled; }
            set
            {
               Set<bool>(ref _AbgabeEnabled,value,"AbgabeEnabled");
            }
        }

        /// <summary>
        /// Carries no XmlIgnore, unlike the neighbouring flags, so XmlSerializer writes it with the
        /// settings.
        /// </summary>
        public bool AutomAppStart
        {
            get { return this._AutomAppStart; }
            set
            {
               Set<bool>(ref _AutomAppStart,value,"AutomAppStart");
            }
        }

        /// <summary>
        /// One switch drives three flags: owner-structure visibility and the enables for content
        /// filtering and polygon filtering all follow it. These assignments run on every set, even
        /// when IsGISExtension itself did not change.
        /// </summary>
        [XmlIgnore]
        public bool IsGISExtension
        {
            get { return this._IsGISExtension; }
            set
            {
							Set<bool>(ref _IsGISExtension,value,"IsGISExtension");
							this.EigentümerStructVisible = value;

							// nur GISextension hat diesen Filter entweder eigener Filter oder MapObjektFilter
							this.MitEinleseFilterNachInhaltEnabled = value;
							this.MitEinleseFilterPolygonEnabled = value;
						}
				}


        [XmlIgnore]
        public bool EigentümerStructVisible
        {
            get { return this._EigentümerStructVisible; }
            set
            {
               Set<bool>(ref _EigentümerStructVisible,value,"EigentümerStructVisible");
            }
        }

        /// <summary>
        /// aktueller bekannter Dateiname
        /// </summary>
        public string DateiNameOhneEndung
        {
            // Plain auto-property with no change notification, so views bound to it do not refresh
            // when it changes.
            get;
            set;
        }
        #endregion


        #region xls et al
        #region StatusbarsAnzeige
        /// <summary>
        /// Labelinhalt Teilprozess
        /// </summary>
        [XmlIgnore]
        public string StatusLabel1
        {
            get { return this._StatusLabel1; }
            set
            {
                if (Set<string>(ref _StatusLabel1,value,"StatusLabel1"))
                {
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        StatusLabel1Visible = false;
                    }
                    else
                    {
                        StatusLabel1Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Gesamtfortschritt sichtbar
        /// </summary>
        [XmlIgnore]
        public bool StatusLabel1Visible
        {
            get { return this._StatusLabel1Visible; }
            set
            {
               Set<bool>(ref _StatusLabel1Visible,value,"StatusLabel1Visible");
            }
        }
        /// <summary>
        /// Labelinhalt
        /// </summary>
        [XmlIgnore]
        public string StatusLabel2
        {
            // Follows the same rule as StatusLabel1, driving StatusLabel2Visible from whether the
            // text is blank.
            get { return this._StatusLabel2; }
            set
            {
                if (Set<string>(ref _StatusLabel2,value,"StatusLabel2"))
                {
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        StatusLabel2Visible = false;
                    }
                    else
                    {
                        StatusLabel2Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Teilfortschritt sichtbar
        /// </summary>
        [XmlIgnore]
        public bool StatusLabel2Visible
        {
            get { return this._StatusLabel2Visible; }
            set
            {
               Set<bool>(ref _StatusLabel2Visible,value,"StatusLabel2Visible");
            }
        }
        #endregion
        #endregion
    }
}
