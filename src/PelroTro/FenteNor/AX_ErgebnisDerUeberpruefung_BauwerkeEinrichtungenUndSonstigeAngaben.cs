/*
 * Defines the review-result key used by buildings, facilities and other features, tagged with the
 * XML name ergebnisDerUeberpruefung and the short code EDU. Its four keys each have a name and a
 * long description. They are held in a static list that the static constructor fills once and
 * every instance uses. Instances start with a four-space key.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Die Datenart beinhaltet Informationen, ob für das Objekt im Rahmen der Überprüfung
    /// die Modellierung dokumentiert wurde.
    /// </summary>
    public sealed class AX_ErgebnisDerUeberpruefung_BauwerkeEinrichtungenUndSonstigeAngaben : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Created through the factory method of FM_NAS_AttributBase. The static constructor runs
        /// before first use, so the list is complete when an instance takes it.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
        static AX_ErgebnisDerUeberpruefung_BauwerkeEinrichtungenUndSonstigeAngaben()
        {
            Liste.Add("1000", "Fehlerkorrektur", "'Fehlerkorrektur' beschreibt dass eine Anpassung durchgeführt wurde, obwohl in der Realwelt keine tatsächliche Änderung stattgefunden hat.");
            Liste.Add("2000", "Bestätigung des Ist-Zustandes", "'Bestätigung des Ist-Zustandes' beschreibt, dass das Objekt zum Zeitpunkt einer Überprüfung als zutreffend ermittelt wurde.");
            Liste.Add("3000", "Erfassung eines neuen Objektes", "'Erfassung eines neuen Objektes' beschreibt, dass eine tatsächliche Änderung in der Realwelt zur Neubildung des Objektes geführt hat. Das bedeutet, dass eine fachliche 2Änderung auf Ebene der Objekt- und/oder Attributart stattfand.");
            Liste.Add("4000", "Geometrieveränderung eines bestehenden Objektes", "'Geometrieveränderung eines bestehenden Objektes' beschreibt eine Änderung der Umringsgeometrie in der Realwelt, ohne das eine fachliche Änderung auf Ebene der Objekt- oder Attributart stattfand.");
        }

        public AX_ErgebnisDerUeberpruefung_BauwerkeEinrichtungenUndSonstigeAngaben() : this("    ")
        {
        }

        private AX_ErgebnisDerUeberpruefung_BauwerkeEinrichtungenUndSonstigeAngaben(string Schlüssel)
                    : base(Schlüssel, "ergebnisDerUeberpruefung", "EDU")
        {
            // Every instance refers to the same list object, so entries added in the static
            // constructor are seen by all of them.
            InterneListe = Liste;
        }
    }
}
