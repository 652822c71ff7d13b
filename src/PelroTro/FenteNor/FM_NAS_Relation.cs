/*
 * Relation list for NAS objects that, after loading, replaces each stored reference id with the
 * object found under that id in the feature-member dictionary.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class FM_NAS_Relation : FM_gml_Relation,  IFM_NAS_Relation, IFM_gml_Relation
    {
        #region Konstruktoren

        public FM_NAS_Relation(string tagName, int minimum, int maximum)
            : base(tagName, minimum, maximum)
        { }

        #endregion
        #region Schnittstellen
        public void Add(string key, IAA_Objekt value)
        {
            base.Add(key, value);
        }

        public bool LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm)
        {
            // The result is true if at least one id was found; each missing id is reported once
            // per call, so a partly resolved relation still returns true.
            bool res = false;
            foreach (string p in this.ReferenceIds)
            {
                if (fm.ContainsKey(p))
                {
                    Relationen[p] = fm[p];
                    res = true;
                }
                else
                {
                    NAS_Utility.ReportUnbehandelteNAS_Tags("_Nicht alle Referenzen vorhanden.");
                }
            }
            return res;
        }

        public IAA_Objekt Objekt
        {
            get { return (IAA_Objekt)this._Objekt; }
        }
        #endregion
    }
}
