using System;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Aussehen des Objekts, abgeleitet von AP_Darstellung . Weitere Attributarten sind an AP_PPO und AP_PTO gebunden.
    /// Für die Präsentationsobjektart AP_GPO existieren keine Instanzen.
    /// Tabelle 1: Relationen
    /// Relationsart    Relationsrichtung Objektart Multipli- zität Raumebene   NAS-Name Beschreibung
    /// 5002 gibt an istTeilVon Nach AA_Objekt 1..* 2D,3D istTeilVon Präsentationsobjekt ist Teil von AA_Objekt (Darstellungsgrunddaten)
    /// Tabelle 2: Attributarten Liste
    /// NAS-Name    Bedeutung   Datentyp  Wertebereich Werteart   Multi- plizität Raumebene Beschreibung

    /// AP_GPO Relationsart AP_GPO AA_Objekt 5003 dientZurDarstellungVon M  3D 1..* 3D dientZurDarstellungVon Präsentationsobjekte dienen zur Darstellung von AA_Objekten.
    /// </summary>
    /// <remarks>
    /// <list type="ol">
    /// <item>
    /// <term>imagedatei</term>
    /// <description>Präsentationsobjektdatei AP_GPO.imagedatei String  frei Typ Freitext, max. 255 Zeichen 0..1  3D In diesem Attribut wird der zugelassene Dateiname des Symbols gelistet.</description>
    /// </item>
    /// <item>
    /// <term>signaturnummer</term>
    /// <description>Signaturnummer AP_GPO.signaturnummer Integer  frei ASCII-Code &lt; 128 1  3D Dieses Attribut nimmt den Wert der eindeutigen Identifikation aus dem Signaturschlüsselkatalog für einzelne AA_Objektarten mit Ausnahme der Symbole für nummerierte und anzufordernde Grenzpunkte an.</description>
    /// </item>
    /// <item>
    /// <term>drehwinkel</term>
    /// <description>drehwinkel AP_GPO.drehwinkel Real  -90.00 &lt; Grad ≤ 90.00 0..1  3D Das Attribut beinhaltet einen Wert, um den das Symbol im Gegenuhrzeigersinn gedreht werden muss, bevor es an die Stelle der Position gezeichnet wird. Positive Winkel ergeben somit eine Drehung im Gegenuhrzeigersinn, negative Winkel eine Drehung im Uhrzeigersinn.</description>
    /// </item>
    /// <item>
    /// <term>darstellungsprioritaet</term>
    /// <description>darstellungsprioritaet AP_GPO.darstellungsprioritaet ENUMERATION 1000 : sehr hoch 2000 : hoch 3000 : mittel 4000 : niedrig 5000 : sehr niedrig    1   Graphische  Präsentationsobjekte erhalten eine Darstellungspriorität, um festzulegen, welches Objekt in welcher Reihenfolge zuerst gezeichnet wird und somit in der Präsentation von anderen überdeckt werden darf. Objekte mit der Priorität 1 dürfen nicht von Objekten mit höherer Darstellungsnummer überdeckt werden. Objekte mit der Priorität 2 dürfen von Objekten mit der Priorität 1 überdeckt werden.</description>
    /// </item>
    /// <item>
    /// <term>art</term>
    /// <description>art AP_GPO.art String frei Typ Freitext, max. 80 Zeichen    1   2D,3D Angabe der Präsentationsobjektart oder Lagepunktobjektart. Aus der Präsentationsobjektart lassen sich Präsentationen an ein post- oder textverarbeitendes Programm übernehmen. Beispiele für Präsentationsobjektarten sind AP_PPO und AP_PTO. Lagepunktobjektarten spezialisieren die Eigenschaften von AP_PTO. Beispiele für Lagepunktobjektarten sind "Vermarkung", "Fixpunkt" oder "Hausnummer"</description>
    /// </item>
    /// </list>
    /// </remarks>
    public interface IAP_GPO : IAX_FM_BasisGeometrieobjekt
    {
        /// <summary>
        /// Rotation, counter-clockwise in degrees, within the range -90 &lt; angle ≤ 90 given in
        /// the remarks above.
        /// </summary>
        Iadv_drehwinkel drehwinkel { get; set; }
        /// <summary>
        /// Symbol number is held as a string, although the remarks describe an integer.
        /// </summary>
        string signaturnummer { get; set; }
        /// <summary>
        /// Expected values are 1000, 2000, 3000, 4000 or 5000, from very high to very low, and they
        /// set the drawing order.
        /// </summary>
        int darstellungsprioritaet { get; set; }
        string art { get; set; }
        /// <summary>
        /// Value to use when no presentation object type is given.
        /// </summary>
        string LeereArt { get; }
        /// <summary>
        /// Relation back to the objects this presentation object displays.
        /// </summary>
        IFM_NAS_Relation dientZurDarstellungVon { get; }
        /// <summary>
        /// The resolved object that this presentation object belongs to.
        /// </summary>
        IAA_Objekt AA_O { get; }
    }
}
