/*
 * Models AX_Leitung objects (Objektart 51005), which are read from NAS XML, written back as
 * adv:AX_Leitung XML, and asked for layer names and presentation signatures. The XmlReader
 * constructor first creates bauwerksfunktion. ReadXmlNodes then passes each child element to
 * AnalyseXML, which fills bauwerksfunktion and spannungsebene and hands every other element to the
 * base class. The bauwerksfunktion key, checked through Valid against the static list in
 * AX_Bauwerksfunktion_Leitung, drives the layer suffix and most signature choices. spannungsebene
 * only feeds the SPG label and the XML output.
 */
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Leitung : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        public AX_Bauwerksfunktion_Leitung bauwerksfunktion { get; set; }

        public string spannungsebene { get; set; }

        #region Konstruktoren

        /// <summary>
        /// Every constructor ends in Initialize, so bauwerksfunktion is never null afterwards, and
        /// LayerRing and the signature members can call Valid on it without a null check.
        /// </summary>
        public AX_Leitung() : this(true) { }

        public AX_Leitung(bool leer) : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            bauwerksfunktion = new AX_Bauwerksfunktion_Leitung(); 
        }

        /// <summary>
        /// Chaining to this(false) runs Initialize before ReadXmlNodes, so AnalyseXML can assign
        /// Schlüssel to an object that already exists.
        /// </summary>
        public AX_Leitung(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Leitung", xmlR);
        }

        #endregion

        #region AnalyseXML

        /// <summary>
        /// Called once per child element. ReadElementContentAsString consumes the element, so the
        /// reader moves past it. Names not listed here go to the base class, so the shared base
        /// properties are still read.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "bauwerksfunktion":
                    bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "spannungsebene":
                    // Kept as raw text. It stays null when the element is absent, and both
                    // Write_XML and the SPG label test for that.
                    spannungsebene = xmlR.ReadElementContentAsString();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion

        #region Eigenschaften

        public override string Objektart { get { return "51005"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        #endregion

        /// <summary>
        /// A valid key extends the base name. For example, key 1110 gives the base name + "_1110_"
        /// + its BeschreibungFürLayername. An invalid key returns the base name unchanged.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string l = base.LayerRing;
                if (bauwerksfunktion.Valid)
                    l += "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;
                return l;
            }
        }

        #region Methoden

        /// <summary>
        /// Output order is opening tag with id, then base properties, then bauwerksfunktion, then
        /// the optional spannungsebene, then the closing tag.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Leitung gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs); // Die Eigenschaften von Basisobjekten mit schreiben...

            #region Write_XML Out
            bauwerksfunktion.Write_XML(xml_out, tabs);
            if (spannungsebene != null)
                xml_out.AppendLine("	<adv:spannungsebene>" + spannungsebene + "</adv:spannungsebene>");
            #endregion

            xml_out.AppendLine("</adv:AX_Leitung>");
        }

        /// <summary>
        /// Only art "Pfeil" gets a signature. Any other art returns an LPO_Signatur with Signatur
        /// left as constructed.
        /// </summary>
        public override LPO_Signatur GetLPOSignatur(string art)
        {
            LPO_Signatur ret = new LPO_Signatur();
            if (art == "Pfeil") { ret.Signatur = "2004"; }
            return ret;
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern Sig = new FM_ALKIS_SignaturNummern();
                // The placeholder "0000" matches no case. An invalid key therefore ends in the
                // default branch, just like any valid key other than 1110 and 1111.
                string type = "0000";
                if (bauwerksfunktion.Valid)
                    type = bauwerksfunktion.Schlüssel;
                switch (type)
                {
                    // Freileitung
                    case "1110":
                        // Key 1110 sets line, point and line-symbol signatures, plus a placement
                        // rule for the symbols along the line.
                        Sig.LinienSignaturName = "2524";
                        Sig.PunktSignaturName = "3521";
                        Sig.LinenSymbolName = "3521";
                        Sig.PositionierungsregelSymboleAnLinien = "2028";


                        break;
                    // Erdkabel
                    case "1111":
                        Sig.LinienSignaturName = "2523";
                        break;

                    default:
                        Sig.FlächenSignaturName = "1410";
                        Sig.LinienSignaturName = "2518";
                        break;
                }
                return Sig;
            }
        }

        /// <summary>
        /// Only art "BWF" with the valid key 1110 yields 3521, the same symbol PosSignatur uses for
        /// that key. Every other combination returns an unset signature.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur ret = new PPO_Signatur();
            if (art == "BWF")
            {
                if (bauwerksfunktion.Valid)
                {
                    string bwf = bauwerksfunktion.Schlüssel;
                    switch (bwf)
                    {
                        case "1110": ret.Signatur = "3521"; break;
                    }
                }
            }
            return ret;
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur ret = new PTO_Signatur();
            switch (art)
            {
                case "BWF":
                    // Signature 4100 is set even when no label text can be derived.
                    ret.Signatur = "4100";
                    // Uses the function attribute when its code is valid; a null result leaves the
                    // label text unset.
                    FM_NAS_SchlüsselWerte bwf = bauwerksfunktion.Valid ? bauwerksfunktion : null;
                    if (!(bwf is null))
                        ret.Schriftinhalt = bwf.Beschreibung;

                    break;

                case "SPG":
                    // For example, spannungsebene "110" gives the text "110 KV". A null value
                    // leaves the text unset while 4070 stays.
                    ret.Signatur = "4070";
                    string s = this.spannungsebene;
                    if (!(s is null))
                        ret.Schriftinhalt = s + " KV";

                    break;
                default:
                    // Unknown arts still get 4070 and are passed, with the prepared result, to
                    // ReportGetPtosignatur.
                    ret.Signatur = "4070";
                    base.ReportGetPtosignatur(art, ret);
                    break;
            }
            return ret;
        }
        #endregion
    }



    #region SchlüsselAttribute

    /// <summary>
    /// Holds the key for bauwerksfunktion. The static constructor fills the shared list once with
    /// 1110 and 1111, and every instance sets InterneListe to that same list.
    /// </summary>
    public sealed class AX_Bauwerksfunktion_Leitung : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Bauwerksfunktion_Leitung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1110", "Freileitung");
            Liste.Add("1111", "Erdkabel");

        }
        /// <summary>
        /// New instances start with a four-space key until AnalyseXML assigns the value read from
        /// XML.
        /// </summary>
        public AX_Bauwerksfunktion_Leitung() : this("    ") { }
        private AX_Bauwerksfunktion_Leitung(string schlüssel) : base(schlüssel, "bauwerksfunktion", "BWT")
        {
            InterneListe = Liste;
        }


    }
    #endregion
}
