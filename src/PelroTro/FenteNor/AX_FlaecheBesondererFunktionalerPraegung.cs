/*
 * Reads one land-use object of a second kind from XML and derives from its funktion,
 * artDerBebauung, zustand and name values the layer name, display text, regional keys, XML output
 * and PTO text. The bool constructor creates the three key objects and registers only the "NAM"
 * PTO handler, and the XML constructor chains to it before parsing so that AnalyseXML finds those
 * objects in place. Unlike the mining class, parsed values are not added to _AlleAttribute, and
 * name is a plain string rather than an attribute object. The descriptive and key members test
 * Valid, while LayerRing tests IsSchlüssel.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// AX_FlaecheBesondererFunktionalerPraegung
    /// Flächig erfasstes Verkehrsbauwerk
    /// Hierzu zählen auch ÖPNV-Anlagen, Fußgängerzonen und Ver- und Entsorgungsanlagen, soweit diese nicht in gesonderten Anwendungsschemas erfasst werden.
    /// Flächenobjekt, Vererbung: AX_TatsächlicheNutzung
    /// Version: 7.1.1
    public sealed class AX_FlaecheBesondererFunktionalerPraegung : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// The three key properties are replaced by concrete key objects in Initialize, so the
        /// members below use them without null checks. name stays null until a name element is
        /// read.
        /// </summary>
        public AX_Funktion_FlaecheBesondererFunktionalerPraegung funktion { get; set; }
        public AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung artDerBebauung { get; set; }
        public string name { get; set; }
        public AX_Zustand_FlaecheBesondererFunktionalerPraegung zustand {get; set; }

        public AX_FlaecheBesondererFunktionalerPraegung() : this(true) { }
        
        public AX_FlaecheBesondererFunktionalerPraegung(bool leer) : base(leer) 
        {
            Initialize();
        }
        
        private void Initialize()
        {
            funktion = new AX_Funktion_FlaecheBesondererFunktionalerPraegung();
            artDerBebauung = new AX_ArtDerBebauung_FlaecheBesondererFunktionalerPraegung();
            zustand = new AX_Zustand_FlaecheBesondererFunktionalerPraegung();
            m_JumpTablePto.Add("NAM", new Action<PTO_Signatur>(GetPtoSignatur_NAM));
        }

        /// <summary>
        /// this(false) runs the base constructor and Initialize first, so the key objects already
        /// exist when AnalyseXML assigns their Schlüssel during ReadXmlNodes.
        /// </summary>
        public AX_FlaecheBesondererFunktionalerPraegung(XmlReader xmlR) : this(false) 
        {
            ReadXmlNodes("AX_FlaecheBesondererFunktionalerPraegung", xmlR);
        }
        
        /// <summary>
        /// Stores only the element text in the matching field, and each read advances the reader
        /// past the element. Unrecognised elements go to the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "artDerBebauung":
                    artDerBebauung.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "name":
                    name = xmlR.ReadElementContentAsString();
                    break;
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        
        public override string Objektart { get { return "41007"; } }
        
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        /// <summary>
        /// Appends a "_key_description" segment for funktion, artDerBebauung and zustand when each
        /// is set. For the inherited istWeitereNutzung, only the layer description is appended,
        /// without the key. The order is fixed, so the same values always produce the same layer
        /// name.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string RingName = base.LayerRing;
                if (funktion.IsSchlüssel)
                {
                    RingName += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                if (istWeitereNutzung.IsSchlüssel)
                {
                    RingName += "_" + istWeitereNutzung.BeschreibungFürLayername;
                }
                if (artDerBebauung.IsSchlüssel)
                {
                    RingName += "_" + artDerBebauung.Schlüssel + "_" + artDerBebauung.BeschreibungFürLayername;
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
            get { return "Fläche besonderer funktionaler Prägung"; }
        }
        
        /// <summary>
        /// Joins the name, the artDerBebauung description and the zustand description with single
        /// spaces and skips the parts that are absent or not Valid. The result is null when none
        /// applies; for example, only name "N" gives "N".
        /// </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                string Nutzung = null;
                if (name != null)
                {
                    Nutzung = name;
                }
                if (artDerBebauung.Valid)
                {
                    if (Nutzung == null) Nutzung = artDerBebauung.Beschreibung; else Nutzung = Nutzung + " " + artDerBebauung.Beschreibung;
                }
                if (zustand.Valid)
                {
                    if (Nutzung == null) Nutzung = zustand.Beschreibung; else Nutzung = Nutzung + " " + zustand.Beschreibung;
                }
                return Nutzung;
            }
        }
        
        /// <summary>
        /// Falls back to the general text unless funktion is Valid, in which case the funktion
        /// description is used.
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
        /// Maps a Valid funktion key to a five-digit code, such as "1310" to "17310", and otherwise
        /// leaves the default "17000". An unlisted key is reported with "FKT" and keeps the
        /// default.
        /// </summary>
        public override string NutzungsartNRWSchlüssel6()
        {
            _NutzungsartNRWSchlüssel = "17000";
            if (funktion.Valid)
            {
                switch (funktion.Schlüssel)
                {
                    case "1100": _NutzungsartNRWSchlüssel = "17100"; break; // - Weg
                    case "1110": _NutzungsartNRWSchlüssel = "17110"; break; // - - Fußweg
                    case "1120": _NutzungsartNRWSchlüssel = "17120"; break; // - - Radweg
                    case "1130": _NutzungsartNRWSchlüssel = "17130"; break; // - - Wanderweg
                    case "1140": _NutzungsartNRWSchlüssel = "17140"; break; // - - Reitweg
                    case "1150": _NutzungsartNRWSchlüssel = "17150"; break; // - - Verkehrsberuhigter Bereich
                    case "1160": _NutzungsartNRWSchlüssel = "17160"; break; // - - Fußgängerzone
                    case "1170": _NutzungsartNRWSchlüssel = "17170"; break; // - - Treppe
                    case "1200": _NutzungsartNRWSchlüssel = "17200"; break; // - Parken
                    case "1300": _NutzungsartNRWSchlüssel = "17300"; break; // - Bahnverkehr
                    case "1310": _NutzungsartNRWSchlüssel = "17310"; break; // - - Schienenweg
                    case "1320": _NutzungsartNRWSchlüssel = "17320"; break; // - - Bahnhof
                    default: ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel); break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }
        
        /// <summary>
        /// Uses a separate table with the default "17000000"; for example, "1110" gives "17010100".
        /// Keys "1310" and "1320" are not listed here, so they are reported and keep the default.
        /// Key "1200" yields a descriptive text instead of a digit code.
        /// </summary>
        public override string NutzungsartNRWSchlüssel7()
        {
            _NutzungsartNRWSchlüssel = "17000000";
            if (funktion.Valid)
            {
                switch (funktion.Schlüssel)
                {
                    case "1100": _NutzungsartNRWSchlüssel = "17010000"; break; // - Weg
                    case "1110": _NutzungsartNRWSchlüssel = "17010100"; break; // - - Fußweg
                    case "1120": _NutzungsartNRWSchlüssel = "17010200"; break; // - - Radweg
                    case "1130": _NutzungsartNRWSchlüssel = "17010300"; break; // - - Wanderweg
                    case "1140": _NutzungsartNRWSchlüssel = "17010400"; break; // - - Reitweg
                    case "1150": _NutzungsartNRWSchlüssel = "17010500"; break; // - - Verkehrsberuhigter Bereich
                    case "1160": _NutzungsartNRWSchlüssel = "17010600"; break; // - - Fußgängerzone
                    case "1170": _NutzungsartNRWSchlüssel = "17010700"; break; // - - Treppe
                    case "1180": _NutzungsartNRWSchlüssel = "17010800"; break; // - - Hofzufahrt
                    case "1200": _NutzungsartNRWSchlüssel = "17200 - Parken (IWN)"; break; // - Parken
                    case "1300": _NutzungsartNRWSchlüssel = "17020000"; break; // - Bahnverkehr
                    default: ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel); break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        public override string NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "BP"; // Flächen z. B. Parkplatz, Rastplatz, Reitplatz, U-Bhf
                return _NutzungsartSNSchlüssel;
            }
        }

        /// <summary>
        /// The name is XML-escaped through SecurityElement.Escape and written with one hard-coded
        /// tab, while the key objects write themselves. Because name has no null-free default, it
        /// is written only when present.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine($"<adv:AX_FlaecheBesondererFunktionalerPraegung gml:id=\"{id}\">");
            base.Write_XML(xml_out, tabs);
            funktion.Write_XML(xml_out, tabs);
            artDerBebauung.Write_XML(xml_out, tabs);
            if (name!=null) { xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>"); }
            zustand.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_FlaecheBesondererFunktionalerPraegung>");
        }
        
        /// <summary>
        /// A new signature object is built on each access, so callers do not share one instance.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern Res = new FM_ALKIS_SignaturNummern();
                Res.FlächenSignaturName = "1401";
                Res.LinienSignaturName = "2515";
                return Res;
            }
        }

        //###################### PointOnSurface ######################
        #region PointOnSurface
        public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
        {
            // The signature is always set. The text is replaced only when a name was read.
            _PtoSignatur.Signatur = "4141";
            if (name != null)
            {
                _PtoSignatur.Schriftinhalt = name;
            }
        }
        #endregion


    }
}
