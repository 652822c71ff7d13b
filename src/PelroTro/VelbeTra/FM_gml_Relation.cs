/*
 * Holds the references of one relation tag of a GML object, by id and, once known, by object. Ids
 * are kept twice: ReferenceIds records insertion order and count, and Relationen maps each id to
 * its object, which stays null until a caller adds one. Reading takes the xlink:href value, keeps
 * only the part after the last colon and adds it without an object. Writing puts the
 * "urn:adv:oid:" prefix back on each id, in order. Index-based access goes through ReferenceIds
 * first and then Relationen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;


namespace PelroTro.VelbeTra
{
    /// <summary>
    /// Relationen (xlink:href) eines gml-Objekts.
    /// </summary>
    public class FM_gml_Relation : IFM_gml_Relation
    {
        #region =================================== Attribute =======================================
        /// <summary>
        /// Der von den projektspezifischen Tags zu verwendende Tag-Name.
        /// </summary>
        protected string _TagName;

        private string _KurzBezeichnung;

        /// <summary>
        /// alle Keys (id) auslesen
        /// </summary>
        public List<string> ReferenceIds { get; set; }

        /// <summary>
        /// verbundene Objekte, z.B. Relationen{"DELP_29.xmlid_5D4B7284-9110-47D5-85E9-FB144F69C1BB", Obejkt}.
        /// </summary>
        protected Dictionary<string, Igml_Object> Relationen;
        /// <summary>
        /// Maximale Anzahl Relationen (1000 = unbegrenzt)
        /// </summary>
        protected int Maximum;
        #endregion
        #region ================================== statische Funktionen =============================
        /// <summary>
        /// Liest aus einem Relationtag die Id aus,  z.B. < xpl:behaltenAus xlink:href="urn:adv:oid:DEMV040000001Wpj" />
        /// </summary>
        /// <param name="tag">z.B. xlink:href</param>
        /// <param name="xmlR">Xmlreader, z.B. ////*[name()='xpl:behaltenAus']/@xlink:href </param>
        /// <returns>DEMV040000001Wpj</returns>
        public static string GetIdFromAttributeId(string tag, XmlReader xmlR)
        {
            String s;
            // The attribute is read from the current element. Once the id is taken, Skip moves the
            // reader past the whole element, so the caller must not move past it again.
            s = GetIdFromInnerText(xmlR.GetAttribute(tag));
            xmlR.Skip();
            return s;
        }

        // ----------------------------------------------------------------------------------------------------

        /// <summary>
        /// Liest Id aus, "FD10MWm2UK"
        /// </summary>
        /// <param name="innerText">Xmlreader.GetAttribute( "xlink:href" ) Ergebnis >urn:adv:oid:FD10MWm2UK< </param>
        /// <returns>>FD10MWm2UK< </returns>
        public static string  GetIdFromInnerText(string innerText)
        {
            // Splits on ':' and drops empty parts: "urn:adv:oid:ABC" gives "ABC", "ABC" gives
            // itself and "urn:adv:oid:" gives "oid". A null text, which GetAttribute returns for a
            // missing attribute, throws a NullReferenceException here. An empty or colon-only text
            // leaves no part, so the index below is out of range.
            string[] strs= innerText.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);                
            return strs[strs.Length - 1];
        }

        // ----------------------------------------------------------------------------------------------------

        public void Read_NAS_Relations(XmlReader xmlR)
        {
            // The object is added as null; the id alone is enough for Write_XML and
            // HoleAlleReferenceIDs.
            string id = GetIdFromAttributeId("xlink:href", xmlR);
            Add(id, null);
        }
        #endregion  		
        #region =================================== Konstruktor =====================================
        public FM_gml_Relation(String tagName, int minimum, int maximum) 
        {
            _TagName =  tagName;            
            ReferenceIds = new List<string>();
            Relationen = new Dictionary<string, Igml_Object>();
            // 1000 means no limit; any other value caps how many ids ReferenceIds accepts.
            Maximum = maximum;
	    }
        #endregion			
        #region ================================== Properties ======================================
        /// <summary>
        /// 	keys	Set<String>
        /// </summary>
        public System.Collections.Generic.ICollection<string> Ids
        {
            // Keys of the dictionary; unlike GetKey, these come with no guaranteed order.
            get { return Relationen.Keys; }
        }

        // ----------------------------------------------------------------------------------------------------

        /// <summary>
        /// Value List<FM_gml_Object> in java 
        /// </summary>
        public System.Collections.Generic.ICollection<Igml_Object> Objekte
        {
            get { return Relationen.Values; }
        }
        #endregion
        #region ======================================== Methoden ==================================
        #region --------------------------- Add , Writer "public void put (String key, FM_gml_Object value)" -------------
        public virtual void Add(string key, Igml_Object value)
        {
            // A repeated id is not listed a second time, so Count and the written output include
            // each id once.
            if (!ReferenceIds.Contains(key))
            {
                if (Maximum != 1000)
                {
                    // At the limit, the id is reported through NAS_Utility.ReportErrorMessages and
                    // not added to ReferenceIds; with Maximum 1, for example, the second distinct
                    // id is refused.
                    if (ReferenceIds.Count == Maximum)
                        NAS_Utility.ReportErrorMessages ( "BT10XX","Bereits maximal viele Relationen \""+ _TagName +"\" definiert. Max: "+ Maximum.ToString()+", z.B. zu", key);
                    else
                        ReferenceIds.Add(key);
                }
                else
                    ReferenceIds.Add(key);
            }
            // Runs on every call, including repeated and refused ids. For a repeated id it
            // replaces the object stored earlier.
            Relationen[key] = value;
        }
        #endregion        
       
        #region ---------------------------- Reader -----------------------------------------
        #region ------------------------------ Indexer-Reader ---------------------------------
        public string GetKey(int index)
        {
            // Same as GetID. The index must be from 0 to Count - 1; anything else throws.
            return ReferenceIds[index] ;
        }

        // ----------------------------------------------------------------------------------------------------

        /// <summary>
        /// Get_id/2 "String get_id (int index)"
        /// </summary>
        public string GetID(int index)
        {
            return ReferenceIds[index];
        }

        // ----------------------------------------------------------------------------------------------------

        /// <summary>
        /// Liefert die id des ersten Objekts, sonst "0".
        /// </summary>
        public string getID(int Index)
        {
            String s = "0";
            // IsObjekt is false both when there are no ids and when the first id still maps to
            // null; in either case "0" is returned.
            if (IsObjekt)
                s = _Objekt.id;
            return s;
        }

        // ----------------------------------------------------------------------------------------------------

        /// <summary>
        /// Trägt ownerId für alle ReferenceIds in relationsTo ein.
        /// </summary>
        public void HoleAlleReferenceIDs(MultipleRelationsToDictionary relationsTo, String ownerId)
        {
            foreach (String referenceId in ReferenceIds)
            {
                // Builds a reverse index: for ids X and Y and owner "A", relationsTo[X] and
                // relationsTo[Y] each gain "A". Calling this twice for the same owner adds "A"
                // twice.
                if (!relationsTo.ContainsKey(referenceId))
                    relationsTo.Add(referenceId, new List<string>());

                relationsTo[referenceId].Add(ownerId);
            }
        }
        
        /// <summary>
        ///      * Liefert das Objekt an der Stelle index. Falls daneben keine Referenzen vor-
        ///      * handen sind, wird stattdessen null zurückgeliefert,Abweichend von Java
        /// anstatt getFirst kommt hier getObjekt(0) 
        /// </summary>
        public Igml_Object GetObjekt(int i)
        {
            // Count is the number of ReferenceIds, so the index follows insertion order. The
            // returned object is null if none was stored for that id.
            if (Count > i)
            {
                String key = ReferenceIds[i];
                return Relationen[key];
            }
            else return null;
        }

        // ----------------------------------------------------------------------------------------------------

        /// <summary>
        /// C#:  Anstatt getFirst  _Objekt	
        /// </summary>
        public Igml_Object _Objekt
        {
            // Object of the first id, or null if there is none.
            get { return GetObjekt(0); }
        }
        #endregion
        
        /// <summary>
        ///       
        /// @return <code>true</code> falls Objekte enthalten sind, ansonsten
        /// <code>false</code> muss zurückgeliefert werden.
        ///       </summary>
        /// /isObjekt   "boolean isObjekt ()"
        public bool IsObjekt
        {
            get
            {
                bool r = false;
                // Needs at least one id and a non-null object for the first id; objects at later
                // positions are not checked.
                if (ReferenceIds.Count > 0)
                    if (_Objekt != null) r = true;
                return r;
            }
        }
        #endregion
        #endregion

        #region ================================= Weitere Eigenschaften ============================
        public int Count
        {
            // Counts ReferenceIds, not dictionary entries.
            get { return ReferenceIds.Count; }
        }

        // ----------------------------------------------------------------------------------------------------

        public string TagName
        {
            get
            {
                // Never returns null; a null name is replaced by an empty string on first read.
                if (_TagName == null) _TagName = string.Empty;
                return _TagName;
            }
            set { _TagName = value; }
        }

        // ----------------------------------------------------------------------------------------------------

        public string KurzBezeichnung
        {
            get
            {
                // Same lazy replacement as TagName.
                if (_KurzBezeichnung == null) _KurzBezeichnung = string.Empty;
                return _KurzBezeichnung;
            }
            set { _KurzBezeichnung = value; }
        } 
        #endregion
        #region =============================== Hilfsmethoden =============================
        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Writes one empty element per id in insertion order; the objects themselves are not
            // written. TagName "x" with ids A and B gives <x xlink:href="urn:adv:oid:A" />,
            // followed by the same line for B.
            for (int i = 0; Count - 1 >= i; i++)
            {
                String sId = GetKey(i);
                xml_out.AppendLine(tabs + "<" + TagName + " xlink:href=\"urn:adv:oid:" + sId + "\" />");
            }
        }

        // ----------------------------------------------------------------------------------------------------

        public void Clear()
        {
            // Both collections are emptied, so no object is left behind for an id that is no
            // longer listed.
            ReferenceIds.Clear();
            Relationen.Clear();
        } 
        #endregion
    }
}
