/*
 * Prints one section of Anlage 8 with the results of the adjustment. PrintKopf supplies the title,
 * and PrintInhalt runs the section's parts in a fixed order. Each table part creates a nested
 * visitor, whose constructor prints the table header, then passes it to GCRAusgleich.Accept to
 * print the rows, and closes with PrintStandardRahmen.
 */
using MelvaFen;
using PelroTro.GCRFileFormats;
using PelroTro.AusgleichKernel;

namespace _7_GCR_Anlage08_NRW
{
    public sealed partial class AbschnittF1 : AnlagenFbisH, IAnlage8Seite
    {
        /// <summary>
        /// Prefix for the section title; the parameterless constructor leaves it null, and C#
        /// string concatenation then treats it as empty.
        /// </summary>
        private string Abschnitt;
        public AbschnittF1 ()
        {
        }
        
        public AbschnittF1 (string abschnitt, KAFKASteuerdatei kAFKA, Ausgleich gCRAusgleich) : base(kAFKA, gCRAusgleich)
        {
            Abschnitt = abschnitt;
        }
        
        /// <summary>
        /// Explicit implementation, reachable only through IAnlage8Seite; it forwards the printer
        /// to the base class's _Print.
        /// </summary>
        void IAnlage8Seite.Print (IGenericPrinter printer)
        {
            _Print(printer);
        }

        /// <summary>
        /// This call order is the order of the tables on the page. Both distance tables use the
        /// same visitor class with different groups.
        /// </summary>
        protected override void PrintInhalt()
        {
            PrintGewichtungDerBeobachtung();
            PrintZuverlässigkeitBerechnung();
            PrintGemKoordinaten();
            PrintDynamischeAnschlüsse();
            PrintRichtungen();
            PrintPolarestrecken();
            PrintMessbandstrecken();
            PrintAusgeglichenePunkte();
        }

        protected override void PrintKopf()
        {
            // The title code is the prefix plus "1", e.g. "F" becomes "F1".
            _PrintKopf(Abschnitt + "1", "Ergebnis der Ausgleichung");
        }

        private void PrintPolarestrecken()
        {
            // Constructing the visitor already prints the table header, so it has to come right
            // before Accept.
            StreckenMesswerteVistor SVisitor = new StreckenMesswerteVistor(this, "Polare Strecken", StreckenGruppe.Polare);
            GCRAusgleich.Accept(SVisitor);

            PrintStandardRahmen();
        }

        private void PrintMessbandstrecken()
        {
            StreckenMesswerteVistor SVisitor = new StreckenMesswerteVistor(this, "Messbandstrecken", StreckenGruppe.Messband);
            GCRAusgleich.Accept(SVisitor);

            PrintStandardRahmen();
        }

        private void PrintRichtungen()
        {
            RichtungMesswerteVistor SVisitor = new RichtungMesswerteVistor(this, "Richtungen");
            GCRAusgleich.Accept(SVisitor);

            PrintStandardRahmen();
        }

        private void PrintDynamischeAnschlüsse()
        {
            DynamischeAnschlüsseVistor SVisitor = new DynamischeAnschlüsseVistor(this, "Dynamische Anschlusspunkte");
            GCRAusgleich.Accept(SVisitor);

            PrintStandardRahmen();
        }

        private void PrintGemKoordinaten()
        {
            GemKoordinatenMesswerteVistor GKVisitor = new GemKoordinatenMesswerteVistor (this, "Gemessene Koordinaten");
            GCRAusgleich.Accept(GKVisitor);

            PrintStandardRahmen();
        }

        private void PrintAusgeglichenePunkte()
        {
            AusgeglichenePunkteVistor SVisitor = new AusgeglichenePunkteVistor (this, "Ausgeglichene Koordinaten");
            GCRAusgleich.Accept(SVisitor);

            PrintStandardRahmen();
        }
    }
}
