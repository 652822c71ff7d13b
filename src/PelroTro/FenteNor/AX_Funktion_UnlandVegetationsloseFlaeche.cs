using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Objektart: <b>AX_Funktion_UnlandVegetationsloseFlaeche</b>, Schlüsselname: <b>funktion</b>, Identifier: <b>FKT</b><br>
    /// Dient der Beschreibung der immer auf einen Reststandort ausgerichteten Funktion der vegetationslosen Fläche. Das Fachfeld ist zu belegen, wenn in Feld ART neben der vegetationslosen auch eine Fläche für Gewässerbegleitfläche zugeordnet wird (ART=2),wenn eine Sukzessionsfläche vorhanden ist (ART=3), egal ob sie als Gehölz, Hochstaudenflur, Magerrasen, Heide oder Moor vorliegt bzw. wenn es sich um eine naturnahe Fläche (ART=4) handelt.
    /// </summary>
    public sealed class AX_Funktion_UnlandVegetationsloseFlaeche : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by every instance. The static constructor fills it once, before the first
        /// instance is created or a static member is used.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Funktion_UnlandVegetationsloseFlaeche()
        {
            // The 6 equals the number of entries added below. This list is created directly, while
            // the other value lists use the factory.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);
            Liste.Add("1000", "Vegetationslose Fläche", "'Vegetationslose Fläche' ist eine Fläche ohne nennenswerten Bewuchs aufgrund besonderer Bodenbeschaffenheit.");
            Liste.Add("1100", "Gewässerbegleitfläche", "'Gewässerbegleitfläche' bezeichnet eine bebaute oder unbebaute Fläche, die einem Gewässer zugeordnet wird. Die Gewässerbegleitfläche ist nicht Bestandteil der Gewässerfläche.");
            // 1110 and 1120 carry only a name and no description. By their names, they subdivide
            // 1100.
            Liste.Add("1110", "Bebaute Gewässerbegleitfläche");
            Liste.Add("1120", "Unbebaute Gewässerbegleitfläche");
            Liste.Add("1200", "Sukzessionsfläche", "'Sukzessionsfläche' ist eine Fläche, die dauerhaft aus der landwirtschaftlichen oder sonstigen bisherigen Nutzung herausgenommen ist und die in den Urzustand z. B. Gehölz, Moor, Heide übergeht.");
            Liste.Add("1300", "Naturnahe Fläche", "'Naturnahe Fläche' ist eine nicht zum Anbau von Kulturpflanzen genutzte Fläche, die mit Pflanzen bewachsen ist.");
        }
        /// <summary>
        /// Objektart: <b>AX_Funktion_UnlandVegetationsloseFlaeche</b>, Schlüsselname: <b>funktion</b>, Identifier: <b>FKT</b><br>
        /// Dient der Beschreibung der immer auf einen Reststandort ausgerichteten Funktion der vegetationslosen Fläche. Das Fachfeld ist zu belegen, wenn in Feld ART neben der vegetationslosen auch eine Fläche für Gewässerbegleitfläche zugeordnet wird (ART=2),wenn eine Sukzessionsfläche vorhanden ist (ART=3), egal ob sie als Gehölz, Hochstaudenflur, Magerrasen, Heide oder Moor vorliegt bzw. wenn es sich um eine naturnahe Fläche (ART=4) handelt.
        /// </summary>
        public AX_Funktion_UnlandVegetationsloseFlaeche()
            : this("    ")
        {
        }
        /// <summary>
        /// Objektart: <b>AX_Funktion_UnlandVegetationsloseFlaeche</b>, Schlüsselname: <b>funktion</b>, Identifier: <b>FKT</b><br>
        /// Dient der Beschreibung der immer auf einen Reststandort ausgerichteten Funktion der vegetationslosen Fläche. Das Fachfeld ist zu belegen, wenn in Feld ART neben der vegetationslosen auch eine Fläche für Gewässerbegleitfläche zugeordnet wird (ART=2),wenn eine Sukzessionsfläche vorhanden ist (ART=3), egal ob sie als Gehölz, Hochstaudenflur, Magerrasen, Heide oder Moor vorliegt bzw. wenn es sich um eine naturnahe Fläche (ART=4) handelt.
        /// </summary>
        AX_Funktion_UnlandVegetationsloseFlaeche(string schlüssel)
            : base(schlüssel, "funktion", "FKT")
        {
            // Every instance points at this one static list, so adding an entry to it shows in all
            // instances. The public constructor starts with four spaces as the key. That matches
            // the width of the four-digit keys but is none of them.
            InterneListe = Liste;
        }
    }
}
