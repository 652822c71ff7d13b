/*
 * Holds every setting that drives reading and output: the read filter, coordinate handling, DXF
 * versions and content groups, and the point and owner file types. The same contract is the base
 * of the view model, is handed to each maker of the class factory, and is what the shell GUI fills
 * and binds through HoleConfig and SetzeBindings. Initialize, InitText and GetOptionslist are the
 * only operations here; everything else is state.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    public interface IDXFAusgabeOptionen
    {

        /// <summary>
        /// Part of the contract; callers expect it to bring the settings to a usable starting state
        /// before other members are read.
        /// </summary>
        void Initialize();
        /// <summary>
        /// Returns the options as one StringCollection, a flat list of strings rather than typed
        /// values.
        /// </summary>
        StringCollection GetOptionslist();

        #region Grund-EInstellungen
        /// <summary>
        /// Basic settings; the read-filter group below is split into content, window and polygon
        /// switches, each with its own data.
        /// </summary>
        bool Hinzu{get;set;}
        bool HatBestandsdaten { get; set; }
        bool MitEinlesefilter { get; set; }

        bool MitEinleseFilterNachInhalt { get; set; }
        bool MitEinleseFilterFenster { get; set; }
        bool MitEinleseFilterPolygon { get; set; }
        /// <summary>
        /// Links, Breite, Unten and Höhe are four independent doubles, so no member here checks
        /// that Breite or Höhe is positive.
        /// </summary>
        double Links { get; set; }
        double Breite { get; set; }
        double Unten { get; set; }
        double Höhe { get; set; }
        /// <summary>
        /// This is the same FilterPolygonList type that ILeseDXF exposes, so polygons read from a
        /// DXF can be assigned here directly.
        /// </summary>
        FilterPolygonList Polygons {get;set;}
        /// <summary>
        /// Returns one ISimplePolygon, unlike Polygons, which can hold several keyed entries.
        /// </summary>
        ISimplePolygon GetUmring();

        List<string> Objektarten { get; set; }


        /// <summary>
        /// Koordinatensysteme and Modelle are plain string lists, and CheckedKoordinatensysteme
        /// below is a separate int rather than being derived from them here.
        /// </summary>
        List<string> Koordinatensysteme { get; set; }
        List<string> Modelle { get; set; }
        string StandardKoordinatenSystem { get; set; }
        /// <summary>
        /// The digits are a string, and SollenZiffernVorRechtswert is the switch that says whether
        /// they are used.
        /// </summary>
        string ZiffernVorRechtswert { get; set; }
        bool SollenZiffernVorRechtswert { get; set; }

        bool KoordinatenTransformation{get;set;}
        /// <summary>
        /// VerschiebenAufNull is paired with a text property, and InitText is declared beside them.
        /// </summary>
        bool VerschiebenAufNull { get; set; }
         string VerschiebenAufNullText{get;set;}

        void InitText();
        bool MaßstabHerausrechnen{get;set;}
        bool IndividuellerMaßstab{get;set;}
        bool AufAnderesSystem { get; set; }

        /// <summary>
        /// This is an int count or code, kept apart from the list of names.
        /// </summary>
        int CheckedKoordinatensysteme { get; set; }

        string AnderesSystem { get; set; }
        double FaktorRestklaffenverteilung {get;set;}
        /// <summary>
        /// DXFSchreiben is get-only in this contract, so callers cannot set it through the
        /// interface.
        /// </summary>
        System.Boolean DXFSchreiben { get; }
        /// <summary>
        /// Four separate version flags sit beside the int AutoCADVersion and AlleDXFVersionen, and
        /// nothing in the contract keeps them consistent with one another.
        /// </summary>
        System.Boolean ACADR12{get;set;}
        System.Boolean ACAD2000{get;set;}
        System.Boolean ACAD2007 { get; set; }
        System.Boolean ACAD2010 { get; set; }
        Int32 AutoCADVersion{get;set;}
        /// <summary>
        /// A get-only list of int versions; callers read it but cannot replace it through the
        /// interface.
        /// </summary>
        System.Collections.Generic.List<Int32> AutoCADVersionen{get;}
        System.Boolean AlleDXFVersionen{get;set;}
        System.String KartenMaßstab{get;set;}
        System.Boolean MarkierePasspunkte{get;set;}
        System.Boolean AusgabeNachDarstellungpriorität{get;set;}
        System.Boolean VereinfachteLayerstruktur{get;set;}
        System.Boolean MitGitterkreuzen{get;set;}
        System.Boolean StarteAutoCAD{get;set;}
        System.Boolean Vermessungspunkte{get;set;}
        System.Boolean NurPunkteMitKartendarstellung{get;set;}
        System.Boolean MitPunktNummern {get;set;}
        System.Boolean ZusatzInfosVermessungspunkte { get; set; }
        /// <summary>
        /// The numbered Gruppe flags switch content groups on or off; numbers 1 to 7 and 9 appear,
        /// and the view model mirrors them with matching Enabled flags.
        /// </summary>
        System.Boolean Gruppe1_Flurstuecke{get;set;}
        System.Boolean Gruppe1_UmringAlsLinie{get;set;}
        System.Boolean Gruppe1_FlurAlsFläche{get;set;}
        System.Boolean Gruppe1_AttribGemFlur{get;set;}
        System.Boolean Gruppe1_AttribFläche{get;set;}
        System.Boolean Gruppe1_AttribLinkZuHtml{get;set;}
        System.Boolean Gruppe1_AttribALKISid{get;set;}
        System.Boolean Gruppe2_Eigentümerangaben{get;set;}
        System.Boolean Gruppe2_BlattnummerAlsFläche{get;set;}
        System.Boolean Gruppe2_AttribAusgewEigentümer{get;set;}
        System.Boolean Gruppe2_AttribAlleEigentümer{get;set;}
        System.Boolean Gruppe2_AttribDazuAnschriften {get;set;}
        System.Boolean Gruppe3_Gebaeude {get;set;}
        System.Boolean Gruppe4_TatsNutzungen{get;set;}
        System.Boolean Gruppe5_Bauwerke{get;set;}
        System.Boolean Gruppe6_Relief{get;set;}
        System.Boolean Gruppe7_GesFestlegungen{get;set;}
        System.Boolean Gruppe9_Migrationsobjekte{get;set;}
        System.Boolean ThemaFlurkarte{get;set;}
        System.Boolean ThemaLageplan{get;set;}
        System.Boolean Abgabe{get;set;}
        System.Boolean AutomAppStart{get;set;}
        /// <summary>
        /// PunktDateitypen is a string list, while each PunktdateiX bool selects one format.
        /// </summary>
        List<string> PunktDateitypen { get; set; }
        Boolean PunktdateiNrwTxt { get; set; }
        Boolean PunktdateiNrwCsv{get;set;}
        Boolean PunktdateiGsi16 { get; set; }
        Boolean PunktdateiEinfach { get; set; }
        Boolean PunktdateiLiPuLi { get; set; }
        Boolean PunktdateiAlkis { get; set; }
        Boolean PunktdateiGEOmobile { get; set; }

        /// <summary>
        /// Owner file types follow the same pattern as point files: a list of names plus one bool
        /// per format.
        /// </summary>
        List<string> EigentümerDateitypen { get; set; }

        System.Boolean AusgabeMitNutzungsarten{get;set;}
        System.Boolean EigentümerHtml{get;set;}
        System.Boolean EigentümerHtmlMiniGis{get;set;}
        System.Boolean EigentümerText { get; set; }
        System.Boolean EigentümerTabelle { get; set; }
        System.Boolean EigentümerHausnummern{get;set;}
        System.Boolean EigentümerStruct{get;set;}
        System.Boolean VorgabeDateinamen{get;set;}
        System.Boolean Reservierungen{get;set;}
        System.Boolean Signaturen{get;set;}
        /// <summary>
        /// Two status texts and a file name without extension are part of the settings, so they
        /// travel with the configuration.
        /// </summary>
        System.String StatusLabel1{get;set;}
        System.String StatusLabel2{get;set;}
        System.String DateiNameOhneEndung { get; set; }

        #endregion
    }
}
