using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// Oberflächenmaterial einer Straße, eines Weges oder Platzes
    /// </summary>
    /// <remarks>Siehe Anhang 3 DLKM</remarks>
    public sealed class AX_Oberflaechenmaterial_Strasse : FM_NAS_SchlüsselWerte
    {
        // Listen der Schlüsselwerte
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// statischer Konstruktor
        /// </summary>
        static AX_Oberflaechenmaterial_Strasse()
        {
            // The argument equals the number of entries added below, here 4: keys 1220, 1230, 1240
            // and 1250, ascending in steps of 10.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);

            // Beton
            // 'Beton' bedeutet, dass die Oberfläche von <der 'Objektart>' aus Beton besteht.
            Liste.Add("1220", "Beton", "'Beton' bedeutet, dass die Oberfläche von <der 'Objektart>' aus Beton besteht.");

            // Bitumen, Asphalt
            // 'Bitumen, Asphalt' bedeutet, dass die Oberfläche von <der 'Objektart>' aus Bitumen bzw. Asphalt besteht.
            Liste.Add("1230", "Bitumen, Asphalt", "'Bitumen, Asphalt' bedeutet, dass die Oberfläche von <der 'Objektart>' aus Bitumen bzw. Asphalt besteht.");

            // Pflaster
            // 'Pflaster' bedeutet, dass die Oberfläche von <der 'Objektart>' gepflastert ist.
            Liste.Add("1240", "Pflaster", "'Pflaster' bedeutet, dass die Oberfläche von <der 'Objektart>' gepflastert ist.");

            // Gestein, zerkleinert
            // 'Gestein, zerkleinert' bedeutet, dass die Oberfläche von <der 'Objektart>' aus Schotter, Splitt, Sand oder aus einem Gemisch dieser Materialen besteht.
            Liste.Add("1250", "Gestein, zerkleinert", "'Gestein, zerkleinert' bedeutet, dass die Oberfläche von <der 'Objektart>' aus Schotter, Splitt, Sand oder aus einem Gemisch dieser Materialen besteht.");
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AX_Oberflaechenmaterial_Strasse() : this("    ") { }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="schlüssel">Schlüssel</param>
        private AX_Oberflaechenmaterial_Strasse(string schlüssel) : base(schlüssel, "oberflaechenmaterial", "OFM")
        {
            // All instances share this static list, so every object sees the entries added in the
            // static constructor. The base receives the element name "oberflaechenmaterial" and
            // the label "OFM". The public constructor starts with a key of four blanks, the same
            // width as the keys.
            InterneListe = Liste;
        }

    }   // class AX_Oberflaechenmaterial_Strasse

}   // namespace PelroTro.FenteNor
