/*
 * Reads one mining-area land-use object from XML, keeps its attributes, and derives from them the
 * layer name, display texts, regional classification keys and signature numbers, and it can write
 * the object back out as XML. Construction always passes through the bool constructor, so
 * Initialize creates the abbaugut and zustand key objects and registers the "AGT" and "NAM"
 * handlers in the inherited m_JumpTablePto before any XML is parsed. The XML constructor then
 * hands each element to AnalyseXML, which fills the fields and also collects them in the inherited
 * _AlleAttribute. The getters and methods below only read those fields. The second class supplies
 * the fixed key-to-description list that the abbaugut key object looks its entries up in.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// AX_Bergbaubetrieb
    /// Abbau von und Aufbereitung/Lagerung von bergbaulichen Abbausubstanzen
    /// Version: 7.1.1
    public sealed class AX_Bergbaubetrieb : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// name, bezeichnung and breiteDesObjekts stay null unless their XML element was read, so
        /// every member below checks them for null before use.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        public IFM_NAS_StringAttribut bezeichnung { get; set; }
        /// <summary>
        /// abbaugut and zustand are replaced by concrete key objects in Initialize, which is why
        /// LayerRing, the Nutzungsart members and the PTO handlers read IsSchlüssel on them without
        /// a null check.
        /// </summary>
        public VelbeTra.FM_NAS_SchlüsselWerte abbaugut { get; set; }
        public VelbeTra.FM_NAS_SchlüsselWerte zustand { get; set; }
        public IFM_NAS_RealAttribut breiteDesObjekts { get; set; }
        
        /// <summary>
        /// Passes true to the bool constructor rather than calling the base directly, so the key
        /// objects and jump-table entries are set up for empty instances as well.
        /// </summary>
        public AX_Bergbaubetrieb() : this(true) { }
        
        /// <summary>
        /// Both public constructors end up here, so Initialize runs once per instance, after the
        /// base constructor has finished.
        /// </summary>
        public AX_Bergbaubetrieb(bool leer) : base(leer) 
        {
            Initialize();
        }
        
        private void Initialize()
        {
            abbaugut = new AX_Abbaugut_Bergbaubetrieb();
            zustand = new AX_Zustand_Bergbaubetrieb();
            // Ties the PTO keys "AGT" and "NAM" to this instance's handler methods; the base
            // class's jump table is what later selects a handler by that key.
            m_JumpTablePto.Add("AGT", new Action<PTO_Signatur>(GetPtoSignatur_AGT));
            m_JumpTablePto.Add("NAM", new Action<PTO_Signatur>(GetPtoSignatur_NAM));
        }

        /// <summary>
        /// this(false) runs the base constructor and Initialize first, so abbaugut and zustand
        /// already exist when ReadXmlNodes passes elements to AnalyseXML and their Schlüssel is
        /// assigned.
        /// </summary>
        public AX_Bergbaubetrieb(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Bergbaubetrieb", xmlR);
        }
        
        /// <summary>
        /// Dispatches on the local name of the current element. Each recognised element is stored
        /// in its field and also appended to _AlleAttribute. Any other name falls through to the
        /// base class, so shared elements are still handled there.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "name":
                    // The third argument is the short code handed to the attribute helper; "NAM"
                    // is the same code under which the name PTO handler is registered.
                    name = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "bezeichnung":
                    bezeichnung = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;
                case "abbaugut":
                    // ReadElementContentAsString consumes the element's text and moves the reader
                    // past its end tag. Only the key string is replaced, and the key object
                    // created in Initialize keeps its description list.
                    abbaugut.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(abbaugut);
                    break;
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustand);
                    break;
                case "breiteDesObjekts":
                    breiteDesObjekts = VelbeTra.gml_Object.GetFM_NAS_RealAttribut(xmlR, "BRO");
                    _AlleAttribute.Add(breiteDesObjekts);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        
        /// <summary>
        /// Fixed object-type code for this class. It is independent of any attribute value.
        /// </summary>
        public override string Objektart { get { return "41004"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        /// <summary>
        /// Starts from the base layer name and appends "_key_description" for each key that is set,
        /// abbaugut first and then zustand. For example, base "R" with abbaugut "1001" and no
        /// zustand gives "R_1001_" followed by abbaugut's BeschreibungFürLayername.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                var RingName = base.LayerRing;
                if (abbaugut.IsSchlüssel)
                {
                    RingName += "_" + abbaugut.Schlüssel + "_" + abbaugut.BeschreibungFürLayername;
                }
                if (zustand.IsSchlüssel)
                {
                    RingName += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }
                return RingName;
            }
        }

        public override string NutzungsartAllgemein
        {
            get { return "Bergbaubetrieb"; }
        }
        
        /// <summary>
        /// Joins the name text, the bezeichnung text and the zustand description with single spaces
        /// and skips the parts that are missing. If none is present the result is null, not an
        /// empty string. For example, name "A", no bezeichnung and a zustand with description "D"
        /// give "A D".
        /// </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                // This local variable hides the name property, which is why the property is
                // reached through this.name just below.
                string name = null;
                if (this.name != null)
                {
                    name = this.name.Text;
                }
                if (bezeichnung != null)
                {
                    if (name == null)
                    {
                        name = bezeichnung.Text;
                    }
                    else
                    {
                        name = name + " " + bezeichnung.Text;
                    }
                }

                if (zustand.IsSchlüssel)
                {
                    if (name == null)
                    {
                        name = zustand.Beschreibung;
                    }
                    else
                    {
                        name = name + " " + zustand.Beschreibung;
                    }
                }

                return name;
            }
        }
        
        /// <summary>
        /// Starts from the general land-use text and replaces it with the abbaugut description when
        /// a key is set. The result is also left in the inherited _NutzungsartNRWBeschreibung
        /// field.
        /// </summary>
        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (abbaugut.IsSchlüssel)
                {
                    _NutzungsartNRWBeschreibung = abbaugut.Beschreibung;
                }
                return _NutzungsartNRWBeschreibung;
            }
        }

        /// <summary>
        /// Maps the abbaugut key to a five-digit code through a fixed table; for example, "2005"
        /// gives "14023". Without a key the result is "14000" and nothing is reported. A key
        /// missing from the table is passed to ReportNutzungsartNRWSchlüssel together with "AGT",
        /// and the result stays "14000".
        /// </summary>
        public override string NutzungsartNRWSchlüssel6()
        {
            // The shared field is reset at the start of every call, so a value left by an earlier
            // call or by NutzungsartNRWSchlüssel7 never carries over.
            _NutzungsartNRWSchlüssel = "14000";
            if (abbaugut.IsSchlüssel)
            {
                switch (abbaugut.Schlüssel)
                {
                    case "1000": _NutzungsartNRWSchlüssel = "14010"; break;
                    case "1001": _NutzungsartNRWSchlüssel = "14011"; break;
                    case "1007": _NutzungsartNRWSchlüssel = "14012"; break;
                    case "2000": _NutzungsartNRWSchlüssel = "14020"; break;
                    case "2002": _NutzungsartNRWSchlüssel = "14021"; break;
                    case "2003": _NutzungsartNRWSchlüssel = "14022"; break;
                    case "2005": _NutzungsartNRWSchlüssel = "14023"; break;
                    case "2006": _NutzungsartNRWSchlüssel = "14024"; break;
                    case "2013": _NutzungsartNRWSchlüssel = "14025"; break;
                    case "2021": _NutzungsartNRWSchlüssel = "14026"; break;
                    case "3000": _NutzungsartNRWSchlüssel = "14030"; break;
                    case "3001": _NutzungsartNRWSchlüssel = "14031"; break;
                    case "3002": _NutzungsartNRWSchlüssel = "14032"; break;
                    case "3003": _NutzungsartNRWSchlüssel = "14033"; break;
                    case "3004": _NutzungsartNRWSchlüssel = "14034"; break;
                    case "3005": _NutzungsartNRWSchlüssel = "14035"; break;
                    case "3006": _NutzungsartNRWSchlüssel = "14036"; break;
                    case "3007": _NutzungsartNRWSchlüssel = "14037"; break;
                    case "3008": _NutzungsartNRWSchlüssel = "14038"; break;
                    case "3009": _NutzungsartNRWSchlüssel = "14039"; break;
                    case "3010": _NutzungsartNRWSchlüssel = "14041"; break;
                    case "3011": _NutzungsartNRWSchlüssel = "14042"; break;
                    case "4000": _NutzungsartNRWSchlüssel = "14050"; break;
                    case "4020": _NutzungsartNRWSchlüssel = "14051"; break;
                    case "4021": _NutzungsartNRWSchlüssel = "14052"; break;
                    case "4022": _NutzungsartNRWSchlüssel = "14053"; break;
                    case "4030": _NutzungsartNRWSchlüssel = "14054"; break;
                    case "5000": _NutzungsartNRWSchlüssel = "14060"; break;
                    case "5001": _NutzungsartNRWSchlüssel = "14061"; break;
                    case "5002": _NutzungsartNRWSchlüssel = "14062"; break;
                    case "5003": _NutzungsartNRWSchlüssel = "14063"; break;
                    case "5004": _NutzungsartNRWSchlüssel = "14064"; break;
                    case "5005": _NutzungsartNRWSchlüssel = "14065"; break;
                    case "5006": _NutzungsartNRWSchlüssel = "14066"; break;
                    case "5007": _NutzungsartNRWSchlüssel = "14067"; break;
                    case "5011": _NutzungsartNRWSchlüssel = "14068"; break;
                    default: ReportNutzungsartNRWSchlüssel("AGT", abbaugut.Schlüssel); break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        /// <summary>
        /// Same pattern as NutzungsartNRWSchlüssel6, with its own table and "14000000" as the
        /// default. For example, "1000" gives "14010000", "4022" gives "14040300" and "1001" gives
        /// "14011". Unknown keys are reported with "AGT" and keep the default.
        /// </summary>
        public override string NutzungsartNRWSchlüssel7()
        {
            _NutzungsartNRWSchlüssel = "14000000";
            if (abbaugut.IsSchlüssel)
            {
                switch (abbaugut.Schlüssel)
                {
                    case "1000": _NutzungsartNRWSchlüssel = "14010000"; break;
                    case "1001": _NutzungsartNRWSchlüssel = "14011"; break;
                    case "1007": _NutzungsartNRWSchlüssel = "14012"; break;
                    case "2000": _NutzungsartNRWSchlüssel = "14020000"; break;
                    case "2002": _NutzungsartNRWSchlüssel = "14021"; break;
                    case "2003": _NutzungsartNRWSchlüssel = "14022"; break;
                    case "2005": _NutzungsartNRWSchlüssel = "14023"; break;
                    case "2006": _NutzungsartNRWSchlüssel = "14024"; break;
                    case "2013": _NutzungsartNRWSchlüssel = "14025"; break;
                    case "2021": _NutzungsartNRWSchlüssel = "14026"; break;
                    case "3000": _NutzungsartNRWSchlüssel = "14030000"; break;
                    case "3001": _NutzungsartNRWSchlüssel = "14031"; break;
                    case "3002": _NutzungsartNRWSchlüssel = "14032"; break;
                    case "3003": _NutzungsartNRWSchlüssel = "14033"; break;
                    case "3004": _NutzungsartNRWSchlüssel = "14034"; break;
                    case "3005": _NutzungsartNRWSchlüssel = "14035"; break;
                    case "3006": _NutzungsartNRWSchlüssel = "14036"; break;
                    case "3007": _NutzungsartNRWSchlüssel = "14037"; break;
                    case "3008": _NutzungsartNRWSchlüssel = "14038"; break;
                    case "3009": _NutzungsartNRWSchlüssel = "14039"; break;
                    case "3010": _NutzungsartNRWSchlüssel = "14041"; break;
                    case "3011": _NutzungsartNRWSchlüssel = "14042"; break;
                    case "4000": _NutzungsartNRWSchlüssel = "14050"; break;
                    case "4020": _NutzungsartNRWSchlüssel = "14051"; break;
                    case "4021": _NutzungsartNRWSchlüssel = "14052"; break;
                    case "4022": _NutzungsartNRWSchlüssel = "14040300"; break;
                    case "4030": _NutzungsartNRWSchlüssel = "14054"; break;
                    case "5000": _NutzungsartNRWSchlüssel = "14050000"; break;
                    case "5001": _NutzungsartNRWSchlüssel = "14061"; break;
                    case "5002": _NutzungsartNRWSchlüssel = "14062"; break;
                    case "5003": _NutzungsartNRWSchlüssel = "14063"; break;
                    case "5004": _NutzungsartNRWSchlüssel = "14064"; break;
                    case "5005": _NutzungsartNRWSchlüssel = "14065"; break;
                    case "5006": _NutzungsartNRWSchlüssel = "14066"; break;
                    case "5007": _NutzungsartNRWSchlüssel = "14067"; break;
                    case "5011": _NutzungsartNRWSchlüssel = "14068"; break;
                    default: ReportNutzungsartNRWSchlüssel("AGT", abbaugut.Schlüssel); break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        /// <summary>
        /// The result is the same constant whatever the attributes hold. It is also stored in the
        /// inherited _NutzungsartSNSchlüssel field.
        /// </summary>
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "BB";
                return _NutzungsartSNSchlüssel;
            }
        }

        /// <summary>
        /// Writes the opening tag carrying the object's id, then the base content, then the
        /// attributes in a fixed order, and finally the closing tag. The null-checked attributes
        /// are left out when absent, while abbaugut and zustand are always handed their own
        /// Write_XML. tabs is passed to the children but not used for the two tag lines written
        /// here.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine($"<adv:AX_Bergbaubetrieb gml:id=\"{id}\">");
            base.Write_XML(xml_out, tabs);
            
            if (name != null) { name.Write_XML(xml_out, tabs); }
            if (bezeichnung != null) { bezeichnung.Write_XML(xml_out, tabs); }
            abbaugut.Write_XML(xml_out, tabs);
            zustand.Write_XML(xml_out, tabs);
            if (breiteDesObjekts != null) { breiteDesObjekts.Write_XML(xml_out, tabs); }
            xml_out.AppendLine("</adv:AX_Bergbaubetrieb>");
        }
        
        /// <summary>
        /// Builds a new object on each access, so a caller that changes the returned instance does
        /// not affect later callers.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern Res = new FM_ALKIS_SignaturNummern();
                Res.FlächenSignaturName = "1403";
                Res.LinienSignaturName = "2515";
                return Res;
            }
        }

        /// <summary>
        /// Only ppoart "ZUS" sets a signature. For any other value an empty PPO_Signatur is
        /// returned without its Signatur set.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur SIG = new PPO_Signatur();
            if (ppoart == "ZUS")
            {
                string ZustandSchlüssel = zustand == null ? "    " : zustand.Schlüssel;
                switch (ZustandSchlüssel)
                {
                    case "2100": SIG.Signatur = "3406"; break;
                    default: SIG.Signatur = "3405"; break;
                }
            }

            return SIG;
        }

        //###################### PointOnSurface ######################
        #region PointOnSurface
        public void GetPtoSignatur_AGT(PTO_Signatur _PtoSignatur)
        {
            // Always sets the signature and the base text "Bergbau", then appends the abbaugut
            // description if a key is set. Key "4140" appends "(description)" directly, "9999"
            // keeps the base text, and any other key appends the description in parentheses after
            // the two characters backslash and n. For example, "1001" gives "Bergbau" + "\n(" +
            // description + ")".
            _PtoSignatur.Signatur = "4140";
            _PtoSignatur.Schriftinhalt = "Bergbau";
            if (abbaugut.IsSchlüssel)
            {
                switch (abbaugut.Schlüssel)
                {
                    case "4140": _PtoSignatur.Schriftinhalt += "(" + abbaugut.Beschreibung + ")"; break;
                    case "9999": _PtoSignatur.Schriftinhalt = _PtoSignatur.Schriftinhalt ?? ""; break;
                    default: _PtoSignatur.Schriftinhalt += "\\n(" + abbaugut.Beschreibung + ")"; break;
                }
            }
        }

        public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
        {
            // The signature is always set. The text is replaced only when a name was read;
            // otherwise the value the caller passed in stays untouched.
            _PtoSignatur.Signatur = "4141";
            if (name != null)
            {
                _PtoSignatur.Schriftinhalt = name.Text;
            }
        }
        #endregion

    }

    //---------------------------------------------------------------------
    
    /// abbaugut
    /// AX_Abbaugut_Bergbaubetrieb
    /// Art des abzubauenden oder gespeicherten Stoffes.
    /// Version 7.1.1
    public sealed class AX_Abbaugut_Bergbaubetrieb : VelbeTra.FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// One list is shared by all instances. The static constructor fills it once, before any
        /// instance or static member is first used.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Abbaugut_Bergbaubetrieb()
        {
            Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(35);
            Liste.Add("1000", "Erden, Lockergestein", "'Erden, Lockergestein' bedeutet, dass feinkörnige Gesteine abgebaut werden.");
            Liste.Add("1001", "Ton", "'Ton' ist ein Abbaugut, das aus gelblichem bis grauem Lockergestein besteht und durch Verwitterung älterer Gesteine entsteht.");
            Liste.Add("1007", "Kalk, Kalktuff, Kreide", "'Kalk, Kalktuff, Kreide' ist ein Abbaugut, das aus erdigem weißen Kalkstein besteht.");
            Liste.Add("2000", "Steine, Gestein, Festgestein", "'Steine, Gestein, Festgestein' bedeutet, dass grobkörnige oder feste Gesteine abgebaut werden.");
            Liste.Add("2002", "Schiefer, Dachschiefer", "'Schiefer, Dachschiefer' ist ein toniges Abbaugut, das in dünne ebene Platten spaltbar ist.");
            Liste.Add("2003", "Metamorpher Schiefer", "'Metamorpher Schiefer' ist ein Abbaugut, dessen ursprüngliche Zusammensetzung und Struktur durch Wärme und Druck innerhalb der Erdkruste verändert worden ist.");
            Liste.Add("2005", "Kalkstein", "'Kalkstein' ist ein Abbaugut, das als weit verbreitetes Sedimentgestein überwiegend aus Calciumcarbonat besteht.");
            Liste.Add("2006", "Dolomitstein", "'Dolomitstein' ist ein Abbaugut, das überwiegend aus calcium- und magnesiumhaltigen Mineralien besteht.");
            Liste.Add("2013", "Basalt, Diabas", "'Basalt, Diabas' ist ein Abbaugut, das aus basischem Ergussgestein besteht.");
            Liste.Add("2021", "Talkschiefer, Speckstein", "'Talkschiefer, Speckstein' ist ein farbloses bis graugrünes, sich fettig anfühlendes Abbaugut, das aus dem weichen Mineral Talk besteht.");
            Liste.Add("3000", "Erze", "'Erze' bedeutet, dass die in der Natur vorkommenden, metallhaltigen Mineralien und Mineralgemische abgebaut oder gespeichert werden.");
            Liste.Add("3001", "Eisen", "'Eisen' wird als Eisenerz abgebaut und durch Verhüttung gewonnen.");
            Liste.Add("3002", "Buntmetallerze", "'Buntmetallerze' ist das Abbaugut, das alle Nichteisenmetallerze als Sammelbegriff umfasst.");
            Liste.Add("3003", "Kupfer", "'Kupfer' wird als Kupfererz abgebaut und durch Verhüttung gewonnen.");
            Liste.Add("3004", "Blei", "'Blei' wird als Bleierz abgebaut und durch spezielle Verfahren gewonnen.");
            Liste.Add("3005", "Zink", "'Zink' wird als Zinkerz abgebaut und durch spezielle Verfahren gewonnen.");
            Liste.Add("3006", "Zinn", "'Zinn' wird als Zinnerz abgebaut und durch spezielle Verfahren gewonnen.");
            Liste.Add("3007", "Wismut, Kobalt, Nickel", "'Wismut, Kobalt, Nickel' werden als Erze abgebaut und durch spezielle Verfahren gewonnen.");
            Liste.Add("3008", "Uran", "'Uran' wird als Uranerz abgebaut und durch spezielle Verfahren gewonnen.");
            Liste.Add("3009", "Mangan", "'Mangan' wird als Manganerz abgebaut und durch spezielle Verfahren gewonnen.");
            Liste.Add("3010", "Antimon", "'Antimon' wird als Antimonerz abgebaut und durch spezielle Verfahren gewonnen.");
            Liste.Add("3011", "Edelmetallerze", "'Edelmetallerze' ist das Abbaugut, aus dem Edelmetalle (z. B. Gold, Silber) gewonnen werden.");
            Liste.Add("4000", "Treib- und Brennstoffe", "'Treib- und Brennstoffe' bedeutet, dass die in der Natur vorkommenden brennbaren organischen und anorganischen Substanzen abgebaut oder gewonnen werden.");
            Liste.Add("4020", "Kohle", "'Kohle' ist ein Abbaugut, das durch Inkohlung (Umwandlungsprozess pflanzlicher Substanzen) entstanden ist.");
            Liste.Add("4021", "Braunkohle", "'Braunkohle' ist ein Abbaugut, das durch einen bestimmten Grad von Inkohlung (Umwandlungsprozess pflanzlicher Substanzen) entstanden ist.");
            Liste.Add("4022", "Steinkohle", "'Steinkohle' ist ein Abbaugut, das durch vollständige Inkohlung (Umwandlungsprozess pflanzlicher Substanzen) entstanden ist.");
            Liste.Add("4030", "Ölschiefer", "'Ölschiefer' ist ein Abbaugut, das aus dunklem, bitumenhaltigem, tonigem Gestein besteht.");
            Liste.Add("5000", "Industrieminerale, Salze", "'Industrieminerale, Salze' bedeutet, dass die in der Natur vorkommenden Mineralien abgebaut werden.");
            Liste.Add("5001", "Gipsstein", "'Gipsstein' ist ein natürliches Abbaugut.");
            Liste.Add("5002", "Anhydritstein", "'Anhydritstein' ist ein Abbaugut, das aus wasserfreiem Gips besteht.");
            Liste.Add("5003", "Steinsalz", "'Steinsalz' ist ein Abbaugut, das aus Salzstöcken gewonnen wird und aus Natriumchlorid besteht.");
            Liste.Add("5004", "Kalisalz", "'Kalisalz' ist ein Abbaugut, das aus Salzstöcken gewonnen wird und aus Chloriden und Sulfaten besteht.");
            Liste.Add("5005", "Kalkspat", "'Kalkspat' ist ein weißes oder hell gefärbtes Abbaugut (Calciumcarbonat).");
            Liste.Add("5006", "Flussspat", "'Flussspat' ist ein Abbaugut, das aus Calciumfluorid besteht.");
            Liste.Add("5007", "Schwerspat", "'Schwerspat' ist ein formenreiches, rhombisches weißes bis farbiges Abbaugut.");
            Liste.Add("5011", "Graphit", "'Graphit' ist ein bleigraues, weiches, metallglänzendes Abbaugut, das aus fast reinem Kohlenstoff besteht.");
        }
        
        /// <summary>
        /// The public constructor starts with the blank four-space key; the real key is assigned
        /// later through Schlüssel, as AnalyseXML does.
        /// </summary>
        public AX_Abbaugut_Bergbaubetrieb() : this("    ") { }
        
        /// <summary>
        /// Passes the element name "abbaugut" and the short code "AGT" to the base class; "AGT" is
        /// the same code used in the report calls above. InterneListe is pointed at the shared
        /// static list, so no instance builds its own copy.
        /// </summary>
        private AX_Abbaugut_Bergbaubetrieb(string schlüssel) : base(schlüssel, "abbaugut", "AGT")
        {
            InterneListe = Liste;
        }
    }
}
