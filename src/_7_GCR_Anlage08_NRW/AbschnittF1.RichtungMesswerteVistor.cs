/*
 * Prints the "Richtungen" table. VisitStandpunkt writes a station line with the station name, its
 * orientation and that orientation's standard deviation. Each VisitRichtung writes one row per
 * direction: target name, original and adjusted direction in gon, and the transverse correction in
 * mm. The row also holds standard deviations converted to metres at the target distance, EV, EP,
 * NV, an optional GF, the distance and the weight factor. The "Von PNR" column is filled only by
 * station lines, so the table reads correctly when the walk visits each station before its
 * directions.
 */
using System;
using MelvaFen;
using PelroTro.GCRFileFormats;
using PelroTro.AusgleichKernel;

namespace _7_GCR_Anlage08_NRW
{
    public sealed partial class AbschnittF1 : AnlagenFbisH
    {
        public class RichtungMesswerteVistor : BeobachtungsVisitorAbstract
        {
            private AbschnittF1 AbschnittF1;
            private IGenericPrinter Printer;
            private string Überschrift;
            /// <summary>
            /// Placeholder x positions; all fifteen are replaced when the constructor prints the
            /// header.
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
            private float Spalte15 = 11.3f;
            
            public RichtungMesswerteVistor (AbschnittF1 abschnittF1, string überschrift)
            {
                AbschnittF1 = abschnittF1;
                Printer = abschnittF1.Printer;
                Überschrift = überschrift;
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
                // 16.6 in steps of one, and 17.4 for the unlabelled "<==" marker.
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
                Spalte12 = Spalte11 + 1.0f;
                Spalte13 = Spalte12 + 1.0f;
                Spalte14 = Spalte13 + 1.0f;
                Spalte15 = Spalte14 + 0.8f;

                // Labels use the Uni font; the second line gives units, gon for the directions and
                // metres for the standard deviations and the distance.
                float Zeile = AbschnittF1.Vertikal;
                Printer.SetActualFont(GCRFont.Helvetica25Uni);
                Printer.WriteTextRightAligned("Beob#", Spalte1, Zeile);
                Printer.WriteTextRightAligned("Von  PNR", Spalte2, Zeile);
                Printer.WriteTextRightAligned("Nach PNR", Spalte3, Zeile);
                Printer.WriteTextRightAligned("Ri vor", Spalte4, Zeile);
                Printer.WriteTextRightAligned("V (q)", Spalte5, Zeile);
                Printer.WriteTextRightAligned("RiWi nach", Spalte6, Zeile);
                Printer.WriteTextRightAligned("Σ vor", Spalte7, Zeile);
                Printer.WriteTextRightAligned("Σ nach", Spalte8, Zeile);
                Printer.WriteTextRightAligned("EV", Spalte9, Zeile);
                Printer.WriteTextRightAligned("EP", Spalte10, Zeile);
                Printer.WriteTextRightAligned("NV", Spalte11, Zeile);
                Printer.WriteTextRightAligned("GF", Spalte12, Zeile);
                Printer.WriteTextRightAligned("s", Spalte13, Zeile);
                Printer.WriteTextRightAligned("PG", Spalte14, Zeile);
                AbschnittF1.ZeilenVorschub();
                Zeile = AbschnittF1.Vertikal;
                Printer.WriteTextRightAligned("[gon]",Spalte4, Zeile);
                Printer.WriteTextRightAligned("[mm]",Spalte5, Zeile);
                Printer.WriteTextRightAligned("[gon]",Spalte6, Zeile);
                Printer.WriteTextRightAligned("[m]",Spalte7, Zeile);
                Printer.WriteTextRightAligned("[m]",Spalte8, Zeile);
                Printer.WriteTextRightAligned("[%]",Spalte9, Zeile);
                Printer.WriteTextRightAligned("[m]",Spalte10, Zeile);
                Printer.WriteTextRightAligned("[gon]",Spalte12, Zeile);
                Printer.WriteTextRightAligned("[m]",Spalte13, Zeile);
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
                // Unlike the station line, this breaks only when the cursor is already past the
                // usable area, with no reserve for the row; a direction row takes one line feed.
                if (AbschnittF1.Vertikal > AbschnittF1.NutzbareSeitenPosition)
                {
                    AbschnittF1.BeginneNeueSeite();
                    PrintÜberschrift(Überschrift);
                }

                float Zeile = AbschnittF1.Vertikal;
                AbschnittF1.Printer.SetActualFont(GCRFont.Helvetica25);
                // Spalte2 stays empty on direction rows; the preceding station line supplies the
                // start point.
                Printer.WriteTextRightAligned(Richtung.ID, Spalte1, Zeile);
                Printer.WriteTextRightAligned(Richtung.ZielPunkt.Name, Spalte3, Zeile);
                Printer.WriteTextRightAligned(Richtung.BeobachtungsWertUrsprunglich.ToString("F4"),Spalte4, Zeile);
                // Transverse deviation in metres times 1000 gives millimetres, e.g. 0.0021 prints
                // "2.1".
                Printer.WriteTextRightAligned((Richtung.Querabweichung * 1000.0).ToString("F1"), Spalte5, Zeile);
                Printer.WriteTextRightAligned(Richtung.BeobachtungsWert.ToString("F4"), Spalte6, Zeile);

                // σ times the weight factor is in gon. Dividing by 63.662 (200/π) gives radians,
                // and multiplying by the distance gives a transverse value in metres. Example:
                // 0.0010 gon, factor 1.0, 150 m gives 0.0010 / 63.662 × 150 ≈ 0.00236, printed
                // "0.002".
                double Temp = Richtung.StandardAbweichung * Richtung.GewichtsFaktor;
                Temp = (Temp / 63.662) * Richtung.Strecke;
                Printer.WriteTextRightAligned(Temp.ToString("F3"), Spalte7, Zeile);
                // The a posteriori value is converted the same way but without the weight factor.
                Temp = Richtung.StandardAbweichungAPosteriori / 63.662 * Richtung.Strecke;
                Printer.WriteTextRightAligned(Temp.ToString("F3"), Spalte8, Zeile);
                Printer.WriteTextRightAligned((Richtung.EV * 100.0).ToString("F1"), Spalte9, Zeile);
                Printer.WriteTextRightAligned(Richtung.EP.ToString("F3"), Spalte10, Zeile);
                Printer.WriteTextRightAligned(Richtung.NV.ToString("F1"), Spalte11, Zeile);
                // GF and the marker appear only when both |GF| and |EP| exceed 0.03; here the
                // marker goes to Spalte15, right of PG.
                if (Math.Abs(Richtung.GF) > 0.03 && Math.Abs(Richtung.EP) > 0.03)
                {
                    Printer.WriteTextRightAligned(Richtung.GF.ToString("F3"), Spalte12, Zeile);
                    Printer.WriteTextRightAligned("<==", Spalte15, Zeile);
                }
                // The distance fills the "s" column, and the weight factor is always printed as
                // PG.
                Printer.WriteTextRightAligned(Richtung.Strecke.ToString("F3"), Spalte13, Zeile);
                Printer.WriteTextRightAligned(Richtung.GewichtsFaktor.ToString("F2"), Spalte14, Zeile);

                AbschnittF1.ZeilenVorschub();
            }

            public override void VisitStandpunkt(Standpunkt Standpunkt)
            {
                // A station line needs two line feeds; if they don't fit, a new page and header
                // come first.
                if (AbschnittF1.Vertikal + 2.0f * AbschnittF1.ZeilenAbstand > AbschnittF1.NutzbareSeitenPosition)
                {
                    AbschnittF1.BeginneNeueSeite();
                    PrintÜberschrift(Überschrift);
                }
                AbschnittF1.ZeilenVorschub();

                float Zeile = AbschnittF1.Vertikal;
                AbschnittF1.Printer.SetActualFont(GCRFont.Helvetica25);
                Printer.WriteTextRightAligned( Standpunkt.Name, Spalte2, Zeile);
                // Label and value form one right-aligned string ending at Spalte6, so the text
                // reaches left across the direction columns.
                Printer.WriteTextRightAligned("Orientierung:  " + Standpunkt.Orientierung.ToString("F4"), Spalte6, Zeile);
                // The orientation's standard deviation goes under Σ nach, with four decimals like
                // the orientation.
                Printer.WriteTextRightAligned(Standpunkt.StandardabweichungOrientierung.ToString("F4"), Spalte8, Zeile);

                AbschnittF1.ZeilenVorschub();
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
