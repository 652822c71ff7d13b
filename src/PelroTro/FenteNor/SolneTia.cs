/*
 * Defines record classes for four kinds of municipal feature that are read from and written back
 * to XML, plus the code lists their keyed attributes use. Each feature class builds its attribute
 * objects in a private Initialize, fills them as AnalyseXML meets child elements, and records
 * every read attribute in the inherited _AlleAttribute collection. Presentation is derived from
 * the attribute keys: LayerRing extends the base layer name, PosSignatur picks area, line and
 * point signature names, and GetPpoSignatur returns a point signature on request. Write_XML emits
 * the element with its gml:id, then the base content, then the attributes, each one tab deeper.
 */
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// Municipal property feature with two free-text attributes and no code-list attributes, so its
    /// presentation is one fixed signature set.
    /// </summary>
    public sealed class KS_KommunalerBesitz : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Both string attributes stay null until a matching element is read, because Initialize
        /// creates nothing for them.
        /// </summary>
        public IFM_NAS_StringAttribut zustaendigkeit { get; set; }

        public IFM_NAS_StringAttribut nutzung { get; set; }

        /// <summary>
        /// The parameterless constructor passes true for leer to the base constructor and the
        /// reading constructor passes false; both chains end in Initialize.
        /// </summary>
        public KS_KommunalerBesitz()
            : this(true)
        {
        }
        public KS_KommunalerBesitz(bool leer) : base(leer)
        {
            Initialize();
        }
        /// <summary>
        /// this(false) runs first, so Initialize has finished before ReadXmlNodes starts consuming
        /// the reader.
        /// </summary>
        public KS_KommunalerBesitz(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("KS_KommunalerBesitz", xmlR);
        }

        /// <summary>
        /// Left empty because the only attributes are built on demand in AnalyseXML; Write_XML
        /// therefore null-checks both of them.
        /// </summary>
        private void Initialize()
        {
        }


        /// <summary>
        /// Dispatches on the element's local name alone, so a namespace prefix does not matter; any
        /// other name goes to the base class. If an element repeats, the property is replaced by a
        /// new attribute, while the earlier one stays in _AlleAttribute because Add is called
        /// again.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "zustaendigkeit": zustaendigkeit = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZUS"); _AlleAttribute.Add(zustaendigkeit); break;
                case "nutzung": nutzung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NTZ"); _AlleAttribute.Add(nutzung); break;
                default: base.AnalyseXML(xmlR); break;
            }
        }

        /// <summary>
        /// Fixed object-type code for this class; the subclasses below each return their own
        /// constant in the same way.
        /// </summary>
        public override string Objektart
        {
            get { return "59402"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }



        /// <summary>
        /// A new signature object is built on every read, with area KS_3003 and line KS_2001 and no
        /// point signature, whatever the attributes hold.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern Sig = new FM_ALKIS_SignaturNummern();
                Sig.FlächenSignaturName = "KS_3003";
                Sig.LinienSignaturName = "KS_2001";
                return Sig;
            }
        }

        #region XML_Lesen_Schreiben 

        /// <summary>
        /// The tabs argument sets the indentation: with tabs "\t", the opening tag is written at
        /// one tab and the base content and attributes at two. Unlike the other classes, the
        /// attributes are written without an "asdkom:" prefix argument.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<asdkom:KS_KommunalerBesitz gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");

            if (zustaendigkeit != null)
                zustaendigkeit.Write_XML(xml_out, tabs + "\t");


            if (nutzung != null) nutzung.Write_XML(xml_out, tabs + "\t");


            xml_out.AppendLine(tabs + "</asdkom:KS_KommunalerBesitz>");
        }
        #endregion


    }
    /// <summary>
    /// Facility in public areas with four code-list attributes and one free-text name; the art key
    /// drives both the point signatures and the layer name.
    /// </summary>
    public sealed class KS_EinrichtungInOeffentlichenBereichen : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public KS_Art_EinrichtungInOeffentlichenBereichen art { get; set; }

        public KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen oberflaechenmaterial { get; set; }

        public KS_Material_EinrichtungInOeffentlichenBereichen material { get; set; }

        public IFM_NAS_StringAttribut bezeichnung { get; set; }

        public KS_Zustand_KommunaleBauwerkeEinrichtungen zustand { get; set; }

        public KS_EinrichtungInOeffentlichenBereichen()
            : this(true)
        {
        }
        public KS_EinrichtungInOeffentlichenBereichen(bool leer) : base(leer)
        {
            Initialize();
        }
        /// <summary>
        /// Chaining to this(false) runs Initialize before ReadXmlNodes, so art,
        /// oberflaechenmaterial, material and zustand exist when AnalyseXML assigns their
        /// Schlüssel; without that order those assignments would meet null.
        /// </summary>
        public KS_EinrichtungInOeffentlichenBereichen(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("KS_EinrichtungInOeffentlichenBereichen", xmlR);
        }

        /// <summary>
        /// The key-value objects are created up front and are never null unless a caller sets one
        /// through its public setter; bezeichnung is left null until it is read.
        /// </summary>
        private void Initialize()
        {
            art = new KS_Art_EinrichtungInOeffentlichenBereichen();
            oberflaechenmaterial = new KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen();
            material = new KS_Material_EinrichtungInOeffentlichenBereichen();
            zustand = new KS_Zustand_KommunaleBauwerkeEinrichtungen();
        }


        /// <summary>
        /// For code-list elements the text content is stored as the key on the existing object, and
        /// the same instance is added to _AlleAttribute, so a repeated element adds it again and
        /// the last value wins. Only bezeichnung gets a new object, built by gml_Object under the
        /// short code "BEZ".
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "art": art.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(art); break;
                case "oberflaechenmaterial": oberflaechenmaterial.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(oberflaechenmaterial); break;
                case "material": material.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(material); break;
                case "bezeichnung": bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ"); _AlleAttribute.Add(bezeichnung); break;
                case "zustand": zustand.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(zustand); break;
                default: base.AnalyseXML(xmlR); break;
            }
        }

        public override string Objektart
        {
            get { return "59102"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        /// <summary>
        /// Appends one "_key_description" segment for each code-list attribute whose IsSchlüssel
        /// holds, in the fixed order art, oberflaechenmaterial, material, zustand. For example,
        /// with base name B, art 1100 and material 3000 set, the result is B_1100_ followed by
        /// art's layer description, then _3000_ followed by material's description; bezeichnung
        /// never contributes.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string L = base.LayerRing;
                if (art.IsSchlüssel) L += "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
                if (oberflaechenmaterial.IsSchlüssel) L += "_" + oberflaechenmaterial.Schlüssel + "_" + oberflaechenmaterial.BeschreibungFürLayername;
                if (material.IsSchlüssel) L += "_" + material.Schlüssel + "_" + material.BeschreibungFürLayername;
                if (zustand.IsSchlüssel) L += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                return L;
            }
        }

        /// <summary>
        /// Starts from area KS_3001, line KS_2001 and point KS_1001, then replaces the point
        /// signature only when art has a key from 1100 to 1700. Other listed keys such as 5000 to
        /// 5500 keep KS_1001.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern Sig = new FM_ALKIS_SignaturNummern();
                FM_NAS_SchlüsselWerte ART = art;

                Sig.FlächenSignaturName = "KS_3001";
                Sig.LinienSignaturName = "KS_2001";
                Sig.PunktSignaturName = "KS_1001";

                if (ART.IsSchlüssel)
                {
                    switch (ART.Schlüssel)
                    {
                        case "1100": Sig.PunktSignaturName = "KS_1014"; break;
                        case "1200": Sig.PunktSignaturName = "KS_1002"; break;
                        // Key 1300 is the only case that also sets symbols along lines:
                        // positioning rule KS_9999 and line symbol KS_1003, alongside point
                        // signature KS_1003.
                        case "1300": Sig.PunktSignaturName = "KS_1003"; Sig.PositionierungsregelSymboleAnLinien = "KS_9999"; Sig.LinenSymbolName = "KS_1003"; break;
                        case "1400": Sig.PunktSignaturName = "KS_1004"; break;
                        case "1500": Sig.PunktSignaturName = "KS_1005"; break;
                        case "1600": Sig.PunktSignaturName = "KS_1006"; break;
                        case "1700": Sig.PunktSignaturName = "KS_1027"; break;
                    }

                }

                return Sig;
            }
        }




        /// <summary>
        /// Mirrors the point choices of PosSignatur for the "ART" request, except that it switches
        /// on art.Schlüssel without checking IsSchlüssel, so any unlisted or unset key falls to
        /// default KS_1001.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur Sig = new PPO_Signatur();

            switch (ppoart)
            {
                case "ART":
                    {
                        switch (art.Schlüssel)
                        {
                            case "1100": Sig.Signatur = "KS_1014"; break;
                            case "1200": Sig.Signatur = "KS_1002"; break;
                            case "1300": Sig.Signatur = "KS_1003"; break;
                            case "1400": Sig.Signatur = "KS_1004"; break;
                            case "1500": Sig.Signatur = "KS_1005"; break;
                            case "1600": Sig.Signatur = "KS_1006"; break;
                            case "1700": Sig.Signatur = "KS_1027"; break;
                            default: Sig.Signatur = "KS_1001"; break;
                        }
                    }
                    break;
                // Any request other than "ART" is reported with the object-type code, for example
                // "Präs:PPO 59102 Art: XYZ", and the returned signature is left with Signatur
                // unset.
                default: global::NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO " + Objektart + " Art: " + ppoart.ToString()); break;
            }
            return Sig;
        }

        #region XML_Lesen_Schreiben 

        /// <summary>
        /// The code-list attributes are written unconditionally because Initialize always creates
        /// them, while bezeichnung is written only when it was read or set; all of them are written
        /// in the same order as they are declared.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<asdkom:KS_EinrichtungInOeffentlichenBereichen gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");

            art.Write_XML(xml_out, tabs + "\t", "asdkom:");

            oberflaechenmaterial.Write_XML(xml_out, tabs + "\t", "asdkom:");

            material.Write_XML(xml_out, tabs + "\t", "asdkom:");

            if (bezeichnung != null) bezeichnung.Write_XML(xml_out, tabs + "\t", "asdkom:");

            zustand.Write_XML(xml_out, tabs + "\t", "asdkom:");

            xml_out.AppendLine(tabs + "</asdkom:KS_EinrichtungInOeffentlichenBereichen>");
        }
        #endregion

    }
    /// <summary>
    /// Code list for the facility kind; the keys here are the ones PosSignatur and GetPpoSignatur
    /// of the facility class test against.
    /// </summary>
    public sealed class KS_Art_EinrichtungInOeffentlichenBereichen : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// One list per type, shared by reference with every instance through InterneListe; it is
        /// public and static, so a change made through it is seen by all instances.
        /// </summary>
        public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Runs once per type before first use, so every instance sees a fully filled list; some
        /// entries carry a long description as a third argument.
        /// </summary>
        static KS_Art_EinrichtungInOeffentlichenBereichen()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "Bank", "Bank ist eine Sitzgelegenheit aus Holz, Stein o.ä., die mehreren Personen Platz bietet.");
            Liste.Add("1200", "Spielgerät", "Ein 'Spielgerät' dient dem Erwerb von Wahrnehmungsleistungen, motorischen Fähigkeiten und Intelligenzleistungen des Kindes auf Spielplätzen o.ä.");
            Liste.Add("1300", "Fahrradständer");
            Liste.Add("1400", "Abfalleimer");
            Liste.Add("1500", "Postdepot");
            Liste.Add("1600", "Blumenkübel");
            Liste.Add("1700", "Tisch");
            Liste.Add("5000", "Weg (nicht in Verkehrsanlagen)");
            Liste.Add("5100", "sonstige Flächen");
            Liste.Add("5200", "Sport-/Spielflächen");
            Liste.Add("5300", "Grab");
            Liste.Add("5500", "Randbefestigung, Einfassung");

        }
        /// <summary>
        /// New instances start with a four-space key rather than one of the listed codes, until
        /// AnalyseXML or a caller assigns Schlüssel.
        /// </summary>
        public KS_Art_EinrichtungInOeffentlichenBereichen() : this("    ") { }
        /// <summary>
        /// The base receives the key, the XML element name "art" and the short code "ART"; the last
        /// is the same string GetPpoSignatur compares ppoart with.
        /// </summary>
        private KS_Art_EinrichtungInOeffentlichenBereichen(string schlüssel)
            : base(schlüssel, "art", "ART")
        {
            InterneListe = Liste;
        }


    }
    /// <summary>
    /// Surface material code list shared by the public-area and street-traffic facility classes; it
    /// is filled once and referenced by both.
    /// </summary>
    public sealed class KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen : FM_NAS_SchlüsselWerte
    {
        public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1010", "Asphalt", "'Asphalt' bedeutet, dass die Oberfläche aus Asphalt besteht.");
            Liste.Add("1020", "Bituminöser Belag", "'Bituminöser Belag' bedeutet, dass die Oberfläche aus einem bituminösen Belag besteht.");
            Liste.Add("1030", "Beton", "'Beton' bedeutet, dass die Oberfläche aus Beton besteht.");
            Liste.Add("1040", "Wassergebundener Belag", "'Wassergebundener Belag' bedeutet, dass die Oberfläche aus einem wassergebundenem Belag besteht.");
            Liste.Add("1050", "Pflaster", "'Pflaster' bedeutet, dass es sich um eine gepflasterte Oberfläche handelt.");
            Liste.Add("1060", "Gehwegplatten", "'Gehwegplatten' bedeutet, dass es sich um eine mit Gehwegplatten ausgelegte Oberfläche handelt.");
            Liste.Add("2010", "Kunststoff", "'Kunststoff' bedeutet, dass die Oberfläche aus Kunststoff besteht.");
            Liste.Add("3010", "Sand", "'Sand' bedeutet, dass die Oberfläche mit Sand bedeckt ist.");
            Liste.Add("3020", "Rindenmulch", "'Rindenmulch' bedeutet, dass die Oberfläche mit Rindenmulch bedeckt ist.");
            Liste.Add("4010", "Schotterrasen", "'Schotterrasen' bedeutet, dass die Oberfläche aus Schotterrasen besteht.");
            Liste.Add("9999", "Sonstiges", "");

        }
        public KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen() : this("    ") { }
        private KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen(string schlüssel)
            : base(schlüssel, "oberflaechenmaterial", "OFM")
        {
            InterneListe = Liste;
        }


    }
    /// <summary>
    /// Material code list used only by the public-area facility; each entry has just a key and a
    /// name.
    /// </summary>
    public sealed class KS_Material_EinrichtungInOeffentlichenBereichen : FM_NAS_SchlüsselWerte
    {
        public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static KS_Material_EinrichtungInOeffentlichenBereichen()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Stein");
            Liste.Add("2000", "Metall");
            Liste.Add("3000", "Holz");
            Liste.Add("4000", "Kunststoff");
            Liste.Add("9999", "Sonstiges");

        }
        public KS_Material_EinrichtungInOeffentlichenBereichen() : this("    ") { }
        private KS_Material_EinrichtungInOeffentlichenBereichen(string schlüssel)
            : base(schlüssel, "material", "MTL")
        {
            InterneListe = Liste;
        }


    }
    /// <summary>
    /// Condition code list with a single entry, so the only listed key is 1100; it is shared by the
    /// public-area and street-traffic facility classes.
    /// </summary>
    public sealed class KS_Zustand_KommunaleBauwerkeEinrichtungen : FM_NAS_SchlüsselWerte
    {
        public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static KS_Zustand_KommunaleBauwerkeEinrichtungen()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "unbefestigt");

        }
        public KS_Zustand_KommunaleBauwerkeEinrichtungen() : this("    ") { }
        private KS_Zustand_KommunaleBauwerkeEinrichtungen(string schlüssel)
            : base(schlüssel, "zustand", "ZUS")
        {
            InterneListe = Liste;
        }


    }
    /// <summary>
    /// Street-traffic facility with art, surface material, condition and a free-text name, but no
    /// material attribute.
    /// </summary>
    public sealed class KS_EinrichtungImStrassenverkehr : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public KS_Art_EinrichtungImStrassenverkehr art { get; set; }

        public KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen oberflaechenmaterial { get; set; }

        public IFM_NAS_StringAttribut bezeichnung { get; set; }

        public KS_Zustand_KommunaleBauwerkeEinrichtungen zustand { get; set; }

        public KS_EinrichtungImStrassenverkehr()
            : this(true)
        {
        }
        public KS_EinrichtungImStrassenverkehr(bool leer) : base(leer)
        {
            Initialize();
        }
        public KS_EinrichtungImStrassenverkehr(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("KS_EinrichtungImStrassenverkehr", xmlR);
        }

        /// <summary>
        /// No material object is created here because this class has no such property.
        /// </summary>
        private void Initialize()
        {
            art = new KS_Art_EinrichtungImStrassenverkehr();
            oberflaechenmaterial = new KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen();
            zustand = new KS_Zustand_KommunaleBauwerkeEinrichtungen();
        }


        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "art": art.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(art); break;
                case "oberflaechenmaterial": oberflaechenmaterial.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(oberflaechenmaterial); break;
                case "bezeichnung": bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ"); _AlleAttribute.Add(bezeichnung); break;
                case "zustand": zustand.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(zustand); break;
                default: base.AnalyseXML(xmlR); break;
            }
        }

        public override string Objektart
        {
            get { return "59201"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        /// <summary>
        /// The art segment is added whenever art is non-null rather than when IsSchlüssel holds.
        /// Since Initialize always creates art, even an unset key adds an "_key_description"
        /// segment, while surface material and condition still need IsSchlüssel.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string L = base.LayerRing;
                if (art != null) L += "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
                if (oberflaechenmaterial.IsSchlüssel) L += "_" + oberflaechenmaterial.Schlüssel + "_" + oberflaechenmaterial.BeschreibungFürLayername;
                if (zustand.IsSchlüssel) L += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                return L;
            }
        }

        /// <summary>
        /// Key 4100 changes only the point signature to KS_1013 and key 1200 changes only the line
        /// signature to KS_2002; every other key keeps the defaults KS_3001, KS_2001 and KS_1001.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern Sig = new FM_ALKIS_SignaturNummern();
                FM_NAS_SchlüsselWerte ART = art;

                Sig.FlächenSignaturName = "KS_3001";
                Sig.LinienSignaturName = "KS_2001";
                Sig.PunktSignaturName = "KS_1001";

                if (ART != null)
                {
                    switch (ART.Schlüssel)
                    {
                        case "4100": Sig.PunktSignaturName = "KS_1013"; break;
                        case "1200":
                            Sig.LinienSignaturName = "KS_2002";
                            break;
                    }

                }

                return Sig;
            }
        }


        /// <summary>
        /// Only key 4100 maps to its own point signature (KS_1013); every other key, set or not,
        /// yields KS_1001, and any other request type is reported as unhandled.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur Sig = new PPO_Signatur();

            switch (ppoart)
            {
                case "ART":
                    {
                        switch (art.Schlüssel)
                        {
                            case "4100": Sig.Signatur = "KS_1013"; break;
                            default: Sig.Signatur = "KS_1001"; break;
                        }
                    }
                    break;
                default: global::NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO " + Objektart + " Art: " + ppoart.ToString()); break;
            }
            return Sig;
        }

        #region XML_Lesen_Schreiben 

        /// <summary>
        /// Writes art, surface material and condition unconditionally and bezeichnung only when
        /// non-null, each prefixed with "asdkom:" one tab deeper than the opening tag.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<asdkom:KS_EinrichtungImStrassenverkehr gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");

            art.Write_XML(xml_out, tabs + "\t", "asdkom:");

            oberflaechenmaterial.Write_XML(xml_out, tabs + "\t", "asdkom:");

            if (bezeichnung != null) bezeichnung.Write_XML(xml_out, tabs + "\t", "asdkom:");

            zustand.Write_XML(xml_out, tabs + "\t", "asdkom:");

            xml_out.AppendLine(tabs + "</asdkom:KS_EinrichtungImStrassenverkehr>");
        }
        #endregion

    }
    /// <summary>
    /// Code list for the street-traffic facility kind; of its keys, only 4100 changes a point
    /// signature in the class above.
    /// </summary>
    public sealed class KS_Art_EinrichtungImStrassenverkehr : FM_NAS_SchlüsselWerte
    {
        public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static KS_Art_EinrichtungImStrassenverkehr()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "ruhender Verkehr");
            Liste.Add("2100", "Bordstein");
            Liste.Add("2200", "Rinne");
            Liste.Add("3000", "Fahrbahn");
            Liste.Add("3100", "Radweg");
            Liste.Add("3120", "Fußweg");
            Liste.Add("3140", "Rad- und Fußweg");
            Liste.Add("3150", "Wirtschaftsweg");
            Liste.Add("3200", "Parkplatz");
            Liste.Add("3300", "Öffentlicher Platz");
            Liste.Add("3500", "Fahrbahnteiler, Mittelinsel");
            Liste.Add("3600", "Furt");
            Liste.Add("4100", "Radarkontrolle");
            Liste.Add("9999", "Sonstiges");

        }
        public KS_Art_EinrichtungImStrassenverkehr() : this("    ") { }
        private KS_Art_EinrichtungImStrassenverkehr(string schlüssel)
            : base(schlüssel, "art", "ART")
        {
            InterneListe = Liste;
        }


    }
    /// <summary>
    /// Railway facility with one code-list attribute and a free-text name; it is the smallest of
    /// the keyed feature classes.
    /// </summary>
    public sealed class KS_EinrichtungImBahnverkehr : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public KS_Art_EinrichtungImBahnverkehr art { get; set; }

        public IFM_NAS_StringAttribut bezeichnung { get; set; }

        public KS_EinrichtungImBahnverkehr()
            : this(true)
        {
        }
        public KS_EinrichtungImBahnverkehr(bool leer) : base(leer)
        {
            Initialize();
        }
        public KS_EinrichtungImBahnverkehr(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("KS_EinrichtungImBahnverkehr", xmlR);
        }

        private void Initialize()
        {
            art = new KS_Art_EinrichtungImBahnverkehr();
        }


        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "art": art.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(art); break;
                case "bezeichnung": bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ"); _AlleAttribute.Add(bezeichnung); break;
                default: base.AnalyseXML(xmlR); break;
            }
        }

        public override string Objektart
        {
            get { return "59206"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        public override string LayerRing
        {
            get
            {
                string L = base.LayerRing;
                if (art.IsSchlüssel) L += "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
                return L;
            }
        }

        /// <summary>
        /// Key 1100 sets the point signature KS_1020 and key 1200 sets KS_1021; the line signature
        /// written for 1100 is the same KS_2001 already set as default.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern Sig = new FM_ALKIS_SignaturNummern();
                FM_NAS_SchlüsselWerte ART = art;

                Sig.FlächenSignaturName = "KS_3001";
                Sig.LinienSignaturName = "KS_2001";
                Sig.PunktSignaturName = "KS_1001";

                if (ART != null)
                {
                    switch (ART.Schlüssel)
                    {
                        case "1100": Sig.PunktSignaturName = "KS_1020"; Sig.LinienSignaturName = "KS_2001"; break;
                        case "1200": Sig.PunktSignaturName = "KS_1021"; break;
                    }
                }

                return Sig;
            }
        }

        /// <summary>
        /// Same mapping as PosSignatur for "ART", with KS_1001 for any other key; other request
        /// types are reported and leave Signatur unset.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur Sig = new PPO_Signatur();

            switch (ppoart)
            {
                case "ART":
                    {
                        switch (art.Schlüssel)
                        {
                            case "1100": Sig.Signatur = "KS_1020"; break;
                            case "1200": Sig.Signatur = "KS_1021"; break;
                            default: Sig.Signatur = "KS_1001"; break;
                        }
                    }
                    break;
                default: global::NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO " + Objektart + " Art: " + ppoart.ToString()); break;
            }
            return Sig;
        }

        #region XML_Lesen_Schreiben 

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<asdkom:KS_EinrichtungImBahnverkehr gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");

            art.Write_XML(xml_out, tabs + "\t", "asdkom:");

            if (bezeichnung != null) bezeichnung.Write_XML(xml_out, tabs + "\t", "asdkom:");

            xml_out.AppendLine(tabs + "</asdkom:KS_EinrichtungImBahnverkehr>");
        }
        #endregion

    }

    /// <summary>
    /// Railway facility code list with two keys, 1100 and 1200, and both are given their own point
    /// signature in the class above.
    /// </summary>
    public sealed class KS_Art_EinrichtungImBahnverkehr : FM_NAS_SchlüsselWerte
    {
        public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static KS_Art_EinrichtungImBahnverkehr()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "Gleisende, Prellbock", "'Gleisende, Prellbock' ist der Abschluss eines Gleises einer Strecke für den Schienenverkehr. Ein Prellbock verhindert, dass ein Zug oder Waggon über das Schienenende hinausrollen kann.");
            Liste.Add("1200", "Bahn-Kilometerstein");

        }
        public KS_Art_EinrichtungImBahnverkehr() : this("    ") { }
        private KS_Art_EinrichtungImBahnverkehr(string schlüssel)
            : base(schlüssel, "art", "ART")
        {
            InterneListe = Liste;
        }


    }

}
