/*
 * Prints the "Dynamische Anschlusspunkte" table from the observation walk. Only
 * VisitGemessenerPunktDynAnschluss produces output, and all other observation kinds reach empty
 * visit methods. Each valid measured point gets its ID and name, then an R row and an H row. These
 * hold the original and adjusted value, the correction in millimetres, a priori and a posteriori
 * standard deviations, EV, EP, NV, an optional GF and the weight factor. Output goes through the
 * enclosing AbschnittF1's printer and its shared vertical cursor, which ZeilenVorschub advances.
 * The header is printed by the constructor and again after each page break this visitor triggers.
 */
using System;
using MelvaFen;
using PelroTro.GCRFileFormats;
using PelroTro.AusgleichKernel;

namespace _7_GCR_Anlage08_NRW
{
    public sealed partial class AbschnittF1 : AnlagenFbisH
    {
        public class DynamischeAnschlüsseVistor : BeobachtungsVisitorAbstract
        {
            private AbschnittF1 AbschnittF1;
            private IGenericPrinter Printer;
            private string Überschrift;
            /// <summary>
            /// Placeholder x positions; the constructor's call to PrintÜberschrift replaces all
            /// fourteen before any row is written.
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
            private float Spalte13 = 11.3f;
            private float Spalte14 = 11.3f;

            public DynamischeAnschlüsseVistor (AbschnittF1 abschnittF1, string überschrift)
            {
                AbschnittF1 = abschnittF1;
                Printer = abschnittF1.Printer;
                Überschrift = überschrift;
                PrintÜberschrift(überschrift);
            }

            private void PrintÜberschrift(string überschrift)
            {
                // Starts a new page unless four line heights still fit; the title and the two
                // header lines alone take three line feeds.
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
                // Column right edges as running sums: 0.8, 3.0, 4.2, 6.4, 7.4, 9.6, then 10.6 to
                // 15.6 in steps of one, 16.4 for PG and 17.4 for the "<==" marker, which has no
                // header label.
                Spalte1 = 0.8f;
                Spalte2 = Spalte1 + 2.2f;
                Spalte3 = Spalte2 + 1.2f;
                Spalte4 = Spalte3 + 2.2f;
                Spalte5 = Spalte4 + 1.0f;
                Spalte6 = Spalte5 + 2.2f;
                Spalte7 = Spalte6 + 1f;
                Spalte8 = Spalte7 + 1f;
                Spalte9 = Spalte8 + 1f;
                Spalte10 = Spalte9 + 1f;
                Spalte11 = Spalte10 + 1f;
                Spalte12 = Spalte11 + 1f;
                Spalte13 = Spalte12 + 0.8f;
                Spalte14 = Spalte13 + 1f;

                float Zeile = AbschnittF1.Vertikal;
                Printer.SetActualFont(GCRFont.Helvetica25Uni);
                // Labels use the Uni font. Spalte3, which holds the R/H letter in data rows, and
                // Spalte14 get no label.
                Printer.WriteTextRightAligned("Beob#", Spalte1, Zeile);
                Printer.WriteTextRightAligned("PNR", Spalte2, Zeile);
                Printer.WriteTextRightAligned("R/H vor", Spalte4, Zeile);
                Printer.WriteTextRightAligned("V", Spalte5, Zeile);
                Printer.WriteTextRightAligned("R/H nach", Spalte6, Zeile);
                Printer.WriteTextRightAligned("Σ vor", Spalte7, Zeile);
                Printer.WriteTextRightAligned("Σ nach", Spalte8, Zeile);
                Printer.WriteTextRightAligned("EV", Spalte9, Zeile);
                Printer.WriteTextRightAligned("EP", Spalte10, Zeile);
                Printer.WriteTextRightAligned("NV", Spalte11, Zeile);
                Printer.WriteTextRightAligned("GF", Spalte12, Zeile);
                Printer.WriteTextRightAligned("PG", Spalte13, Zeile);
                AbschnittF1.ZeilenVorschub();
                // Zeile is re-read after the line feed so the units sit one line below the labels;
                // NV and PG have no unit.
                Zeile = AbschnittF1.Vertikal;
                Printer.WriteTextRightAligned("[m]",Spalte4, Zeile);
                Printer.WriteTextRightAligned("[mm]",Spalte5, Zeile);
                Printer.WriteTextRightAligned("[m]",Spalte6, Zeile);
                Printer.WriteTextRightAligned("[m]",Spalte7, Zeile);
                Printer.WriteTextRightAligned("[m]",Spalte8, Zeile);
                Printer.WriteTextRightAligned("[%]",Spalte9, Zeile);
                Printer.WriteTextRightAligned("[m]",Spalte10, Zeile);
                Printer.WriteTextRightAligned("[m]",Spalte12, Zeile);
                AbschnittF1.ZeilenVorschub();
            }

            public override void VisitStrecke(IStrecke Strecke)
            {
            }

            public override void VisitStationsStrecke(IStrecke Strecke)
            {
            }

            public override void VisitRichtung(IRichtung Richtung)
            {
            }

            public override void VisitStandpunkt(Standpunkt Standpunkt)
            {
            }

            public override void VisitGemessenerPunktDynAnschluss(GemessenerPunkt gemessenerPunkt)
            {
                // Points that are not Valid, and points whose oPA is not ValidLage, print nothing,
                // not even a blank line. A missing oPA is reported on the console and the point is
                // skipped.
                if (gemessenerPunkt.Valid)
                {
                    if (gemessenerPunkt == null)
                    {
                        System.Console.WriteLine("VisitGemessenerPunktDynAnschluss.gemessenerPunkt : NULL");
                        return;
                    }
                    if (gemessenerPunkt.oPA == null)
                    {
                        System.Console.WriteLine("VisitGemessenerPunktDynAnschluss.gemessenerPunkt.oPA : NULL");
                        return;
                    }
                    if (gemessenerPunkt.oPA.ValidLage)
                    {
                        // An entry needs up to three line feeds (leading gap, R row, H row). If
                        // they don't fit below the cursor, a new page is started and the header
                        // repeated first.
                        if (AbschnittF1.Vertikal + 3.0f * AbschnittF1.ZeilenAbstand > AbschnittF1.NutzbareSeitenPosition)
                        {
                            AbschnittF1.BeginneNeueSeite();
                            PrintÜberschrift(Überschrift);
                        }

                        AbschnittF1.ZeilenVorschub();

                        float Zeile = AbschnittF1.Vertikal;
                        // Body font reset; a header printed on a page break leaves the Uni font
                        // active.
                        AbschnittF1.Printer.SetActualFont(GCRFont.Helvetica25);
                        Printer.WriteTextRightAligned(gemessenerPunkt.ID, Spalte1, Zeile);
                        Printer.WriteTextRightAligned(gemessenerPunkt.Name, Spalte2, Zeile);
                        // Without an R column the R row is skipped together with its line feed, so
                        // the H row shares a line with the ID and name.
                        if (gemessenerPunkt.oPA.HatRechtsSpalte)
                        {
                            Printer.WriteTextRightAligned("R", Spalte3, Zeile);
                            // "3" is prefixed to both R values. The literal spaces in the format
                            // group the integer digits from the right (three, two, two).
                            Printer.WriteTextRightAligned("3" + gemessenerPunkt.BeobachtungsWertRechtsUrsprunglich.ToString("# ## ## ###.000"), Spalte4, Zeile);
                            // Correction in metres times 1000 gives the [mm] column, e.g. 0.0034
                            // prints as "3.4".
                            Printer.WriteTextRightAligned((gemessenerPunkt.VRechts * 1000.0).ToString("F1"), Spalte5, Zeile);
                            Printer.WriteTextRightAligned("3" + gemessenerPunkt.BeobachtungsWertRechts.ToString("# ## ## ###.000"), Spalte6, Zeile);
                            // The Σ vor column is the a priori standard deviation scaled by the
                            // weight factor, e.g. 0.005 × 2.0 prints "0.010".
                            double Temp = gemessenerPunkt.StandardAbweichungRechts * gemessenerPunkt.GewichtsFaktorRechts;
                            Printer.WriteTextRightAligned(Temp.ToString("F3"), Spalte7, Zeile);
                            Printer.WriteTextRightAligned(gemessenerPunkt.StandardAbweichungAPosterioriRechts.ToString("F3"), Spalte8, Zeile);
                            // EV times 100 is shown as a percentage, e.g. 0.456 prints as "45.6".
                            Printer.WriteTextRightAligned((gemessenerPunkt.EVRechts * 100.0).ToString("F1"), Spalte9, Zeile);
                            Printer.WriteTextRightAligned(gemessenerPunkt.BeobachtungRechts.EP.ToString("F3"), Spalte10, Zeile);
                            Printer.WriteTextRightAligned(gemessenerPunkt.NVRechts.ToString("F1"), Spalte11, Zeile);
                            // GF and the "<==" marker appear only when both |GF| and |EP| exceed
                            // 0.03. With GF 0.05 and EP 0.02, the GF cell stays blank and no
                            // marker is drawn. The weight factor in Spalte13 is printed in every
                            // case.
                            if (Math.Abs(gemessenerPunkt.GFRechts) > 0.03 && Math.Abs(gemessenerPunkt.BeobachtungRechts.EP) > 0.03)
                            {
                                Printer.WriteTextRightAligned(gemessenerPunkt.GFRechts.ToString("F3"), Spalte12, Zeile);
                                Printer.WriteTextRightAligned("<==", Spalte14, Zeile);
                            }
                            Printer.WriteTextRightAligned(gemessenerPunkt.GewichtsFaktorRechts.ToString("F2"), Spalte13, Zeile);
                            
                            AbschnittF1.ZeilenVorschub();
                            Zeile = AbschnittF1.Vertikal;
                        }

                        // The "H" label is written whether or not the point has an H column, so it
                        // can stand alone on the line.
                        Printer.WriteTextRightAligned("H", Spalte3, Zeile);
                        if (gemessenerPunkt.oPA.HatHochSpalte)
                        {
                            Printer.WriteTextRightAligned(gemessenerPunkt.BeobachtungsWertHochUrsprunglich.ToString("## ## ###.000"), Spalte4, Zeile);
                            Printer.WriteTextRightAligned((gemessenerPunkt.VHoch * 1000.0).ToString("F1"), Spalte5, Zeile);
                            Printer.WriteTextRightAligned(gemessenerPunkt.BeobachtungsWertHoch.ToString("## ## ###.000"), Spalte6, Zeile);
                            double Temp = gemessenerPunkt.StandardAbweichungHoch * gemessenerPunkt.GewichtsFaktorHoch;
                            Printer.WriteTextRightAligned(Temp.ToString("F3"), Spalte7, Zeile);
                            Printer.WriteTextRightAligned(gemessenerPunkt.StandardAbweichungAPosterioriHoch.ToString("F3"), Spalte8, Zeile);
                            Printer.WriteTextRightAligned((gemessenerPunkt.EVHoch * 100.0).ToString("F1"), Spalte9, Zeile);
                            Printer.WriteTextRightAligned(gemessenerPunkt.BeobachtungHoch.EP.ToString("F3"), Spalte10, Zeile);
                            Printer.WriteTextRightAligned(gemessenerPunkt.NVHoch.ToString("F1"), Spalte11, Zeile);
                            if (Math.Abs(gemessenerPunkt.GFHoch) > 0.03 && Math.Abs(gemessenerPunkt.BeobachtungHoch.EP) > 0.03)
                            {
                                Printer.WriteTextRightAligned(gemessenerPunkt.GFHoch.ToString("F3"), Spalte12, Zeile);
                                Printer.WriteTextRightAligned("<==", Spalte14, Zeile);
                            }
                            Printer.WriteTextRightAligned(gemessenerPunkt.GewichtsFaktorHoch.ToString("F2"), Spalte13, Zeile);
                        }

                        // Closes the entry with one line feed, whether or not H values were
                        // printed.
                        AbschnittF1.ZeilenVorschub();
                    }
                }
            }

            public override void VisitGemessenerPunktGNSS(GemessenerPunkt gemessenerPunkt)
            {
            }

            public override void VisitHöhenunterschied(HöhenUnterschied HöhenUnterschied)
            {
            }

            public override void VisitPunkt(IPunkt Punkt)
            {
            }
        }
    }
}
