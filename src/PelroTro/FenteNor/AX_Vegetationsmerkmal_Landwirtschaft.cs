/*
 * Defines the allowed keys for the vegetationsmerkmal attribute of agricultural land. A static
 * table is filled once per type with fifteen four-digit keys, each with a name. Thirteen of them
 * also get a description text through the three-argument Add, and two get only a name. Every
 * instance points InterneListe at this shared table, so lookups for validity or description all go
 * through the same entries whatever key an instance holds. The key itself is passed to the base
 * class together with the element name vegetationsmerkmal and the short code VEG.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Vegetationsmerkmal_Landwirtschaft : FM_NAS_SchlüsselWerte
    {
        #region static initialisiere werte
        /// <summary>
        /// Shared by all instances and filled only in the static constructor, so it is complete
        /// before any instance exists.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Vegetationsmerkmal_Landwirtschaft()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1010", "Ackerland", "'Ackerland' ist eine Fläche für den Anbau von Feldfrüchten (z.B. Getreide, Hülsenfrüchte, Hackfrüchte) und Beerenfrüchten (z.B. Erdbeeren). Zum Ackerland gehören auch die Rotationsbrachen, Dauerbrachen sowie Flächen, die zur Erlangung der Ausgleichszahlungen der EU stillgelegt worden sind.");
            Liste.Add("1011", "Streuobstacker", "'Streuobstacker' beschreibt den Bewuchs einer Ackerfläche mit Obstbäumen.");
            Liste.Add("1012", "Hopfen", "'Hopfen' ist eine mit speziellen Vorrichtungen ausgestattete Agrarfläche für den Anbau von Hopfen.");
            // Uses the two-argument Add, so this entry has a name but no description text.
            Liste.Add("1013", "Spargel");
            Liste.Add("1020", "Grünland", "'Grünland' ist eine Grasfläche, die gemäht oder beweidet wird.");
            Liste.Add("1021", "Streuobstwiese", "'Streuobstwiese' beschreibt den Bewuchs einer Grünlandfläche mit Obstbäumen.");
            Liste.Add("1030", "Gartenland", "'Gartenland' ist eine Fläche für den Anbau von Gemüse, Obst und Blumen sowie für die Aufzucht von Kulturpflanzen.");
            Liste.Add("1031", "Baumschule", "'Baumschule' ist eine Fläche, auf der Holzgewächse aus Samen, Ablegern oder Stecklingen unter mehrmaligem Umpflanzen (Verschulen) gezogen werden.");
            Liste.Add("1040", "Weingarten", "'Weingarten' ist eine mit speziellen Vorrichtungen ausgestattete Agrarfläche auf der Weinstöcke angepflanzt sind.");
            Liste.Add("1050", "Obstplantage", "'Obstplantage' ist eine landwirtschaftliche Fläche, die mit Obstbäumen und Obststräuchern bepflanzt ist");
            Liste.Add("1051", "Obstbaumplantage", "'Obstbaumplantage' ist eine landwirtschaftliche Fläche, die ausschließlich mit Obstbäumen bepflanzt ist.");
            // Like 1013, this entry is added without a description.
            Liste.Add("1052", "Obststrauchplantage");
            Liste.Add("1060", "Weihnachtsbaumkultur", "'Weihnachtsbaumkultur' bezeichnet eine landwirtschaftliche Fläche, die vorrangig mit Weihnachtsbäumen bepflanzt ist.");
            Liste.Add("1100", "Kurzumtriebsplantage", "'Kurzumtriebsplantagen' sind Flächen, auf denen Baumarten mit dem Ziel baldiger Holzentnahme angepflanzt werden und deren Bestände eine Umtriebszeit von nicht länger als 20 Jahren haben.");
            Liste.Add("1200", "Brachland", "'Brachland' ist eine Fläche der Landwirtschaft, die seit längerem nicht mehr zu Produktionszwecken genutzt wird.");
        }
        #endregion
        /// <summary>
        /// Starts with a four-space key, which matches none of the fifteen listed keys.
        /// </summary>
        public AX_Vegetationsmerkmal_Landwirtschaft() : this("    ") { }

        /// <summary>
        /// Public, so callers can construct an instance with a specific key directly. The key is
        /// stored in the base class, and the lookup table is the same static Liste for every key.
        /// </summary>
        public AX_Vegetationsmerkmal_Landwirtschaft(string schlüssel) : base(schlüssel, "vegetationsmerkmal", "VEG") { InterneListe = Liste; }

    }
}
