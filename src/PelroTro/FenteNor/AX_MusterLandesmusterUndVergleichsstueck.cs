/*
 * Represents one Muster-, Landesmuster- or Vergleichsstück feature: it reads the feature from XML,
 * writes it back out and builds its map labels. The constructors chain to the bool constructor,
 * which calls Initialize to create the six code-list attributes up front. AnalyseXML sets those
 * attributes' keys, or creates the string and quality attributes, one child element at a time, and
 * records every attribute it reads in _AlleAttribute. Write_XML relies on the six code-list fields
 * never being null, while the other four may be null. GetPtoSignatur turns the stored keys and
 * numbers into label text, choosing what to build by the art code.
 */
namespace PelroTro.FenteNor
{
    // AX_MusterLandesmusterUndVergleichsstueck
    public sealed class AX_MusterLandesmusterUndVergleichsstueck : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        #region Eigenschaften,  Konstruktoren, 
        /// <summary>Merkmal; no documentation available.</summary>
        public AX_Merkmal_MusterLandesmusterUndVergleichsstueck merkmal { get; set; }
        
        /// <summary>Nummer; no documentation available.</summary>
        public IFM_NAS_StringAttribut nummer { get; set; }
        
        /// <summary>Kulturart; no documentation available.</summary>
        public AX_Kulturart_MusterLandesmusterUndVergleichsstueck kulturart { get; set; }
        
        /// <summary>Bodenart; no documentation available.</summary>
        public AX_Bodenart_MusterLandesmusterUndVergleichsstueck bodenart { get; set; }
        
        /// <summary>Zustandsstufe oder Bodenstufe; no documentation available.</summary>
        public AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck zustandsstufeOderBodenstufe { get; set; }
        
        /// <summary>Entstehungsart oder Klimastufe/Wasserverhältnisse; no documentation available.</summary>
        public AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterLandesmusterUndVergleichsstueck entstehungsartOderKlimastufeWasserverhaeltnisse { get; set; }
        
        /// <summary>Bodenzahl oder Grünlandgrundzahl; no documentation available.</summary>
        public IFM_NAS_StringAttribut bodenzahlOderGruenlandgrundzahl { get; set; }
        
        /// <summary>Ackerzahl oder Grünlandzahl; no documentation available.</summary>
        public IFM_NAS_StringAttribut ackerzahlOderGruenlandzahl { get; set; }
        
        /// <summary>Sonstige Angaben; no documentation available.</summary>
        public AX_SonstigeAngaben_MusterLandesmusterUndVergleichsstueck sonstigeAngaben { get; set; }

        /// <summary>Qualitätsangaben; no documentation available.</summary>
        public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

        #region Konstruktoren

        /// <summary>Konstruktor bei Parameterlosen Aufruf (Erzeugt eine 'leere' Instanz)</summary>
        public AX_MusterLandesmusterUndVergleichsstueck() 
						: this(true) { }

        /// <summary>Konstruktor bei Aufruf mit dem Parameter 'leer'</summary>
        public AX_MusterLandesmusterUndVergleichsstueck(bool leer)
            : base(leer) { Initialize(); }

        /// <summary>Intialisiert Objekte diesen Typs mit Standarwerten</summary>
        private void Initialize()
        {
            // Every constructor reaches this through the bool constructor, so these six fields
            // always hold an object, and Write_XML and GetPtoSignatur use them without null
            // checks. nummer, bodenzahlOderGruenlandgrundzahl, ackerzahlOderGruenlandzahl and
            // qualitaetsangaben are not created here and stay null until their elements are read.
            merkmal = new AX_Merkmal_MusterLandesmusterUndVergleichsstueck();
            kulturart = new AX_Kulturart_MusterLandesmusterUndVergleichsstueck();
            bodenart = new AX_Bodenart_MusterLandesmusterUndVergleichsstueck();
            zustandsstufeOderBodenstufe = new AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck();
            entstehungsartOderKlimastufeWasserverhaeltnisse = new AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterLandesmusterUndVergleichsstueck();
            sonstigeAngaben = new AX_SonstigeAngaben_MusterLandesmusterUndVergleichsstueck();
          }

        /// <summary>Konstruktor bei Aufruf mit einer XML-Datei</summary>
        public AX_MusterLandesmusterUndVergleichsstueck(PelroTro.XmlReader xmlR)
            : this(false) { this.ReadXmlNodes("AX_MusterLandesmusterUndVergleichsstueck", xmlR); }

        #endregion

        #endregion

        #region Abstrakte Member Aus FM_XmlBase : FM_NAS_FeatureObjekt : gml_FeatureType : gml_AbstractGeometry : FM_XmlBase : gml_Object : gml_XmlBase

        /// <summary>
        /// Handles one child element, chosen by its local name. Code-list elements only set
        /// Schlüssel on the object created by Initialize. String elements replace their field with
        /// a new attribute built under a three-letter code, and qualitaetsangaben is built the same
        /// way. Any name not listed falls through to the base class. If an element appears twice,
        /// the later value wins and the attribute is added to _AlleAttribute a second time.
        /// </summary>
        public override void AnalyseXML(PelroTro.XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "merkmal":
                    merkmal.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(merkmal);
                    break;

                case "nummer":
                    // Creates the attribute from the current element under the code "MKN"; any
                    // value read earlier for nummer is replaced.
                    nummer = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "MKN");
                    _AlleAttribute.Add(nummer);
                    break;

                case "kulturart":
                    kulturart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(kulturart);
                    break;

                case "bodenart":
                    bodenart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bodenart);
                    break;

                case "zustandsstufeOderBodenstufe":
                    zustandsstufeOderBodenstufe.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustandsstufeOderBodenstufe);
                    break;

                case "entstehungsartOderKlimastufeWasserverhaeltnisse":
                    entstehungsartOderKlimastufeWasserverhaeltnisse.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(entstehungsartOderKlimastufeWasserverhaeltnisse);
                    break;

                // bodenzahlOderGruenlandgrundzahl - String
                case "bodenzahlOderGruenlandgrundzahl":
                    // Uses the code "WE1". A non-null value here also makes GetPtoSignatur insert
                    // the "_" separator.
                    bodenzahlOderGruenlandgrundzahl = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "WE1");
                    _AlleAttribute.Add(bodenzahlOderGruenlandgrundzahl);
                    break;

                // ackerzahlOderGruenlandzahl - String
                case "ackerzahlOderGruenlandzahl":
                    // Uses the code "WE2". In the label, this value always follows a "/".
                    ackerzahlOderGruenlandzahl = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "WE2");
                    _AlleAttribute.Add(ackerzahlOderGruenlandzahl);
                    break;

                case "sonstigeAngaben":
                    sonstigeAngaben.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(sonstigeAngaben);
                    break;

                case "qualitaetsangaben":
                    qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "DAQ");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart { get { return "72002"; } }

        public override string Objekt_Kurzbezeichnung { get { return string.Empty;} }

        #endregion

        #region Abstrake Member Aus FM_XmlBase : FM_NAS_FeatureObjekt : gml_FeatureType

        /// <summary>
        /// Writes the opening element with the gml:id, then whatever the base class writes, then
        /// the attributes in a fixed order that does not depend on the order they were read in. The
        /// six code-list attributes are always written; the other four are written only when they
        /// are non-null.
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_MusterLandesmusterUndVergleichsstueck gml:id=\"" + id + "\">");

            base.Write_XML(xml_out, tabs);

            merkmal.Write_XML(xml_out, tabs);
            if (nummer != null) nummer.Write_XML(xml_out, tabs);
            kulturart.Write_XML(xml_out, tabs);
            bodenart.Write_XML(xml_out, tabs);
            zustandsstufeOderBodenstufe.Write_XML(xml_out, tabs);
            entstehungsartOderKlimastufeWasserverhaeltnisse.Write_XML(xml_out, tabs);
            if (bodenzahlOderGruenlandgrundzahl != null) bodenzahlOderGruenlandgrundzahl.Write_XML(xml_out, tabs);
            if (ackerzahlOderGruenlandzahl != null) ackerzahlOderGruenlandzahl.Write_XML(xml_out, tabs);
            sonstigeAngaben.Write_XML(xml_out, tabs);
            if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_MusterLandesmusterUndVergleichsstueck>");
        }

        #endregion

        #region Abstrake Member Aus AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln

        /// <summary>Gibt die Signaturnummer des Objekts zurück</summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            // Builds a new FM_ALKIS_SignaturNummern with the same fixed values on every read, so a
            // caller that changes the result does not affect later reads.
            get
            {
                return new FM_ALKIS_SignaturNummern()
                {
                    FlächenSignaturName = "1740",
                    LinenSymbolName = "3707",
                    PunktSignaturName = "3707",
                    PositionierungsregelSchrift = "3011",
                    SchriftSignaturName = "4149"
                };
            }
        }

        /// <summary>
        /// Ignores art and always returns signature "3707".
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            return new PPO_Signatur() { Signatur = "3707" };
        }

        /// <summary>
        /// Builds the text label for the given art code. "BSA" yields the composed soil-assessment
        /// text and "MDB" yields the merkmal letter. Any other code is passed to
        /// ReportGetPtosignatur, and the object is returned as it stands.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur ptoSignatur = new PTO_Signatur();
            switch (art)
            {
                case "BSA":
                    // "4148" is the default, so it stays in place when kulturart has no key or a
                    // key not listed below. Only 3000 and 4000 change the signature, to "4147".
                    ptoSignatur.Signatur = "4148";
                    if (kulturart.IsSchlüssel)
                        switch (kulturart.Schlüssel)
                        {
                            case "1000": ptoSignatur.Signatur = "4148"; break;    // Ackerland (A)
                            case "2000": ptoSignatur.Signatur = "4148"; break;    // Acker-Grünland (AGr)
                            case "3000": ptoSignatur.Signatur = "4147"; break;    // Grünland (Gr)
                            case "4000": ptoSignatur.Signatur = "4147"; break;    // Grünland-Acker (GrA)
                        }

                    // The text is the KurzBeschreibung values of bodenart,
                    // zustandsstufeOderBodenstufe and
                    // entstehungsartOderKlimastufeWasserverhaeltnisse, each added only if it has a
                    // key. Then comes "_" if either number exists, then the first number, then "/"
                    // and the second. With "45" and "42", the text ends in "_45/42". With only
                    // "42" it ends in "_/42", and with only "45" it ends in "_45".
                    string schriftinhalt = string.Empty;
                    if (bodenart.IsSchlüssel) schriftinhalt += bodenart.KurzBeschreibung;
                    if (zustandsstufeOderBodenstufe.IsSchlüssel) schriftinhalt += zustandsstufeOderBodenstufe.KurzBeschreibung;
                    if (entstehungsartOderKlimastufeWasserverhaeltnisse.IsSchlüssel) schriftinhalt += entstehungsartOderKlimastufeWasserverhaeltnisse.KurzBeschreibung;
                    if (bodenzahlOderGruenlandgrundzahl != null || ackerzahlOderGruenlandzahl != null) schriftinhalt += "_";
                    if (bodenzahlOderGruenlandgrundzahl != null) schriftinhalt += bodenzahlOderGruenlandgrundzahl.Text;
                    if (ackerzahlOderGruenlandzahl != null) schriftinhalt = schriftinhalt + "/" + ackerzahlOderGruenlandzahl.Text;
                    // Adds a second "_" and the sonstigeAngaben text only when that attribute has
                    // a key. With no keys and no numbers, the label stays empty.
                    if (sonstigeAngaben.IsSchlüssel)
                    {
                        schriftinhalt += "_";
                        schriftinhalt += sonstigeAngaben.KurzBeschreibung;
                    }
                    ptoSignatur.Schriftinhalt = schriftinhalt;
                    break;

                case "MDB":
                    ptoSignatur.Signatur = "4149";
                    // Sets Schriftinhalt only for keys 1000, 2000 and 3000. For any other key, or
                    // when no key is set, Schriftinhalt is not assigned at all.
                    if (merkmal.IsSchlüssel)
                        switch (merkmal.Schlüssel)
                        {
                            case "1000": ptoSignatur.Schriftinhalt = "M"; break;    // Musterstück (M)
                            case "2000": ptoSignatur.Schriftinhalt = "L"; break;    // Landesmusterstück (L)
                            case "3000": ptoSignatur.Schriftinhalt = "V"; break;    // Vergleichsstück (V)
                        }
                    break;

                default:
                    ReportGetPtosignatur(art, ptoSignatur);
                    break;
            } 
            return ptoSignatur;
        }
        #endregion
    }
}
