/*
 * Holds the building attributes shared by building feature types. AnalyseXML is called once per
 * child element: it fills each recognised attribute, registers it in _AlleAttribute, and passes
 * unknown elements to the base class. Write_XMLKern writes the attributes back out. dachform and
 * lageZurErdoberflaeche are always written because Initialize creates them; the others are written
 * only when they were read. The height has two representations chosen by GeoInfoDokVersion, so
 * reading and writing must see the same version. Static helpers split a location text into street
 * and house number.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Ein vom Menschen geschaffenes Bauwerk, das von Menschen betreten werden kann, einen Raum oder mehrere Räume 
	/// umschließt und zumindest überwiegend fest mit dem Erdboden verbunden ist bzw. sich unter dem Erdboden befindet. 
	/// Ein Gebäude kann verschiedenartig genutzt sein.
    /// </summary>
    public abstract class AX_Gebaeude_Kerndaten : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln, IAX_Gebaeude
    {
        /// <summary>
        /// Null until the matching element is read; Write_XMLKern skips it while null.
        /// </summary>
        public IFM_NAS_StringAttribut anzahlDerOberirdischenGeschosse { get; private set; }
        public IFM_NAS_StringAttribut anzahlDerUnterirdischenGeschosse { get; private set; }
        public AX_Dachform dachform { get; private set; }

        /// <summary>
        /// Filled only when GeoInfoDokVersion is below 7; from version 7 on, objekthoehe7 is used
        /// instead.
        /// </summary>
        IFM_NAS_RealAttribut objekthoehe;
        AX_RelativeHoehe objekthoehe7;
        IFM_NAS_StringAttribut umbauterRaum;
        IFM_NAS_IntegerAttribut baujahr;
        /// <summary>
        /// Created in Initialize, so OFL and Write_XMLKern can use it without a null check.
        /// </summary>
        protected AX_LageZurErdoberflaeche_Gebaeude lageZurErdoberflaeche;
        IFM_NAS_StringAttribut dachart;
        /// <summary>
        /// Stays null until a qualitaetsangaben element is read; Write_XMLKern writes it only when
        /// set.
        /// </summary>
        protected AX_DQMitDatenerhebung qualitaetsangaben;

        /// <summary>
        /// Passes true for leer to the base constructor.
        /// </summary>
        public AX_Gebaeude_Kerndaten() : this(true) { }

        public AX_Gebaeude_Kerndaten(bool leer) : base(leer) { Initialize(); }

        /// <summary>
        /// Creates the two key-value attributes up front, because AnalyseXML only sets their
        /// Schlüssel and never creates them.
        /// </summary>
        private void Initialize()
        {
            dachform = new AX_Dachform();
            lageZurErdoberflaeche = new AX_LageZurErdoberflaeche_Gebaeude();
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // aktualit has no field of its own; its text becomes the start of
                // lebenszeitintervall.
                case "aktualit":
                    string aktualit = xmlR.ReadElementContentAsString();
                    lebenszeitintervall.beginnt = aktualit;
                    break;
                case "anzahlDerOberirdischenGeschosse":
                    // The last argument is the attribute's abbreviation, passed on to the created
                    // attribute.
                    anzahlDerOberirdischenGeschosse = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "AOG");
                    _AlleAttribute.Add(anzahlDerOberirdischenGeschosse);
                    break;
                case "anzahlDerUnterirdischenGeschosse":
                    anzahlDerUnterirdischenGeschosse = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "AUG");
                    _AlleAttribute.Add(anzahlDerUnterirdischenGeschosse);
                    break;
                case "objekthoehe":
                    // GeoInfoDokVersion decides the type: below 7 a real value is read, otherwise
                    // an AX_RelativeHoehe. Write_XMLKern repeats this test, so if the version
                    // changes between reading and writing, the height that was read is not
                    // written.
                    if (GeoInfoDokVersion < 7)
                    {
                        objekthoehe = VelbeTra.gml_Object.GetFM_NAS_RealAttribut(xmlR, "HHO");
                        _AlleAttribute.Add(objekthoehe);
                    }
                    else
                    {
                        objekthoehe7 = new AX_RelativeHoehe(xmlR, "HHO");
                        _AlleAttribute.Add(objekthoehe7);
                    }
                    break;
                case "dachform":
                    // Only the key is replaced on the existing object. A second dachform element
                    // overwrites the key and adds the same object to _AlleAttribute once more.
                    dachform.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(dachform);
                    break;
                case "umbauterRaum":
                    umbauterRaum = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "URA");
                    _AlleAttribute.Add(umbauterRaum);
                    break;
                case "baujahr":
                    baujahr = VelbeTra.gml_Object.GetFM_NAS_IntegerAttribut(xmlR, "BJA");
                    _AlleAttribute.Add(baujahr);
                    break;
                case "lageZurErdoberflaeche":
                    // Same pattern as dachform: the object built in Initialize keeps its identity
                    // and only its key changes.
                    lageZurErdoberflaeche.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(lageZurErdoberflaeche);
                    break;
                case "dachart":
                    dachart = VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "DAA");
                    _AlleAttribute.Add(dachart);
                    break;
                case "qualitaetsangaben":
                    qualitaetsangaben = GetAX_DQMitDatenerhebung(xmlR, "QAG");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                default:
                    // Elements not handled here go to the base class, which also handles elements
                    // shared with other feature types.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart { get { return "31001"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

		/// <summary>
        /// Lage zur Erdoberfläche
        /// AX_Gebaeude / lageZurErdoberflaeche / Abkürzung 
        /// AX_Gebaeude / lageZurErdoberflaeche / Wert 
        /// </summary>
        public string OFL
        {
            get { return lageZurErdoberflaeche.Schlüssel; }
            set { lageZurErdoberflaeche.Schlüssel = value; }
        }

		/// <summary>
        /// Qualitätsindikator
        /// AX_Gebaeude / qualitaetsangaben / AX_DQMitDatenerhebung / herkunft / AX_Herkunft / QAG
        /// </summary>
        public string QAG
        {
            get { return qualitaetsangaben.herkunft.QAG; }
            set { qualitaetsangaben.herkunft.QAG = value; }
        }

        /// <summary>
        /// alle baufachlich relevanten Attribute ausgeben
        /// </summary>
        public void Write_XMLKern(StringBuilder xml_out, string tabs)
        {
            if (anzahlDerOberirdischenGeschosse != null) anzahlDerOberirdischenGeschosse.Write_XML(xml_out, tabs + "\t");
            if (anzahlDerUnterirdischenGeschosse != null) anzahlDerUnterirdischenGeschosse.Write_XML(xml_out, tabs + "\t");
            dachform.Write_XML(xml_out, tabs + "\t");
            if (umbauterRaum != null) umbauterRaum.Write_XML(xml_out, tabs + "\t");
            if (baujahr != null) baujahr.Write_XML(xml_out, tabs + "\t");
            lageZurErdoberflaeche.Write_XML(xml_out, tabs + "\t");
            if (dachart != null) dachart.Write_XML(xml_out, tabs + "\t");
            if (GeoInfoDokVersion < 7)
            {
                if (objekthoehe != null) objekthoehe.Write_XML(xml_out, tabs + "\t");
            }
            else
            {
                if (objekthoehe7 != null) objekthoehe7.Write_XML(xml_out, tabs);
            }
            if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
        }
   
        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            // The cast to IAX_Gebaeude makes the visitor use its building overload rather than one
            // for the concrete subclass.
            visitor.Visit((IAX_Gebaeude)this);
        }

        /// <summary>
        /// ermittelt aus einem Hausnummern-String die Straße und die Hausnummer
        /// </summary>
        /// <param name="lageBezeichnung">Bezeichnung in der Art: 'Laufweg 15 a'</param>
        /// <returns>Ausgabe-Array: 0 = Straße / 1 = Hausnummer</returns>
        public static string[] GetStraßeHausnummer(string lageBezeichnung)
        {
            string[] ausgabe = new string[2];
            // Empty input gives two empty strings. A null lageBezeichnung throws on Length.
            if (lageBezeichnung.Length == 0)
            {
                ausgabe[0] = "";
                ausgabe[1] = "";
                return ausgabe;
            }
            // The split is on single spaces, so double spaces produce empty parts. The digit test
            // skips them, but they stay in the joined result: "Laufweg  15" gives street "Laufweg
            // " with a trailing space.
            string[] teile = lageBezeichnung.Split(' ');
            string straße = "";
            string hausNummer = "";
            // A single word is always taken as the street, even if it starts with a digit: "15"
            // gives street "15" and an empty house number.
            if (teile.Length == 1) straße = teile[0];
            else
            {
                string teil;
                // Defaults past the last part, so when no part starts with a digit all words
                // form the street, e.g. "Am Markt" gives "Am Markt" and "".
                int erster_teil_mit_ziffer = teile.Length;
                // The search runs from the end, so the last word that starts with a digit wins.
                // "Straße des 17. Juni 4 a" stops at "4", giving street "Straße des 17. Juni" and
                // number "4 a"; "Laufweg 15 a" gives "Laufweg" and "15 a".
                for (int i = teile.Length - 1; i >= 0; i--)
                {
                    teil = teile[i];
                    if (teil.Length > 0 && Char.IsDigit(teil[0]))
                    {
                        erster_teil_mit_ziffer = i;
                        break;
                    }
                }
                string dazwischen = "";
                // dazwischen is empty before the first word and a space after it, so words are
                // joined without a leading separator.
                for (int i = 0; i <= erster_teil_mit_ziffer - 1; i++)
                {
                    straße += dazwischen + teile[i];
                    dazwischen = " ";
                }
                // Reset so the house number also starts without a leading space.
                dazwischen = "";
                for (int i = erster_teil_mit_ziffer; i <= teile.Length - 1; i++)
                {
                    hausNummer += dazwischen + teile[i];
                    dazwischen = " ";
                }
            }
            ausgabe[0] = straße;
            ausgabe[1] = hausNummer;
            return ausgabe;
        }

        /// <summary>
        /// ermittelt aus einem Hausnummern-String die Hausnummer
        /// </summary>
        /// <param name="lageBezeichnung">Bezeichnung in der Art: 'Laufweg 15 a'</param>
        /// <returns>Hausnummer</returns>
        public static string GetHausnummer(string lageBezeichnung)
        {
            // Calls the full split and keeps only index 1, so all its edge cases apply here too.
            string[] sh = GetStraßeHausnummer(lageBezeichnung);
            return sh[1];
        }
    }

    /// <summary>
    /// Lage eines Gebäudes zur Erdoberfläche
    /// </summary>
    public sealed class AX_LageZurErdoberflaeche_Gebaeude : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_LageZurErdoberflaeche_Gebaeude()
        {
            // Built through the base factory. Each entry also carries a third text that explains
            // its value.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1200", "Unter der Erdoberfläche", "'Unter der Erdoberfläche' bedeutet, dass sich das Gebäude unter der Erdoberfläche befindet.");
            Liste.Add("1400", "Aufgeständert", "'Aufgeständert' bedeutet, dass ein Gebäude auf Stützen steht.");
            Liste.Add("1500", "Beweglich, drehbar", "'Beweglich, drehbar' bedeutet, dass ein Gebäude beweglich oder drehbar ist.");
        }

        public AX_LageZurErdoberflaeche_Gebaeude() : this("    ") { }

        /// <summary>
        /// OFL is the abbreviation; the OFL property of AX_Gebaeude_Kerndaten reads and writes this
        /// object's key.
        /// </summary>
        private AX_LageZurErdoberflaeche_Gebaeude(string schlüssel) : base(schlüssel, "lageZurErdoberflaeche", "OFL")
        {
            InterneListe = Liste;
        }
    }
}
