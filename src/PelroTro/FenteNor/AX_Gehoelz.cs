/*
 * Models a woody-vegetation area, read from and written to GML and mapped to derived values and
 * map symbols. The XmlReader constructor creates vegetationsmerkmal and funktion before AnalyseXML
 * fills them. name is built from the reader and is added to _AlleAttribute, while the two codes
 * are not. The getters derive the layer name, descriptions and NRW keys. The only code that
 * changes a key or symbol is vegetationsmerkmal 1400.
 */
using System;
using System.Text;

using PelroTro;
using PelroTro.VelbeTra;

/*
 * Enthaltene Attribute:               Anzahl aller Attribute: VALMEBEX  / AAA
 * vegetationsmerkmal   AX_Vegetationsmerkmal_Gehoelz  [0..1, neg. 0..1]        AS     1       m
 * name                 AX_Name         [0..1]               AS     2       m
 * funktion             AX_Funktion_Gehoelz  [0..1, neg. 0..1]        AS     1       m
 *        4                                                                    3       2
 * Benutzte Attribute:               Anzahl benutzter Attribute: VALMEBEX ( / AAA )
 * id        GML/XML
 * Ignorierte Attribute:
 * HALEM: (In gml: keine Attribute) anwendungSchema ebene sonstigeEigenschaften zeigtAuf
 * HALEM: (adv) anlass bemerkung zustaendigeStelle
 * HALEM: (bwr) geaenderteFlaechT
 * HALEM: (hor) haengtAn istGebucht istTeilVon
 * HALEM: (nora) llrz
 * HALEM: (vmb) nachAblauf
 * HALEM: (woh) objektbereich
 * 
 * AM:
 *
 */
namespace PelroTro.FenteNor
{
    public sealed class AX_Gehoelz : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        #region Membervariablen

        public AX_Vegetationsmerkmal_Gehoelz vegetationsmerkmal { get; set; }
        /// <summary>
        /// name remains null until a name element is read, so the description, label and writer all
        /// check it.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        public AX_Funktion_Gehoelz funktion { get; set; }

        #endregion Membervariablen

        #region Constructoren
        public AX_Gehoelz() : this(true) { }

        public AX_Gehoelz(bool leer) : base(leer)
        {
            Initialize();
        }
        #endregion Constructoren

        #region Initialize

        private void Initialize()
        {
            vegetationsmerkmal = new AX_Vegetationsmerkmal_Gehoelz();
            funktion = new AX_Funktion_Gehoelz();

            // Only a "NAM" label handler is registered, matching the tag used when the name
            // element is parsed.
            m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
        }

        #endregion Initialize

        #region Read

        public AX_Gehoelz(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Gehoelz", xmlR);
        }
        #endregion Read

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "vegetationsmerkmal":
                    vegetationsmerkmal.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                case "name":
                    // The attribute object is built from the reader with the tag "NAM" and
                    // replaces any earlier name.
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;

                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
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
                return "43003";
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
                // funktion is appended before vegetationsmerkmal. Example: base "X" with a valid
                // vegetationsmerkmal 1400 and no funktion gives "X_1400_" followed by its
                // BeschreibungFürLayername.
                if (funktion.Valid) objart += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                if (vegetationsmerkmal.Valid) objart += "_" + vegetationsmerkmal.Schlüssel + "_" + vegetationsmerkmal.BeschreibungFürLayername;
                return objart;
            }
        }

        public override string NutzungsartAllgemein
        {
            // NRW-DM: Gehölz; ALKIS: Baumgruppe, Buschwerk, Geschlossener Wald usw.
            get
            {
                return "Gehölz";
            }
        }

        public override string NutzungsartZusatz
        {
            get
            {
                string beschreibung = null;

                // Starts from the name text and appends a valid funktion description after a
                // space. vegetationsmerkmal takes no part in this text.
                if (name != null) beschreibung = this.name.Text;
                if (funktion.Valid)
                {
                    if (beschreibung == null) beschreibung = this.funktion.Beschreibung; else beschreibung += " " + this.funktion.Beschreibung;
                }

                return beschreibung;
            }
        }

        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                // A valid vegetationsmerkmal replaces the general word "Gehölz" with its list
                // description.
                if (vegetationsmerkmal.Valid) _NutzungsartNRWBeschreibung = vegetationsmerkmal.Beschreibung;
                return _NutzungsartNRWBeschreibung;
            }
        }

        public override string NutzungsartNRWSchlüssel6()
        {
            // Starts from 33000. A valid code 1400 gives 33010; any other valid code is reported
            // and keeps 33000. The description field is also set as a side effect.
            _NutzungsartNRWSchlüssel = "33000";
            if (vegetationsmerkmal.Valid)
            {

                _NutzungsartNRWBeschreibung = vegetationsmerkmal.Beschreibung;
                switch (vegetationsmerkmal.Schlüssel)
                {
                    case "1400": _NutzungsartNRWSchlüssel = "33010"; break;
                    // keine andere Beispiele.
                    default: ReportNutzungsartNRWSchlüssel("VEG", vegetationsmerkmal.Schlüssel); break;
                }
            }

            return _NutzungsartNRWSchlüssel;
        }

        public override string NutzungsartNRWSchlüssel7()
        {
            // The seven-style key is fixed regardless of the attributes.
            _NutzungsartNRWSchlüssel = "33000000";
            return _NutzungsartNRWSchlüssel;
        }
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "GH";
                return _NutzungsartSNSchlüssel;
            }
        }

        #endregion Abstrakte Methoden

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Gehoelz gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs);


            // Writes vegetationsmerkmal, name and funktion in that order. name is skipped when it
            // was never read.
            vegetationsmerkmal.Write_XML(xml_out, tabs);
            if (name != null) name.Write_XML(xml_out, tabs);
            funktion.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Gehoelz>");
        }

        // ===========================================================
        #region Signatur
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                var sig = new FM_ALKIS_SignaturNummern();
                // Default: FlächenPunkt ohne Positionierungsregel 1105 (nur Vegetationsmerkmal=1400 ist {FPP, positionRegel: 1400, sign: 2514})
                sig.FlächenSignaturName = "1414";
                // The defaults apply to every object. Code 1400 changes only the point symbol, so
                // PositionierungsregelFläche stays 1105 in every case.
                sig.LinienSignaturName = "2517";
                sig.PunktSignaturName = "3470";
                sig.PositionierungsregelFläche = "1105";
                if (vegetationsmerkmal.Valid)
                {
                    switch (vegetationsmerkmal.Schlüssel)
                    {
                        // In der Legende dargestellte Punkte mit einer
                        // Positionsregel. Die Positionsregel wird bei der Wiedergabe mit berück-sichtigt.
                        case "1400": sig.PunktSignaturName = "3472"; break;
                    }
                }
                return sig;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string ppoart)
        { 
            var sig = new PPO_Signatur();

            switch (ppoart)
            {
                // For "VEG", a valid code gives 3472 for 1400 and 3470 otherwise, with no
                // Positionierungsregel set. An invalid code gives 3470 with rule 1105.
                case "VEG":
                    if (vegetationsmerkmal.Valid)
                    {
                        switch (vegetationsmerkmal.Schlüssel)
                        {
                            // In der Legende dargestellte Punkte mit einer
                            // Positionsregel. Die Positionsregel wird bei der Wiedergabe mit berück-sichtigt.
                            case "1400": sig.Signatur = "3472"; break;

                            default: sig.Signatur = "3470"; break;
                        }
                    }
                    else
                    {
                        sig.Signatur = "3470";
                        sig.Positionierungsregel = "1105";
                    }
                    break;

                default:
                    // Every other presentation type gets the same symbol and rule as an invalid
                    // vegetationsmerkmal, and nothing is reported.
                    sig.Signatur = "3470";
                    sig.Positionierungsregel = "1105";
                    break;
            }

            return sig;
        }

        public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
        {
            // Symbol 4209 is set even without a name, in which case the caller's Schriftinhalt is
            // left as it was.
            _PtoSignatur.Signatur = "4209";
            if (this.name != null)
            {
                _PtoSignatur.Schriftinhalt = name.Text;
            }
        }
        #endregion Signatur
    }
}
