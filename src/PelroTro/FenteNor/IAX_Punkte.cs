using System;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Vermessungspunkt mit seinen Punktorten.
    /// </summary>
    /// <remarks>
    /// <list type="ol">
    /// <item>
    /// <term>punktkennung</term>
    /// <description>Das Attribut beinhaltet die eindeutige Identifikationsnummer des Punkts.</description>
    /// </item>
    /// <item>
    /// <term>relativeHoehe</term>
    /// <description>Das Attribut beinhaltet die Höhe der Vermarkung über Geländeoberkante</description>
    /// </item>
    /// </list>
    /// </remarks>
    public interface IAX_Punkte : IAA_Objekt
    {
        #region Attribute
        /// <summary>
        /// All point locations of the point, by key.
        /// </summary>
        SortedList<string, IAX_Punktort> AllePunktorte
        {
            get;
            set;
        }


        /// <summary>
        /// Short label, three characters long.
        /// </summary>
        string KurzBezeichnung3Stellig
        {
            get;
        }


        IFM_NAS_StringAttribut punktkennung
        {
            get;
            set;
        }


        IFM_NAS_RealAttribut relativeHoehe
        {
            get;
            set;
        }


        string Abmarkung
        {
            get;
            set;
        }


        string BemerkungZurAbmarkung
        {
            get;
            set;
        }


        /// <summary>
        /// Point location in use. It is set by SetPunktOrt or by the SetzeErstenPunktort and
        /// SetzeNächstenPunktort methods.
        /// </summary>
        IAX_Punktort AktuellerPunktort
        {
            get;
            set;
        }


        List<IFM_NAS_StringAttribut> sonstigeEigenschaften
        {
            get;
            set;
        }



        /// <summary>
        /// Point number, also the key of VermessungspunktePKN.
        /// </summary>
        string PKN
        {
            get;
            set;
        }


        /// <summary>
        /// Es gibt alte Richtlinien in denen die Länge der Kennung mit 3 Stellen ausgewiesen ist
        /// Dann kann stattdessen auch HU01 geschrieben werden. Darum dient diese Eigenschaft der 
        /// Abfrage ob es vermarkt ist.
        /// </summary>
        bool HatVermarkung
        {
            get;
        }
        #endregion

        /// <summary>
        /// Returns the property with the given key.
        /// </summary>
        string HoleSonstigeEigenschaft(string Kennung);

        /// <summary>
        /// Clears the current point location. Call this before stepping through the locations
        /// again.
        /// </summary>
        void ResetPunktorte();


        /// <summary>
        /// Hier wird der eigentlich aktuelle Punktort gesetzt. NAS definiert einen aktuellen Punktort
        /// und sonstige Punktorte. NAS geht immer vom selben Punktort aus und durchsucht dann alle
        /// sonstigen Punktorte. Das ist mühsam. Darum setze ich mit dieser Methode den aktuellen Punktort
        /// bzw. initialisiere den.
        /// </summary>
        /// <param name="Punktort"></param>
        void SetPunktOrt(IAX_Punktort Punktort);


        /// <summary>
        /// Selects the first location in the given coordinate system and returns false when none
        /// exists.
        /// </summary>
        bool SetzeErstenPunktort(string crs);


        bool SetzeErstenPunktort(string crs, string koordinatenstatus);


        /// <summary>
        /// Moves on to the next location that matches. Returns false when there is none left.
        /// </summary>
        bool SetzeNächstenPunktort(string crs);


        bool SetzeNächstenPunktort(string crs, string koordinatenstatus);


        /// <summary>
        /// Switches the current location to the given coordinate system, if one exists.
        /// </summary>
        bool SetzeCrs(string crs);
    }
}
