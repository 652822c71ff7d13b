using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// Common contract for every cadastral object that is read in. It covers geometry, updates,
    /// lifetime, presentation objects and map symbols.
    /// </summary>
    public interface IAA_Objekt: Igml_Object
    {

        /// <summary>
        /// Gibt an, ob es geometrie hat.
        /// </summary>
        bool HasGeometry { get; }

        /// <summary>
        /// Gibt den Layer der Liegenschaftskarte in der das fertige 
        /// Geometrieobjekt gezeichnet wird r. der L Anteil
        /// </summary>
        string Basis_LayerRing { get; }

        /// <summary>
        /// Layer on which the finished geometry is drawn, alongside Basis_LayerRing.
        /// </summary>
        string LayerRing { get; }

        /// <summary>
        /// Quick test against a bounding box, made before any exact overlap check.
        /// </summary>
        bool IsOverlapCandidate(ISimpleBoundingBox BoundingBox);

        void Write_XML(StringBuilder xml_out, string tabs);

        #region Aenderungen
        /// <summary>
        /// Das Merkmal im Objekt der bislang als "#fortfuehrungsart5112"
        /// heißt soll nach dem NAS-Beschreibungstext in "anlass" gewandelt werden.
        /// Es hat zwei Aufgaben:
        /// 1) Im normalen Bestand zeigt es Aenderungen zum ALK-Bestand an
        /// 2) Im Fortführungsnachweis wird es zur Kodierung der Fortführungsart verwendet
        /// </summary>
        Fortführungsart FortführungsArt
        {
            // Holds the kind of update, Insert, Replace, Delete or Update, as the summary above
            // describes.
            get;
            set;
        }


        string Anlass
        {
            get;
            set;
        }


        /// <summary>
        /// Relation to the object this one is part of. It is read-only here and is resolved from
        /// XLinks.
        /// </summary>
        IFM_NAS_Relation istTeilVon
        {
            get;
        }


        IAA_Lebenszeitintervall lebenszeitintervall
        {
            get;
            set;
        }


        /// <summary>
        /// Typed form of the lifetime start, next to the lifetime interval, which holds strings.
        /// </summary>
        DateTime lebenszeitBeginnt
        {
            get;
            set;
        }


        DateTime lebenszeitEndet
        {
            get;
            set;
        }


        /// <summary>
        /// Attaches a text presentation object to this object. It is probably stored in AP_PTOs.
        /// </summary>
        void RegisterAP_PTO(IAP_PTO pto);


        /// <summary>
        /// Flag that lets the presentation be applied only once per object.
        /// </summary>
        bool AP_DarstellungWurdeBereitsAngewandt
        {
            get;
            set;
        }
        #endregion


        #region APs
        /// <summary>
        /// Display object that presents this object. It can be null when none is assigned.
        /// </summary>
        IAA_Objekt AP_Darstellung
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        ///     Der Name des Datenbestandsmodells in dem das Objekt
        ///     erstmals auftaucht. Hierdurch ist es möglich diese
        ///     Objekte schneller zu finden.
        /// </summary>
        string FirstModellName { get; }


        #region Kartierung
        /// <summary>
        ///     OBjektart aus dem NAS Beschreibungstext z.B. AX_Flurstueck
        /// </summary>
        string Objektart { get; }


        /// <summary>
        ///     Objektartengruppe aus dem NAS Beschreibungstext
        /// </summary>
        string Objektartengruppe { get; }


        /// <summary>
        ///     Hat das Objekt eine PPO_Signatur
        /// </summary>
        bool IsPpoSignatur { get; }


        /// <summary>
        ///     PPO_Signatur anhand der Lagespositions_Objektart wie Zaun, Hecke, Weg oder Bahn holen
        /// </summary>
        /// <param name="Art">Eine PK_Objektart wie Zaun, Hecke, Weg oder Bahn.</param>
        /// <returns></returns>
        PPO_Signatur GetPpoSignatur(string Art);


        /// <summary>
        ///     Hat das Objekt eine PTO Signatur
        /// </summary>
        bool IsPtoSignatur { get; }


        /// <summary>
        ///     PTO_Signatur anhand der Punkt_Objektart wie Vermarkung, LaufendeNummer, Hausnummer, fiktiv, Nutzungsart, 
        ///     Grenzpunkt, FlurstuecksnummerFlurstuecksgrenze, FlurstuecksnummerGebaeude, FlurstuecksnummerNutzung,
        ///     Gebaeudefunktion, Gemeinde, Bodenraumschicht, Punktort, Nutzungsartnummer, PunktNummer, Gemarkung,
        ///     Gemarkungsteil, Schriftinhalt holen.
        /// </summary>
        /// <param name="Art">Eine der Punkt_Objektart (siehe oben).</param>
        /// <returns></returns>
        PTO_Signatur GetPtoSignatur(string Art);


        /// <summary>
        ///     DefaultPTO anhand der Punkt_Objektart in Methode GetPtoSignatur holen
        /// </summary>
        string DefaultPtoArt { get; }


        /// <summary>
        ///     Hat das Objekt eine PO_Signatur
        /// </summary>
        bool IsPunktSignatur { get; }


        /// <summary>
        ///     Punkt_Objektart wie zum Beispiel die Vermarkungssignatur
        /// </summary>
        string PunktSignatur { get; }


        /// <summary>
        ///     Hat AP_PPO
        /// </summary>
        bool Hat_AP_PPO
        {
            // Flag that is set separately from AP_PPO, so it may not match whether AP_PPO is null.
            get;
            set;
        }


        /// <summary>
        ///     AP_PPO
        /// </summary>
        IAP_PPO AP_PPO
        {
            get;
            set;
        }


        /// <summary>
        ///     AP_PTOs der Kartierung auf Punktobjekte wie zum Beispiel Vermarkung
        /// </summary>
        Dictionary<string, IAP_PTO> AP_PTOs
        {
            // Text presentation objects keyed by string. Only the dictionary is read-only, and its
            // entries can still be changed.
            get;
        }


        /// <summary>
        ///     Hat AP_PTOs
        /// </summary>
        bool Hat_AP_PTO
        {
            // Flag that is kept separately from the AP_PTOs dictionary.
            get;
            set;
        }
        #endregion

        #region statistikHandling
        /// <summary>
        ///     Dtandardhandling für die statistische Auswertung
        /// </summary>
        int ZahlDerAttribute { get; }
        #endregion
    }
}
