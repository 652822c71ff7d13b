/*
 * Lays out section F of the printed adjustment report (free adjustment), drawing text, tables and
 * a bar chart through the inherited Printer from the adjustment result in Result. The explicit
 * IAnlage8Seite.Print hands off to the inherited _Print, and the PrintInhalt override lists the
 * page's blocks in a fixed order. All placement runs through the shared cursor Vertikal (with
 * BoxVertikal) and the column fields Spalte1 to Spalte5, which each block reads, advances or
 * overwrites, so moving a block shifts what comes after it. Each per-type row reads one
 * IBeobachtungsStatistik from Result and prints a placeholder instead of values when its Anzahl is
 * zero.
 */
using MelvaFen;
using _7_GCR_Anlage08_NRW;

#pragma warning disable 1591

namespace Kataster
{
    /// <summary>
    /// Page class on top of AnlagenFbisH; the public constructor passes the control file and
    /// adjustment objects straight to the base.
    /// </summary>
    public sealed class AbschnittF : AnlagenFbisH, IAnlage8Seite
    {
        /// <summary>
        /// Only the two-argument constructor is usable from outside the class.
        /// </summary>
        private AbschnittF()
        {
        }
        public AbschnittF(PelroTro.GCRFileFormats.KAFKASteuerdatei kAFKA, PelroTro.AusgleichKernel.Ausgleich gCRAusgleich)
            : base(kAFKA, gCRAusgleich)
        {
        }

        /// <summary>
        /// Explicit interface implementation, so Print is reachable only through an IAnlage8Seite
        /// reference; the printer goes unchanged to the inherited _Print.
        /// </summary>
        void IAnlage8Seite.Print(IGenericPrinter printer)
        {
            _Print(printer);
        }

        /// <summary>
        /// The blocks shown in this class draw from the Vertikal and column values the previous
        /// call left, so reordering these calls moves every later block on the page.
        /// </summary>
        protected override void PrintInhalt()
        {
            PrintAusgleichungsmodell(false);
            PrintKontrolleDerMessung();
            PrintKopf();
            PrintGewichtungDerBeobachtung();
            PrintZuverlässigkeitBerechnung();
            PrintGrobeDatenfehler();
            PrintZuverlässigkeitDerMessung(true);
            PrintGenauigkeitDerMessungen();
            PrintErläuterung();
        }

        protected override void PrintKopf()
        {
            // Section letter "F" and title go to the base header routine.
            _PrintKopf2("F", "Freie Ausgleichung");
        }

        private void PrintKontrolleDerMessung()
        {
            // Restarts the box offset and sets the cursor just below VertikalPosition, so this
            // block does not depend on where an earlier block left Vertikal.
            BoxVertikal = 0.05f;
            Vertikal = VertikalPosition + 0.05f;
            Printer.SetActualFont(GCRFont.Helvetica30);

            Printer.WriteText("Kontrolle der Messung (Überblick)", 0.1f, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25);

            // Column x positions for the overview table; PrintHistogramm later replaces them with
            // 3, 5, 7, 9 and 11, and later code that does not reset them sees those values.
            Spalte1 = 2.0f;
            Spalte2 = 5.5f;
            Spalte3 = 6.5f;
            Spalte4 = 8.2f;
            Spalte5 = 9.3f;

            Vertikal += 0.4f;
            Printer.WriteText("Anzahl geschätzter grober Datenfehler", Spalte1, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // F0 with PadLeft(4) right-justifies the count in four characters, e.g. 3 becomes "
            // 3".
            Printer.WriteText(Result.AnzahlGroberFehler.ToString("F0").PadLeft(4), Spalte4, Vertikal);

            ZeilenVorschub();

            Printer.SetActualFont(GCRFont.Helvetica25);
            // The label ends 0.25 left of Spalte2 so the smaller "1)" marker can sit right-aligned
            // at Spalte2 without overlapping it.
            Printer.WriteTextRightAligned("Nicht kontrollierte Beobachtungen", Spalte2 - 0.25f, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica15);
            Printer.WriteTextRightAligned("1)", Spalte2, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25);

            Printer.WriteTextCentered("Anzahl", Spalte3, Vertikal);
            Printer.WriteTextCentered("%-Anteil", Spalte4, Vertikal);
            Printer.WriteText("Bemerkungen", Spalte5, Vertikal);

            ZeilenVorschub();

            _PrintNichtKontr(Result.MessbandStreckenStatistik, "Messband");

            ZeilenVorschub();

            Printer.SetActualFont(GCRFont.Helvetica25);
            // This row reads no statistic; it always shows "-" in the count column and an empty
            // percent cell.
            Printer.WriteTextRightAligned("Handentf.m.", Spalte2, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("-", Spalte3, Vertikal);
            Printer.WriteTextCentered("", Spalte4, Vertikal);

            ZeilenVorschub();

            _PrintNichtKontr(Result.ElektroStreckenStatistik, "EDM-Strecken");

            ZeilenVorschub();

            _PrintNichtKontr(Result.RichtungsStatistik, "Richtungen");

            ZeilenVorschub();

            _PrintNichtKontr(Result.GemesseneKoordinatenStatistik, "GNSS-Koord.");

            ZeilenVorschub();
                        
            // The second line feed leaves a blank line before the histogram heading.
            ZeilenVorschub();

            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Histogramm über die Verteilung der NV", Spalte1, Vertikal);
            // Legend right of the chart: the dark gray, light gray and outlined swatches match the
            // three bar fills PrintNV uses, and the offsets from Vertikal fall within the chart's
            // vertical span.
            Printer.DrawRectangle(13.2f, Vertikal + 3.5f, 3.4f, 1.6f);
            Printer.DrawRectangleDarkGray(13.7f, Vertikal + 3.7f, 0.15f, 0.15f);
            Printer.DrawRectangleLightGray(13.7f, Vertikal + 4.2f, 0.15f, 0.15f);
            Printer.DrawRectangle(13.7f, Vertikal + 4.7f, 0.15f, 0.15f);

            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("NV < 1.0 [%]", 14.0f, Vertikal + 3.65f);
            Printer.WriteText("1,0 < NV < 2.0 [%]", 14.0f, Vertikal + 4.15f);
            Printer.WriteText("NV > 2.00 [%]", 14.0f, Vertikal + 4.65f);
            PrintHistogramm();
            PrintStandardRahmen();
        }
        /// <summary>
        /// Writes one row of the uncontrolled-observations table for the given statistic, with Art
        /// as the right-aligned row label.
        /// </summary>
        private void _PrintNichtKontr(PelroTro.AusgleichKernel.IBeobachtungsStatistik Statistik, string Art)
        {
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned(Art, Spalte2, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // With Anzahl zero: a dash and an empty remarks box. With observations but none
            // uncontrolled, only the count 0 is written and the percent and remarks cells stay
            // empty.
            if (Statistik.Anzahl == 0)
            {
                Printer.WriteTextCentered("-", Spalte3, Vertikal);
                Printer.SetActualTextPosition(Spalte5, Vertikal);
                Printer.WriteTextBox("Bemerkungen", "Bemerkungen", " ");
            }
            else
            {
                Printer.WriteTextCentered(Statistik.AnzahlNichtkontrollierterBeobachtungen.ToString(),
                        Spalte3, Vertikal);

                if (Statistik.AnzahlNichtkontrollierterBeobachtungen > 0)
                {
                    Printer.WriteTextCentered(Statistik.ProzentNichtkontrolliert.ToString("F1"),
                            Spalte4, Vertikal);
                    Printer.SetActualTextPosition(Spalte5, Vertikal);
                    // The box name is built from Art, e.g. "BemerkungenMessband", so each row
                    // passes its own name.
                    Printer.WriteTextBox("Bemerkungen" + Art, "Bemerkungen", "siehe Liste der unkontrollierten Beobachtungen", Spalte5, Vertikal, 6.5f);
                }
            }
        }
        /// <summary>
        /// Draws the NV bar chart below the overview table, with one group of three bars for each
        /// observation type that has observations.
        /// </summary>
        private void PrintHistogramm()
        {
            float txS = 0;
            Spalte1 = 3.0f;
            Spalte2 = 5.0f;
            Spalte3 = 7.0f;
            Spalte4 = 9.0f;
            Spalte5 = 11f;

            // Vertikal and BoxVertikal are advanced by the same amounts here, so their distance
            // stays fixed.
            Vertikal += 0.2f;
            BoxVertikal += 0.2f;
            Printer.SetActualFont(GCRFont.Helvetica25Bold);
            Printer.SetActualTextPosition(Spalte3, Vertikal);
            Printer.WriteText("Verteilung der NV");
            Printer.SetActualFont(GCRFont.Helvetica25);

            Vertikal += 0.8f;
            BoxVertikal += 0.8f;
            // Axis layout: the frame is 4.5 high from Vertikal and PrintNV scales 1 % to 0.045, so
            // 100 % fills it; the grid lines at +1.5 and +3.0 sit at about 67 % and 33 %, and each
            // label is written 0.3 above its line.
            Printer.WriteTextRightAligned("100", Spalte1 - 0.6f, Vertikal);
            Printer.DrawRectangle(Spalte1 - 0.5f, Vertikal, Spalte5 - Spalte1 + 2.5f, 4.5f);
            
            Printer.WriteTextRightAligned("67", Spalte1 - 0.6f, Vertikal + 1.2f);
            Printer.DrawLine(Spalte1 - 0.5f, Vertikal + 1.5f, Spalte5 + 2.0f, Vertikal + 1.5f);
            Printer.WriteTextRightAligned("33", Spalte1 - 0.6f, Vertikal + 2.7f);
            Printer.DrawLine(Spalte1 - 0.5f, Vertikal + 3.0f, Spalte5 + 2.0f, Vertikal + 3.0f);
            Printer.WriteTextRightAligned("0", Spalte1 - 0.6f, Vertikal + 4.2f);
            

            // Groups sit at fixed columns 3, 5, 7 and 9, each 1.5 wide (three 0.5 bars), so a type
            // with Anzahl zero leaves an empty slot instead of shifting the others.
            PelroTro.AusgleichKernel.IBeobachtungsStatistik statistik = Result.RichtungsStatistik;
            
            if (statistik.Anzahl > 0)
            {
                txS = Spalte1;
                PrintNV(txS, "Richtungen", statistik.ProzentNV01, statistik.ProzentNV12, statistik.ProzentNV2Bis);
            }
            statistik = Result.ElektroStreckenStatistik;
            if (statistik.Anzahl > 0)
            {
                txS = Spalte2;
                PrintNV(txS, "EDM-Strecken", statistik.ProzentNV01, statistik.ProzentNV12, statistik.ProzentNV2Bis);
            }
            statistik = Result.GemesseneKoordinatenStatistik;
            if (statistik.Anzahl > 0)
            {
                txS = Spalte3;
                PrintNV(txS, "GPS-Koordinaten", statistik.ProzentNV01, statistik.ProzentNV12, statistik.ProzentNV2Bis);
            }
            statistik = Result.MessbandStreckenStatistik;
            if (statistik.Anzahl > 0)
            {
                txS = Spalte4;
                PrintNV(txS, "Messband", statistik.ProzentNV01, statistik.ProzentNV12, statistik.ProzentNV2Bis);

            }
            // Moves past the 4.5 frame, the type labels at +4.6 and a margin.
            Vertikal += 6.0f;
            BoxVertikal += 6.0f;
        }
        /// <summary>
        /// Narrows the double percentages to float for the drawing overload.
        /// </summary>
        private void PrintNV(float Spalte, string Art, double AnzahlNV1, double AnzahlNV1bis2, double AnzahlNV2)
        {
            PrintNV(Spalte, Art, (float)AnzahlNV1, (float)AnzahlNV1bis2, (float)AnzahlNV2);
        }
        /// <summary>
        /// Bars grow up from the baseline y = Vertikal + 4.5 with height 0.045 per percent, e.g. 40
        /// % gives 1.8 and a bar from y − 1.8 to y.
        /// </summary>
        private void PrintNV(float spalte, string art, float anzahlNV1, float anzahlNV1bis2, float anzahlNV2)
        {
            float height;

            float y = Vertikal + 4.5f;
            height = 0.045f * anzahlNV1;
            Printer.DrawRectangleDarkGray(spalte, y - height, 0.5f, height);
            // A short bar would leave too little room for its label, so 0.3 is added for placing
            // the label only: 5 % gives 0.225, raised to 0.525, so the label goes at y − 0.495.
            // The bar itself is already drawn at its true height.
            if (height < 0.35)
            {
                height = (float)(height + 0.3);
            }
            Printer.WriteTextCentered(
                    anzahlNV1.ToString("F0"),
                    spalte + 0.25f, y - height + 0.03f);

            height = 0.045f * anzahlNV1bis2;
            Printer.DrawRectangleLightGray(spalte + 0.5f, y - height, 0.5f, height);

            if (height < 0.35)
            {
                height = (float)(height + 0.3);
            }

            Printer.WriteTextCentered(
                    anzahlNV1bis2.ToString("F0"),
                    spalte + 0.75f, y - height + 0.03f);
            // The type name is centred under the middle bar, just below the baseline.
            Printer.WriteTextCentered(art,
                    spalte + 0.75f, Vertikal + 4.6f);

            height = 0.045f * anzahlNV2;
            Printer.DrawRectangle(spalte + 1.0f, y - height, 0.5f, height);

            if (height < 0.35)
            {
                height = (float)(height + 0.3);
            }
            Printer.WriteTextCentered(
                    anzahlNV2.ToString("F0"),
                    spalte + 1.25f, y - height + 0.03f);
        }
        /// <summary>
        /// Part 1, then part 2, then the standard frame around the block.
        /// </summary>
        private void PrintGrobeDatenfehler()
        {
            PrintGrobeDatenfehlerTeil1();
            PrintGrobeDatenfehlerTeil2();
            PrintStandardRahmen();
        }
        /// <summary>
        /// Writes the NV and EP tables in the Spalte1 to Spalte5 positions in effect when called;
        /// it sets none of them itself.
        /// </summary>
        private void PrintGrobeDatenfehlerTeil2()
        {
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Maximal- und Durchschnittswerte der normierten Verbesserung (NV)", Spalte1, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica15);
            Printer.WriteText("1)");
            Printer.SetActualFont(GCRFont.Helvetica25);
            ZeilenVorschub();

            Printer.WriteTextCentered("größte NV", Spalte3, Vertikal);
            Printer.WriteTextCentered("Beob.Nr.", Spalte4, Vertikal);
            Printer.WriteTextCentered("durchschnittliches NV", Spalte5, Vertikal);
            ZeilenVorschub();

            PrintMaxNV("Messband", Result.MessbandStreckenStatistik);
            
            ZeilenVorschub();

            Printer.SetActualFont(GCRFont.Helvetica25);
            // The rangefinder row has no statistic and always shows "~" in all three value
            // columns.
            Printer.WriteTextRightAligned("Handentfernungsmesser", Spalte2, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("~", Spalte3, Vertikal);
            Printer.WriteTextCentered("~", Spalte4, Vertikal);
            Printer.WriteTextCentered("~", Spalte5, Vertikal);

            ZeilenVorschub();

            PrintMaxNV("EDM-Strecken", Result.ElektroStreckenStatistik);

            ZeilenVorschub();

            PrintMaxNV("Richtungen", Result.RichtungsStatistik);

            ZeilenVorschub();

            PrintMaxNV("GNSS-Koord.", Result.GemesseneKoordinatenStatistik);

            ZeilenVorschub();

            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Maximal- und Durchschnittswerte des Einflusses auf die Punktlage (EP)", Spalte1, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica15);
            Printer.WriteText(" 1)");
            Printer.SetActualFont(GCRFont.Helvetica25);
            ZeilenVorschub();

            Printer.WriteTextCentered("max. EP (m)", Spalte3, Vertikal);
            Printer.WriteTextCentered("Beob.Nr.", Spalte4, Vertikal);
            Printer.WriteTextCentered("durchschnittliches EP"+  "\u0001"+  "(m)", Spalte5, Vertikal);
            ZeilenVorschub();

            PrintMaxEP("Messband", Result.MessbandStreckenStatistik);
            
            ZeilenVorschub();

            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Handentfernungsmesser", Spalte2, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("~", Spalte3, Vertikal);
            Printer.WriteTextCentered("~", Spalte4, Vertikal);
            Printer.WriteTextCentered("~", Spalte5, Vertikal);

            ZeilenVorschub();

            PrintMaxEP("EDM-Strecken", Result.ElektroStreckenStatistik);

            ZeilenVorschub();

            PrintMaxEP("Richtungen", Result.RichtungsStatistik);

            ZeilenVorschub();

            PrintMaxEP("GNSS-Koord.", Result.GemesseneKoordinatenStatistik);

            ZeilenVorschub();
        }

        /// <summary>
        /// Writes one row: largest NV, the observation ID it belongs to, and mean NV, formatted
        /// with two decimals using nfi.
        /// </summary>
        private void PrintMaxNV(string Art, PelroTro.AusgleichKernel.IBeobachtungsStatistik Statistik)
        {
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned(Art, Spalte2, Vertikal);
            try
            {
                // Zero observations print "~" in all three columns, in the plain font set above.
                if (Statistik.Anzahl == 0)
                {
                    Printer.WriteTextCentered("~", Spalte3, Vertikal);
                    Printer.WriteTextCentered("~", Spalte4, Vertikal);
                    Printer.WriteTextCentered("~", Spalte5, Vertikal);
                }
                else
                {
                    Printer.SetActualFont(GCRFont.Helvetica25Eingabe);

                    Printer.WriteTextCentered(Statistik.MaximalesNV.ToString("F2", nfi), Spalte3, Vertikal);
                    Printer.WriteTextCentered(Statistik.IDDesMaximalenNV, Spalte4, Vertikal);
                    Printer.WriteTextCentered(Statistik.MittleresNV.ToString("F2", nfi), Spalte5, Vertikal);
                }
            }
            catch
            {
                Printer.WriteTextCentered("fEHLER", Spalte5, Vertikal);
            }
        }

        /// <summary>
        /// Same row layout as PrintMaxNV, but for EP values with three decimals, matching the metre
        /// columns in the header.
        /// </summary>
        private void PrintMaxEP(string Art, PelroTro.AusgleichKernel.IBeobachtungsStatistik Statistik)
        {
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned(Art, Spalte2, Vertikal);
            try
            {
                if (Statistik.Anzahl == 0)
                {
                    Printer.WriteTextCentered("~", Spalte3, Vertikal);
                    Printer.WriteTextCentered("~", Spalte4, Vertikal);
                    Printer.WriteTextCentered("~", Spalte5, Vertikal);
                }
                else
                {
                    Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
                    Printer.WriteTextCentered(Statistik.MaximalesEP.ToString("F3", nfi), Spalte3, Vertikal);
                    Printer.WriteTextCentered(Statistik.IDDesMaximalenEP, Spalte4, Vertikal);
                    Printer.WriteTextCentered(Statistik.MittleresEP.ToString("F3", nfi), Spalte5, Vertikal);
                }
            }
            catch
            {
                Printer.WriteTextCentered("fEHLER", Spalte5, Vertikal);
            }
        }
    }
}
