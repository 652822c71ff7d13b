/*
 * Models a forest area. It reads use, vegetation feature, state, name and designation from XML,
 * and derives layer name, display texts, NRW and SN keys, signatures and XML output from them.
 * Initialize creates the three value objects before any XML is read, so AnalyseXML assigns their
 * keys directly; name and bezeichnung stay null until their elements appear. Most derived values
 * branch on vegetationsmerkmal alone. Several signature results get the prefix 'RP' when
 * AA_Objekt.IsRP is set.
 */
namespace PelroTro.FenteNor
{
    using System.Text;

    using PelroTro;
    using PelroTro.VelbeTra;

    /// <summary>
    /// AX_Wald
    ///
    /// Fläche <=> Wald
    ///
    /// Der Objektartenbereich "Vegetation" enthält Informationen über den Gelände-, Aufwuchs-, Pflanzen- oder Gehölzbestand. Dies bedeutet für das AAA-Modell, dass alle Elemente aufzunehmen sind, die besonders hervorgehoben werden müssen.
    /// </summary>
    public sealed class AX_Wald : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        public AX_Nutzung_Wald nutzung { get; set; }
        /// <summary>
        /// The value object that the layer name, NRW keys and signatures below depend on.
        /// </summary>
        public AX_Vegetationsmerkmal_Wald vegetationsmerkmal { get; set; }
        public AX_Zustand_Wald zustand { get; set; }
        /// <summary>
        /// Null until the matching element is read. All readers below check for null, and the same
        /// holds for bezeichnung.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        public IFM_NAS_StringAttribut bezeichnung { get; set; }

        public AX_Wald() : this(leer: true) { }

        public AX_Wald(bool leer) : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Runs before ReadXmlNodes in the XML constructor, through this(leer: false), so the value
        /// objects exist when AnalyseXML sets their keys. The name-text handler is registered under
        /// both 'NAM' and 'nam'.
        /// </summary>
        private void Initialize()
        {
            nutzung = new AX_Nutzung_Wald();
            vegetationsmerkmal = new AX_Vegetationsmerkmal_Wald();
            zustand = new AX_Zustand_Wald();
            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
            m_JumpTablePto.Add("nam", GetPtoSignatur_NAM);
        }

        #region XML-Input

        public AX_Wald(XmlReader xmlR) : this(leer: false)
        {
            ReadXmlNodes("AX_Wald", xmlR);
        }

        /// <summary>
        /// Dispatches one child element by its local name, and keys are stored exactly as read. The
        /// two text attributes are also appended to _AlleAttribute, so a repeated element adds
        /// another entry while the property keeps the last one.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "nutzung":
                    nutzung.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "vegetationsmerkmal":
                    vegetationsmerkmal.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "name":
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "bezeichnung":
                    bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion

        #region Objektart

        public override string Objektart { get { return "43002"; } }
        #endregion

        #region Objekt_Kurzbezeichnung  für Bildschirmanzeige in Thema-Tabellen, Sachdaten und identifizierunginfo

        public override string Objekt_Kurzbezeichnung => "";
        #endregion

        #region LayerRing

        /// <summary>
        /// Appends '_', the key, '_' and the layer text of the vegetation feature when it is valid.
        /// Example: base 'B' with 1200 gives 'B_1200_' followed by that text. No other attribute
        /// affects the layer name.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string result = base.LayerRing;
                if (vegetationsmerkmal.Valid)
                {
                    result = result + "_" + vegetationsmerkmal.Schlüssel + "_" + vegetationsmerkmal.BeschreibungFürLayername;
                }
                return result;
            }
        }
        #endregion

        #region Bildschirmanzeige

        public override string NutzungsartAllgemein => "Wald";

        /// <summary>
        /// Joins name and designation with one space, in that order. Either alone is returned as
        /// is, and null comes back when neither was read.
        /// </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                string zusatz = null;

                if (name != null)
                {
                    zusatz = name.Text;
                }

                if (bezeichnung != null)
                {
                    if (zusatz == null)
                    {
                        zusatz = bezeichnung.Text;
                    }
                    else
                    {
                        zusatz = zusatz + " " + bezeichnung.Text;
                    }
                }
                return zusatz;
                
            }
        }

        /// <summary>
        /// Gives the general text 'Wald', unless the vegetation feature is valid, in which case it
        /// gives that feature's description. The result is also stored in the inherited field.
        /// </summary>
        public override string NutzungsartNRWBeschreibung
        {
            get 
            {
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (vegetationsmerkmal.Valid)
                {
                    _NutzungsartNRWBeschreibung = vegetationsmerkmal.Beschreibung;
                }
                return _NutzungsartNRWBeschreibung;
            }
        }

        /// <summary>
        /// Maps the vegetation feature to an NRW key stored in _NutzungsartNRWSchlüssel. An invalid
        /// feature gives 32000, 1300 gives 32300, and 1320 gives 32320.
        /// </summary>
        public override string NutzungsartNRWSchlüssel6()
        {
            _NutzungsartNRWSchlüssel = "32000";
            if (vegetationsmerkmal.Valid)
            {
                switch (vegetationsmerkmal.Schlüssel)
                {
                    case "1100":
                        _NutzungsartNRWSchlüssel = "32100"; //Laubholz
                        break;
                    case "1200":
                        _NutzungsartNRWSchlüssel = "32200"; //Nadelholz
                        break;
                    case "1300":
                        _NutzungsartNRWSchlüssel = "32300"; //Gemischter Wald
                        break;
                    case "1310":
                        _NutzungsartNRWSchlüssel = "32310"; //Gehölz
                        break;
                    case "1320":
                        _NutzungsartNRWSchlüssel = "32320"; //Hecke
                        break;
                    // Unlisted keys are reported under 'VEG', and the key stays 32000.
                    default:
                        ReportNutzungsartNRWSchlüssel("VEG", vegetationsmerkmal.Schlüssel);
                        break;
                }

            }
            return _NutzungsartNRWSchlüssel;
        }

        /// <summary>
        /// Eight-digit form: 1100, 1200 and 1300 map to 32510000, 32520000 and 32530000. Keys 1310
        /// and 1320 have no case here, so they are reported and leave 32000000, as does any other
        /// valid key.
        /// </summary>
        public override string NutzungsartNRWSchlüssel7()
        {
            _NutzungsartNRWSchlüssel = "32000000";
            if (vegetationsmerkmal.Valid)
            {
                switch (vegetationsmerkmal.Schlüssel)
                {
                    case "1100":
                        _NutzungsartNRWSchlüssel = "32510000"; //Laubholz
                        break;
                    case "1200":
                        _NutzungsartNRWSchlüssel = "32520000"; //Nadelholz
                        break;
                    case "1300":
                        _NutzungsartNRWSchlüssel = "32530000"; //Gemischter Wald
                        break;
                    default:
                        ReportNutzungsartNRWSchlüssel("VEG", vegetationsmerkmal.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        /// <summary>
        /// Always 'WLD', which is also stored in the inherited field.
        /// </summary>
        public override string NutzungsartSNSchlüssel
        {
            get 
            {
                _NutzungsartSNSchlüssel = "WLD";  //"Wald";
                return _NutzungsartSNSchlüssel; 
            }
            
        }

        #endregion

        #region Write

        /// <summary>
        /// Writes the opening tag with the id, the base content, the vegetation feature, then the
        /// optional name and designation one tab deeper, and the closing tag. The call order is the
        /// element order in the output.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Wald gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            vegetationsmerkmal.Write_XML(xml_out, tabs);
            if (name != null)
            {
                name.Write_XML(xml_out, tabs + "\t");
            }
            if (bezeichnung != null)
            {
                bezeichnung.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine("</adv:AX_Wald>");
        }
        #endregion

        #region ALKIS-Signaturen

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern PosSignatur = new FM_ALKIS_SignaturNummern();

                // These defaults remain when the feature is invalid. The invalid and unknown
                // branches reassign the same two values, and neither sets a point signature or
                // placement rule.
                PosSignatur.FlächenSignaturName = "1414";
                PosSignatur.LinienSignaturName = "2517";
                if (vegetationsmerkmal.Valid)
                {
                    switch (vegetationsmerkmal.Schlüssel)
                    {
                        case "1100":     // 'Wald - Laubholz' bedeutet, dass der Waldbestand aus Laubbäumen besteht.
                            PosSignatur.PunktSignaturName = "3458";
                            // Only the three tree-type cases get the 'RP' prefix, for example 1100
                            // with IsRP set gives 'RP3458'. Keys 1310 and 1320 keep plain 3462.
                            if (AA_Objekt.IsRP)
                            {
                                PosSignatur.PunktSignaturName = "RP" + PosSignatur.PunktSignaturName;
                            }
                            PosSignatur.PositionierungsregelFläche = "1105";
                            break;
                        case "1200":     // 'Wald - Nadelholz' bedeutet, dass der Waldbestand aus Nadelbäumen besteht.
                            PosSignatur.PunktSignaturName = "3460";
                            if (AA_Objekt.IsRP)
                            {
                                PosSignatur.PunktSignaturName = "RP" + PosSignatur.PunktSignaturName;
                            }						
                            PosSignatur.PositionierungsregelFläche = "1105";
                            break;
                        case "1300":     // 'Wald - Gemischter Wald' bedeutet, dass der Waldbestand aus Laub- und Nadelbäumen besteht.
                            PosSignatur.PunktSignaturName = "3462";
                            if (AA_Objekt.IsRP)
                            {
                                PosSignatur.PunktSignaturName = "RP" + PosSignatur.PunktSignaturName;
                            }						
                            PosSignatur.PositionierungsregelFläche = "1105";
                            break;
                        case "1310":     // 'Wald - Gehölz' bedeutet, dass der Waldbestand aus Sträuchern besteht.
                            PosSignatur.PunktSignaturName = "3462";
                            PosSignatur.PositionierungsregelFläche = "1105";
                            break;
                        case "1320":     // 'Wald - Hecke' bedeutet, dass sich die Sträucher in dichter, durchgehender Weise berühren.
                            PosSignatur.PunktSignaturName = "3462";
                            PosSignatur.PositionierungsregelFläche = "1105";
                            break;
                        default:
                            // An unknown key is reported together with the object type, for
                            // example '43002 Pos-VEG: 9999 !'.
                            NAS_Utility.ReportErrorMessages(Objektart + " Pos-VEG: " + vegetationsmerkmal.Schlüssel + " !");
                            PosSignatur.FlächenSignaturName = "1414";
                            PosSignatur.LinienSignaturName = "2517";
                            break;
                    }
                }
                else
                {
                    PosSignatur.FlächenSignaturName = "1414";
                    PosSignatur.LinienSignaturName = "2517";
                }

                return PosSignatur;
            }
        }

        /// <summary>
        /// Chooses the placement signature by ppoart. 'VEG' maps the vegetation feature,
        /// 'KeineSignaturArt' gives 3456 without a report, and any other value gives 3456 and is
        /// reported with '____' as the key. The placement rule is set only for the five known
        /// feature keys.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur PpoSignatur = new PPO_Signatur();

            if (ppoart == "VEG")
            {
                if (vegetationsmerkmal.Valid)
                {
                    switch (vegetationsmerkmal.Schlüssel)
                    {
                        case "1100":     // 'Wald - Laubholz' bedeutet, dass der Waldbestand aus Laubbäumen besteht.
                            PpoSignatur.Signatur = "3458";
                            PpoSignatur.Positionierungsregel = "1105";
                            break;
                        case "1200":     // 'Wald - Nadelholz' bedeutet, dass der Waldbestand aus Nadelbäumen besteht.
                            PpoSignatur.Signatur = "3460";
                            PpoSignatur.Positionierungsregel = "1105";
                            break;
                        case "1300":     // 'Wald - Gemischter Wald' bedeutet, dass der Waldbestand aus Laub- und Nadelbäumen besteht.
                            PpoSignatur.Signatur = "3462";
                            PpoSignatur.Positionierungsregel = "1105";
                            break;
                        case "1310":     // 'Wald - Gehölz' bedeutet, dass der Waldbestand aus Sträuchern besteht.
                            PpoSignatur.Signatur = "3462";
                            PpoSignatur.Positionierungsregel = "1105";
                            break;
                        case "1320":     // 'Wald - Hecke' bedeutet, dass sich die Sträucher in dichter, durchgehender Weise berühren.
                            PpoSignatur.Signatur = "3462";
                            PpoSignatur.Positionierungsregel = "1105";
                            break;
                        default:
                            // Unknown feature keys are reported and then fall back to 3456.
                            ReportGetPpoSignatur(ppoart, vegetationsmerkmal.Schlüssel);
                            PpoSignatur.Signatur = "3456";
                            break;
                    }
                }
                else
                {
                    PpoSignatur.Signatur = "3456";
                }
            }
            else if (ppoart == "KeineSignaturArt")
            {
                PpoSignatur.Signatur = "3456";
            }
            else
            {
                PpoSignatur.Signatur = "3456";
                ReportGetPpoSignatur(ppoart, "____");
            }

            // Applied after every branch, so with IsRP set each result gets the prefix. For
            // example, 'VEG' with 1310 gives 'RP3462', and the fallback gives 'RP3456'.
            if (AA_Objekt.IsRP)
            {
                PpoSignatur.Signatur = "RP" + PpoSignatur.Signatur;
            }
            return PpoSignatur;
        }

        /// <summary>
        /// Reached through m_JumpTablePto for 'NAM' or 'nam'. It always sets text signature 4208,
        /// and sets the text only when a name was read.
        /// </summary>
        public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
        {
            _PtoSignatur.Signatur = "4208";
            if (name != null)
            {
                _PtoSignatur.Schriftinhalt = name.Text;
            }
        }
        #endregion
    }
}
