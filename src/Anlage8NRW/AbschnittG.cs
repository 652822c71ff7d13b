/*
 * Lays out section G of the form, for a dynamic adjustment. The explicit IAnlage8Seite.Print
 * passes the printer to the inherited _Print. The PrintKopf and PrintInhalt overrides supply the
 * header and the body. The body prints the shared base-class sections in a fixed order, stores a C
 * factor on the adjustment result between two of them, and ends with a local table of maximum and
 * mean coordinate gaps, their distribution, and headings for gross errors. All layout runs through
 * inherited cursor state (Vertikal, VertikalPosition, BoxVertikal), which each block moves down
 * with ZeilenVorschub.
 */
using PelroTro.GCRFileFormats;
using PelroTro.AusgleichKernel;
using _7_GCR_Anlage08_NRW;

namespace Anlage8NRW
{
    /// <summary>
    /// The printer, KAFKA, GCRAusgleich, Result, cursor fields and drawing helpers used below all
    /// come from AnlagenFbisH.
    /// </summary>
    public sealed class AbschnittG : AnlagenFbisH, IAnlage8Seite
    {
        public AbschnittG()
        {
        }

        public AbschnittG(KAFKASteuerdatei kAFKA, Ausgleich gCRAusgleich ) 
            : base(kAFKA, gCRAusgleich)
        {
        }

        #region Implements IAnlage8Seite
        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// IAnlage8Seite reference. It just forwards the printer to the base class's _Print.
        /// </summary>
        void IAnlage8Seite.Print(MelvaFen.IGenericPrinter printer)
        {
            _Print(printer);
        }
        #endregion

        protected override void PrintInhalt()
        {
            // The trailing numbers are the section numbers on the form. The true argument is the
            // dynamic flag, which AbschnittH passes as IsDynamic.
            this.PrintAusgleichungsmodell(true);    //2

            this.PrintVerwendeteAnschlusspunkte();  //3

            // The factor is written onto the shared result object before the weighting and
            // reliability sections print. Anything they read from Result.FactorC therefore sees
            // this value. Example: SigmaGPS 0.02 gives 0.2 / 0.02 = 10.
            GCRAusgleich.Result.FactorC = 0.2 /KAFKA.SigmaGPS;

            this.PrintGewichtungDerBeobachtung();   //4

            this.PrintZuverlässigkeitBerechnung();  //5

            this.PrintGewichteDerBeweglichGesetztenAnschlusspunkte( true ); //6

            this.PrintQualitätUndEignung();   //7

            this.PrintErläuterung();
           
        }

        protected override void PrintKopf()
        {
            this._PrintKopf2("G", "Dynamische Ausgleichung");
        }

        private void PrintQualitätUndEignung()
        {
            // The whole table needs about 6.0 units of height. If the current position plus 6.0
            // would pass the usable page end, a new page is started first, so the table is not
            // split.
            if( VertikalPosition + 6.0f > NutzbareSeitenPosition )
            {
                this.BeginneNeueSeite();
            }

            // BoxVertikal and Vertikal are both reset from VertikalPosition. The title sits 0.05
            // below the current position.
            this.BoxVertikal = 0.15f;
            this.Vertikal = this.VertikalPosition + 0.05f;

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica30);
            Printer.WriteText("Qualität und Eignung der Anschlusspunkte (Maximal- und Durchschnittswerte der Koordinatenklaffungen)",
                              0.1f,
                              this.Vertikal);

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);

            // These are local x-positions and shadow any inherited Spalte fields. Columns 1–4
            // serve the Untergewichtung half, and columns 5–9 serve the angemessene Gewichtung
            // half.
            float Spalte1 = 5.5f;
            float Spalte2 = 6.5f;
            float Spalte3 = 7.5f;
            float Spalte4 = 8.5f;

            float Spalte5 = 10.3f;
            float Spalte6 = 12.4f;
            float Spalte7 = 13.2f;
            float Spalte8 = 14.2f;
            float Spalte9 = 16.0f;

            //Rechteck zeichnen

            Printer.DrawRectangle(Spalte1 + 0.1f, VertikalPosition + 0.4f, 12.0f, 4.9f);
            // The outer box runs from x 5.6 to 17.6 (5.5 + 0.1, width 12.0). The divider at 5.5 +
            // 6.1 = 11.6 splits it into two halves of 6.0 each.
            Printer.DrawLine(Spalte1 + 6.1f, VertikalPosition + 0.4f, Spalte1 + 6.1f, VertikalPosition + 0.4f + 4.9f);

            //Kopfzeile
            this.ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25Bold);
            Printer.WriteTextCentered("Untergewichtung", Spalte4, Vertikal);
            Printer.WriteTextCentered("Angemessene Gewichtung", Spalte8, Vertikal);

            this.ZeilenVorschub();
            // This rule under the header row spans the same 5.6 to 17.6 as the box. The extra 0.15
            // below gives the column labels room.
            Printer.DrawLine(Spalte1 + 0.1f, this.Vertikal, Spalte1 + 12.1f, this.Vertikal );
            this.Vertikal += 0.15f;

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteTextCentered("PKN", Spalte3, Vertikal);
            Printer.WriteTextCentered("lin.Klaffung VS", Spalte5, Vertikal);
            Printer.WriteTextCentered("PKN", Spalte7, Vertikal);
            Printer.WriteTextCentered("lin.Klaffung VS", Spalte9, Vertikal);
            
            //Zeile 1

            this.ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("maximale Klaffung", Spalte1, Vertikal);

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25Eingabe);
            // Values come only from DynKoordinatenStatistikRechts and fill the Untergewichtung
            // half. The other half is filled with "~" placeholders.
            Printer.WriteTextCentered(Result.DynKoordinatenStatistikRechts.PNRDerMaximalenKlaffung, Spalte3, Vertikal);
            Printer.WriteTextCentered(Result.DynKoordinatenStatistikRechts.MaximalesVS.ToString("F3"), Spalte5, Vertikal);
            Printer.WriteTextCentered("~", Spalte7, Vertikal);
            Printer.WriteTextCentered("~", Spalte9, Vertikal);

            //Zeile 2
            this.ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("durchschnittliche Klaffung", Spalte1, Vertikal);

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered(Result.DynKoordinatenStatistikRechts.MittleresVS.ToString("F3"), Spalte5, Vertikal);
            Printer.WriteTextCentered("~", Spalte9, Vertikal);

            //Zeile 3
            this.ZeilenVorschub();
            this.ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Verteilung Koordinatenklaffg.", Spalte1, Vertikal);
            Printer.WriteTextCentered("Anzahl", Spalte2, Vertikal);
            Printer.WriteTextCentered("%-Anteil", Spalte4, Vertikal);
            Printer.WriteTextCentered("Anzahl", Spalte6, Vertikal);
            Printer.WriteTextCentered("%-Anteil", Spalte8, Vertikal);

            //Zeile 4

            this.ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("< 4 cm", Spalte1, Vertikal);

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered(Result.DynKoordinatenStatistikRechts.AnzahlVS00.ToString(), Spalte2, Vertikal);
            // The count is divided by the total Anzahl and scaled to percent. "F0" then rounds the
            // result to a whole number before the % sign is added.
            Printer.WriteTextCentered((Result.DynKoordinatenStatistikRechts.AnzahlVS00 / Result.DynKoordinatenStatistikRechts.Anzahl * 100.0).ToString("F0") + "%",
                                        Spalte4, Vertikal);
            Printer.WriteTextCentered("~", Spalte6, Vertikal);
            Printer.WriteTextCentered("~", Spalte8, Vertikal);

            //Zeile 5
            this.ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("> 4 cm",Spalte1, Vertikal);

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered(Result.DynKoordinatenStatistikRechts.AnzahlVS04.ToString(), Spalte2, Vertikal);
            // This is the same percentage calculation as the < 4 cm row, but for the AnzahlVS04
            // count.
            Printer.WriteTextCentered((Result.DynKoordinatenStatistikRechts.AnzahlVS04 / Result.DynKoordinatenStatistikRechts.Anzahl * 100.0).ToString("F0") + "%",
                                       Spalte4, Vertikal);
            Printer.WriteTextCentered("~", Spalte6, Vertikal);
            Printer.WriteTextCentered("~", Spalte8, Vertikal);

            //Zeile 6
            this.ZeilenVorschub();
            this.ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            // The label is right-aligned 0.15 left of Spalte1. This leaves room for the small "
            // 2)" footnote marker, which is right-aligned exactly at Spalte1.
            Printer.WriteTextRightAligned("Grob fehlerh. Anschl.punkte", Spalte1 - 0.15f, Vertikal);

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica15);
            Printer.WriteTextRightAligned(" 2)",Spalte1, Vertikal);
            
            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            this.ZeilenVorschub();

            Printer.WriteTextCentered("PKN", Spalte2, Vertikal);
            Printer.WriteTextCentered("GF (NV>2.0)", Spalte4, Vertikal);
            Printer.WriteTextCentered("NV", Spalte5, Vertikal);
            Printer.WriteTextCentered("PKN", Spalte6, Vertikal);
            Printer.WriteTextCentered("GF (NV>2.0)", Spalte8, Vertikal);
            Printer.WriteTextCentered("NV", Spalte9, Vertikal);

            //Zeile 7

            this.ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25Eingabe);
            // Only the first PKN cell of the gross-error row is filled, and it holds a
            // placeholder.
            Printer.WriteTextCentered("~", Spalte2, Vertikal);

            //Zeile 8
            this.ZeilenVorschub();
            this.ZeilenVorschub();

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25);
            Printer.WriteText("ggf.Plot der Restklaffungen (bei festem Maßstab)", 0.1f, Vertikal);

            Printer.SetActualFont(MelvaFen.GCRFont.Helvetica25Eingabe);
            Printer.WriteText("siehe besonderes Blatt (Vektorenplan)", Spalte3, Vertikal);

            //Zeile 9
            this.ZeilenVorschub();
 

            // The closing frame is drawn after all rows, when Vertikal has reached the bottom of
            // the block.
            this.PrintStandardRahmen();
        }

    }
}
