/*
 * Defines the six surface-material codes for this land-use value, each with a short text and a
 * long description, and gives every instance access to them. A static constructor fills one shared
 * list once, and each instance points its inherited InterneListe at that list.
 */
namespace PelroTro.FenteNor
{
    using PelroTro;
    using PelroTro.VelbeTra;

    /// <summary>
    /// AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche
    /// </summary>
    public sealed class AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// The runtime runs this once, before the first instance is created, so every constructor
        /// below finds Liste filled.
        /// </summary>
        static AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);
            Liste.Add("1010", "Fels", "'Fels' bedeutet, dass die Erdoberfläche aus einer festen Gesteinsmasse besteht.");
            Liste.Add("1020", "Steine, Schotter", "'Steine, Schotter' bedeutet, dass die Erdoberfläche mit zerkleinertem Gestein unterschiedlicher Größe bedeckt ist.");
            Liste.Add("1030", "Geröll", "'Geröll' bedeutet, dass die Erdoberfläche mit durch fließendes Wasser abgerundeten Gesteinen bedeckt ist.");
            Liste.Add("1040", "Sand", "'Sand' bedeutet, dass die Erdoberfläche mit kleinen, losen Gesteinskörnern bedeckt ist.");
            Liste.Add("1110", "Schnee", "'Schnee' bedeutet, dass die Erdoberfläche für die größte Zeit des Jahres mit Schnee bedeckt ist.");
            Liste.Add("1120", "Eis, Firn", "'Eis, Firn' bedeutet, dass die Erdoberfläche mit altem, grobkörnigem, mehrjährigem Schnee im Hochgebirge bedeckt ist, der unter zunehmendem Druck zu Gletschereis wird.");
        }
        /// <summary>
        /// Starts with a key of four spaces. A real key is set later through Schlüssel, for example
        /// by the XML reader.
        /// </summary>
        public AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche() : this("    ") { }

        private AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche(string schlüssel) : base(schlüssel, "oberflaechenmaterial", "OFM")
        {
            // Every instance looks codes up in the same shared list.
            InterneListe = Liste;
        }
    }
}
