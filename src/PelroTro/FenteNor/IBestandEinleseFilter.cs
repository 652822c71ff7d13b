
/*
 * A filter for reading inventory data. Group switches, a point switch, a bounding box and a clip
 * polygon decide which objects and object types are kept.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Filter für das Einlesen des Bestands nach Objektgruppen, Bereich und Objektarten.
    /// </summary>
    public interface IBestandEinleseFilter
    {
        bool IsActive { get; set; }


        int Path { get; }


        /// <summary>
        /// Path has only a getter, so it changes only through SetFirstPath and SetNextPath.
        /// </summary>
        void SetFirstPath();


        /// <summary>
        /// Its bool result lets a caller tell whether the step to a next path happened.
        /// </summary>
        bool SetNextPath();


        void SetAllObjekts();


        void Reset();


        void ResetAll();


        void ConsoleWrite();


        /// <summary>
        /// The point and group switches can be set but never read back.
        /// </summary>
        bool WithPoints
        {
            set;
        }


        bool Gruppe1_Flurstuecke
        {
            set;
        }


        bool Gruppe2_Eigentümerangaben
        {
            set;
        }


        bool Gruppe3_Gebaeude
        {
            set;
        }


        bool Gruppe4_TatsNutzungen
        {
            set;
        }


        bool Gruppe5_Bauwerke
        {
            set;
        }


        bool Gruppe6_Relief
        {
            set;
        }


        bool Gruppe7_GesFestlegungen
        {
            set;
        }


        bool Gruppe9_Migrationsobjekte
        {
            set;
        }


        ISimpleBoundingBox BoundingBox
        {
            set;
            get;
        }


        bool Overlaps(ISimpleBoundingBox boundingBox);


        ISimplePolygon ClipPolygon
        {
            set;
            get;
        }

        bool IsObjektInList(IAA_Objekt newObject);


        bool IsObjektArtInList(string objektArt);
    }
}
