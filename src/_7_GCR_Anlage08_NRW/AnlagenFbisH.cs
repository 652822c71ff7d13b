/*
 * Draws the shared sections of a report attachment headed F or G onto A4 portrait pages through
 * the inherited Printer. The sections are: a boxed page header, the adjustment model, the
 * weighting of observation groups, the reliability of the computation, the connection points used,
 * the weights of movable connection points, the reliability and the accuracy of the measurements,
 * gross data errors and a footnote block. Every value comes from three objects set by the public
 * constructor: the Ausgleich, its Result and the KAFKA control file, so that constructor has to
 * run before any print method. Each section starts at VertikalPosition, writes its rows by moving
 * Vertikal with ZeilenVorschub, and most close with PrintStandardRahmen. When a section or list
 * would pass NutzbareSeitenPosition, BeginneNeueSeite closes the current frame and starts a new
 * page. Column positions live in the shared Spalte fields, and each section sets the ones it uses
 * before writing.
 */
using PelroTro;
using PelroTro.AusgleichKernel;
using PelroTro.GCRFileFormats;
using MelvaFen;
using System.Collections.Generic;
using System.Globalization;

namespace _7_GCR_Anlage08_NRW
{
    /// <summary>
    /// Derived classes call these protected section methods in the order they want them on the
    /// page. BeginneNeueSeite depends on PrintKopf, which this class calls but does not define.
    /// Printer, Pages, VertikalPosition, Vertikal, BoxVertikal, ZeilenAbstand, GBNr and the page
    /// position fields come from AbschnittAbstract.
    /// </summary>
    public abstract class AnlagenFbisH : AbschnittAbstract
    {
        /// <summary>
        /// The adjustment that is being reported. The sections read its point lists, observation
        /// count, unknown counts, M0 and SollEV, and PrintAnschlusspunkte iterates its BODY.
        /// </summary>
        private protected Ausgleich GCRAusgleich;
        /// <summary>
        /// Taken from GCRAusgleich.Result once, in the constructor. All statistics blocks, the
        /// weighting factors and the M0 values of each group are read from this object.
        /// </summary>
        private protected ProjektResult Result;
        /// <summary>
        /// Supplies the a-priori parameters printed in the model and weighting sections:
        /// Kopfdaten1, Kopfdaten2 and SigmaGPS.
        /// </summary>
        private protected KAFKASteuerdatei KAFKA;
        /// <summary>
        /// With invariant en-US number formatting, every ToString call that passes nfi prints a
        /// decimal point whatever the thread culture is. For example, 0.125 with "F3" becomes
        /// "0.125" and never "0,125".
        /// </summary>
        private protected NumberFormatInfo nfi = new CultureInfo("en-US", false).NumberFormat;
        /// <summary>
        /// Starting column positions in page units. Every section method assigns the Spalte fields
        /// it reads before drawing. Because these are fields, a value set by one section stays in
        /// place until another section sets it again.
        /// </summary>
        private protected float Spalte1 = 2f;
        private protected float Spalte2 = 5.5f;
        private protected float Spalte3 = 6.5f;
        private protected float Spalte4 = 8.2f;
        private protected float Spalte5 = 11.3f;
        private protected float Spalte6 = 11.3f;
        private protected float Spalte7 = 11.3f;
        /// <summary>
        /// The lowest vertical position rows may reach. Section methods compare VertikalPosition
        /// plus their own expected height against it, and the list loops compare the running
        /// Vertikal against it.
        /// </summary>
        private protected float NutzbareSeitenPosition = 26f;

        /// <summary>
        /// Sets the row step to 0.4. PrintErläuterung adds this step to Vertikal directly, and
        /// PrintAnschlusspunkte uses it to check whether one more row still fits.
        /// </summary>
        internal AnlagenFbisH()
        {
            // General Settings
            ZeilenAbstand = 0.4F;
        }
        /// <summary>
        /// Chains to the internal constructor so that the line spacing is set first. GBNr is copied
        /// from the project field of the adjustment header, so the header shows the value it had at
        /// construction. Because gCRAusgleich is dereferenced at once, a null argument throws here.
        /// </summary>
        public AnlagenFbisH(KAFKASteuerdatei kAFKASteuerdatei, Ausgleich gCRAusgleich) : this()
        {
            this.GCRAusgleich = gCRAusgleich;
            this.Result = gCRAusgleich.Result;
            this.KAFKA = kAFKASteuerdatei;
            this.GBNr = GCRAusgleich.HEAD.Project;
        }

        #region PrintInit
        /// <summary>
        /// Prepares a new printer section before any page is drawn: A4 portrait, fixed margins, a
        /// top position of 0.02 and a right edge of 17.6. The header box lines are drawn out to
        /// that right edge.
        /// </summary>
        protected override void PrintInit()
        {
            VertikalPosition = 0.02F;
            RightMaxPosition = 17.6F;
            BoxVertikal = 0.5F;

            Printer.SetNewSection();
            Printer.SetPageSettingsA4Portrait();
            Printer.SetMargins(2f, 2.2f, 1.3f, 1f);
        }
        /// <summary>
        /// Opens a new page, registers it in Pages, and draws a header box 1.8 high with three
        /// cells. The section letter is on the left, the title and measurement kind are in the
        /// middle, and the page and GB number are on the right. At the end VertikalPosition sits
        /// directly under the box, at 0.02 + 1.8 = 1.82, which is where the next section starts.
        /// </summary>
        protected void _PrintKopf2(string Abschnitt, string Art)
        {
            // The page object returned by SetNewPage is kept in Pages before anything is drawn on
            // it.
            Pages.Add(Printer.SetNewPage());
            VertikalPosition = 0.02F;
            BoxVertikal = 1.8F;
            // Vertikal now marks the bottom edge of the box and is used for every vertical line
            // and the bottom line.
            Vertikal = VertikalPosition + BoxVertikal;
            // Kopf
            Printer.DrawLine(0f, VertikalPosition, RightMaxPosition, VertikalPosition);
            Printer.DrawLine(0f, Vertikal, RightMaxPosition, Vertikal);
            Printer.DrawLine(0.02f, VertikalPosition, 0.02f, Vertikal);
            // The vertical line at 2.2 separates the letter cell. The one at 15.4 separates the
            // page/GB cell. The short horizontal line at +0.9 divides the middle cell into a title
            // row and a kind row.
            Printer.DrawLine(2.2f, VertikalPosition, 2.2f, Vertikal);
            Printer.DrawLine(2.2f, VertikalPosition + 0.9f, 15.4f, VertikalPosition + 0.9f);
            Printer.DrawLine(15.4f, VertikalPosition, 15.4f, Vertikal);
            Printer.DrawLine(RightMaxPosition, VertikalPosition, RightMaxPosition, Vertikal);


            Vertikal = VertikalPosition + 0.7F;
            Printer.SetActualFont(GCRFont.Helvetica35Bold);
            // 1.1 is the middle of the letter cell from 0 to 2.2.
            Printer.WriteTextCentered(Abschnitt, 1.1f, Vertikal);    // Abschnitt F, G
            Vertikal = VertikalPosition + 0.3F;
            // Only "F" and "G" get a title line. Any other Abschnitt value leaves the title row
            // empty, and the rest of the header is still drawn.
            switch (Abschnitt)
            {
                case "F":
                    // 8.8 is the middle of the centre cell: (2.2 + 15.4) / 2.
                    Printer.WriteTextCentered("Nachweis über die Qualität der Messung", 8.8f, Vertikal);
                    break;
                case "G":
                    Printer.WriteTextCentered("Nachweis über die Qualität des Netzanschlusses", 8.8f, Vertikal);
                    break;
            }
            Vertikal = VertikalPosition + 1.1F;
            Printer.SetActualFont(GCRFont.Helvetica35);
            Printer.WriteTextCentered(Art, 8.8f, Vertikal); // dynamisch, freine, eingebundene Messung
            // 16.5 is the middle of the right cell: (15.4 + 17.6) / 2. This method stores it,
            // together with VertikaleSeitenPosition, as the place for the page number but does not
            // write the number.
            HorizontaleSeitenPosition = 16.5f; // Métrage Milieu
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextCentered("Seite", HorizontaleSeitenPosition, VertikalPosition + 0.1f);    // Seite:
            VertikaleSeitenPosition = VertikalPosition + 0.5f;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextCentered("GB-Nr. Vermst.", 16.5f, VertikalPosition + 1.1f); // GB-Nr. Vermst.:
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered(this.GBNr, 16.5f, VertikalPosition + 1.4f);
            // Moves the running position below the header so that the following section does not
            // overlap it.
            VertikalPosition = VertikalPosition + BoxVertikal;
        }
        #endregion

        #region PrintAusgleichsmodell
        /// <summary>
        /// Writes the adjustment model block. Most entries are fixed texts. Three values are
        /// computed: the NV limit and controllability limit from KAFKA, the Auffelderung answer,
        /// and the distance from the central meridian taken from the first point. The block ends
        /// with the standard frame.
        /// </summary>
        protected void PrintAusgleichungsmodell(bool isDynamisch)
        {
            // BoxVertikal is set per section, and the later sections reset it as well before
            // drawing.
            BoxVertikal = 0.15F;
            Vertikal = VertikalPosition + 0.05F;
            // Überschrift
            Printer.SetActualFont(GCRFont.Helvetica30);
            Printer.WriteText("Ausgleichungsmodell", 0.1f, Vertikal); // Ausgleichungsmodell
            Printer.SetActualFont(GCRFont.Helvetica25);
            // Breitenpositionen bestimmen
            var Spalte1 = 2.0f;
            var Spalte2 = 3.9f;
            var Spalte3 = 5.5f;
            var Spalte4 = 6.5f;
            var Spalte5 = 7.2f;
            var Spalte6 = 12.3f;
            var Spalte7 = 14.3f;
            // 2. Zeile
            ZeilenVorschub();
            Printer.WriteText("Benutztes Rechenprogramm", Spalte1, Vertikal);   // Benutztes Rechenprogramm
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteText("   GeoCAD-R-NetAus");
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Version", Spalte6, Vertikal);  // Version
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("1.2", Spalte7, Vertikal);
            // 3. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Liste der Steuerparameter", Spalte1, Vertikal);  // Liste der Steuerparameter
            // 4. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Maßstabsfaktor des Netzes", Spalte2, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("1.0 ± 0.0 ppm", Spalte7, Vertikal);
            // 5. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Grenzwert für NV", Spalte2, Vertikal); //Grenzwert für NV
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // Prints the normalised-residual limit from the control file with one decimal and a
            // decimal point.
            Printer.WriteTextCentered(this.KAFKA.Kopfdaten1.GrenzwertNormierteVerbesserung.ToString("F1", nfi), Spalte7, Vertikal);
            // 6. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Grenzwert der Kontrollierbarkeit EV", Spalte2, Vertikal);    // Grenzwert der Kontrollierbarkeit EV
            Printer.SetActualTextPosition(Spalte6, Vertikal);
            Printer.WriteText("%");
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // The controllability limit is rounded to a whole number ("F0"). The "%" unit is
            // written separately at Spalte6.
            Printer.WriteTextCentered(this.KAFKA.Kopfdaten1.Kontrolle.ToString("F0"), Spalte7, Vertikal);
            // 7. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Grenzwert Konvergenzfortschritt (Abbruchkrit.) max.", Spalte2, Vertikal);   // Grenzwert Konvergenzfortschritt (Abbruchkrit.) max.
            Printer.SetActualTextPosition(Spalte6, Vertikal);
            Printer.WriteText("m");
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("0.001", Spalte7, Vertikal);
            // 8. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Auffelderung", Spalte2, Vertikal); // Auffelderung
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // The answer is "nein" when at least one measured GNSS coordinate exists or the caller
            // reports a dynamic case, and "ja" only when both conditions are false. The single |
            // evaluates both sides, so GCRAusgleich.Result has to be readable even when
            // isDynamisch is true.
            if (GCRAusgleich.Result.GemesseneKoordinatenStatistik.Anzahl > 0 | isDynamisch == true)
            {
                Printer.WriteTextCentered("nein", Spalte7, Vertikal);
            }
            else
            {
                Printer.WriteTextCentered("ja", Spalte7, Vertikal);
            }
            // 9. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Restklaffenverteilung", Spalte2, Vertikal);  // Restklaffenverteilung
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("nein", Spalte7, Vertikal);   // nein
            // 10. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Art der Restklaffenverteilung", Spalte2, Vertikal);  // Art der Restklaffenverteilung
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("-", Spalte7, Vertikal);  // -
            // The two line feeds leave a blank row before the units block.
            ZeilenVorschub();
            ZeilenVorschub();
            // 11. Zeile
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Maßeinheiten", Spalte1, Vertikal);  // Maßeinheiten
            // The unit rows right-align their label at Spalte3 (5.5) and centre the unit at
            // Spalte4 (6.5), so labels and units form two columns.
            Printer.WriteTextRightAligned("Messband", Spalte3, Vertikal);   // Messband
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.SetActualTextPosition(Spalte4, Vertikal);
            Printer.WriteTextCentered("Meter");
            // 12. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Handentf.m.", Spalte3, Vertikal);    // Handentf.m.
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("Meter", Spalte4, Vertikal);
            // 13. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("EDM-Strecken", Spalte3, Vertikal);    // EDM-Strecken
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("Meter", Spalte4, Vertikal);
            // 14. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Richtungen", Spalte3, Vertikal);    // Richtungen
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("Gon", Spalte4, Vertikal);
            // 15. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("GNSS-Koord.", Spalte3, Vertikal);    // GNSS-Koord.
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("Meter", Spalte4, Vertikal);
            // 16. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Reduktion auf die Rechenfläche", Spalte1, Vertikal);  // Reduktion auf die Rechenfläche
            // 17. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("mittlere Gebietshöhe", Spalte3, Vertikal); // mittlere Gebietshöhe
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // A named text box labelled "Mittl. Höhe", placed 0.4 left of Spalte4 with width
            // argument 4. The "m" unit follows at Spalte5.
            Printer.WriteTextBox("Indiv", "Mittl. Höhe", "indiv m", Spalte4 - 0.4f, Vertikal, 4);
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextCentered("m", Spalte5, Vertikal);
            // 18. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Art der Abbildung", Spalte1, Vertikal); // Art der Abbildung
            // 19. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("keine Abbildung", Spalte3, Vertikal);    // keine Abbildung
            // 20. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Gauß-Krüger", Spalte3, Vertikal); // Gauß-Krüger
            // 21. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("UTM", Spalte3, Vertikal);    // UTM
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // Of the three mapping rows, only UTM gets the "X" mark. Ellipsoid and zone are fixed
            // texts.
            Printer.WriteTextCentered("X", Spalte4, Vertikal);  // X
            // 22. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Ellipsoid", Spalte3, Vertikal);  // Ellipsoid
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("GRS 80", Spalte4, Vertikal);
            // 23. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Streifen- / Zonenbezeichnung", Spalte3, Vertikal);  // Streifen- / Zonenbezeichnung
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("32", Spalte4, Vertikal);
            // 24. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Abstand vom Hauptmeridian", Spalte3, Vertikal);  // Abstand vom Hauptmeridian
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // Stays 0 when there is no adjustment or no points. In that case a message goes to the
            // console and the row prints "0" km.
            double Hauptmeridian = 0;
            if(!(GCRAusgleich is null))
            {
                if (!(GCRAusgleich.AllePunkte is null))
                {
                    // Only the first point's original easting is read. The break ends the loop
                    // after one item, so this works for any enumerable and does nothing when the
                    // list is empty.
                    foreach(IPunkt punkt in GCRAusgleich.AllePunkte)
                    {
                        Hauptmeridian = punkt.RechtsUrsprünglich;
                        break;
                    }
                }
                else
                {
                    System.Console.WriteLine("GCRAusgleich:allePunkte nicht vorhanden");
                }
            }
            else
            {
                System.Console.WriteLine("GCRAusgleich nicht vorhanden");
            }
            // Arithmetic on the easting. Example: 32 400 000 is above 30 000 000 and becomes 2 400
            // 000. That is above 2 000 000, so 2 500 000 is subtracted, giving -100 000. Abs gives
            // 100 000, dividing by 1000 gives 100, printed as "100" km. A value of 350 000 passes
            // both tests unchanged and prints "350".
            if (Hauptmeridian > 30000000)
                Hauptmeridian -= 30000000;
            if (Hauptmeridian > 2000000)
                Hauptmeridian -= 2500000;
            Hauptmeridian = System.Math.Abs(Hauptmeridian);
            Hauptmeridian /= 1000;
            // "F0" rounds the kilometre value to a whole number and uses the current culture.
            Printer.WriteTextCentered(Hauptmeridian.ToString("F0"), Spalte4, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextCentered("km", Spalte5, Vertikal);
            // StandardRahmen
            ZeilenVorschub();
            // The line feed moves below the last row before the frame for this section is drawn.
            PrintStandardRahmen();
        }
        #endregion

        #region PrintGewichtungDerBeobachtung
        /// <summary>
        /// Wert von m0 nicht definiert; D.h. ein Ausgleichsergebnis ist notwendig.
        /// </summary>
        protected void PrintGewichtungDerBeobachtung()
        {
            // Example: with VertikalPosition at 22.0, 22.0 + 5.0 = 27.0 exceeds 26, so the section
            // starts on a new page.
            if ((VertikalPosition + 5.0) > NutzbareSeitenPosition)
            {
                BeginneNeueSeite();
            }
            BoxVertikal = 0.05F;
            Vertikal = VertikalPosition + 0.05F;
            // Überschrift
            Printer.SetActualFont(GCRFont.Helvetica30);
            Printer.WriteText("Gewichtung der Beobachtungen / Beobachtungsgruppen", 0.1f, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25);
            // Breitenpositionen bestimmen
            Spalte2 = 5.5f;
            Spalte3 = 6.5f;
            Spalte4 = 8.2f;
            Spalte5 = 11.3f;
            var Spalte6 = 13.0f;

            // 2. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            // The label ends 0.25 before Spalte2 so that the small footnote mark "1)" can be
            // right-aligned at Spalte2 itself.
            Printer.WriteTextRightAligned("Standardabw. à priori", Spalte2 - 0.25f, Vertikal);   // Standardabw. à priori
            Printer.SetActualFont(GCRFont.Helvetica15);
            Printer.WriteTextRightAligned("1)", Spalte2, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextCentered("konst", Spalte3, Vertikal);  // konst
            Printer.WriteTextCentered("prop.", Spalte4, Vertikal);  // prop.
            Printer.WriteText("Gewichtseinheitsfaktor", Spalte5 - 1.5f, Vertikal);   // Gewichtseinheitsfaktor
            Printer.SetActualFont(GCRFont.Helvetica15);
            Printer.WriteText("1)");
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Bemerkungen", Spalte6, Vertikal);    // Bemerkungen
            // 3. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Messband", Spalte2, Vertikal);   // Messband
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            double sigma, prop;
            // Holds the last group m0 written. Each group branch overwrites it before printing, so
            // the initial 1 is never shown.
            double m0Berechnet = 1;     // m0 aus GCRAgleichResults
            // A group with no observations shows "~" for the constant part and the group factor.
            // Its proportional and remark columns stay empty.
            if (Result.MessbandStreckenStatistik.Anzahl == 0)
            {
                Printer.WriteTextCentered("~", Spalte3, Vertikal);
                Printer.WriteTextCentered("~", Spalte5, Vertikal);
            }
            else
            {
                // The constant part is A1Messband × Ms0Strecken × FactorSM. For example, 0.01 ×
                // 1.2 × 1.0 gives "0.012 m". The proportional part is A3Messband × FactorSM in
                // ppm.
                sigma = this.KAFKA.Kopfdaten2.A1Messband * this.KAFKA.Kopfdaten1.Ms0Strecken * Result.FactorSM;     // sigmaSM/1000*mm[Pos]*FactorMess
                Printer.WriteTextCentered(sigma.ToString("F3", nfi) + " m", Spalte3, Vertikal);
                prop = this.KAFKA.Kopfdaten2.A3Messband * Result.FactorSM;                                   // apropSM*FactorMess
                Printer.WriteTextCentered(prop.ToString("F3", nfi) + " ppm", Spalte4, Vertikal);
                m0Berechnet = Result.M0SM;
                Printer.WriteTextCentered(m0Berechnet.ToString("F3", nfi), Spalte5, Vertikal);              // m0Mess
                // The remark box reads "Optimiert" only when the adjustment changed the group
                // factor from exactly 1. Otherwise the box is created with empty text.
                Printer.WriteTextBox("BemerkungenMB", "Bemerkungen", (Result.FactorSM != 1) ? "Optimiert" : "", Spalte6, Vertikal, 4); // IIf(FactorSM <> 1, "optimiert", "")
            }
            // 4. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Handentfernungsmesser", Spalte2, Vertikal);  // Handentfernungsmesser
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // The hand rangefinder row always shows placeholders and never reads any statistics.
            Printer.WriteTextCentered("~", Spalte3, Vertikal);
            Printer.WriteTextCentered("", Spalte4, Vertikal);
            Printer.WriteTextCentered("~", Spalte5, Vertikal);
            // 5. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("EDM-Strecken", Spalte2, Vertikal);   // EDM-Strecken
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            if (Result.ElektroStreckenStatistik.Anzahl == 0)
            {
                Printer.WriteTextCentered("~", Spalte3, Vertikal);
                Printer.WriteTextCentered("~", Spalte5, Vertikal);
            }
            else
            {
                // For EDM lengths both the constant and the proportional part are multiplied by
                // Ms0Strecken and FactorSO. The proportional part is printed with two decimals.
                sigma = this.KAFKA.Kopfdaten1.A1ElktroOptisch * this.KAFKA.Kopfdaten1.Ms0Strecken * Result.FactorSO; // sigmaSO/1000*mm[Pos]*FactorSO
                Printer.WriteTextCentered(sigma.ToString("F3", nfi) + " m", Spalte3, Vertikal);
                prop = this.KAFKA.Kopfdaten1.A3ElktroOptisch * this.KAFKA.Kopfdaten1.Ms0Strecken * Result.FactorSO;    // apropSO*FactorSO
                Printer.WriteTextCentered(prop.ToString("F2", nfi) + " ppm", Spalte4, Vertikal);
                m0Berechnet = Result.M0SO;
                Printer.WriteTextCentered(m0Berechnet.ToString("F3", nfi), Spalte5, Vertikal);             // m0SO
                Printer.SetActualTextPosition(Spalte6, Vertikal);
                Printer.WriteTextBox("BemerkungenED", "Bemerkungen", (Result.FactorSO != 1) ? "Optimiert" : "", Spalte6, Vertikal, 4); // IIf(FactorSO <> 1, "optimiert", "")
            }
            // 6. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Richtungen", Spalte2, Vertikal); // Richtungen
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            if (Result.RichtungsStatistik.Anzahl == 0)
            {
                Printer.WriteTextCentered("~", Spalte3, Vertikal);
                Printer.WriteTextCentered("~", Spalte5, Vertikal);
            }
            else
            {
                // Direction values are multiplied by 1000 and labelled mgon, both scaled by
                // Mr0Richtungen and FactorRi. For example, 0.0003 × 1000 × 1 × 1 gives "0.3 mgon".
                // The pointing-error part is printed in mm/s.
                sigma = this.KAFKA.Kopfdaten1.SigmaRichtung * 1000 * this.KAFKA.Kopfdaten1.Mr0Richtungen * Result.FactorRi;    // sigmaRi*1000*mr0Ri*FactorRi
                Printer.WriteTextCentered(sigma.ToString("F1", nfi) + " mgon", Spalte3, Vertikal);
                prop = this.KAFKA.Kopfdaten1.Zieleinstellfehler * 1000 * this.KAFKA.Kopfdaten1.Mr0Richtungen * Result.FactorRi;    // iZielRi*1000*mr0Ri*FactorRi
                Printer.WriteTextCentered(prop.ToString("F1", nfi) + " mm/s", Spalte4, Vertikal);
                m0Berechnet = Result.M0Ri;
                Printer.WriteTextCentered(m0Berechnet.ToString("F3", nfi), Spalte5, Vertikal);                     // m0RI
                Printer.SetActualTextPosition(Spalte6, Vertikal);
                Printer.WriteTextBox("BemerkungenRi", "Bemerkungen", (Result.FactorRi != 1) ? "Optimiert" : "", Spalte6, Vertikal, 4); // IIf(FactorRi <> 1, "optimiert", "")

            }
            // 7. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("GNSS-Koord.", Spalte2, Vertikal);    // GNSS-Koord.
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            if (Result.GemesseneKoordinatenStatistik.Anzahl == 0)
            {
                Printer.WriteTextCentered("~", Spalte3, Vertikal);
                Printer.WriteTextCentered("~", Spalte5, Vertikal);
            }
            else
            {
                // The GNSS row prints only a constant part, SigmaGPS × FactorC, with no unit text
                // and no proportional value.
                sigma = this.KAFKA.SigmaGPS * Result.FactorC;  // sigmaGPS*FactorKoord
                Printer.WriteTextCentered(sigma.ToString("F3", nfi), Spalte3, Vertikal);
                m0Berechnet = Result.M0C;
                Printer.WriteTextCentered(m0Berechnet.ToString("F3", nfi), Spalte5, Vertikal);                     // m0GPS
                Printer.SetActualTextPosition(Spalte6, Vertikal);
                Printer.WriteTextBox("BemerkungenGN", "Bemerkungen", (Result.FactorC != 1) ? "Optimiert" : "", Spalte6, Vertikal, 4); // IIf(FactorKoord <> 1, "optimiert", "")
            }
            // 8. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Gewichtseinheitsfaktor der", Spalte2, Vertikal);
            // 9. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Messung", Spalte2, Vertikal);    // Gewichtseinheitsfaktor der Messung
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // The overall m0 of the whole adjustment, as opposed to the per-group values above.
            Printer.WriteTextCentered(this.GCRAusgleich.M0.ToString("F3", nfi), Spalte3, Vertikal);          // m0Ausg
            // 10. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Redundanz", Spalte2, Vertikal);  // Redundanz
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // Redundancy is the observation count minus the coordinate unknowns and the station
            // count. Example: 120 observations, 60 unknowns and 8 stations give 52. A negative
            // difference is printed as it is.
            Printer.WriteTextCentered((this.GCRAusgleich.Beobachtungen.Count - (this.GCRAusgleich.ZahlDerKoordinatenUnbekanntenLage + this.GCRAusgleich.ZahlDerStandpunkte)).ToString(), Spalte3, Vertikal);
            // 11. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Individuelle Gewichtungen", Spalte2, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // The text starts at Spalte2, directly right of the label that ends there. The leading
            // spaces keep it clear of that label.
            Printer.WriteText(Result.IsBalanced ? "   Balanciert zwecks optimaler Ergebnisse" : "   keine", Spalte2, Vertikal);
            // StandardRahmen
            ZeilenVorschub();
            PrintStandardRahmen();
        }
        #endregion

        #region PrintZuverlässigkeitBerechnung
        /// <summary>
        /// Prints the computation reliability block: redundancy check, observation-to-unknown
        /// ratio, main check, iteration count, observation count, maximum convergence step and
        /// number of unknowns. The values are printed without any comparison against the limits
        /// named in the labels. About 3.0 units of height are reserved.
        /// </summary>
        protected void PrintZuverlässigkeitBerechnung()
        {
            if ((VertikalPosition + 3.0) > NutzbareSeitenPosition)
            {
                BeginneNeueSeite();
            }
            BoxVertikal = 0.05F;
            Vertikal = VertikalPosition + 0.05F;
            // Überschrift
            Printer.SetActualFont(GCRFont.Helvetica30);
            Printer.WriteText("Zuverlässigkeit der Berechnungen", 0.1f, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25);
            // Breitenpositionen bestimmen
            Spalte1 = 2;
            Spalte3 = 6.5f;
            Spalte4 = 8.2f;
            Spalte5 = 12;

            // 2. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Kontrolle der Redundanz", Spalte1, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // The Ansermet value is printed with nine decimals.
            Printer.WriteTextCentered(GCRAusgleich.Result.Ansermet.ToString("F9", nfi), Spalte3, Vertikal);   // Ansermet
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("n/u (Min. = 2.0, Opt. > 3.0)", Spalte4, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // The ratio is printed with two decimals. The limits "Min. = 2.0, Opt. > 3.0" appear
            // only as label text.
            Printer.WriteTextCentered(GCRAusgleich.Result.Observations2UnKnownRatio.ToString("F2", nfi), Spalte5, Vertikal);    //n/u
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("   Hauptprobe: ", Spalte5 + 1, Vertikal);    //Hauptprobe
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // "E1" gives scientific notation with one decimal, for example 1.2E-009, so very small
            // check values stay readable.
            Printer.WriteText("  " + GCRAusgleich.Result.Hauptprobe.ToString("E1", nfi));
            // 3. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("gerechnete Iterationen", Spalte1, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered(GCRAusgleich.Result.NumIterationsXY.ToString(), Spalte3, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Anz. Beob.", Spalte4, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered(GCRAusgleich.Result.NumObservationsXY.ToString(), Spalte5, Vertikal);
            // 4. Zeile Zuverlässigkeitswerte
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Max. Konvergenzfortschritt", Spalte1, Vertikal); // Max. Konvergenzfortschritt
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered(GCRAusgleich.Result.MaximalerKonvergenzFortschritt.ToString("F6", nfi), Spalte3, Vertikal);    // maxKonv*1000
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Anz. Unbek.", Spalte4, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // The unknown count uses the same sum as the redundancy row of the weighting section,
            // so the two rows stay consistent.
            Printer.WriteTextCentered((GCRAusgleich.ZahlDerKoordinatenUnbekanntenLage + GCRAusgleich.ZahlDerStandpunkte).ToString(), Spalte5, Vertikal); // dynamischePunkte und gemessenePunkte.Count + standpunkte
            ZeilenVorschub();
            // StandardRahmen
            PrintStandardRahmen();
        }
        #endregion

        #region PrintVerwendeteAnschlusspunkte
        /// <summary>
        /// Lists the connection points and then a count row for AP, GP and GebP. Only the GebP box
        /// receives a number, and that number is the count returned by PrintAnschlusspunkte. AP and
        /// GP always show "~". About 4.0 units of height are reserved, and the list itself can
        /// break onto further pages.
        /// </summary>
        protected void PrintVerwendeteAnschlusspunkte()
        {
            if ((VertikalPosition + 4.0) > NutzbareSeitenPosition)
            {
                BeginneNeueSeite();
            }
            BoxVertikal = 0.15F;
            Vertikal = VertikalPosition + 0.05F;
            // Überschrift
            Printer.SetActualFont(GCRFont.Helvetica30);
            Printer.WriteText("Verwendete Anschlusspunkte", 0.1f, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25);
            // Breitenpositionen bestimmen
            Spalte1 = 2.0f;
            Spalte2 = 2.2f;
            Spalte3 = 4.8f;
            Spalte4 = 5.7f;
            Spalte5 = 6.6f;
            Spalte6 = 7.7f;
            // 2. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("PKN", Spalte2, Vertikal);   // PKN
            Printer.WriteText("Auffelderg.pkt.", Spalte4, Vertikal);    // Auffelderg.pkt.
            Printer.WriteText("Std.Abw.Lage a priori", Spalte6, Vertikal); // Std.Abw.Lage a priori
            // 3. Zeile für LISTE der Anschlüsse
            ZeilenVorschub();
            // Writes one row per point and moves Vertikal itself, so the line feed after it starts
            // the count heading below the list.
            int AnzahlAnschlusspunkte = PrintAnschlusspunkte();   // Eingabefelder AP bzw. AUF[i], StdAbw[i]
            // 4. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Anzahl der Anschlusspunkte", Spalte1, Vertikal); // Anzahl der Anschlusspunkte:
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextCentered("AP", Spalte2 + 0.3f, Vertikal);
            Printer.WriteTextCentered("GP", Spalte3, Vertikal);
            Printer.WriteTextCentered("GebP", Spalte5, Vertikal);
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // With no connection points, plain "~" texts replace the three named boxes.
            if (AnzahlAnschlusspunkte > 0)
            {
                Printer.WriteTextBox("AnzahlAnschlusspunkteAP", "AP", "~", Spalte2 + 0.3f, Vertikal, 1.5f); // AP
                Printer.WriteTextBox("AnzahlAnschlusspunkteGP", "GP", "~", Spalte3, Vertikal, 1.5f); // GP
                Printer.WriteTextBox("AnzahlAnschlusspunkteGeP", "Gep", AnzahlAnschlusspunkte.ToString(), Spalte5, Vertikal, 1.5f); // GebP
            }
            else
            {
                Printer.WriteTextCentered("~", Spalte2 + 0.3f, Vertikal); // AP
                Printer.WriteTextCentered("~", Spalte3, Vertikal); // GP
                Printer.WriteTextCentered("~", Spalte5, Vertikal); // GebP
            }
            // StandardRahmen
            ZeilenVorschub();
            PrintStandardRahmen();
        }
        /// <summary>
        /// Writes one row for each measured point that is valid and belongs to the connection-point
        /// group, and returns how many such rows were written. Invalid points and points of other
        /// groups are skipped and not counted.
        /// </summary>
        private int PrintAnschlusspunkte()
        {
            int AnzahlAnschlusspunkte;
            AnzahlAnschlusspunkte = 0;
            foreach (GemessenerPunkt PunktelisteAnschluss in GCRAusgleich.BODY.GemessenePunkte)
            {
                if (PunktelisteAnschluss.Valid == true)
                {
                    if (PunktelisteAnschluss.Group == GemKoordinatenGruppe.Anschlusspunkt)
                    {
                        // Checks before each row whether one more row step still fits. A page
                        // break restarts Vertikal under the new header, so long lists continue on
                        // the following page.
                        if ((Vertikal + ZeilenAbstand) > NutzbareSeitenPosition)
                        {
                            BeginneNeueSeite();
                        }

                        AnzahlAnschlusspunkte += 1;
                        Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
                        Printer.WriteText(PunktelisteAnschluss.Name, Spalte2, Vertikal);    // Pkt.-Nr.
                        // "Punktbezogene Einstellung zur Auffeldung
                        Printer.WriteText("-", Spalte4, Vertikal);  // Auffeldung
                        // Prints the easting standard deviation with three decimals in the current
                        // culture.
                        Printer.WriteText(PunktelisteAnschluss.StandardAbweichungRechts.ToString("F3"), Spalte6, Vertikal); // Stdab
                        ZeilenVorschub();
                    }
                }
            }

            // An empty list still gets a single "~" row so that the table is not left blank. The
            // method then returns 0.
            if (AnzahlAnschlusspunkte == 0)
            {
                Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
                Printer.WriteText("~", Spalte2, Vertikal);    // Pkt.-Nr.
                // "Punktbezogene Einstellung zur Auffeldung
                Printer.WriteText(" ", Spalte4, Vertikal);  // Auffeldung
                Printer.WriteText(" ", Spalte6, Vertikal); // Stdab
                ZeilenVorschub();
            }
            return AnzahlAnschlusspunkte;
        }
        #endregion

        #region PrintGewichteDerBeweglichGesetztenAnschlusspunkte
        /// <summary>
        /// Prints the weights of movable connection points under two column headings. InG selects
        /// the column that receives the values: true fills "Untergewichtung" at 7.5 with a standard
        /// deviation of 0,200, false fills "Angemessene Gewichtung" at 13.3 with 0,020. Without
        /// dynamic coordinates, both columns show "~". About 4.5 units of height are reserved.
        /// </summary>
        protected void PrintGewichteDerBeweglichGesetztenAnschlusspunkte(bool InG)
        {
            if ((VertikalPosition + 4.5) > NutzbareSeitenPosition)
            {
                BeginneNeueSeite();
            }
            BoxVertikal = 0.15F;
            Vertikal = VertikalPosition + 0.05F;
            // Überschrift
            Printer.SetActualFont(GCRFont.Helvetica30);
            Printer.WriteText("Gewichte der beweglich gesetzten Anschlusspunkte", 0.1f, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25);
            // Breitenpositionen bestimmen
            Spalte1 = 2.0f;
            Spalte2 = 5.5f;
            Spalte4 = 9.0f;
            Spalte3 = 7.5f;
            Spalte5 = 13.3f;
            // A local 14.5 used for the third column of the individual-deviation table. The
            // Spalte6 field is not changed.
            var Spalte6 = 14.5f;
            // 2. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextCentered("Untergewichtung", Spalte3, Vertikal);
            Printer.WriteTextCentered("Angemessene Gewichtung", Spalte5, Vertikal);
            ZeilenVorschub();
            // Swaps the two value columns after the headings are written. For InG false, Spalte3
            // becomes 13.3 and Spalte5 becomes 7.5, so every later row in this method writes its
            // values under "Angemessene Gewichtung" and its "~" under "Untergewichtung". The
            // swapped fields stay in place until the next section sets them.
            if (InG == false)
            {
                Spalte5 = Spalte3;
                Spalte3 = 13.3f;
            }

            // 3. Zeile
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("StdAbw Gruppengewicht (m)", Spalte2, Vertikal);  // Standardabw. à priori
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            if (Result.DynKoordinatenStatistik.Anzahl > 0)
            {
                if (InG == true)
                {
                    // These are literal strings with a decimal comma, unlike the nfi-formatted
                    // values elsewhere.
                    Printer.WriteTextCentered("0,200", Spalte3, Vertikal);
                }
                else
                {
                    Printer.WriteTextCentered("0,020", Spalte3, Vertikal);
                }
            }
            else
            {
                Printer.WriteTextCentered("~", Spalte3, Vertikal);
            }
            Printer.WriteTextCentered("~", Spalte5, Vertikal);
            // 4. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Gewichtsfaktor", Spalte2, Vertikal); // Gewichtsfaktor
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            if (Result.DynKoordinatenStatistik.Anzahl > 0)
            {
                Printer.WriteTextCentered("1,000", Spalte3, Vertikal);
            }
            else
            {
                Printer.WriteTextCentered("~", Spalte3, Vertikal);
            }
            Printer.WriteTextCentered("~", Spalte5, Vertikal);
            // 5. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Gewichtseinheitsfaktor Anschlusspunkte", Spalte2 - 0.2f, Vertikal); // Gewichtseinheitsfaktor Anschlusspunkte
            Printer.SetActualFont(GCRFont.Helvetica15);
            Printer.WriteTextRightAligned(" 1)", Spalte2, Vertikal);    // 1)
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            if (Result.DynKoordinatenStatistik.Anzahl > 0)
            {
                // The weight unit factor of the dynamic points, printed with a decimal point
                // through nfi.
                var m0Berechnet = Result.M0Dyn;
                Printer.WriteTextCentered(m0Berechnet.ToString("F3", nfi), Spalte3, Vertikal);        // Gewichtseinheitsfaktor
            }
            else
            {
                Printer.WriteTextCentered("~", Spalte3, Vertikal);
            }
            Printer.WriteTextCentered("~", Spalte5, Vertikal);
            // 6. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Gewichtseinheitsfaktor der Messung", Spalte2, Vertikal); // Gewichtseinheitsfaktor der Messung
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            if (Result.DynKoordinatenStatistik.Anzahl > 0)
            {
                // The overall m0 again, here formatted with the current culture because no nfi is
                // passed.
                Printer.WriteTextCentered(GCRAusgleich.M0.ToString("F3"), Spalte3, Vertikal);          // m0Ausg
            }
            else
            {
                Printer.WriteTextCentered("~", Spalte3, Vertikal);
            }
            Printer.WriteTextCentered("~", Spalte5, Vertikal);
            // 7. Zeile
            ZeilenVorschub();
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Abweichende Standardabweichungen bei", Spalte1, Vertikal); // Abweichende Standardabweichungen bei
            Printer.WriteText(" einzelnen");    // einzelnen
            Printer.WriteText(" Anschlusskoordinaten (m)");   // Anschlusskoordinaten (m)
            Printer.SetActualFont(GCRFont.Helvetica15);
            Printer.WriteText(" 3)");    // 3)
            Printer.SetActualFont(GCRFont.Helvetica25);
            // 8. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextCentered("PKN", Spalte2, Vertikal);    // PKN
            Printer.WriteTextCentered("Std.Abw.Lage", Spalte4, Vertikal);    // Std.Abw.Lage
            Printer.WriteTextCentered("Std.Abw.Lage", Spalte6, Vertikal);    // Std.Abw.Lage (Höhe)
            // 9. Zeile
            ZeilenVorschub();
            // The individual-deviation table always shows a single placeholder row and reads no
            // data.
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("~", Spalte2, Vertikal); // Pkt.-Nr.
            Printer.WriteTextCentered("~", Spalte4, Vertikal);    // StdabLa
            Printer.WriteTextCentered("~", Spalte6, Vertikal);    // StdabnH
            //10. Zeile
            ZeilenVorschub();
            // StandardRahmen
            PrintStandardRahmen();
        }
        #endregion

        #region PrintZuverlässigkeitDerMessung
        /// <summary>
        /// Prints the minimum, average and maximum controllability (EV) of each observation group.
        /// A list of uncontrolled observations follows, but only in section F or when any group
        /// reports uncontrolled observations. This block reserves the most height, 11.0 units,
        /// before drawing.
        /// </summary>
        protected void PrintZuverlässigkeitDerMessung(bool inAbschnittF)
        {
            if ((VertikalPosition + 11.0) > NutzbareSeitenPosition)
            {
                BeginneNeueSeite();
            }

            BoxVertikal = 0.15F;
            Vertikal = VertikalPosition + 0.05F;
            // Überschrift
            Printer.SetActualFont(GCRFont.Helvetica30);
            Printer.WriteText("Zuverlässigkeit der Messung", 0.1f, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25);
            // Breitenpositionen bestimmen
            Spalte1 = 2;
            // The columns are chained from Spalte1: 2, 5.5, 6.5, 8.2, 11.3 and 13.8. Spalte7
            // branches off Spalte4 as 8.2 + 1.5 = 9.7 and is where _PrintUnKont places its remark
            // boxes, right of the EV column.
            Spalte2 = Spalte1 + 3.5f;
            Spalte3 = Spalte2 + 1;
            Spalte4 = Spalte3 + 1.7f;
            Spalte5 = Spalte4 + 3.1f;
            Spalte6 = Spalte5 + 2.5f;
            Spalte7 = Spalte4 + 1.5f;
            // 2. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            // SollEV is a fraction and is multiplied by 100 for display. For example, 0.1 is shown
            // as "10.0" in the current culture.
            Printer.WriteText("Minimal- und Durchschnittswerte der Kontrollierbarkeit (EV), Soll= " + (GCRAusgleich.SollEV * 100).ToString("F1"), Spalte1, Vertikal); // Minimalwerte und Durchschnittswerte der Kontrollierbarkeit (EV), Soll= 10%
            Printer.SetActualFont(GCRFont.Helvetica15);
            Printer.WriteText(" 1)");    // 1)
            Printer.SetActualFont(GCRFont.Helvetica25);
            // 3. Zeile
            ZeilenVorschub();
            Printer.WriteTextCentered("min. EV (%)", Spalte3, Vertikal);  // min. EV(%)
            Printer.WriteTextCentered("Beob.Nr.", Spalte4, Vertikal);   // Beob.Nr.
            Printer.WriteTextCentered("durchschnittliches EV(%)", Spalte5, Vertikal);    //durchschnittliches EV(%)
            Printer.WriteTextCentered("max EV(%)", Spalte6, Vertikal);   // max EV(%)
            // 4. Zeile
            ZeilenVorschub();
            // Ausgabewerte abhängig vom Komponenteninhalt
            double PrintMaxEV = 0;

            PrintMaxEV += _PrintMaxEV("Messband", Result.MessbandStreckenStatistik);
            // 5. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Handentfernungsmesser", Spalte2, Vertikal);   // Handentfernungsmesser
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("~", Spalte3, Vertikal);
            Printer.WriteTextCentered("~", Spalte4, Vertikal);
            Printer.WriteTextCentered("~", Spalte5, Vertikal);
            // 6. Zeile
            ZeilenVorschub();
            PrintMaxEV += _PrintMaxEV("EDM-Strecken", Result.ElektroStreckenStatistik);
            // 7. Zeile
            ZeilenVorschub();
            PrintMaxEV += _PrintMaxEV("Richtungen", Result.RichtungsStatistik);
            // 8. Zeile
            ZeilenVorschub();
            PrintMaxEV += _PrintMaxEV("GNSS-Koord.", Result.GemesseneKoordinatenStatistik);
            // 9. Zeile
            ZeilenVorschub();
            // Section F always prints the list, even when every count is zero. Other sections
            // print it only when the sum is positive.
            if (inAbschnittF == true || (PrintMaxEV > 0))
            {
                Printer.SetActualFont(GCRFont.Helvetica25);
                Printer.WriteText("Liste der unkontrollierten Beobachtungen", Spalte1, Vertikal);    // Liste der unkontrollierten Beobachtungen
                Printer.SetActualFont(GCRFont.Helvetica15);
                Printer.WriteText(" 2)");    // 2)
                Printer.SetActualFont(GCRFont.Helvetica25);
                // 10. Zeile
                ZeilenVorschub();
                Printer.WriteTextCentered("Beob.Nr.", Spalte3, Vertikal);   // Beob.Nr.
                Printer.WriteTextCentered("EV(%)", Spalte4, Vertikal);  // EV(%)
                Printer.WriteTextCentered("Bearbeitungsvermerk", Spalte5, Vertikal);    // Bearbeitungsvermerk
                ZeilenVorschub();
                var StatTypeText = Result.MessbandStreckenStatistik;
                // Each _PrintUnKont call advances Vertikal by itself. The hand rangefinder row in
                // between needs its own line feed.
                _PrintUnKont("Messband", StatTypeText, ZeilenAbstand);
                // 11. Zeile
                Printer.SetActualFont(GCRFont.Helvetica25);
                Printer.WriteTextRightAligned("Handentfernungsmesser", Spalte2, Vertikal);   // Handentfernungsmesser
                Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
                Printer.WriteTextCentered("~", Spalte3, Vertikal);
                Printer.WriteTextCentered(" ", Spalte5, Vertikal);
                ZeilenVorschub();
                StatTypeText = Result.ElektroStreckenStatistik;
                _PrintUnKont("EDM-Strecken", StatTypeText, ZeilenAbstand);
                // 12. Zeile
                StatTypeText = Result.RichtungsStatistik;
                _PrintUnKont("Richtungen", StatTypeText, ZeilenAbstand);
                // 13. Zeile
                StatTypeText = Result.GemesseneKoordinatenStatistik;
                _PrintUnKont("GNSS-Koord.", StatTypeText, ZeilenAbstand);
            }

            // StandardRahmen
            PrintStandardRahmen();
        }
        /// <summary>
        /// Prints the uncontrolled observations of one group. A group with a count of zero gets a
        /// single "~" row. Otherwise each entry of the group's list gets a row with its number, its
        /// EV in percent and a remark box. The ZeilenAbstand parameter hides the field inside this
        /// method.
        /// </summary>
        private void _PrintUnKont(string Art, IBeobachtungsStatistik Statistik, float ZeilenAbstand)
        {
            // The count is converted to float and compared with 0, so any positive count, even
            // one, goes to the list branch.
            float AnzahlUnkontrolliert = (float)Statistik.AnzahlNichtkontrollierterBeobachtungen;
            if (AnzahlUnkontrolliert == 0)
            {
                Printer.SetActualFont(GCRFont.Helvetica25);
                Printer.WriteTextRightAligned(Art, Spalte2, Vertikal);   // Beobachtungsart
                Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
                Printer.WriteTextCentered("~", Spalte3, Vertikal); // Beob.Nr.
                ZeilenVorschub();
            }
            else
            {
                // The dictionary key is shown as the observation number. If the count is positive
                // but the list is empty, no row is written for this group.
                foreach (KeyValuePair<string,Beobachtung> Beob in Statistik.ListeUnkontrollierterBeobachtungen)
                {
                    // Neue Seite bis allle angezeigt
                    if (Vertikal > NutzbareSeitenPosition)
                    {
                        BeginneNeueSeite();
                    }
                    Printer.SetActualFont(GCRFont.Helvetica25);
                    Printer.WriteTextRightAligned(Art, Spalte2, Vertikal);   // Beobachtungsart
                    Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
                    Printer.WriteTextCentered(Beob.Key, Spalte3, Vertikal); // Beobachtung.Nr.
                    // EV is a fraction and is shown as a whole percentage. For example, 0.047
                    // gives "5".
                    Printer.WriteTextCentered((Beob.Value.EV * 100).ToString("F0", nfi), Spalte4, Vertikal);    // Kontrollierbarkeit EV(%)

                    string Punkt;
                    string Endpunkt;
                    // Only the last six characters of the start and end point numbers are used,
                    // after passing them through FMString.VM_NulEli, to build the remark text.
                    Punkt = FMString.VM_NulEli(FMString.Right(Beob.Value.AnfPNR, 6));
                    Endpunkt = FMString.VM_NulEli(FMString.Right(Beob.Value.EndPNR, 6));
                    // EV below 1e-8 is treated as zero and gets the single-measurement remark. Any
                    // larger EV gets the network-configuration remark. The box name joins a
                    // prefix, the group text and the key, so each listed observation gets its own
                    // box name.
                    if (Beob.Value.EV < 0.00000001)
                    {
                        Printer.WriteTextBox("BemerkungenEV" + Art + Beob.Key, "Bearbeitungsvermerk", "Einfache Messung zu Punkt in KKQ: " + Punkt + " nach " + Endpunkt, Spalte7, Vertikal, 7.5f);    //Bearbeitungsvermerk
                    }
                    else
                    {
                        Printer.WriteTextBox("BemerkungenEV10" + Art + Beob.Key, "Bearbeitungsvermerk10", "Ungünstige Netzkonf. o. Auswirkung: " + Punkt + " nach " + Endpunkt, Spalte7, Vertikal, 7.5f);    //Bearbeitungsvermerk
                    }
                    ZeilenVorschub();
                }
            }
        }
        /// <summary>
        /// Closes the current section frame, prints a new page header through PrintKopf, and
        /// restarts the row position 0.05 under wherever PrintKopf leaves VertikalPosition.
        /// BoxVertikal is reset to 0.15 in every case, whatever value the calling section had set.
        /// </summary>
        private protected void BeginneNeueSeite()
        {
            PrintStandardRahmen();
            PrintKopf();
            BoxVertikal = 0.15F;
            Vertikal = VertikalPosition + 0.05F;
        }
        /// <summary>
        /// Writes one EV summary row and returns the group's uncontrolled count for the total in
        /// the caller. A group with no observations gets three "~" and an empty max column.
        /// Otherwise the minimum, the observation of the minimum, the mean and the maximum are
        /// shown as percentages with one decimal.
        /// </summary>
        private double _PrintMaxEV(string Art, IBeobachtungsStatistik Statistik)
        {
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned(Art, Spalte2, Vertikal);   // Beobachtungsart
            // An exception while reading or printing the statistics prints "Fehler" in the max
            // column and does not stop the report. The return value is read outside the try, so a
            // failure there is passed on to the caller.
            try
            {
                if (Statistik.Anzahl == 0)
                {
                    Printer.WriteTextCentered("~", Spalte3, Vertikal); // min. EV(%)
                    Printer.WriteTextCentered("~", Spalte4, Vertikal);    // Beob.Nr.
                    Printer.WriteTextCentered("~", Spalte5, Vertikal);    // durchschnittliches EV(%)
                }
                else
                {
                    Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
                    // Example: MinimalesEV10 of 0.153 is shown as "15.3".
                    Printer.WriteTextCentered((Statistik.MinimalesEV10 * 100).ToString("F1", nfi), Spalte3, Vertikal); // min. EV(%)
                    Printer.WriteTextCentered(Statistik.IDDesMinimalenEV, Spalte4, Vertikal);    // Beob.Nr.
                    Printer.WriteTextCentered((Statistik.MittleresEV * 100).ToString("F1", nfi), Spalte5, Vertikal);    // durchschnittliches EV(%)
                    Printer.WriteTextCentered((Statistik.MaximalesEV * 100).ToString("F1", nfi), Spalte6, Vertikal);    // max EV(%)
                }
            }
            catch
            {
                Printer.WriteTextCentered("Fehler", Spalte6, Vertikal);    // max EV(%)
            }
            return Statistik.AnzahlNichtkontrollierterBeobachtungen;
        }
        #endregion

        #region PrintGenauigkeitDerMessungen
        /// <summary>
        /// Prints the largest and average residuals of each observation group, with the observation
        /// that has the largest residual. A transverse-deviation row follows the directions row
        /// when directions exist. About 3.8 units of height are reserved.
        /// </summary>
        protected void PrintGenauigkeitDerMessungen()
        {
            if ((VertikalPosition + 3.8) > NutzbareSeitenPosition)
            {
                BeginneNeueSeite();
            }
            BoxVertikal = 0.05F;
            Vertikal = VertikalPosition + 0.05F;
            // Überschrift
            Printer.SetActualFont(GCRFont.Helvetica30);
            Printer.WriteText("Genauigkeit der Messungen", 0.1f, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica25);
            // Breitenpositionen bestimmen
            Spalte1 = 2.0f;
            Spalte2 = 5.5f;
            Spalte3 = 6.5f;
            Spalte4 = 8.2f;
            Spalte5 = 11.3f;
            // 2. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteText("Maximalwerte und Durchschnittswerte der Verbesserungen (V)", Spalte1, Vertikal);    // Maximalwerte und Durchschnittswerte der Verbesserungen (V)
            Printer.SetActualFont(GCRFont.Helvetica15);
            Printer.WriteText(" 1)");    // 1)
            Printer.SetActualFont(GCRFont.Helvetica25);
            // 3. Zeile
            ZeilenVorschub();
            Printer.WriteTextCentered("max. V (m/gon)", Spalte3, Vertikal); // max. V (m/gon)
            Printer.WriteTextCentered("Beob.Nr.", Spalte4, Vertikal);   // Beob.Nr.
            Printer.WriteTextCentered("durchschn. V (m/gon)", Spalte5, Vertikal);    // durchschn. V (m/gon)
            // 4. Zeile
            ZeilenVorschub();
            // Ausgabewerte
            _PrintV("Messband", Result.MessbandStreckenStatistik);
            // 5. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned("Handentfernungsmesser", Spalte2, Vertikal);   // Handentfernungsmesser
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered("~", Spalte3, Vertikal);
            Printer.WriteTextCentered("~", Spalte4, Vertikal);
            Printer.WriteTextCentered("~", Spalte5, Vertikal);
            // 6. Zeile
            ZeilenVorschub();
            _PrintV("EDM-Strecken", Result.ElektroStreckenStatistik);
            // 7. Zeile
            ZeilenVorschub();
            _PrintV("Richtungen", Result.RichtungsStatistik);
            // 8. Zeile
            ZeilenVorschub();
            // Without directions, both the transverse row and its line feed are skipped, so the
            // GNSS row moves up by one row.
            if (Result.RichtungsStatistik.Anzahl > 0)
            {
                _PrintQuer("Richtungen (quer)", Result.RichtungsStatistik);
                // 9. Zeile
                ZeilenVorschub();
            }

            _PrintV("GNSS-Koord.", Result.GemesseneKoordinatenStatistik);
            // 10. Zeile
            ZeilenVorschub();
            // StandardRahmen
            PrintStandardRahmen();
        }
        /// <summary>
        /// Prints one residual row. Directions are shown in gon with four decimals. All other
        /// groups are shown in metres with three decimals. Any exception prints "Fehler" in the
        /// average column.
        /// </summary>
        private void _PrintV(string Art, IBeobachtungsStatistik Statistik)
        {
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned(Art, Spalte2, Vertikal);   // Beobachtungsart
            try
            {
                if (Statistik.Anzahl == 0)
                {
                    Printer.WriteTextCentered("~", Spalte3, Vertikal); // max. V (m/gon)
                    Printer.WriteTextCentered("~", Spalte4, Vertikal);    // Beob.Nr.
                    Printer.WriteTextCentered("~", Spalte5, Vertikal);    // durchschn. V (m/gon)
                }
                else
                {
                    Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
                    // The unit is chosen by exact comparison with "Richtungen", so callers have to
                    // pass that text exactly for directions to be printed in gon.
                    if (Art == "Richtungen")
                    {
                        Printer.WriteTextCentered(Statistik.MaximaleVerbesserung.ToString("F4", nfi) + " gon", Spalte3, Vertikal);
                        Printer.WriteTextCentered(Statistik.IDDerMaximalenVerbesserung, Spalte4, Vertikal);
                        Printer.WriteTextCentered(Statistik.MittlereVerbesserung.ToString("F4", nfi) + " gon", Spalte5, Vertikal);    // durchschn. V (m/gon)
                    }
                    else
                    {
                        // The trailing spaces lengthen the centred string, which moves the number
                        // slightly left of the column centre.
                        Printer.WriteTextCentered(Statistik.MaximaleVerbesserung.ToString("F3", nfi) + " m    ", Spalte3, Vertikal);
                        Printer.WriteTextCentered(Statistik.IDDerMaximalenVerbesserung, Spalte4, Vertikal);
                        Printer.WriteTextCentered(Statistik.MittlereVerbesserung.ToString("F3", nfi) + " m    ", Spalte5, Vertikal);    // durchschn. V (m/gon)
                    }
                }
            }
            catch
            {
                Printer.WriteTextCentered("Fehler", Spalte5, Vertikal);    // durchschn. V (m/gon)
            }
        }
        /// <summary>
        /// Prints the transverse deviations of the direction observations in metres with four
        /// decimals. Unlike _PrintV, it has no exception handler.
        /// </summary>
        private void _PrintQuer(string Art, IBeobachtungsStatistik Statistik)
        {
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextRightAligned(Art, Spalte2, Vertikal);   // Beobachtungsart
            if (Statistik.Anzahl == 0)
            {
                Printer.WriteTextCentered("~", Spalte3, Vertikal); // max. quer
                Printer.WriteTextCentered("~", Spalte4, Vertikal);    // Beob.Nr.
                Printer.WriteTextCentered("~", Spalte5, Vertikal);    // durchschn. quer
            }
            else
            {
                Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
                Printer.WriteTextCentered(Statistik.MaximalesQuer.ToString("F4", nfi) + " m    ", Spalte3, Vertikal);
                Printer.WriteTextCentered(Statistik.IDDesMaximalenQuer, Spalte4, Vertikal);
                Printer.WriteTextCentered(Statistik.MittleresQuer.ToString("F4", nfi) + " m    ", Spalte5, Vertikal);
            }
        }
        #endregion

        #region Grobe Datenfehler
        /// <summary>
        /// Prints the heading and column titles of the gross-error table, followed by either one
        /// "~" row or the listed errors of all four groups. It does no page check before starting
        /// and ends with an extra line feed. Unlike the other sections, it draws no standard frame.
        /// </summary>
        private protected void PrintGrobeDatenfehlerTeil1()
        {
            BoxVertikal = 0.05F;
            Vertikal = VertikalPosition + 0.05F;
            // Überschrift
            Printer.SetActualFont(GCRFont.Helvetica30);
            Printer.WriteText("Grobe Datenfehler", 0.1f, Vertikal);
            Printer.SetActualFont(GCRFont.Helvetica20);
            // The criteria appear only as heading text. Which observations count as gross errors
            // comes entirely from the statistics lists.
            Printer.WriteText("(NV>2.0 und EP > 2cm (AP) bzw. > 3cm (GP,GebP))");
            Printer.SetActualFont(GCRFont.Helvetica25);
            // Breitenpositionen bestimmen
            Spalte1 = 2.0f;
            Spalte2 = 5.5f;
            Spalte3 = 6.5f;
            Spalte4 = 8.2f;
            Spalte5 = 11.3f;
            // 2. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.WriteTextCentered("Beob.Nr.", Spalte1 + 0.5f, Vertikal);
            Printer.WriteTextRightAligned("Beobachtung", Spalte2, Vertikal);
            Printer.WriteTextCentered("GF( m / gon)", Spalte3, Vertikal);
            Printer.WriteTextCentered("NV", Spalte4, Vertikal);
            Printer.WriteTextCentered("EP (m)", Spalte5, Vertikal);
            // 3. Zeile
            ZeilenVorschub();
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // Ausgabewerte
            if (Result.AnzahlGroberFehler == 0)
            {
                Printer.WriteTextCentered("~", Spalte1 + 0.5f, Vertikal);
                Printer.WriteTextRightAligned("~", Spalte2, Vertikal);
                Printer.WriteTextCentered("~", Spalte3, Vertikal);
                Printer.WriteTextCentered("~", Spalte4, Vertikal);
                Printer.WriteTextCentered("~", Spalte5, Vertikal);
                ZeilenVorschub();
            }
            else
            {
                // The short group texts ("Messb", "EDM-Strecke" and so on) fill the Beobachtung
                // column. Groups with empty lists add no rows.
                PrintListeGroberFehler("Messb", Result.MessbandStreckenStatistik);                  // Messband M_code
                PrintListeGroberFehler("EDM-Strecke", Result.ElektroStreckenStatistik);                  // EDM-Strecke EDM_code
                PrintListeGroberFehler("Richtung", Result.RichtungsStatistik);                  // Richtung RI_code
                PrintListeGroberFehler("GNSS", Result.GemesseneKoordinatenStatistik);              // GNSS-Koord. GNSS_code
            }
            ZeilenVorschub();
        }
        /// <summary>
        /// Writes one row per gross error of a group: observation number, group text, error size,
        /// normalised residual and effect on the point position. Nothing is written when the list
        /// is empty.
        /// </summary>
        private void PrintListeGroberFehler(string Art, IBeobachtungsStatistik Statistik)
        {
            if (Statistik.ListeGroberFehler.Count > 0)
            {
                //Eingabefelder BeobachtungsNummer , Beobachtung,GF,EP, NV
                foreach (KeyValuePair<string,Beobachtung> PunktelisteBeobachtung in Statistik.ListeGroberFehler)
                {
                    // The check runs before each row, once Vertikal is already past the usable
                    // limit, so long lists continue on new pages.
                    if (Vertikal > NutzbareSeitenPosition)
                    {
                        BeginneNeueSeite();
                    }
                    Printer.WriteTextCentered(PunktelisteBeobachtung.Key, Spalte1 + 0.5f, Vertikal);
                    Printer.WriteTextRightAligned(Art, Spalte2, Vertikal);
                    // GF and EP are printed with three decimals and NV with two, all in the
                    // current culture.
                    Printer.WriteTextCentered(PunktelisteBeobachtung.Value.GF.ToString("F3"), Spalte3, Vertikal);
                    Printer.WriteTextCentered(PunktelisteBeobachtung.Value.NV.ToString("F2"), Spalte4, Vertikal);
                    Printer.WriteTextCentered(PunktelisteBeobachtung.Value.EP.ToString("F3"), Spalte5, Vertikal);
                    ZeilenVorschub();
                }
            }
        }
        #endregion

        #region PrintErläuterung
        /// <summary>
        /// Prints the footnote block only when VertikalPosition is below 22.5. Otherwise it prints
        /// nothing and does not start a new page. Only Vertikal moves, so VertikalPosition is left
        /// unchanged for any later section.
        /// </summary>
        protected void PrintErläuterung()
        {
            // Wenn noch Platz vorhanden, dann einfügen
            if (VertikalPosition < 22.5)
            {
                // Example: with the default step of 0.4 the block uses 0.2 per line, and eight
                // lines take 1.6. Starting below 22.5 + 0.15, the block ends before about 24.25,
                // under the usable limit of 26.
                Vertikal = VertikalPosition + 0.15f;
                Printer.SetActualFont(GCRFont.Helvetica15);
                // Halves the line spacing for the small footer font. The field is restored at the
                // end of this block.
                float zeilenAbstandAlt = ZeilenAbstand;
                ZeilenAbstand = (float)(ZeilenAbstand * 0.5);
                Printer.WriteText("Erläuterung: Zutreffendes ist auszufüllen.", 0.02f, Vertikal);   // 1. Zeile
                Vertikal += ZeilenAbstand;
                Printer.WriteText("Text in Schwarz = vorgegeben; Text in Blau = Einträge des Anwenders.", 0.02f, Vertikal);   // 2. Zeile
                Vertikal += ZeilenAbstand;
                Printer.WriteText("1) = Die Angaben sind für alle vorkommenden Beobachtungsgruppen zu treffen (Richtungen, EDM-Strecken, Messbandstrecken,", 0.02f, Vertikal);   // 3. Zeile
                Vertikal += ZeilenAbstand;
                Printer.WriteText("Koordinaten)", 0.02f, Vertikal);   // 4. Zeile
                Vertikal += ZeilenAbstand;
                Printer.WriteText("2) = alle Fehler sind zu listen", 0.02f, Vertikal);   // 5. Zeile
                Vertikal += ZeilenAbstand;
                Printer.WriteText("V = Verbesserung; NV = normierte Verbesserung; GF = Größe des groben Fehlers; EP = Einfluss auf die Punktlage; EV = Kontrolliertheit; SP", 0.02f, Vertikal);
                Vertikal += ZeilenAbstand;   // 6. Zeile
                Printer.WriteText("Standardabweichung der Punklage; LSP = Lokale Standardabweichung der Punktlage; VS = lineare Koordinatendifferenz;", 0.02f, Vertikal);
                Vertikal += ZeilenAbstand;   // 7. Zeile
                Printer.WriteText("Gewichtseinheitsfaktor = Varianzkomponente", 0.02f, Vertikal);   // 8. Zeile
                Vertikal += ZeilenAbstand;
                ZeilenAbstand = zeilenAbstandAlt;
            }
        }
        #endregion
    }
}
