/*
 * Defines a one-entry function code list for a road axis, plus the water axis feature type. The
 * water axis type reads its attributes from GML, derives layer names, land-use keys and signature
 * numbers from its function and condition codes, and writes itself back as XML. The bool
 * constructor must run Initialize before any reading, because AnalyseXML, LayerRing and the
 * signature getters dereference the code-list attributes it creates. Several getters write the
 * shared backing fields _NutzungsartNRWBeschreibung and _NutzungsartNRWSchlüssel, so the value
 * left in those fields depends on which getter ran last.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüsselliste zu 'funktion'
    /// </summary>
    public sealed class AX_Funktion_Fahrbahnachse : VelbeTra.FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Static and shared, like the other code lists, filled once with code 1808.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Funktion_Fahrbahnachse()
        {
            Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(1);

            Liste.Add("1808", "Fußgängerzone", "'Fußgängerzone' ist ein dem Fußgängerverkehr vorbehaltener Bereich, in dem ausnahmsweise öffentlicher Personenverkehr, Lieferverkehr oder Fahrradverkehr zulässig sein kann.");
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_Funktion_Fahrbahnachse()
            : this("    ")
        { }
        /// <summary>
        /// Uses the attribute name "funktion" and short code "FKT", the same pair as
        /// AX_Funktion_Gewaesserachse, but with a different table.
        /// </summary>
        private AX_Funktion_Fahrbahnachse(string schlüssel)
            : base(schlüssel, "funktion", "FKT")
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    /// [NAS] Klasse zu 'AX_Gewaesserachse', erbt von <see cref="AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln"/>.
    /// </summary>
    public sealed class AX_Gewaesserachse : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Attribut zu 'breiteDesGewaessers', 'BRG', <see cref="VelbeTra.FM_NAS_IntegerAttribut"/>
        /// </summary>
        public IFM_NAS_IntegerAttribut breiteDesGewaessers { get; set; }

        /// <summary>
        /// Attribut zu 'hydrologischesMerkmal', 'HYD', <see cref="FenteNor.AX_HydrologischesMerkmal_Gewaesserachse"/>
        /// </summary>
        public AX_HydrologischesMerkmal_Gewaesserachse hydrologischesMerkmal { get; set; }

        /// <summary>
        /// Attribut zu 'funktion', 'FKT', <see cref="FenteNor.AX_Funktion_Gewaesserachse"/>
        /// </summary>
        public AX_Funktion_Gewaesserachse funktion { get; set; }

        /// <summary>
        /// Attribut zu 'zustand', 'ZUS', <see cref="FenteNor.AX_Zustand_Gewaesserachse"/>
        /// </summary>
        public AX_Zustand_Gewaesserachse zustand { get; set; }

        /// <summary>
        /// Attribut zu 'fliessrichtung', 'FLR', <see cref="VelbeTra.FM_NAS_BooleanAttribut"/>
        /// </summary>
        public IFM_NAS_BooleanAttribut fliessrichtung { get; set; }

        /// <summary>
        /// Konstruktor, erzeugt ein leeres Objekt (Alias mit Parameter true).
        /// </summary>
        public AX_Gewaesserachse()
            : this(true)
        { }
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="leer">Mit false wird ein nicht leeres Objekt erzeugt.</param>
        public AX_Gewaesserachse(Boolean leer)
            : base(leer)
        {
            Initialize();
        }
        /// <summary>
        /// Creates only the three code-list attributes; breiteDesGewaessers and fliessrichtung stay
        /// null until their element is read.
        /// </summary>
        private void Initialize()
        {
            hydrologischesMerkmal = new AX_HydrologischesMerkmal_Gewaesserachse();
            funktion = new AX_Funktion_Gewaesserachse();
            zustand = new AX_Zustand_Gewaesserachse();

            // Registers the text-signature handler under the key "FKT" in the jump table. It runs
            // once per instance, from the bool constructor.
            m_JumpTablePto.Add("FKT", this.GetPtoSignatur_FKT);
        }

        /// <summary>
        /// Konstruktor 
        /// </summary>
        /// <param name="xmlR">Enthält die Daten.</param>
        public AX_Gewaesserachse(XmlReader xmlR)
            : this(false)
        {
            // Runs after this(false), so the code-list attributes already exist when element
            // values are assigned to them.
            ReadXmlNodes("AX_Gewaesserachse", xmlR);
        }

        /// <summary>
        /// Funktion zum Vergleichen der beim einlesen übergebenen Attributsnamen. Referenzenbasierte.
        /// </summary>
        /// <param name="xmlR">gml</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Dispatches on the element's local name. A code-list element sets the key on the
            // existing object. An integer or boolean element builds a new attribute object. Either
            // way the attribute is appended to _AlleAttribute. If an element repeats, a code list
            // gets its key overwritten and the same object is added twice, while the other
            // attributes are replaced and both objects stay in the list. Unknown names fall
            // through to the base class.
            switch (xmlR.LocalName)
            {
                case "breiteDesGewaessers":
                    breiteDesGewaessers = VelbeTra.gml_Object.GetFM_NAS_IntegerAttribut(xmlR, "BRG");
                    _AlleAttribute.Add(breiteDesGewaessers);
                    break;
                case "hydrologischesMerkmal":
                    this.hydrologischesMerkmal.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.hydrologischesMerkmal);
                    break;
                case "funktion":
                    this.funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.funktion);
                    break;
                case "zustand":
                    this.zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.zustand);
                    break;
                case "fliessrichtung":
                    fliessrichtung = VelbeTra.gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "FLR");
                    _AlleAttribute.Add(fliessrichtung);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Schnittstellenkürzel z.B. "43001", siehe Anwendungsschema.
        /// </summary>
        public override String Objektart
        {
            get { return "44004"; }
        }
        /// <summary>
        /// Objektartenkürzel für den Objektartenschlüssel z.B. 'HAF'
        /// </summary>
        public override String Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }
        /// <summary>
        /// Layerbezeichnung für den Layerring für die jeweilige Objektart.
        /// </summary>
        public override String LayerRing
        {
            get
            {
                // Appends "_key_layername" for each valid code, function first, then condition.
                // For example, with function 8300 and condition 4000 both valid, this gives base +
                // "_8300_…_4000_…".
                String layer = base.LayerRing;
                if (this.funktion.Valid == Valid.Gültig)
                    layer += "_" + this.funktion.Schlüssel + "_" + this.funktion.BeschreibungFürLayername;
                if (this.zustand.Valid == Valid.Gültig)
                    layer += "_" + this.zustand.Schlüssel + "_" + this.zustand.BeschreibungFürLayername;

                return layer;
            }
        }

        /// <summary>
        /// Bezeichnung der Nutzungsart.
        /// </summary>
        public override String NutzungsartAllgemein
        {
            get { return "Straßenverkehr"; }
        }
        /// <summary>
        /// Aus den Attributen mit [ZUS] zusammengesetzter Text.
        /// </summary>
        public override String NutzungsartZusatz
        {
            get
            {
                // Starts as null, so the result is null unless the condition code is valid, and
                // then it is just that code's text.
                String feldinhalt = null;
                if (this.zustand.Valid == Valid.Gültig)
                {
                    if (feldinhalt == null)
                        feldinhalt = this.zustand.Text;
                    else
                        feldinhalt += " " + this.zustand.Text;
                }
                return feldinhalt;
            }
        }

        /// <summary>
        /// Bezeichnung des Nutzungsartenschlüssels nach Landesvorgabe
        /// </summary>
        public override String NutzungsartNRWBeschreibung
        {
            get
            {
                // Falls back to NutzungsartAllgemein and is replaced by the function's description
                // whenever the function code is valid.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (this.funktion.Valid == Valid.Gültig)
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                return _NutzungsartNRWBeschreibung;
            }
        }

        /// <summary>
        /// Nutzungsartenschlüssel nach Landesvorgabe
        /// </summary>
        public override String NutzungsartNRWSchlüssel
        {
            get
            {
                // Default key when the function is invalid or its code is not matched below.
                _NutzungsartNRWSchlüssel = "21000";
                if (this.funktion.Valid == Valid.Gültig)
                {
                    // Side effect: reading this key also overwrites the shared description field.
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                    switch (this.funktion.Schlüssel)
                    {
                        // Only 2311, 2312, 2313 and 5130 map to their own keys, 21001 to 21010.
                        // Any other valid code, including 8300 from the function list, goes to the
                        // default branch.
                        case "2311": _NutzungsartNRWSchlüssel = "21001"; break;
                        case "2312": _NutzungsartNRWSchlüssel = "21002"; break;
                        case "2313": _NutzungsartNRWSchlüssel = "21003"; break;
                        case "5130": _NutzungsartNRWSchlüssel = "21010"; break;

                        default:
                            // Passes the attribute code and the unmatched key to the report, and
                            // the result stays "21000".
                            ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                            break;
                    }
                }
                return _NutzungsartNRWSchlüssel;
            }
        }

        /// <summary>
        /// Nutzungsartenschlüssel nach Smart-Navi-Standard
        /// </summary>
        public override String NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "S";
                // Also resets the shared description field, so reading this after
                // NutzungsartNRWBeschreibung overwrites that field's value.
                _NutzungsartNRWBeschreibung = "Straßenverkehr";
                return _NutzungsartSNSchlüssel;
            }
        }

        /// <summary>
        /// Gibt das strukturierte Zeile für den .xml-Datei-Export zurück.
        /// </summary>
        /// <param name="xml_out">XML (gml)</param>
        /// <param name="tabs">Zeilentabulator</param>
        public override void Write_XML(StringBuilder xml_out, String tabs)
        {
            xml_out.AppendLine("<AX_Gewaesserachse gml:id=\"" + this.id + "\">");
            // The base writes its inherited content first, directly after the opening tag and
            // before this type's own attributes.
            base.Write_XML(xml_out, tabs);

            // Optional attributes are written only when their element was read; the three code
            // lists always exist and are written unconditionally.
            if (breiteDesGewaessers != null)
                breiteDesGewaessers.Write_XML(xml_out, tabs);
            hydrologischesMerkmal.Write_XML(xml_out, tabs);
            funktion.Write_XML(xml_out, tabs);
            zustand.Write_XML(xml_out, tabs);
            if (fliessrichtung != null)
                fliessrichtung.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</AX_Gewaesserachse>");
            return;
        }

        /// <summary>
        /// Signaturnummern für die Flächendarstellung
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern sig = new FM_ALKIS_SignaturNummern();
                if (this.zustand.Valid == Valid.Gültig)
                {
                    switch (this.zustand.Schlüssel)
                    {
                        case "4000": sig.LinienSignaturName = "2516"; break;
                        default: sig.LinienSignaturName = "2515"; break;
                    }
                }
                else
                {
                    sig.FlächenSignaturName = "1702";
                    sig.LinienSignaturName = "2515";
                }
                if (this.funktion.Valid == Valid.Gültig)
                {
                    switch (this.funktion.Schlüssel)
                    {
                        case "2312": sig.FlächenSignaturName = "1406"; break;
                        case "2313": sig.FlächenSignaturName = "1406"; break;
                        case "5130": sig.FlächenSignaturName = "1414"; break;
                    }
                }
                return sig;
            }
        }

        /// <summary>
        /// Die Signaturbezeichnung für den Flächenbereich 'PPO'
        /// </summary>
        /// <param name="ppoart">z.B. 'FKT'</param>
        /// <returns>PLA_Signatur (Signatur, Attribut, AttributWert)</returns>
        public override PPO_Signatur GetPpoSignatur(String ppoart)
        {
            return default(PPO_Signatur);
        }
        /// <summary>
        /// Handler reached through the "FKT" jump table entry registered in Initialize.
        /// </summary>
        public void GetPtoSignatur_FKT(PTO_Signatur _PtoSignatur)
        {
            if (this.funktion.Valid == Valid.Gültig)
            {
                // Only function 5130 writes its description as text and 4100 as signature into the
                // argument. For every other case the argument is left untouched.
                if (this.funktion.Schlüssel == "5130")
                {
                    _PtoSignatur.Schriftinhalt = this.funktion.Beschreibung;
                    _PtoSignatur.Signatur = "4100";
                }
            }
            return;
        }
    }
}
