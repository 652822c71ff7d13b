/*
 * Prints a checklist page that rates adjustment results check by check, colouring each check's
 * cell green when it passes and yellow when it fails. Sections for documents F and H are always
 * printed; a section for document G is printed only when a G adjustment was supplied. The
 * two-argument constructor uses the F adjustment for the H section as well. Each section starts
 * with PrintAusgleichKopf, which records the frame tops, and each check ends with PrintRedGreen,
 * which colours its cell and appends a row border to Linien. PrintLines then draws the collected
 * borders and the column rules.
 */
using PelroTro.GCRFileFormats;
using System.Collections.Generic;
using System;
using PelroTro.AusgleichKernel;
using MelvaFen;
using _7_GCR_Anlage08_NRW;

namespace Anlagen
{
    public sealed class ChecklisteAusgleichung : AnlagenFbisH, IAnlage8Seite
    {
        /// <summary>
        /// Null when the two-argument constructor was used, which switches off the G section in
        /// PrintInhalt.
        /// </summary>
        private Ausgleich GCRAusgleich_G;
        private Ausgleich GCRAusgleich_H;

        /// <summary>
        /// StartLine1 is the top of the current section's outer frame and StartLine2 the top of its
        /// inner column rules; PrintAusgleichKopf overwrites both for every section.
        /// </summary>
        private float StartLine1;
        private float StartLine2;
        /// <summary>
        /// Y positions of horizontal borders, added by PrintAusgleichKopf and PrintRedGreen;
        /// nothing in this class removes entries, so it holds the borders of every section printed
        /// so far.
        /// </summary>
        private List<float> Linien = new List<float>();

        private ChecklisteAusgleichung()
        {
        }

        /// <summary>
        /// For a single adjustment: the H section then reads its values from the F adjustment and
        /// no G section is printed.
        /// </summary>
        public ChecklisteAusgleichung(KAFKASteuerdatei kAFKA, Ausgleich gCRAusgleich_F)
            : base(kAFKA, gCRAusgleich_F)
        {
            GCRAusgleich_G = null;
            GCRAusgleich_H = gCRAusgleich_F;
        }

        public ChecklisteAusgleichung(KAFKASteuerdatei kAFKA, Ausgleich gCRAusgleich_F, Ausgleich gCRAusgleich_G, Ausgleich gCRAusgleich_H)
            : base(kAFKA, gCRAusgleich_F)
        {
            GCRAusgleich_G = gCRAusgleich_G;
            GCRAusgleich_H = gCRAusgleich_H;
        }

        /// <summary>
        /// Explicit interface implementation; it passes the printer straight to the base class's
        /// _Print.
        /// </summary>
        void IAnlage8Seite.Print(IGenericPrinter printer)
        {
            _Print(printer);
        }

        protected override void PrintInhalt()
        {
            // Order matters for the layout, because each section continues from the Vertikal value
            // where the previous one stopped.
            PrintAusgleich_F();

            if (GCRAusgleich_G != null)
            {
                PrintAusgleich_G();
            }

            PrintAusgleich_H();
        }

        protected override void PrintKopf()
        {
            _PrintKopf2("CK", "Checkliste Ausgleichung");
        }

        /// <summary>
        /// Advances one row and takes that position as the top of the outer frame, writes the
        /// document name in the next row, then moves one row plus 0.05 down to the first border,
        /// where the inner column rules also begin. It also sets the column positions used by the
        /// rows and by PrintLines.
        /// </summary>
        private void PrintAusgleichKopf(string DokumentName)
        {
            Spalte1 = 0.05f;
            Spalte3 = 8.0f;
            Spalte4 = 15.6f;
            Spalte5 = 16.6f;

            Vertikal += ZeilenAbstand;
            StartLine1 = Vertikal;
            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica40Eingabe);
            Printer.WriteText(DokumentName, Spalte1, Vertikal);
            Vertikal += ZeilenAbstand + 0.05f;
            Linien.Add(Vertikal);
            StartLine2 = Vertikal;
        }

        private void PrintAusgleich_F()
        {
            PrintAusgleichKopf("Dokument F");

            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Gewichtung laut Erhebungserlass darf nicht", Spalte1, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica20);
            Printer.WriteText("Messband", Spalte3, Vertikal);
            // OK collects the four weighting checks below; any value over its limit clears it, and
            // that limit's text is then not written.
            bool OK = true;
            // Inclusive limit: a value of exactly 1 still passes.
            if (KAFKA.Kopfdaten2.A1Messband <= 1)
            {
                Printer.WriteText(" <= +- 0.01 m");
            }
            else
            {
                OK = false;
            }

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("überschritten sein", Spalte1, Vertikal);

            Printer.SetActualFont(GCRFont.Helvetica20);
            Printer.WriteText("EDM-Strecken", Spalte3, Vertikal);
            if (KAFKA.Kopfdaten1.A1ElktroOptisch <= 1)
            {
                Printer.WriteText(" <= +- 0.01 m");
            }
            else
            {
                OK = false;
            }

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica20);
            Printer.WriteText("Richtungen", Spalte3, Vertikal);
            // Both the direction deviation and the pointing error must be within their limits;
            // either one over turns the whole weighting check yellow.
            if (KAFKA.Kopfdaten1.SigmaRichtung <= 0.002 && KAFKA.Kopfdaten1.Zieleinstellfehler <= 0.008)
            {
                Printer.WriteText(" <= +- ( 0,002 Gon + 0.008 m * RHO/S )");
            }
            else
            {
                OK = false;
            }

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica20);
            Printer.WriteText("Koordinatenbeobachtungen/Transformationen", Spalte3, Vertikal);
            if (KAFKA.Kopfdaten2.SigmaDurchflucht <= 0.020)
            {
                Printer.WriteText(" <= +- 0,02 m");
            }
            else
            {
                OK = false;
            }

            // One cell four rows high covers all four weighting lines.
            PrintRedGreen(OK, 4);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Maßstabsfaktor des Netzes", Spalte1, Vertikal);
            // The scale factor text is fixed, and its check is always green.
            Printer.WriteText("= 1,0 +- 0,0 ppm", Spalte3, Vertikal);
            PrintRedGreen(true, 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Anzahl Beobachtungen n", Spalte1, Vertikal);
            Printer.WriteText(GCRAusgleich.Result.NumObservationsXY.ToString(), Spalte3, Vertikal);
            PrintRedGreen(true, 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Anzahl Unbekannten u", Spalte1, Vertikal);
            // Unknowns are counted as coordinate unknowns plus one per station.
            Printer.WriteText((GCRAusgleich.ZahlDerKoordinatenUnbekanntenLage + GCRAusgleich.ZahlDerStandpunkte).ToString(), Spalte3, Vertikal);
            PrintRedGreen(true, 1);
            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("n/u (Min. = 2.0, Opt. > 3.0)", Spalte1, Vertikal);
            Printer.WriteText(GCRAusgleich.Result.Observations2UnKnownRatio.ToString("F2", nfi), Spalte3, Vertikal);
            PrintRedGreen(true, 1);
            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Unterer Grenzwert für NV (2.0 ist Unfug, 3,3 wäre korrekt)", Spalte1, Vertikal);
            Printer.WriteText(KAFKA.Kopfdaten1.GrenzwertNormierteVerbesserung.ToString("F1", nfi), Spalte3, Vertikal);
            Printer.WriteText("( Max: " + GCRAusgleich.Result.MaximalesNV.ToString("F1", nfi) + ")");
            // Passes only while the configured limit is 2 or below, e.g. a limit of 3.3 is yellow,
            // whatever maximum NV is printed beside it.
            PrintRedGreen((KAFKA.Kopfdaten1.GrenzwertNormierteVerbesserung <= 2), 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Unterer Grenzwert für EV", Spalte1, Vertikal);
            Printer.WriteText(KAFKA.Kopfdaten1.Kontrolle.ToString("F0", nfi) + " %", Spalte3, Vertikal);
            // SollEV is scaled to percent for display only; the check compares the configured
            // percentage against 10.
            double SollEVProzent = GCRAusgleich.SollEV * 100;
            Printer.WriteText(" (besser: möglichst nahe bei " + SollEVProzent.ToString("F0", nfi) + " %)");
            PrintRedGreen((KAFKA.Kopfdaten1.Kontrolle <= 10), 1);

            // These four rows print fixed texts and are always marked green.
            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("NHN+45 m (mittl. Gebietshöhe ist Unfug)", Spalte1, Vertikal);
            Printer.WriteText("Individuell (In GC-R erledigt.)", Spalte3, Vertikal);
            PrintRedGreen(true, 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Abbildung", Spalte1, Vertikal);
            Printer.WriteText("UTM (In GC-R erledigt.)", Spalte3, Vertikal);
            PrintRedGreen(true, 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Ellipsoid", Spalte1, Vertikal);
            Printer.WriteText("GRS80 (In GC-R erledigt.)", Spalte3, Vertikal);
            PrintRedGreen(true, 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Zone", Spalte1, Vertikal);
            Printer.WriteText("32 (In GC-R erledigt.)", Spalte3, Vertikal);
            PrintRedGreen(true, 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Anzahl Beobachtungen mit NV (normierter Ver-", Spalte1, Vertikal);
            Printer.WriteText(GCRAusgleich.Result.AnzahlNV01.ToString("F0") + " =", Spalte3, Vertikal);
            // Share in percent of the observations counted in AnzahlNV01, printed with one
            // decimal.
            double AnteilNV01 = GCRAusgleich.Result.AnzahlNV01 / GCRAusgleich.Result.NumObservationsXY * 100;
            Printer.WriteText(" " + AnteilNV01.ToString("F1") + " %");
            Vertikal += ZeilenAbstand;
            Printer.WriteText("besserung) < 1", Spalte1, Vertikal);
            Printer.WriteText("Fehler wenn Anzahl der Beobachtungen", Spalte3, Vertikal);
            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("> 10 und der %-Anteil < 66 %", Spalte3, Vertikal);
            // Three rows high; passes from 66.049 upward, so a share of 66.1 is green and 66.0 is
            // yellow.
            PrintRedGreen((AnteilNV01 >= 66.049), 3);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Varianzkomponenten", Spalte1, Vertikal);
            Printer.WriteText("> 0,6 und <= 1,4 oder nicht berechnet und Anzahl", Spalte3, Vertikal);
            Vertikal += ZeilenAbstand;
            // withBlock is a short alias for the result object used by the four variance rows.
            var withBlock = GCRAusgleich.Result;
            var VarianzOK = true;
            // The non-short-circuit & lets every PrintNumObs call run and print its row even after
            // an earlier one failed; with && the remaining rows would be skipped.
            VarianzOK = PrintNumObs("Richtungen", withBlock.NumDirections, withBlock.M0Ri) & VarianzOK;

            // This text continues the criterion in the value column on the same row as Richtungen.
            Printer.WriteText("der entsprechenden Beobachtungen < 10", Spalte3, Vertikal);
            Vertikal += ZeilenAbstand;
            VarianzOK = PrintNumObs("Polarstrecken", withBlock.NumStationDistances, withBlock.M0SO) & VarianzOK;

            Vertikal += ZeilenAbstand;
            VarianzOK = PrintNumObs("GPS-Punkte", withBlock.NumCoordinates, withBlock.M0C) & VarianzOK;

            Vertikal += ZeilenAbstand;
            VarianzOK = PrintNumObs("Spannmaße", withBlock.NumDistances, withBlock.M0SM) & VarianzOK;

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Es liegen keine groben oder systematischen", Spalte1, Vertikal);
            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Fehler vor. Abweichungen zulässig (siehe Erhe-", Spalte1, Vertikal);
            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("bungserlaß 3.2.3.1.5)", Spalte1, Vertikal);
            // Eight rows: the criterion header, the four variance rows and the three text rows.
            PrintRedGreen(VarianzOK, 8);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            double M0 = GCRAusgleich.M0;
            Printer.WriteText("Gewichteinheitsfaktor: " + M0.ToString("F3", nfi), Spalte1, Vertikal);
            // The tests run in sequence and later matches overwrite earlier ones: 0.8 ends with
            // ">= 0,6 und <= 1,4", 0.4 with "< 0,6 (ungefährlich)", and a value above 1.4 leaves
            // the text empty.
            string M0Text = "";
            if (M0 <= 1.4)
                M0Text = "<= 1.4";
            if (M0 >= 0.6 && M0 <= 1.4)
                M0Text = ">= 0,6 und <= 1,4";
            if (M0 < 0.6)
                M0Text = "< 0,6 (ungefährlich)";
            Printer.WriteText(M0Text, Spalte3, Vertikal);
            Vertikal += ZeilenAbstand;
            // For M0 below 1 the factor 1/M0 is printed with one decimal, e.g. 0.5 gives 2.0.
            if (GCRAusgleich.M0 < 1)
            {
                Printer.WriteText("d.h. die Messung ist ", Spalte3, Vertikal);
                Printer.WriteText(" " + (1 / GCRAusgleich.M0).ToString("F1") + "fach besser als gefordert!!");
            }
            // Two rows high: the factor line and its explanation line.
            PrintRedGreen((GCRAusgleich.M0 <= 1.4), 2);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Individuelle Gewichtung: ", Spalte1, Vertikal);
            Printer.WriteText("Keine", Spalte3, Vertikal);
            PrintRedGreen(true, 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Grobe Datenfehler, NV > 2 und EP > 3 cm ", Spalte1, Vertikal);
            Printer.WriteText(GCRAusgleich.Result.AnzahlGroberFehler.ToString("F0"), Spalte3, Vertikal);
            PrintRedGreen(GCRAusgleich.Result.AnzahlGroberFehler == 0, 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Maximales EP <= 0,03", Spalte1, Vertikal);
            Printer.WriteText(GCRAusgleich.Result.MaximalesEP.ToString("F3", nfi), Spalte3, Vertikal);
            // The limit is compared with the unrounded value: 0.0304 passes and prints as 0.030,
            // while 0.0306 fails and prints as 0.031.
            PrintRedGreen((GCRAusgleich.Result.MaximalesEP <= 0.03049), 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Unkontrolliertheiten (kritisch)", Spalte1, Vertikal);
            // Fixed value "0" in a form field of width 2. The 0.05 added afterwards stays in
            // Vertikal, so the coloured cell, its border and all following rows sit 0.05 lower.
            Printer.WriteTextBox("UnKontKri", "", "0", Spalte3, Vertikal, 2);
            Vertikal += 0.05f;
            PrintRedGreen(true, 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Unkontrolliertheiten (Unkritisch)", Spalte1, Vertikal);
            Printer.WriteTextBox("UnKontUnKri", "", "0", Spalte3, Vertikal, 2);
            Vertikal += 0.05f;
            PrintRedGreen(true, 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Geradenbedingungen < 0,04 cm", Spalte1, Vertikal);
            Printer.WriteTextBox("Gerad", "", "0", Spalte3, Vertikal, 2);
            Vertikal += 0.05f;
            PrintRedGreen(true, 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Kontrolle der Redundanz", Spalte1, Vertikal);
            Printer.WriteText(GCRAusgleich.Result.Ansermet.ToString("F10", nfi) + " = " + GCRAusgleich.Redundanz.ToString(), Spalte3, Vertikal);
            Printer.WriteText(" (Diff: " + (GCRAusgleich.Result.Ansermet - GCRAusgleich.Redundanz).ToString("E1") + ")");
            // Passes when Ansermet and redundancy differ by less than 1e-9; the difference itself
            // is printed in exponent notation.
            PrintRedGreen((Math.Abs(GCRAusgleich.Result.Ansermet - GCRAusgleich.Redundanz) < 0.000000001), 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Maximaler Konvergenzfortschritt <= 0,001 (Unfug)", Spalte1, Vertikal);
            Printer.WriteText(GCRAusgleich.Result.MaximalerKonvergenzFortschritt.ToString("F6", nfi), Spalte3, Vertikal);
            PrintRedGreen((GCRAusgleich.Result.MaximalerKonvergenzFortschritt <= 0.001), 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Hauptprobe < " + GCRAusgleich.Result.HauptprobeGrenzwert.ToString("E1", nfi), Spalte1, Vertikal);
            Printer.WriteText(GCRAusgleich.Result.Hauptprobe.ToString("E1", nfi), Spalte3, Vertikal);
            // Strict comparison: a Hauptprobe equal to its limit is yellow.
            PrintRedGreen((GCRAusgleich.Result.Hauptprobe < GCRAusgleich.Result.HauptprobeGrenzwert), 1);

            PrintLines();
        }

        /// <summary>
        /// Prints one variance row and returns whether it passes. m0 is shown only when there is at
        /// least one observation. A row fails only with 10 or more observations and m0 outside 0.6
        /// to 1.4, both ends included, so 12 observations with m0 1.5 fail while 5 with m0 3.0
        /// pass.
        /// </summary>
        private bool PrintNumObs(string Art, int numObs, double m0)
        {
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText(Art, Spalte1, Vertikal);
            if (numObs > 0)
            {
                Printer.WriteText(": " + m0.ToString("F2", nfi));
            }
            Printer.WriteText("Anzahl: " + numObs.ToString(), Spalte2, Vertikal);

            bool OK = true;
            if (numObs > 9)
            {
                if (m0 < 0.6 || m0 > 1.4)
                {
                    OK = false;
                }
            }
            return OK;
        }

        private void PrintAusgleich_G()
        {
            PrintAusgleichKopf("Dokument G");
            // Extra gap below the heading; it stays in Vertikal for the rest of the section.
            Vertikal += 0.05f;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Standardabweichung für Anschlusskoordinaten > 0,2 m", Spalte1, Vertikal);
            Printer.WriteText("(Nr. 35.1.3 ErhE)", Spalte3, Vertikal);
            // This row checks no value and is always green.
            PrintRedGreen(true, 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Lineare Koordinatenabweichung <= 0,04 m", Spalte1, Vertikal);
            // Green only when the right-hand coordinate statistics report an AnzahlVS04 of zero.
            var AnzahlVS04 = GCRAusgleich_G.Result.DynKoordinatenStatistikRechts.AnzahlVS04;
            Printer.WriteText("(Nr. 1.1.2 u. Nr. 1.2.2 Anl. 5 z. ErhE) :", Spalte3, Vertikal);
            PrintRedGreen(AnzahlVS04 == 0, 1);

            PrintLines();
        }

        private void PrintAusgleich_H()
        {
            PrintAusgleichKopf("Dokument H");
            // Result and Addierer belong to the H adjustment, which is the F adjustment when the
            // two-argument constructor was used.
            var Result = GCRAusgleich_H.Result;

            var Addierer = Result.AddiereZuschlägeVisitor;
            double MaxLSP = 0;
            Vertikal += 0.05f;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("maximaler LSP <= 0,03 m", Spalte1, Vertikal);
            // With an empty list MaxLSP keeps 0, so the check below is green.
            if (Addierer.ListeLokaleStandardAbwP.Count > 0)
            {
                // Reads the first entry of the collection's Values.
                MaxLSP = Addierer.ListeLokaleStandardAbwP.Values[0].LokaleStandardAbweichungPunkt;
                Printer.WriteText(MaxLSP.ToString("F3", nfi), Spalte3, Vertikal);
            }
            else
            {
                Printer.WriteText("F3", Spalte3, Vertikal);
            }

            PrintRedGreen((MaxLSP <= 0.03), 1);
            Vertikal += ZeilenAbstand;
            Printer.WriteText("maximale Standardabw. Punkt <= 0,03 m", Spalte1, Vertikal);
            double MaxStandardAbw = 0;
            if (Addierer.ListeStandardAbwP.Count > 0)
            {
                MaxStandardAbw = Addierer.ListeStandardAbwP.Values[0].StandardAbweichungPunkt;
            }
            else
            {
                // Without entries the value 1 is used, which maps to 3200 below.
                MaxStandardAbw = 1;
            }

            Printer.WriteText(MaxStandardAbw.ToString("F3", nfi) + ", => GST:", Spalte3, Vertikal);
            // The first matching upper bound picks the GST code, bounds inclusive: 0.015 gives
            // 2000, 0.03 gives 2100, 0.031 gives 2200, and anything above 5 gives 5000.
            if (MaxStandardAbw <= 0.002)
                Printer.WriteText(" 1000 ");
            else if (MaxStandardAbw <= 0.005)
                Printer.WriteText(" 1100 ");
            else if (MaxStandardAbw <= 0.01)
                Printer.WriteText(" 1200 ");
            else if (MaxStandardAbw <= 0.02)
                Printer.WriteText(" 2000 ");
            else if (MaxStandardAbw <= 0.03)
                Printer.WriteText(" 2100 ");
            else if (MaxStandardAbw <= 0.06)
                Printer.WriteText(" 2200 ");
            else if (MaxStandardAbw <= 0.1)
                Printer.WriteText(" 2300 ");
            else if (MaxStandardAbw <= 0.3)
                Printer.WriteText(" 3000 ");
            else if (MaxStandardAbw <= 0.6)
                Printer.WriteText(" 3100 ");
            else if (MaxStandardAbw <= 1)
                Printer.WriteText(" 3200 ");
            else if (MaxStandardAbw <= 5)
                Printer.WriteText(" 3300 ");
            else
                Printer.WriteText(" 5000 ");
            PrintRedGreen((MaxStandardAbw <= 3), 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Kontrolle der Redundanz", Spalte1, Vertikal);
            Printer.WriteText(GCRAusgleich_H.Result.Ansermet.ToString("F10", nfi) + " = " + GCRAusgleich_H.Redundanz.ToString(), Spalte3, Vertikal);
            Printer.WriteText(" (Diff: " + (GCRAusgleich_H.Result.Ansermet - GCRAusgleich_H.Redundanz).ToString("E1") + ")");
            PrintRedGreen((Math.Abs(GCRAusgleich_H.Result.Ansermet - GCRAusgleich_H.Redundanz) < 0.000000001), 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Maximaler Konvergenzfortschritt <= 0,001 (Unfug)", Spalte1, Vertikal);
            Printer.WriteText(GCRAusgleich_H.Result.MaximalerKonvergenzFortschritt.ToString("F6", nfi), Spalte3, Vertikal);
            PrintRedGreen((GCRAusgleich_H.Result.MaximalerKonvergenzFortschritt <= 0.001), 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Hauptprobe < " + GCRAusgleich_H.Result.HauptprobeGrenzwert.ToString("E1", nfi), Spalte1, Vertikal);
            Printer.WriteText(GCRAusgleich_H.Result.Hauptprobe.ToString("E1", nfi), Spalte3, Vertikal);
            PrintRedGreen((GCRAusgleich_H.Result.Hauptprobe < GCRAusgleich_H.Result.HauptprobeGrenzwert), 1);

            Vertikal += ZeilenAbstand;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Sollkoordinatenvergleich < 0,04 cm", Spalte1, Vertikal);
            Printer.WriteText(GCRAusgleich_H.Result.AddiereZuschlägeVisitor.MaximaleAbw.ToString("F3", nfi), Spalte3, Vertikal);
            // Inclusive limit of 0.04 on the visitor's maximum deviation.
            PrintRedGreen((GCRAusgleich_H.Result.AddiereZuschlägeVisitor.MaximaleAbw <= 0.04), 1);

            PrintLines();
        }

        /// <summary>
        /// Colours the check cell for the last ZahlZeilen rows, ending at Vertikal: green 1 wide at
        /// Spalte4, or yellow at Spalte5. With ZahlZeilen 4 the green top is Vertikal - 0.06 - 3 *
        /// ZeilenAbstand with height 4 * ZeilenAbstand + 0.04, while the yellow box uses 0.05 and
        /// no extra height. Either way it then records a border at one row below Vertikal, minus
        /// 0.05.
        /// </summary>
        private void PrintRedGreen(bool OK, float ZahlZeilen)
        {
            if (OK)
                Printer.DrawRectangleLightGreen(Spalte4, Vertikal - 0.06f - (ZahlZeilen - 1) * ZeilenAbstand, 1, ZahlZeilen * ZeilenAbstand + 0.04f);
            else
                Printer.DrawRectangleYellow(Spalte5, Vertikal - 0.05f - (ZahlZeilen - 1) * ZeilenAbstand, 1, ZahlZeilen * ZeilenAbstand);
            Linien.Add(Vertikal + ZeilenAbstand - 0.05f);
        }

        /// <summary>
        /// Draws every recorded border across the full width, then the outer edges from StartLine1
        /// and the column rules from StartLine2. Since Linien keeps the borders of earlier
        /// sections, later calls draw those borders again.
        /// </summary>
        private void PrintLines()
        {
            float LastLine = 0;
            foreach (var Linie in Linien)
            {
                Printer.DrawLine(0f, Linie, RightMaxPosition, Linie);
                LastLine = Linie;
            }
            // LastLine is the last border added, the bottom of the current section, so the
            // vertical lines end there.
            Printer.DrawLine(0f, StartLine1, 0f, LastLine);
            // The rule left of the value column sits 0.05 before Spalte3, just left of the value
            // text that starts at Spalte3.
            Printer.DrawLine(Spalte3 - 0.05f, StartLine2, Spalte3 - 0.05f, LastLine);
            Printer.DrawLine(Spalte4, StartLine2, Spalte4, LastLine);
            Printer.DrawLine(Spalte5, StartLine2, Spalte5, LastLine);
            Printer.DrawLine(RightMaxPosition, StartLine1, RightMaxPosition, LastLine);
        }
    }
}
