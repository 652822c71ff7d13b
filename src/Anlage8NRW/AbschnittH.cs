/*
 * Lays out section H of the form, which reports the final coordinates. The constructor leaves the
 * main adjustment to the base class and caches the result of a separate free adjustment. Only the
 * uncontrolled-observation counts read that cached result. PrintInhalt prints the method
 * checkboxes, the base-class sections 2 to 6, the blocks H.1 to H.6 and the explanation, in that
 * order. Most blocks check the remaining height against NutzbareSeitenPosition, restart Vertikal
 * and BoxVertikal from VertikalPosition, move down with ZeilenVorschub and close with
 * PrintStandardRahmen. The inherited Spalte fields are reassigned in each block, so a helper sees
 * whatever its caller set last.
 */
using System;

using PelroTro.GCRFileFormats;
using PelroTro.AusgleichKernel;
using _7_GCR_Anlage08_NRW;

namespace Anlage8NRW
{
    public sealed class AbschnittH  : AnlagenFbisH, IAnlage8Seite
    {
        #region Fields
        /// <summary>
        /// This flag selects the dynamic variant. It is passed to PrintAusgleichungsmodell and
        /// decides which checkbox in the method block is marked.
        /// </summary>
        bool IsDynamic;
        /// <summary>
        /// This is the second, free adjustment. The main one is held in the base class as
        /// GCRAusgleich.
        /// </summary>
        Ausgleich GCRAusgleichFree;
        /// <summary>
        /// This caches gCRAusgleichFree.Result. H.1 reads the statistics on uncontrolled
        /// observations from it rather than from the main Result.
        /// </summary>
        ProjektResult ResultFree;
        #endregion

        public AbschnittH()
        { 
        }

        /// <summary>
        /// The free adjustment's Result is read here, so it has to exist by the time this
        /// constructor runs.
        /// </summary>
        public AbschnittH(KAFKASteuerdatei kAFKA, Ausgleich gCRAusgleich, Ausgleich gCRAusgleichFree, bool isDynamic) 
            :base( kAFKA, gCRAusgleich)
        {
            IsDynamic = isDynamic;
            GCRAusgleichFree = gCRAusgleichFree;
            ResultFree = gCRAusgleichFree.Result;
        }

        #region Implements IAnlage8Seite
        void IAnlage8Seite.Print(MelvaFen.IGenericPrinter printer)
        {
            _Print(printer);
        }
        #endregion

        /// <summary>
        /// Sections 1 to 6 keep the form's numbering, and the H.x blocks follow them. The false
        /// arguments to the weighting and reliability helpers differ from AbschnittG, which passes
        /// true for the weighting section.
        /// </summary>
        protected override void PrintInhalt()
        {
            this.PrintBerechnungsverfahren();   //Abschnitt 1

            this.PrintAusgleichungsmodell( IsDynamic);    //Abschnitt 2

            this.PrintVerwendeteAnschlusspunkte();  //Abschnitt 3

            this.PrintGewichtungDerBeobachtung();   //Abschnitt 4

            this.PrintZuverlässigkeitBerechnung();  //Abschnitt 5

            this.PrintGewichteDerBeweglichGesetztenAnschlusspunkte( false ); //Abschnitt 6

            this.PrintNeupunkteÄußereGenauigkeit();   //Abschnitt H.1
            this.PrintGrobeDatenfehlerH();         //Abschnitt H.2
            this.PrintZuverlässigkeitDerMessung(false);     //Abschnitt H.3

            this.PrintGenauigkeitDerMessungen();            //Abschnitt H.4
            this.PrintMaximalUndDurchnittswerte();          //Abschnitt H.5
            this.PrintSollKoordinatenvergleich();           //Abschnitt H.6

            this.PrintErläuterung();
          
        }

        protected override void PrintKopf()
        {
            this._PrintKopf("H", "Berechnung endgültiger Koordinaten");
        }

        private void PrintBerechnungsverfahren()
        {
            this.BoxVertikal = 0.05f;
            this.Vertikal = this.VertikalPosition + 0.05f;

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica30);
            Printer.WriteText("Berechnungsverfahren", 0.1f, this.Vertikal);

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);

            // These are inherited column fields. Later blocks overwrite them, so their values here
            // only matter inside this method.
            this.Spalte1 = 2.0f;
            this.Spalte2 = 2.3f;
            this.ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteText("Ausgleichungstyp", Spalte2, Vertikal);

            this.ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.ZapfDingBats35);
            // Each option is a ZapfDingbats "o" box. When the option applies, an "X" in the input
            // font is printed centred on the same spot.
            Printer.WriteTextCentered("o", Spalte1, Vertikal);
            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteText("dynamische Ausgleichung mit angemessener Gewichtung der Anschlusskoordinaten"+
                              " [lineare Klaffungen VSmax < 0,04 m]", Spalte2, Vertikal);
            if (IsDynamic)
            {
                Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25Eingabe);
                Printer.WriteTextCentered("X", Spalte1, Vertikal);
            }


            this.ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.ZapfDingBats35);
            Printer.WriteTextCentered("o", Spalte1,Vertikal );
            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteText("Ausgleichung unter Zwang [lineare Klaffungen VSmax in dynamischer Ausgl. " +
                                "mit festem Maßstab (m=1) < 0,04 m]", Spalte2,Vertikal);

            // The forced-adjustment box depends only on the options in the main adjustment's HEAD.
            // It does not depend on IsDynamic, so it can be marked together with either of the
            // other two boxes.
            if (GCRAusgleich.HEAD.Options.ArtderNetzausgleichung == ArtderNetzausgleichung.Unter_Zwang)
            {
                Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25Eingabe);
                Printer.WriteTextCentered("X", Spalte1, Vertikal);
            }


            this.ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.ZapfDingBats35);
            Printer.WriteTextCentered("o", Spalte1, Vertikal);
            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteText("Freie Ausgleichung bei reinem GNSS-Anschluss", Spalte2, Vertikal);
            
            // The free-adjustment box is marked exactly when IsDynamic is false. The dynamic
            // branch is empty.
            if (IsDynamic)
            {

            }
            else
            {
                Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25Eingabe);
                Printer.WriteTextCentered("X", Spalte1, Vertikal);
            }


            this.ZeilenVorschub();

            this.PrintStandardRahmen();
        }

        #region Abschnitt H.1
        private void PrintNeupunkteÄußereGenauigkeit()
        {
            // H.1 needs about 13.5 units, mostly for the histogram. If that will not fit, a new
            // page is started.
            if(VertikalPosition + 13.5f > NutzbareSeitenPosition )
            {
                this.BeginneNeueSeite();
            }

            this.BoxVertikal = 0.05f;
            this.Vertikal = this.VertikalPosition + 0.05f;

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica30);
            Printer.WriteText("Neupunkte / Äußere Genauigkeit (Überblick)", 0.1f, this.Vertikal);

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);

            // The local Spalte1 holds the label position. Spalte2 to Spalte5 are assigned to the
            // inherited fields because PrintAnzahlNichtkontrolliert reads those fields for its
            // columns.
            float Spalte1 = 2.0f;
            this.Spalte2 = 7.5f;
            this.Spalte3 = 9.1f;
            this.Spalte4 = 11.2f;
            this.Spalte5 = 12.2f;

            this.ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteText( "Anzahl geschätzter grober Datenfehler", Spalte1, Vertikal);
            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered(this.Result.AnzahlGroberFehler.ToString(), Spalte3, Vertikal);
            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteText("Bemerkungen", Spalte5, Vertikal);

            ZeilenVorschub();
            ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteText("Anzahl nicht kontrollierter Beobachtungen", Spalte1, Vertikal);
            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica15);
            Printer.WriteText(" 1)");

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteTextCentered("Anzahl", Spalte3, Vertikal);
            Printer.WriteText("%", Spalte4, Vertikal);
            Printer.WriteText("Bemerkungen", Spalte5, Vertikal);

            ZeilenVorschub();
            

            // Each call prints one row and moves Vertikal down itself. The hand-held rangefinder
            // row between these calls is written manually with placeholders and advanced with
            // ZeilenVorschub.
            this.PrintAnzahlNichtkontrolliert("Messband", ResultFree.MessbandStreckenStatistik);
            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Handentfernungsmesser", Spalte2, Vertikal);
            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("~", Spalte3, Vertikal);
            Printer.WriteText("~", Spalte4, Vertikal);
            Printer.WriteText("~", Spalte5, Vertikal);

            ZeilenVorschub();

            this.PrintAnzahlNichtkontrolliert("EDM-Strecken", ResultFree.ElektroStreckenStatistik);
            this.PrintAnzahlNichtkontrolliert("Richtungen",   ResultFree.RichtungsStatistik);
            this.PrintAnzahlNichtkontrolliert("GNSS-Koord.",  ResultFree.GemesseneKoordinatenStatistik);

            //Histogramm
            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteText("Histogramm über die Verteilung der LSP", Spalte1, Vertikal);

            // This outer frame encloses the histogram title, the chart, the legend and the
            // category label. It starts 0.4 below the heading line.
            Printer.DrawRectangle(0.3f, Vertikal+0.4f, 15.4f, 7.8f );

            //Zeile7
            ZeilenVorschub();
            ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica35Bold);
            Printer.WriteTextCentered("%-tuale Verteilung der LSP", Spalte2, Vertikal );

            ZeilenVorschub();
            ZeilenVorschub();

            //Achsen zeichnen

            float Spalte10 = 11.7f;
            float Spalte11 = 12.0f;

            // The chart area is 5.0 high, matching PrintLSP's scale of 0.05 per percent: a 100%
            // bar exactly fills it. The second rectangle holds the legend.
            Printer.DrawRectangle(1.3f, Vertikal, 9.5f, 5.0F);
            Printer.DrawRectangle(11.3f, Vertikal, 3.4f, 3.3f);

            // The grid lines sit at 5/3 ≈ 1.67 and 10/3 ≈ 3.33 below the top. Measured from the
            // baseline, these are the 67% and 33% levels.
            Printer.DrawLine(1.3f, Vertikal + (5.0f/3.0f), 10.8f , Vertikal + (5.0f / 3.0f));  //0,67
            Printer.DrawLine(1.3f, Vertikal + (10.0f / 3.0f), 10.8f, Vertikal + (10.0f / 3.0f));   //0,33

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica30);
            Printer.WriteTextRightAligned("100", 1.2f, Vertikal - 0.15f);
            // The axis labels are moved up 0.15 so that each label sits roughly level with its
            // grid line.
            Printer.WriteTextRightAligned("67", 1.2f, Vertikal - 0.15f + (5.0f / 3.0f));
            Printer.WriteTextRightAligned("33", 1.2f, Vertikal - 0.15f + (10.0f / 3.0f)) ;
            Printer.WriteTextRightAligned("0", 1.2f, Vertikal - 0.15f + (15.0f/3.0f));

            // The three legend swatches (dark grey, light grey, plain) use the same fills that
            // PrintLSP uses for the bars of the three LSP ranges.
            Printer.DrawRectangleDarkGray(Spalte10, Vertikal + 0.5f, 0.15f, 0.15f);
            Printer.DrawRectangleLightGray(Spalte10, (Vertikal + 1.6f), 0.15f, 0.15f);
            Printer.DrawRectangle(Spalte10, Vertikal + 2.7f, 0.15f, 0.15f);

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteText("LSP < 0.03",Spalte11, Vertikal + 0.45f);
            Printer.WriteText("0,03 < LSP < 0.06", Spalte11, Vertikal + 1.55f);
            Printer.WriteText("LSP > 0.06", Spalte11, Vertikal + 2.65f);

            AddiereZuschlägeVisitor Visitor = this.Result.AddiereZuschlägeVisitor;

            // The bars start at 2.0 + 0.55 = 2.55, inside the chart area that begins at 1.3.
            PrintLSP(Spalte1 + 0.55f, "AP, GP, GebP", Visitor.Prozent3, Visitor.Prozent36, Visitor.Prozent6);

            // Drawing does not move the cursor, so Vertikal and BoxVertikal are advanced by 9.0 by
            // hand. This clears the chart (5.0 high plus its label) before the frame is drawn.
            Vertikal += 3.0f * 3.0f;
            BoxVertikal += 3.0f * 3.0f;
            this.PrintStandardRahmen();

        }

        /// <summary>
        /// This prints one row of the uncontrolled-observations table. It relies on Spalte2 to
        /// Spalte5 having been set by the caller. It moves Vertikal down by ZeilenAbstand, so the
        /// caller does not advance the cursor.
        /// </summary>
        private void PrintAnzahlNichtkontrolliert( string Art, IBeobachtungsStatistik Statistik )
        {
            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteTextRightAligned(Art, Spalte2, Vertikal);

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25Eingabe);
            // With a count above zero, the row shows the count, the percentage to one decimal
            // using nfi, and a remark box. Otherwise every column gets "~" and the remark is
            // empty.
            if (Statistik.AnzahlNichtkontrollierterBeobachtungen > 0.0)
            {
                Printer.WriteTextCentered(Statistik.AnzahlNichtkontrollierterBeobachtungen.ToString(), Spalte3, Vertikal);
                Printer.WriteText(Statistik.ProzentNichtkontrolliert.ToString("F1", nfi), Spalte4, Vertikal);
                // The box id is made from the row label plus "NK", for example "MessbandNK", so
                // each observation type gets its own remark box.
                Printer.WriteTextBox(Art + "NK", "Bemerkung", "entnommen aus freier Ausgleichung", Spalte5, Vertikal, 5.0f);
            }
            else
            {
                Printer.WriteTextCentered("~", Spalte3, Vertikal);
                Printer.WriteText("~", Spalte4, Vertikal);
                Printer.WriteText("", Spalte5, Vertikal);
            }

            Vertikal += this.ZeilenAbstand;
        }

        private void PrintLSP( float spalte, string art, float anzahl3, float anzahl36, float anzahl6)
        {
            // The three shares should add up to 100 within 0.02. A mismatch is only written to the
            // console, and the bars are still drawn.
            if (Math.Abs(anzahl3 + anzahl36 + anzahl6 - 100f) > 0.02)
            {
                Console.WriteLine("Summe LSP ungleich 100");
            }

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);

            // h is the chart baseline, 5.0 below the top of the axis box that the caller drew at
            // Vertikal.
            float h = this.Vertikal + 5.0f;
            float HSteg;

            // The bar height is 0.05 per percent. Example: 40% gives a height of 2.0, so the bar
            // spans from h - 2.0 to h.
            HSteg = 0.05f * anzahl3;
            Printer.DrawRectangleDarkGray(spalte, h - HSteg, 2.0f, HSteg);
            // Bars lower than 0.35 get their label placed as if they were 0.3 higher, so the
            // number stays readable. Example: 4% gives 0.2 and is labelled as if 0.5 high.
            if (HSteg < 0.35)
                HSteg = (float)(HSteg + 0.3);
            Printer.WriteTextCentered(anzahl3.ToString("F0"), spalte + 1.0f, (h - HSteg + 0.03f));

            HSteg = 0.05f * anzahl36;
            Printer.DrawRectangleLightGray(spalte + 2.5f, h - HSteg, 2.0f, HSteg);
            if (HSteg < 0.35)
                HSteg = (float)(HSteg + 0.3);
            Printer.WriteTextCentered(anzahl36.ToString("F0"), spalte + 3.5f, (h - HSteg + 0.03f));

            HSteg = 0.05f * anzahl6;
            // The three bars are each 2.0 wide, start at offsets 0, 2.5 and 5, and leave 0.5 gaps.
            // Their labels are centred at offsets 1, 3.5 and 6.
            Printer.DrawRectangle(spalte + 5f, h - HSteg, 2.0f, HSteg);
            if (HSteg < 0.35)
                HSteg = (float)(HSteg + 0.3);
            Printer.WriteTextCentered(anzahl6.ToString("F0"), spalte + 6.0f, (h - HSteg + 0.03f));

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica30);
            // The category name is printed 0.2 below the baseline.
            Printer.WriteTextCentered(art, spalte + 4.75f, Vertikal + 5.2f);
        }
        #endregion

        #region Abschnitt H.2
        private void PrintGrobeDatenfehlerH()
        {
            // Only 2.0 units are reserved before the inherited PrintGrobeDatenfehlerTeil1 does the
            // actual layout.
            if (VertikalPosition + 2.0f > NutzbareSeitenPosition)
            {
                this.BeginneNeueSeite();
            }

            PrintGrobeDatenfehlerTeil1();
            this.PrintStandardRahmen();
        }
        #endregion
       
        #region Abschnitt H.5
        private void PrintMaximalUndDurchnittswerte()
        {
            // H.5 needs 3.5 units for its heading and value row. The list of limit violations
            // below gets a separate check.
            if (VertikalPosition + 3.5f > NutzbareSeitenPosition)
            {
                this.BeginneNeueSeite();
            }

            this.BoxVertikal = 0.05f;
            this.Vertikal = this.VertikalPosition + 0.05f;

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica30);
            Printer.WriteText("Maximalwerte und Durchschnittswerte der Standardabweichung der Punktlage", 0.1f, this.Vertikal);
            ZeilenVorschub();

            // Two horizontal rules 1.4 apart enclose the header and value rows. The vertical line
            // at half of RightMaxPosition separates the LSP half from the SP half.
            Printer.DrawLine(0, Vertikal, RightMaxPosition, Vertikal);
            Printer.DrawLine(0, Vertikal + 1.4f, RightMaxPosition, Vertikal + 1.4f);
            Printer.DrawLine(RightMaxPosition * 0.5f, Vertikal, RightMaxPosition * 0.5f, Vertikal + 1.4f);


            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);

            Spalte1 = 2.0f;
            Spalte2 = 4.9f;
            Spalte3 = 7.8f;
            Spalte4 = 10.0f;
            Spalte5 = 13.0f;
            float Spalte6 = 16.0f;

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteText("Lokale Standardabw. der Punktlage (LSP) (m)", Spalte1, Vertikal);
            Printer.WriteText("Standardabw. der Punktlage (SP) (m)", Spalte4, Vertikal);
            
            ZeilenVorschub();

            Printer.WriteTextCentered("max. LSP", Spalte1, Vertikal);
            Printer.WriteTextCentered("PKN", Spalte2, Vertikal);
            Printer.WriteTextCentered("durchschn.LSP", Spalte3, Vertikal);
            Printer.WriteTextCentered("max.SP", Spalte4, Vertikal);
            Printer.WriteTextCentered("PKN", Spalte5, Vertikal);
            Printer.WriteTextCentered("durchschn. SP", Spalte6, Vertikal);
            ZeilenVorschub();

            AddiereZuschlägeVisitor Visitor = this.Result.AddiereZuschlägeVisitor;

            // The outer check guards ListeStandardAbwP.Values[0]. The LSP list is checked on its
            // own, because it can be empty while the SP list is not.
            if (Visitor.ListeStandardAbwP.Count > 0)
            {

                Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25Eingabe);
                if (Visitor.ListeLokaleStandardAbwP.Count > 0)
                {
                    // The entry at index 0 is printed under "max. LSP". The ordering of the lists
                    // therefore has to put the largest value first.
                    Printer.WriteTextCentered(Visitor.ListeLokaleStandardAbwP.Values[0].LokaleStandardAbweichungPunkt.ToString("F3", nfi), Spalte1, Vertikal);
                    Printer.WriteTextCentered(Visitor.ListeLokaleStandardAbwP.Values[0].NameNAS, Spalte2, Vertikal);
                }
                else
                {
                    // "~ F" marks a missing LSP value while the SP values are present. When both
                    // lists are empty, plain "~" is printed instead.
                    Printer.WriteTextCentered("~ F", Spalte1, Vertikal);
                    Printer.WriteTextCentered("~", Spalte2, Vertikal);
                }
                Printer.WriteTextCentered(Visitor.MittleresLSP.ToString("F3", nfi), Spalte3, Vertikal);

                Printer.WriteTextCentered(Visitor.ListeStandardAbwP.Values[0].StandardAbweichungPunkt.ToString("F3", nfi), Spalte4, Vertikal);
                Printer.WriteTextCentered(Visitor.ListeStandardAbwP.Values[0].NameNAS, Spalte5, Vertikal);
                Printer.WriteTextCentered(Visitor.MittleresSP.ToString("F3", nfi), Spalte6, Vertikal);
            }
            else
            {
                Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25Eingabe);
                Printer.WriteTextCentered("~", Spalte1, Vertikal);
                Printer.WriteTextCentered("~", Spalte2, Vertikal);
                Printer.WriteTextCentered("~", Spalte3, Vertikal);
                Printer.WriteTextCentered("~", Spalte4, Vertikal);
                Printer.WriteTextCentered("~", Spalte5, Vertikal);
                Printer.WriteTextCentered("~", Spalte6, Vertikal);
                
            }

            ZeilenVorschub();

            // A new page is started if 2.0 units no longer fit before the list of limit
            // violations.
            if (VertikalPosition + 2.0f > NutzbareSeitenPosition)
            {
                this.BeginneNeueSeite();
            }
            ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);

            // Spalte1 to Spalte3 are moved for the two-column violations list. Spalte4 and Spalte5
            // keep their values from above.
            Spalte1 = 2.0f;
            Spalte2 = 4.2f;
            Spalte3 = 8.5f;

            Printer.WriteText("Liste der Grenzwertüberschreitungen bei der Lokalen Standardabweichung der Punktlage (LSP)", Spalte1, Vertikal);
            ZeilenVorschub();

            Printer.WriteTextCentered("PKN", Spalte2, Vertikal);
            Printer.WriteTextCentered("LSP (m)", Spalte3, Vertikal);
            ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25Eingabe);
            bool WarEineÜberschreitung = false;
            foreach (var x in Visitor.ListeLokaleStandardAbwP)
            {

                // The limit is inclusive: 0.030 m is listed, 0.029 m is not.
                if( x.Value.LokaleStandardAbweichungPunkt >= 0.03)
                {
                    WarEineÜberschreitung = true;
                    // The page-break check runs for each listed point, so a long list continues on
                    // the next page instead of overrunning the usable area.
                    if (Vertikal > NutzbareSeitenPosition)
                    {
                        this.BeginneNeueSeite();
                    }
                    Printer.WriteTextCentered(x.Value.NameNAS, Spalte2, Vertikal);
                    Printer.WriteTextCentered(x.Value.LokaleStandardAbweichungPunkt.ToString("F3", nfi), Spalte3, Vertikal);

                    ZeilenVorschub();
                }
               
            }

            // If no point reached the limit, one row of "~" keeps the list from appearing empty.
            if (WarEineÜberschreitung == false)
            {
                Printer.WriteTextCentered("~", Spalte2, Vertikal);
                Printer.WriteTextCentered("~", Spalte3, Vertikal);
            }

            ZeilenVorschub();

            this.PrintStandardRahmen();
        }
        #endregion

        #region Abschnitt H.6
        private void PrintSollKoordinatenvergleich()
        {
            // H.6 needs 3.5 units for its heading, column labels and the single value row.
            if (VertikalPosition + 3.5f > NutzbareSeitenPosition)
            {
                this.BeginneNeueSeite();
            }

            this.BoxVertikal = 0.05f;
            this.Vertikal = this.VertikalPosition + 0.05f;

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica30);
            Printer.WriteText("Sollkoordinatenvergleich (bei Kontrollpunkten oder bereits amtlich nachgewiesenen Altpunkten)", 0.1f, this.Vertikal);
            ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);

            Spalte1 = 0.1f;
            Spalte2 = 4.0f;
            Spalte3 = 7.5f;
            Spalte4 = 14.0f;

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteText("Maximal- und Durchschnittswerte der linearen Differenzen aus Koordinatenvergleich (VS)", Spalte1, Vertikal);

            ZeilenVorschub();

            Printer.WriteTextCentered("PKN", Spalte2, Vertikal);
            Printer.WriteTextCentered("maximale Differenz VS( m)", Spalte3, Vertikal);
            Printer.WriteTextCentered("durchschnittl. Differenz VS (m)", Spalte4, Vertikal);
            ZeilenVorschub();

            AddiereZuschlägeVisitor Visitor = this.Result.AddiereZuschlägeVisitor;

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25Eingabe);

            // A null point id for the maximum deviation means there is nothing to compare. In that
            // case all three boxes get "~" instead of numbers.
            if (Visitor.IDDerMaximalenAbw == null)
            {
                // Each box is shifted left by half its width so that it is centred on its column.
                // Example: Spalte2 4.0 minus 1.4 with width 2.8 spans 2.6 to 5.4.
                Printer.WriteTextBox("SollPKN", "PKN", "~", Spalte2 - 1.4f, Vertikal, 2.8F);
                Printer.WriteTextBox("SollMax", "Max", "~", Spalte3 - 0.5f, Vertikal, 1.0f);
                Printer.WriteTextBox("Durch", "Mittl", "~", Spalte4 - 0.5f, Vertikal, 1.0f);
            }
            else
            {
                Printer.WriteTextBox("SollPKN", "PKN", Visitor.IDDerMaximalenAbw, Spalte2 - 1.4f, Vertikal, 2.8F);
                Printer.WriteTextBox("SollMax", "Max", Visitor.MaximaleAbw.ToString("F3", nfi), Spalte3 - 0.5f, Vertikal, 1.0f);
                Printer.WriteTextBox("Durch", "Mittl", Visitor.MittlereAbw.ToString("F3", nfi), Spalte4 - 0.5f, Vertikal, 1.0f);
            }

            ZeilenVorschub();
            this.PrintStandardRahmen();
        }
        #endregion

    }
}
