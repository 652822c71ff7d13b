/*
 * Models a line object that is read from and written back to XML and carries one keyed attribute,
 * beschaffenheit, whose code shapes its layer name and line signature. The XmlReader constructor
 * first creates the attribute holder and then reads the child elements. AnalyseXML takes the
 * beschaffenheit element and passes every other element to the base class. The companion key class
 * has a static code table that is built once and shared by every instance.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_BesondereGebaeudelinie : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public AX_Beschaffenheit_BesondereGebaeudelinie beschaffenheit { get; set; }

        public AX_BesondereGebaeudelinie() : this(true) { }
        /// <summary>
        /// Initialize runs after the base constructor for either value of leer, so construction
        /// never leaves beschaffenheit unset.
        /// </summary>
        public AX_BesondereGebaeudelinie(bool leer) : base(leer) { Initialize(); }

        void Initialize()
        {
            beschaffenheit = new AX_Beschaffenheit_BesondereGebaeudelinie();
        }

        /// <summary>
        /// The chained this(false) has already created beschaffenheit before ReadXmlNodes starts,
        /// so the key can be filled in while reading.
        /// </summary>
        public AX_BesondereGebaeudelinie(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_BesondereGebaeudelinie", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "beschaffenheit":
                    // ReadElementContentAsString consumes the whole element and leaves the reader
                    // past its end tag; the text becomes the key as-is, e.g. "2200".
                    beschaffenheit.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get
            {
                return "31003";
            }

        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }

        public override string LayerRing
        {
            get
            {
                string LayerName = base.LayerRing;
                if (beschaffenheit.IsSchlüssel)
                {
                    // Example: a base name B and key "4000" give B_4000_ followed by the key's
                    // layer description; without a key, the base name comes back unchanged.
                    LayerName += "_" + beschaffenheit.Schlüssel + "_" + beschaffenheit.BeschreibungFürLayername;
                }
                return LayerName;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<adv:AX_BesondereGebaeudelinie gml:id=\"" + this.id + "\">");
            // Base elements are written one tab deeper and before beschaffenheit, so in the output
            // the attribute always follows them.
            base.Write_XML(xml_out, tabs + tab);
            beschaffenheit.Write_XML(xml_out, tabs + tab);
            xml_out.AppendLine(tabs + "</adv:AX_BesondereGebaeudelinie>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern si = new FM_ALKIS_SignaturNummern();
                // Only the keys 1000, 4000 and 9999 set a line signature. Other listed keys, such
                // as 2100, return the fresh object with LinienSignaturName left unassigned.
                if (beschaffenheit != null)
                {
                    switch (beschaffenheit.Schlüssel)
                    {
                        case "1000":
                            si.LinienSignaturName = "2305";
                            break;
                        case "4000":
                            si.LinienSignaturName = "2302";
                            break;
                        case "9999":
                            si.LinienSignaturName = "BE2005";
                            break;
                    }
                }
                return si;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string art)
        {
            return new PPO_Signatur();
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur ptoS = new PTO_Signatur();
            ptoS.Signatur = "4070";
            // The fixed value is set before ReportGetPtosignatur receives the object together with
            // art; art does not change that value in this method.
            ReportGetPtosignatur(art, ptoS);
            return ptoS;
        }

    }
    public sealed class AX_Beschaffenheit_BesondereGebaeudelinie : VelbeTra.FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Beschaffenheit_BesondereGebaeudelinie()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Offene Gebäudelinie");
            Liste.Add("2100", "Unverputzt");
            Liste.Add("2200", "Verputzt");
            Liste.Add("2300", "Verklinkert");
            Liste.Add("3100", "Holz");
            Liste.Add("3200", "Sichtbeton");
            Liste.Add("3300", "Naturstein");
            Liste.Add("3400", "Glas");
            Liste.Add("4000", "Trennlinie nicht eindeutig festgelegt");
            Liste.Add("9999", "Sonstiges");
        }
        /// <summary>
        /// Starts with a four-space key, the same width as the listed codes, which matches none of
        /// them.
        /// </summary>
        public AX_Beschaffenheit_BesondereGebaeudelinie() : this("    ") { }
        /// <summary>
        /// "beschaffenheit" is the same local name that AnalyseXML matches; BES goes to the base
        /// with it.
        /// </summary>
        AX_Beschaffenheit_BesondereGebaeudelinie(string schlüssel)
        : base(schlüssel, "beschaffenheit", "BES")
        {
            // Assigns the reference to the static table, so every instance consults the same ten
            // entries.
            InterneListe = Liste;
        }
    }
}
