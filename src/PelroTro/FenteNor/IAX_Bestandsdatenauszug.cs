using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// stellt die Beschreibung eines abzugebenden NAS-Bestandsdatensatzes dar
    /// </summary>
    /// <remarks>
    /// <list type="ol">
    /// <item>
    /// <term>AA_Auszug</term>
    /// <description>stellt die Beschreibung eines abzugebenden NAS-Bestandsdatensatzes dar</description>
    /// </item>
    /// <item>
    /// <term>AA_Empfaenger</term>
    /// <description>Derjenigen Person oder derjenigen Stelle, die den NAS-Datensatz angefordert hat</description>
    /// </item>
    /// <item>
    /// <term>AA_Ersteller</term>
    /// <description>Diejenige Person oder diejenige Stelle, die den Auszug erstellt hat.</description>
    /// </item>
    /// <item>
    /// <term>auszugArt</term>
    /// <description> wird nur abgegeben, wenn ein Auszug erstellt wird in dem Dinge fehlen werden nicht ausgegeben beim Umlaufbestandnachweis wird DELTA und bei Buchungsblattbestandsnachweis wird BUCHUNGSBLATTBESCHREIBUNG ausgegeben</description>
    /// </item>
    /// <item>
    /// <term>abgabeGrund</term>
    /// <description>c) Enum des attributes "auszugArt", "GRUND" wird nur bei auszugArt=="DELTA" ausgegeben</description>
    /// </item>
    /// <item>
    /// <term>datensatzNummer</term>
    /// <description>d) Schnittstelle</description>
    /// </item>
    /// <item>
    /// <term>abgabeZeitpunkt</term>
    /// <description>e) Datum</description>
    /// </item>
    /// </list>
    /// </remarks>
    public interface IAX_Bestandsdatenauszug: Igml_Auszug
    {
        /// <summary>
        /// Write-only value that goes into the output header.
        /// </summary>
        string Lizenznehmer
        {
            set;
        }


        /// <summary>
        /// Version of the data model as a double, both readable and writable.
        /// </summary>
        double GeoInfoDokVersion
        {
            get;set;
        }


        /// <summary>
        /// These header values can only be written through this interface.
        /// </summary>
        string MainProgrammAndVersion
        {
            set;
        }

        string CreationDay
        {
            set;
        }


        string CreationTime
        {
            set;
        }


        string Erläuterung
        {
            get;
            set;
        }


        bool Erfolgreich
        {
            get;
            set;
        }


        string Antragsnummer
        {
            get;
            set;
        }

        /// <summary>
        /// Ergänzt ne Ausgabeansicht um 3 Einstellmöglichkeiten (nicht Standard für NAS)
        /// </summary>
        bool EmpfängerDirekt
        {
            get;
            set;
        }
        /// <summary>
        /// Visits every feature in the data set.
        /// </summary>
        void Accept(IFeatureMemberVisitorInterface Visitor);

        /// <summary>
        /// Variant that visits only features that have geometry.
        /// </summary>
        void Accept(IGeometryFeatureMemberVistorInterface Visitor);

        /// <summary>
        /// Adds the object through the active read-in filter and returns the object that was added.
        /// </summary>
        IAA_Objekt AddFeature(IAA_Objekt AA_Objekt);

        /// <summary>
        /// Adds the object without applying the read-in filter.
        /// </summary>
        IAA_Objekt AddFeatureWithoutFilter(IAA_Objekt AA_Objekt);

        /// <summary>
        /// Shorter forms of the three-argument overload.
        /// </summary>
        IAA_Koordinatenreferenzsystemangaben AddKoordinatensystem(string crs);

        IAA_Koordinatenreferenzsystemangaben AddKoordinatensystem(string crs, int Nachkomma);
        IAA_Koordinatenreferenzsystemangaben AddKoordinatensystem(string crs, int Nachkomma, bool Standard);
        /// <summary>
        /// Looks up a coordinate system by its crs string, despite the parameter name.
        /// </summary>
        IAA_Koordinatenreferenzsystemangaben getKoordinatenSystemByCrs(string Index);

        /// <summary>
        /// Index runs from 0 to crsCount - 1.
        /// </summary>
        string getCrsByIndex(int Index);

        bool HatPunkte
        {
            get;
        }

        /// <summary>
        /// Feature lists keyed by area, by object type group and by object type.
        /// </summary>
        SortedList<string, IFilteredFeatureList> MemberInBereichen
        {
            get;
        }


        SortedList<string, IFilteredFeatureList> MemberInArtenGruppen
        {
            get;
        }

        SortedList<string, IFilteredFeatureList> MemberNachObjektarten
        {
            get;
        }


        /// <summary>
        /// SortedList without generic types, so values need casts.
        /// </summary>
        SortedList Objektartengruppe
        {
            get;
        }


        SortedList ObjektBereiche
        {
            get;
        }


        /// <summary>
        /// Mit diesem Attribut kann selbst gesteuert werden, was im StandardKoordinatenSystem geschrieben wird.
        /// </summary>
        string StandardKoordinatenSystem
        {
            get;
            set;
        }


        List<string> NamenDerKoordinatensysteme
        {
            get;
        }


        List<string> NamenDerModelle
        {
            get;
        }


        /// <summary>
        /// Gibt an, ob die möglichen Nutzungsarten bereits zugeordnet wurden.
        /// </summary>
        bool NutzungenSindZugeordnet
        {
            get;
        }


        /// <summary>
        /// Assign usages before reading NutzungenSindZugeordnet as true.
        /// </summary>
        void OrdneMöglicheNutzungsartenZu();

        /// <summary>
        /// In der Kartierung werden Verweise auf Objekt und Objektid zu einem Verweise auf Objekt                    
        /// verdichtet.
        /// </summary>
        void LöseReferenzenAuf();

        /// <summary>
        /// Finds an object by its key.
        /// </summary>
        IAA_Objekt getHat(string key);

        IFeatureListe Flurstuecke
        {
            get;
        }


        /// <summary>
        /// Survey points keyed by string, with a second list sorted by PKN.
        /// </summary>
        Dictionary<string, IAX_Punkte> Vermessungspunkte
        {
            get;
        }


        Dictionary<string, IAX_Punktort> Punktorte
        {
            get;
        }


        SortedList<string, IAX_Punkte> VermessungspunktePKN
        {
            get;
        }


        IFeatureListe AP_PTOs
        {
            get;
        }

        /// <summary>
        /// Extra text presentation objects kept apart from AP_PTOs.
        /// </summary>
        IFeatureListe AP_PTOExtras { get; }


        IFeatureListe AP_PPOs
        {
            get;
        }


        IFeatureListe AP_LTOs
        {
            get;
        }


        IFeatureListe AP_LPOs
        {
            get;
        }


        IFeatureListe AP_Darstellungen
        {
            get; set;
        }


        IFeatureListe AdministrativeGebietseinheiten
        {
            get; set;
        }


        IFeatureListe BauwerkeEinrichtungenUndSonstigeAngaben
        {
            get; set;
        }


        IFeatureListe Bodenschaetzungen
        {
            get; set;
        }


        IFeatureListe Anschriften
        {
            get; set;
        }


        IFeatureListe PersonenDaten
        {
            get; set;
        }


        IFeatureListe Gebaeude
        {
            get; set;
        }


        IFeatureListe GeographischeGebietseinheiten
        {
            get; set;
        }


        IFeatureListe Migrationsobjekte
        {
            get; set;
        }


        IFeatureListe ÖffentlichRechtlicheFestlegungen
        {
            get; set;
        }


        IFeatureListe Relief
        {
            get; set;
        }


        IFeatureListe TatsächlicheNutzungen
        {
            get; set;
        }

        /// <summary>
        /// Number of coordinate systems. It is the upper bound for getCrsByIndex.
        /// </summary>
        int crsCount
        {
            get;
        }


        /// <summary>
        /// Das hier ist das Herz des Bestandsdatensatzes. Aus all dem Zeug, was die NAS Datei
        /// einliest muss die XML-FormDatei für die Kartierung erstellt werden. Daher verzichte
        /// ich auf Referenzen zu den Objekten.
        /// </summary>
        string Write_XML();
        IAX_Comment AddComment(string comment);

        /// <summary>
        /// Raised to set up a progress bar at the start of reading.
        /// </summary>
        event LeseXmlInitProgressBarEventHandler LeseXmlStartend;

        event LeseXmlUpdateProgressBarEventHandler LeseXmlFortschreitend;
        event StatusmeldungEventHandler Statusmeldend;
    }
}
