/*
 * District catalog entry read from XML and kept in a static catalog keyed by its combined key.
 * That lets other code look a district up by key through getKreisByKey. The static constructor
 * fetches the catalog before any instance or lookup uses it. The reading constructor fills
 * schluessel and istAmtsbezirkVon through AnalyseXML and registers the object only afterwards. For
 * text presentation, the district name comes from schluessel.
 */
using System;
using System.Text;
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor
{
    public sealed class AX_KreisRegion : AX_Katalogeintrag
    {
        public AX_Kreis_Schluessel schluessel { get; set; }
        public AX_Dienststelle_Schluessel istAmtsbezirkVon { get; set; }

        /// <summary>
        /// Written by the reading constructor and read by getKreisByKey. It therefore holds every
        /// district read so far whose key was present.
        /// </summary>
        public static IKatalogEinträge KatalogEintrag { get; set; }
        static AX_KreisRegion ()
        {
            KatalogEintrag = AA_Objekt.GetKatalogEinträge() ;
        }
          
           /// <summary>
           /// Returns null when the key is not in the catalog. The cast assumes that the entry
           /// stored under that key is an AX_KreisRegion; an entry of another type under the same
           /// key would raise InvalidCastException.
           /// </summary>
           public static AX_KreisRegion getKreisByKey(string gemar) 
        {
            AX_KreisRegion krs = null;
            if (KatalogEintrag.ContainsKey(gemar))
            { 
                krs = (AX_KreisRegion) KatalogEintrag[gemar];
            }
            return krs; 
        }

        #region Konstruktoren
        public AX_KreisRegion()
            : this(true)
        {}
        public AX_KreisRegion(bool leer)
            : base(leer)
        {}

        /// <summary>
        /// Registration has to wait until ReadXmlNodes has run, because schluessel is only set
        /// while the nodes are read. If the XML has no schluessel element, schluessel stays null
        /// and the object is not registered. A later object with the same combined key replaces the earlier
        /// entry.
        /// </summary>
        public AX_KreisRegion(XmlReader xmlR) : this (false)
        {
            // Registration below depends on schluessel, which only this read sets.
            ReadXmlNodes("AX_KreisRegion", xmlR);
            // Im Katalog ablegen - über den gesamt schlüssel
            if (schluessel != null)
            {
                KatalogEintrag[schluessel.GesamtSchlüssel] = this ;
            }
        }
        #endregion Konstruktoren

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "schluessel":
                    // Unlike the attributes of area objects, this key is not added to
                    // _AlleAttribute. The short code "SSL" is the Art that GetPtoSignatur handles.
                    schluessel = new AX_Kreis_Schluessel(xmlR, "SSL");
                    break;
                case "istAmtsbezirkVon":
                    if (istAmtsbezirkVon == null)    // Definiert, aber die Kardinalität sagt 1..* !!!
                    {
                        // Only the first occurrence is kept; a second one leaves it unchanged and
                        // is reported as an unhandled tag.
                        istAmtsbezirkVon = new AX_Dienststelle_Schluessel(xmlR, "ZST");                        
                    }
                    else
                    { 
                        global::NAS_Utility.ReportUnbehandelteNAS_Tags ("PELROTRO.FENTENOR.AX_KREISREGION.ANALYSEXML istAmtsbezirkVon ist bereits vorhanden. Mehrfachvorkommen ermöglichen.");
                    }    
                    break;


                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get { return "73004"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        #region XML-Ausgabe

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The opening tag is written without indentation, and the base and both attributes
            // receive tabs unchanged.
            xml_out.AppendLine ("<adv:AX_KreisRegion gml:id=\"" + id + "\">") ;
            base.Write_XML(xml_out, tabs);
            // Attribute
            if (schluessel != null)
            {
                schluessel.Write_XML(xml_out, tabs);
            }
            if (istAmtsbezirkVon != null)
            {
                istAmtsbezirkVon.Write_XML(xml_out, tabs);
            }
            xml_out.AppendLine ("</adv:AX_KreisRegion>") ;
        }

        #endregion XML-Ausgabe

        #region Interface-Implementierung
        #region Symbolumsetzung

         /// <summary>
         /// Text placement is enabled, while the position signature and the PPO signature below are
         /// returned as freshly created objects with nothing set.
         /// </summary>
         public override bool IsPtoSignatur
        {
            get { return true; }
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern ss = new FM_ALKIS_SignaturNummern();
                return ss;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur pposig = new PPO_Signatur();
            return pposig;
        }


        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur pq = new PTO_Signatur();

            // The text is set before the switch, so both branches start from the district name.
            // Without schluessel it stays at whatever PTO_Signatur starts with.
            if (schluessel != null)
            {
                pq.Schriftinhalt = schluessel.Name;
            }

            switch (art)
            {
                case "SSL":   // Schlüssel
                    pq.Signatur = "8121";                    
                    break;

                default:
                    pq.Signatur = "8121";                   
                    // For a name N and art "ABC" this gives "N ABC???". If Schriftinhalt were
                    // still null, C# concatenation would give " ABC???".
                    pq.Schriftinhalt = pq.Schriftinhalt + " " + art + "???";
                    global::NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_KREISREGION.GETPTOSIGNATUR",
                        LogEventType.FehlerInNASDaten, " Art: " + art +
                    ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", this.id);
                    break;
            }
            return pq;
        }
        #endregion Symbolumsetzung
        #endregion Interface-Implementierung
    }
}
