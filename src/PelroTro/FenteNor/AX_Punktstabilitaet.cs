/*
 * Defines code-list values and the composite attributes built from them. Each
 * FM_NAS_SchlüsselWerte subclass fills a static table mapping a code to German text once, in its
 * static constructor, and points every instance's InterneListe at that shared table, while the
 * chosen code is held in Schlüssel. Composite classes derived from FM_NAS_AttributBase create
 * their members first, then ReadXmlNodes walks the XML and calls AnalyseXML for each child
 * element. AnalyseXML either stores the element text in a member or hands the element to the base.
 * Write_XML overrides wrap the members in the outer element named by xmlBezeichnung and in an
 * element named after the type.
 */
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Punktstabilitaet : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by all instances. The static constructor fills it once, before the first instance
        /// is made, so every instance resolves codes against the same table.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Punktstabilitaet()
        {
            // Codes are four-character strings mapped to their text, e.g. Schlüssel "5100" maps to
            // the subsidence-area variant of mangelhaft. 5100 to 5400 name a reason that 5000
            // leaves open, while 8000 is a separate plain mangelhaft entry.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            
            Liste.Add("1000", "sehr gut");
            Liste.Add("2000", "gut");
            Liste.Add("3000", "befriedigend");
            Liste.Add("4000", "ausreichend");
            Liste.Add("5000", "mangelhaft (ohne Nennung eines Grundes)");
            Liste.Add("5100", "mangelhaft (Bergsenkungsgebiet)");
            Liste.Add("5200", "mangelhaft (in rutschgefährdeter Hanglage)");
            Liste.Add("5300", "mangelhaft (sehr nahe an Gewässer)");
            Liste.Add("5400", "mangelhaft (instabiler Untergrund)");
            Liste.Add("6000", "aus Wiederholungsmessungen nachgewiesene Stabilität der Vermarkung");
            Liste.Add("8000", "mangelhaft");
            Liste.Add("9998", "Stabilität der Vermarkung nicht untersucht");
        }

        /// <summary>
        /// The public default starts with a key of four spaces, meaning no code has been chosen
        /// yet; the composites below set Schlüssel afterwards from the XML text.
        /// </summary>
        public AX_Punktstabilitaet()
            : this("    ")
        {
        }

        /// <summary>
        /// Passes the key, the name string matching the XML element, and a short code to the base,
        /// then attaches the shared table. InterneListe is assigned only after the base constructor
        /// has finished.
        /// </summary>
        AX_Punktstabilitaet( string schlüssel)
            : base(schlüssel, "punktstabilitaet", "STA")
        {
            InterneListe = Liste;
        }

    }


    public sealed class AX_GNSSTauglichkeit : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_GNSSTauglichkeit()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // Entries ending in 1 pair with the round code before them: 1001 is the proven form of
            // good reception, 3001 and 3101 record that the restriction or the multipath effect
            // was demonstrated.
            Liste.Add("1000", "weitgehende Horizontfreiheit, Mehrwegeffekte nicht wahrscheinlich");
            Liste.Add("1001", "sehr gute Satelliten-Empfangseigenschaften nachgewiesen");
            Liste.Add("3000", "eingeschränkte Horizontfreiheit");
            Liste.Add("3001", "eingeschränkte Horizontfreiheit, Tauglichkeit nachgewiesen");
            Liste.Add("3100", "Mehrwegeffekte möglich");
            Liste.Add("3101", "Mehrwegeffekte nachgewiesen");
            Liste.Add("5000", "Festpunkt nicht geeignet für Satellitenmessverfahren");
            Liste.Add("9998", "GNSS-Tauglichkeit nicht untersucht");
        }

        public AX_GNSSTauglichkeit()
            : this("    ")
        {
        }

        /// <summary>
        /// Same pattern as AX_Punktstabilitaet, with gnssTauglichkeit as the name passed to the
        /// base.
        /// </summary>
        AX_GNSSTauglichkeit(string schlüssel)
            : base(schlüssel, "gnssTauglichkeit", "GNS")
        {
            InterneListe = Liste;
        }

    }




    /// <summary>
    /// Groups eight code-list values, one per XML child element, each a separate
    /// FM_NAS_SchlüsselWerte object with its own table.
    /// </summary>
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt : FM_NAS_AttributBase
    {

        public AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet vermuteteHoehenstabilitaet;
        public AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers gueteDesVermarkungstraegers;
        public AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt topographieUndUmwelt;
        public AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes gueteDesBaugrundes;
        public AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet geologischeStabilitaet;
        public AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand grundwasserstand;
        public AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung grundwasserschwankung;
        public AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen hoehenstabilitaetAusWiederholungsmessungen;

        public AX_Punktstabilitaet_Hoehenfestpunkt()
        {
            Initialize();
        }

        /// <summary>
        /// Every member must exist before ReadXmlNodes runs, because AnalyseXML writes into them
        /// without null checks. Members whose element never appears keep the four-space default
        /// key.
        /// </summary>
        private void Initialize()
        {
            vermuteteHoehenstabilitaet = new AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet();
            gueteDesVermarkungstraegers = new AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers();
            topographieUndUmwelt = new AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt();
            gueteDesBaugrundes = new AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes();
            geologischeStabilitaet = new AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet();
            grundwasserstand = new AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand();
            grundwasserschwankung = new AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung();
            hoehenstabilitaetAusWiederholungsmessungen = new AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen();

        }

        /// <summary>
        /// The base constructor takes the reader first. Then Initialize creates the members and
        /// ReadXmlNodes consumes the child elements. Swapping the last two calls would make
        /// AnalyseXML dereference null members.
        /// </summary>
        public AX_Punktstabilitaet_Hoehenfestpunkt(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR,kurzbezeichnung)
        {

            Initialize();
            ReadXmlNodes("AX_Punktstabilitaet_Hoehenfestpunkt", xmlR);
      
        }


        /// <summary>
        /// Called once per child element. ReadElementContentAsString returns the element text and
        /// moves the reader past the end tag, e.g.
        /// &lt;grundwasserstand&gt;3000&lt;/grundwasserstand&gt; sets grundwasserstand.Schlüssel to
        /// "3000". A repeated element overwrites the earlier code.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {

                case "vermuteteHoehenstabilitaet": vermuteteHoehenstabilitaet.Schlüssel = xmlR.ReadElementContentAsString(); break;
                case "gueteDesVermarkungstraegers": gueteDesVermarkungstraegers.Schlüssel = xmlR.ReadElementContentAsString(); break;
                case "topographieUndUmwelt": topographieUndUmwelt.Schlüssel = xmlR.ReadElementContentAsString(); break;
                case "gueteDesBaugrundes": gueteDesBaugrundes.Schlüssel = xmlR.ReadElementContentAsString(); break;
                case "geologischeStabilitaet": geologischeStabilitaet.Schlüssel = xmlR.ReadElementContentAsString(); break;
                case "grundwasserstand": grundwasserstand.Schlüssel = xmlR.ReadElementContentAsString(); break;
                case "grundwasserschwankung": grundwasserschwankung.Schlüssel = xmlR.ReadElementContentAsString(); break;
                case "hoehenstabilitaetAusWiederholungsmessungen": hoehenstabilitaetAusWiederholungsmessungen.Schlüssel = xmlR.ReadElementContentAsString(); break;

                default:
                    // Any element name not listed above goes to the base class, so shared elements
                    // stay handled there.
                    base.AnalyseXML(xmlR);
                    break;

            }
        }

    }



    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // A scale from 1000, sehr gut, down to 5000, mangelhaft, in steps of 1000, with 9998
            // for unknown; the gueteDesVermarkungstraegers table below repeats the same six
            // entries.
            Liste.Add("1000", "sehr gut");
            Liste.Add("2000", "gut");
            Liste.Add("3000", "befriedigend");
            Liste.Add("4000", "ausreichend");
            Liste.Add("5000", "mangelhaft");
            Liste.Add("9998", "nicht bekannt");
        }

        public AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet()
            : this("    ")
        {
        }

        /// <summary>
        /// The name passed to the base equals the case label that fills vermuteteHoehenstabilitaet
        /// in AX_Punktstabilitaet_Hoehenfestpunkt.AnalyseXML.
        /// </summary>
        AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet(string schlüssel)
            : base(schlüssel, "vermuteteHoehenstabilitaet", "St1")
        {
            InterneListe = Liste;
        }

    }




    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers()
        {
            // Same entries as the VermuteteHoehenstabilitaet table, but held in a separate static
            // list, so a change to one leaves the other unchanged.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "sehr gut");
            Liste.Add("2000", "gut");
            Liste.Add("3000", "befriedigend");
            Liste.Add("4000", "ausreichend");
            Liste.Add("5000", "mangelhaft");
            Liste.Add("9998", "nicht bekannt");
        }

        public AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers()
            : this("    ")
        {
        }

        AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers(string schlüssel)
            : base(schlüssel, "gueteDesVermarkungstraegers", "ST2")
        {
            InterneListe = Liste;
        }

    }



    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // Codes rise with the strength of influence: 1000 means none, 5000 very strong, and
            // 9998 not examined.
            Liste.Add("1000", "keine Topographie- und Umwelteinflüsse");
            Liste.Add("2000", "geringe Topographie- und Umwelteinflüsse");
            Liste.Add("3000", "mäßige Topographie- und Umwelteinflüsse");
            Liste.Add("4000", "starke Topographie- und Umwelteinflüsse");
            Liste.Add("5000", "sehr starke Topographie- und Umwelteinflüsse");
            Liste.Add("9998", "Topographie- und Umwelteinflüsse nicht untersucht\t");
        }

        public AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt()
            : this("    ")
        {
        }

        AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt(string schlüssel)
            : base(schlüssel, "topographieUndUmwelt", "ST3")
        {
            InterneListe = Liste;
        }

    }




    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // Follows the 1000-to-5000 quality order of the other tables, here for the building
            // ground.
            Liste.Add("1000", "sehr gute Stabilität des Baugrundes");
            Liste.Add("2000", "gute Stabilität des Baugrundes");
            Liste.Add("3000", "befriedigende Güte des Baugrundes");
            Liste.Add("4000", "ausreichende Güte des Baugrunde");
            Liste.Add("5000", "mangelhafte Güte des Baugrundes");
            Liste.Add("9998", "Güte des Baugrundes nicht untersucht");
        }

        public AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes()
            : this("    ")
        {
        }

        AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes(string schlüssel)
            : base(schlüssel, "gueteDesBaugrundes", "ST4")
        {
            InterneListe = Liste;
        }

    }


    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // Same quality order, applied to geological stability.
            Liste.Add("1000", "sehr gute geologische Stabilität");
            Liste.Add("2000", "gute geologische Stabilität");
            Liste.Add("3000", "befriedigende geologische Stabilität");
            Liste.Add("4000", "ausreichende geologische Stabilität");
            Liste.Add("5000", "mangelhafte geologische Stabilität");
            Liste.Add("9998", "geologische Stabilität nicht untersucht");
        }

        public AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet()
            : this("    ")
        {
        }

        AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet(string schlüssel)
            : base(schlüssel, "geologischeStabilitaet", "ST5")
        {
            InterneListe = Liste;
        }

    }




    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // Depth bands where a larger code means a higher water level. Example: a level 3 m
            // deep lies in "groesser 2 m und kleiner gleich 5 m", so its code is 3000. Bands meet
            // at 0.5, 2, 5 and 10 m, and each band includes its upper bound.
            Liste.Add("1000", "Grundwasserstand sehr tief (groesser 10 m)");
            Liste.Add("2000", "Grundwasserstand tief (groesser 5 m und kleiner gleich 10 m)");
            Liste.Add("3000", "Grundwasserstand normal (groesser 2 m und kleiner gleich 5 m)");
            Liste.Add("4000", "Grundwasserstand hoch (groesser 0,5 m und kleiner gleich 2 m)");
            Liste.Add("5000", "Grundwasserstand sehr hoch (kleiner gleich 0,5 m)");
            // 9000 marks a lowered level and stands outside the depth bands.
            Liste.Add("9000", "Grundwasserstand abgesenkt");
            Liste.Add("9998", "Grundwasserstand nicht ermittelt");
        }

        public AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand()
            : this("    ")
        {
        }

        AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand(string schlüssel)
            : base(schlüssel, "grundwasserstand", "ST6")
        {
            InterneListe = Liste;
        }

    }





    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // Fluctuation bands where a larger code means a wider range: 1000 covers up to 0.5 m,
            // 5000 more than 10 m.
            Liste.Add("1000", "sehr geringe Grundwasserschwankung (kleiner gleich 0,5 m)");
            Liste.Add("2000", "geringe Grundwasserschwankung (groesser 0,5 m und kleiner gleich 2 m)");
            Liste.Add("3000", "mäßige Grundwasserschwankung (groesser 2 m und kleiner gleich 5 m)");
            Liste.Add("4000", "starke Grundwasserschwankung (groesser 5m und kleiner gleich 10 m)");
            Liste.Add("5000", "sehr starke Grundwasserschwankung (groesser 10 m)");
            Liste.Add("9998", "Grundwasserschwankung nicht ermittelt");
        }

        public AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung()
            : this("    ")
        {
        }

        AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung(string schlüssel)
            : base(schlüssel, "grundwasserschwankung", "ST7")
        {
            InterneListe = Liste;
        }

    }




    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "sehr gut");
            Liste.Add("2000", "gut");
            Liste.Add("3000", "befriedigend");
            // Unlike the other height-stability tables, 4000 reads bedenklich here rather than
            // ausreichend.
            Liste.Add("4000", "bedenklich");
            Liste.Add("5000", "mangelhaft");
            Liste.Add("9998", "nicht bekannt");
        }

        public AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen()
            : this("    ")
        {
        }

        AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen(string schlüssel)
            : base(schlüssel, "hoehenstabilitaetAusWiederholungsmessungen", "ST8")
        {
            InterneListe = Liste;
        }

    }



    /// <summary>
    /// Classification made of three code-list members; it reads them like
    /// AX_Punktstabilitaet_Hoehenfestpunkt and also writes them back out.
    /// </summary>
    public sealed class AX_Klassifikation_Lagefestpunkt : FM_NAS_AttributBase
    {
        public AX_Klassifikation_Ordnung_Lagefestpunkt ordnung;
        public AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt hierarchiestufe3D;
        public AX_Klassifikation_Wertigkeit_Lagefestpunkt wertigkeit;

        public AX_Klassifikation_Lagefestpunkt()
        {
            Initialize();
        }

        private void Initialize()
        {
            ordnung = new AX_Klassifikation_Ordnung_Lagefestpunkt();
            hierarchiestufe3D = new AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt();
            wertigkeit = new AX_Klassifikation_Wertigkeit_Lagefestpunkt();

        }

        /// <summary>
        /// Initialize has to run before ReadXmlNodes, because AnalyseXML assigns into the three
        /// members.
        /// </summary>
        public AX_Klassifikation_Lagefestpunkt(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR,kurzbezeichnung)
        {

            Initialize();
            ReadXmlNodes("AX_Klassifikation_Lagefestpunkt", xmlR);
      
        }


        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {

                case "ordnung": ordnung.Schlüssel = xmlR.ReadElementContentAsString(); break;
                case "hierarchiestufe3D": hierarchiestufe3D.Schlüssel = xmlR.ReadElementContentAsString(); break;
                case "wertigkeit": wertigkeit.Schlüssel = xmlR.ReadElementContentAsString(); break;

                default:
                    base.AnalyseXML(xmlR);
                    break;

            }
        }


        /// <summary>
        /// With tabs "\t", the outer element is written at one tab, AX_Klassifikation_Lagefestpunkt
        /// at two and the members at three. The members are always written in the order ordnung,
        /// hierarchiestufe3D, wertigkeit, whatever order they were read in, and Write_XML is called
        /// on all three even when no code was read, since Initialize always creates them.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<AX_Klassifikation_Lagefestpunkt>");


            ordnung.Write_XML(xml_out, tabs + "\t\t");
            hierarchiestufe3D.Write_XML(xml_out, tabs + "\t\t");
            wertigkeit.Write_XML(xml_out, tabs + "\t\t");



            xml_out.AppendLine(tabs + "\t</AX_Klassifikation_Lagefestpunkt>");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }


    }


    public sealed class AX_Klassifikation_Ordnung_Lagefestpunkt : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Klassifikation_Ordnung_Lagefestpunkt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // 1000 to 5000 follow orders 1 to 5 in the texts. 9000 is for a point of internal
            // meaning only; 9998 and 9999 cover unspecifiable and other.
            Liste.Add("1000", "TP (1) - Hauptdreieckspunkt, Zwischenpunkt 1. Ordnung");
            Liste.Add("2000", "TP (2) - Trigonometrischer Punkt 2. Ordnung");
            Liste.Add("3000", "TP (3) - Trigonometrischer Punkt 3. Ordnung");
            Liste.Add("4000", "TP (4) - Trigonometrischer Punkt 4. Ordnung");
            Liste.Add("5000", "TP (5) - Trigonometrischer Punkt 5. Ordnung");
            Liste.Add("6000", "ÜL - Übergeordneter Lagefestpunkt (Berlin)");
            Liste.Add("9000", "LFP, der nur eine interne Bedeutung hat");
            Liste.Add("9998", "nach Quellenlage nicht zu spezifieren");
            Liste.Add("9999", "Sonstiges ");

        }

        public AX_Klassifikation_Ordnung_Lagefestpunkt()
            : this("    ")
        {
        }

        AX_Klassifikation_Ordnung_Lagefestpunkt(string schlüssel)
            : base(schlüssel, "ordnung", "ORD")
        {
            InterneListe = Liste;
        }

    }





    public sealed class AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // Levels A to E map to 1000 to 5000 in order.
            Liste.Add("1000", "Hierarchiestufe A");
            Liste.Add("2000", "Hierarchiestufe B");
            Liste.Add("3000", "Hierarchiestufe C");
            Liste.Add("4000", "Hierarchiestufe D");
            Liste.Add("5000", "Hierarchiestufe E");
            Liste.Add("9998", "nach Quellenlage nicht zu spezifieren");



        }

        public AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt()
            : this("    ")
        {
        }

        AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt(string schlüssel)
            : base(schlüssel, "hierarchiestufe3D", "H3D")
        {
            InterneListe = Liste;
        }

    }


    public sealed class AX_Klassifikation_Wertigkeit_Lagefestpunkt : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Klassifikation_Wertigkeit_Lagefestpunkt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // Only three graded entries plus the unspecifiable (9998) and other (9999) codes
            // shared with the ordnung table.
            Liste.Add("1000", "Fundamentalpunkt (Punkt auf dem die Position (3D), die schwerebezogene Höhe und die Schwere hoch genau bestimmt worden sind)");
            Liste.Add("2000", "Übergeordneter Festpunkt");
            Liste.Add("3000", "Geodätischer Grundnetzpunkt");
            Liste.Add("9998", "nach Quellenlage nicht zu spezifieren");
            Liste.Add("9999", "Sonstiges ");



        }

        public AX_Klassifikation_Wertigkeit_Lagefestpunkt()
            : this("    ")
        {
        }

        AX_Klassifikation_Wertigkeit_Lagefestpunkt(string schlüssel)
            : base(schlüssel, "wertigkeit", "WTK")
        {
            InterneListe = Liste;
        }

    }





    /// <summary>
    /// Postal attribute whose four string parts are all optional.
    /// </summary>
    public sealed class AX_Post : FM_NAS_AttributBase
    {

        public IFM_NAS_StringAttribut postleitzahl { get; set; }
        public IFM_NAS_StringAttribut ortsnamePost { get; set; }
        public IFM_NAS_StringAttribut zusatzOrtsname { get; set; }
        public IFM_NAS_StringAttribut strassenname { get; set; }

        public AX_Post()
        {
        }

        /// <summary>
        /// There is no Initialize step: members are created in AnalyseXML only when their element
        /// is read, so a part absent from the input stays null.
        /// </summary>
        public AX_Post(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR,kurzbezeichnung)
        {


            ReadXmlNodes("AX_Post", xmlR);

            

        }


        /// <summary>
        /// Each known element is parsed by a new FM_NAS_StringAttribut built from the reader with
        /// its own short code; a repeated element replaces the earlier object.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {

                case "postleitzahl": postleitzahl = new FM_NAS_StringAttribut(xmlR , "PLZ"); break;
                case "ortsnamePost": ortsnamePost = new FM_NAS_StringAttribut(xmlR, "ONM"); break;
                case "zusatzOrtsname": zusatzOrtsname = new FM_NAS_StringAttribut(xmlR, "ZON"); break;
                case "strassenname": strassenname = new FM_NAS_StringAttribut(xmlR, "STN"); break;

                default:
                    base.AnalyseXML(xmlR);
                    break;

            }
        }


        /// <summary>
        /// Fixed values that do not come from the XML; every instance reports the same code string
        /// and an empty short name.
        /// </summary>
        public string Objektart { get { return "12007"; } }
        public string Objekt_Kurzbezeichnung { get { return ""; } }

        /// <summary>
        /// Null parts are skipped, so an AX_Post read with only postleitzahl produces the two
        /// wrapper elements around one child. Output order is fixed whatever the input order.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<AX_Post>");

            if (postleitzahl != null) postleitzahl.Write_XML(xml_out, tabs + "\t\t");
            if (ortsnamePost != null) ortsnamePost.Write_XML(xml_out, tabs + "\t\t");
            if (zusatzOrtsname != null) zusatzOrtsname.Write_XML(xml_out, tabs + "\t\t");
            if (strassenname != null) strassenname.Write_XML(xml_out, tabs + "\t\t");


            xml_out.AppendLine(tabs + "\t</AX_Post>");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }



    }








    /// <summary>
    /// Code list whose keys equal their texts, so a code and the text it resolves to are the same
    /// word.
    /// </summary>
    public sealed class AX_LI_ProcessStep_Punktort_Description : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_LI_ProcessStep_Punktort_Description()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("Erhebung", "Erhebung");
            Liste.Add("Berechnung", "Berechnung");
        }

        /// <summary>
        /// The base reads from the reader; the shared table is attached only afterwards. Unlike the
        /// composites, this constructor does not call ReadXmlNodes.
        /// </summary>
        public AX_LI_ProcessStep_Punktort_Description(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            Initialize();
        }

        public AX_LI_ProcessStep_Punktort_Description()
            : this("    ")
        {
        }

        /// <summary>
        /// Here the name passed to the base is the type name itself rather than an element name
        /// from a parent class.
        /// </summary>
        AX_LI_ProcessStep_Punktort_Description(string schlüssel)
            : base(schlüssel, "AX_LI_ProcessStep_Punktort_Description", "DES")
        {
            Initialize();
        }

        void Initialize()
        {

            InterneListe = Liste;
        }



        /// <summary>
        /// Writes a single line holding Text, a base member, between opening and closing tags named
        /// by xmlBezeichnung, with no child elements.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">" + this.Text + "</" + xmlBezeichnung + ">");
        }


    }
}
