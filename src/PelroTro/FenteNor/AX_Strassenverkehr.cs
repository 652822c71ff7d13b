/*
 * Two land-use feature classes parse themselves from NAS/GML XML, derive descriptions,
 * classification keys, layer names and signature numbers, and write themselves back out as XML.
 * The XmlReader constructor chains to the bool constructor with false, so Initialize registers the
 * text-signature handlers in m_JumpTablePto before ReadXmlNodes runs. AnalyseXML then switches on
 * each element's local name, and anything it does not handle goes to the base class. Parsed
 * attributes are also collected in _AlleAttribute. Several getters write the shared backing fields
 * _NutzungsartNRWSchlüssel and _NutzungsartNRWBeschreibung, so reading them has side effects on
 * later reads.
 */
using System;
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Strassenverkehr : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        // Verkehr
        public AX_Funktion_Strasse funktion { get; set; }
        /// <summary>
        /// Stays null unless a "name" element was parsed; every reader checks for null first.
        /// </summary>
        public AX_Lagebezeichnung name { get; set; }
        public IFM_NAS_StringAttribut zweitname { get; set; }
        public AX_Zustand_Strasse zustand { get; set; }

        /// <summary>
        /// Chains to this(true), so even an empty instance gets its attribute objects and
        /// jump-table entries.
        /// </summary>
        public AX_Strassenverkehr()
            : this(true)
        {
        }

        public AX_Strassenverkehr(bool leer)
            : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Creating funktion and zustand up front lets AnalyseXML set Schlüssel directly and lets
        /// the getters test Valid without null checks. The keys "FKT" and "ZNM" map text-signature
        /// requests to the two handlers at the end of the class.
        /// </summary>
        private void Initialize()
        {
            funktion = new AX_Funktion_Strasse();
            zustand = new AX_Zustand_Strasse();

            m_JumpTablePto.Add("FKT", GetPtoSignatur_FKT);
            m_JumpTablePto.Add("ZNM", GetPtoSignatur_ZNM);
        }

        /// <summary>
        /// Passing false still runs Initialize, which must happen before ReadXmlNodes, because
        /// AnalyseXML writes into funktion and zustand.
        /// </summary>
        public AX_Strassenverkehr(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Strassenverkehr", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // funktion and zustand reuse the objects from Initialize and only receive the
                // element text as key; name and zweitname are built new from the reader with the
                // codes "NAM" and "ZNM".
                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(funktion);
                    break;
                case "name":
                    name = new AX_Lagebezeichnung(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "zweitname":
                    zweitname = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZNM");
                    _AlleAttribute.Add(zweitname);
                    break;
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustand);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override String Objektart
        {
            get
            {
                return "42001";
            }
        }

        public override String Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Appends key and layer description for each valid attribute, funktion first. For example,
        /// base "X" with only funktion valid and key 2311 gives "X_2311_" followed by that
        /// funktion's layer description.
        /// </summary>
        public override String LayerRing
        {
            get
            {
                String V = base.LayerRing;
                if (funktion.Valid)
                {
                    V = V + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                if (zustand.Valid)
                {
                    V = V + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }
                return V;
            }
        }

        public override String NutzungsartAllgemein
        {
            get
            {
                return "Straßenverkehr";
            }
        }


        /// <summary>
        /// Joins name, zweitname and the zustand text with single spaces, skipping missing parts.
        /// If only zustand is valid, the result is its text with no leading space. It returns null
        /// when none are present.
        /// </summary>
        public override String NutzungsartZusatz
        {
            get
            {
                String V = null;
                if (name != null )
                {
                    V = name.LageBezeichnung;
                }
                if (zweitname != null)
                {
                    if (V == null)
                    {
                        V = zweitname.Text;
                    }
                    else
                    {
                        V = V + " " + zweitname.Text;
                    }
                }
                if (zustand.Valid)
                {
                    if (V == null)
                    {
                        V = zustand.Text;
                    }
                    else
                    {
                        V = V + " " + zustand.Text;
                    }
                }
                return V;
            }
        }

        /// <summary>
        /// Starts from the general label and replaces it with the funktion description when
        /// funktion is valid. The result is kept in the backing field as well.
        /// </summary>
        public override String NutzungsartNRWBeschreibung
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
        /// Defaults to "21000" and switches on the funktion key only when funktion is valid. For
        /// example, key 2312 gives "21002". A valid but unlisted key is reported through
        /// ReportNutzungsartNRWSchlüssel and still returns "21000". An invalid funktion is not
        /// reported. The description field is overwritten as a side effect.
        /// </summary>
        public override String NutzungsartNRWSchlüssel6()
        {
            _NutzungsartNRWSchlüssel = "21000";
            if (funktion.Valid)
            {
                _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                switch (funktion.Schlüssel)
                {
                    case "2311":
                        _NutzungsartNRWSchlüssel = "21001";
                        break;
                    case "2312":
                        _NutzungsartNRWSchlüssel = "21002";
                        break;
                    case "2313":
                        _NutzungsartNRWSchlüssel = "21003";
                        break;
                    case "5130":
                        _NutzungsartNRWSchlüssel = "21010";
                        break;
                    default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        /// <summary>
        /// Only 2312 and 5130 have their own keys here. 2311 and 2313, which the six-digit mapping
        /// handles, fall to the default branch: they are reported and return "21010000".
        /// </summary>
        public override String NutzungsartNRWSchlüssel7()
        {
            _NutzungsartNRWSchlüssel = "21010000";
            if (funktion.Valid)
            {
                _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                switch (funktion.Schlüssel)
                {
                    case "2312":
                        _NutzungsartNRWSchlüssel = "21010200";
                        break;
                    case "5130":
                        _NutzungsartNRWSchlüssel = "21010400";
                        break;
                    default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        /// <summary>
        /// Besides setting the key, this getter resets the shared description field to the general
        /// label.
        /// </summary>
        public override String NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "S";
                _NutzungsartNRWBeschreibung = "Straßenverkehr";
                return _NutzungsartSNSchlüssel;
            }
        }

        /// <summary>
        /// Children are written in a fixed order: base content, funktion, name, zweitname, zustand.
        /// funktion and zustand are written even when they were never parsed; name and zweitname
        /// only when present.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, String tabs)
        {
            xml_out.AppendLine("<adv:AX_Strassenverkehr gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            funktion.Write_XML(xml_out, tabs);
            if (name != null)
            {
                name.Write_XML(xml_out, tabs);
            }
            if (zweitname != null)
            {
                zweitname.Write_XML(xml_out, tabs);
            }
            zustand.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_Strassenverkehr>");
        }

        /// <summary>
        /// The area signature defaults to "1702". The line signature is "2516" only for a valid
        /// zustand with key 4000 and "2515" otherwise. funktion is checked afterwards and can
        /// override the area. For example, zustand 4000 with funktion 5130 gives area "1414" and
        /// line "2516".
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern P = new FM_ALKIS_SignaturNummern();
                if (zustand.Valid == true)
                {
                    P.FlächenSignaturName = "1702";
                    switch (zustand.Schlüssel)
                    {
                        case "4000":
                            P.LinienSignaturName = "2516";
                            break;
                        default:
                            P.LinienSignaturName = "2515";
                            break;
                    }
                }
                else
                {
                    P.FlächenSignaturName = "1702";
                    P.LinienSignaturName = "2515";
                }
                if (funktion.Valid)
                {
                    switch (funktion.Schlüssel)
                    {
                        case "2312":
                            P.FlächenSignaturName = "1406";
                            break;
                        case "2313":
                            P.FlächenSignaturName = "1406";
                            break;
                        case "5130":
                            P.FlächenSignaturName = "1414";
                            break;
                        default:
                            break;
                    }
                }
                return P;
            }
        }

        /// <summary>
        /// Returns the default value for every ppoart, so this class supplies no point signature.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            return default(PPO_Signatur);
        }

        /// <summary>
        /// Only funktion key 5130 fills the passed signature, using the funktion description as
        /// text and signature "4100". Every other case leaves the object unchanged.
        /// </summary>
        public void GetPtoSignatur_FKT(PTO_Signatur _PtoSignatur)
        {
            if (funktion.Valid)
            {
                switch (funktion.Schlüssel)
                {
                    case "5130":
                        _PtoSignatur.Schriftinhalt = funktion.Beschreibung;
                        _PtoSignatur.Signatur = "4100";
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Leaves the signature untouched when no zweitname was parsed.
        /// </summary>
        public void GetPtoSignatur_ZNM(PTO_Signatur _PtoSignatur)
        {
            if (zweitname != null)
            {
                _PtoSignatur.Schriftinhalt = zweitname.Text;
                _PtoSignatur.Signatur = "4141";
            }
        }
    }

    /// <summary>
    /// 43006	Sumpf
    /// </summary>
    public sealed class AX_Sumpf : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Null until a "name" element is parsed.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        public AX_Sumpf()
            : this(true)
        {
        }

        public AX_Sumpf(bool leer)
            : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Both "NAM" and "nam" are registered, so a lookup with either spelling reaches the same
        /// handler.
        /// </summary>
        private void Initialize()
        {
            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
            m_JumpTablePto.Add("nam", GetPtoSignatur_NAM);
        }

        public AX_Sumpf(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Sumpf", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "name":
                    // The name is read as a string attribute tagged "NAM", the key the jump table
                    // uses for its text.
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override String Objektart
        {
            get
            {
                return "43006";
            }
        }

        public override String Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }

        public override String NutzungsartAllgemein
        {
            get
            {
                return "Sumpf";
            }
        }


        /// <summary>
        /// Returns the name text, or null when no name was parsed.
        /// </summary>
        public override String NutzungsartZusatz
        {
            get
            {
                String V = null;
                if (name != null)
                {
                    V = name.Text;
                }
                return V;
            }
        }

        public override String NutzungsartNRWBeschreibung
        {
            get
            {
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                return _NutzungsartNRWBeschreibung;
            }
        }

        /// <summary>
        /// Both key methods return fixed values, since this class has no attribute that selects a
        /// variant.
        /// </summary>
        public override String NutzungsartNRWSchlüssel6()
        {
            _NutzungsartNRWSchlüssel = "36000";
            return _NutzungsartNRWSchlüssel;
        }

        public override String NutzungsartNRWSchlüssel7()
        {
            _NutzungsartNRWSchlüssel = "36000000";
            return _NutzungsartNRWSchlüssel;
        }

        public override String NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "SU";
                return _NutzungsartSNSchlüssel;
            }
        }

        /// <summary>
        /// The name is written one tab deeper than the base content and is omitted when absent.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, String tabs)
        {
            xml_out.AppendLine("<adv:AX_Sumpf gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            if (name != null)
            {
                name.Write_XML(xml_out, tabs + "\t");
            }

            xml_out.AppendLine("</adv:AX_Sumpf>");
        }


        /// <summary>
        /// Area, line, point signature and area positioning rule are all fixed for this class.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern P = new FM_ALKIS_SignaturNummern();
                P.FlächenSignaturName = "1404";
                P.LinienSignaturName = "2515";
                P.PunktSignaturName = "3478";
                P.PositionierungsregelFläche = "1105";
                return P;
            }
        }

        /// <summary>
        /// Ignores ppoart and returns a new signature using the same point signature and
        /// positioning rule as PosSignatur.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur PpoSignatur = new PPO_Signatur();
            PpoSignatur.Signatur = "3478";
            PpoSignatur.Positionierungsregel = "1105";
            return PpoSignatur;
        }

        /// <summary>
        /// Signature "4209" is set even without a name. Schriftinhalt is then left as the caller
        /// passed it.
        /// </summary>
        public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
        {
            _PtoSignatur.Signatur = "4209";
            if (name != null)
            {
                _PtoSignatur.Schriftinhalt = name.Text;
            }
        }

    }
}
