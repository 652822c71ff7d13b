/*
 * Holds code lists for the rail traffic feature and the AX_Bahnverkehr feature class that uses
 * them. Each code-list class fills one static list of key, name and optional description in its
 * static constructor, and every instance points its InterneListe at that shared list.
 * AX_Bahnverkehr builds its three code-list attributes in Initialize and fills them or the
 * optional text attributes as AnalyseXML meets child elements, recording each in _AlleAttribute.
 * From those values it derives layer names, usage texts, NRW and SN usage keys and signature
 * numbers, and it writes the same elements back out in Write_XML.
 */
using System;
using System.Text;

using PelroTro;
using PelroTro.VelbeTra;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
    #region Schlüsselwerte Attribute

    /// <summary>
    /// "1000", "Fehlerkorrektur", "'Fehlerkorrektur' beschreibt dass eine Anpassung durchgeführt wurde, obwohl in der Realwelt keine tatsächliche Änderung stattgefunden hat."
    /// "2000", "Bestätigung des Ist-Zustandes", "'Bestätigung des Ist-Zustandes' beschreibt, dass das Objekt zum Zeitpunkt einer Überprüfung als zutreffend ermittelt wurde."
    /// "3000", "Erfassung eines neuen Objektes", "'Erfassung eines neuen Objektes' beschreibt, dass eine tatsächliche Änderung in der Realwelt zur Neubildung des Objektes geführt hat. Das bedeutet, dass eine fachliche 2Änderung auf Ebene der Objekt- und/oder Attributart stattfand."
    /// "4000", "Geometrieveränderung eines bestehenden Objektes", "'Geometrieveränderung eines bestehenden Objektes' beschreibt eine Änderung der Umringsgeometrie in der Realwelt, ohne das eine fachliche Änderung auf Ebene der Objekt- oder Attributart stattfand."
    /// </summary>
    public sealed class AX_ErgebnisDerUeberpruefung_TatsaechlicheNutzung : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by all instances; it is filled once by the static constructor before any instance
        /// exists.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_ErgebnisDerUeberpruefung_TatsaechlicheNutzung()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Fehlerkorrektur", "'Fehlerkorrektur' beschreibt dass eine Anpassung durchgeführt wurde, obwohl in der Realwelt keine tatsächliche Änderung stattgefunden hat.");
            Liste.Add("2000", "Bestätigung des Ist-Zustandes", "'Bestätigung des Ist-Zustandes' beschreibt, dass das Objekt zum Zeitpunkt einer Überprüfung als zutreffend ermittelt wurde.");
            Liste.Add("3000", "Erfassung eines neuen Objektes", "'Erfassung eines neuen Objektes' beschreibt, dass eine tatsächliche Änderung in der Realwelt zur Neubildung des Objektes geführt hat. Das bedeutet, dass eine fachliche 2Änderung auf Ebene der Objekt- und/oder Attributart stattfand.");
            Liste.Add("4000", "Geometrieveränderung eines bestehenden Objektes", "'Geometrieveränderung eines bestehenden Objektes' beschreibt eine Änderung der Umringsgeometrie in der Realwelt, ohne das eine fachliche Änderung auf Ebene der Objekt- oder Attributart stattfand.");
        }

        /// <summary>
        /// The public constructor starts with a key of four spaces, which is not one of the listed
        /// keys; the real key is assigned later through Schlüssel.
        /// </summary>
        public AX_ErgebnisDerUeberpruefung_TatsaechlicheNutzung()
            : this("    ")
        { }
        /// <summary>
        /// Passes the XML element name and the short code to the base class, then attaches the
        /// shared static list so key lookups use these entries.
        /// </summary>
        AX_ErgebnisDerUeberpruefung_TatsaechlicheNutzung(string Schlüssel)
            : base(Schlüssel, "ergebnisDerUeberpruefung", "EDU")
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    /// "1000", "Überlagernd", "'Überlagernd' beschreibt die Überlagerung des Objektes zu weiteren Objekten der Tatsächlichen Nutzung."
    /// </summary>
    public sealed class AX_WeitereNutzung_TatsaechlicheNutzung : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Same pattern as the class above, with a single entry; one static list is shared by every
        /// instance.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_WeitereNutzung_TatsaechlicheNutzung()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Überlagernd", "'Überlagernd' beschreibt die Überlagerung des Objektes zu weiteren Objekten der Tatsächlichen Nutzung.");
        }

        public AX_WeitereNutzung_TatsaechlicheNutzung()
            : this("    ")
        { }
        /// <summary>
        /// Registers under the element name "istWeitereNutzung" with short code "IWN".
        /// </summary>
        AX_WeitereNutzung_TatsaechlicheNutzung(string Schlüssel)
            : base(Schlüssel, "istWeitereNutzung", "IWN")
        {
            InterneListe = Liste;
        }
    }
    #endregion

    #region Basisklasse AX_TatsaechlicheNutzung

    /// <summary>
    /// Allgemeine Basis Klasse, alle Klassen mit Tatsaechlichen Nutzungen, sind hiervon abgeleited
    /// </summary>
    public abstract class AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln : AX_TatsaechlicheNutzung
    {
        /// <summary>
        /// The parameterless constructor chains to the bool overload with leer set to true.
        /// </summary>
        public AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln() : this(true) { }
        public AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln(bool leer)
            : base(leer)
        {
        }

        #region Nach Benutzer abfragen

        /// <summary>
        /// Unconditionally true, so every derived class reports a position signature regardless of
        /// its attribute values.
        /// </summary>
        public override bool IsPosSignatur
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Also unconditionally true for the label signature.
        /// </summary>
        public override bool IsPpoSignatur
        {
            get { return true; }
        }

        /// <summary>
        /// Also unconditionally true for the name signature; derived classes supply the handlers
        /// through m_JumpTablePto.
        /// </summary>
        public override bool IsPtoSignatur
        {
            get
            {
                return true;
            }
        }
        #endregion
    }
    #endregion

    #region 42010 AX_Bahnverkehr, leer hinzugefügt, da neue Regeln für Bahnverkehr in AdV-Vorgaben in Layer-Vorgaben - Bahnverkehr -

public sealed class AX_Bahnverkehr : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
{
    /// <summary>
    /// Created in Initialize and never null; an absent element leaves it holding the blank default
    /// key.
    /// </summary>
    public AX_Funktion_Bahnverkehr funktion { get; set; }
    public AX_Bahnkategorie bahnkategorie { get; set; }
    /// <summary>
    /// Stays null until a "bezeichnung" element is read, which is why later members check it for
    /// null.
    /// </summary>
    public AX_Lagebezeichnung bezeichnung { get; set; }
    public IFM_NAS_StringAttribut nummerDerBahnstrecke { get; set; }
    public IFM_NAS_StringAttribut zweitname { get; set; }
    public AX_Zustand_Bahnverkehr zustand { get; set; }

    /// <summary>
    /// Both this constructor and the XML constructor pass through the bool overload, so Initialize
    /// runs exactly once per instance on either path.
    /// </summary>
    public AX_Bahnverkehr() : this(true) { }
    public AX_Bahnverkehr(bool leer) :
        base(leer)
    {
        Initialize();
    }


    /// <summary>
    /// Creating the three code-list attributes here lets AnalyseXML assign their keys directly and
    /// lets later members test Valid without null checks.
    /// </summary>
    void Initialize()
    {
        funktion = new AX_Funktion_Bahnverkehr();
        bahnkategorie = new AX_Bahnkategorie();
        zustand = new AX_Zustand_Bahnverkehr();

        // Maps the name signature codes "ZNM" and "BEZ" to the handlers at the end of the class.
        m_JumpTablePto.Add("ZNM", new Action<PTO_Signatur>(GetPtoSignatur_ZNM));
        m_JumpTablePto.Add("BEZ", new Action<PTO_Signatur>(GetPtoSignatur_BEZ));
    }

    /// <summary>
    /// Uses false for leer, then lets ReadXmlNodes walk the element and hand each child to
    /// AnalyseXML.
    /// </summary>
    public AX_Bahnverkehr(PelroTro.XmlReader xmlR)
        : this(false)
    {
        ReadXmlNodes("AX_Bahnverkehr", xmlR);
    }

    /// <summary>
    /// Dispatches on the current element's local name. Code-list attributes only receive a new key,
    /// while text attributes are rebuilt from the reader. Each case adds the attribute to
    /// _AlleAttribute, and unknown names go to the base class.
    /// </summary>
    public override void AnalyseXML(PelroTro.XmlReader xmlR)
    {
        switch (xmlR.LocalName)
        {
            case "funktion":
                funktion.Schlüssel = xmlR.ReadElementContentAsString();
                _AlleAttribute.Add(funktion);
                break;
            case "bahnkategorie":
                bahnkategorie.Schlüssel = xmlR.ReadElementContentAsString();
                _AlleAttribute.Add(bahnkategorie);
                break;
            case "bezeichnung":
                // "BEZ" is the short code passed to the new Lagebezeichnung; it matches the "BEZ"
                // key of the name signature.
                bezeichnung = new AX_Lagebezeichnung(xmlR, "BEZ");
                _AlleAttribute.Add(bezeichnung);
                break;
            case "nummerDerBahnstrecke":
                nummerDerBahnstrecke = PelroTro.VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NRB");
                _AlleAttribute.Add(nummerDerBahnstrecke);
                break;
            case "zweitname":
                zweitname = PelroTro.VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZNM");
                _AlleAttribute.Add(zweitname);
                break;
            case "zustand":
                zustand.Schlüssel = xmlR.ReadElementContentAsString();
                _AlleAttribute.Add(zustand);
                break;
            // Elements shared by all features are left to the base implementation.
            default:
                base.AnalyseXML(xmlR);
                break;
        }
    }

    public override string Objektart
    {
        get { return "42010"; }
    }
    public override string Objekt_Kurzbezeichnung
    {
        get { return ""; }
    }


    /// <summary>
    /// Appends key and layer-name text for each valid code list in a fixed order: funktion,
    /// bahnkategorie, zustand. For example, a base layer "L" with only funktion 2322 valid gives
    /// "L_2322_" followed by that entry's layer-name text.
    /// </summary>
    public override string LayerRing
    {
        get
        {
            var Xlayer = base.LayerRing;

            if (funktion.Valid) { Xlayer = Xlayer + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername; }
            if (bahnkategorie.Valid) { Xlayer = Xlayer + "_" + bahnkategorie.Schlüssel + "_" + bahnkategorie.BeschreibungFürLayername; }
            if (zustand.Valid) { Xlayer = Xlayer + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername; }

            return Xlayer;
        }
    }
    public override string NutzungsartAllgemein
    {
        get { return "Bahnverkehr"; }
    }

    /// <summary>
    /// Joins the bezeichnung text, track number, second name and zustand description with single
    /// spaces, skipping missing parts. With only bezeichnung "A" and zweitname "B" the result is "A
    /// B". It returns null when none of the four is present.
    /// </summary>
    public override string NutzungsartZusatz
    {
        get
        {
            string Text = null;

            if (bezeichnung != null) { Text = bezeichnung.LageBezeichnung; }
            if (nummerDerBahnstrecke != null) { if (Text == null) { Text = nummerDerBahnstrecke.Text; } else { Text += " " + nummerDerBahnstrecke.Text; } }
            if (zweitname != null) { if (Text == null) { Text = zweitname.Text; } else { Text += " " + zweitname.Text; } }
            if (zustand.Valid) { if (Text == null) { Text = zustand.Beschreibung; } else { Text += " " + zustand.Beschreibung; } }

            return Text;
        }
    }

    /// <summary>
    /// The field is first set to "Bahnverkehr". Reading NutzungsartNRWSchlüssel in between can
    /// overwrite it, because the key methods below set _NutzungsartNRWBeschreibung. The value
    /// returned is whatever the field holds afterwards; the key itself is discarded.
    /// </summary>
    public override string NutzungsartNRWBeschreibung
    {
        get
        {
            _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
            var ax = NutzungsartNRWSchlüssel;
            ax = _NutzungsartNRWBeschreibung;
            return ax;
        }
    }

    /// <summary>
    /// Starts from "24000" and checks funktion, then bahnkategorie. Because bahnkategorie is
    /// evaluated second, its key and description win when both are valid. For example, funktion
    /// 2321 with bahnkategorie 1201 yields "24021" and the Straßenbahn description.
    /// </summary>
    public override string NutzungsartNRWSchlüssel6()
    {
        _NutzungsartNRWSchlüssel = "24000";

        if (funktion.Valid)
        {
            _NutzungsartNRWBeschreibung = funktion.Beschreibung;
            switch (funktion.Schlüssel)
            {
                #region Schlüssel

                case "2321": _NutzungsartNRWSchlüssel = "24001"; break;
                case "2322": _NutzungsartNRWSchlüssel = "24002"; break;
                // An unmapped funktion key is reported, and the result keeps its current value
                // unless bahnkategorie changes it.
                default: ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel); break;

                #endregion
            }
        }
        if (bahnkategorie.Valid)
        {
            _NutzungsartNRWBeschreibung = bahnkategorie.Beschreibung;
            switch (bahnkategorie.Schlüssel)
            {
                #region Schlüssel

                case "1100": _NutzungsartNRWSchlüssel = "24010"; break;
                case "1102": _NutzungsartNRWSchlüssel = "24011"; break;
                case "1104": _NutzungsartNRWSchlüssel = "24012"; break;
                case "1400": _NutzungsartNRWSchlüssel = "24013"; break;
                case "1200": _NutzungsartNRWSchlüssel = "24020"; break;
                case "1201": _NutzungsartNRWSchlüssel = "24021"; break;
                case "1202": _NutzungsartNRWSchlüssel = "24022"; break;
                case "1300": _NutzungsartNRWSchlüssel = "24030"; break;
                case "1301": _NutzungsartNRWSchlüssel = "24031"; break;
                case "1302": _NutzungsartNRWSchlüssel = "24032"; break;
                case "1600": _NutzungsartNRWSchlüssel = "24040"; break;
                // An unmapped category is reported and leaves the key as set by the funktion step
                // or the default.
                default: ReportNutzungsartNRWSchlüssel("BKT", bahnkategorie.Schlüssel); break;

                #endregion
            }
        }
        return _NutzungsartNRWSchlüssel;
    }

    /// <summary>
    /// Only funktion is considered here, and bahnkategorie has no effect. Key 2322 gives
    /// "22020000". Any other valid key, including 2321, is reported and keeps "22000000", and an
    /// invalid funktion also leaves "22000000".
    /// </summary>
    public override string NutzungsartNRWSchlüssel7()
    {
        _NutzungsartNRWSchlüssel = "22000000";

        if (funktion.Valid)
        {
            _NutzungsartNRWBeschreibung = funktion.Beschreibung;
            switch (funktion.Schlüssel)
            {
                #region Schlüssel

                case "2322": _NutzungsartNRWSchlüssel = "22020000";break;
                default: ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel); break;

                #endregion
            }
        }
        return _NutzungsartNRWSchlüssel;
    }

    /// <summary>
    /// Returns "BV" for every instance, and stores it in the field as a side effect.
    /// </summary>
    public override string NutzungsartSNSchlüssel
    {
        get
        {
            _NutzungsartSNSchlüssel = "BV";

            return _NutzungsartSNSchlüssel;
        }
    }

    /// <summary>
    /// Writes the opening tag with the id, then the base content, then the attributes in a fixed
    /// order. The three code-list attributes are always passed on and handle their own output,
    /// while the text attributes are written only when present. The same tabs string is used
    /// throughout.
    /// </summary>
    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
        xml_out.AppendLine("<adv:AX_Bahnverkehr gml:id=\"" + id + "\">");

        base.Write_XML(xml_out, tabs);

        funktion.Write_XML(xml_out, tabs);
        bahnkategorie.Write_XML(xml_out, tabs);
        if (bezeichnung != null) { bezeichnung.Write_XML(xml_out, tabs); }
        if (nummerDerBahnstrecke != null) { nummerDerBahnstrecke.Write_XML(xml_out, tabs); }
        if (zweitname != null) { zweitname.Write_XML(xml_out, tabs); }
        zustand.Write_XML(xml_out, tabs);

        xml_out.AppendLine("</adv:AX_Bahnverkehr>");
    }

    /// <summary>
    /// A new signature object is built on each read. The line signature is "2516" only for zustand
    /// 4000; any other valid zustand, or none, gives "2515".
    /// </summary>
    public override FM_ALKIS_SignaturNummern PosSignatur
    {
        get
        {
            var PosSignatur = new FM_ALKIS_SignaturNummern();

            if (zustand.Valid)
            {
                switch (zustand.Schlüssel)
                {
                    case "4000": PosSignatur.LinienSignaturName = "2516"; break;
                    default: PosSignatur.LinienSignaturName = "2515"; break;
                }
            }
            else
            {
                PosSignatur.LinienSignaturName = "2515";
            }

            // Only funktion 2322 sets an area signature; any other case leaves FlächenSignaturName
            // at whatever the new object starts with.
            if (funktion.Valid)
            {
                switch (funktion.Schlüssel)
                {
                    case "2322": PosSignatur.FlächenSignaturName = "1406"; break;
                }

            }

            return PosSignatur;
        }
    }


    #region PPO Signatur  - Beschriftung 

    /// <summary>
    /// Returns the default value of PPO_Signatur for every Art, without looking at attributes.
    /// </summary>
    public override PPO_Signatur GetPpoSignatur(string Art)

    {
        return default(PPO_Signatur);
    }

    #endregion

    #region PTO Signatur - Benennung

    /// <summary>
    /// Called through m_JumpTablePto for "ZNM". It sets signature 4141, but leaves Schriftinhalt
    /// untouched when no second name was read.
    /// </summary>
    public void GetPtoSignatur_ZNM(PTO_Signatur _PtoSignatur)
    {
        _PtoSignatur.Signatur = "4141";

        if (zweitname != null) { _PtoSignatur.Schriftinhalt = zweitname.Text; }
    }

    /// <summary>
    /// Called for "BEZ". It sets signature 4070 and uses the literal "Bezeichnung" as the text when
    /// no bezeichnung element was read.
    /// </summary>
    public void GetPtoSignatur_BEZ(PTO_Signatur _PtoSignatur)
    {
        _PtoSignatur.Signatur = "4070";

        if (bezeichnung != null) { _PtoSignatur.Schriftinhalt = bezeichnung.Text; }
        else { _PtoSignatur.Schriftinhalt = "Bezeichnung"; }
    }

    #endregion
}

public sealed class AX_Funktion_Bahnverkehr : FM_NAS_SchlüsselWerte
{
    /// <summary>
    /// A static list of two function keys; the entry for 2321 has no description text.
    /// </summary>
    static IFM_NAS_SchlüsselWerte_WerteListe Liste;
    static AX_Funktion_Bahnverkehr()
    {
        Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
        Liste.Add("2321", "Gebäude- und Freifläche zu Verkehrsanlagen, Schiene");
        Liste.Add("2322", "Verkehrsbegleitfläche Bahnverkehr", "'Verkehrsbegleitfläche Bahnverkehr' bezeichnet eine bebaute oder unbebaute, an den Bahnkörper angrenzende Fläche, die dem Schienenverkehr dient.");
    }

    public AX_Funktion_Bahnverkehr()
        : this("    ")
    { }
    /// <summary>
    /// Registers under element name "funktion" with short code "ZUS".
    /// </summary>
    AX_Funktion_Bahnverkehr(string Schlüssel)
        : base(Schlüssel, "funktion", "ZUS")
    {
        InterneListe = Liste;
    }
}

public sealed class AX_Bahnkategorie : FM_NAS_SchlüsselWerte
{
    static IFM_NAS_SchlüsselWerte_WerteListe Liste;
    /// <summary>
    /// Fills the category list once. Its keys are exactly the categories that
    /// NutzungsartNRWSchlüssel6 maps to NRW keys.
    /// </summary>
    static AX_Bahnkategorie()
    {
        Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
        Liste.Add("1100", "Eisenbahn", "'Eisenbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem im Nah- und Fernverkehr Personen befördert und Güter transportiert werden.");
        Liste.Add("1102", "Güterverkehr", "'Güterverkehr' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem im Nah- und Fernverkehr ausschließlich Güter transportiert werden.");
        Liste.Add("1104", "S-Bahn", "'S-Bahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, der zur schnellen Personenbeförderung in Ballungsräumen dient und meist auf eigenen Gleisen verläuft.");
        Liste.Add("1200", "Stadtbahn", "'Stadtbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine elektrisch betriebene Schienenbahn zur Personenbeförderung im öffentlichen Nahverkehr fährt. Sie kann sowohl ober- als auch unterirdisch verlaufen.");
        Liste.Add("1201", "Straßenbahn", "'Straßenbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine elektrisch betriebene Schienbahn zur Personenbeförderung fährt. Sie verläuft i. d. R. oberirdisch.");
        Liste.Add("1202", "U-Bahn", "'U-Bahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine elektrisch betriebene Schienenbahn zur Personenbeförderung in Großstädten fährt. Sie verläuft i. d. R. unterirdisch.");
        Liste.Add("1300", "Seilbahn, Bergbahn", "'Seilbahn, Bergbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine Schienenbahn große Höhenunterschiede überwindet.");
        Liste.Add("1301", "Zahnradbahn", "'Zahnradbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine Schienenbahn mittels Zahnradantrieb große Höhenunterschiede in stark geneigtem Gelände überwindet.");
        Liste.Add("1302", "Standseilbahn", "'Standseilbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine Schienenbahn auf einer stark geneigten, meist kurzen und geraden Strecke verläuft. Mit Hilfe eines oder mehrerer Zugseile wird ein Schienenfahrzeug bergauf gezogen und gleichzeitig ein zweites bergab gelassen.");
        Liste.Add("1400", "Museumsbahn", "'Museumsbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem ausschließlich Touristen in alten, meist restaurierten Zügen befördert werden.");
        Liste.Add("1600", "Magnetschwebebahn", @"	'Magnetschwebebahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem räderlose Schienenfahrzeuge mit Hilfe von Magnetfeldern an oder auf einer Fahrschiene schwebend entlanggeführt werden.");
    }

    public AX_Bahnkategorie()
        : this("    ")
    { }
    /// <summary>
    /// Registers under element name "bahnkategorie" with short code "BKT", the same code used when
    /// an unmapped category is reported.
    /// </summary>
    AX_Bahnkategorie(string Schlüssel)
        : base(Schlüssel, "bahnkategorie", "BKT")
    {
        InterneListe = Liste;
    }
}

public sealed class AX_Zustand_Bahnverkehr : FM_NAS_SchlüsselWerte
{
    static IFM_NAS_SchlüsselWerte_WerteListe Liste;
    /// <summary>
    /// Two status keys without descriptions; key 4000 is the one that switches PosSignatur to line
    /// signature 2516.
    /// </summary>
    static AX_Zustand_Bahnverkehr()
    {
        Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
        Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
        Liste.Add("4000", "Im Bau");
    }

    public AX_Zustand_Bahnverkehr()
        : this("    ")
    { }
    /// <summary>
    /// Registers under element name "zustand" with short code "ZUS".
    /// </summary>
    AX_Zustand_Bahnverkehr(string Schlüssel)
        : base(Schlüssel, "zustand", "ZUS")
    {
        InterneListe = Liste;
    }
}
#endregion
}
