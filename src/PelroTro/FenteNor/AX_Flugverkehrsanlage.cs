/*
 * Models an aviation facility, object type 53007, with a kind, a surface material and an optional
 * name. The XmlReader constructor first creates both key objects and then calls ReadXmlNodes.
 * AnalyseXML fills art, oberflaechenmaterial or name by LocalName and passes any other element to
 * the base class. LayerRing appends both codes to the base layer name, and Write_XML writes the
 * element back. The signature members map the art code to area, line, point and text signatures;
 * 5531 is the only code with a point symbol.
 */
using System;
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Flugverkehrsanlage : PelroTro.FenteNor.AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        public  AX_Art_Flugverkehrsanlage art { get; set; }

        public  AX_Oberflaechenmaterial_Flugverkehrsanlage oberflaechenmaterial { get; set; }

        /// <summary>
        /// Null until a name element is read; Write_XML and GetPtoSignatur check for that.
        /// </summary>
        public  IFM_NAS_StringAttribut name { get; set; }

        public AX_Flugverkehrsanlage() : this(true)
        {
        }

        public AX_Flugverkehrsanlage(bool leer) : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            #region Initialize pro Objekt
            art = new AX_Art_Flugverkehrsanlage();
            oberflaechenmaterial = new AX_Oberflaechenmaterial_Flugverkehrsanlage();
            #endregion
        }

        #region allgemeine Methoden
        public AX_Flugverkehrsanlage(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Flugverkehrsanlage", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            #region allgemeine xml-Attribute in Objekt einlesen

            switch (xmlR.LocalName)
            {
                case "art":
                    art.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(art);
                    break;
                case "oberflaechenmaterial":
                    oberflaechenmaterial.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(oberflaechenmaterial);
                    break;
                case "name":
                    // "NAM" is the code GetPtoSignatur matches to use this name as label text.
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }

            #endregion
        }
        #endregion
        #region ALKIS-Objektart
        /// <summary>
        /// ALKIS-Objektart ist abstrakt, d.h. wird von jedem einzelnen Object überschrieben
        /// </summary>
        public override string Objektart
        {
            get
            {
                return "53007";
            }
        }
        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }
        #endregion

        #region Layernamen
        /// <summary>
        /// Layername
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string s = base.LayerRing; //_flaeche, punkt, linie, text

                // Each valid key adds "_", its code, "_" and its BeschreibungFürLayername.
                // Example: base "X" with valid art 1310 and surface 1220 gives "X_1310_" plus
                // art's description, then "_1220_" plus the material's description. An invalid key
                // adds nothing.
                if (art.Valid) s += "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
                if (oberflaechenmaterial.Valid) s += "_" + oberflaechenmaterial.Schlüssel + "_" + oberflaechenmaterial.BeschreibungFürLayername;

                return s;
            }
        }
        #endregion

        #region XML-Write
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Flugverkehrsanlage gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            #region nicht überschreiben
            art.Write_XML(xml_out, tabs);
            // Both keys are written whenever this runs because Initialize created them; only name
            // is optional.
            oberflaechenmaterial.Write_XML(xml_out, tabs);
            if (name != null) name.Write_XML(xml_out, tabs);
            #endregion
            xml_out.AppendLine("</adv:AX_Flugverkehrsanlage>");
        }
        #endregion

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern FM_ALKIS_SignaturNummern = new FM_ALKIS_SignaturNummern();

                // An invalid art, or a code outside the four below, returns the signature numbers
                // as constructed.
                if (art.Valid)
                {

                    switch (art.Schlüssel)
                    {
                        // Runway, taxiway and apron share one area and line signature; 5531 also
                        // gets point 3588, the same value GetPpoSignatur returns.
                        case "1310":
                        case "1320":
                        case "1330":
                            FM_ALKIS_SignaturNummern.FlächenSignaturName = "1808";
                            FM_ALKIS_SignaturNummern.LinienSignaturName = "BE2003";
                            break;

                        //Hubschrauberlandeplatz
                        case "5531":
                            FM_ALKIS_SignaturNummern.FlächenSignaturName = "1808";
                            FM_ALKIS_SignaturNummern.PunktSignaturName = "3588";
                            FM_ALKIS_SignaturNummern.LinienSignaturName = "BE2003";
                            break;
                    }
                }

                return FM_ALKIS_SignaturNummern;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur lpo = new PPO_Signatur();

            if (art == "   ") //einzelne Punktsignatur angefordert
            {
                art = "ART";
            }

            // Only an "ART" request (or the three-space alias) with a valid key 5531 yields a
            // symbol; every other call returns the PPO_Signatur as constructed.
            if (art == "ART") //oder nur ein Punkt
            {
                if (this.art.Valid)
                {
                    switch (this.art.Schlüssel)
                    {
                        case "5531":
                            lpo.Signatur = "3588";
                            break;
                    }
                }
            }

            return lpo;
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur lpo = new PTO_Signatur();

            // Set before the switch, so every branch returns 4107, including "FreierText" and
            // unknown requests; "NAM" adds the name text when present.
            lpo.Signatur = "4107";

            switch (art)
            {
                case "NAM":
                    if (name != null) lpo.Schriftinhalt = name.Text;
                    break;
                case "FreierText":
                    break;
                default:
                    lpo.Signatur = "4107";
                    // Unknown requests are reported along with the 4107 result.
                    ReportGetPtosignatur(art, lpo);
                    break;
            }

            return lpo;
        }
    }
}
