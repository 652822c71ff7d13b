using System;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Skizze (Objektart 19005).
    /// </summary>
    public sealed class AX_Skizze : AA_Objekt
    {
        ///<summary>skizzenname ist vom Typ IFM_NAS_StringAttribut</summary>
        public IFM_NAS_StringAttribut skizzenname{ get; set;}
        ///<summary>skizzenart ist vom Typ FM_NAS_SchlüsselWerte</summary>
        public AX_Skizzenart_Skizze skizzenart { get; set; }
        ///<summary>bemerkungen ist vom Typ IFM_NAS_StringAttribut</summary>
        public IFM_NAS_StringAttribut bemerkungen{ get; set;}

        /// <summary>
        /// Leerer Konstruktor.
        /// </summary>
        public AX_Skizze()
            : this(true)
        {
        }

        /// <summary>
        /// Konstruktor mit Angabe, ob das Objekt leer angelegt wird.
        /// </summary>
        public AX_Skizze(Boolean leer)
            : base(leer)
        {
            // Every construction path, including the XmlReader one, runs Initialize, so skizzenart
            // is never null when AnalyseXML runs.
            Initialize();
        }

        private void Initialize()
        {
            this.skizzenart = new AX_Skizzenart_Skizze();
        }

        /// <summary>
        /// Ein Konstruktor der die Klasse aus einem XMLReader erzeugt.
        /// </summary>
        /// <param name="xmlR">(XmlReader eines AAA-strukturierten NAS XML-Dokuments)</param>
        public AX_Skizze(XmlReader xmlR)
            : this(false)
        {
            // False keeps the object from being set up as empty before the child elements of
            // AX_Skizze are read.
            ReadXmlNodes("AX_Skizze", xmlR);
        }

        /// <summary>
        /// AnalyseXML zum Einlesen eine gml XML-Datei.
        /// </summary>
        /// <param name="xmlR">(XmlReader eines AAA-strukturierten NAS XML-Dokuments)</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "skizzenname":
                    skizzenname = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "SKN");
                    _AlleAttribute.Add(skizzenname);
                    break;
                case "skizzenart":
                    // The existing skizzenart object gets its key set and is added to
                    // _AlleAttribute again for each skizzenart element, so a repeated element adds
                    // the same object twice.
                    skizzenart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(skizzenart);
                    break;
                case "bemerkungen":
                    bemerkungen = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEM");
                    _AlleAttribute.Add(bemerkungen);
                    break;
                // Unmatched elements go to AA_Objekt.
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Erwartete Basis-Objektart ist 19005
        /// </summary>
        public override String Objektart
        {
            get { return "19005"; }
        }

        /// <summary>
        /// Liefert eine leere Kurzbezeichnung.
        /// </summary>
        public override String Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

    }
}
