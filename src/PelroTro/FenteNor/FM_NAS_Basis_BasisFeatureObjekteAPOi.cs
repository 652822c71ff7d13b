/*
 * Point text objects, plus a base class for geometry objects that bring their own presentation
 * rules. AP_PTO maps its art to a text signature and registers itself with each object it presents
 * when references are resolved. It also exposes its point coordinates and writes itself as an
 * AP_PTO element. AP_PTOExtra instances add themselves to a static list on creation, and
 * ResetAP_PTOs replaces that list with an empty one. The rule base class answers true to all three
 * signature checks, so AP_TPO.PTO asks such objects for their PTO signature instead of logging
 * that no rules exist.
 */
using System.Text;
using System.Xml;
using System.Media;
using System.Windows.Forms;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public abstract class AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln: AX_FM_BasisGeometrieobjekt
    {
        protected AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln(bool Leer)
            : base(Leer)
        { }

        public override bool IsPosSignatur { get { return true; } }
        public override bool IsPpoSignatur { get { return true; } }
        public override bool IsPtoSignatur { get { return true; } }

        public void ReportGetPtosignatur(string art, PTO_Signatur ptoSignatur)
        {
            // An empty or whitespace text becomes art plus " ???", so "BEZ" becomes "BEZ ???".
            // This changes the caller's ptoSignatur, and the warning shows the fallback.
            if (string.IsNullOrWhiteSpace(ptoSignatur.Schriftinhalt))
            {
                ptoSignatur.Schriftinhalt = art + " ???";
            }
            NAS_Utility.ReportMessages("BT1008", LogEventType.WARNING, "Zu " + Objektart + " " +
                this.Objekt_Klassenname + " Art: " + art + " ist keine Schriftart definiert. Nehme Vorgabe :" + ptoSignatur.Signatur + " Inhalt: " + ptoSignatur.Schriftinhalt, id);
        }

        public void ReportGetPtoSignatur(string art, string schlüssel)
        {
            NAS_Utility.ReportMessages("BT1010", LogEventType.ERROR,
                "Zu " + Objektart + " " + this.Objekt_Klassenname + " Art:" + art + " Schlüssel: " + schlüssel + " kein Schriftstil definiert.", id);
        }
    }

    public sealed class AP_PTOExtra : AP_PTO
    {
        /// <summary>
        /// Shared by all instances. FeatureListe ignores a second object whose id is already
        /// listed.
        /// </summary>
        public static IFeatureListe AP_PTOExtras;
        static AP_PTOExtra()
        {
            ResetAP_PTOs();
        }

        public static void ResetAP_PTOs()
        {
            AP_PTOExtras = new FeatureListe();
        }

        public override string Objekt_Klassenname
        {
            get
            {
                return "AP_PTOExtra";
            }
        }

        public AP_PTOExtra():base(true)
        {
            // Registers under its id during construction, after the base has been built as an
            // empty AP_PTO.
            AP_PTOExtras.Add(id, this);
        }
    }

    public class AP_PTO : AP_TPO, IAP_PTO
    {

        public AP_PTO()
            : this(true)
        {}

        public AP_PTO(bool Leer)
            : base(Leer)
        { }

        public AP_PTO(XmlReader xmlR)
            : this(false)
        {
            this.ReadXmlNodes("AP_PTO", xmlR);
        }

        /// <summary>
        /// 02341
        /// </summary>
        public override string Objektart
        {
            get { return "02341"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        public override string Objekt_Klassenname
        {
            get { return "AP_PTO"; }
        }

        public override void LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm)
        {
            base.LöseReferenzenAuf(fm);
            // After the base step, each non-null object in dientZurDarstellungVon receives this
            // text object through RegisterAP_PTO.
            foreach (IAA_Objekt obj in dientZurDarstellungVon.Objekte)
            {
                if (null!=obj)
                {
                    obj.RegisterAP_PTO(this);
                }
            }
        }

        /// <summary>
        /// Ersetzt die Position eines PTO Punktes.
        /// Dient nur zur Erstellung
        /// </summary>
        /// <param name="rechts">Rechtswert</param>
        /// <param name="hoch">Hochwert</param>
        public void SetzeRechtsHoch(double rechts, double hoch)
        {
            Position.AddPoint(rechts, hoch);
        }

        public double Rechts
        {
            get { 
                // Rechts and Hoch expect Position to be an Igml_positionBASE that holds a point.
                return ((Igml_positionBASE)Position).Point.Rechts; 
            }
        }

        public string RechtsStringMitPunkt
        {
            get
            {
                return ((Igml_positionBASE)Position).Point.RechtsStringMitPunkt;
            }
        }

        public double Hoch
        {
            get { 
                return ((Igml_positionBASE)Position).Point.Hoch; 
            }
        }

        public string HochStringMitPunkt
        {
            get
            {
                return ((Igml_positionBASE)Position).Point.HochStringMitPunkt;
            }
        }

        /// <summary>
        /// Der Typ Anweder malt keine PTO ! Die PTO des der Attributeart dargestellt wird kommt hier zurück
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur result = new PTO_Signatur();
            // Several arts share a signature; Strasse and Weg, for example, both give 4107. Only
            // Signatur is set, and Schriftinhalt stays as a new PTO_Signatur has it. Any other
            // art, LeereArt included, logs EX1022 and gets 4070.
            switch (art)
            {
                case "BEZ":
                    result.Signatur = "4200";
                    break;
                case "Ort":
                    result.Signatur = "4160";
                    break;
                case "Gewanne":
                    result.Signatur = "4206";
                    break;
                case "Strasse":
                case "Weg":
                    result.Signatur = "4107";
                    break;
                case "Platz":
                case "Bahnverkehr":
                    result.Signatur = "4141";
                    break;
                case "Fliessgewaesser":
                case "StehendesGewaesser":
                    result.Signatur = "4117";
                    break;
                case "BezKlassifizierungStrasse":
                    result.Signatur = "4140";
                    break;
                case "HNR":
                case "PNR":
                    result.Signatur = "8124";
                    break;
                default:
                    NAS_Utility.ReportMessages("EX1022", LogEventType.WARNING, "Ermittle Präsentation für '" + art + "': Keine Schriftsignatur gegeben.", id);
                    result.Signatur = "4070";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Eine Do Nothing Methode um müßiges Testlaufen abzuwarten
        /// </summary>
        public static bool Test()
        {
            // Always returns true and has no side effects.
            return true;
        }

        #region Strategy XML_Write

        ///<summary>
        ///Writes the XML-Tag-Elements into the given StringBuilder
        ///</summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Opens the AP_PTO element with the gml id and indents the inherited output by one
            // tab.
            xml_out.AppendLine(tabs + "<AP_PTO gml:id=\"" + id + "\">");
            //Write Base-Class XML
            base.Write_XML(xml_out, tabs + "\t");

            xml_out.AppendLine(tabs + "</AP_PTO>");
        }
        #endregion Strategy XML_Write

        public override void Accept(IPresentationFeatureMemberVisitorInterface visitor)
        {
            // The Visit overload is chosen from the static type AP_PTO, so AP_PTOExtra instances
            // take the same path.
            visitor.Visit(this);
        }
    }
}
