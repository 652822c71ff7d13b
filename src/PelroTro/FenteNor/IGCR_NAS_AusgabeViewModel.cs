/*
 * Declares a checkable tree of object sets and the view model for the output dialog. The view
 * model extends the settings contract with Enabled and Visible flags for each control and with
 * operations that switch the dialog or the group checkboxes on or off. Because it is an
 * IDXFAusgabeOptionen, it can be passed wherever settings are expected.
 */
using System;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// A recursive tree node: each node has a name, a count, a checked state and child nodes of the
    /// same type.
    /// </summary>
    public interface IObjektMenge
    {
        string Name { get; set; }
        int Anzahl { get; set; }
        /// <summary>
        /// A settable list, so the tree can be rebuilt by assigning a new list of children.
        /// </summary>
        List<IObjektMenge> Nodes { get; set; }
        Boolean Checked { get; set; }
    }
    /// <summary>
    /// Adds only UI state to the settings; the settings values themselves come from the base
    /// interface.
    /// </summary>
    public interface IGCR_NAS_AusgabeViewModel : IDXFAusgabeOptionen
    {
      

        /// <summary>
        /// DisableMaske and EnableMaske switch the form as a whole, while EnableGruppenCheckboxes
        /// takes the state as an argument.
        /// </summary>
        void DisableMaske();
        void EnableMaske();
        void EnableGruppenCheckboxes( Boolean enabled);
        
        /// <summary>
        /// The root of the tree; IShellMediatorGUI.FülleObjektBaum takes this same type to fill the
        /// display.
        /// </summary>
        IObjektMenge ObjektMengen {get;set;}
        
        #region Enabling
        /// <summary>
        /// Each flag enables a control for the like-named setting, and each one is a separate
        /// property.
        /// </summary>
        Boolean MitEinleseFilterNachInhaltEnabled { get; set; }
        Boolean MitEinleseFilterPolygonEnabled { get; set; }
        Boolean HinzuEnabled { get; set; }
        Boolean ModelleEnabled { get; set; }
        Boolean ObjektartenEnabled { get; set; }
        Boolean KoordinatensystemeEnabled { get; set; }
        Boolean KoordinatenTransformationEnabled { get; set; }
        Boolean AdditionZumRechtswertEnabled { get; set; }
        Boolean AddiereRechtswertFixEnabled { get; set; }
        Boolean TransformationsRechneParameterEnabled { get; set; }
        Boolean HerausrechnenEnabled { get; set; }
        Boolean IndivMassstabEnabled { get; set; }
        Boolean VerschiebenAufNullEnabled { get; set; }
        Boolean AufAnderesSystemEnabled { get; set; }
        Boolean DxfOptionenEnabled { get; set; }
        Boolean ACAD_SimpleEnabled { get; set; }
        Boolean ACAD2000Enabled { get; set; }
        Boolean ACAD2007Enabled { get; set; }
        Boolean ACAD2010Enabled { get; set; }
        Boolean AufteilenNachPrioritaetEnabled { get; set; }
        Boolean MasstabEnabled { get; set; }
        Boolean MarkierePasspunktEnabled { get; set; }
        Boolean StarteAutoCADEnabled { get; set; }
        Boolean VermessungspunkteEnabled { get; set; }
        Boolean NurPunkteMitKartendarstellungEnabled { get; set; }
        Boolean MitPunktNummernEnabled { get; set; }
        Boolean ZusatzVermPunkteEnabled { get; set; }
        Boolean Gruppe1Enabled { get; set; }
        Boolean Gruppe1_UmringAlsLinieEnabled { get; set; }
        Boolean Gruppe1_FlurAlsFlächeEnabled { get; set; }
        Boolean Gruppe1_AttributeEnabled { get; set; }
        Boolean Gruppe2Enabled { get; set; }
        Boolean Gruppe2_BlattnummerAlsFlächeEnabled { get; set; }
        Boolean Gruppe2_ZusatzAttributeEnabled { get; set; }
        Boolean Gruppe3Enabled { get; set; }
        Boolean Gruppe4Enabled { get; set; }
        Boolean Gruppe5Enabled { get; set; }
        Boolean Gruppe6Enabled { get; set; }
        Boolean Gruppe7Enabled { get; set; }
        Boolean Gruppe9Enabled { get; set; }
        Boolean FlurkarteEnabled { get; set; }
        Boolean LageplanEnabled { get; set; }
        Boolean AbgabeEnabled { get; set; }
        Boolean PunktdateiEnabled { get; set; }
        Boolean EigentümerEnabled { get; set; }
        #endregion
       
          /// <summary>
          /// The only Visible flag; all other UI flags control whether a control is enabled.
          /// </summary>
          Boolean EigentümerStructVisible { get; set; }



        /// <summary>
        /// Settable here, while IGCRNASApplication exposes a get-only IsGisExtension.
        /// </summary>
        bool IsGISExtension { get; set; }
        bool SchreibeDXFEnabled { get; set; }
    }
}
