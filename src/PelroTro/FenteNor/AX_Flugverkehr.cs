/*
 * Models an area of flight-traffic use and converts between its GML form and the program's derived
 * values. The XmlReader constructor creates the key-list attributes first, then reads the element;
 * AnalyseXML fills the attributes from child elements and hands unknown ones to the base class.
 * The getters build layer names, description text and NRW and SN keys from the codes that were
 * read; the NRW members share the _NutzungsartNRWSchlüssel and _NutzungsartNRWBeschreibung fields
 * with the base class. Write_XML writes the attributes back in a fixed order, and the signature
 * members choose symbol numbers from the art and zustand codes.
 */
using System;
using System.Text;

using PelroTro;
using PelroTro.VelbeTra;

/*
 * Enthaltene Attribute:               Anzahl aller Attribute: VALMEBEX  / AAA
 * art                  AX_Art_Flugverkehr   [0..1, neg. 0..1]        AS     1       m
 * funktion             AX_Funktion_Flugverkehr   [0..1, neg. 0..1]        AS     1       m
 * name                 AX_Lagebezeichnung           [0..1, neg. 0..1]        AS     1       m
 * bezeichnung          AX_Lagebezeichnung           [0..1, neg. 0..1]        AS     1       m
 * nutzung              AX_Nutzung_Flugverkehr       [0..1, neg. 0..1]        AS     1       m
 * zustand              AX_Zustand_Flugverkehr       [0..1, neg. 0..1]        AS     1       m
 *        8                                                                    6       2
 * Benutzte Attribute:               Anzahl benutzter Attribute: VALMEBEX ( / AAA )
 * id        GML/XML
 * Ignorierte Attribute:
 * HALEM: (In gml: keine Attribute) anwendungSchema ebene sonstigeEigenschaften zeigtAuf
 * HALEM: (adv) anlass administrativeFunktion auftragsnummer bemerkung
 * HALEM: (adv) lebenszeitintervall modellart zustaendigeStelle
 * HALEM: (bwr) geaenderteFlaechT
 * HALEM: (hor) haengtAn istGebucht istTeilVon
 * HALEM: (nora) llrz
 * HALEM: (vmb) nachAblauf
 * HALEM: (woh) objektbereich
 * 
 * AM:
 *    in AKS                    in aktueller Basis
 * No.  NAS-Code NAS-Name       NAS-Code     Bezeichnung
 * 
 */
namespace PelroTro.FenteNor
{
    public sealed class AX_Flugverkehr : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        #region Membervariablen

        /// <summary>
        /// funktion, art, nutzung and zustand are created in Initialize and never null afterwards.
        /// name and bezeichnung stay null until their elements are read, which is why later members
        /// check them.
        /// </summary>
        public AX_Funktion_Flugverkehr funktion { get; set; }
        public AX_Art_Flugverkehr art { get; set; }
        public AX_Lagebezeichnung name { get; set; }
        public IFM_NAS_StringAttribut bezeichnung { get; set; }
        public AX_Nutzung_Flugverkehr nutzung { get; set; }
        public AX_Zustand_Flugverkehr zustand { get; set; }

        #endregion Membervariablen

        #region Constructoren
        /// <summary>
        /// A parameterless instance passes leer = true to the base. The XmlReader constructor
        /// passes false.
        /// </summary>
        public AX_Flugverkehr() : this(true) { }

        public AX_Flugverkehr(bool leer) : base(leer)
        {
            // Initialize must run here, before any reading, because AnalyseXML assigns Schlüssel
            // on the key-list attributes and would fail on null objects.
            Initialize();
        }
        #endregion Constructoren

        #region Initialize

        private void Initialize()
        {
            funktion = new AX_Funktion_Flugverkehr();
            art = new AX_Art_Flugverkehr();
            nutzung = new AX_Nutzung_Flugverkehr();
            zustand = new AX_Zustand_Flugverkehr();

            // Registers the name label handler under "NAM", the same tag passed when the name
            // element is read.
            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
        }

        #endregion Initialize

        #region Read

        public AX_Flugverkehr(XmlReader xmlR) : this(false)
        {
            // By the time this body runs, this(false) has already run the base constructor and
            // Initialize, so the attributes exist before the element is read.
            ReadXmlNodes("AX_Flugverkehr", xmlR);
        }
        #endregion Read

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "funktion":
                    // Each key-list case overwrites the code of the existing object, then adds it
                    // to _AlleAttribute. If an element occurs twice, the same object is added
                    // twice and holds only the last code.
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(funktion);
                    break;

                case "art":
                    art.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(art);
                    break;

                case "name":
                    // name and bezeichnung are built as new objects from the reader and replace
                    // any earlier value, unlike the key-list fields.
                    name = new AX_Lagebezeichnung(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;

                case "bezeichnung":
                    bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;

                case "nutzung":
                    nutzung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(nutzung);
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

        #region Abstrakte Methoden


        public override string Objektart
        {
            get
            {
                return "42015";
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
                // Checks IsSchlüssel rather than Valid. Example: base "X" and art code 5510 give
                // "X_5510_" followed by art's BeschreibungFürLayername, and further suffixes
                // follow in the order funktion, art, nutzung, zustand.
                if (funktion.IsSchlüssel) objart += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                if (art.IsSchlüssel) objart += "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
                if (nutzung.IsSchlüssel) objart += "_" + nutzung.Schlüssel + "_" + nutzung.BeschreibungFürLayername;
                if (zustand.IsSchlüssel) objart += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                return objart;
            }
        }

        public override string NutzungsartAllgemein
        {
            // NRW-DM: Flugverkehr
            get
            {
                return "Flugverkehr";
            }
        }

        public override string NutzungsartZusatz
        {
            get
            {
                string beschreibung = null;

                // Parts are joined with single spaces and start from null, so the result is null
                // when nothing applies. Example: name text "A" plus a valid nutzung gives "A "
                // followed by nutzung's Beschreibung.
                if (this.name != null) beschreibung = name.LageBezeichnung;
                // bezeichnung ist oft leer, aber wenn nicht ist das auch eine Besonderheit, die ergänzt werden muß.
                if (this.bezeichnung != null) if (beschreibung == null) beschreibung = this.bezeichnung.Text; else beschreibung += " " + this.bezeichnung.Text;

                if (this.nutzung.Valid)
                {
                    if (beschreibung == null) beschreibung = this.nutzung.Beschreibung; else beschreibung += " " + this.nutzung.Beschreibung;
                }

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
                // The local is never used; the property is read only for its effect. The value
                // returned is whatever _NutzungsartNRWBeschreibung holds after that read, which
                // need not be NutzungsartAllgemein.
                var schlüssel = NutzungsartNRWSchlüssel;

                return _NutzungsartNRWBeschreibung;
            }
        }

        public override string NutzungsartNRWSchlüssel6()
        {
            // Starts from the group key 25000 and refines it. A funktion of 5501 gives 25001.
            // Unknown codes are reported and leave the current key in place.
            _NutzungsartNRWSchlüssel = "25000";
            if (this.funktion.Valid)
            {

                _NutzungsartNRWBeschreibung = this.funktion.Beschreibung;
                switch (this.funktion.Schlüssel)
                {
                    case "5501": _NutzungsartNRWSchlüssel = "25001"; break;
                    default: ReportNutzungsartNRWSchlüssel("FKT", this.funktion.Schlüssel); break;
                }
            }

            // art is evaluated after funktion, so a valid art overrides both the key and the
            // description. Example: funktion 5501 with art 5520 yields 25020 and art's
            // Beschreibung.
            if (this.art.Valid)
            {
                _NutzungsartNRWBeschreibung = this.art.Beschreibung;
                switch (this.art.Schlüssel)
                {
                    case "5510": _NutzungsartNRWSchlüssel = "25010"; break;
                    case "5511": _NutzungsartNRWSchlüssel = "25011"; break;
                    case "5512": _NutzungsartNRWSchlüssel = "25012"; break;
                    case "5520": _NutzungsartNRWSchlüssel = "25020"; break;
                    case "5530": _NutzungsartNRWSchlüssel = "25030"; break;
                    case "5540": _NutzungsartNRWSchlüssel = "25040"; break;
                    case "5550": _NutzungsartNRWSchlüssel = "25050"; break;
                    default: ReportNutzungsartNRWSchlüssel("Art", this.art.Schlüssel); break;
                }
            }

            return _NutzungsartNRWSchlüssel;
        }

        public override string NutzungsartNRWSchlüssel7()
        {
            // The seven-style key is fixed and does not depend on any attribute.
            _NutzungsartNRWSchlüssel = "23000000";
            return _NutzungsartNRWSchlüssel;
        }

        public override string NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "FV";
                return _NutzungsartSNSchlüssel;
            }
        }

        #endregion Abstrakte Methoden

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Element order is funktion, art, name, bezeichnung, nutzung, zustand. The two
            // attributes that can be null are skipped when they were never read.
            xml_out.AppendLine("<adv:AX_Flugverkehr gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);

            funktion.Write_XML(xml_out, tabs);
            art.Write_XML(xml_out, tabs);
            if (name != null) name.Write_XML(xml_out, tabs);
            if (bezeichnung != null) bezeichnung.Write_XML(xml_out, tabs);
            nutzung.Write_XML(xml_out, tabs);
            zustand.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Flugverkehr>");
        }
        // ===========================================================
        #region Signatur
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                var sig = new FM_ALKIS_SignaturNummern();
                // A valid zustand picks the line symbol, 2516 for code 4000 and 2515 otherwise.
                // The area symbol is 1406 in either case.
                if (zustand.Valid)
                {
                    sig.FlächenSignaturName = "1406";
                    switch (zustand.Schlüssel)
                    {
                        case "4000": sig.LinienSignaturName = "2516"; break;
                        default: sig.LinienSignaturName = "2515"; break;
                    }
                }
                else
                {
                    sig.FlächenSignaturName = "1406";
                    sig.LinienSignaturName = "2515";
                }
                return sig;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            // Only the "ART" type yields a symbol: 3438 for code 5530 and 3439 for 5550. Other
            // valid art codes are reported, and an invalid art returns an empty signature without
            // a report.
            var sig = new PPO_Signatur();
            switch (ppoart)
            {
                case "ART":
                    if (art.Valid)
                    {
                        switch (art.Schlüssel)
                        {
                            case "5530": sig.Signatur = "3438"; break;
                            case "5550": sig.Signatur = "3439"; break;
                            default: ReportGetPpoSignatur(ppoart, art.Schlüssel); break;
                        }
                    }
                    break;
                default:
                    // Any other presentation type is reported with the placeholder key "____" and
                    // returns an empty signature.
                    ReportGetPpoSignatur(ppoart, "____");
                    break;
            }
            return sig;
        }

        public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
        {
            // The symbol 4200 is always set. The text is set only when both name and its
            // LageBezeichnung exist, otherwise the caller's previous Schriftinhalt is left
            // unchanged.
            _PtoSignatur.Signatur = "4200";
            if (this.name != null)
            {
                if (name.LageBezeichnung != null)
                {
                    _PtoSignatur.Schriftinhalt = name.LageBezeichnung;
                }
            }
        }
        #endregion Signatur
    }
}
