/*
 * An object dictionary keyed by string id. It adds filtered and unfiltered insertion, removal by
 * id, member-list building and access to the last added object.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    public interface IFM_Bestand_featureMemberDictionary : IDictionary<string, IAA_Objekt>
    {
        /// <summary>
        /// Das zuletzt hinzugefügte Objekt.
        /// </summary>
        IAA_Objekt Lastaddedobject { get; }


        bool ShouldAdd
        {
            get;
            set;
        }


        void Add(IAA_Objekt o);


        void AddWithoutFilter(IAA_Objekt newobject);


        bool LöscheId(string id);


        void BaueMemberlistenAuf();


        void ListeAlleNichtgeschriebenenObjekte();
    }
}
