using System;
using System.Text;

using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    //  Kapselklasse für die  Objektart AX_StehendesGewaesser
    //  AA_Modellart="FKÜ;BasisDLM", AA_ObjektID="44006",
    //  Anwendungsschema="Basis-DLM;Basis-DCM", Objektbereich="Basis", 
    /// AAA_Modellart="Fachobjekt",  AAA_NTAIdentifizier="ATKIS-DLM25/3.2",
    /// AAA_Quelle="VdK;KAN",
    /// </summary>
    public sealed class AX_StehendesGewaesser : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        private IFM_NAS_StringAttribute regionalsprachen;
        /// <summary>
        /// AAA_ATTRIBUTE: funktion : AX_Funktion_StehendesGewaesser  = "8610" / "See" , ATTART="AA_C"|FKT|funktion|,  ATTYP="Enum", Optional="N"
        /// </summary>
        public AX_Funktion_StehendesGewaesser funktion { get; set; }

        /// <summary>
        /// AAA_ATTRIBUTE: name : AX_Lagebezeichnung Optional="J"
        /// </summary>
        public AX_Lagebezeichnung name { get; set; }

        /// <summary>
        /// AAA_ATTRIBUTE: seekennzahl : CharacterString ATTART="Seekennzahl" , ATTTYP="Text", Optional="J"
        /// </summary>
        public IFM_NAS_StringAttribut seekennzahl { get; set; }

        /// <summary>
        /// AAA_ATTRIBUTE: hydrologischesMerkmal : AX_HydrologischesMerkmal_StehendesGewaesser  = "2000" / "Nicht ständig Wasser führend" , ATTART="AA_C"|HYD|hydrologischesMerkmal|,  ATTYP="Enum", Optional="J"
        /// </summary>
        public AX_HydrologischesMerkmal_StehendesGewaesser hydrologischesMerkmal { get; set; }

        /// <summary>
        /// AAA_ATTRIBUTE: regionalsprache : CharacterString ATTART="Regionalsprache" , ATTTYP="Text", Optional="J"
        /// </summary>
        public IFM_NAS_StringAttribut regionalsprache { get; set; }

        /// <summary>
        /// AAA_ATTRIBUTE: gewaesserkennziffer : CharacterString ATTART="Gewässerkennziffer" , ATTTYP="Text", Optional="J"
        /// </summary>
        public IFM_NAS_StringAttribut gewaesserkennziffer { get; set; }

        /// <summary>
        /// Konstruktor der Objektart.
        /// </summary>
        public AX_StehendesGewaesser()
            : this(true)
        {
        }

        /// <summary>
        /// The bool is passed to the base unchanged. Initialize runs on both paths, so funktion,
        /// hydrologischesMerkmal and regionalsprachen are never null after construction.
        /// </summary>
        public AX_StehendesGewaesser(bool leer)
            : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            // These two are created up front and only have their key set later. AnalyseXML and
            // Write_XML use them without a null check.
            funktion = new AX_Funktion_StehendesGewaesser();
            hydrologischesMerkmal = new AX_HydrologischesMerkmal_StehendesGewaesser();
            regionalsprachen = VelbeTra.gml_Object.GetStringAttribute();
        }

        /// <summary>
        /// The chain through this(false) makes Initialize run before ReadXmlNodes. Without it,
        /// AnalyseXML would set Schlüssel on null code-list objects.
        /// </summary>
        public AX_StehendesGewaesser(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_StehendesGewaesser", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "funktion":
                    // The existing object is updated in place, not replaced, so it keeps the
                    // shared code list assigned in its constructor.
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(funktion);
                    break;
                case "name":
                    // Each occurrence replaces the property, so only the last name is kept here.
                    // _AlleAttribute still gets every occurrence.
                    name = new AX_Lagebezeichnung(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "seekennzahl":
                    seekennzahl = gml_Object.GetFM_NAS_StringAttribut(xmlR, "SKZ");
                    _AlleAttribute.Add(seekennzahl);
                    break;
                case "hydrologischesMerkmal":
                    hydrologischesMerkmal.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(hydrologischesMerkmal);
                    break;
                case "gewaesserkennziffer":
                    gewaesserkennziffer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "GWK");
                    _AlleAttribute.Add(gewaesserkennziffer);
                    break;
                case "regionalsprache":
                    regionalsprache = gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");
                    _AlleAttribute.Add(regionalsprache);
                    // Only the last regionalsprache stays in the property, but every occurrence is
                    // collected here. Write_XML writes from this collection, so repeated elements
                    // all survive a read/write round trip.
                    regionalsprachen.Add(regionalsprache);
                    break;

                default:
                    // Elements not handled here, such as the common object attributes, go to the
                    // base class.
                    base.AnalyseXML(xmlR);
                    break;

            }
        }



        /// <summary>
        /// Die Methode Datensatzart liefert zu jedem Objekt den Wert wird Onlinekommunikation genutzt werden soll.
        ///  Lfd_Nr_i.d.R.  DSKZ    Name des Elementarsatzes             AAA-Objektart                                                                                                          AAA-ANTRAGSPFLICHTIG
        /// 8	    0801	Nutzung Gelaende              AX_TatsaechlicheNutzung  mit                 AX_Strassenverkehr,AX_Platz,AX_Bahnverkehr,
        ///                                                                        AX_FlugverkehrAX_Schiffsverkehr,AX_Landwirtschaft,AX_Wald,AX_StehendesGewaesser,AX_FliessendesGewaesser,AX_HafenBecken
        ///                                                                        AX_Heide, AX_FlaecheBesondererfunktionalerPraegung,AX_Friedhof, AX_Sportfreizeitunderholungsflaeche 
        ///                                                  AX_IndustrieUndGewerbeflaeche, AX_Halde, AX_Bergbaubetrieb, AX_TagebauGrubeSteinbruch,    BeschriebenesObjekt NICHT GNAU IDENTIFIZIERT
        /// </summary>
        public override string Objektart
        {
            // Must match AA_ObjektID 44006 in the class header. It identifies this class as the
            // object type standing water.
            get { return "44006"; }
        }

        /// <summary>
        /// Objekt_Kurzbezeichnung soll die Ausgabe in der BdUmgS in einer Zeile kurz beschreiben.
        /// z.B. AX_FlurstueckKennzeichen.AmtlicherFlächenwert, 
        /// </summary>
        public override string  Objekt_Kurzbezeichnung
        {
            get { return "";}
        }

        /// <summary>
        ///  Die Methode LayerRing definiert für das Objekt den Attributteil des Layernamens.
        ///  In NRW ist der Layername des Objektes im GIS zur Bewirtschaftung der Daten wichtig.
        ///  Der GIS-Layername ist die normale Definition der Objektart in NRW.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string layerTeil = base.LayerRing;
                if (funktion.Valid)
                {
                    // Each valid code adds "_" + key + "_" + layer text, with funktion before
                    // hydrologischesMerkmal. For funktion 8610 the result becomes base + "_8610_"
                    // + its layer description.
                    layerTeil += "_" + funktion.Schlüssel +  "_" + funktion.BeschreibungFürLayername;
                }
                if (hydrologischesMerkmal.Valid)
                {
                    layerTeil += "_" +  hydrologischesMerkmal.Schlüssel + "_" + hydrologischesMerkmal.BeschreibungFürLayername;
                }
                return layerTeil;
            }
        }

        /// <summary>
        /// Die Methode NutzungsartAllgemein soll für die einheitliche Präsentation der Nutzung steht
        /// und sollte daher in den meisten Fällen durch die einheitliche Bezeichnung zum definierten
        /// Fachobjekt entnommen werden.
        /// </summary>
        public override string NutzungsartAllgemein
        {
            get { return "Stehendes Gewässer"; ; }
        }

        /// <summary>
        /// Die Eigentschaft NutzungsartZusatz soll die konkrete Auswirkung der Objektart darstellen.
        /// Sie ist nicht in der Signatur bzw. der Stylesheet ausgedrückt, sondern ist eine textuelle Ergänzung.
        /// Kann auch die Codeliste des Schlüssels betreffen.
        /// </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                // Returns null when there is no name, no gewaesserkennziffer and no valid
                // hydrologischesMerkmal. Otherwise the parts are joined with single spaces in the
                // order name, code number, hydrological feature. With only the feature present the
                // result is "Nicht ständig Wasser führend".
                string nutzungsartZusatz = null;
                if (name != null)
                {
                    nutzungsartZusatz = name.LageBezeichnung;
                }
                if (gewaesserkennziffer != null)
                {
                    if (nutzungsartZusatz == null)
                    {
                        nutzungsartZusatz =gewaesserkennziffer.Text;
                    }
                    else
                    {
                        nutzungsartZusatz += (" " + gewaesserkennziffer.Text);
                    }
                }
                if (hydrologischesMerkmal.Valid)
                {
                    if (nutzungsartZusatz == null)
                    {
                        nutzungsartZusatz = hydrologischesMerkmal.Beschreibung;
                    }
                    else
                    {
                        nutzungsartZusatz += (" " + hydrologischesMerkmal.Beschreibung);
                    }
                }
                return nutzungsartZusatz;
            }
        }

        /// <summary>
        /// Die Eigenschaft NutzungsartNRW stellt die landesweit einheitliche Bezeichnung des Fachobjektes. Der Alternative Schlüssel bzw. Katalog
        /// wird im nächsten Bullet genauer erläutert.
        /// </summary>
        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                // Falls back to "Stehendes Gewässer" when funktion has no valid key.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (funktion.Valid)
                {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                }
                return _NutzungsartNRWBeschreibung;
            }
        }
        /// <summary>
        // Die Eigenschaft NutzungsartNRWSchlüssel6 stellt einen landesweite einheitlichen Schlüssel dar. Er wird als 5-stellige Zahl dargestellt.
        // Dieser hat in NRW eine Sonderrolle gespielt, weil er im Standard nicht als Eigenschaft des Fachobjektes vorhanden ist.
        /// </summary>
        public override string NutzungsartNRWSchlüssel6()
        {
            // 43000 is the default for a missing funktion and for unknown codes. Besides returning
            // the key, this method also sets _NutzungsartNRWBeschreibung as a side effect.
            _NutzungsartNRWSchlüssel = "43000";
            if (funktion.Valid)
            {
                _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                switch (funktion.Schlüssel)
                {
                    case "8610":
                        _NutzungsartNRWSchlüssel = "43100";
                        break;
                    case "8630":
                        _NutzungsartNRWSchlüssel = "43110";
                        break;

                    case "8620":
                        _NutzungsartNRWSchlüssel = "43200";
                        break;
                    case "8631":
                        _NutzungsartNRWSchlüssel = "43111";
                        break;
                    case "8640":
                        _NutzungsartNRWSchlüssel = "43120";
                        break;
                    // 9999 ("Sonstiges") keeps the default key and replaces the code-list text
                    // with the general description.
                    case "9999":
                        _NutzungsartNRWSchlüssel = "43000";
                        _NutzungsartNRWBeschreibung = "Stehendes Gewässer";
                        break;
                    default:
                        // An unknown code is reported and the key stays 43000.
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        /// <summary>
        //  Die Eigenschaft NutzungsartNRWSchlüssel7 stellt einen landesweite einheitlichen Schlüssel dar. Er wird als 8-stellige Zahl dargestellt.
        //  Dieser hat in NRW eine Sonderrolle gespielt, weil er im Standard nicht als Eigenschaft des Fachobjektes vorhanden ist.
        /// </summary>
        public override string NutzungsartNRWSchlüssel7()
        {
            // This is the 8-digit form of the same mapping, with default 43000000. 9999 has no
            // case here, so it goes to default, is reported, and keeps 43000000. That differs from
            // NutzungsartNRWSchlüssel6.
            _NutzungsartNRWSchlüssel = "43000000";
            if (funktion.Valid)
            {
                _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                switch (funktion.Schlüssel)
                {
                    case "8610":
                        _NutzungsartNRWSchlüssel = "43010000";
                        break;
                    case "8630":
                        _NutzungsartNRWSchlüssel = "43010100";
                        break;

                    case "8631":
                        _NutzungsartNRWSchlüssel = "43010101";
                        break;
                    case "8640":
                        _NutzungsartNRWSchlüssel = "43010200";
                        break;

                    case "8620":
                        _NutzungsartNRWSchlüssel = "43020000";
                        break;

                    default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        /// <summary>
        /// Die Methode NutzungsartenSNSchlüssel liefert den Schlüssel für die zu verwendetene Signatur für Fachobjekte mit der möglichkeit mehrere auszugden.
        /// </summary>
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                // The symbol key is always "SW", whatever the attributes are.
                _NutzungsartSNSchlüssel = "SW";
                return _NutzungsartSNSchlüssel;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {

            // The element order follows the schema sequence given in the comments below: base
            // attributes, funktion, name, seekennzahl, hydrologischesMerkmal, gewaesserkennziffer,
            // regionalsprache. Reordering would break that sequence.
            xml_out.AppendLine("<adv:AX_StehendesGewaesser gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            //	<element name="funktion" 	   type="adv:AX_Funktion_StehendesGewaesser" />

            funktion.Write_XML(xml_out, tabs);
            //	<sequence>
            //		<element name="name" 		   type="string" 			 minOccurs="0" maxOccurs="unbounded"/>
            if (name != null)
            {
                name.Write_XML(xml_out, tabs);
            }
            //		<element name="seekennzahl"  type="adv:AT_Seekennzahl" 	 minOccurs="0" maxOccurs="1"/>
            if (seekennzahl != null)
            {
                seekennzahl.Write_XML(xml_out, tabs);
            }
            //		<element name="hydrologischesMerkmal" type="adv:AX_HydrologischesMerkmal_StehendesGewaesser" minOccurs="0" maxOccurs="1"/>
            hydrologischesMerkmal.Write_XML(xml_out, tabs);
            //		<element name="gewaesserkennziffer" type="adv:AT_Gewaesserkennziffer" minOccurs="0" maxOccurs="1"/>
            if (gewaesserkennziffer != null)
            {
                gewaesserkennziffer.Write_XML(xml_out, tabs);
            }
            //		<element name="regionalsprache" type="adv:AT_Regionalsprache" minOccurs="0" maxOccurs="unbounded"/>
            foreach (IFM_NAS_StringAttribut a in regionalsprachen)
            {
                a.Write_XML(xml_out, tabs);
            }
            //	</sequence>
            xml_out.AppendLine("</adv:AX_StehendesGewaesser>");
        }


        /// <summary>
        /// das ist die Signaturvariable für DLM in ALKIS der AdV.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // A new instance is built on every call, so callers can change it without
                // affecting other objects.
                FM_ALKIS_SignaturNummern posSignatur = new FM_ALKIS_SignaturNummern();
                posSignatur.FlächenSignaturName = "1410";
                posSignatur.LinienSignaturName = "2518";
                posSignatur.PunktSignaturName = "3490";
                if (hydrologischesMerkmal.Valid)
                {
                    if(hydrologischesMerkmal.Schlüssel == "2000")
                    {
                        // Only hydrological feature 2000 changes the line symbol from 2518 to
                        // 2520. Area and point symbols stay fixed.
                        posSignatur.LinienSignaturName = "2520";
                    }
                }
                return posSignatur;
            }
        }

        /// <summary>
        /// Die Methode GetSignatur liefert den PPO-Signaturwert für ein Fachobjekt und ein PPO-Add. AX_Lagebezeichnung usw.
        /// </summary>
        /// <param name="ppoart">das Attribut des PPO Objektes z.E.: "FKT", "LTR"</param>
        /// <returns>der Signaturschlüssel des Attributes</returns>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur ppoSignatur  = new PPO_Signatur();
            if(ppoart == "FKT")
            {
                // "FKT" and "StehendesGewaesser" give the same symbol. For any other ppoart the
                // symbol is left unset.
                ppoSignatur.Signatur = "3490";
            }
            if (ppoart == "StehendesGewaesser")
            {
                ppoSignatur.Signatur = "3490";
            }
            // The positioning rule is set for every ppoart, including ones that get no symbol.
            ppoSignatur.Positionierungsregel = "1107";
            return ppoSignatur;
        }

    }

    /// <summary>
    /// This is the code list for funktion. The static list is filled once, before the first
    /// instance is created, and every instance shares it through InterneListe.
    /// </summary>
    public sealed class AX_Funktion_StehendesGewaesser : VelbeTra.FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Funktion_StehendesGewaesser()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);
            Liste.Add("8610", "See");
            Liste.Add("8620", "Teich");
            Liste.Add("8630", "Stausee");
            Liste.Add("8631", "Speicherbecken");
            Liste.Add("8640", "Baggersee");
            Liste.Add("9999", "Sonstiges");
        }
        /// <summary>
        /// The placeholder key of four spaces matches none of the listed codes until a real key is
        /// read.
        /// </summary>
        public AX_Funktion_StehendesGewaesser()
            : this("    ")
        {
        }

        /// <summary>
        /// Passes the XML element name "funktion" and the short attribute name "FKT". "FKT" is the
        /// same name used by ReportNutzungsartNRWSchlüssel and GetPpoSignatur.
        /// </summary>
        private AX_Funktion_StehendesGewaesser(string schlüssel)
            : base(schlüssel, "funktion", "FKT")
        {
            InterneListe = Liste;
        }

    }

    /// <summary>
    /// This list has the single code 2000. PosSignatur and NutzungsartZusatz depend on this value.
    /// </summary>
    public sealed class AX_HydrologischesMerkmal_StehendesGewaesser : VelbeTra.FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_HydrologischesMerkmal_StehendesGewaesser()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(1);
            Liste.Add("2000", "Nicht ständig Wasser führend");
        }
        public AX_HydrologischesMerkmal_StehendesGewaesser()
            : this("    ")
        {
        }

        private AX_HydrologischesMerkmal_StehendesGewaesser(string schlüssel)
            : base(schlüssel, "hydrologischesMerkmal", "HYD")
        {
            InterneListe = Liste;
        }
    }
    public sealed class AX_Funktion_Strasse : VelbeTra.FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Funktion_Strasse()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);
            Liste.Add("2311","Gebäude- und Freifläche zu Verkehrsanlagen, Straße");
            // Only this entry has a third argument, a long description text beside the short name.
            Liste.Add("2312","Verkehrsbegleitfläche Straße", "'Verkehrsbegleitfläche Straße' bezeichnet eine bebaute oder unbebaute Fläche, die einer Straße zugeordnet wird. Die 'Verkehrsbegleitfläche Straße' ist nicht Bestandteil der Fahrbahn.");
            Liste.Add("2313","Straßenentwässerungsanlage");
            Liste.Add("5130","Fußgängerzone");
        }
        public AX_Funktion_Strasse()
            : this("    ")
        {
        }

        private AX_Funktion_Strasse(string schlüssel)
            : base(schlüssel, "funktion", "FKT")
        {
            InterneListe = Liste;
        }

    }

    /// <summary>
    /// The constructor argument is the list capacity. Only two codes are added here.
    /// </summary>
    public sealed class AX_Zustand_Strasse : VelbeTra.FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Zustand_Strasse()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);
            Liste.Add("2100","Außer Betrieb, stillgelegt, verlassen");
            Liste.Add("4000","Im Bau");
        }
        public AX_Zustand_Strasse()
            : this("    ")
        {
        }

        private AX_Zustand_Strasse(string schlüssel)
            : base(schlüssel, "zustand", "ZUS")
        {
            InterneListe = Liste;
        }

    }
}
