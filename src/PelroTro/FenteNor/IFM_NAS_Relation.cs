namespace PelroTro.FenteNor
{
    /// <summary>
    /// Relation eines NAS-Objektes, die über XLinks auf andere AA_Objekte verweist.
    /// </summary>
    public interface IFM_NAS_Relation : IFM_gml_Relation
    {
        /// <summary>
        /// natürlich für Kartierung wieder mal ein zentrales Objekt in dem diese Relation liegt.
        /// Wird als Standard zurückgegeben.
        /// </summary>
        IAA_Objekt Objekt
        {
            // The main related object, usually the first target found.
            get;
        }


        /// <summary>
        /// Adds a target under its key.
        /// </summary>
        void Add(string Key, IAA_Objekt Objekt);


        /// <summary>
        /// Das NAS-Datenmodell gibt nur XLinks an. Diese Methode wandelt die XLinks in echte Verweise.
        /// </summary>
        bool LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm);
    }
}
