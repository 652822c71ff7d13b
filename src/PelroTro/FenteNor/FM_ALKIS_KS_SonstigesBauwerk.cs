/*
 * Models a KS_SonstigesBauwerk feature with one coded attribute. It reads the feature from XML,
 * derives layer and symbol names from the code, and writes it back as asdkom XML. The XmlReader
 * constructor runs Initialize through this(false) and then calls ReadXmlNodes. AnalyseXML handles
 * one element per call by its local name: it fills bauwerksfunktion or bezeichnung, registers it
 * in _AlleAttribute, and hands any other name to the base class. LayerRing, PosSignatur and
 * GetPpoSignatur all branch on bauwerksfunktion.Schlüssel, so they use whatever code was parsed
 * last. KS_Bauwerksfunktion_SonstigesBauwerk holds that code and points at a code list shared by
 * all its instances.
 */
using System;
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    //<xs:complexType name="KS_SonstigesBauwerk.Type">
    //    <xs:complexContent>
    //        <xs:extension base="AAA_FM_FeatureBase.Type">
    //            <xs:sequence>
    //                <xs:element name="bauwerksfunktion" type="asdkom:KS_Bauwerksfunktion_SonstigesBauwerk.Type" maxOccurs="unbounded"/>
    //                <xs:element name="bezeichnung" type="asdkom:String.Type" minOccurs="0"/>
    //            </xs:sequence>
    //        </xs:extension>
    //    </xs:complexContent>
    //</xs:complexType>
    //<xs:element name="KS_SonstigesBauwerk" type="asdkom:KS_SonstigesBauwerk.Type" substitutionGroup="gml:AbstractFeature"/>
    public sealed class KS_SonstigesBauwerk : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Initialize always creates this, so AnalyseXML, LayerRing and Write_XML use it without
        /// null checks. The schema allows several occurrences, but only one instance is kept.
        /// </summary>
        public KS_Bauwerksfunktion_SonstigesBauwerk bauwerksfunktion { get; set; }
        /// <summary>
        /// Stays null until a bezeichnung element is read, and Write_XML skips it while it is null.
        /// </summary>
        public IFM_NAS_StringAttribut bezeichnung { get; set; }

        #region Konstruktoren

        /// <summary>
        /// Builds an empty feature by passing true to the bool constructor.
        /// </summary>
        public KS_SonstigesBauwerk()
            : this(true)
        {
        }

        /// <summary>
        /// leer is only forwarded to the base class; Initialize runs in either case, so
        /// bauwerksfunktion is never null after construction.
        /// </summary>
        public KS_SonstigesBauwerk(bool leer)
            : base(leer)
        {
            Initialize();
        }
        
        /// <summary>
        /// this(false) runs Initialize before ReadXmlNodes, so bauwerksfunktion already exists when
        /// AnalyseXML assigns its Schlüssel.
        /// </summary>
        public KS_SonstigesBauwerk(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("KS_SonstigesBauwerk", xmlR);
        }
        
        #region Konstruktoren

        /// <summary>
        /// Creates bauwerksfunktion with the four-space starting key from its parameterless
        /// constructor.
        /// </summary>
        private void Initialize()
        {
            this.bauwerksfunktion = new KS_Bauwerksfunktion_SonstigesBauwerk();
        }
        #endregion
        #endregion
        /// <summary>
        /// Matching uses the local name, so namespace prefixes do not affect which case runs.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "bauwerksfunktion":
                    // A repeated bauwerksfunktion element overwrites the key of the same instance
                    // and adds that instance to _AlleAttribute again, so the last code read is the
                    // one used.
                    this.bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.bauwerksfunktion);
                    break;
                case "bezeichnung":
                    // "BEZ" is the short attribute code passed with the reader; the returned
                    // object replaces any earlier bezeichnung.
                    this.bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(this.bezeichnung);
                    break;
                // Any other element, including shared feature properties, is left to the base
                // class.
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get { return "59109"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        public override string LayerRing
        {
            get
            {
                // Appends "_<key>_<description>" only when bauwerksfunktion reports a key. For key
                // "4000", the result is the base layer name, then "_4000_", then
                // BeschreibungFürLayername.
                string schl = base.LayerRing;
                if (this.bauwerksfunktion.IsSchlüssel)
                    schl += "_" + this.bauwerksfunktion.Schlüssel + "_" + this.bauwerksfunktion.BeschreibungFürLayername;
                return schl;
            }
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Starts from area KS_3001, line KS_2001 and point KS_1001, and overrides only by
                // key. For "4000", only the point becomes KS_1012. A key the switch does not list,
                // such as the four-space default, keeps all three defaults.
                FM_ALKIS_SignaturNummern sn = new FM_ALKIS_SignaturNummern();
                FM_NAS_SchlüsselWerte zustand = this.bauwerksfunktion;
                sn.FlächenSignaturName = "KS_3001";
                sn.LinienSignaturName = "KS_2001";
                sn.PunktSignaturName = "KS_1001";
                // Initialize sets bauwerksfunktion, so this is false only if a caller assigned
                // null to the property.
                if (zustand != null)
                {
                    string schlüssel = zustand.Schlüssel;
                    switch (schlüssel)
                    {
                        // "1100" and "5000" reassign the area default unchanged, so they leave the
                        // result as it was.
                        case "1100":
                            sn.FlächenSignaturName = "KS_3001";
                            break;
                        // "3000" changes the point name and also sets a line positioning rule and
                        // a line symbol, fields that no other key sets.
                        case "3000":
                            sn.PunktSignaturName = "KS_2001";
                            sn.PositionierungsregelLinie = "KS_9998";
                            sn.LinenSymbolName = "KS_1026";
                            break;
                        case "4000":
                            sn.PunktSignaturName = "KS_1012";
                            break;
                        case "5000":
                            sn.FlächenSignaturName = "KS_3001";
                            break;
                    }
                }
                return sn;                
            }
        }
        /// <summary>
        /// Only ppoart "ART" is handled: key "4000" yields KS_1012, and every other key, including
        /// the default, yields KS_1001. Any other ppoart is reported through NAS_Utility, and an
        /// empty PPO_Signatur is returned.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur ppo = new PPO_Signatur();
            string signatur = null;
            switch (ppoart)
            {
                case "ART":
                    signatur = this.bauwerksfunktion.Schlüssel;
                    switch (signatur)
                    {
                        case "4000":
                            ppo.Signatur = "KS_1012";
                            break;
                        default:
                            ppo.Signatur = "KS_1001";
                            break;
                    }

                    break;
                default:
                    NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO " + this.Objektart + " Art: " + ppoart.ToString());
                    break;
            }
            return ppo;
        }
        /// <summary>
        /// Writes the element with its gml:id, then the base content and the attributes one tab
        /// deeper in schema order. bauwerksfunktion is always written; bezeichnung only when set.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<asdkom:KS_SonstigesBauwerk gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            this.bauwerksfunktion.Write_XML(xml_out, tabs + "\t", "asdkom:");
            if (this.bezeichnung != null)
                this.bezeichnung.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</asdkom:KS_SonstigesBauwerk>");
        }
    }
    
    #region ValueTypes
    #region class KS_Bauwerksfunktion_SonstigesBauwerk
    //<xs:simpleType name="KS_Bauwerksfunktion_SonstigesBauwerk.Type">
    //    <xs:restriction base="xs:string">
    //        <xs:enumeration value="1100">
    //            <xs:annotation>
    //                <xs:documentation>Balkon</xs:documentation>
    //            </xs:annotation>
    //        </xs:enumeration>
    //        <xs:enumeration value="3000">
    //            <xs:annotation>
    //                <xs:documentation>einzelner Zaun</xs:documentation>
    //            </xs:annotation>
    //        </xs:enumeration>
    //        <xs:enumeration value="4000">
    //            <xs:annotation>
    //                <xs:documentation>Schwengelpumpe</xs:documentation>
    //            </xs:annotation>
    //        </xs:enumeration>
    //        <xs:enumeration value="5000">
    //            <xs:annotation>
    //                <xs:documentation>Wetterschutzüberdachung</xs:documentation>
    //            </xs:annotation>
    //        </xs:enumeration>
    //    </xs:restriction>
    //</xs:simpleType>
    public sealed class KS_Bauwerksfunktion_SonstigesBauwerk : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by every instance and filled once by the static constructor before the type is
        /// first used.
        /// </summary>
        public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static KS_Bauwerksfunktion_SonstigesBauwerk()
        {
            // Each entry pairs a code with its label; these are the four codes the schema
            // enumerates.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "Balkon");
            Liste.Add("3000", "einzelner Zaun");
            Liste.Add("4000", "Schwengelpumpe");
            Liste.Add("5000", "Wetterschutzüberdachung");
        }
        /// <summary>
        /// Starts with a four-space key, which is none of the listed codes.
        /// </summary>
        public KS_Bauwerksfunktion_SonstigesBauwerk()

            : this("    ")
        {
        }
        /// <summary>
        /// Passes the element name "bauwerksfunktion" and the short code "BWF" to the base, then
        /// attaches the shared list.
        /// </summary>
        private KS_Bauwerksfunktion_SonstigesBauwerk(string schlüssel)
            : base(schlüssel, "bauwerksfunktion", "BWF")
        {
            InterneListe = Liste;
        }
    }
    #endregion
    #endregion
}
