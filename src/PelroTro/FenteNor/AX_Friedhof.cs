/*
 * Models a cemetery area, read from and written to GML and mapped to derived values. The XmlReader
 * constructor creates funktion and zustand before reading, and AnalyseXML stores name as plain
 * text and the two codes into their existing objects. The getters derive the layer name,
 * description and NRW key from funktion and zustand. The signature members return fixed symbol
 * numbers, and the text labels use the name when one was read.
 */
using System;
using System.Text;

using PelroTro;
using PelroTro.VelbeTra;

/*
 * Enthaltene Attribute:               Anzahl aller Attribute: VALMEBEX  / AAA
 * funktion             AX_Funktion_Friedhof     [0..1]                       AS     1       m
 * name                 duesGML:Text             [0..1]                       AS     1       m
 * zustand              AX_Zustand_Friedhof      [1]                          AS     1       m
 *        6                                                                   4       1
 * 
 * Benutzte Attribute:               Anzahl benutzter Attribute: VALMEBEX ( / AAA )
 *    --            id        GML/XML
 *    --            zustand
 * Ignorierte Attribute:
 *     NO            anlass 
 *     NO            auftragsnummer
 *     NO            bemerkung
 *     NO            lebenszeitintervall
 *     NO            modellart
 *     NO            zustaendigeStelle 
 * 
 * NUR UNGZ:         geaenderteFlaechT
 * 
 * AM:
 *    in AKS                    in aktueller Basis
 * No.  NAS-Code NAS-Name       NAS-Code     Bezeichnung
 *   17        78 Friedhof                 41009        Friedhof (AX_Friedhof)
 *                              
 */
namespace PelroTro.FenteNor
{
    public sealed class AX_Friedhof : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        #region Membervariablen

        public AX_Funktion_Friedhof funktion { get; set; }
        /// <summary>
        /// name is a plain string rather than an attribute object, so it is escaped by hand in
        /// Write_XML and stays null when no element was read.
        /// </summary>
        public string name { get; set; }
        public AX_Zustand_Friedhof zustand { get; set; }

        #endregion Membervariablen

        #region Constructoren
        public AX_Friedhof() : this(true) { }

        public AX_Friedhof(bool leer) : base(leer)
        {
            Initialize();
        }
        #endregion Constructoren

        #region Initialize

        private void Initialize()
        {
            funktion = new AX_Funktion_Friedhof();
            zustand = new AX_Zustand_Friedhof();

            // Two label handlers are registered, under "Friedhof" and "NAM". Without a name both
            // produce the same label.
            m_JumpTablePto.Add("Friedhof", GetPtoSignatur_Friedhof);
            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
        }

        #endregion Initialize

        #region Read

        public AX_Friedhof(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Friedhof", xmlR);
        }
        #endregion Read

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "name":
                    // Unlike AX_Flugverkehr, none of these cases adds anything to _AlleAttribute.
                    // The values are only stored on this object.
                    name = xmlR.ReadElementContentAsString();
                    break;

                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #region Abstrakte Methoden


        public override string Objektart
        {
            get
            {
                return "41009";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }

        public override string LayerRing
        {
            get
            {
                var objart = base.LayerRing;
                // Example: base "X" with a valid funktion 9401 gives "X_9401_" followed by
                // funktion's BeschreibungFürLayername, and a valid zustand is appended in the same
                // way.
                if (funktion.Valid) objart += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                if (zustand.Valid) objart += "_" + zustand.Schlüssel +  "_" + zustand.BeschreibungFürLayername;
                return objart;
            }
        }

        public override string NutzungsartAllgemein
        {
            // NRW-DM: Friedhof
            get
            {
                return "Friedhof";
            }
        }

        public override string NutzungsartZusatz
        {
            get
            {
                string beschreibung = null;

                // The name comes first, and a valid zustand description is appended after a space.
                // With neither present the result is null.
                if (name != null) beschreibung = name;
                if (zustand.Valid)
                {
                    if (beschreibung == null) beschreibung = this.zustand.Beschreibung; else beschreibung += " " + this.zustand.Beschreibung;
                }

                return beschreibung;
            }
        }

        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                // A valid funktion replaces the general word "Friedhof" with its own description.
                if (funktion.Valid) _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                return _NutzungsartNRWBeschreibung;
            }
        }

        public override string NutzungsartNRWSchlüssel
        {
            get
            {
                // Starts from 19000. funktion codes 9401 to 9404 map to 19001, 19002, 19010 and
                // 19020; any other valid code is reported and keeps 19000.
                _NutzungsartNRWSchlüssel = "19000";
                if (funktion.Valid)
                {
                    switch (funktion.Schlüssel)
                    {
                        case "9401": _NutzungsartNRWSchlüssel = "19001"; break;
                        case "9402": _NutzungsartNRWSchlüssel = "19002"; break;
                        case "9403": _NutzungsartNRWSchlüssel = "19010"; break;
                        case "9404": _NutzungsartNRWSchlüssel = "19020"; break;
                        default: ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel); break;
                    }
                }

                return _NutzungsartNRWSchlüssel;
            }
        }

        public override string NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "FH";
                return _NutzungsartSNSchlüssel;
            }
        }

        #endregion Abstrakte Methoden

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Friedhof gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs);


            // SecurityElement.Escape replaces XML special characters in the free text, so a name
            // containing characters such as '<' or '&' still yields well-formed output.
            if (name != null) xml_out.AppendLine( "\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
            funktion.Write_XML(xml_out, tabs);
            zustand.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Friedhof>");
        }

        // ===========================================================
        #region Signatur
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                var sig = new FM_ALKIS_SignaturNummern();

                // The area, line and text symbols are fixed and do not depend on any attribute
                // value.
                sig.FlächenSignaturName = "1405";
                sig.LinienSignaturName = "2515";
                sig.SchriftSignaturName = "4140";

                return sig;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            // No presentation type produces a symbol here, and nothing is reported. An empty
            // signature is always returned.
            var sig = new PPO_Signatur();
            return sig;
        }


        public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
        {
            // With a name, the name is the label text with symbol 4141. Otherwise the fixed text
            // "Friedhof" with symbol 4140 is used, matching GetPtoSignatur_Friedhof.
            if (name != null)
            {
                _PtoSignatur.Schriftinhalt = name;
                _PtoSignatur.Signatur = "4141";
            }
            else
            {
                _PtoSignatur.Schriftinhalt = "Friedhof";
                _PtoSignatur.Signatur = "4140";
            }
        }

        public void GetPtoSignatur_Friedhof(PTO_Signatur _PtoSignatur)
        {
            _PtoSignatur.Schriftinhalt = "Friedhof";
            _PtoSignatur.Signatur = "4140";
        }

        #endregion Signatur
    }

}
