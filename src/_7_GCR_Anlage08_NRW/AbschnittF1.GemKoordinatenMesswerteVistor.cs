/*
 * Prints the "Gemessene Koordinaten" table for measured points that reach
 * VisitGemessenerPunktGNSS. Each point gets an R row and an H row under its observation ID and
 * name. The cells are the original and adjusted value, the correction in millimetres, a priori and
 * a posteriori standard deviations, EV, EP, NV, a conditional GF and the weight factor. Every
 * point that arrives is printed with no validity test. Groups of cells are wrapped in try/catch,
 * so a property that throws puts "Fehler" in the row instead of ending the report. The header
 * comes from the constructor and is repeated after page breaks, using the cursor shared with
 * AbschnittF1.
 */
using System;
using MelvaFen;
using PelroTro.GCRFileFormats;
using PelroTro.AusgleichKernel;

namespace _7_GCR_Anlage08_NRW
{
    public sealed partial class AbschnittF1 : AnlagenFbisH
    {
        public class GemKoordinatenMesswerteVistor : BeobachtungsVisitorAbstract
        {
            private AbschnittF1 AbschnittF1;
            private IGenericPrinter Printer;
            private string Überschrift;
            /// <summary>
            /// Placeholder x positions; PrintÜberschrift, called from the constructor, overwrites
            /// all fourteen before any row is written.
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

            public GemKoordinatenMesswerteVistor (AbschnittF1 abschnittF1, string überschrift)
            {
                AbschnittF1 = abschnittF1;
                Printer = abschnittF1.Printer;
                Überschrift = überschrift;
                PrintÜberschrift(überschrift);
            }

            private void PrintÜberschrift(string überschrift)
            {
                // Starts a new page unless four line heights still fit; title and header take
                // three line feeds.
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
                // 15.6 in steps of one, 16.4 for PG and 17.4 for the unlabelled "<==" marker.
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

                // Header labels use the Uni font. Zeile is re-read after the line feed so the unit
                // row lands under the labels.
                float Zeile = AbschnittF1.Vertikal;
                Printer.SetActualFont(GCRFont.Helvetica25Uni);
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

            public override void VisitGemessenerPunktGNSS(GemessenerPunkt GemessenerPunkt)
            {
                // Each point takes three line feeds (gap, R row, H row). If they don't fit, a new
                // page is started and the header repeated.
                if (AbschnittF1.Vertikal + 3.0f * AbschnittF1.ZeilenAbstand > AbschnittF1.NutzbareSeitenPosition)
                {
                    AbschnittF1.BeginneNeueSeite();
                    PrintÜberschrift(Überschrift);
                }

                AbschnittF1.ZeilenVorschub();
                float Zeile = AbschnittF1.Vertikal;
                // Body font reset, since a repeated header leaves the Uni font set.
                AbschnittF1.Printer.SetActualFont(GCRFont.Helvetica25);
                Printer.WriteTextRightAligned(GemessenerPunkt.ID, Spalte1, Zeile);
                Printer.WriteTextRightAligned(GemessenerPunkt.Name, Spalte2, Zeile);
                // If any of the first four R cells throws, "Fehler" goes into Spalte6. Cells
                // already written in the block stay on the page, so the row can be partly filled.
                try
                {
                    Printer.WriteTextRightAligned("R", Spalte3, Zeile);
                    Printer.WriteTextRightAligned("3" + GemessenerPunkt.BeobachtungsWertRechtsUrsprunglich.ToString("# ## ## ###.000") ,Spalte4, Zeile);
                    Printer.WriteTextRightAligned((GemessenerPunkt.VRechts * 1000.0).ToString("F1"), Spalte5, Zeile);
                    Printer.WriteTextRightAligned("3" + GemessenerPunkt.BeobachtungsWertRechts.ToString("# ## ## ###.000"), Spalte6, Zeile);
                }
                catch
                {
                    Printer.WriteTextRightAligned("Fehler", Spalte6, Zeile);
                }
                // Declared outside the try blocks so the R and H parts can both assign it.
                double Temp;
                try
                {
                    // Σ vor is σ scaled by the weight factor, e.g. 0.004 × 1.5 prints "0.006".
                    Temp = GemessenerPunkt.StandardAbweichungRechts * GemessenerPunkt.GewichtsFaktorRechts;
                    Printer.WriteTextRightAligned(Temp.ToString("F3"), Spalte7, Zeile);
                    Printer.WriteTextRightAligned(GemessenerPunkt.StandardAbweichungAPosterioriRechts.ToString("F3"), Spalte8, Zeile);
                    Printer.WriteTextRightAligned((GemessenerPunkt.EVRechts * 100.0).ToString("F1"), Spalte9, Zeile);
                    Printer.WriteTextRightAligned(GemessenerPunkt.BeobachtungRechts.EP.ToString("F3"), Spalte10, Zeile);
                    Printer.WriteTextRightAligned(GemessenerPunkt.NVRechts.ToString("F1"), Spalte11, Zeile);
                    // GF and "<==" appear only when both |GF| and |EP| exceed 0.03; otherwise the
                    // GF cell stays empty.
                    if (Math.Abs(GemessenerPunkt.GFRechts) > 0.03 && Math.Abs(GemessenerPunkt.BeobachtungRechts.EP) > 0.03)
                    {
                        Printer.WriteTextRightAligned(GemessenerPunkt.GFRechts.ToString("F3"), Spalte12, Zeile);
                        Printer.WriteTextRightAligned("<==", Spalte14, Zeile);
                    }
                    Printer.WriteTextRightAligned(GemessenerPunkt.GewichtsFaktorRechts.ToString("F2"), Spalte13, Zeile);
                }
                catch
                {
                    // A failure among the accuracy cells marks Spalte13, the weight factor's
                    // column.
                    Printer.WriteTextRightAligned("Fehler", Spalte13, Zeile);
                }

                AbschnittF1.ZeilenVorschub();
                Zeile = AbschnittF1.Vertikal;
                // The whole H row, its "H" label included, is one try block. An exception anywhere
                // puts "Fehler" under PG, and later cells stay empty.
                try
                {
                    Printer.WriteTextRightAligned("H", Spalte3, Zeile);
                    // H values get no "3" prefix; "## ## ###.000" groups the integer digits from
                    // the right in threes, then twos.
                    Printer.WriteTextRightAligned(GemessenerPunkt.BeobachtungsWertHochUrsprunglich.ToString("## ## ###.000"),Spalte4, Zeile);
                    Printer.WriteTextRightAligned((GemessenerPunkt.VHoch * 1000.0).ToString("F1"), Spalte5, Zeile);
                    Printer.WriteTextRightAligned(GemessenerPunkt.BeobachtungsWertHoch.ToString("## ## ###.000"), Spalte6, Zeile);
                    Temp = GemessenerPunkt.StandardAbweichungHoch * GemessenerPunkt.GewichtsFaktorHoch;
                    Printer.WriteTextRightAligned(Temp.ToString("F3"), Spalte7, Zeile);
                    Printer.WriteTextRightAligned(GemessenerPunkt.StandardAbweichungAPosterioriHoch.ToString("F3"), Spalte8, Zeile);
                    Printer.WriteTextRightAligned((GemessenerPunkt.EVHoch * 100.0).ToString("F1"), Spalte9, Zeile);
                    Printer.WriteTextRightAligned(GemessenerPunkt.BeobachtungHoch.EP.ToString("F3"), Spalte10, Zeile);
                    Printer.WriteTextRightAligned(GemessenerPunkt.NVHoch.ToString("F1"), Spalte11, Zeile);
                    if (Math.Abs(GemessenerPunkt.GFHoch) > 0.03 && Math.Abs(GemessenerPunkt.BeobachtungHoch.EP) > 0.03)
                    {
                        Printer.WriteTextRightAligned(GemessenerPunkt.GFHoch.ToString("F3"), Spalte12, Zeile);
                        Printer.WriteTextRightAligned("<==", Spalte14, Zeile);
                    }
                    Printer.WriteTextRightAligned(GemessenerPunkt.GewichtsFaktorHoch.ToString("F2"), Spalte13, Zeile);
                }
                catch
                {
                    Printer.WriteTextRightAligned("Fehler", Spalte13, Zeile);
                }

                // Ends the point's entry with a line feed after the H row.
                AbschnittF1.ZeilenVorschub();
            }

            public override void VisitGemessenerPunktDynAnschluss(GemessenerPunkt gemessenerPunkt)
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
