/*
 * Models one land-use area of the 'Unland, vegetationslose Fläche' kind. It reads function,
 * surface material and name from XML, derives layer names, display texts, NRW and SN keys and
 * signatures from them, and writes the object back as XML. Initialize creates the function and
 * surface-material value objects before any XML is read, so AnalyseXML can assign their keys
 * directly; name stays null until a name element arrives. Most derived values branch first on
 * funktion and then, for function 1000, on oberflaechenmaterial. The NRW key methods and the SN
 * getter also store their results in inherited fields.
 */
namespace PelroTro.FenteNor
{
    using System.Text;

    using PelroTro;
    using PelroTro.VelbeTra;

    public sealed class AX_UnlandVegetationsloseFlaeche : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Created empty in Initialize and keyed from the 'oberflaechenmaterial' element. Most uses
        /// below check Valid before reading its key.
        /// </summary>
        public AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche oberflaechenmaterial { get; set; }
        public AX_Funktion_UnlandVegetationsloseFlaeche funktion { get; set; }
        /// <summary>
        /// Null until a 'name' element is read. Every reader of it below checks for null.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        /// <summary>
        /// Parameterless construction gives an empty object (leer: true) with the same
        /// initialization as the XML path.
        /// </summary>
        public AX_UnlandVegetationsloseFlaeche() : this(leer: true) { }

        public AX_UnlandVegetationsloseFlaeche(bool leer) : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Runs in both construction paths before any XML is read, so AnalyseXML can set Schlüssel
        /// on these objects without null checks.
        /// </summary>
        private void Initialize()
        {
            oberflaechenmaterial = new AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche();
            funktion = new AX_Funktion_UnlandVegetationsloseFlaeche();
            // Registers the name-text handler under both spellings, so a lookup with 'NAM' or
            // 'nam' reaches GetPtoSignatur_NAM.
            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
            m_JumpTablePto.Add("nam", GetPtoSignatur_NAM);
        }

        #region XML-Input

        /// <summary>
        /// Chains to this(leer: false) first. Initialize has therefore already run, and the value
        /// objects exist when ReadXmlNodes processes the 'AX_UnlandVegetationsloseFlaeche' element.
        /// </summary>
        public AX_UnlandVegetationsloseFlaeche(XmlReader xmlR) : this(leer: false)
        {
            ReadXmlNodes("AX_UnlandVegetationsloseFlaeche", xmlR);
        }

        /// <summary>
        /// Handles one child element by its local name. The three attributes of this class are read
        /// here, and every other element name goes to the base class. A repeated 'name' element
        /// replaces the property but adds a second entry to _AlleAttribute.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "oberflaechenmaterial":
                    // The element text becomes the key exactly as read, for example '1040'. No
                    // check against the code list happens here.
                    oberflaechenmaterial.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "name":
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion

        #region Objektart

        /// <summary>
        /// A fixed object-type code that does not depend on any attribute value.
        /// </summary>
        public override string Objektart { get { return "43007"; } }
        #endregion

        #region Objekt_Kurzbezeichnung  für Bildschirmanzeige in Thema-Tabellen, Sachdaten und identifizierunginfo

        public override string Objekt_Kurzbezeichnung => "";
        #endregion

        #region LayerRing

        /// <summary>
        /// Extends the base layer name with the key and layer text of each valid attribute,
        /// material first and then function. Example: with base 'B', valid material 1040 and an
        /// invalid function, the result is 'B_1040_' followed by the material's
        /// BeschreibungFürLayername. A valid function appends '_', its key, '_' and its own text
        /// after that.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string result = base.LayerRing;
                if (oberflaechenmaterial.Valid)
                {
                    result = result + "_" + oberflaechenmaterial.Schlüssel + "_" + oberflaechenmaterial.BeschreibungFürLayername;
                }
                if (funktion.Valid)
                {
                    result = result + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                
                return result;
            }
        }
        #endregion

        #region Bildschirmanzeige

        public override string NutzungsartAllgemein => "Unland, Vegetationslose Fläche";

        /// <summary>
        /// Joins the material description and the name text with one space. Either part alone is
        /// returned as is, and null comes back when the material is not valid and no name was read.
        /// </summary>
        public override string NutzungsartZusatz
        {
            get 
            {
                string Zusatz = null;
                if (oberflaechenmaterial.Valid)
                {
                    Zusatz = oberflaechenmaterial.Beschreibung;
                }
                if (name != null)
                {
                    if (Zusatz == null)    
                    {
                        Zusatz = name.Text;
                    }
                    else
                    {
                        Zusatz = Zusatz + " " + name.Text;
                    }
                }
                return Zusatz;
                
            }
        }

        /// <summary>
        /// Starts from the general text and replaces it with the function's description when the
        /// function is valid. The result is also kept in the inherited field.
        /// </summary>
        public override string NutzungsartNRWBeschreibung
        {
            get 
            {
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (funktion.Valid)
                {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                }
                return _NutzungsartNRWBeschreibung;
            }
        }

        /// <summary>
        /// Maps the function, and for function 1000 also the surface material, to an NRW key,
        /// storing it in _NutzungsartNRWSchlüssel before returning it. Traces: an invalid function
        /// gives 37000; 1000 with an invalid material gives 37010; 1000 with material 1020 gives
        /// 37012; function 1110 gives 37021.
        /// </summary>
        public override string NutzungsartNRWSchlüssel6()
        {
            _NutzungsartNRWSchlüssel = "37000";
            if (funktion.Valid)
            {
                switch (funktion.Schlüssel)
                {
                    case "1000":
                        _NutzungsartNRWSchlüssel = "37010";
                        if (oberflaechenmaterial.Valid)
                        {
                            switch (oberflaechenmaterial.Schlüssel)
                            {
                                case "1010":
                                    _NutzungsartNRWSchlüssel = "37011"; //Fels
                                    break;
                                case "1020":
                                    _NutzungsartNRWSchlüssel = "37012"; //Steine, Schotter
                                    break;
                                case "1030":
                                    _NutzungsartNRWSchlüssel = "37013"; //Geröll
                                    break;
                                case "1040":
                                    _NutzungsartNRWSchlüssel = "37014"; //Sand
                                    break;
                                case "1110":
                                    _NutzungsartNRWSchlüssel = "37015"; //Schnee
                                    break;
                                case "1120":
                                    _NutzungsartNRWSchlüssel = "37016"; //Eis, Firn
                                    break;
                                default:
                                    // A valid material key outside the six listed is reported
                                    // under 'OFM', and the key stays 37010.
                                    ReportNutzungsartNRWSchlüssel("OFM", oberflaechenmaterial.Schlüssel);
                                    break;
                            }
                        }
                        break;
                    case "1100":
                        _NutzungsartNRWSchlüssel = "37020"; //Röhricht
                        break;
                    case "1110":
                        _NutzungsartNRWSchlüssel = "37021"; //Schilf
                        break;
                    case "1120":
                        _NutzungsartNRWSchlüssel = "37022"; //Sumpfgras
                        break;
                    case "1200":
                        _NutzungsartNRWSchlüssel = "37030"; //Ödland
                        break;
                    default:
                        // An unlisted function key is reported under 'FKT', and the key stays
                        // 37000.
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        /// <summary>
        /// Eight-digit form of the same mapping, with different cases. Only materials 1010 to 1040
        /// are mapped, so 1110 and 1120 are reported and leave 37010000. The handled functions are
        /// 1000, 1100 and 1300, so for example function 1200 is reported and leaves 37000000.
        /// Example: 1000 with material 1030 gives 37010300.
        /// </summary>
        public override string NutzungsartNRWSchlüssel7()
        {
            _NutzungsartNRWSchlüssel = "37000000";
            if (funktion.Valid)
            {
                switch (funktion.Schlüssel)
                {
                    case "1000":
                        _NutzungsartNRWSchlüssel = "37010000";
                        if (oberflaechenmaterial.Valid)
                        {
                            switch (oberflaechenmaterial.Schlüssel)
                            {
                                case "1010":
                                    _NutzungsartNRWSchlüssel = "37010100"; //Fels
                                    break;
                                case "1020":
                                    _NutzungsartNRWSchlüssel = "37010200"; //Steine, Schotter
                                    break;
                                case "1030":
                                    _NutzungsartNRWSchlüssel = "37010300"; //Geröll
                                    break;
                                case "1040":
                                    _NutzungsartNRWSchlüssel = "37010400"; //Sand
                                    break;
                                default:
                                    ReportNutzungsartNRWSchlüssel("OFM", oberflaechenmaterial.Schlüssel);
                                    break;
                            }
                        }
                        break;
                    case "1100":
                        _NutzungsartNRWSchlüssel = "37020000"; // Röhricht
                        break;
                    case "1300":
                        _NutzungsartNRWSchlüssel = "37040000"; // Ödland
                        break;
                    default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        /// <summary>
        /// Always yields 'U'. As a side effect it overwrites the inherited NRW description field
        /// with a fixed text, which stays there until NutzungsartNRWBeschreibung is read again.
        /// </summary>
        public override string NutzungsartSNSchlüssel
        {
            get 
            {
                _NutzungsartSNSchlüssel = "U";   // "Unland, vegetationslose Fläche";
                _NutzungsartNRWBeschreibung = "Unland, vegetationslose Fläche";
                return _NutzungsartSNSchlüssel; 
            }
            
        }

        #endregion

        #region Write

        /// <summary>
        /// Emits the opening tag with the object id, then the base content, then function, optional
        /// name and surface material, then the closing tag. The order of these calls is the element
        /// order in the output. The tabs value is passed on, but the opening and closing tags
        /// themselves are not indented.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_UnlandVegetationsloseFlaeche gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            funktion.Write_XML(xml_out, tabs);
            if (name != null)
            {
                // The name attribute gets one extra tab, unlike the two value objects.
                name.Write_XML(xml_out, tabs + "\t");
            }
            oberflaechenmaterial.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_UnlandVegetationsloseFlaeche>");
        }
        #endregion

        #region ALKIS-Signaturen

        /// <summary>
        /// Builds a new signature set on each read: defaults first, then overrides by function and
        /// material. An invalid function is treated as 1000, so an object without a function
        /// follows the material branch.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern PosSignatur = new FM_ALKIS_SignaturNummern();

                PosSignatur.FlächenSignaturName = "1404";
                PosSignatur.LinienSignaturName = "2515";
                PosSignatur.PunktSignaturName = "3480";    // Unland/Vegetationslose Fläche - Signatur fehlt - daher Ersatz durch Unland                
                PosSignatur.PositionierungsregelFläche = "1105";    

                string funktion_schlüssel;
                if (funktion.Valid)
                {
                    funktion_schlüssel = funktion.Schlüssel;
                }
                else
                {
                    funktion_schlüssel = "1000";
                }

                switch (funktion_schlüssel)
                {
                    case "1000":     // Unland
                        // A valid material key that is not listed has no case here, so the
                        // defaults set above stay in place. Example: material 1040 changes the
                        // area signature to 1570 and the point signature to 3484, while the line
                        // signature stays 2515.
                        if (oberflaechenmaterial.Valid)
                        {
                            switch (oberflaechenmaterial.Schlüssel)
                            {
                                case "1010":     // 'Fels' bedeutet, dass die Erdoberfläche aus einer festen Gesteinsmasse besteht.
                                    PosSignatur.PunktSignaturName = "3478";
                                    PosSignatur.PositionierungsregelFläche = "1105";    
                                    break;
                                case "1020":     // 'Steine, Schotter' bedeutet, dass die Erdoberfläche mit zerkleinertem Gestein unterschiedlicher Größe bedeckt ist.
                                    PosSignatur.PunktSignaturName = "3482";
                                    PosSignatur.PositionierungsregelFläche = "1105";    
                                    break;
                                case "1030":     // 'Geröll' bedeutet, dass die Erdoberfläche mit durch fließendes Wasser abgerundeten Gesteinen bedeckt ist.
                                    PosSignatur.PunktSignaturName = "3483";
                                    PosSignatur.PositionierungsregelFläche = "1105";    
                                    break;
                                case "1040":     // 'Sand' bedeutet, dass die Erdoberfläche mit kleinen, losen Gesteinskörnern bedeckt ist.
                                    PosSignatur.FlächenSignaturName = "1570";
                                    PosSignatur.PunktSignaturName = "3484";
                                    PosSignatur.PositionierungsregelFläche = "1105";    
                                    break;
                                case "1110":     // 'Schnee' bedeutet, dass die Erdoberfläche für die größte Zeit des Jahres mit Schnee bedeckt ist.
                                    PosSignatur.FlächenSignaturName = "1404";
                                    PosSignatur.LinienSignaturName = "2518";
                                    PosSignatur.PunktSignaturName = "3486";
                                    PosSignatur.PositionierungsregelFläche = "1105";    
                                    break;
                                case "1120":     // 'Eis, Firn' bedeutet, dass die Erdoberfläche mit altem, grobkörnigem, mehrjährigem Schnee im Hochgebirge bedeckt ist, der unter zunehmendem Druck zu Gletschereis wird.
                                    PosSignatur.FlächenSignaturName = "1404";
                                    PosSignatur.LinienSignaturName = "2518";
                                    PosSignatur.PunktSignaturName = "3486";
                                    PosSignatur.PositionierungsregelFläche = "1105";    
                                    break;
                            }
                        }
                        else //1000 Unland
                        {
                            PosSignatur.FlächenSignaturName = "1406";
                            PosSignatur.LinienSignaturName = "2515";
                        }
                        break;
                    case "1100":     // 'Unland, Röhricht' bedeutet, dass die Erdoberfläche mit Gräsern, unserem Schilf und anderen Schmalblättern bedeckt ist.
                        PosSignatur.FlächenSignaturName = "1406";
                        PosSignatur.LinienSignaturName = "2515";
                        break;
                    case "1110":     // 'Unland, Schilf' bedeutet, dass die Erdoberfläche mit Schilfgras bedeckt ist.
                        PosSignatur.FlächenSignaturName = "1406";
                        PosSignatur.LinienSignaturName = "2515";
                        break;
                    case "1120":     // 'Unland, Sumpfgras' bedeutet, dass die Erdoberfläche mit Süß- und Sauergräsern sowie Binsen bewachsen ist.
                        PosSignatur.FlächenSignaturName = "1406";
                        PosSignatur.LinienSignaturName = "2515";
                        break;
                    case "1200":     // 'Vegetationslose Fläche' bedeutet, dass die Erdoberfläche mit natürlichen, anorganischen Stoffen, z.B. Schnee, bedeckt ist und keine Vegetation zuzüglich Moos und Flechten vorhanden ist.
                        PosSignatur.FlächenSignaturName = "1406";
                        PosSignatur.LinienSignaturName = "2515";
                        break;
                }

                return PosSignatur;
            }
        }

        /// <summary>
        /// Returns the placement signature; ppoart is not consulted. Only function 1000, given or
        /// assumed when the function is invalid, fills the result. Any other function returns a
        /// fresh PPO_Signatur with nothing set.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur PpoSignatur = new PPO_Signatur();

            string funktion_schlüssel;
            if (funktion.Valid)
            {
                funktion_schlüssel = funktion.Schlüssel;
            }
            else
            {
                funktion_schlüssel = "1000";
            }

            if(funktion_schlüssel == "1000")     // Unland
            {
                PpoSignatur.Positionierungsregel = "1105";
                if (oberflaechenmaterial.Valid)
                {
                    // A valid but unlisted material leaves Signatur unset, while
                    // Positionierungsregel is already 1105.
                    switch (oberflaechenmaterial.Schlüssel)
                    {
                        case "1010":     // 'Fels' bedeutet, dass die Erdoberfläche aus einer festen Gesteinsmasse besteht.
                            PpoSignatur.Signatur = "3481";
                            break;
                        case "1020":     // 'Steine, Schotter' bedeutet, dass die Erdoberfläche mit zerkleinertem Gestein unterschiedlicher Größe bedeckt ist.
                            PpoSignatur.Signatur = "3482";
                            break;
                        case "1030":     // 'Geröll' bedeutet, dass die Erdoberfläche mit durch fließendes Wasser abgerundeten Gesteinen bedeckt ist.
                            PpoSignatur.Signatur = "3483";
                            break;
                        case "1040":     // 'Sand' bedeutet, dass die Erdoberfläche mit kleinen, losen Gesteinskörnern bedeckt ist.
                            PpoSignatur.Signatur = "3484";
                            break;
                        case "1110":     // 'Schnee' bedeutet, dass die Erdoberfläche für die größte Zeit des Jahres mit Schnee bedeckt ist.
                            PpoSignatur.Signatur = "3486";
                            break;
                        case "1120":     // 'Eis, Firn' bedeutet, dass die Erdoberfläche mit altem, grobkörnigem, mehrjährigem Schnee im Hochgebirge bedeckt ist, der unter zunehmendem Druck zu Gletschereis wird.
                            PpoSignatur.Signatur = "3486";
                            break;
                    }
                }
                else
                {
                    // Without a valid material, the same point signature is used as the
                    // PosSignatur default.
                    PpoSignatur.Signatur = "3480";
                }
            }
            return PpoSignatur;
        }

        /// <summary>
        /// Reached through m_JumpTablePto for 'NAM' or 'nam'. The text signature is set in every
        /// case. Schriftinhalt is filled only when a name was read; otherwise it keeps whatever the
        /// passed object already held.
        /// </summary>
        public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
        {
            _PtoSignatur.Signatur = "4150";
            if (name != null)
            {
                _PtoSignatur.Schriftinhalt = name.Text;
            }
        }
        #endregion
    }
}
