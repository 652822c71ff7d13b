/*
 * Prints section D of the form: a table of points grouped by object type, written to the printer
 * that is passed in through the page interface. After the column heading is drawn, the seven known
 * object-type codes are walked in a fixed order. Each code gets a caption row, and then every
 * point in ListeDerVPPunkte with that code gets one row. VertikalPosition is the top of the
 * current box, Vertikal the current text row and BoxVertikal the box height so far; every step
 * advances these shared fields, so the print methods must run in the order PrintInhalt calls them.
 * A row that would pass 26.5 closes the box and calls PrintKopf before printing continues.
 */
using MelvaFen;
using _8_GCR_Anlage08_NRW;

namespace _8_GCR_Anlage08_NRW
{
    /// <summary>
    /// Abschnitt D: Punkttypen
    /// </summary>
    public sealed class AbschnittD : AbschnittAbstract,IAnlage8Seite
    {
        #region Eigenschaften
        /// <summary>
        /// Backing collection, created once in the constructor and exposed read-only by
        /// ListeDerVPPunkte; callers fill it before printing, and within one object type the points
        /// print in collection order.
        /// </summary>
        private ListeDerVPPunkte _Messwerte;

        /// <summary>
        /// Vertikalposition für Fließtext
        /// </summary>
        private float VertikalObjektart;

        /// <summary>
        /// Liste der Punkttypen im VP-Raum
        /// </summary>
        public ListeDerVPPunkte ListeDerVPPunkte { get { return this._Messwerte;  } }
        #endregion

        #region Konstruktoren
        /// <summary>
        /// .ctor
        /// </summary>
        public AbschnittD()
            : base()
        {
            this._Messwerte = new ListeDerVPPunkte();
            // Row height in the page's length unit. PrintErläuterung halves it only while it
            // prints and then restores it.
            this.ZeilenAbstand = 0.35f;
        }
        #endregion

        #region Public-Methoden

        /// <summary>
        /// Druckinterface
        /// </summary>
        /// <param name="printer"></param>
        void IAnlage8Seite.Print(MelvaFen.IGenericPrinter printer)
        {
            this._Print(printer);
        }
        #endregion

        #region Protected-Methoden
        /// <summary>
        /// Inhalt drucken
        /// </summary>
        protected override void PrintInhalt()
        {
            // The heading must come first, because it moves VertikalPosition down by its box
            // height and PrintMesswerte starts its first row from there.
            this.PrintÜberschrift();
            this.PrintMesswerte();
        }
        /// <summary>
        /// Initialisierung
        /// </summary>
        protected override void PrintInit()
        {
            this.Printer.SetNewSection();
            this.Printer.SetPageSettingsA4Portrait();
            this.Printer.SetMargins((float)2, (float)2.2, (float)1.3, (float)1);
        }

        /// <summary>
        /// Druck des Kopfbereichs
        /// </summary>
        protected override void PrintKopf()
        {
            this._PrintKopf("D", "VP-Liste");
        }
        #endregion

        #region Private-Methoden
        private void PrintÜberschrift()
        {
            // The heading box is one unit tall and holds three text rows at 0.1, 0.4 and 0.7 below
            // its top; the column lines at 0.02, 2.2, 7, 11.6 and the right edge match those
            // PrintRahmenMesswerte draws for the data box.
            this.BoxVertikal = (float)1;
            this.Vertikal = this.VertikalPosition + this.BoxVertikal;
            this.Printer.DrawLine((float)0, this.Vertikal, this.RightMaxPosition, this.Vertikal);
            this.Printer.DrawLine((float).02, this.VertikalPosition, (float).02, this.Vertikal);
            this.Printer.DrawLine((float)2.2, this.VertikalPosition, (float)2.2, this.Vertikal);
            this.Printer.DrawLine((float)7, this.VertikalPosition, (float)7, this.Vertikal);
            this.Printer.DrawLine((float)11.6, this.VertikalPosition, (float)11.6, this.Vertikal);
            this.Printer.DrawLine(this.RightMaxPosition, this.VertikalPosition, this.RightMaxPosition, this.Vertikal);
            this.Printer.SetActualFont(GCRFont.Helvetica20);
            this.Vertikal = this.VertikalPosition + (float).1;
            // The first two text rows form two-line captions: the text at x 4.7 here continues on
            // the next row at the same x.
            this.Printer.WriteTextCentered("Koordinaten aus Nachweis (GST mindestens", (float)4.7, this.Vertikal);
            this.Printer.WriteTextCentered("Koordinaten aus Ausgleichung", (float)9.2, this.Vertikal);
            this.Printer.WriteTextCentered("Stdabw.", (float)14.8, this.Vertikal);
            this.Vertikal += (float).3;
            this.Printer.WriteTextCentered("2100), Soll-Koordinaten", (float)4.7, this.Vertikal);
            this.Printer.WriteTextCentered("Nach Einrechnung in geom. Bedingung", (float)9.2, this.Vertikal);
            this.Printer.WriteTextCentered("Grenzw..", (float)14.8, this.Vertikal);
            this.Vertikal += (float).3;
            this.Printer.WriteTextCentered("PKN", (float)1.1, this.Vertikal);
            this.Printer.WriteTextCentered("Ost", (float)3.3, this.Vertikal);
            this.Printer.WriteTextCentered("Nord", (float)5.7, this.Vertikal);
            this.Printer.WriteTextCentered("Ost", (float)8.1, this.Vertikal);
            this.Printer.WriteTextCentered("Spannmaß, Nord", (float)10.5, this.Vertikal);
            this.Printer.WriteTextCentered("dOst", (float)12.1, this.Vertikal);
            this.Printer.WriteTextCentered("dNord", (float)13, this.Vertikal);
            this.Printer.WriteTextCentered("VS", (float)14, this.Vertikal);
            this.Printer.WriteTextCentered("DK* DSp*", (float)15, this.Vertikal);
            this.Printer.WriteTextCentered("Bemerkungen", (float)16.7, this.Vertikal);
            // The box top moves only now, so all lines above were drawn from the old top; the data
            // box begins directly under the heading.
            this.VertikalPosition += this.BoxVertikal;
        }

        /// <summary>
        /// Messwerte (Punkttypen) drucken
        /// </summary>
        private void PrintMesswerte()
        {
            // The data box starts 0.5 tall, and PrintObjektart adds ZeilenAbstand to this height
            // for every row it writes.
            this.BoxVertikal = (float)0.5;
            this.Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // One row is subtracted in advance because PrintObjektart adds ZeilenAbstand before
            // writing, so the first caption lands 0.1 below the box top.
            this.Vertikal = this.VertikalPosition + (float).1 - this.ZeilenAbstand;
            // Groups print in this order. A point whose ObjektArt is none of these seven codes is
            // never printed, and a code with no points still gets its caption row.
            this.PrintObjektart("13001");
            this.PrintObjektart("51011");
            this.PrintObjektart("31005");
            this.PrintObjektart("13002");
            this.PrintObjektart("13003");
            this.PrintObjektart("11003");
            this.PrintObjektart("61009");
            // Closes the last box at its current height so that the explanation prints below it.
            this.PrintRahmenMesswerte();
            this.PrintErläuterung();
        }

        /// <summary>
        /// Druckt Ergebnisse für eine/n Objektart/Punktart
        /// </summary>
        /// <param name="ObjektArt"></param>
        private void PrintObjektart(string ObjektArt)
        {
            string Abschnitt = null;
            // A code outside the switch would print as unbekannt, but PrintMesswerte passes only
            // the seven codes handled here.
            switch (ObjektArt)
            {
                case "11003":
                    Abschnitt = "AX_Grenzpunkt";
                    break;
                case "13001":
                    Abschnitt = "AX_Aufnahmepunkt";
                    break;
                case "13002":
                    Abschnitt = "AX_Sicherungspunkt";
                    break;
                case "13003":
                    Abschnitt = "AX_SonstigerVermessungspunkt";
                    break;
                case "31005":
                    Abschnitt = "AX_BesondererGebaeudepunkt";
                    break;
                case "51011":
                    Abschnitt = "AX_BesondererBauwerkspunkt";
                    break;
                case "61009":
                    Abschnitt = "AX_BesondererTopographischerpunkt";
                    break;
                default:
                    Abschnitt = "unbekannt";
                    break;
            }
            // Caption row: both the text position and the box height grow by one row before the
            // page check.
            this.Vertikal += this.ZeilenAbstand;
            this.BoxVertikal += this.ZeilenAbstand;
            // 26.5 is the lowest allowed box bottom. Example with ZeilenAbstand 0.35: if the box
            // top is at 5 and the height starts at 0.5, the break comes when 5 + 0.5 + n × 0.35
            // exceeds 26.5, so the 61st row in the box triggers it.
            if (this.BoxVertikal + this.VertikalPosition > (float)26.5)
            {
                // The row that did not fit is taken back so the frame ends at the last written
                // row; PrintRahmenMesswerte also moves VertikalPosition past the box before
                // PrintKopf runs.
                this.BoxVertikal -= this.ZeilenAbstand;
                this.PrintRahmenMesswerte();
                this.PrintKopf();
                // The new box restarts at height 0.5, and the row that triggered the break is
                // written 0.1 below the new top.
                this.BoxVertikal = (float)0.5;
                this.Vertikal = this.VertikalPosition + (float).1;
            }
            // The caption uses the plain font and the rows use the input font, so the font is
            // switched back after the caption.
            this.Printer.SetActualFont(GCRFont.Helvetica25);
            this.Printer.WriteText(Abschnitt, (float).15, this.Vertikal);
            // The caption starts at x 0.15 and runs past the 2.2 column line, so that line is left
            // out beside it and starts at the row below, where the points begin.
            this.VertikalObjektart = this.Vertikal + this.ZeilenAbstand;
            this.Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            float xPKN = (float).08;
            float xOnN = (float)2.4;
            float xNnN = (float)4.8;
            float xOnA = (float)7.2;
            float xNnA = (float)9.5;
            float xdO = (float)11.7;
            float xdN = (float)12.6;
            float xVS = (float)13.6;
            float xGW = (float)14.5;
            float xBemerkung = (float)15.5;
            foreach (PunktVPListe Punkt in this.ListeDerVPPunkte)
            {
                // The whole list is scanned once for each of the seven codes, and points are
                // matched by exact string equality.
                if (Punkt.ObjektArt != ObjektArt) { continue; }
                this.Vertikal += this.ZeilenAbstand;
                this.BoxVertikal += this.ZeilenAbstand;
                if (this.BoxVertikal + this.VertikalPosition > (float)26.5)
                {
                    this.BoxVertikal -= this.ZeilenAbstand;
                    this.PrintRahmenMesswerte();
                    this.PrintKopf();
                    this.BoxVertikal = (float)0.5;
                    // The font is set again after PrintKopf so the row is written in the input
                    // font.
                    this.Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
                    this.Vertikal = this.VertikalPosition + (float).1;
                    // After a break inside a group there is no caption on the new page, so the 2.2
                    // column line starts at this first row.
                    this.VertikalObjektart = this.Vertikal;
                }
                this.Printer.WriteTextBox("PKN", "PKN", Punkt.PKN, xPKN, this.Vertikal, (float)2.05);
                // Reference coordinates appear for points with Nachweis data or Soll coordinates;
                // otherwise their boxes get a single space.
                if(Punkt.IsNachweis || Punkt.IsSoll)
                {
                    // Only the east values get the prefix. Example: OstNachweis 363679.98 prints
                    // as 32363679.980, while the north value is written as formatted.
                    this.Printer.WriteTextBox("ON", "ON", "32" + Punkt.OstNachweis.ToString("F3"), xOnN, this.Vertikal, (float)2);
                    this.Printer.WriteTextBox("NN", "NN", Punkt.NordNachweis.ToString("F3"), xNnN, this.Vertikal, (float)2);
                }
                else
                {
                    this.Printer.WriteTextBox("ON", "ON", " ", xOnN, this.Vertikal, (float)2);
                    this.Printer.WriteTextBox("NN", "NN", " ", xNnN, this.Vertikal, (float)2);
                }
                if (Punkt.IsAusgleichung)
                {
                    this.Printer.WriteTextBox("OA", "OA", "32" + Punkt.OstAusgleichung.ToString("F3"), xOnA, this.Vertikal, (float)2);
                    this.Printer.WriteTextBox("NA", "NA", Punkt.NordAusgleichung.ToString("F3"), xNnA, this.Vertikal, (float)2);
                }
                else
                {
                    this.Printer.WriteTextBox("OA", "OA", " ", xOnA, this.Vertikal, (float)2);
                    this.Printer.WriteTextBox("NA", "NA", " ", xNnA, this.Vertikal, (float)2);
                }
                // Differences and their vector length appear for existing points and for Soll
                // points, and a new point without Soll gets blanks. PunktVPListe computes the
                // values even when one coordinate set is still zero.
                if (!Punkt.IsNeu || Punkt.IsSoll)
                {
                    this.Printer.WriteTextBox("do", "dO", Punkt.dOst.ToString("#0.000"), xdO, this.Vertikal, (float)0.9);
                    this.Printer.WriteTextBox("dN", "dN", Punkt.dNord.ToString("F3"), xdN, this.Vertikal, (float)0.9);
                    this.Printer.WriteTextBox("VS", "VS", Punkt.VS.ToString("F3"), xVS, this.Vertikal, (float)0.8);
                }
                else
                {
                    this.Printer.WriteTextBox("do", "dO", " ", xdO, this.Vertikal, (float)0.9);
                    this.Printer.WriteTextBox("dN", "dN", " ", xdN, this.Vertikal, (float)0.9);
                    this.Printer.WriteTextBox("VS", "VS", " ", xVS, this.Vertikal, (float)0.8);
                }
                // A Grenzwert of zero or less counts as not set and leaves the box blank.
                if (Punkt.Grenzwert > 0)
                {
                    this.Printer.WriteTextBox("GW", "GW", Punkt.Grenzwert.ToString("F3"), xGW, this.Vertikal, (float)0.8);
                }
                else
                {
                    this.Printer.WriteTextBox("GW", "GW", " ", xGW, this.Vertikal, (float)0.8);
                }
                // Marks are joined with commas in the order A, GB, KP, M, SK, and ks is empty only
                // before the first mark. Example: IsAusgleichung and IsSoll give A,SK, and a point
                // with no flags gets an empty string.
                string Bemerkung = "";
                string ks = "";
                if (Punkt.IsAusgleichung) { Bemerkung += ks + "A"; ks = ","; }
                if (Punkt.IsBedingung) { Bemerkung += ks + "GB"; ks = ","; }
                if (Punkt.IsKontrollpunkt) { Bemerkung += ks + "KP"; ks = ","; }
                if (Punkt.IsMittel) { Bemerkung += ks + "M"; ks = ","; }
                if (Punkt.IsSoll) { Bemerkung += ks + "SK"; ks = ","; }
                this.Printer.WriteTextBox(Punkt.PKN + "Bemerkung", "Bemerkung", Bemerkung, xBemerkung, this.Vertikal, (float)2);

            }
            // Draws this group's 2.2 column line down to one row below the last point. With no
            // matching points, VertikalObjektart still equals Vertikal + ZeilenAbstand, so the
            // line has zero length.
            this.Printer.DrawLine((float)2.2, this.VertikalObjektart, (float)2.2, this.Vertikal + this.ZeilenAbstand);
        }

        /// <summary>
        /// Rahmen für Messwerte (Punkttypen)
        /// </summary>
        private void PrintRahmenMesswerte()
        {
            // The bottom line sits 0.03 above the box end. Unlike the outer lines, the 2.2 line
            // starts at VertikalObjektart, the start of the current group, because PrintObjektart
            // draws the segments of earlier groups itself.
            this.Vertikal = this.VertikalPosition + this.BoxVertikal - (float).03;
            this.Printer.DrawLine((float)0, this.Vertikal, this.RightMaxPosition, this.Vertikal);
            this.Printer.DrawLine((float).02, this.VertikalPosition, (float).02, this.Vertikal);
            this.Printer.DrawLine((float)2.2, this.VertikalObjektart, (float)2.2, this.Vertikal);
            this.Printer.DrawLine((float)7, this.VertikalPosition, (float)7, this.Vertikal);
            this.Printer.DrawLine((float)11.6, this.VertikalPosition, (float)11.6, this.Vertikal);
            this.Printer.DrawLine(this.RightMaxPosition, this.VertikalPosition, this.RightMaxPosition, this.Vertikal);
            // Advancing the box top here lets a following PrintKopf or PrintErläuterung start
            // below the closed box; Vertikal has been overwritten, so callers set it again
            // afterwards.
            this.VertikalPosition += this.BoxVertikal;
        }
        /// <summary>
        /// Druckt eine Erläuterung
        /// </summary>
        private void PrintErläuterung()
        {
            // The explanation is skipped, not moved to a new page, when the box ends at or below
            // 22.5. At the default spacing its last line sits 0.15 + 6 × 0.175 = 1.2 below the box
            // end.
            if (this.VertikalPosition < (float)22.5)
            {
                this.Vertikal = this.VertikalPosition + (float)0.15;
                this.Printer.SetActualFont(GCRFont.Helvetica15);
                // Half spacing for the small font, e.g. 0.35 becomes 0.175. The field is restored
                // at the end of this block.
                float zeilenAbstandAlt = this.ZeilenAbstand;
                this.ZeilenAbstand = (float)(this.ZeilenAbstand * 0.5);
                this.Printer.WriteText("Erläuterungen zur Spalte \"Bemerkungen\":", 0.02f, this.Vertikal);
                this.Vertikal += this.ZeilenAbstand;
                this.Printer.WriteText("1) Für die Übergangszeit sind lineare Berechnungen noch zulässig. Während dieser Zeit ist die Art der Berechnung zu kennzeichnen", 0.02f, this.Vertikal);
                this.Vertikal += this.ZeilenAbstand;
                this.Printer.WriteText("M = Koordinate wurde durch Mittelbildung ermittelt.", 0.02f, this.Vertikal);
                this.Vertikal += this.ZeilenAbstand;
                this.Printer.WriteText("A = Koordinate wurde durch Ausgleichung ermittelt.", 0.02f, this.Vertikal);
                this.Vertikal += this.ZeilenAbstand;
                this.Printer.WriteText("2) In geometrische Bedingungen eingerechnete Koordinaten werden mit dem Kürzel \"GB\" gekennzeichnet.", 0.02f, this.Vertikal);
                this.Vertikal += this.ZeilenAbstand;
                this.Printer.WriteText("3) Ein Kontrollpunkt ist mit dem Kürzel \"KP\" gekennzeichnet.", 0.02f, this.Vertikal);
                this.Vertikal += this.ZeilenAbstand;
                this.Printer.WriteText("4) Sollkoordinaten werden mit dem Kürzel \"SK\" gekennzeichnet.", 0.02f, this.Vertikal);
                this.Vertikal += this.ZeilenAbstand;
                this.ZeilenAbstand = zeilenAbstandAlt;

            }
        }
        #endregion
    }
}
