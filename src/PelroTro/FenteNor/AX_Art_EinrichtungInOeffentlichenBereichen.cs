/*
 * Holds the fixed code list for kinds of facility in public space and binds every instance of this
 * key type to it. A static constructor fills one shared list with code and text pairs once. Each
 * instance comes from the public constructor, points InterneListe at that list and starts with a
 * placeholder key. The owning object then overwrites Schlüssel with the code read from XML and
 * uses the key's Text for labels.
 */
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Art_EinrichtungInOeffentlichenBereichen : PelroTro.VelbeTra.FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Static and private, so one list is shared by all instances; only the static constructor
        /// assigns it, before the type is first used.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Art_EinrichtungInOeffentlichenBereichen()
        {
            // Built through the factory, so no capacity argument is passed here, unlike the sized
            // lists in the other key types.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "Kommunikationseinrichtung");
            Liste.Add("1110", "Fernsprechhäuschen");
            Liste.Add("1120", "Briefkasten");
            Liste.Add("1130", "Notrufeinrichtung");
            Liste.Add("1140", "Feuermelder");
            Liste.Add("1150", "Polizeirufsäule");
            Liste.Add("1200", "Kabelkasten, Schaltkasten");
            Liste.Add("1300", "Verkehrszeichen");
            Liste.Add("1310", "Verkehrsampel");
            Liste.Add("1320", "Freistehende Hinweistafel, -zeichen");
            Liste.Add("1330", "Wegweiser von besonderer Bedeutung");
            Liste.Add("1340", "Freistehende Warntafel");
            Liste.Add("1350", "Bushaltestelle");
            Liste.Add("1400", "Markierungshinweise, -steine");
            // Only this entry gives a third argument, a long description; every other entry in
            // this list has just a code and a short text.
            Liste.Add("1410", "Kilometerstein, -tafel", "'Kilometerstein, -tafel' ist ein Punkt mit einem festen Wert im Netz der Autobahnen oder Schienenbahnen der in der Örtlichkeit durch eine Markierung (z. B. Kilometerstein) repräsentiert wird.");
            Liste.Add("1420", "Ortsdurchfahrtsstein");
            Liste.Add("1430", "Fischereigrenzstein");
            Liste.Add("1500", "Bahnübergang, Schranke");
            Liste.Add("1510", "Tor");
            Liste.Add("1600", "Laterne, Kandelaber");
            Liste.Add("1610", "Gaslaterne");
            Liste.Add("1620", "Laterne, elektrisch");
            Liste.Add("1630", "Gaskandelaber");
            Liste.Add("1640", "Kandelaber, elektrisch");
            Liste.Add("1650", "Hängende Lampe");
            Liste.Add("1700", "Säule, Werbefläche");
            Liste.Add("1710", "Leuchtsäule");
            Liste.Add("1910", "Fahnenmast");
            Liste.Add("2100", "Straßensinkkasten");
            Liste.Add("2200", "Müllbox");
            Liste.Add("2300", "Kehrichtgrube");
            Liste.Add("2400", "Uhr");
            Liste.Add("2500", "Richtscheinwerfer");
            Liste.Add("2600", "Flutlichtmast");
            Liste.Add("9999", "Sonstiges");
        }

        /// <summary>
        /// Starts with a four-space placeholder key, which AnalyseXML in the owning object replaces
        /// with the real code.
        /// </summary>
        public AX_Art_EinrichtungInOeffentlichenBereichen()
                    : this("    ")
        {
        }

        /// <summary>
        /// "art" is the XML element name the owner handles in AnalyseXML, and "ART" is the same
        /// short code the owner passes to GetPpoSignatur and GetPtoSignatur.
        /// </summary>
        private AX_Art_EinrichtungInOeffentlichenBereichen(string schlüssel)
                    : base(schlüssel, "art", "ART")
        {
            // Points at the shared static list, so every instance looks codes up in the same set.
            InterneListe = Liste;
        }
    }
}
