using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Objektart: <b>AX_Vegetationsmerkmal_Wald</b>, Schlüsselname: <b>vegetationsmerkmal</b>, Identifier: <b>VEG</b><br>
    /// Die Objektart dient der Beschreibung der Merkmale der Vegetation des Waldes.
    /// </summary>
    public sealed class AX_Vegetationsmerkmal_Wald : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Vegetationsmerkmal_Wald()
        {
            // Each instance gets this list through the constructor below, so the entries must be
            // complete before the first instance is created.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "Laubholz", "'Laubholz' beschreibt den Bewuchs einer Vegetationsfläche mit Laubbäumen.");
            Liste.Add("1200", "Nadelholz", "'Nadelholz' beschreibt den Bewuchs einer Vegetationsfläche mit Nadelbäumen.");
            Liste.Add("1300", "Laub- und Nadelholz", "'Laub- und Nadelholz' beschreibt den Bewuchs einer Vegetationsfläche mit Laub- und Nadelbäumen.");
            // 1310 and 1320 carry only a name. By their names, they refine 1300 into a mainly
            // deciduous mix and a mainly coniferous mix.
            Liste.Add("1310", "Laubwald mit Nadelholz");
            Liste.Add("1320", "Nadelwald mit Laubholz");
        }
        /// <summary>
        /// Objektart: <b>AX_Vegetationsmerkmal_Wald</b>, Schlüsselname: <b>vegetationsmerkmal</b>, Identifier: <b>VEG</b><br>
        /// Die Objektart dient der Beschreibung der Merkmale der Vegetation des Waldes.
        /// </summary>
        public AX_Vegetationsmerkmal_Wald()
            : this("    ")
        {
        }
        /// <summary>
        /// Objektart: <b>AX_Vegetationsmerkmal_Wald</b>, Schlüsselname: <b>vegetationsmerkmal</b>, Identifier: <b>VEG</b><br>
        /// Die Objektart dient der Beschreibung der Merkmale der Vegetation des Waldes.
        /// </summary>
        AX_Vegetationsmerkmal_Wald(string schlüssel)
            : base(schlüssel, "vegetationsmerkmal", "VEG")
        {
            // All instances share this list. A key outside the five entries above has no name or
            // description here.
            InterneListe = Liste;
        }
    }
}
