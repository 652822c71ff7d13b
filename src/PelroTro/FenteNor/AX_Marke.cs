/*
 * Defines key-value attribute types whose keys come from fixed code lists: AX_Marke with its
 * subclass AX_Marke_Grenzpunkt, and the remark, reason and horizon-freedom attributes that
 * AX_Grenzpunkt holds. Each type fills its list once in a static constructor, and every instance
 * assigns that shared list to InterneListe after the base constructor has run. The Grenzpunkt
 * types fix the XML element name and short name passed to FM_NAS_SchlüsselWerte, and their
 * parameterless constructors start with a key of four spaces that AX_Grenzpunkt later replaces
 * while reading or through its setters.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// AX_Marke_Grenzpunkt derives from this class and supplies the element and short names; the
    /// code list itself lives here.
    /// </summary>
    public class AX_Marke : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Unlike the three lists further down, this one is internal and has a setter; it is shared
        /// by AX_Marke and all its subclasses, since a static member exists once for the type.
        /// </summary>
        internal static IFM_NAS_SchlüsselWerte_WerteListe Liste { get; set; }
        static AX_Marke()
        {
            // The list is complete before any instance is created, because the runtime runs the
            // static constructor before the type is first used.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Marke, allgemein");
            Liste.Add("1100", "Stein");
            Liste.Add("1110", "Stein, Grenzstein");
            Liste.Add("1111", "Lochstein");
            Liste.Add("1112", "Vermessungspunktstein");
            Liste.Add("1120", "Unbehauener Feldstein");
            Liste.Add("1130", "Gemeinde- und Waldgrenzstein");
            Liste.Add("1131", "Gemeindegrenzstein");
            Liste.Add("1132", "Waldgrenzstein, Forstgrenzstein");
            Liste.Add("1140", "Kunststoffmarke");
            Liste.Add("1160", "Landesgrenzstein");
            Liste.Add("1190", "Stein mit Besonderheiten in Form oder Material");
            Liste.Add("1200", "Rohr");
            Liste.Add("1201", "Rohr mit Schutzkappe");
            Liste.Add("1202", "Rohr mit Kopf");
            Liste.Add("1210", "Eisenrohr");
            Liste.Add("1211", "Eisenrohr (mit Schutzkappe)");
            Liste.Add("1212", "Eisenrohr (ohne Schutzkappe)");
            Liste.Add("1220", "Kunststoffrohr");
            Liste.Add("1221", "Kunststoffrohr (mit Schutzkappe)");
            Liste.Add("1222", "Kunststoffrohr (ohne Schutzkappe)");
            Liste.Add("1230", "Drainrohr");
            Liste.Add("1240", "Rohr mit Schutzkasten");
            Liste.Add("1250", "Zementrohr");
            Liste.Add("1260", "Glasrohr");
            Liste.Add("1290", "Tonrohr");
            Liste.Add("1300", "Bolzen/Nagel");
            Liste.Add("1310", "Bolzen");
            Liste.Add("1311", "Adapterbolzen");
            Liste.Add("1320", "Nagel");
            Liste.Add("1400", "Meißelzeichen (z. B. Kreuz, Kerbe, Anker)");
            Liste.Add("1410", "Bohrloch");
            Liste.Add("1500", "Pfahl");
            Liste.Add("1600", "Sonstige Marke");
            Liste.Add("1610", "Marke IN Schutzbehälter");
            Liste.Add("1620", "Flasche");
            Liste.Add("1630", "Platte");
            Liste.Add("1631", "Klinkerplatte");
            Liste.Add("1632", "Granitplatte");
            Liste.Add("1635", "Platte mit Loch");
            Liste.Add("1640", "Hohlziegel");
            Liste.Add("1650", "Klebemarke");
            Liste.Add("1655", "Schlagmarke");
            Liste.Add("1660", "Kanaldeckel (Kreuz des Gütesiegels auf Rand)");
            Liste.Add("1670", "Marke besonderer Ausführung");
            Liste.Add("1700", "Punkt dauerhaft und gut erkennbar festgelegt");
            Liste.Add("1710", "Punkt der baulichen Anlage");
            Liste.Add("1711", "Sockel (roh)");
            Liste.Add("1712", "Sockel (verputzt)");
            Liste.Add("1713", "Mauerecke (roh)");
            Liste.Add("1714", "Mauerecke (verputzt)");
            // Key 1720 is the one AX_Grenzpunkt.PosSignatur checks before adding point signature
            // and placement rule.
            Liste.Add("1720", "Grenzsäule");
            Liste.Add("1800", "Pfeiler");
            Liste.Add("1820", "Kegel");
            Liste.Add("2110", "Festlegung 2. bis 5. Ordnung, Kopf 16x16 oder 12x12 cm, Bezugspunkt Platte 30x30 cm");
            Liste.Add("2111", "Festlegung 3. bis 5. Ordnung, Bezugspunkt Kopf 16x16 oder 12x12 cm, Platte 30x30 cm");
            Liste.Add("2140", "Plattformbolzen mit Aufschrift TP");
            Liste.Add("2150", "Turmbolzen mit Aufschrift TP");
            Liste.Add("2160", "Leuchtschraube oder -bolzen");
            Liste.Add("2170", "Turmbolzen, Festlegungsbolzen oder sonstiger Bolzen, keine weiteren Angaben bekannt oder gespeichert");
            Liste.Add("2180", "Festlegung 2. Ordnung, Kopf 16x16 cm oder 12x12 cm, Bezugspunkt Platte 60x60 cm");
            Liste.Add("2200", "Pfeiler mit Aufschrift AP");
            Liste.Add("2210", "Plattformbolzen mit der Aufschrift AP");
            Liste.Add("2220", "Turmbolzen mit der Aufschrift AP");
            Liste.Add("2230", "Festlegung der Wasserstraßenverwaltung, Stein mit Rohr und Stehbolzen, Typ 1");
            Liste.Add("2240", "Festlegung der Wasserstraßenverwaltung, Stein mit Rohr und Stehbolzen, Typ 2");
            Liste.Add("2250", "Festlegung der Wasserstraßenverwaltung, Stein mit Rohr und Stehbolzen, Typ 3");
            Liste.Add("2300", "Alte Festlegung der Kgl. Generalkommission und von Kurhessen, Rillenstein");
            Liste.Add("2320", "Alte Festlegung von Nassau, exz., ehemals 3.O.");
            Liste.Add("2550", "Rohr mit Schutzkasten, Grundständer");
            Liste.Add("2560", "Rohr mit Verschlusskappe und aufgesetztem Lochstein");
            Liste.Add("2600", "Alte Festlegung IN Bayern, exz.");
            Liste.Add("2610", "Alte Festlegung IN Bayern");
            Liste.Add("2640", "Alte Festlegung IN Bayern und der Pfalz, HDNP-Stein");
            Liste.Add("2700", "Festlegung MP-Pfeiler");
            Liste.Add("2750", "Steinpfeiler");
            Liste.Add("2760", "Betonpfeiler");
            Liste.Add("2770", "Kreuz (gemeisselt)");
            Liste.Add("2800", "Knopf");
            Liste.Add("2810", "Mitte");
            Liste.Add("2820", "Spitze");
            Liste.Add("2830", "Kreuz (Mitte)");
            Liste.Add("2840", "Helmstange");
            Liste.Add("2850", "Fahnenstange");
            Liste.Add("2860", "Wetterstange");
            Liste.Add("2870", "Blitzableiter");
            Liste.Add("2880", "Antenne");
            Liste.Add("2890", "Rohrstange");
            Liste.Add("2920", "Steinplatte, unterirdisch");
            Liste.Add("2930", "Platte, unterirdisch, 60x60 cm");
            Liste.Add("2940", "Platte, unterirdisch, 30x30 cm");
            Liste.Add("3210", "Mauerbolzen, horizontal eingebracht (mit Inschrift)");
            Liste.Add("3230", "Höhenmarke (des RfL)");
            Liste.Add("3290", "sonstiger horizontaler Bolzen");
            Liste.Add("3820", "Hektometerstein");
            Liste.Add("3845", "Schraubeisen");
            Liste.Add("9500", "Ohne Marke");
            // Key 9600 is the only new mark key for which the AX_Grenzpunkt.Abmarkung setter keeps
            // ausgesetzteAbmarkung.
            Liste.Add("9600", "Abmarkung zeitweilig ausgesetzt");
            Liste.Add("9998", "Nach Quellenlage nicht zu spezifizieren");
        }

        /// <summary>
        /// Hands key, element name and short name to the base; InterneListe is set only after the
        /// base constructor has finished.
        /// </summary>
        public AX_Marke(string schlüssel, string xmlBezeichnung, string kurzbezeichnung) : base(schlüssel, xmlBezeichnung, kurzbezeichnung)
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    /// Mark attribute of AX_Grenzpunkt with element name abmarkung_Marke and short name ABM; it
    /// uses the AX_Marke list.
    /// </summary>
    public sealed class AX_Marke_Grenzpunkt : AX_Marke
    {
        /// <summary>
        /// AX_Grenzpunkt.Initialize uses this constructor; AnalyseXML and the Abmarkung setter
        /// replace the four-space key later.
        /// </summary>
        public AX_Marke_Grenzpunkt() : this("    ")
        {
        }

        public AX_Marke_Grenzpunkt(string Schlüssel) : base(Schlüssel, "abmarkung_Marke", "ABM")
        {
        }
    }


    /// <summary>
    /// Remark on the marking, element bemerkungZurAbmarkung, short name BZA, with four keys from
    /// 1000 to 4000.
    /// </summary>
    public sealed class AX_BemerkungZurAbmarkung_Grenzpunkt : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Private and static: one list for all instances of this type.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_BemerkungZurAbmarkung_Grenzpunkt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "Abmarkung unterirdisch gesichert");
            Liste.Add("2000", "Abmarkung exzentrisch gesichert");
            Liste.Add("3000", "Abmarkung unterirdisch und exzentrisch gesichert");
            Liste.Add("4000", "Ohne unterirdische oder exzentrische Sicherung");
        }

        /// <summary>
        /// Used by AX_Grenzpunkt.Initialize; the key is filled later from the bemerkungZurAbmarkung
        /// element or through BemerkungZurAbmarkung or BZA.
        /// </summary>
        public AX_BemerkungZurAbmarkung_Grenzpunkt() : this("    ")
        {
        }

        /// <summary>
        /// Unlike the reason and horizon-freedom types, this key constructor is public, so a remark
        /// can be created with a given key.
        /// </summary>
        public AX_BemerkungZurAbmarkung_Grenzpunkt(string schlüssel) : base(schlüssel, "bemerkungZurAbmarkung", "BZA")
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    /// Reasons for a suspended marking, element gruendeDerAusgesetztenAbmarkung, short name GAA;
    /// key 9999 is listed as Sonstiges.
    /// </summary>
    public sealed class AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
       
        static AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "Grenzpunkt durch bauliche Anlage ausreichend gekennzeichnet");
            Liste.Add("2000", "Grenzpunkt liegt innerhalb einer baulichen Anlage");
            Liste.Add("3000", "Grenzpunkt in öffentlich-rechtlichem Bodenordnungsverfahren");
            Liste.Add("4000", "Grenzpunkt liegt innerhalb eines Baugebietes");
            Liste.Add("5000", "Grenzpunkt liegt innerhalb oder an einem Gewässer");
            Liste.Add("6000", "Keine Abmarkung aufgrund von anderweitigen Hindernissen");
            Liste.Add("7000", "Abmarkung würde unzumutbare Schäden verursachen");
            Liste.Add("8000", "Langfristige gemeinschaftliche Nutzung der angrenzenden Flurstücke");
            Liste.Add("9000", "Angrenzende Flurstücke dienen dem Gemeingebrauch");
            Liste.Add("9999", "Sonstiges");
        }

        /// <summary>
        /// The only constructor reachable from outside, since the key constructor below is private.
        /// </summary>
        public AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt() : this("    ")
        {
        }

        /// <summary>
        /// Callers therefore get an instance with the four-space key and set Schlüssel afterwards,
        /// as AX_Grenzpunkt.AnalyseXML does.
        /// </summary>
        private AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt(string schlüssel) : base(schlüssel, "gruendeDerAusgesetztenAbmarkung", "GAA")
        {
            InterneListe = Liste;
        }

    }

    /// <summary>
    /// Horizon freedom with three keys, element horizontfreiheit, short name HOZ.
    /// </summary>
    public sealed class AX_Horizontfreiheit_Grenzpunkt : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Horizontfreiheit_Grenzpunkt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Uneingeschränkt");
            Liste.Add("2000", "Eingeschränkt");
            Liste.Add("3000", "Nicht geeignet");
        }

        /// <summary>
        /// Used by AX_Grenzpunkt.Initialize; the key is filled from the horizontfreiheit element.
        /// </summary>
        public AX_Horizontfreiheit_Grenzpunkt() : this("    ")
        {
        }

        /// <summary>
        /// Private like the reasons constructor; the list is assigned after base construction.
        /// </summary>
        private AX_Horizontfreiheit_Grenzpunkt(string schlüssel) : base(schlüssel, "horizontfreiheit", "HOZ")
        {
            InterneListe = Liste;
        }
    }


}
