/*
 * Lays out section A of the form ("Verwaltungsdaten") on A4 portrait. It covers the
 * Vermessungsstelle and Zulassungsnummer, the location fields, the list of deferred Abmarkungen,
 * the remarks, the two processing names and a certification block that carries the print date. The
 * properties hold the entered values and the Print* methods write them into ruled boxes. All
 * drawing goes through the inherited Printer and a shared vertical cursor, VertikalPosition. Each
 * box method sets BoxVertikal, draws its frame from the cursor downward, writes text at fixed
 * offsets and then advances the cursor by the box height, so the boxes land on the page in the
 * order PrintInhalt calls them.
 */
using System;
using System.Collections.ObjectModel;
using MelvaFen;

namespace _7_GCR_Anlage08_NRW
{
    public sealed class AbschnittA : AbschnittAbstract, IAnlage8Seite
    {
        #region Fields

        /// <summary>
        /// Defaults that are printed until a caller assigns the properties. The box methods read
        /// these backing fields directly, so whatever the last successful setter stored is what
        /// appears on paper.
        /// </summary>
        private string _Vermessungsstelle = "ÖbVI Dipl.Ing.";
        private string _Zulassungsnummer = "0307";
        private string _Kreis = "Kre";
        private string _Gemeinde = "Gemei";
        private string _Gemarkung = "Gemar";
        private string _Flur = "Fl";
        private string _Flurstücke = "Flst";
        private string _Besonderheiten = "keine";
        private string _ÖrtlicheBearbeitung = "Max Mustermann, ÖbVI";
        private string _HäuslicheBearbeitung = "N.N.";

        #endregion

        #region Constructors

        public AbschnittA()
        {
            // The list starts empty. In that state PrintListeDerAbmarkungen prints only its
            // caption row and a frame of the base height 1.75.
            ListeDerZurückgestelltenAbmarkungen = new ObservableCollection<string>();
        }

        #endregion

        #region Properties

        public string Vermessungsstelle
        {
            get
            {
                return _Vermessungsstelle;
            }
            set
            {
                // Assignment goes through the inherited Set together with the property name. Its
                // boolean result is tested, but the branch body is empty, so nothing extra happens
                // on a change. Every other string property in this class follows the same pattern.
                if (Set(ref _Vermessungsstelle, value, "Vermessungsstelle"))
                {
                }
            }
        }

        public string Zulassungsnummer
        {
            get
            {
                return _Zulassungsnummer;
            }
            set
            {
                if (Set(ref _Zulassungsnummer, value, "Zulassungsnummer"))
                {
                }
            }
        }

        public string Kreis
        {
            get
            {
                return _Kreis;
            }
            set
            {
                if (Set(ref _Kreis, value, "Kreis"))
                {
                }
            }
        }

        public string Gemeinde
        {
            get
            {
                return _Gemeinde;
            }
            set
            {
                if (Set(ref _Gemeinde, value, "Gemeinde"))
                {
                }
            }
        }

        public string Gemarkung
        {
            get
            {
                return _Gemarkung;
            }
            set
            {
                if (Set(ref _Gemarkung, value, "Gemarkung"))
                {
                }
            }
        }

        public string Flur
        {
            get
            {
                return _Flur;
            }
            set
            {
                if (Set(ref _Flur, value, "Flur"))
                {
                }
            }
        }

        public string Flurstücke
        {
            get
            {
                return _Flurstücke;
            }
            set
            {
                if (Set(ref _Flurstücke, value, "Flurstücke"))
                {
                }
            }
        }

        /// <summary>
        /// Plain auto-property that is not routed through Set. If it is assigned null, the foreach
        /// in PrintListeDerAbmarkungen throws a NullReferenceException.
        /// </summary>
        public ObservableCollection<string> ListeDerZurückgestelltenAbmarkungen { get; set; }


        public string Besonderheiten
        {
            get
            {
                return _Besonderheiten;
            }
            set
            {
                if (Set(ref _Besonderheiten, value, "Besonderheiten"))
                {
                }
            }
        }

        public string ÖrtlicheBearbeitung
        {
            get
            {
                return _ÖrtlicheBearbeitung;
            }
            set
            {
                if (Set(ref _ÖrtlicheBearbeitung, value, "ÖrtlicheBearbeitung"))
                {
                }
            }
        }

        public string HäuslicheBearbeitung
        {
            get
            {
                return _HäuslicheBearbeitung;
            }
            set
            {
                if (Set(ref _HäuslicheBearbeitung, value, "HäuslicheBearbeitung"))
                {
                }
            }
        }

        #endregion

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IAnlage8Seite
        /// reference. It passes the printer on to the inherited _Print.
        /// </summary>
        void IAnlage8Seite.Print(IGenericPrinter printer)
        {
            _Print(printer);
        }

        /// <summary>
        /// Each call starts at the VertikalPosition left by the previous box, so reordering these
        /// lines reorders the boxes on the page.
        /// </summary>
        protected override void PrintInhalt()
        {
            PrintVermessungstelle();
            PrintOrtDerVermessung();
            PrintListeDerAbmarkungen();
            PrintBesonderheiten();
            PrintBearbeitung();
            PrintVollständig();
        }

        protected override void PrintInit()
        {
            Printer.SetPageSettingsA4Portrait();
            // Margin values are in the same units as the layout offsets below, which are measured
            // against the page limit of 26 used by CheckSeitenlänge.
            Printer.SetMargins(left: 2, above: 2.2f, right: 1.3f, below: 1);
        }

        protected override void PrintKopf()
        {
            _PrintKopf("A", "Verwaltungsdaten");
        }

        /// <summary>
        /// Box 1.2 high. Captions sit at offset 0.3 and the two entered values at offset 0.7, in a
        /// left column at x=0.2 and a second column at x=9.0.
        /// </summary>
        private void PrintVermessungstelle()
        {
            BoxVertikal = 1.2f;
            Vertikal = VertikalPosition + BoxVertikal;

            Printer.DrawLine(0, Vertikal, RightMaxPosition, Vertikal);//Querlinie unten
            Printer.DrawLine(0.02f, VertikalPosition, 0.02f, Vertikal);//Links vertikal
            Printer.DrawLine(RightMaxPosition, VertikalPosition, RightMaxPosition, Vertikal);//Rechts vertikal


            Printer.SetActualFont(GCRFont.Helvetica30);

            Vertikal = VertikalPosition + 0.3f;
            Printer.SetActualTextPosition(0.2f, Vertikal);
            Printer.WriteText("Vermessungstelle");
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.SetActualTextPosition(9.0f, Vertikal);
            Printer.WriteText("Zulassungsnummer");

            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Vertikal = VertikalPosition + 0.7f;
            Printer.SetActualTextPosition(0.2f, Vertikal);
            Printer.WriteText(_Vermessungsstelle);
            Printer.SetActualTextPosition(9.0f, Vertikal);
            Printer.WriteText(_Zulassungsnummer);

            VertikalPosition += BoxVertikal;
        }

        /// <summary>
        /// Box 1.75 high with three text rows: the title at +0.3, five captions at +0.7 and the
        /// values at +1.2. Each value shares its caption's x position (1.8, 5.9, 9.1, 12.8, 15.6),
        /// so it prints directly under that caption.
        /// </summary>
        private void PrintOrtDerVermessung()
        {
            BoxVertikal = 1.75f;
            Vertikal = VertikalPosition + BoxVertikal;

            Printer.DrawLine(0, Vertikal, RightMaxPosition, Vertikal);//Querlinie unten
            Printer.DrawLine(0.02f, VertikalPosition, 0.02f, Vertikal);//Links vertikal
            Printer.DrawLine(RightMaxPosition, VertikalPosition, RightMaxPosition, Vertikal);//Rechts vertikal

            Vertikal = VertikalPosition + 0.3f;
            Printer.SetActualFont(GCRFont.Helvetica30);
            Printer.SetActualTextPosition(0.2f, Vertikal);
            Printer.WriteText("Ort der Vermessung");

            Vertikal = VertikalPosition + 0.7f;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.SetActualTextPosition(1.8f, Vertikal);
            Printer.WriteText("Kreis");
            Printer.SetActualTextPosition(5.9f, Vertikal);
            Printer.WriteText("Gemeinde");
            Printer.SetActualTextPosition(9.1f, Vertikal);
            Printer.WriteText("Gemarkung");
            Printer.SetActualTextPosition(12.8f, Vertikal);
            Printer.WriteText("Flur");
            Printer.SetActualTextPosition(15.6f, Vertikal);
            Printer.WriteText("Flurstücke");

            Vertikal = VertikalPosition + 1.2f;
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.SetActualTextPosition(1.8f, Vertikal);
            Printer.WriteText(_Kreis);
            Printer.SetActualTextPosition(5.9f, Vertikal);
            Printer.WriteText(_Gemeinde);
            Printer.SetActualTextPosition(9.1f, Vertikal);
            Printer.WriteText(_Gemarkung);
            Printer.SetActualTextPosition(12.8f, Vertikal);
            Printer.WriteText(_Flur);
            Printer.SetActualTextPosition(15.6f, Vertikal);
            Printer.WriteText(_Flurstücke);

            VertikalPosition += BoxVertikal;
        }

        /// <summary>
        /// Unlike the other boxes, the frame is drawn at the end by PrintRahmenMesswerte, because
        /// the box height is only known after the entries have been laid out. BoxVertikal starts at
        /// 1.75 and grows by 0.5 for every extra row.
        /// </summary>
        private void PrintListeDerAbmarkungen()
        {
            BoxVertikal = 1.75f;

            Vertikal = VertikalPosition + 0.3f;
            Printer.SetActualFont(GCRFont.Helvetica30);
            Printer.SetActualTextPosition(0.2f, Vertikal);
            Printer.WriteText("Liste der zurückgestellten Abmarkungen");

            Vertikal = VertikalPosition + 0.7f;
            Printer.SetActualFont(GCRFont.Helvetica25);
            // Four right-aligned columns at x = 3, 7.3, 11.6 and 15.9, which is colstart plus 0,
            // 1, 2 and 3 times colstep. The entries below reuse the same x positions.
            float colstart = 3;
            float colstep = 4.3f;
            float col = colstart;
            Printer.SetActualTextPosition(col, Vertikal);
            Printer.WriteTextRightAligned("PKN");
            col += colstep; Printer.SetActualTextPosition(col, Vertikal);
            Printer.WriteTextRightAligned("PKN");
            col += colstep; Printer.SetActualTextPosition(col, Vertikal);
            Printer.WriteTextRightAligned("PKN");
            col += colstep; Printer.SetActualTextPosition(col, Vertikal);
            Printer.WriteTextRightAligned("PKN");

            //Liste der Abmarkungen
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            // The first entry row sits 0.5 below the "PKN" captions, at VertikalPosition + 1.2.
            var inc = 0.5f;
            Vertikal += inc;
            col = colstart;
            int zähler = 0;
            // Worked example with 9 entries: entries 1–4 fill the first row, entry 5 wraps to a
            // second row, entries 6–8 complete it and entry 9 wraps again. That makes two wraps,
            // so BoxVertikal ends at 1.75 + 2 × 0.5 = 2.75.
            foreach (var zarEntry in ListeDerZurückgestelltenAbmarkungen)
            {
                ++zähler;

                // The fifth entry of a row triggers the wrap. zähler is set back to 1 rather than
                // 0 because the current entry is itself the first one in the new row.
                if (zähler > 4)
                {
                    col = colstart;
                    Vertikal += inc;
                    BoxVertikal += inc;

                    // If the grown box would reach past 26, the current frame is closed, which
                    // also advances VertikalPosition, and the heading is printed. The box height
                    // and row position are then reset relative to the new cursor. col has already
                    // been reset above, so the entry starts in the first column.
                    if (BoxVertikal + VertikalPosition > 26f)
                    {
                        PrintRahmenMesswerte();
                        PrintKopf();
                        BoxVertikal = 1.75f;
                        Vertikal = VertikalPosition + 0.3f;
                    }

                    zähler = 1;
                }
                Printer.SetActualTextPosition(col, Vertikal);
                Printer.WriteTextRightAligned(zarEntry);

                col += colstep;
            }

            // Closes the frame around the caption and all entry rows, using the final BoxVertikal.
            PrintRahmenMesswerte();
        }

        /// <summary>
        /// Draws only the bottom line and the two side lines, not a top line. The bottom line sits
        /// 0.03 above the box bottom. The method advances the cursor by the full BoxVertikal, so a
        /// caller must have BoxVertikal set to the height of the box it is closing.
        /// </summary>
        private void PrintRahmenMesswerte()
        {
            Vertikal = VertikalPosition + BoxVertikal - 0.03f;

            Printer.DrawLine(0, Vertikal, RightMaxPosition, Vertikal);//Querlinie unten
            Printer.DrawLine(0.02f, VertikalPosition, 0.02f, Vertikal);//Links vertikal
            Printer.DrawLine(RightMaxPosition, VertikalPosition, RightMaxPosition, Vertikal);//Rechts vertikal

            VertikalPosition += BoxVertikal;
        }

        /// <summary>
        /// The parameter shadows the inherited BoxVertikal, so the check uses the height passed in,
        /// not the current field. Example: with VertikalPosition 23.5 and a height of 3.2 the sum
        /// is 26.7, which is over 26, so the result is true.
        /// </summary>
        private bool CheckSeitenlänge(float BoxVertikal)
        {
            return VertikalPosition + BoxVertikal > 26d;
        }


        private void PrintBesonderheiten()
        {
            // The page check uses the same height, 3.2, that the box is given on the next line.
            // The later box methods keep this pairing with their own heights.
            if (CheckSeitenlänge(3.2f)) PrintKopf();

            BoxVertikal = 3.2f;
            Vertikal = VertikalPosition + BoxVertikal;

            Printer.DrawLine(0, Vertikal, RightMaxPosition, Vertikal);//Querlinie unten
            Printer.DrawLine(0.02f, VertikalPosition, 0.02f, Vertikal);//Links vertikal
            Printer.DrawLine(RightMaxPosition, VertikalPosition, RightMaxPosition, Vertikal);//Rechts vertikal

            Vertikal = VertikalPosition + 0.3f;
            Printer.SetActualFont(GCRFont.Helvetica30);
            Printer.SetActualTextPosition(0.2f, Vertikal);
            Printer.WriteText("Besonderheiten zu den Vermessungsschriften");

            Vertikal = VertikalPosition + 0.7f;
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.SetActualTextPosition(0.2f, Vertikal);
            Printer.WriteText(_Besonderheiten);

            VertikalPosition += BoxVertikal;
        }

        /// <summary>
        /// Box 1.7 high with two columns at x=0.2 and x=8.8. Row offsets are +0.3 for the captions,
        /// +0.8 for the names and +1.2 for the "Name des Bearbeiters" labels, all within the 1.7
        /// height.
        /// </summary>
        private void PrintBearbeitung()
        {
            if (CheckSeitenlänge(1.7f)) PrintKopf();

            BoxVertikal = 1.7f;
            Vertikal = VertikalPosition + BoxVertikal;

            Printer.DrawLine(0, Vertikal, RightMaxPosition, Vertikal);//Querlinie unten
            Printer.DrawLine(0.02f, VertikalPosition, 0.02f, Vertikal);//Links vertikal
            Printer.DrawLine(RightMaxPosition, VertikalPosition, RightMaxPosition, Vertikal);//Rechts vertikal

            Vertikal = VertikalPosition + 0.3f;
            Printer.SetActualFont(GCRFont.Helvetica30);
            Printer.SetActualTextPosition(0.2f, Vertikal);
            Printer.WriteText("Örtliche Bearbeitung");
            Printer.SetActualTextPosition(8.8f, Vertikal);
            Printer.WriteText("Häusliche Bearbeitung");

            Vertikal += 0.5f;
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.SetActualTextPosition(0.2f, Vertikal);
            Printer.WriteText(_ÖrtlicheBearbeitung);
            Printer.SetActualTextPosition(8.8f, Vertikal);
            Printer.WriteText(_HäuslicheBearbeitung);

            Vertikal += 0.4f;
            Printer.SetActualFont(GCRFont.Helvetica25);
            Printer.SetActualTextPosition(0.2f, Vertikal);
            Printer.WriteText("Name des Bearbeiters");
            Printer.SetActualTextPosition(8.8f, Vertikal);
            Printer.WriteText("Name des Bearbeiters");

            VertikalPosition += BoxVertikal;
        }

        /// <summary>
        /// Box 5.5 high. The text offsets add up to 0.3, then 2.6 for the date, 2.9 for
        /// "Dienstsiegel" and 5.0 for "Datum und Unterschrift", which keeps the last line inside
        /// the box.
        /// </summary>
        private void PrintVollständig()
        {
            if (CheckSeitenlänge(5.5f)) PrintKopf();

            BoxVertikal = 5.5f;
            Vertikal = VertikalPosition + BoxVertikal;

            Printer.DrawLine(0, Vertikal, RightMaxPosition, Vertikal);//Querlinie unten
            Printer.DrawLine(0.02f, VertikalPosition, 0.02f, Vertikal);//Links vertikal
            Printer.DrawLine(RightMaxPosition, VertikalPosition, RightMaxPosition, Vertikal);//Rechts vertikal

            Vertikal = VertikalPosition + 0.3f;
            Printer.SetActualFont(GCRFont.Helvetica30);
            Printer.SetActualTextPosition(0.2f, Vertikal);
            Printer.WriteText("Die Vollständigkeit und Richtigkeit der Vermessungsschriften sind geprüft und werden hiermit bescheinigt.");

            Vertikal += 2.3f;
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.SetActualTextPosition(9.3f, Vertikal);
            // Prints the current date at print time in the short date format of the current
            // culture. No date is stored in this class.
            Printer.WriteText(DateTime.Now.ToShortDateString());

            Printer.SetActualFont(GCRFont.Helvetica15);
            Vertikal += 0.3f;
            Printer.SetActualTextPosition(4f, Vertikal);
            Printer.WriteText("Dienstsiegel");

            Printer.SetActualFont(GCRFont.Helvetica20);
            Vertikal += 2.1f;
            Printer.SetActualTextPosition(12f, Vertikal);
            Printer.WriteText("Datum und Unterschrift");

            VertikalPosition += BoxVertikal;
        }
    }
}
