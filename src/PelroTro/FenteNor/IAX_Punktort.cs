using System;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Punktort eines Vermessungspunkts in einem Koordinatenreferenzsystem.
    /// </summary>
    /// <remarks>
    /// <list type="ol">
    /// <item>
    /// <term>herkunft</term>
    /// <description>Datenendbenutzer-Merkmal - Datenstelle, wo der Punkt angelegt wurde Punkthöhenquelle VLATST</description>
    /// </item>
    /// <item>
    /// <term>koordinatenstatus</term>
    /// <description>Qualität der geometrischen Lage eines Punktes, Wert 1000 -&lt; 9000.</description>
    /// </item>
    /// <item>
    /// <term>kartendarstellung</term>
    /// <description>Kartendarstellung in Signatur: folgende Werte: null (wird als false interpretiert)----"ja"----true  ----"nein"---false ----"false" ---false per XSD ausgeschlossen</description>
    /// </item>
    /// <item>
    /// <term>genauigkeitsstufe</term>
    /// <description>Aussageart über die Genauigkeitsstufe eines Punktes.</description>
    /// </item>
    /// </list>
    /// </remarks>
    public interface IAX_Punktort : IAX_FM_BasisGeometrieobjekt
    {
        /// <summary>
        /// Short label of the owning point.
        /// </summary>
        string Objekt_Kurzbezeichnung
        {
            get;
        }

        #region Attribute
        /// <summary>
        /// Coordinate system of this location, read-only.
        /// </summary>
        string crs
        {
            get;
        }


        /// <summary>
        /// Datenendbenutzer-Merkmal - Datenstelle, wo der Punkt angelegt wurde Punkthöhenquelle VLATST
        /// </summary>
        string herkunft
        {
            get;
            set;

        }


        /// <summary>
        /// Genauigkeitshinweis für Rechtswert in Meter
        /// </summary>
        string KST
        {
            get;
            set;
        }


        /// <summary>
        /// Genauigkeitshinweis für Hochwert in Meter
        /// </summary>
        string GST
        {
            get;
            set;
        }

        
        /// <summary>
        /// Tells whether GST holds a value.
        /// </summary>
        bool HatGST
        {
            get; 
        }


        /// <summary>
        /// Höhengenauigkeit
        /// </summary>
        string HIN
        {
            get;
            set;
        }


        /// <summary>
        /// letzte Zerlegung in Identifikator
        /// </summary>
        string LZK
        {
            get;
            set;
        }

        /// <summary>
        /// fehlt in GeoInfoDok2.1
        /// </summary>
        string VWL
        {
            get;
        }

        /// <summary>
        /// fehlt in GeoInfoDok2.1
        /// </summary>
        string OrganisationName
        {
            get;
        }

        /// <summary>
        /// Position quality status, as key values.
        /// </summary>
        IFM_NAS_SchlüsselWerte koordinatenstatus
        {
            get;
            set;
        }


        /// <summary>
        /// Kartendarstellung in Signatur
        /// </summary>
        bool MitKartendarstellung
        {
            // Per the remarks, null or "nein" gives false and "ja" gives true.
            get;
            set;
        }


        double Rechts
        {
            get;
            set;
        }


        double Hoch
        {
            get;
            set;
        }


        /// <summary>
        /// Fixed forms of Rechts and Hoch, next to the values that can be set.
        /// </summary>
        double RechtsFix
        {
            get;
        }


        double HochFix
        {
            get;
        }


        /// <summary>
        /// Formatted with a full stop as the decimal separator.
        /// </summary>
        string RechtsStringMitPunkt
        {
            get;
        }


        string HochStringMitPunkt
        {
            get;
        }

        /// <summary>
        /// Links the location back to its survey point.
        /// </summary>
        void SetPunktObjekt(IAX_Punkte PO);

        /// <summary>
        /// Sets both coordinates together.
        /// </summary>
        void SetzeRechtsHoch(double Rechts, double Hoch);
        #endregion
    }
}
