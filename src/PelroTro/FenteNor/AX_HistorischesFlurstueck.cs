using System;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Historisches Flurstück (Objektart 17001).
    /// </summary>
    public sealed class AX_HistorischesFlurstueck : AX_Flurstueck_Kerndaten
    {
        ///<summary>3 nachfolgerFlurstueckskennzeichen ist vom Typ IFM_NAS_StringAttribut</summary>
        public IFM_NAS_StringAttribut nachfolgerFlurstueckskennzeichen { get; set; }//1_1
        ///<summary>4 buchung ist vom Typ FM_NAS_AttributBase</summary>
        public AX_Buchung_HistorischesFlurstueck buchung { get; set; }//1_1
        ///<summary>6 zeitpunktDerHistorisierung ist vom Typ IFM_NAS_StringAttribut</summary>
        public IFM_NAS_StringAttribut zeitpunktDerHistorisierung { get; set; }//1_1
        /// <summary>
        /// Leerer Konstruktor.
        /// </summary>
        public AX_HistorischesFlurstueck()
            : this(true)
        {
        }

        /// <summary>
        /// Konstruktor mit Angabe, ob das Objekt leer angelegt wird.
        /// </summary>
        public AX_HistorischesFlurstueck(Boolean leer)
            : base(leer)
        {
        }

        /// <summary>
        /// Ein Konstruktor der die Klasse aus einem XMLReader erzeugt.
        /// </summary>
        /// <param name="xmlR">(XmlReader eines AAA-strukturierten NAS XML-Dokuments)</param>
        public AX_HistorischesFlurstueck(XmlReader xmlR)
            : this(false)
        {
            // As in the ALB variant, false keeps the object from being set up as empty before
            // reading.
            ReadXmlNodes("AX_HistorischesFlurstueck", xmlR);
        }

        /// <summary>
        /// AnalyseXML zum Einlesen eine gml XML-Datei.
        /// </summary>
        /// <param name="xmlR">(XmlReader eines AAA-strukturierten NAS XML-Dokuments)</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "nachfolgerFlurstueckskennzeichen":
                    // Here there is a single successor: a second element of this name replaces the
                    // first field value, but both end up in _AlleAttribute.
                    nachfolgerFlurstueckskennzeichen = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NFK");
                    _AlleAttribute.Add(nachfolgerFlurstueckskennzeichen);
                    break;
                case "buchung":
                    buchung = new AX_Buchung_HistorischesFlurstueck(xmlR, "BUG");
                    _AlleAttribute.Add(buchung);
                    break;
                case "zeitpunktDerHistorisierung":
                    zeitpunktDerHistorisierung = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZDH");
                    _AlleAttribute.Add(zeitpunktDerHistorisierung);
                    break;
                // Elements shared with other parcel types are read by AX_Flurstueck_Kerndaten.
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Erwartete Basis-Objektart ist 17001
        /// </summary>
        public override String Objektart
        {
            get { return "17001"; }
        }

        /// <summary>
        /// Liefert die erwartete Anzeige.
        /// </summary>
        public override String Objekt_Kurzbezeichnung
        {
            get { return "Historisches Flurstück"; }
        }

        /// <summary>
        /// Spezielle GetLPOSignatur-Methode.
        /// Die Signatur hängt vom abweichenden Rechtszustand ab.
        /// </summary>
        /// <param name="art">(Rolle im LinkPointTeil "Pfeil", "Vervielfältigung", "PositionsRechteck")</param>
        public override LPO_Signatur GetLPOSignatur(string art)
        {
            LPO_Signatur lpo = new LPO_Signatur();
            // Only the role "Pfeil" gets a symbol; for other roles the returned LPO_Signatur keeps
            // whatever its constructor sets.
            if (art == "Pfeil")
            {
                bool abw = false;
                // A missing abweichenderRechtszustand counts as false, so the default arrow 2004
                // is used.
                if (_abweichenderRechtszustand != null)
                    abw = _abweichenderRechtszustand.Wert;
                if (abw) lpo.Signatur = "2005";
                else lpo.Signatur = "2004";
            }
            return lpo;
        }

        /// <summary>
        /// Spezielle Klassenverhalten der PosSignatur-Methode
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {            
            get 
            {
                FM_ALKIS_SignaturNummern fasNr = new FM_ALKIS_SignaturNummern();
                if (_abweichenderRechtszustand != null)
                {
                    // Only a true abweichenderRechtszustand adds the area symbol 1003; otherwise
                    // no area symbol is set and only the line 2028 is used.
                    if (_abweichenderRechtszustand.Wert)
                    {
                        fasNr.FlächenSignaturName = "1003";
                        fasNr.LinienSignaturName = "2029";
                    }
                    else
                    {
                        fasNr.LinienSignaturName = "2028";
                    }
                }
                else
                {
                    fasNr.LinienSignaturName = "2028";
                }
                return fasNr;
            }
        }

        /// <summary>
        /// Spezielle Klassenverhalten der GetPtoSignatur-Methode.
        /// </summary>
        /// <param name="art">(Symbol, NorthSouthEastWest)</param>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur pto = new PTO_Signatur();
            bool abw = false;
            if (_abweichenderRechtszustand != null)
                abw = _abweichenderRechtszustand.Wert;
            // A missing abweichenderRechtszustand is treated like false and gives 4111.
            if (!abw) pto.Signatur = "4111";
            else pto.Signatur = "4112";
            // flurstuecksnummer is used without a null check, so a parcel without a number ends in
            // a NullReferenceException here. Example: zaehler 12 and nenner 3 give the text
            // "12/3"; without a nenner the text is "12".
            if (flurstuecksnummer.zaehler != null)
            {
                pto.Schriftinhalt = flurstuecksnummer.zaehler.Text;
                if (flurstuecksnummer.nenner != null)
                    pto.Schriftinhalt = pto.Schriftinhalt + "/" + flurstuecksnummer.nenner.Text;
            }
            // This warning is logged on every call, whatever value art has.
            NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_HISTORISCHESFLURSTUECK.GETPTOSIGNATUR",
                LogEventType.Warning,
                " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.",
                id);

            return pto;
        }

        /// <summary>
        /// Spezielle Klassenverhalten der GetPpoSignatur-Methode.
        /// </summary>
        /// <param name="art">(z.Z.: "Haken")</param>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur ppo = new PPO_Signatur();
            // Only "Haken" sets a symbol. A missing or false abweichenderRechtszustand gives 3010,
            // true gives 3011.
            if (art == "Haken")
            {
                if (_abweichenderRechtszustand == null)
                    ppo.Signatur = "3010";
                else
                {
                    if (_abweichenderRechtszustand.Wert)
                        ppo.Signatur = "3011";
                    else
                        ppo.Signatur = "3010";
                }
            }
            return ppo;
        }
    }
}
