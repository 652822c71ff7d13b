namespace PelroTro.FenteNor
{
    using PelroTro;
    using PelroTro.VelbeTra;

    /// <summary>
    /// Liste aller Kataloge definiert in der Tabelle 4.8.: </br> 
    /// AX_Blattart_Buchungsblatt
    /// </summary>
    public sealed class AX_Blattart_Buchungsblatt : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// One catalogue shared by all instances and filled once in the static constructor; each
        /// instance points InterneListe at it.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        // Konstruktoren
        static AX_Blattart_Buchungsblatt()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            //Ein Grundbuchblatt ist ein Buchungsblatt, das die Buchung im Grundbuch enthält.
            Liste.Add("1000", "Grundbuchblatt", "Ein Grundbuchblatt ist ein Buchungsblatt, das die Buchung im Grundbuch enthält.");
            //Ein Katasterblatt ist ein Buchungsblatt, das die Buchung im Liegenschaftskataster enthält.
            Liste.Add("2000", "Katasterblatt", "Ein Katasterblatt ist ein Buchungsblatt, das die Buchung im Liegenschaftskataster enthält.");
            //Ein Pseudoblatt ist ein Buchungsblatt, das die Buchung, die bereits vor Eintrag im Grundbuch Rechtskraft erlangt hat, enthält (z.B. Übernahme von Flurbereinigungsverfahren, Umlegungsverfahren).
            Liste.Add("3000", "Pseudoblatt", "Ein Pseudoblatt ist ein Buchungsblatt, das die Buchung, die bereits vor Eintrag im Grundbuch Rechtskraft erlangt hat, enthält (z.B. Übernahme von Flurbereinigungsverfahren, Umlegungsverfahren).");
            //Ein Erwerberblatt ist ein Buchungsblatt, das die Buchung, die bereits im Liegenschaftskataster, aber noch nicht im Grundbuch gebucht ist, enthält (Buchungsvorschlag für die Grundbuchverwaltung). Pseudoblatt und Erwerberblatt werden nach Eintragung in das Grundbuch historisch.
            Liste.Add("4000", "Erwerberblatt", "Ein Erwerberblatt ist ein Buchungsblatt, das die Buchung, die bereits im Liegenschaftskataster, aber noch nicht im Grundbuch gebucht ist, enthält (Buchungsvorschlag für die Grundbuchverwaltung). Pseudoblatt und Erwerberblatt werden nach Eintragung in das Grundbuch historisch.");
            //Das fiktive Blatt enthält die aufgeteilten Grundstücke und Rechte als Ganzes. Es bildet um die Miteigentumsanteile eine fachliche Klammer.
            Liste.Add("5000", "Fiktives Blatt", "Das fiktive Blatt enthält die aufgeteilten Grundstücke und Rechte als Ganzes. Es bildet um die Miteigentumsanteile eine fachliche Klammer.");

        }

        /// <summary>
        /// A new instance starts with a key of four blanks, the same length as the catalogue keys
        /// but matching none of them.
        /// </summary>
        public AX_Blattart_Buchungsblatt() : this("    ") { }

        private AX_Blattart_Buchungsblatt(string schlüssel) : base(schlüssel, "blattart", "BLT")
        {
            InterneListe = Liste;
        }
    }
}
