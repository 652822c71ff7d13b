/*
 * Abstract attribute whose text is a key into a list of allowed values. The key is the stored text
 * itself, and InterneListe maps keys to a description and an explanation; this class never assigns
 * InterneListe. Lookups test the key first and fall back to "unbekannt", and output is written
 * only when the key is found in the list. InterneListe has to be assigned before IsSchlüssel,
 * Valid, Count or Write_XML is used, because these reach into it without a guard.
 */
using System;
using System.Text;
using PelroTro.VelbeTra;
using System.Xml;

namespace PelroTro.VelbeTra
{
    public abstract class FM_NAS_SchlüsselWerte : FM_NAS_StringAttribut , IFM_NAS_SchlüsselWerte
    {
        #region ===================================== Initialisierung ===========================
        #region ------------------------------------- Konstruktoren -----------------------------
        public FM_NAS_SchlüsselWerte(string schlüssel, string xmlBezeichnung, string kurzbezeichnung) : base(schlüssel,xmlBezeichnung,kurzbezeichnung)
        {
            
        }

        // ----------------------------------------------------------------------------------------------------
        
        public FM_NAS_SchlüsselWerte(XmlReader xmlR, string kurzbezeichnung) : base(xmlR,kurzbezeichnung) {}
        #endregion
        #endregion
        #region ====================================== Properties ==============================
        #region ------------------------------------- Funktionen Properties -----------------------------
        #region ------------------------------------- Interne Liste -----------------------------
               protected IFM_NAS_SchlüsselWerte_WerteListe InterneListe;
        #endregion
        #region ------------------------------------- Setzt/liefert Schlüssel -----------------------------

        /// <summary>
        /// Getestes Schlüssel
        /// </summary>
        /// <returns>Gibt true falls Schlüssel vorhanden</returns>
        private bool TesteSchlüssel()
        {
            bool r = InterneListe.Liste.ContainsKey(Schlüssel) ;
            return r;
        }

        // ----------------------------------------------------------------------------------------------------
        public static string  __Beschreibung2Layer(string value)
        {

        // Prepares a description for use in a layer name: "Wald, Forst." becomes "Wald_ Forst".
        string sText = value.Replace(',', '_');
        sText = sText.Replace(".", "");
            return sText;
        }
        /// <summary>
        /// Gibt true falls Schlüssel vorhanden
        /// </summary>
        public bool IsSchlüssel
        {
            get
            {
                return TesteSchlüssel();
            }
        }
       /// <summary>
       /// Gibt true falls Schlüssel vorhanden
       /// </summary>
        public bool  Valid 
        {
            get { return IsSchlüssel; }
        }
        
        

        /// <summary>
        /// Setzt/liefert den Schlüssel
        /// </summary>
        public string Schlüssel
        {
            // Reads and writes _Text directly, bypassing the Text setter, so line breaks in a key
            // are kept.
            get {return this._Text; }
            set { _Text= value; }
        }
       
        public  override string Beschreibung
        {
            get
            {
                    string s;
                    try
                    {
                        // Any failure during the lookup, such as an unassigned InterneListe, is
                        // caught and also gives "unbekannt", so this getter does not throw.
                        if (IsSchlüssel)
                        {
                            // GetByKey is only reached after the key test, so a key missing from
                            // the list never gets this far.
                            IFM_NAS_SchlüsselWerte_WerteListe_Inhalt inhalt = InterneListe.GetByKey(Schlüssel); ;
                            s = inhalt.Beschreibung;
                        }
                        else s = "unbekannt";
                    }
                    catch
                    {
                        s = "unbekannt";
                    }
                    return s;
            }
        }
        public string SchlüsselBeschreibung
        {
            set
            {
                // Reverse lookup through GetByDesc; when it returns null, the key stays unchanged.
                IFM_NAS_SchlüsselWerte_WerteListe_Inhalt inhalt = null;
                inhalt = InterneListe.GetByDesc(value);               
                if (inhalt != null) _Text = inhalt.Schlüssel;
            }
        }
        public string BeschreibungFürLayername
        {
            get {
                // Unknown keys give "unbekannt" here as well, and that text passes through
                // unchanged.
                return __Beschreibung2Layer(Beschreibung); 
            }
        }
        /// <summary>
        /// Liefert Erläuterung z.B. Becken ist eine begehbare Eintiefung in der Erdoberfläche, die zur Wasserbewirtschaftung der Rieselfelder dient.
        /// </summary>
        public string Erläuterung
        {
            get
            {
                try
                {
                    // Same fallback as Beschreibung: an unknown key or a failed lookup gives
                    // "unbekannt".
                    if (TesteSchlüssel())
                        return InterneListe.GetByKey(Schlüssel).Erläuterung;
                    else return "unbekannt";
                }
                catch
                {
                    return "unbekannt";
                }
            }
        }
        #endregion
    
        /// <summary>
        /// Anzahl aller Werten die hinterlegt sind.
        /// </summary>
        public int Count
        {
            get
            {
                // Number of entries in the value list; it does not depend on the stored key.
                return InterneListe.Liste.Count;
            }
        }
        #endregion
        #endregion
        #region ===================================== XML ===================================================
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // Forwards with no namespace prefix.
            Write_XML(xml_out, tabs, "");

        }

        public override void Write_XML(StringBuilder xml_out, string tabs,string sNameSpace )
        {
            // An unknown key writes nothing at all, not even an empty tag. A known key goes to
            // FM_NAS_AttributBase.Write_XML, which escapes &, < and >.
            if (IsSchlüssel)
            {
                base.Write_XML(xml_out, tabs, sNameSpace);
            }
        }
        #endregion
    }
}
