using MelvaFen;
using _7_GCR_Anlage08_NRW;

namespace Anlagen
{
    public sealed class AbschnittI : AnlagenFbisH, IAnlage8Seite
    {
        public AbschnittI()
        {
            // Starts with the same "~" placeholder that the other cells of the table row print, so
            // the PKN field shows it when no value is assigned.
            MaxPKN = "~";

        }
        /// <summary>
        /// Explicit interface implementation, reachable only through an IAnlage8Seite reference; it
        /// passes the printer straight to the base class's _Print.
        /// </summary>
        void IAnlage8Seite.Print(IGenericPrinter printer)
        {
            _Print(printer);
        }

        protected override void PrintInhalt()
        {
            // The blocks print in this order, each one starting from the base's VertikalPosition
            // at the moment it is called.
            PrintBerechnungsablauf();
            PrintEinrechnung();
            PrintListeDerBedingungen();
        }

        protected override void PrintKopf()
        {
            _PrintKopf("I", "Berücksichtigung geometrischer Bedingungen");
        }

        private void PrintBerechnungsablauf()
        {
            // Every block resets these two layout values before drawing, so it does not build on
            // values left by the previous block.
            BoxVertikal = 0.15f;
            Vertikal = VertikalPosition + 0.05f;

            Printer.SetActualFont(GCRFont.Helvetica30);
            Printer.WriteText("Berechnungsablauf", 0.1f, Vertikal);
            ZeilenVorschub();

            Printer.SetActualFont(GCRFont.Helvetica25);
            var RechteSpalteFrage = 5.0f;
            var RechteSpalteAntwortJa = 5.3f;
            Printer.SetActualFont(GCRFont.Helvetica25);
            // The option is made of three overlapping items: the label at 5.3, the ZapfDingbats
            // character at 5.0 and an "x" in the input font 0.05 further right, so it is printed
            // as marked every time.
            Printer.WriteText("Linienweise Einrechnung in die Gerade", RechteSpalteAntwortJa, Vertikal);
            Printer.SetActualFont(GCRFont.ZapfDingBats35);
            Printer.WriteText("o", RechteSpalteFrage, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteText("x", RechteSpalteFrage + 0.05f, Vertikal);

            ZeilenVorschub();
            PrintStandardRahmen();
        }

        public int AnzahlDefinierterBedingungen { get; set; }

        public int AnzahlDerEingerechnetenBedingungen { get; set; }

        /// <summary>
        /// Treated as metres: PrintEinrechnung multiplies it by 100 and prints the unit cm.
        /// </summary>
        public double MaximaleAbweichung { get; set; }

        /// <summary>
        /// Shown in the middle column of the table row as a form text box.
        /// </summary>
        public string MaxPKN { get; set; }

        private void PrintEinrechnung()
        {
            BoxVertikal = 0.15f;
            Vertikal = VertikalPosition + 0.05f;

            Printer.SetActualFont(GCRFont.Helvetica30);
            Printer.WriteText("Einrechnung der geometrischen Bedingungen (Abweichung aus der Geraden kleiner als 4 cm)", 0.1f, Vertikal);
            var LinkeSpalteAntwort = 1.8f;
            var RechteSpalteAntwort = 7.0f;
            var StandardAntwortLinks = 8.8f;
            ZeilenVorschub();

            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Anzahl definierter Bedingungen", LinkeSpalteAntwort, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // Writes the count into a form field 1.5 wide at the right column; the other rows of
            // this block follow the same pattern.
            Printer.WriteTextBox("AnzDefBed", "Anzahl definierter Bedingungen", AnzahlDefinierterBedingungen.ToString(), RechteSpalteAntwort, Vertikal, 1.5f);

            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Anzahl der eingerechneten Bedingungen", LinkeSpalteAntwort, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextBox("AnzEinBed", "Anzahl der eingerechneten Bedingungen", AnzahlDerEingerechnetenBedingungen.ToString(), RechteSpalteAntwort, Vertikal, 1.5f);

            ZeilenVorschub();
            // Two line feeds leave an empty row between the counts and the deviation values.
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Maximale Abweichung vor der Einrechnung", LinkeSpalteAntwort, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // Converted to centimetres with one decimal using nfi, e.g. 0.0234 becomes 2.3
            // followed by " cm".
            Printer.WriteTextBox("MaxAbw", "", (MaximaleAbweichung * 100).ToString("F1", nfi) + " cm", RechteSpalteAntwort, Vertikal, 1.5f);

            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Maximale Abweichung nach der Einrechnung", LinkeSpalteAntwort, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // This field always gets the fixed text "0,5 mm"; no property feeds it.
            Printer.WriteTextBox("MaxNach", "Max", "0,5 mm", RechteSpalteAntwort, Vertikal, 1.5f);
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("max. zulässig sind 1,4 mm", StandardAntwortLinks, Vertikal);

            ZeilenVorschub();

            PrintStandardRahmen();
        }

        private void PrintListeDerBedingungen()
        {
            BoxVertikal = 0.15f;
            Vertikal = VertikalPosition + 0.05f;

            Printer.SetActualFont(GCRFont.Helvetica30);
            Printer.WriteText("Liste der Bedingungen, die nicht einrechenbar sind (Abweichung aus der Geraden größer als 4 cm)", 0.1f, Vertikal);

            // Centre positions of the five table columns, shared by the headings and the data row
            // so both line up.
            Spalte1 = 2.4f;
            Spalte2 = 5.1f;
            Spalte3 = 8.6f;
            Spalte4 = 11.1f;
            Spalte5 = 15.7f;

            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextCentered("lfd. Nummer", Spalte1, Vertikal);
            Printer.WriteTextCentered("PKN Anfangspunkt", Spalte2, Vertikal);
            Printer.WriteTextCentered("PKN Zwischenpunkt", Spalte3, Vertikal);
            Printer.WriteTextCentered("PKN Endpunkt", Spalte4, Vertikal);
            Printer.WriteTextCentered("Abweichung (cm)", Spalte5, Vertikal);

            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("~", Spalte1, Vertikal);
            Printer.WriteTextCentered("~", Spalte2, Vertikal);
            // Only the intermediate-point column is a form field, filled from MaxPKN; the other
            // cells print "~".
            Printer.WriteTextBox("MaxPKN", "PKN Zwischenpunkt", MaxPKN, Spalte3, Vertikal, 2.3f);
            Printer.WriteTextCentered("~", Spalte4, Vertikal);
            Printer.WriteTextCentered("~", Spalte5, Vertikal);

            ZeilenVorschub();

            PrintStandardRahmen();
        }
    }
}
