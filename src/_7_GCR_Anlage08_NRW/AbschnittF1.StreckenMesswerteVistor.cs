/*
 * Prints one distance table for a single StreckenGruppe. The visitor is created with the group,
 * and VisitStrecke prints only distances of that group. Each row holds ID, start point, end point,
 * original and adjusted length, the correction in mm, a priori and a posteriori σ, EV, EP, NV, an
 * optional GF and the weight factor. Consecutive distances from the same start point form a block:
 * the start point is printed only on the block's first row, and polar blocks are separated by a
 * blank line. Other observation kinds go to empty visit methods, and layout state is shared with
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
        public class StreckenMesswerteVistor : BeobachtungsVisitorAbstract
        {
            private AbschnittF1 AbschnittF1;
            private IGenericPrinter Printer;
            /// <summary>
            /// Group filter: VisitStrecke ignores every distance whose Group differs from this one.
            /// </summary>
            private StreckenGruppe Typ;
            private string Überschrift;
            /// <summary>
            /// Start point of the block being printed. It begins as " ", so the first row prints
            /// its PA unless that PA is itself a single space.
            /// </summary>
            private string PA;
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

            public StreckenMesswerteVistor (AbschnittF1 abschnittF1, string überschrift, StreckenGruppe typ)
            {
                // Set before anything else, so it already holds when the header is printed and
                // when Accept later calls the visit methods.
                _VisitImmer = false;

                AbschnittF1 = abschnittF1;
                Printer = abschnittF1.Printer;
                Typ = typ;
                Überschrift = überschrift;
                PA = " ";
                PrintÜberschrift(überschrift);
            }

            private void PrintÜberschrift(string überschrift)
            {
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
                // Column right edges as running sums: 0.8, 3.0, 5.2, 6.4, 7.4, 8.6, then 9.6 to
                // 14.6 in steps of one, 15.4 for PGi and 16.4 for the unlabelled "<==" marker.
                Spalte1 = 0.8f;
                Spalte2 = Spalte1 + 2.2f;
                Spalte3 = Spalte2 + 2.2f;
                Spalte4 = Spalte3 + 1.2f;
                Spalte5 = Spalte4 + 1.0f;
                Spalte6 = Spalte5 + 1.2f;
                Spalte7 = Spalte6 + 1f;
                Spalte8 = Spalte7 + 1f;
                Spalte9 = Spalte8 + 1f;
                Spalte10 = Spalte9 + 1f;
                Spalte11 = Spalte10 + 1f;
                Spalte12 = Spalte11 + 1f;
                Spalte13 = Spalte12 + 0.8f;
                Spalte14 = Spalte13 + 1.0f;

                // Labels use the Uni font; the unit row below is written at the cursor position
                // re-read after the line feed.
                float Zeile = AbschnittF1.Vertikal;
                Printer.SetActualFont(GCRFont.Helvetica25Uni);
                Printer.WriteTextRightAligned("Beob#", Spalte1, Zeile);
                Printer.WriteTextRightAligned("Von  PNR", Spalte2, Zeile);
                Printer.WriteTextRightAligned("Nach PNR", Spalte3, Zeile);
                Printer.WriteTextRightAligned("s vor", Spalte4, Zeile);
                Printer.WriteTextRightAligned("V", Spalte5, Zeile);
                Printer.WriteTextRightAligned("s nach", Spalte6, Zeile);
                Printer.WriteTextRightAligned("Σ vor", Spalte7, Zeile);
                Printer.WriteTextRightAligned("Σ nach", Spalte8, Zeile);
                Printer.WriteTextRightAligned("EV", Spalte9, Zeile);
                Printer.WriteTextRightAligned("EP", Spalte10, Zeile);
                Printer.WriteTextRightAligned("NV", Spalte11, Zeile);
                Printer.WriteTextRightAligned("GF", Spalte12, Zeile);
                Printer.WriteTextRightAligned("PGi", Spalte13, Zeile);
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
                if (Strecke.Group == Typ)
                {
                    // Breaks only once the cursor is past the usable area, with no reserve for the
                    // row itself; each row takes one line feed.
                    if (AbschnittF1.Vertikal > AbschnittF1.NutzbareSeitenPosition)
                    {
                        AbschnittF1.BeginneNeueSeite();
                        PrintÜberschrift(Überschrift);
                    }

                    float Zeile = AbschnittF1.Vertikal;
                    AbschnittF1.Printer.SetActualFont(GCRFont.Helvetica25);
                    // A new start point opens a block. For example, rows A→B, A→C, D→E show A on
                    // the first row and D on the third. In the polar group a blank line precedes
                    // both A and D; measuring-tape rows get no gap. Zeile is re-read in case the
                    // blank line moved the cursor.
                    if (PA != Strecke.PA)
                    {
                        if (Strecke.Group == StreckenGruppe.Polare) AbschnittF1.ZeilenVorschub();
                        Zeile = AbschnittF1.Vertikal;
                        Printer.WriteTextRightAligned(Strecke.ID, Spalte1, Zeile);
                        Printer.WriteTextRightAligned(Strecke.PA, Spalte2, Zeile);
                        PA = Strecke.PA;
                    }
                    else
                    {
                        Printer.WriteTextRightAligned(Strecke.ID, Spalte1, Zeile);
                    }
                    Printer.WriteTextRightAligned(Strecke.PE, Spalte3, Zeile);
                    // Lengths in metres with four decimals; the correction V in metres times 1000
                    // gives the [mm] column, e.g. 0.0012 prints "1.2".
                    Printer.WriteTextRightAligned(Strecke.BeobachtungsWertUrsprunglich.ToString("F4"),Spalte4, Zeile);
                    Printer.WriteTextRightAligned((Strecke.V * 1000.0).ToString("F1"), Spalte5, Zeile);
                    Printer.WriteTextRightAligned(Strecke.BeobachtungsWert.ToString("F4"), Spalte6, Zeile);
                    // Σ vor is σ scaled by the weight factor, e.g. 0.003 × 2.0 prints "0.006".
                    double Temp = Strecke.StandardAbweichung * Strecke.GewichtsFaktor;
                    Printer.WriteTextRightAligned(Temp.ToString("F3"), Spalte7, Zeile);
                    Printer.WriteTextRightAligned(Strecke.StandardAbweichungAPosteriori.ToString("F3"), Spalte8, Zeile);
                    Printer.WriteTextRightAligned((Strecke.EV * 100.0).ToString("F1"), Spalte9, Zeile);
                    Printer.WriteTextRightAligned(Strecke.EP.ToString("F3"), Spalte10, Zeile);
                    Printer.WriteTextRightAligned(Strecke.NV.ToString("F1"), Spalte11, Zeile);
                    // GF and "<==" appear only when both |GF| and |EP| exceed 0.03; the weight
                    // factor in Spalte13 is always printed.
                    if (Math.Abs(Strecke.GF) > 0.03 && Math.Abs(Strecke.EP) > 0.03)
                    {
                        Printer.WriteTextRightAligned(Strecke.GF.ToString("F3"), Spalte12, Zeile);
                        Printer.WriteTextRightAligned("<==", Spalte14, Zeile);
                    }
                    Printer.WriteTextRightAligned(Strecke.GewichtsFaktor.ToString("F2"), Spalte13, Zeile);

                    AbschnittF1.ZeilenVorschub();
                }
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

            public override void VisitGemessenerPunktGNSS(GemessenerPunkt gemessenerPunkt)
            {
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
