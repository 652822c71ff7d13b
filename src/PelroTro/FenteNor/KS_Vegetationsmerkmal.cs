/*
 * Models a KS_Vegetationsmerkmal feature with two coded attributes and three optional values. It
 * parses the feature from XML, turns it into layer and symbol names, and writes it back as asdkom
 * XML. Initialize creates both code holders before the XmlReader constructor calls ReadXmlNodes,
 * and AnalyseXML then fills one property per element and registers it in _AlleAttribute. LayerRing
 * uses both codes, while PosSignatur and GetPpoSignatur depend only on the bewuchs code.
 */
using System;
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    //<xs:complexType name="KS_Vegetationsmerkmal.Type">
    //   <xs:complexContent>
    //       <xs:extension base="AAA_FM_FeatureBase.Type">
    //           <xs:sequence>
    //               <xs:element name="bewuchs" type="asdkom:KS_Bewuchs_Vegetationsmerkmal.Type"/>
    //               <xs:element name="zustand" type="asdkom:KS_Zustand_Vegetationsmerkmal.Type"/>
    //               <xs:element name="breiteDesObjekts" type="asdkom:Real.Type" minOccurs="0"/>
    //               <xs:element name="name" type="asdkom:String.Type" minOccurs="0"/>
    //               <xs:element name="bezeichnung" type="asdkom:String.Type" minOccurs="0"/>
    //           </xs:sequence>
    //       </xs:extension>
    //   </xs:complexContent>
    //</xs:complexType>
    //<xs:element name="KS_Vegetationsmerkmal" type="asdkom:KS_Vegetationsmerkmal.Type" substitutionGroup="gml:AbstractFeature"/>
    public sealed class KS_Vegetationsmerkmal : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Always created by Initialize; no member checks it for null.
        /// </summary>
        public KS_Bewuchs_Vegetationsmerkmal bewuchs { get; set; }
        /// <summary>
        /// Always created by Initialize. It feeds the layer name and the XML output but is ignored
        /// by both symbol lookups.
        /// </summary>
        public KS_Zustand_Vegetationsmerkmal zustand { get; set; }
        /// <summary>
        /// Null until a breiteDesObjekts element is read.
        /// </summary>
        public IFM_NAS_RealAttribut breiteDesObjekts { get; set; }
        public IFM_NAS_StringAttribut name { get; set; }
        public IFM_NAS_StringAttribut bezeichnung { get; set; }

        #region Konstruktoren

        public KS_Vegetationsmerkmal()
            : this(true)
        {
        }

        /// <summary>
        /// Initialize runs for both values of leer, so bewuchs and zustand exist after any
        /// constructor.
        /// </summary>
        public KS_Vegetationsmerkmal(bool leer)
            : base(leer)
        {
            Initialize();
        }
        
        #region Konstruktoren

        private void Initialize()
        {
            this.bewuchs = new KS_Bewuchs_Vegetationsmerkmal();
            this.zustand = new KS_Zustand_Vegetationsmerkmal();
        }

        /// <summary>
        /// Through this(false), Initialize has already run before ReadXmlNodes, so AnalyseXML can
        /// assign Schlüssel on bewuchs and zustand.
        /// </summary>
        public KS_Vegetationsmerkmal(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("KS_Vegetationsmerkmal", xmlR);
        }
        #endregion
        #endregion
        /// <summary>
        /// Matches on the local name. A repeated element overwrites the earlier value and adds the
        /// attribute to _AlleAttribute again.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "bewuchs":
                    this.bewuchs.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.bewuchs);
                    break;
                case "zustand":
                    this.zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.zustand);
                    break;
                case "breiteDesObjekts":
                    // Real-valued attribute read under short code "BRO"; "NAM" and "BEZ" below
                    // play the same role for the two strings.
                    this.breiteDesObjekts = gml_Object.GetFM_NAS_RealAttribut(xmlR, "BRO");
                    _AlleAttribute.Add(this.breiteDesObjekts);
                    break;
                case "name":
                    this.name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(this.name);
                    break;
                case "bezeichnung":
                    this.bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(this.bezeichnung);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get { return "59301"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        public override string LayerRing
        {
            get
            {
                // Appends one "_<key>_<description>" part per attribute that reports a key,
                // bewuchs first. With bewuchs "2100" and zustand "1100", the base name gets
                // "_2100_…" and then "_1100_…".
                string schl = base.LayerRing;
                if (this.bewuchs.IsSchlüssel)
                    schl += "_" + this.bewuchs.Schlüssel + "_" + this.bewuchs.BeschreibungFürLayername;
                if (this.zustand.IsSchlüssel)
                    schl += "_" + this.zustand.Schlüssel + "_" + this.zustand.BeschreibungFürLayername;
                return schl;
            }
        }
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Area KS_3001 and line KS_2001 are fixed; only the point symbol varies,
                // defaulting to KS_1015.
                FM_ALKIS_SignaturNummern sn = new FM_ALKIS_SignaturNummern();
                sn.FlächenSignaturName = "KS_3001";
                sn.LinienSignaturName = "KS_2001";
                sn.PunktSignaturName = "KS_1015";
                #region Punktsignaturnummern
                // "1013", "2100" and "2200" pick their own point symbols; "1100", "3100" and the
                // four-space default keep KS_1015.
                switch (this.bewuchs.Schlüssel)
                {
                    case "1013":
                        sn.PunktSignaturName = "KS_1023";
                        break;
                    case "2100":
                        sn.PunktSignaturName = "KS_1024";
                        break;
                    case "2200":
                        sn.PunktSignaturName = "KS_1025";
                        break;
                }
                #endregion
                return sn;                
            }
        }
        /// <summary>
        /// For ppoart "BWS", the short code of bewuchs, this returns the same names PosSignatur
        /// uses for the three keys. For any other bewuchs key, Signatur stays unset.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur ppo = new PPO_Signatur();
            switch (ppoart)
            {
                case "BWS":
                    switch (this.bewuchs.Schlüssel)
                    {
                        case "1013":
                            ppo.Signatur = "KS_1023";
                            break;
                        case "2100":
                            ppo.Signatur = "KS_1024";
                            break;
                        case "2200":
                            ppo.Signatur = "KS_1025";
                            break;
                    }
                    break;
                // Any other ppoart is reported, and an empty PPO_Signatur is returned.
                default:
                    NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO " + this.Objektart + " Art: " + ppoart.ToString());
                    break;
            }
            return ppo;
        }
        /// <summary>
        /// Emits the children in schema order. bewuchs and zustand always appear; the three
        /// optional values appear only once they have been read or set.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<asdkom:KS_Vegetationsmerkmal gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            this.bewuchs.Write_XML(xml_out, tabs + "\t", "asdkom:");
            this.zustand.Write_XML(xml_out, tabs + "\t", "asdkom:");
            if (this.breiteDesObjekts != null)
                this.breiteDesObjekts.Write_XML(xml_out, tabs + "\t");
            if (this.name != null)
                this.name.Write_XML(xml_out, tabs + "\t");
            if (this.bezeichnung != null)
                this.bezeichnung.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</asdkom:KS_Vegetationsmerkmal>");
        }

    }
}
