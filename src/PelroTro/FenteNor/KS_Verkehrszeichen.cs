/*
 * Models a KS_Verkehrszeichen feature that carries five independent code attributes plus an
 * optional bezeichnung. It reads the feature from XML, maps it to layer and symbol names, and
 * writes it back as asdkom XML. Initialize creates all five code holders, and the XmlReader
 * constructor runs it through this(false) before ReadXmlNodes, so AnalyseXML can assign their
 * keys. LayerRing combines every code that is set. PosSignatur takes the first match in a fixed
 * order, looking only at richtzeichen and verkehrseinrichtung. GetPpoSignatur answers per
 * attribute for "RIZ" and "VEI".
 */
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class KS_Verkehrszeichen : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Initialize creates each of the five code holders, so none is null afterwards, and
        /// Write_XML always writes every one of them.
        /// </summary>
        public KS_Gefahrzeichen_Verkehrszeichen gefahrzeichen { get; set; }
        public KS_Vorschriftzeichen_Verkehrszeichen vorschriftzeichen { get; set; }
        public KS_Richtzeichen_Verkehrszeichen richtzeichen { get; set; }
        public KS_Verkehrseinrichtung_Verkehrszeichen verkehrseinrichtung { get; set; }
        public KS_Zusatzzeichen_Verkehrszeichen zusatzzeichen { get; set; }
        /// <summary>
        /// Null until read; it is the only member Write_XML checks before writing.
        /// </summary>
        public IFM_NAS_StringAttribut bezeichnung { get; set; }

        #region Konstruktoren

        public KS_Verkehrszeichen()
            : this(true)
        {
        }

        /// <summary>
        /// leer only reaches the base class; Initialize runs regardless.
        /// </summary>
        public KS_Verkehrszeichen(bool leer) : base(leer)
        {
            Initialize();
        }
        
        public KS_Verkehrszeichen(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("KS_Verkehrszeichen", xmlR);
        }
        
        private void Initialize()
        {
            this.gefahrzeichen = new KS_Gefahrzeichen_Verkehrszeichen();
            this.vorschriftzeichen = new KS_Vorschriftzeichen_Verkehrszeichen();
            this.richtzeichen = new KS_Richtzeichen_Verkehrszeichen();
            this.verkehrseinrichtung = new KS_Verkehrseinrichtung_Verkehrszeichen();
            this.zusatzzeichen = new KS_Zusatzzeichen_Verkehrszeichen();
        }
        #endregion

        /// <summary>
        /// Handles one element per call, chosen by local name. A repeated code element overwrites
        /// the key of the same holder and registers it in _AlleAttribute again.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "gefahrzeichen":
                    this.gefahrzeichen.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.gefahrzeichen);
                    break;
                case "vorschriftzeichen":
                    this.vorschriftzeichen.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.vorschriftzeichen);
                    break;
                case "richtzeichen":
                    this.richtzeichen.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.richtzeichen);
                    break;
                case "verkehrseinrichtung":
                    this.verkehrseinrichtung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.verkehrseinrichtung);
                    break;
                case "zusatzzeichen":
                    this.zusatzzeichen.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.zusatzzeichen);
                    break;
                case "bezeichnung":
                    this.bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(this.bezeichnung);
                    break;
                // Unknown names are passed to the base class.
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get { return "59202"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        public override string LayerRing
        {
            get
            {
                // Appends "_<key>_<description>" for each holder that reports a key, in the order
                // gefahrzeichen, vorschriftzeichen, richtzeichen, verkehrseinrichtung,
                // zusatzzeichen. A sign with vorschriftzeichen "1230" and zusatzzeichen "1120"
                // gets two parts, in that order.
                string schl = base.LayerRing;
                if (this.gefahrzeichen.IsSchlüssel)
                    schl += "_" + this.gefahrzeichen.Schlüssel + "_" + this.gefahrzeichen.BeschreibungFürLayername;
                if (this.vorschriftzeichen.IsSchlüssel)
                    schl += "_" + this.vorschriftzeichen.Schlüssel + "_" + this.vorschriftzeichen.BeschreibungFürLayername;
                if (this.richtzeichen.IsSchlüssel)
                    schl += "_" + this.richtzeichen.Schlüssel + "_" + this.richtzeichen.BeschreibungFürLayername;
                if (this.verkehrseinrichtung.IsSchlüssel)
                    schl += "_" + this.verkehrseinrichtung.Schlüssel + "_" + this.verkehrseinrichtung.BeschreibungFürLayername;
                if (this.zusatzzeichen.IsSchlüssel)
                    schl += "_" + this.zusatzzeichen.Schlüssel + "_" + this.zusatzzeichen.BeschreibungFürLayername;
                                    return schl;
            }
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // The defaults are area KS_3001, line KS_2001 and point KS_1015; the chain below
                // changes at most one of them.
                FM_ALKIS_SignaturNummern sn = new FM_ALKIS_SignaturNummern();
                sn.FlächenSignaturName = "KS_3001";
                sn.LinienSignaturName = "KS_2001";
                sn.PunktSignaturName = "KS_1015";
                #region Punktsignaturnummern
                // Only the first true condition applies, and richtzeichen is tested before
                // verkehrseinrichtung. Richtzeichen "1110" together with verkehrseinrichtung
                // "1400" gives line KS_2002 and leaves the point at KS_1015. Richtzeichen "1111"
                // matches nothing here, and gefahrzeichen, vorschriftzeichen and zusatzzeichen
                // never affect the result.
                if (this.richtzeichen.Schlüssel == "1110")
                    sn.LinienSignaturName = "KS_2002";
                else if (this.richtzeichen.Schlüssel == "1200")
                    sn.PunktSignaturName = "KS_1016";
                else if (this.verkehrseinrichtung.Schlüssel == "1100")
                    sn.PunktSignaturName = "KS_1017";
                else if (this.verkehrseinrichtung.Schlüssel == "1110")
                    sn.LinienSignaturName = "KS_2003";
                else if (this.verkehrseinrichtung.Schlüssel == "1199")
                    sn.LinienSignaturName = "KS_2003";
                else if (this.verkehrseinrichtung.Schlüssel == "1210")
                    sn.PunktSignaturName = "KS_1018";
                else if (this.verkehrseinrichtung.Schlüssel == "1220")
                    sn.PunktSignaturName = "KS_1018";
                else if (this.verkehrseinrichtung.Schlüssel == "1400")
                    sn.PunktSignaturName = "KS_1019";
                else if (this.verkehrseinrichtung.Schlüssel == "1600")
                    sn.LinienSignaturName = "KS_2004";
                #endregion
                return sn;                
            }
        }
        /// <summary>
        /// Unlike PosSignatur, each ppoart reads its own attribute, so "RIZ" and "VEI" can both
        /// yield a symbol for the same feature. Keys without a case leave Signatur unset.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur ppo = new PPO_Signatur();
            switch (ppoart)
            {
                case "RIZ":
                    switch (this.richtzeichen.Schlüssel)
                    {
                        // Only "1200" gets a PPO symbol, the same KS_1016 that PosSignatur uses as
                        // its point symbol.
                        case "1200":
                            ppo.Signatur = "KS_1016";
                            break;
                    }
                    break;
                case "VEI":
                    switch (this.verkehrseinrichtung.Schlüssel)
                    {
                        // These four keys return the same names PosSignatur assigns as point
                        // symbols; the line-only keys "1110", "1199" and "1600" leave Signatur
                        // unset.
                        case "1100":
                            ppo.Signatur = "KS_1017";
                            break;
                        case "1210":
                            ppo.Signatur = "KS_1018";
                            break;
                        case "1220":
                            ppo.Signatur = "KS_1018";
                            break;
                        case "1400":
                            ppo.Signatur = "KS_1019";
                            break;
                    }
                    break;
                default:
                    // Any other ppoart value is reported, and an empty PPO_Signatur is returned.
                    NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO " + this.Objektart + " Art: " + ppoart.ToString());
                    break;
            }
            return ppo;
        }
        /// <summary>
        /// Writes the five code holders unconditionally in property order, then bezeichnung only if
        /// it is set, using the overload that also takes the "asdkom:" prefix.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<asdkom:KS_Verkehrszeichen gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            this.gefahrzeichen.Write_XML(xml_out, tabs + "\t", "asdkom:");
            this.vorschriftzeichen.Write_XML(xml_out, tabs + "\t", "asdkom:");
            this.richtzeichen.Write_XML(xml_out, tabs + "\t", "asdkom:");
            this.verkehrseinrichtung.Write_XML(xml_out, tabs + "\t", "asdkom:");
            this.zusatzzeichen.Write_XML(xml_out, tabs + "\t", "asdkom:");
            if (this.bezeichnung != null)
                this.bezeichnung.Write_XML(xml_out, tabs + "\t", "asdkom:");
            xml_out.AppendLine(tabs + "</asdkom:KS_Verkehrszeichen>");
        }
        
    }
}
