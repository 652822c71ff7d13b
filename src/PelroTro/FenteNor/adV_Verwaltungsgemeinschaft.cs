/*
 * Administrative association catalog entry, with the code list for its bezeichnungArt and its
 * four-part key type. The reading constructor reads the element and then registers the object in a
 * static catalog under the inherited schluesselGesamt text. getVerwaltungsgemeinschaftByKey reads
 * that catalog. The bool constructor creates bezeichnungArt before reading, so AnalyseXML only
 * sets its key. Land, Regierungsbezirk, Kreis and Verwaltungsgemeinschaft pass through to the
 * parts of schluessel. The key type fills missing parts with zeros when it builds its combined
 * key.
 */
using System;
using System.Text;
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor
{
    public sealed class AX_Verwaltungsgemeinschaft : AX_Katalogeintrag
    {
        public AX_Bezeichnung_Verwaltungsgemeinschaft bezeichnungArt { get; set; }
        public AX_Verwaltungsgemeinschaft_Schluessel schluessel { get; set; }

        /// <summary>
        /// Filled by the reading constructor and read by the lookup below. It holds every
        /// association read so far.
        /// </summary>
        public static IKatalogEinträge KatalogEintrag { get; set; }
        static AX_Verwaltungsgemeinschaft()
        {
            KatalogEintrag = AA_Objekt.GetKatalogEinträge();
        }
        /// <summary>
        /// Returns null when the key is absent; an entry of another type under the same key would
        /// make the cast throw.
        /// </summary>
        public static AX_Verwaltungsgemeinschaft getVerwaltungsgemeinschaftByKey(string schlüsselgesamt)
        {
            AX_Verwaltungsgemeinschaft vg = null;
            if (KatalogEintrag.ContainsKey(schlüsselgesamt))
            {
                vg = (AX_Verwaltungsgemeinschaft)KatalogEintrag[schlüsselgesamt];
            }
            return vg;
        }

        #region Konstruktoren
        public AX_Verwaltungsgemeinschaft()
            : this(true)
        { }
        public AX_Verwaltungsgemeinschaft(bool leer)
            : base(leer)
        {
            // Both other constructors chain here, so bezeichnungArt exists before AnalyseXML and
            // Write_XML touch it.
            Initialize();
        }

        private void Initialize()
        {
            this.bezeichnungArt = new AX_Bezeichnung_Verwaltungsgemeinschaft();
        }
        public AX_Verwaltungsgemeinschaft (XmlReader xmlR) : this (false)
        {
            // The catalog key is available only after reading, so registration must come second.
            // Duplicate key texts replace the earlier entry.
            ReadXmlNodes("AX_Verwaltungsgemeinschaft", xmlR);
            // Im Katalog ablegen
            KatalogEintrag[schluesselGesamt.Text] = this;
        }
        #endregion Konstruktoren

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "bezeichnungArt":
                    // The raw element text becomes the key, and a repeated element overwrites it.
                    bezeichnungArt.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bezeichnungArt);
                    break;
                case "schluessel":
                    // The key object reads land, regierungsbezirk, kreis and
                    // verwaltungsgemeinschaft from its child elements.
                    schluessel = new AX_Verwaltungsgemeinschaft_Schluessel(xmlR, "SSL");
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get { return "73008"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        /// <summary>
        /// These four properties require that a schluessel element was read; otherwise the access
        /// throws NullReferenceException.
        /// </summary>
        public string Land
        {
            get { return schluessel.land; }
        }

        public string Regierungsbezirk
        {
            get { return schluessel.regierungsbezirk; }
        }

        public string Kreis
        {
            get { return schluessel.kreis; }
        }

        public string Verwaltungsgemeinschaft
        {
            get { return schluessel.verwaltungsgemeinschaft; }
        }

        #region XML-Ausgabe

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<AX_Verwaltungsgemeinschaft gml:id=\"" + id + "\">");
            // The base output receives one extra tab, while bezeichnungArt below uses tabs itself.
            // The schluessel wrapper lines use a fixed single tab, and their content uses tabs
            // plus two tabs.
            base.Write_XML(xml_out, tabs + "\t");
            // Attribute
            bezeichnungArt.Write_XML(xml_out, tabs);
            if (schluessel != null)
            {
                xml_out.AppendLine("\t<schluessel>");
                schluessel.Write_XML(xml_out, tabs + "\t\t");
                xml_out.AppendLine("\t</schluessel>");
            }
            xml_out.AppendLine("</AX_Verwaltungsgemeinschaft>");
        }

        #endregion XML-Ausgabe


        #region Interface-Implementierung
        #region Symbolumsetzung

        /// <summary>
        /// Text placement is enabled, while the position and PPO signatures are returned as new
        /// objects with nothing set.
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
        #endregion Symbolumsetzung
        #endregion Interface-Implementierung
    }

    public sealed class AX_Bezeichnung_Verwaltungsgemeinschaft : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by all instances through InterneListe. It holds the four keys 1000, 2000, 3000
        /// and 9999, each with a name but no description.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Bezeichnung_Verwaltungsgemeinschaft()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Samtgemeinde");
            Liste.Add("2000", "Verbandsgemeinde");
            Liste.Add("3000", "Amt");
            Liste.Add("9999", "Sonstiges");
        }

        /// <summary>
        /// Starts with a four-space key until AnalyseXML assigns the element text.
        /// </summary>
        public AX_Bezeichnung_Verwaltungsgemeinschaft()
            : this("    ")
        { }

        private AX_Bezeichnung_Verwaltungsgemeinschaft(string schlüssel)
            : base(schlüssel, "bezeichnungArt", "BZA")
        {
            // The base constructor has already received the XML name "bezeichnungArt" and the
            // short code "BZA".
            InterneListe = Liste;
        }
    }

    /// <summary>
    /// Each part holds the element text as read, and a part stays null if its element was absent.
    /// </summary>
    public sealed class AX_Verwaltungsgemeinschaft_Schluessel : _AX_Schluessel
    {
        public string land { get; set; }
        public string regierungsbezirk { get; set; }
        public string kreis { get; set; }
        public string verwaltungsgemeinschaft { get; set; }

        /// <summary>
        /// Each null part is replaced by zeros of a fixed width (2, 1, 2 and 2), but a present
        /// value is appended as read, even when empty. For example, land "05", regierungsbezirk
        /// "1", kreis "58" and a missing verwaltungsgemeinschaft give "0515800". With every part
        /// missing the result is "0000000".
        /// </summary>
        public string GesamtSchlüssel 
        {
            get
            {
                string gs = "";
                if (land != null)
                {
                    gs += land;
                }
                else
                { 
                    gs += "00";
                }
                if (regierungsbezirk != null)
                {
                    gs += regierungsbezirk;
                }
                else
                {
                    gs += "0";
                }
                if (kreis != null)
                {
                    gs += kreis;
                }
                else
                {
                    gs += "00";
                }
                if (verwaltungsgemeinschaft != null)
                {
                    gs += verwaltungsgemeinschaft;
                }
                else
                {
                    gs += "00";
                }
                
                return gs; }
        }

        #region Konstruktoren
        public AX_Verwaltungsgemeinschaft_Schluessel(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            // The base constructor takes the reader and short code first; the parts are set only
            // while these nodes are read.
            ReadXmlNodes("AX_Verwaltungsgemeinschaft_Schluessel", xmlR);
        }
        #endregion Konstruktoren

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // A repeated child element overwrites the part read before.
                case "land":
                    land = xmlR.ReadElementContentAsString();
                    break;
                case "regierungsbezirk":
                    regierungsbezirk = xmlR.ReadElementContentAsString();
                    break;
                case "kreis":
                    kreis = xmlR.ReadElementContentAsString();
                    break;
                case "verwaltungsgemeinschaft":
                    verwaltungsgemeinschaft = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #region XML-Ausgabe
        /// <summary>
        /// All four elements are always written without zero filling, so a null part appears as an
        /// empty element such as "&lt;kreis&gt;&lt;/kreis&gt;".
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Verwaltungsgemeinschaft_Schluessel>");
            xml_out.AppendLine(tabs + "\t<land>" + land + "</land>");
            xml_out.AppendLine(tabs + "\t<regierungsbezirk>" + regierungsbezirk + "</regierungsbezirk>");
            xml_out.AppendLine(tabs + "\t<kreis>" + kreis + "</kreis>");
            xml_out.AppendLine(tabs + "\t<verwaltungsgemeinschaft>" + verwaltungsgemeinschaft + "</verwaltungsgemeinschaft>");
            xml_out.AppendLine(tabs + "</AX_Verwaltungsgemeinschaft_Schluessel>");
        }
        #endregion XML-Ausgabe
    }
}
