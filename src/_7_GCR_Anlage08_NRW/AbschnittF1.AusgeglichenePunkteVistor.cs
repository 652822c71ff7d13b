/*
 * Prints the "Ausgeglichene Koordinaten" table. Each point that has position unknowns gets a
 * two-line entry: original and adjusted R and H values, the offset applied, and its accuracy
 * figures. The nested visitor writes through the enclosing section's printer. It moves the
 * section's shared vertical cursor (Vertikal) with ZeilenVorschub, so it only makes sense while
 * that section is printing. Its constructor prints the title and column header at once, and
 * VisitPunkt repeats them after every page break it causes. The Standpunkt and result visits print
 * nothing.
 */
using MelvaFen;
using PelroTro.GCRFileFormats;
using PelroTro.AusgleichKernel;

namespace _7_GCR_Anlage08_NRW
{
    public sealed partial class AbschnittF1: AnlagenFbisH
    {
        public class AusgeglichenePunkteVistor : UnbekanntenVisitorAbstract
        {
            private AbschnittF1 AbschnittF1;
            private IGenericPrinter Printer;
            private string Überschrift;
            /// <summary>
            /// Start values only: the constructor calls PrintÜberschrift, which overwrites all
            /// twelve positions before any row can be printed.
            /// </summary>
            private float Spalte1 = 2.0f;
            private float Spalte2 = 2.0f;
            private float Spalte3 = 2.0f;
            private float Spalte4 = 2.0f;
            private float Spalte5 = 2.0f;
            private float Spalte6 = 2.0f;
            private float Spalte7 = 5.5f;
            private float Spalte8 = 6.5f;
            private float Spalte9 = 8.2f;
            private float Spalte10 = 11.3f;
            private float Spalte11 = 11.3f;
            private float Spalte12 = 11.3f;

            public AusgeglichenePunkteVistor (AbschnittF1 abschnittF1, string überschrift)
            {
                AbschnittF1 = abschnittF1;
                Printer = abschnittF1.Printer;
                Überschrift = überschrift;
                // The header is written as soon as the visitor exists, so the caller has to create
                // it right before handing it to Accept; otherwise an empty table head is left on
                // the page.
                PrintÜberschrift(überschrift);
            }

            private void PrintÜberschrift(string überschrift)
            {
                // Starts a new page unless four line heights still fit below the cursor; the title
                // and the two header lines use three line feeds, which leaves room for at least
                // one more line.
                if (AbschnittF1.Vertikal + 4.0f * AbschnittF1.ZeilenAbstand> AbschnittF1.NutzbareSeitenPosition)
                {
                    AbschnittF1.BeginneNeueSeite();
                }

                AbschnittF1.BoxVertikal = 0.15f;
                AbschnittF1.Vertikal = AbschnittF1.VertikalPosition + 0.05f;
                Printer.SetActualFont(GCRFont.Helvetica30);
                Printer.WriteText("Ergebnis " + überschrift, 0.1f, AbschnittF1.Vertikal);
                AbschnittF1.ZeilenVorschub();

                Printer.SetActualFont(GCRFont.Helvetica25);
                // Right edges of the columns as running sums: 0.8, 3.0, 4.2, 6.4, 7.8, 10.0, then
                // 11.0 up to 15.0 in steps of one, and 16.5 for the observation count. Every cell
                // is written right-aligned at one of these x positions.
                Spalte1 = 0.8f;
                Spalte2 = Spalte1 + 2.2f;
                Spalte3 = Spalte2 + 1.2f;
                Spalte4 = Spalte3 + 2.2f;
                Spalte5 = Spalte4 + 1.4f;
                Spalte6 = Spalte5 + 2.2f;
                Spalte7 = Spalte6 + 1f;
                Spalte8 = Spalte7 + 1f;
                Spalte9 = Spalte8 + 1f;
                Spalte10 = Spalte9 + 1f;
                Spalte11 = Spalte10 + 1f;
                Spalte12 = Spalte11 + 1.5f;

                // Labels use the Uni font. Zeile is re-read from Vertikal after each line feed so
                // the unit row lands under the label row; Spalte1 and Spalte3 get no label.
                float Zeile = AbschnittF1.Vertikal;
                Printer.SetActualFont(GCRFont.Helvetica25Uni);
                Printer.WriteTextRightAligned("PNR", Spalte2, Zeile);
                Printer.WriteTextRightAligned("R/H vor", Spalte4, Zeile);
                Printer.WriteTextRightAligned("Zuschlag", Spalte5, Zeile);
                Printer.WriteTextRightAligned("R/H nach", Spalte6, Zeile);
                Printer.WriteTextRightAligned("Σ", Spalte7, Zeile);
                Printer.WriteTextRightAligned("Σ P", Spalte8, Zeile);
                Printer.WriteTextRightAligned("a", Spalte9, Zeile);
                Printer.WriteTextRightAligned("b", Spalte10, Zeile);
                Printer.WriteTextRightAligned("LSP", Spalte11, Zeile);
                Printer.WriteTextRightAligned("Anz.Beob.", Spalte12, Zeile);
                AbschnittF1.ZeilenVorschub();
                Zeile = AbschnittF1.Vertikal;
                Printer.WriteTextRightAligned("[m]",Spalte4, Zeile);
                Printer.WriteTextRightAligned("[cm]",Spalte5, Zeile);
                Printer.WriteTextRightAligned("[m]",Spalte6, Zeile);
                Printer.WriteTextRightAligned("[m]",Spalte7, Zeile);
                Printer.WriteTextRightAligned("[m]",Spalte8, Zeile);
                Printer.WriteTextRightAligned("[m]",Spalte9, Zeile);
                Printer.WriteTextRightAligned("[m]",Spalte10, Zeile);
                Printer.WriteTextRightAligned("[m]",Spalte11, Zeile);
                AbschnittF1.ZeilenVorschub();
            }

            public override void VisitStandpunkt(Standpunkt Standpunkt)
            {
            }

            public override void VisitResult(ProjektResult Result)
            {
            }

            public override void VisitPunkt(IPunkt Punkt)
            {
                // Points without position unknowns are skipped entirely, with no blank line.
                if (Punkt.ZahlDerUnbekanntenLage > 0)
                {
                    // An entry takes three line feeds (leading gap, R row, H row). If they don't
                    // fit, a new page is begun and the header repeated before the entry is
                    // printed.
                    if (AbschnittF1.Vertikal + 3.0f * AbschnittF1.ZeilenAbstand > AbschnittF1.NutzbareSeitenPosition)
                    {
                        AbschnittF1.BeginneNeueSeite();
                        PrintÜberschrift(Überschrift);
                    }

                    AbschnittF1.ZeilenVorschub();
                    float Zeile = AbschnittF1.Vertikal;
                    // Resets the body font, because a header printed just before leaves the Uni
                    // font active.
                    AbschnittF1.Printer.SetActualFont(GCRFont.Helvetica25);
                    Printer.WriteTextRightAligned(Punkt.Name, Spalte2, Zeile);

                    Printer.WriteTextRightAligned("R", Spalte3, Zeile);
                    // "3" is prepended to both R values but not to H. The spaces in the custom
                    // format are literal separators that group the integer digits from the right
                    // in threes, then twos.
                    Printer.WriteTextRightAligned("3" + Punkt.RechtsUrsprünglich.ToString("# ## ## ###.000"), Spalte4, Zeile);
                    // The offset in metres times 100 gives the [cm] column with one decimal, e.g.
                    // 0.012 prints as "1.2".
                    Printer.WriteTextRightAligned((Punkt.ZuschlagRechts * 100.0).ToString("F1"), Spalte5, Zeile);
                    Printer.WriteTextRightAligned("3" + Punkt.Rechts.ToString("# ## ## ###.000"), Spalte6, Zeile);

                    Printer.WriteTextRightAligned(Punkt.StandardAbweichungRechts.ToString("F3"), Spalte7, Zeile);
                    Printer.WriteTextRightAligned(Punkt.StandardAbweichungPunkt.ToString("F3"), Spalte8, Zeile);
                    Printer.WriteTextRightAligned(Punkt.A.ToString("F3"), Spalte9, Zeile);
                    Printer.WriteTextRightAligned(Punkt.B.ToString("F3"), Spalte10, Zeile);
                    Printer.WriteTextRightAligned(Punkt.LokaleStandardAbweichungPunkt.ToString("F3"), Spalte11, Zeile);
                    Printer.WriteTextRightAligned(Punkt.NumObservations.ToString(), Spalte12, Zeile);
                    AbschnittF1.ZeilenVorschub();
                    Zeile = AbschnittF1.Vertikal;

                    // The H row fills only its label, the two values, the offset and its own
                    // standard deviation; the point-wide columns (Σ P, a, b, LSP, count) appear
                    // only on the R row.
                    Printer.WriteTextRightAligned("H", Spalte3, Zeile);
                    Printer.WriteTextRightAligned(Punkt.HochUrsprünglich.ToString("## ## ###.000"), Spalte4, Zeile);
                    Printer.WriteTextRightAligned((Punkt.ZuschlagHoch * 100.0).ToString("F1"), Spalte5, Zeile);
                    Printer.WriteTextRightAligned(Punkt.Hoch.ToString("## ## ###.000"), Spalte6, Zeile);

                    Printer.WriteTextRightAligned(Punkt.StandardAbweichungHoch.ToString("F3"), Spalte7, Zeile);
                    AbschnittF1.ZeilenVorschub();
                }
            }
        }
    }
}
