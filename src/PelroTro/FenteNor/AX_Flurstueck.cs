/*
 * Models a land parcel and its special boundary lines read from NAS XML, with the signature
 * numbers, layer names and XML output derived from them. The AX_Flurstueck reader constructor
 * records the element name and feeds child elements through AnalyseXML, which picks the ALKIS or
 * the open reading path from that name. The relation objects made in Initialize are filled during
 * reading and later written back in a fixed order. LayerFläche builds on the base name cached by
 * LayerRing, so LayerRing has to be read first. Boundary kinds are stored by key, mapped to line
 * signatures by a static lookup, and every kind instance shares one static value list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Flurstueck : AX_Flurstueck_Kerndaten, IAX_Flurstueck
    {
        #region statische Instanzvariablen

        /// <summary>
        /// Static, so one list is held by every parcel instance; Reset clears it between runs.
        /// </summary>
        private static List<string> FlurListe;

        #endregion

        /// <summary>
        /// Local name of the element the parcel was read from; AnalyseXML uses it to choose the
        /// reading path. It stays null for parcels built without a reader, and those parcels take
        /// the open path.
        /// </summary>
        private string m_Objektname;

        public static void Reset()
        {
            FlurListe.Clear();
        }

        #region Statischer Konstruktor

        static AX_Flurstueck()
        {
            FlurListe = new List<string>();
         }

        #endregion

        #region NAS-Instanzvariablen

        /// <summary>
        /// Offices keyed by GesamtSchlüssel. The list stays null until the first office element is
        /// read, so writers must check for null. SortedList makes Write_XML emit the offices in key
        /// order.
        /// </summary>
        public SortedList<string, AX_Dienststelle_Schluessel> zustaendigeStelle { get; set; }
        public IFM_NAS_Relation istGebucht { get; set; }
        public IFM_NAS_Relation zeigtAuf { get; set; }
        public IFM_NAS_Relation weistAuf { get; set; }
        public IFM_NAS_Relation gehoertAnteiligZu { get; set; }
        public IFM_NAS_Relation beziehtSichAufFlurstueck { get; set; }
        public IFM_NAS_Relation hatBeziehungZu { get; set; }
        public IFM_NAS_Relation möglicheNutzungsart { get; set; }

        #endregion

        #region nicht NAS-Instanzvariablen

        /// <summary>
        /// Created empty in Initialize; nothing in this class fills it.
        /// </summary>
        public Dictionary<string, double> NutzungsartFlächen { get; set; }

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Builds an empty parcel by passing leer = true to the base.
        /// </summary>
        public AX_Flurstueck()
            : this(true)
        { }

        public AX_Flurstueck(bool leer)
            : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Moves the reader onto the next element and remembers its name. Only "AX_Flurstueck" and
        /// "Flurstueck" start reading child nodes. For any other name the name is still stored, but
        /// the parcel stays as Initialize left it.
        /// </summary>
        public AX_Flurstueck(XmlReader xmlR)
            : this(false)
        {
            FM_XmlBase.SkipToNextElement(xmlR);
            m_Objektname = xmlR.LocalName;
            switch (xmlR.LocalName)
            {
                case "AX_Flurstueck":
                    ReadXmlNodes("AX_Flurstueck", xmlR);
                    break;
                case "Flurstueck":
                    ReadXmlNodes("Flurstueck", xmlR);
                    break;
            }
        }

        #endregion

        #region Initialize

        /// <summary>
        /// Relations must exist before any reading or writing, because AnalyseXML and Write_XML
        /// call them without null checks. istGebucht is limited to exactly one target, while the
        /// other listed relations allow 0 to 1000.
        /// </summary>
        private void Initialize()
        {
            istGebucht = GetFM_NAS_Relation("istGebucht", 1, 1);
            zeigtAuf = GetFM_NAS_Relation("zeigtAuf" , 0, 1000);
            weistAuf = GetFM_NAS_Relation("weistAuf", 0, 1000);
            gehoertAnteiligZu = GetFM_NAS_Relation("gehoertAnteiligZu", 0, 1000);
            beziehtSichAufFlurstueck = GetFM_NAS_Relation("beziehtSichAufFlurstueck", 0, 1000);
            hatBeziehungZu = GetFM_NAS_Relation("hatBeziehungZu", 0, 1000);
            inversZu_dientZurDarstellungVon_AP_PTO = GetFM_NAS_Relation("inversZu_dientZurDarstellungVon_AP_PTO", 0, 1000);
            möglicheNutzungsart = GetFM_NAS_Relation("möglicheNutzungsart");
            NutzungsartFlächen = new Dictionary<string, double>();
        }

        #endregion

        #region AnalyseXML (Read)

        /// <summary>
        /// Only the exact name "AX_Flurstueck" selects the ALKIS path; "Flurstueck" and a null name
        /// both fall through to AnalyseXMLOffen.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (m_Objektname)
            {
                case "AX_Flurstueck":
                    AnalyseXMLALKIS(xmlR);
                    break;
                default:
                    AnalyseXMLOffen(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Each known relation element is handed to its relation object. Any other element goes to
        /// the base class, so the shared parcel attributes are read there.
        /// </summary>
        public void AnalyseXMLALKIS(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "zustaendigeStelle":
                    // The office is parsed from the reader before the duplicate check, so even a
                    // repeated office element is consumed.
                    AX_Dienststelle_Schluessel dSch = new AX_Dienststelle_Schluessel(xmlR, "ZST");
                    if (zustaendigeStelle == null)
                        zustaendigeStelle = new SortedList<string, AX_Dienststelle_Schluessel>();

                    if (!zustaendigeStelle.ContainsKey(dSch.GesamtSchlüssel))
                    {
                        zustaendigeStelle.Add(dSch.GesamtSchlüssel, dSch);
                        _AlleAttribute.Add(dSch);
                    }
                    else
                    {
                        // As in AnalyseXMLOffen, a repeated office key is skipped, and here it is
                        // also logged, so the first entry with a given GesamtSchlüssel wins and
                        // the record keeps loading.
                        NAS_Utility.ReportMessages("zusFl", LogEventType.Error, "Fehler beim Lesen von: AX_Flurstueck, id: " + id +
                                            "\r\nDoppelter Dienstellenschlüssel: " + dSch.GesamtSchlüssel + "\r\n");
                    }
                    break;
                case "istGebucht":
                    istGebucht.Read_NAS_Relations(xmlR);

                    break;
                case "zeigtAuf":
                    zeigtAuf.Read_NAS_Relations(xmlR);
                    break;
                case "weistAuf":
                    weistAuf.Read_NAS_Relations(xmlR);
                    break;
                case "gehoertAnteiligZu":
                    gehoertAnteiligZu.Read_NAS_Relations(xmlR);
                    break;
                case "beziehtSichAufFlurstueck":
                    beziehtSichAufFlurstueck.Read_NAS_Relations(xmlR);
                    break;
                case "hatBeziehungZu":
                    hatBeziehungZu.Read_NAS_Relations(xmlR);
                    break;
                case "inversZu_dientZurDarstellungVon_AP_PTO":
                    inversZu_dientZurDarstellungVon_AP_PTO.Read_NAS_Relations(xmlR);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Same dispatch as AnalyseXMLALKIS, except that duplicate office keys are dropped without
        /// a report.
        /// </summary>
        public void AnalyseXMLOffen(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "zustaendigeStelle":
                    AX_Dienststelle_Schluessel dSch = new AX_Dienststelle_Schluessel(xmlR, "ZST");
                    if (zustaendigeStelle == null)
                        zustaendigeStelle = new SortedList<string, AX_Dienststelle_Schluessel>();

                    // A second office with the same GesamtSchlüssel is skipped, so the first
                    // entry wins and the record keeps loading.
                    if (!zustaendigeStelle.ContainsKey(dSch.GesamtSchlüssel))
                    {
                        zustaendigeStelle.Add(dSch.GesamtSchlüssel, dSch);
                        _AlleAttribute.Add(dSch);
                    }
                    break;
                case "istGebucht":
                    istGebucht.Read_NAS_Relations(xmlR);

                    break;
                case "zeigtAuf":
                    zeigtAuf.Read_NAS_Relations(xmlR);
                    break;
                case "weistAuf":
                    weistAuf.Read_NAS_Relations(xmlR);
                    break;
                case "gehoertAnteiligZu":
                    gehoertAnteiligZu.Read_NAS_Relations(xmlR);
                    break;
                case "beziehtSichAufFlurstueck":
                    beziehtSichAufFlurstueck.Read_NAS_Relations(xmlR);
                    break;
                case "hatBeziehungZu":
                    hatBeziehungZu.Read_NAS_Relations(xmlR);
                    break;
                case "inversZu_dientZurDarstellungVon_AP_PTO":
                    inversZu_dientZurDarstellungVon_AP_PTO.Read_NAS_Relations(xmlR);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #endregion

        #region Objektart

        public override string Objektart
        {
            get
            {
                return "11001";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "Flurstück";
            }
        }

        #endregion

        #region BuchungsStelle

        /// <summary>
        /// Returns the first object linked through istGebucht, or null when there is none. The loop
        /// stops after one item, so any further targets are ignored.
        /// </summary>
        public AX_Buchungsstelle Buchungsstelle
        {
            get
            {
                AX_Buchungsstelle buch = null;
                foreach (AX_Buchungsstelle b in istGebucht.Objekte)
                {
                    buch = b;
                    break;
                }
                return buch;
            }
        }

        /// <summary>
        /// The Count check comes first and short-circuits, so Buchungsstelle is only enumerated
        /// when at least one link exists.
        /// </summary>
        public bool IsBuchungsStelle
        {
            get
            {
                return istGebucht.Count > 0 && Buchungsstelle != null;
            }
        }

        #endregion

        #region GetLPOSignatur

         /// <summary>
         /// Only "Pfeil" is handled. A null abweichender Rechtszustand counts as false, which gives
         /// 2004, while true gives 2005. Any other art is reported, and a signature with no number
         /// set is returned.
         /// </summary>
         public override LPO_Signatur GetLPOSignatur(string art)
         {
             LPO_Signatur sig = new LPO_Signatur();

             switch (art)
             {
                 case "Pfeil":
                     bool abw = false;
                     if (_abweichenderRechtszustand != null)
                     {
                         abw = _abweichenderRechtszustand.Wert;
                     }
                     if (abw)
                     {
                         sig.Signatur = "2005";
                     }
                     else
                     {
                         sig.Signatur = "2004";
                     }
                     
                    break;
                 default:
                     NAS_Utility.ReportErrorMessages("PELROTRO.FENTENOR.AX_FLURSTUECK.GETLPOSIGNATUR" +
                                 string.Format( " Art: {0} nicht behandelt. id: {1}", art ,id));
                     break;
             }
             return sig;
         }

        #endregion

        #region Positionssignatur

         public override FM_ALKIS_SignaturNummern PosSignatur
         {
             get
             {
                 FM_ALKIS_SignaturNummern sig = new FM_ALKIS_SignaturNummern();
                 if (_abweichenderRechtszustand != null)
                 {
                     IFM_NAS_BooleanAttribut abwl = _abweichenderRechtszustand;
                     if (abwl.Wert)
                     {
                         sig.FlächenSignaturName = "1003";
                         sig.LinienSignaturName = "2029";
                     }
                     else
                     {
                         sig.LinienSignaturName = "2028";
                     }
                 }
                 else
                 {
                     sig.LinienSignaturName = "2028";
                 }
                 return sig;
             }
         }
    #endregion

         #region Pos-Signatur

         /// <summary>
         /// Maps a label kind to a text signature. For "ZAE_NEN" the label is the numerator, plus
         /// "/" and the denominator when one exists: zaehler "12" and nenner "3" give "12/3". A
         /// denominator without a numerator is ignored. Unknown kinds are logged, and the signature
         /// goes back unset.
         /// </summary>
         public override PTO_Signatur GetPtoSignatur(string Art)
         {
             PTO_Signatur sig = new PTO_Signatur();

             switch (Art)
             {
                 case "Flur":
                     sig.Signatur = "4200";
                     break;
                 case "GEM":
                     sig.Signatur = "4208";
                     break;
                 case "ZAE_NEN":
                     bool abwRs = false;
                     if (_abweichenderRechtszustand != null)
                     {
                         // The property is read only when the underlying attribute exists;
                         // otherwise abwRs stays false and 4111 is used.
                         abwRs = AbweichenderRechtszustand;
                     }
                     if (!abwRs)
                     {
                         sig.Signatur = "4111";
                     }
                     else
                     {
                         sig.Signatur = "4112";
                     }
                    if (flurstuecksnummer.zaehler != null)
                    {
                        sig.Schriftinhalt = flurstuecksnummer.zaehler.Text;
                        if (flurstuecksnummer.nenner != null)
                        {
                            sig.Schriftinhalt = sig.Schriftinhalt + "/" + flurstuecksnummer.nenner.Text;
                        }
                    }
                     break;
                 default:
                     NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_FLURSTUECK.GETPTOSIGNATUR",
                                            LogEventType.Error, 
       " Art: " + Art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
                     break;
             }
             return sig;
        }

         /// <summary>
         /// The numerator/denominator label kind is the one handled with text content in
         /// GetPtoSignatur.
         /// </summary>
         public override string DefaultPtoArt
         {
             get
             {
                 return "ZAE_NEN";
             }
         }
         #endregion

         #region Pos-Signatur

        /// <summary>
        /// "Haken" gives 3011 only when abweichender Rechtszustand is present and true, and 3010 in
        /// every other case. "Fließpfeil" always gives 3488. Other kinds return an empty signature
        /// without any report.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur sig = new PPO_Signatur();
            switch (art)
            {
                case "Haken":
                    if (_abweichenderRechtszustand == null)
                    {
                        sig.Signatur = "3010";
                    }
                    else if (_abweichenderRechtszustand.Wert)
                    {
                        sig.Signatur = "3011";
                    }
                    else
                    {
                        sig.Signatur = "3010";
                    }
                    break;
                case "Fließpfeil":
                    sig.Signatur = "3488";
                    break;
            }
            return sig;
        }

        #endregion

        #region Layername

        #region RingLayer-Name

        /// <summary>
        /// Builds Objektartengruppe + "_" + Objekt_Klassenname, plus "_AbwRechtszustand" for
        /// parcels with a deviating legal state. Reading this property also stores the result in
        /// _BasisLayer as a side effect.
        /// </summary>
        public override string LayerRing
        {
            get
            {

                string nLn = Objektartengruppe + "_" + Objekt_Klassenname;
                if (AbweichenderRechtszustand)
                {
                    nLn += "_AbwRechtszustand";
                }
                nLn = nLn.Trim();
                _BasisLayer = nLn;
                return nLn;
            }
        }

        /// <summary>
        /// Set only by LayerRing and read by LayerFläche.
        /// </summary>
        string _BasisLayer;

        #endregion

        #region FlächenLayer-Name

        /// <summary>
        /// Extends the cached ring name, for example basis "G_K" with Gemarkung key "1234" and Flur
        /// "5" gives "G_K_Gemarkung_1234_Flur_5_Fläche". If LayerRing has not been read yet,
        /// _BasisLayer is null and C# concatenation treats it as empty, so the name starts with
        /// "_Gemarkung_".
        /// </summary>
        public override string LayerFläche
        {
            get
            {
                string nLn = _BasisLayer;
                if (gemarkung != null)
                {
                    nLn = nLn + "_Gemarkung_" + gemarkung.GesamtSchlüssel;
                }
                if (flurnummer != null)
                {
                    nLn = nLn + "_Flur_" + flurnummer.Text;
                }
                nLn += "_Fläche";
                return nLn;
            }
        }

        #endregion

        #endregion
        
        #region RegisteraPTO

        /// <summary>
        /// A label with no signature kind is turned into a centred numerator/denominator label
        /// before it is registered. It gets 4111 when the parcel has no denominator and 4113 when
        /// it has one, and the gap in the data is reported. All labels, changed or not, are then
        /// passed to the base registration.
        /// </summary>
        public void RegisterAP_PTO(IAP_PTO pto)
        {
            if (pto.art == "KeineSignaturArt")
            {
                pto.art = "ZAE_NEN";
                if (string.IsNullOrWhiteSpace(Nenner))
                {
                    pto.signaturnummer = "4111";
                }
                else
                {
                    pto.signaturnummer = "4113";
                }
                pto.horizontaleAusrichtung = "zentrisch";
                pto.vertikaleAusrichtung = "Mitte";
                ReportUnbehandelteNAS_Tags("Fehler in den Daten. Keine Kennung \"ZAE_NEN\" vorhanden.");

            }
            base.RegisterAP_PTO(pto);
        }

        #endregion

        #region Write_XML

        /// <summary>
        /// Everything inside the element is indented one tab deeper than the element itself. The
        /// base attributes come first, then the offices in key order, then the relations in a fixed
        /// sequence, so changing the order of these calls changes the output order.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Flurstueck gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (zustaendigeStelle != null)
                foreach(var Ele in zustaendigeStelle.Values)
                    Ele.Write_XML(xml_out, tabs + "\t");
            
            istGebucht.Write_XML(xml_out, tabs + "\t");
            zeigtAuf.Write_XML(xml_out, tabs + "\t");
            weistAuf.Write_XML(xml_out, tabs + "\t");
            gehoertAnteiligZu.Write_XML(xml_out, tabs + "\t");
            beziehtSichAufFlurstueck.Write_XML(xml_out, tabs + "\t");
            hatBeziehungZu.Write_XML(xml_out, tabs + "\t");
            inversZu_dientZurDarstellungVon_AP_PTO.Write_XML(xml_out, tabs + "\t");
           
            xml_out.AppendLine(tabs + "</AX_Flurstueck>");
        }

        #endregion

        #region Accept

        /// <summary>
        /// Double dispatch: the visitor's overload for AX_Flurstueck is selected at compile time
        /// through the this type.
        /// </summary>
        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            visitor.Visit(this);
        }

        #endregion

    }

    /// <summary>
    /// A boundary line that can carry several boundary kinds. Each kind is kept once, under its
    /// key.
    /// </summary>
    public sealed class AX_BesondereFlurstuecksgrenze : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public Dictionary<string, AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze> artDerFlurstuecksgrenze { get; set; }

        /// <summary>
        /// Chooses which stored kind PosSignatur renders. Nothing in this class sets it, and while
        /// it is null a default line signature is used.
        /// </summary>
        public AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze aktArtDerFlurstuecksgrenze { get; set; }

        public AX_BesondereFlurstuecksgrenze()
            : this(true)
        { }

        public AX_BesondereFlurstuecksgrenze(bool leer)
            : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            artDerFlurstuecksgrenze = new Dictionary<string, AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze>();
        }

        /// <summary>
        /// The reader is consumed straight away, so the kind dictionary is filled by the time the
        /// constructor returns.
        /// </summary>
        public AX_BesondereFlurstuecksgrenze(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_BesondereFlurstuecksgrenze", xmlR);
        }

        /// <summary>
        /// ReadElementContentAsString consumes the whole element, so the reader has already moved
        /// past it. A key seen a second time is skipped, keeping the first entry.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            string key;
            switch (xmlR.LocalName)
            {
                case "artDerFlurstuecksgrenze":
                    key = xmlR.ReadElementContentAsString();
                    if (!artDerFlurstuecksgrenze.ContainsKey(key))
                    {
                        AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze a = new AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze();
                        a.Schlüssel = key;
                        artDerFlurstuecksgrenze.Add(a.Schlüssel, a);
                    }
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
                return "11002";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "BesFlsGrz";
            }
        }


        /// <summary>
        /// Builds the layer name from the kind's key and its description with the surrounding
        /// spaces trimmed, e.g. key "3000" gives a name ending "_3000_" followed by that
        /// description.
        /// </summary>
        public string GetLayerRing(AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze iArt)
        {
            return Objektartengruppe + "_AX_BesondereFlurstuecksgrenze_" + iArt.Schlüssel + "_" + iArt.Beschreibung.Trim();
        }

        /// <summary>
        /// For each stored kind, the key text is written inside an artDerFlurstuecksgrenze element,
        /// followed by the kind's own Write_XML output. A null dictionary writes no kind elements.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_BesondereFlurstuecksgrenze gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);

            if (artDerFlurstuecksgrenze != null)
                foreach (var ele in artDerFlurstuecksgrenze.Values)
                {
                    xml_out.Append("\t<adv:artDerFlurstuecksgrenze>");
                    xml_out.Append(ele.Schlüssel);
                    ele.Write_XML(xml_out, tabs);
                    xml_out.AppendLine("\t</adv:artDerFlurstuecksgrenze>");
                }

            xml_out.AppendLine("</adv:AX_BesondereFlurstuecksgrenze>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get 
            {
                FM_ALKIS_SignaturNummern sig = new FM_ALKIS_SignaturNummern();
                if (aktArtDerFlurstuecksgrenze != null)
                {
                    sig = GetPosSignatur_ARF( aktArtDerFlurstuecksgrenze.Schlüssel,id);
                }
                else
                {
                    sig.LinienSignaturName = "2006";
               NAS_Utility.ReportMessages("AX_BESONDEREFLURSTUECKSGRENZE.AX_BESONDEREFLURSTUECKSGRENZE.POSSIGNATUR.GET",
                      LogEventType.Error, "Es ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
                }
                return sig;
            }
        }

        /// <summary>
        /// Static, so it needs no instance, and id is only used in the log message. Several keys
        /// share one line: 2001, 2003 and 2004 all give 2008, and 2500 and 7104 both give 2010.
        /// Keys with no case, such as 2002 or 2100, fall to 2006 and are reported.
        /// </summary>
        public static FM_ALKIS_SignaturNummern GetPosSignatur_ARF(string schlüssel, string id)
        {
            FM_ALKIS_SignaturNummern sig = new FM_ALKIS_SignaturNummern();
            switch (schlüssel)
            {
                case "1000":
                    sig.LinienSignaturName = "2006";
                    break;
                case "2001":
                    sig.LinienSignaturName = "2008";
                    break;
                case "2003":
                    sig.LinienSignaturName = "2008";
                    break;
                case "2004":
                    sig.LinienSignaturName = "2008";
                    break;
                case "2500":
                    sig.LinienSignaturName = "2010";
                    break;
                case "3000":
                    sig.LinienSignaturName = "2012";
                    break;
                case "7003":
                    sig.LinienSignaturName = "2014";
                    break;
                case "7101":
                    sig.LinienSignaturName = "2016";
                    break;
                case "7102":
                    sig.LinienSignaturName = "2018";
                    break;
                case "7103":
                    sig.LinienSignaturName = "2020";
                    break;
                case "7104":
                    sig.LinienSignaturName = "2010";
                    break;
                case "7106":
                    sig.LinienSignaturName = "2022";
                    break;
                case "7107":
                    sig.LinienSignaturName = "2024";
                    break;
                case "7108":
                    sig.LinienSignaturName = "2026";
                    break;

                default:
                    sig.LinienSignaturName = "2006";
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_BESONDEREFLURSTUECKSGRENZE.GETPOSSIGNATUR_ARF",
                                           LogEventType.Error, 
   " ARF: " + schlüssel + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
                    break;
            }
            return sig;
        }
    }

    /// <summary>
    /// Boundary kind value whose allowed keys and texts come from the one static list.
    /// </summary>
    public sealed class AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze : FM_NAS_SchlüsselWerte
    {
        #region Statischen Variablen

        /// <summary>
        /// Built once in the static constructor and handed to every instance through InterneListe.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        #endregion
        #region Konstruktor

        static AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "Strittige Grenze");
            Liste.Add("2001", "Nicht festgestellte Grenze");
            Liste.Add("2002", "Verwaltungsstreitverfahren (Grenze)");
            Liste.Add("2003", "Mittellinie in Gewässern");
            Liste.Add("2004", "Flurstücksgrenze nicht feststellbar");
            Liste.Add("2100", "Topographische Gewaesserbegrenzung");
            Liste.Add("3000", "Grenze der Flur");
            Liste.Add("7003", "Grenze der Gemarkung");
            Liste.Add("7101", "Grenze der Bundesrepublik Deutschland");
            Liste.Add("7102", "Grenze des Bundeslandes");
            Liste.Add("7103", "Grenze des Regierungsbezirks");
            Liste.Add("7104", "Grenze des Landkreises");
            Liste.Add("7106", "Grenze der Gemeinde");
            Liste.Add("7107", "Grenze des Gemeindeteils");
            Liste.Add("7108", "Grenze der Verwaltungsgemeinschaft");
        }

        /// <summary>
        /// Starts with a key of four spaces; AnalyseXML of the boundary class then assigns the real
        /// key through Schlüssel.
        /// </summary>
        public AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze()
            : this("    ")
        { }

        /// <summary>
        /// Every instance points InterneListe at the same static list, so a change to the list
        /// affects all kinds.
        /// </summary>
        private AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze(string schlüssel)
            : base(schlüssel, "aktArtDerFlurstuecksgrenze", "ARF")
        {
            InterneListe = Liste;
        }

        #endregion
        #region weitere Methoden
        #endregion
    }

}
