using System;
using System.Text;
using System.Xml;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// [NAS] Klasse zu 'AX_Bahnstrecke', erbt von <see cref="AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln"/>.
    /// </summary>
    public sealed class AX_Bahnstrecke : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Attribut zu 'bahnkategorie', 'KAT', <see cref="FenteNor.AX_Bahnkategorie"/>
        /// </summary>
        public AX_Bahnkategorie bahnkategorie { get; set; }

        /// <summary>
        /// Attribut zu 'elektrifizierung', 'ELK', <see cref="FenteNor.AX_Elektrifizierung"/>
        /// </summary>
        public AX_Elektrifizierung elektrifizierung { get; set; }

        /// <summary>
        /// Attribut zu 'anzahlDerStreckengleise', 'GLS', <see cref="FenteNor.AX_AnzahlDerStreckengleise"/>
        /// </summary>
        public AX_AnzahlDerStreckengleise anzahlDerStreckengleise { get; set; }

        /// <summary>
        /// Attribut zu 'nummerDerBahnstrecke', 'NRB', <see cref="VelbeTra.FM_NAS_StringAttribut"/>
        /// </summary>
        public IFM_NAS_StringAttribut nummerDerBahnstrecke { get; set; }

        /// <summary>
        /// Attribut zu 'name', 'NAM', <see cref="VelbeTra.FM_NAS_StringAttribut"/>
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }

        /// <summary>
        /// Attribut zu 'zweitname', 'ZNM', <see cref="VelbeTra.FM_NAS_StringAttribut"/>
        /// </summary>
        public IFM_NAS_StringAttribut zweitname { get; set; }

        /// <summary>
        /// Attribut zu 'spurweite', 'SPW', <see cref="FenteNor.AX_Spurweite"/>
        /// </summary>
        public AX_Spurweite spurweite { get; set; }

        /// <summary>
        /// Attribut zu 'zustand', 'ZUS', <see cref="FenteNor.AX_Zustand"/>
        /// </summary>
        public AX_Zustand zustand { get; set; }

        /// <summary>
        /// Konstruktor, erzeugt ein leeres Objekt (Alias mit Parameter true).
        /// </summary>
        public AX_Bahnstrecke()
            : this(true)
        { }
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="leer">Mit false wird ein nicht leeres Objekt erzeugt.</param>
        public AX_Bahnstrecke(Boolean leer)
            : base(leer)
        {
            // Must run on every constructor path, because the XmlReader constructor reaches it
            // through this(false) before reading.
            Initialize();
        }
        /// <summary>
        /// Unlike AX_Gewaesserachse, this adds no entry to m_JumpTablePto.
        /// </summary>
        private void Initialize()
        {
            // The five key-list attributes always exist, so Write_XML and the properties use them
            // unchecked. nummerDerBahnstrecke, name and zweitname stay null until read.
            bahnkategorie = new AX_Bahnkategorie();
            elektrifizierung = new AX_Elektrifizierung();
            anzahlDerStreckengleise = new AX_AnzahlDerStreckengleise();
            spurweite = new AX_Spurweite();
            zustand = new AX_Zustand();
        }

        /// <summary>
        /// Konstruktor 
        /// </summary>
        /// <param name="xmlR">Enthält die Daten.</param>
        public AX_Bahnstrecke(XmlReader xmlR)
            : this(false)
        {
            // Runs after this(false), so the key lists exist when AnalyseXML assigns their keys.
            ReadXmlNodes("AX_Bahnstrecke", xmlR);
        }

        /// <summary>
        /// Funktion zum Vergleichen der beim einlesen übergebenen Attributsnamen. Referenzenbasierte.
        /// </summary>
        /// <param name="xmlR">gml</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Matches on the local name, and each case consumes its element. A repeated key-list
            // element overwrites the key and adds the same object to _AlleAttribute again. A
            // repeated string element replaces the field, but the earlier object stays in the
            // list.
            switch (xmlR.LocalName)
            {
                case "bahnkategorie":
                    this.bahnkategorie.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.bahnkategorie);
                    break;
                case "elektrifizierung":
                    this.elektrifizierung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.elektrifizierung);
                    break;
                case "anzahlDerStreckengleise":
                    this.anzahlDerStreckengleise.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.anzahlDerStreckengleise);
                    break;
                case "nummerDerBahnstrecke":
                    nummerDerBahnstrecke = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NRB");
                    _AlleAttribute.Add(nummerDerBahnstrecke);
                    break;
                case "name":
                    name = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "zweitname":
                    zweitname = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZNM");
                    _AlleAttribute.Add(zweitname);
                    break;
                case "spurweite":
                    this.spurweite.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.spurweite);
                    break;
                case "zustand":
                    this.zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(this.zustand);
                    break;

                // Names not handled here go to the base class.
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
            get { return "42014"; }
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
                // Only zustand extends the layer name. With a valid zustand the result is base +
                // "_" + key + "_" + layer text; otherwise it is the base name alone.
                String layer = base.LayerRing;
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
            get { return "Bahnverkehr"; }
        }
        /// <summary>
        /// Aus den Attributen mit [ZNM] zusammengesetzter Text.
        /// </summary>
        public override String NutzungsartZusatz
        {
            get
            {
                // Joins the zweitname text and the zustand text with one space, zweitname first.
                // Either one alone is returned without a separator. When neither is present, the
                // result is null.
                String feldinhalt = null;
                if (zweitname != null)
                {
                    if (feldinhalt == null)
                        feldinhalt = zweitname.Text;
                    else
                        feldinhalt += " " + zweitname.Text;
                }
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
                // Always the general use name; no attribute changes it.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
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
                // Constant for every railway line; no attribute is consulted.
                _NutzungsartNRWSchlüssel = "24000";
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
                // Also constant, whatever the attributes hold.
                _NutzungsartSNSchlüssel = "BV";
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
            // Base elements are written first, then the own attributes in a fixed order. String
            // attributes that were never read are skipped; key lists are always written.
            xml_out.AppendLine("<AX_Bahnstrecke gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out, tabs);

            bahnkategorie.Write_XML(xml_out, tabs);
            elektrifizierung.Write_XML(xml_out, tabs);
            anzahlDerStreckengleise.Write_XML(xml_out, tabs);
            if (nummerDerBahnstrecke != null)
                nummerDerBahnstrecke.Write_XML(xml_out, tabs);
            if (name != null)
                name.Write_XML(xml_out, tabs);
            if (zweitname != null)
                zweitname.Write_XML(xml_out, tabs);
            spurweite.Write_XML(xml_out, tabs);
            zustand.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</AX_Bahnstrecke>");
            return;
        }

        /// <summary>
        /// Signaturnummern für die Flächendarstellung
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // Follows the same zustand rule as AX_Gewaesserachse, with no later override. A
                // valid key 4000 gives line "2516" and any other valid key gives "2515", with no
                // area symbol. Without a valid zustand, area "1702" and line "2515" are set.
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
            // Returns the default value for every ppoart.
            return default(PPO_Signatur);
        }
    }
}
