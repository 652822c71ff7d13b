/*
 * Government district catalog entry and its key type. The reading constructor registers each
 * district in a static catalog under the text of the inherited schluesselGesamt.
 * AX_Regierungsbezirk_Schluessel.GesamtSchlüssel concatenates land and regierungsbezirk and
 * searches that catalog with the result. A key object therefore finds its district only when both
 * strings match exactly. Resolving the district also caches its bezeichnung in the key's _Name,
 * which RegierungsbezirkName then returns.
 */
using System;
using System.Text;
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor
{
    public sealed class AX_Regierungsbezirk : AX_Katalogeintrag
    {
        public AX_Regierungsbezirk_Schluessel schluessel { get; set; }

        public static IKatalogEinträge KatalogEintrag { get; set; }

        static AX_Regierungsbezirk ()
        {
            KatalogEintrag = AA_Objekt.GetKatalogEinträge() ;
        }
        /// <summary>
        /// Returns null for a key that is not registered. The cast assumes that only districts are
        /// stored under that key.
        /// </summary>
        public static AX_Regierungsbezirk getRegierungsbezirkByKey(string regierungsbezirkschlüsselgesamt) 
        {
            AX_Regierungsbezirk reg = null;
            if (KatalogEintrag.ContainsKey(regierungsbezirkschlüsselgesamt))
            { 
                reg = (AX_Regierungsbezirk) KatalogEintrag[regierungsbezirkschlüsselgesamt];
            }
            return reg; 
        }

        #region Konstruktoren
        public AX_Regierungsbezirk()
            : this(true)
        {}
        public AX_Regierungsbezirk(bool leer)
            : base(leer)
        {}

        public AX_Regierungsbezirk(XmlReader xmlR) : this (false)
        {
            // Registration follows the read because schluesselGesamt is filled only then. A later
            // district with the same key text replaces the earlier entry.
            ReadXmlNodes("AX_Regierungsbezirk", xmlR);
            //Im Katalog ablegen
            KatalogEintrag[this.schluesselGesamt.Text] = this;
        }
        #endregion Konstruktoren

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "schluessel":
                    // The short code "SSL" is passed to the key, which reads land and
                    // regierungsbezirk from its child elements.
                    schluessel = new AX_Regierungsbezirk_Schluessel(xmlR, "SSL");
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get { return "73003"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        #region XML-Ausgabe

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The opening tag is not indented, and the base and schluessel receive tabs unchanged.
            xml_out.AppendLine ("<adv:AX_Regierungsbezirk gml:id=\"" + id + "\">") ;
            base.Write_XML(xml_out, tabs);
            // Attribute
            if (schluessel != null)
            {
                schluessel.Write_XML(xml_out, tabs);
            }
            xml_out.AppendLine ("</adv:AX_Regierungsbezirk>") ;
        }

        #endregion XML-Ausgabe
    }

    public sealed class AX_Regierungsbezirk_Schluessel : _AX_Schluessel
    {
        /// <summary>
        /// Set once by the static constructor and used as the inner element name in Write_XML.
        /// </summary>
        static string ObjektArt;

        public string land { get; set; }
        public string regierungsbezirk { get; set; }

        static AX_Regierungsbezirk_Schluessel()
        {
            ObjektArt = "AX_Regierungsbezirk_Schluessel" ;
        }

        public AX_Regierungsbezirk_Schluessel(string xmlBezeichnung, string kurzbezeichnung)
            : base(xmlBezeichnung, kurzbezeichnung)
        {}

        public AX_Regierungsbezirk_Schluessel(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            ReadXmlNodes("AX_Regierungsbezirk_Schluessel", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "land":
                    land = xmlR.ReadElementContentAsString();
                    break;
                case "regierungsbezirk":
                    regierungsbezirk = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Sets the parts to "00" and "0", giving GesamtSchlüssel "000". Neither constructor shown
        /// here calls it.
        /// </summary>
        public void Initialize()
        {
            land = "00";
            regierungsbezirk = "0";
        }

        public string Name
        {
            get { return RegierungsbezirkName; }
        }

        /// <summary>
        /// Reading RegierungsbezirkObjekt first is required, because its getter sets _Name. If no
        /// district is found, "n.v." is returned instead of any older _Name.
        /// </summary>
        public string RegierungsbezirkName 
        {
            get
            {
                string rbz = "n.v.";
                if (RegierungsbezirkObjekt != null)
                {
                    rbz = _Name;
                }
                return rbz;
            }
        }

        public AX_Regierungsbezirk RegierungsbezirkObjekt 
        {
            get
            {                
                AX_Regierungsbezirk rbo = null;

                // The catalog lookup runs twice when it succeeds, and the found district's
                // bezeichnung is copied into _Name as a side effect.
                if (AX_Regierungsbezirk.getRegierungsbezirkByKey(GesamtSchlüssel) != null)
                {
                    rbo = AX_Regierungsbezirk.getRegierungsbezirkByKey(GesamtSchlüssel);
                    _Name = rbo.bezeichnung.Text;
                }
                return rbo;
            }
        }

        public string GesamtSchlüssel
        {
            // No padding is applied: land "05" and regierungsbezirk "1" give "051". A null part
            // counts as empty in C# concatenation.
            get { return land + regierungsbezirk; }
        }

        #region XML-Ausgabe
        /// <summary>
        /// tabs is ignored. The outer element takes the inherited xmlBezeichnung, the inner one
        /// ObjektArt, and a null part is omitted.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("\t<adv:" + xmlBezeichnung + ">");
            xml_out.AppendLine("<adv:" + ObjektArt + ">");
            if (land != null)
            {
                xml_out.AppendLine("\t<adv:land>" + land + "</adv:land>");
            }
            if (regierungsbezirk != null)
            {
                xml_out.AppendLine("\t<adv:regierungsbezirk>" + regierungsbezirk + "</adv:regierungsbezirk>");
            }
            xml_out.AppendLine("</adv:" + ObjektArt + ">");
            xml_out.AppendLine("\t</adv:" + xmlBezeichnung + ">");
        }
        #endregion XML-Ausgabe
    }
}
