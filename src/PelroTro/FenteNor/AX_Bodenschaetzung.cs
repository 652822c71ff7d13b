/*
 * Represents object type 72001: it is read from XML one element at a time, keeps its coded
 * attributes, writes them back as XML and builds the drawing signatures and label text for the
 * object. The XML constructor chains through the bool constructor, so Initialize creates every
 * coded attribute, list and the wirdBeschrieben relation before ReadXmlNodes calls AnalyseXML for
 * each child element. Each recognised element fills its field and is also appended to the
 * inherited _AlleAttribute list; unrecognised ones go to the base class. GetPtoSignatur joins the
 * short forms of the filled keys into one label. FM_NAS_SchlüsselWerte_Bodenschätzung takes each
 * short form from the bracketed part of the key's description, and the two key classes each share
 * one static value table among all their instances.
 */
namespace PelroTro.FenteNor
{
    using System;
    using System.Text;
    using PelroTro;
    using PelroTro.VelbeTra;

    /// <summary>
    /// After construction the coded attributes (kulturart to bodenstufe, klimastufe,
    /// wasserverhaeltnisse) and the three lists are never null, because Initialize creates them.
    /// The string attributes and qualitaetsangaben stay null until their element is read, which is
    /// why Write_XML and GetPtoSignatur test them for null.
    /// </summary>
    public sealed class AX_Bodenschaetzung : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /*******************************************
         * Deklaration
         * ***/

        // Objektart 72001

        #region Attribute

        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  AX_Kulturart_Bodenschaetzung 
        /// </summary>
        public AX_Kulturart_Bodenschaetzung kulturart { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  AX_Nutzungsart_Bodenschaetzung 
        /// </summary>
        public AX_Nutzungsart_Bodenschaetzung nutzungsart { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  AX_Bodenart_Bodenschaetzung 
        /// </summary>
        public AX_Bodenart_Bodenschaetzung bodenart { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  AX_ZustandsstufeOderBodenstufe_Bodenschaetzung 
        /// </summary>
        public AX_ZustandsstufeOderBodenstufe_Bodenschaetzung zustandsstufeOderBodenstufe { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  AX_Zustandsstufe 
        /// </summary>
        public AX_Zustandsstufe zustandsstufe { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  AX_Bodenstufe 
        /// </summary>
        public AX_Bodenstufe bodenstufe { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung
        /// </summary>
        public IListeFM_NAS_SchlüsselWerte EntstehungsartenOKW {get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  AX_Entstehungsart 
        /// </summary>
        public IListeFM_NAS_SchlüsselWerte Entstehungsarten { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  IFM_NAS_StringAttribut 
        /// </summary>
        public IFM_NAS_StringAttribut bodenzahlOderGruenlandgrundzahl { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  IFM_NAS_StringAttribut 
        /// </summary>
        public IFM_NAS_StringAttribut ackerzahlOderGruenlandzahl { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  AX_Klimastufe 
        /// </summary>
        public AX_Klimastufe klimastufe { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  AX_SonstigeAngaben_Bodenschaetzung
        /// </summary>
        public IListeFM_NAS_SchlüsselWerte sonstigeAngaben { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  AX_Wasserverhaeltnisse 
        /// </summary>
        public AX_Wasserverhaeltnisse wasserverhaeltnisse { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  IFM_NAS_StringAttribut 
        /// </summary>
        public IFM_NAS_StringAttribut jahreszahl { get; set; }
        /// <summary>
        /// die allgemeine Ausprägung des Attributs:  AX_DQMitDatenerhebung 
        /// </summary>
        public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }
		
        #endregion

        #region Relationen
        /// <summary>
        /// die Relation:  nach AX_GrablochDerBodenschaetzung 
        /// </summary>
        private IFM_NAS_Relation _wirdBeschrieben;
        /// <summary>
        /// die Property zur Relation:  AX_GrablochDerBodenschaetzung  
        /// </summary>
        public AX_GrablochDerBodenschaetzung wirdBeschrieben
        {
            get 
            {
                // The loop keeps overwriting returnOb, so the getter returns the last object the
                // relation enumerates. If the relation holds two objects, the second is returned;
                // if it holds none, the result is null.
                AX_GrablochDerBodenschaetzung returnOb = null;
                foreach( AX_GrablochDerBodenschaetzung ob in this._wirdBeschrieben.Objekte)
                {
                    returnOb = ob;
                }                
                return returnOb; 
            }

            // The object is stored in the relation under its own identifier id, so the setter adds
            // to the relation instead of replacing what is already there.
            set { this._wirdBeschrieben.Add(value.identifier.id, value); }
        }
        #endregion

        /*******************************************
         * Konstruktion und Initialisierung
         * ***/

        public AX_Bodenschaetzung() : this(true) { }
		
		
        /// <summary>
        /// leer is passed on to the base class unchanged. The parameterless constructor passes true
        /// and the XML constructor passes false; Initialize runs in both cases.
        /// </summary>
        public AX_Bodenschaetzung(bool leer)
            : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Must run before any AnalyseXML call, because the single-valued cases assign Schlüssel on
        /// these objects and the list cases add to these lists instead of creating them.
        /// </summary>
        private void Initialize()
        {
            // Each list is built by AA_Objekt with this object passed in, one separate list per
            // multi-valued attribute, so entries read for one attribute never mix with another.
            this.EntstehungsartenOKW = AA_Objekt.GetListeFM_NAS_SchlüsselWerte(this);
            this.Entstehungsarten = AA_Objekt.GetListeFM_NAS_SchlüsselWerte(this);
            this.kulturart = new AX_Kulturart_Bodenschaetzung();
            this.nutzungsart = new AX_Nutzungsart_Bodenschaetzung();
            this.wasserverhaeltnisse = new AX_Wasserverhaeltnisse();

            this.bodenart = new AX_Bodenart_Bodenschaetzung();
            this.zustandsstufeOderBodenstufe = new AX_ZustandsstufeOderBodenstufe_Bodenschaetzung();
            this.zustandsstufe = new AX_Zustandsstufe();
            this.klimastufe = new AX_Klimastufe();
            this.bodenstufe = new AX_Bodenstufe();

            this.sonstigeAngaben = AA_Objekt.GetListeFM_NAS_SchlüsselWerte(this);

            // The relation is looked up by its element name. Write_XML writes it out from here.
            this._wirdBeschrieben = this.GetFM_NAS_Relation("wirdBeschrieben");
        }

        /// <summary>
        /// this(false) runs Initialize first, so the fields exist when ReadXmlNodes hands each
        /// child element of "AX_Bodenschaetzung" to AnalyseXML.
        /// </summary>
        public AX_Bodenschaetzung(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Bodenschaetzung", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            // The switch uses LocalName, so the namespace prefix of an element does not affect
            // which case runs.
            switch (xmlR.LocalName)
            {

                case "kulturart":
                    // Single-valued keys reuse the object created in Initialize. A repeated
                    // element overwrites the key, but the same object is appended to
                    // _AlleAttribute a second time.
                    this.kulturart.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(kulturart);
                    break;

                case "nutzungsart":
                    this.nutzungsart.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(nutzungsart);
                    break;

                case "bodenart":
                    this.bodenart.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(bodenart);
                    break;

                case "zustandsstufeOderBodenstufe":
                    this.zustandsstufeOderBodenstufe.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(zustandsstufeOderBodenstufe);
                    break;

                case "zustandsstufe":
                    this.zustandsstufe.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(zustandsstufe);
                    break;

                case "bodenstufe":
                    this.bodenstufe.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(bodenstufe);
                    break;

                case "entstehungsartOderKlimastufeWasserverhaeltnisse":
                    /*******************************************
                     * 2015-01-10
                     * Nur für FNK-Fälle
                     * 
                     *  <adv:entstehungsartOderKlimastufeWasserverhaeltnisse>2001</adv:entstehungsartOderKlimastufeWasserverhaeltnisse>
                      <adv:entstehungsartOderKlimastufeWasserverhaeltnisse>3111</adv:entstehungsartOderKlimastufeWasserverhaeltnisse>
                     ***/
                    AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung ax_entOKW = new AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung();
                    // A new object is made for every element, so repeated elements add entries to
                    // EntstehungsartenOKW, each stored under its own key, instead of overwriting
                    // one another.
                    ax_entOKW.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(ax_entOKW);
                    this.EntstehungsartenOKW.Add(ax_entOKW.Schlüssel, ax_entOKW);
                    break;

                case "entstehungsart":
                    /*******************************************
                    * 2015-01-26
                    * Nur für NAS-Fälle, bei denen versehentlich 
                    *      gegen das SchlüsselWerte-Konzept der NAS verstoßen wurde. 
                    *      Aber eindeutig im xml vorhanden ist.
                    *      
                    *      Hier kommt der DXF-Wert ins neue Attribut
                    *      
                    * <adv:entstehungsart>2021</adv:entstehungsart>
                     * <adv:entstehungsart>3115</adv:entstehungsart>
                    ***/
                    AX_Entstehungsart ax_ent = new AX_Entstehungsart();
                    // Same scheme as the previous case, but the values go into the separate
                    // Entstehungsarten list and are written and labelled after the
                    // EntstehungsartenOKW entries.
                    ax_ent.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(ax_ent);
                    this.Entstehungsarten.Add(ax_ent.Schlüssel, ax_ent);
                    break;

                case "klimastufe":
                    this.klimastufe.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(klimastufe);
                    break;

                case "wasserverhaeltnisse":
                    this.wasserverhaeltnisse.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(wasserverhaeltnisse);
                    break;

                case "bodenzahlOderGruenlandgrundzahl":
                    // The string attribute is newly created from the reader with the code "WE1"
                    // and replaces any earlier value. It stays null if the element never appears.
                    this.bodenzahlOderGruenlandgrundzahl = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "WE1");
                    this._AlleAttribute.Add(bodenzahlOderGruenlandgrundzahl);
                    break;

                case "ackerzahlOderGruenlandzahl":
                    this.ackerzahlOderGruenlandzahl = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "WE2");
                    this._AlleAttribute.Add(ackerzahlOderGruenlandzahl);
                    break;

                case "sonstigeAngaben":
                    AX_SonstigeAngaben_Bodenschaetzung ax_SA = new AX_SonstigeAngaben_Bodenschaetzung();
                    // Each sonstigeAngaben element gives one more entry; GetPtoSignatur later puts
                    // each entry with a key on its own label line.
                    ax_SA.Schlüssel = xmlR.ReadElementContentAsString();
                    this._AlleAttribute.Add(ax_SA);
                    this.sonstigeAngaben.Add(ax_SA.Schlüssel, ax_SA);
                    break;

                case "jahreszahl":
                    this.jahreszahl = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "JAH");
                    this._AlleAttribute.Add(jahreszahl);
                    break;

                case "qualitaetsangaben":
                    // Quality data is built by AA_Objekt from the reader with the code "DAQ".
                    this.qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "DAQ");
                    this._AlleAttribute.Add(qualitaetsangaben);
                    break;

                case "wirdBeschrieben":
                    // The relation reads its own element, so the link to the described object is
                    // kept in _wirdBeschrieben and is not added to _AlleAttribute.
                    this._wirdBeschrieben.Read_NAS_Relations(xmlR);
                    break;

                default:
                    // Any element not listed here, including the ones the base class handles, is
                    // passed to the base class.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart { get { return "72001"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        /// <summary>
        /// Extends the base layer name only when kulturart holds a key. For example, a base name
        /// "B" with kulturart "1000" gives "B_" followed by that key's BeschreibungFürLayername.
        /// Without a key, the base name is returned unchanged.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string result;
                result = base.LayerRing;
                if (this.kulturart.IsSchlüssel)
                {
                    result = result + "_" + kulturart.BeschreibungFürLayername;
                }
                return result;
            }
        }

        /// <summary>
        /// Writes the object element, the base content, then the attributes in a fixed order. The
        /// coded keys are always called because Initialize guarantees they exist; the nullable
        /// attributes are written only when set. The lists are written one element per entry.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Bodenschaetzung gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs);

            this.kulturart.Write_XML(xml_out, tabs);
            this.nutzungsart.Write_XML(xml_out, tabs);
            this.bodenart.Write_XML(xml_out, tabs);
            this.zustandsstufeOderBodenstufe.Write_XML(xml_out, tabs);
            this.zustandsstufe.Write_XML(xml_out, tabs);
            this.bodenstufe.Write_XML(xml_out, tabs);
            if (this.EntstehungsartenOKW != null)
            {
                foreach (AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung ent in this.EntstehungsartenOKW.Values)
                {
                    ent.Write_XML(xml_out, tabs);
                }
            }
            if (this.Entstehungsarten != null)
            {
                foreach (AX_Entstehungsart ent in this.Entstehungsarten.Values)
                {
                    ent.Write_XML(xml_out, tabs);
                }
            }
            this.klimastufe.Write_XML(xml_out, tabs);
            this.wasserverhaeltnisse.Write_XML(xml_out, tabs);
            if (this.bodenzahlOderGruenlandgrundzahl != null)
            {
                this.bodenzahlOderGruenlandgrundzahl.Write_XML(xml_out, tabs);
            }
            if (this.ackerzahlOderGruenlandzahl != null)
            {
                this.ackerzahlOderGruenlandzahl.Write_XML(xml_out, tabs);
            }
            if (this.sonstigeAngaben != null)
            {
                foreach (AX_SonstigeAngaben_Bodenschaetzung ent in this.sonstigeAngaben.Values)
                {
                    ent.Write_XML(xml_out, tabs);
                }
            }
            if (this.jahreszahl != null)
            {
                this.jahreszahl.Write_XML(xml_out, tabs);
            }
            if (this.qualitaetsangaben != null)
            {
                this.qualitaetsangaben.Write_XML(xml_out, tabs);
            }

            // The relation gets one more tab than the attributes and is written last, just before
            // the closing tag.
            this._wirdBeschrieben.Write_XML(xml_out, tabs + "\t");

            xml_out.AppendLine("</adv:AX_Bodenschaetzung>");

        }
        #region LPO, PPO, PTO zuweisung

        /// <summary>
        /// Only the art "Pfeil" gets a signature number; every other art returns a new LPO_Signatur
        /// with no Signatur set.
        /// </summary>
        public override LPO_Signatur GetLPOSignatur(string art)
        {
            LPO_Signatur lposignatur;
            lposignatur = new LPO_Signatur();  // Schaltet Warnung C4703 für nicht zugewiesene Felder ab

            switch (art)
            {
                case "Pfeil":
                    lposignatur.Signatur = "2701";
                    break;

             }

            return lposignatur;

        }
        /// <summary>
        /// The line signature is fixed and does not depend on any attribute of the object.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern x_Signaturnummern = new FM_ALKIS_SignaturNummern();
                x_Signaturnummern.LinienSignaturName = "2703";
                return x_Signaturnummern;
            }
        }

        /// <summary>
        /// Only "Haken" is mapped; any other art returns a PPO_Signatur without a Signatur.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur ppoSignatur;
            ppoSignatur = new PPO_Signatur();  // Schaltet Warnung C4703 für nicht zugewiesene Felder ab

            switch (art)
            {
                case "Haken":
                    ppoSignatur.Signatur = "3701";
                    break;
            }

            return ppoSignatur;
        }

        /// <summary>
        /// "BSA" builds the full label text; every other art gets the default signature and is
        /// passed to the base class's report method with no label text.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur ptosignatur = new PTO_Signatur();// Schaltet Warnung C4703 für nicht zugewiesene Felder ab

            switch (art)
            {
                case "BSA":
                    /***************************
                    * 2014-09-03:
                    * 
                    * Hier liegt ein großes Problem. Wenn laut Doku schon der Selektex-Schlüssel nach 
                    * unserer Empfehlung nach BauGB-MaßnV konform ist entsposrehend angelegt ist, muss auf diese
                    * DXF-Schlüssel völlig verzichtet werden können. Der Text soll sowohl für Acker, als auch Grünlandstücke gen. 
                    */
                    ptosignatur.Signatur = "4148"; // AN
                    // The default set just above stays in place when kulturart holds no key or a
                    // key outside the four cases. "1000" and "2000" give 4148, "3000" and "4000"
                    // give 4147.
                    switch (this.kulturart.Schlüssel)
                    {
                        case "1000": // Ackerland
                            ptosignatur.Signatur = "4148"; // AN
                            break;

                        case "2000": // Acker-Grünland
                            ptosignatur.Signatur = "4148"; // AN
                            break;

                        case "3000": // Grünland
                            ptosignatur.Signatur = "4147"; // GN
                            break;

                        case "4000": // Grünland-Acker
                            ptosignatur.Signatur = "4147"; // GN
                            break;
                    }

                    // The first label line joins the short forms with no separator between them.
                    // If the bodenart description ends in "(L)" and the zustandsstufe description
                    // ends in "(4)", the line starts with "L4".
                    string textPTO = "";
                    if (this.bodenart.IsSchlüssel)
                    {
                        textPTO = textPTO + this.bodenart.KurzBeschreibung;
                    }

                    if (this.zustandsstufeOderBodenstufe.IsSchlüssel)
                    {
                        textPTO = textPTO + this.zustandsstufeOderBodenstufe.KurzBeschreibung;
                    }

                    if (this.zustandsstufe.IsSchlüssel)
                    {
                        textPTO = textPTO + this.zustandsstufe.KurzBeschreibung;
                    }

                    if (this.bodenstufe.IsSchlüssel)
                    {
                        textPTO = textPTO + this.bodenstufe.KurzBeschreibung;
                    }

                    if (this.EntstehungsartenOKW != null)
                    {
                        foreach (AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung okw in this.EntstehungsartenOKW.Values)
                        {
                            textPTO = textPTO + okw.KurzBeschreibung;
                        }
                    } 
                    if (this.Entstehungsarten != null)
                    {
                        foreach (AX_Entstehungsart okw in this.Entstehungsarten.Values)
                        {
                            textPTO = textPTO + okw.KurzBeschreibung;
                        }
                    }
                    if (this.klimastufe.IsSchlüssel)
                    {
                        textPTO = textPTO + this.klimastufe.KurzBeschreibung;
                    }

                    // The line break before the numbers is added only when at least one of the two
                    // numbers exists, so a label without numbers stays on one line.
                    if (this.bodenzahlOderGruenlandgrundzahl != null || this.ackerzahlOderGruenlandzahl != null)
                    {
                        textPTO = textPTO + "\r\n";
                    }
                    if (this.bodenzahlOderGruenlandgrundzahl != null)
                    {
                        textPTO = textPTO + this.bodenzahlOderGruenlandgrundzahl.Text;
                    }
                    if (this.ackerzahlOderGruenlandzahl != null)
                    {
                        // The "/" is added whenever ackerzahlOderGruenlandzahl exists. With "45"
                        // and "43" the second line is "45/43"; with only the second value it is
                        // "/43".
                        textPTO = textPTO + "/" + this.ackerzahlOderGruenlandzahl.Text;
                    }

                    // For each entry a line break is added when the entry has a key or a year is
                    // set. The year is appended after the loop without a break of its own, so it
                    // follows directly the last text the loop wrote.
                    foreach (AX_SonstigeAngaben_Bodenschaetzung sond in this.sonstigeAngaben.Values)
                    {
                        if (sond.IsSchlüssel ||
                            this.jahreszahl != null)
                        {
                            textPTO = textPTO + "\r\n";
                        }
                        if (sond.IsSchlüssel)
                        {
                            textPTO = textPTO + sond.KurzBeschreibung;
                        }
                    }
                    if (this.jahreszahl != null)
                    {
                        textPTO = textPTO + this.jahreszahl.Text;
                    }

                    ptosignatur.Schriftinhalt = textPTO;
                    break;
                // 4148 is set again here although the default was already set before the switch,
                // then the unknown art is passed to the base report method together with this
                // signature.
                default:
                    ptosignatur.Signatur = "4148"; // AN
                    base.ReportGetPtosignatur(art, ptosignatur);
                    break;
            }


            return ptosignatur;
        }
        #endregion
    }

    /* §
     * Deklaration von weiteren AA_Objekten, Enumerationen, FM_...                      (§207 NAS-Operationen)
     * 
     * die Enumerations (die zur Sicherung der Datentypen dienen)                       (§255 Attributart)
     * und VALMEBEX-Objekte, die nur von diesem AA_Objekt genutzt werden.
     * ***/

    #region Enumerations / Hilfsobjekte

    #region Wertearten, Liste

    /// <summary>
    /// Basis der Schlüsselwerte der Bodenschätzung.
    /// Die Kurzbeschreibung ist der Text in der Klammer der Beschreibung.
    /// </summary>
    public class FM_NAS_SchlüsselWerte_Bodenschätzung : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// All three arguments go straight to FM_NAS_SchlüsselWerte; this class adds only the
        /// KurzBeschreibung property.
        /// </summary>
        public FM_NAS_SchlüsselWerte_Bodenschätzung(string schlüssel, string xmlBezeichnung, string kurzbezeichnung)
            : base(schlüssel, xmlBezeichnung, kurzbezeichnung)
        { }

        /// <summary>
        /// Returns the text between the first '(' and the first ')' of Beschreibung.
        /// "Acker-Grünland (AGr)" gives "AGr". With no '(', or when the first ')' comes before the
        /// '(' (as in "a) b (c)"), the result is an empty string. GetPtoSignatur relies on this
        /// short form for the label.
        /// </summary>
        public string KurzBeschreibung
        {
            get
            {
                {
                    string result;
                    string full;

                    full = this.Beschreibung;
                    result = "";
                    int offnerBrace = full.IndexOf('(');
                    if (offnerBrace >= 0)
                    {
                        int ClosingBrace = full.IndexOf(')');
                        if (ClosingBrace > offnerBrace)
                        {
                            result = full.Substring(offnerBrace + 1, ClosingBrace - offnerBrace - 1);                       
                        }
                    }
                    return result;
                }
            }
        }
    }
    /// <summary>
    /// Liste der möglichen AX_FM_SchlüsselWerte_Bodenschaetzung
    /// </summary>
    public sealed class AX_Kulturart_Bodenschaetzung : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        /// <summary>
        /// One table per class, filled once by the static constructor and shared by every instance
        /// through InterneListe.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Kulturart_Bodenschaetzung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // These four keys are the ones GetPtoSignatur tests on kulturart. Through
            // KurzBeschreibung, "Ackerland (A)" becomes "A".
            Liste.Add("1000", "Ackerland (A)");
            Liste.Add("2000", "Acker-Grünland (AGr)");
            Liste.Add("3000", "Grünland (Gr)");
            Liste.Add("4000", "Grünland-Acker (GrA)");
        }
        /// <summary>
        /// The public constructor starts with a key of four spaces; a real key is assigned later
        /// through Schlüssel while AnalyseXML runs.
        /// </summary>
        public AX_Kulturart_Bodenschaetzung() : this("    ") { }
		
		
        /// <summary>
        /// The constructor passes the XML element name "kulturart" and the code "KUL", then points
        /// the instance at the shared table.
        /// </summary>
        private AX_Kulturart_Bodenschaetzung(string schlüssel)
            : base(schlüssel, "kulturart", "KUL")
        {
            this.InterneListe = Liste;
        }

    }

    /// <summary>
    /// Liste der möglichen AX_FM_SchlüsselWerte_Bodenschaetzung
    /// </summary>
    public sealed class AX_Nutzungsart_Bodenschaetzung : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        /// <summary>
        /// Holds the same four entries as AX_Kulturart_Bodenschaetzung but in a separate static
        /// table, used with the element name "nutzungsart" and the code "NUT".
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Nutzungsart_Bodenschaetzung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Ackerland (A)");
            Liste.Add("2000", "Acker-Grünland (AGr)");
            Liste.Add("3000", "Grünland (Gr)");
            Liste.Add("4000", "Grünland-Acker (GrA)");
        }
        public AX_Nutzungsart_Bodenschaetzung() : this("    ") { }
		
		
        private AX_Nutzungsart_Bodenschaetzung(string schlüssel)
            : base(schlüssel, "nutzungsart", "NUT")
        {
            this.InterneListe = Liste;
        }

    }

    #endregion

    #endregion
}
