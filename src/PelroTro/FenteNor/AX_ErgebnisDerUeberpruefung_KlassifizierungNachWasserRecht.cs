/*
 * Supplies the value list for ergebnisDerUeberpruefung on AX_KlassifizierungNachWasserrecht: four
 * keys from 1000 to 4000, each with a name and a definition of what a check found. The owning
 * object creates one instance in Initialize, sets Schlüssel from the XML text and adds the
 * attribute to _AlleAttribute. Its Write_XML writes this attribute with no Valid check, unlike
 * artDerFestlegung.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klassifizierung des Ergebnisnisses einer Überprüfung
    /// von Geo-Basisdaten in der Liegenschaftskataster (ALKIS).
    /// 
    /// <b>Stelle der Aktualität</b>  :  Unterarbeitsgemeinschaft Kataster I
    /// <b>Stellenart</b>             :  Fachkommission
    /// <b>Sachgebiet</b>             :  Natur-, Umwelt- und Bodenschutzrecht
    /// <b>Art</b>                    :  Datentyp
    /// <b>Stereotypen</b>            :  enumeration
    /// <b>Schlüsseldatei in Werteart</b> :  Erg_AX_ErgebnisderÜberprüfung_KlassifizierungNachWasserRecht_2012_12_04.xlsx
    /// </summary>
    public sealed class AX_ErgebnisDerUeberpruefung_KlassifizierungNachWasserrecht : FM_NAS_SchlüsselWerte
    {
		/// <summary>
		/// Every instance shares this list, and the static constructor fills it once.
		/// </summary>
		static  IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_ErgebnisDerUeberpruefung_KlassifizierungNachWasserrecht()
		{
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Entries take a third argument with the definition text, although the list comes from
            // the same factory that the two-argument lists use.
            Liste.Add("1000", "Fehlerkorrektur", "'Fehlerkorrektur' beschreibt dass eine Anpassung durchgeführt wurde, obwohl in der Realwelt keine tatsächliche Änderung stattgefunden hat.");
            Liste.Add("2000", "Bestätigung des Ist-Zustandes", "'Bestätigung des Ist-Zustandes' beschreibt, dass das Objekt zum Zeitpunkt einer Überprüfung als zutreffend ermittelt wurde.");
            Liste.Add("3000", "Erfassung eines neuen Objektes", "'Erfassung eines neuen Objektes' beschreibt, dass eine tatsächliche Änderung in der Realwelt zur Neubildung des Objektes geführt hat. Das bedeutet, dass eine fachliche 2Änderung auf Ebene der Objekt- und/oder Attributart stattfand.");
            Liste.Add("4000", "Geometrieveränderung eines bestehenden Objektes", "'Geometrieveränderung eines bestehenden Objektes' beschreibt eine Änderung der Umringsgeometrie in der Realwelt, ohne das eine fachliche Änderung auf Ebene der Objekt- oder Attributart stattfand.");
		}

        /// <summary>
        /// AX_ErgebnisDerUeberpruefung_KlassifizierungNachWasserrecht
        /// </summary>
        public AX_ErgebnisDerUeberpruefung_KlassifizierungNachWasserrecht() : this("    ") { }
        /// <summary>
        /// Unlike the artDerFestlegung lists, this passes the attribute name
        /// ergebnisDerUeberpruefung and short code EDU, matching the XML element the owning object
        /// reads. InterneListe is then bound to the shared four-entry list.
        /// </summary>
        AX_ErgebnisDerUeberpruefung_KlassifizierungNachWasserrecht(string Schlüssel)
            : base(Schlüssel, "ergebnisDerUeberpruefung", "EDU")
        { InterneListe = Liste; }
    }
}
