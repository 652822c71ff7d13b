/*
 * Lays out section B1, the GNSS measurement sheet, on A4 landscape. The page has a general block
 * with receiver data and a choice between real-time coordinates and baselines, three header rows,
 * one table row per entry in ListeDerMesswerte and an explanatory footer. It uses the same cursor
 * scheme as section A: each box method sets BoxVertikal, draws lines from the inherited
 * VertikalPosition downward, writes text at fixed offsets and advances the cursor. The table
 * columns are bounded by dividers at x = 4.5, 9.0, 13.1 and 19.0. These dividers are repeated in
 * the header rows and in PrintRahmenMesswerte so the vertical lines line up from box to box.
 */
using MelvaFen;

namespace _7_GCR_Anlage08_NRW
{
    public sealed class AbschnittB1_Echtzeit : AbschnittAbstract, IAnlage8Seite
    {
        #region Fields

        /// <summary>
        /// Created once in the constructor and exposed only through a getter. Callers fill this
        /// same list object rather than replacing it.
        /// </summary>
        private ListeDerGNSSMesswerte _Messwerte;

        /// <summary>
        /// HerstellerTyp and the two serial numbers have no default and stay null until they are
        /// set.
        /// </summary>
        private string _HerstellerTyp;
        private string _SerNrEmpfänger;
        private string _SerNrAntenne;
        private string _Intervall;
        private string _MinElevationswinkel;
        private string _BeobachteteFrequenzen;
        private string _MaximalerGDOP;
        /// <summary>
        /// Chooses which of the two checkbox circles in PrintAllgemein receives the "X".
        /// </summary>
        private bool _AlsEchtzeitmessung;

        #endregion

        #region Constructors

        public AbschnittB1_Echtzeit() : base()
        {
            // The base constructor has already run, so this value replaces whatever width the base
            // set. It matches the wider landscape page used by every right-hand frame line in this
            // class.
            RightMaxPosition = 26.95f;

            _Messwerte = new ListeDerGNSSMesswerte();
            _Intervall = "1";
            _MinElevationswinkel = "15";
            _BeobachteteFrequenzen = "L1 und L2";
            _MaximalerGDOP = "6.0 / 8.0";
            _AlsEchtzeitmessung = true;
        }

        #endregion

        #region Properties

        public ListeDerGNSSMesswerte ListeDerMesswerte
        {
            get
            {
                return _Messwerte;
            }
        }

        public string HerstellerTyp
        {
            get
            {
                return _HerstellerTyp;
            }
            set
            {
                // Plain field setter with no notification. This differs from section A's
                // properties, which go through the inherited Set.
                if (_HerstellerTyp != value)
                {
                    _HerstellerTyp = value;
                }
            }
        }

        public string SerNrEmpfänger
        {
            get
            {
                return _SerNrEmpfänger;
            }
            set
            {
                if (_SerNrEmpfänger != value)
                {
                    _SerNrEmpfänger = value;
                }
            }
        }

        public string SerNrAntenne
        {
            get
            {
                return _SerNrAntenne;
            }
            set
            {
                if (_SerNrAntenne != value)
                {
                    _SerNrAntenne = value;
                }
            }
        }

        public string Intervall
        {
            get
            {
                return _Intervall;
            }
            set
            {
                if (_Intervall != value)
                {
                    _Intervall = value;
                }
            }
        }

        public string MinElevationswinkel
        {
            get
            {
                return _MinElevationswinkel;
            }
            set
            {
                if (_MinElevationswinkel != value)
                {
                    _MinElevationswinkel = value;
                }
            }
        }

        public string BeobachteteFrequenzen
        {
            get
            {
                return _BeobachteteFrequenzen;
            }
            set
            {
                if (_BeobachteteFrequenzen != value)
                {
                    _BeobachteteFrequenzen = value;
                }
            }
        }

        public string MaximalerGDOP
        {
            get
            {
                return _MaximalerGDOP;
            }
            set
            {
                if (_MaximalerGDOP != value)
                {
                    _MaximalerGDOP = value;
                }
            }
        }

        public bool AlsEchtzeitmessung
        {
            get
            {
                return _AlsEchtzeitmessung;
            }
            set
            {
                if (_AlsEchtzeitmessung != value)
                {
                    _AlsEchtzeitmessung = value;
                }
            }
        }

        #endregion

        void IAnlage8Seite.Print(IGenericPrinter printer)
        {
            _Print(printer);
        }

        protected override void PrintInhalt()
        {
            PrintAllgemein();
            PrintÜberschrift_1();
            PrintÜberschrift_2();
            PrintÜberschrift_3();
            PrintMesswerte();
            PrintFuss();
        }

        protected override void PrintInit()
        {
            // The new section is started before the landscape page size and margins are applied.
            Printer.SetNewSection();
            Printer.SetPageSettingsA4Landscape();
            Printer.SetMargins(left: 1.2f, above: 1f, right: 1.5f, below: 1.5f);
        }

        protected override void PrintKopf()
        {
            _PrintKopf("B1", "GNSS-Messwerte");
        }

        /// <summary>
        /// Box 2.5 high, split by dividers at x=0.02, 2.2 and 15.0. Captions are written first in
        /// rows 0.35 apart starting at +0.15. The entered values are then written in a second pass
        /// that restarts at +0.15, so each value lands on the same row as its caption.
        /// </summary>
        private void PrintAllgemein()
        {
            BoxVertikal = 2.5f;
            Vertikal = VertikalPosition + BoxVertikal;

            Printer.DrawLine(0, Vertikal, RightMaxPosition, Vertikal);//Querlinie unten
            Printer.DrawLine(0.02f, VertikalPosition, 0.02f, Vertikal);//Links vertikal
            Printer.DrawLine(2.2f, VertikalPosition, 2.2f, Vertikal);//Links vertikal II
            Printer.DrawLine(15.0f, VertikalPosition, 15.0f, Vertikal);//Rechts vertikal
            Printer.DrawLine(RightMaxPosition, VertikalPosition, RightMaxPosition, Vertikal);//Rechts vertikal

            #region Zeilen I -> V

            Printer.SetActualFont(GCRFont.Helvetica25);

            float increment = 0.35f;
            Vertikal = VertikalPosition + 0.15f;

            Printer.SetActualTextPosition(2.3f, Vertikal);
            Printer.WriteText("GNSS-Vermessungssystem (Hersteller, Typ):");
            Printer.SetActualTextPosition(15.1f, Vertikal);
            Printer.WriteText("Satellitenempfang:");

            Vertikal += increment;
            Printer.SetActualTextPosition(2.3f, Vertikal);
            Printer.WriteText("Ser.-Nr. Empfänger:");
            Printer.SetActualTextPosition(15.1f, Vertikal);
            Printer.WriteText("Aufzeichnungsintervall");

            Vertikal += increment;
            Printer.SetActualTextPosition(2.3f, Vertikal);
            Printer.WriteText("Ser.-Nr. Antenne:");
            Printer.SetActualTextPosition(15.1f, Vertikal);
            Printer.WriteText("min.Elevationswinkel");

            Vertikal += increment;
            Printer.SetActualTextPosition(15.1f, Vertikal);
            Printer.WriteText("beobachtete Frequenzen / Beobachtungsgrößen");

            Vertikal += increment;
            // Two ZapfDingbats "o" glyphs draw the checkbox circles at x=3.96 and x=9.0. The "X"
            // below is placed 0.04 to the right of one of them.
            Printer.SetActualFont(GCRFont.ZapfDingBats35);
            Printer.SetActualTextPosition(3.96f, Vertikal);
            Printer.WriteText("o");
            Printer.SetActualTextPosition(9.0f, Vertikal);
            Printer.WriteText("o");

            Printer.SetActualFont(GCRFont.Helvetica25);
            // true places the mark at x=4.0, next to "Echtzeitkoordinaten". false places it at
            // x=9.04, next to "Basislinien".
            if (_AlsEchtzeitmessung)
            {
                Printer.SetActualTextPosition(4.0f, Vertikal);
            }
            else
            {
                Printer.SetActualTextPosition(9.04f, Vertikal);
            }
            Printer.WriteText("X");

            Printer.SetActualTextPosition(4.7f, Vertikal);
            Printer.WriteText("Echtzeitkoordinaten");
            Printer.SetActualTextPosition(10.0f, Vertikal);
            Printer.WriteText("Basislinien");
            Printer.SetActualTextPosition(15.1f, Vertikal);
            Printer.WriteText("maximaler PDOP/GDOP");

            Printer.SetActualFont(GCRFont.Helvetica20);
            // The extra 0.1 gives this smaller note line a slightly larger gap than the regular
            // 0.35 row step.
            Vertikal = Vertikal + increment + 0.1f;
            Printer.SetActualTextPosition(2.5f, Vertikal);
            Printer.WriteText("(direkter Übergang ins Zielsystem ETRS89/UTM)");


            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);

            Vertikal = VertikalPosition + 0.15f;
            Printer.SetActualTextPosition(9.0f, Vertikal);
            Printer.WriteText(_HerstellerTyp);

            Vertikal += increment;
            Printer.SetActualTextPosition(9.0f, Vertikal);
            Printer.WriteText(_SerNrEmpfänger);
            Printer.SetActualTextPosition(21.4f, Vertikal);
            // Plain string concatenation, so with Intervall "1" this prints "1 Sek.". If Intervall
            // is null, only " Sek." is printed.
            Printer.WriteText(_Intervall + " Sek.");

            Vertikal += increment;
            Printer.SetActualTextPosition(9.0f, Vertikal);
            Printer.WriteText(SerNrAntenne);
            Printer.SetActualTextPosition(21.4f, Vertikal);
            Printer.WriteText(_MinElevationswinkel + " Grad");

            Vertikal += increment;
            Printer.SetActualTextPosition(21.4f, Vertikal);
            Printer.WriteText(_BeobachteteFrequenzen);

            Vertikal += increment;
            Printer.SetActualTextPosition(21.4f, Vertikal);
            // Fifth row, on the same line as the "maximaler PDOP/GDOP" caption.
            Printer.WriteText(_MaximalerGDOP);

            VertikalPosition += BoxVertikal;
            #endregion
        }

        /// <summary>
        /// Box 0.8 high, using the table's column dividers. The centred captions sit at the middles
        /// of their columns, for example 2.25 = (0 + 4.5) / 2, 6.75 = (4.5 + 9.0) / 2, 11.05 = (9.0
        /// + 13.1) / 2 and 16.05 = (13.1 + 19.0) / 2. Three text rows are placed at offsets 0.1,
        /// 0.25 and 0.45.
        /// </summary>
        private void PrintÜberschrift_1()
        {
            BoxVertikal = 0.8f;
            Vertikal = VertikalPosition + BoxVertikal;

            Printer.DrawLine(0, Vertikal, RightMaxPosition, Vertikal);//Querlinie unten
            Printer.DrawLine(0.02f, VertikalPosition, 0.02f, Vertikal);//Links vertikal
            Printer.DrawLine(4.5f, VertikalPosition, 4.5f, Vertikal);//Links vertikal II
            Printer.DrawLine(9.0f, VertikalPosition, 9.0f, Vertikal);//Links vertikal III
            Printer.DrawLine(13.1f, VertikalPosition, 13.1f, Vertikal);//Links vertikal IV
            Printer.DrawLine(19.0f, VertikalPosition, 19.0f, Vertikal);//Links vertikal V
            Printer.DrawLine(RightMaxPosition, VertikalPosition, RightMaxPosition, Vertikal);//Rechts vertikal

            Printer.SetActualFont(GCRFont.Helvetica25);

            Vertikal = VertikalPosition + 0.1f;
            Printer.SetActualTextPosition(2.25f, Vertikal);
            Printer.WriteTextCentered("Standpkt./ Ref.St./ VRS");
            Printer.SetActualTextPosition(6.75f, Vertikal);
            Printer.WriteTextCentered("Zielpunkt");
            Printer.SetActualTextPosition(11.05f, Vertikal);
            Printer.WriteTextCentered("Koordinaten");

            Printer.SetActualTextPosition(16.05f, Vertikal);
            Printer.WriteTextCentered("Genauigkeitswerte");
            Printer.SetActualTextPosition(19.1f, Vertikal);
            Printer.WriteText("Lös.typ");
            Printer.SetActualTextPosition(23.2f, Vertikal);
            Printer.WriteText("Messzeit (ggf. von - bis)");

            Vertikal = VertikalPosition + 0.25f;
            Printer.SetActualTextPosition(20.5f, Vertikal);
            Printer.WriteText("DOP");
            Printer.SetActualTextPosition(21.4f, Vertikal);
            Printer.WriteText("Epochen");

            Vertikal = VertikalPosition + 0.45f;
            Printer.SetActualTextPosition(2.25f, Vertikal);
            Printer.WriteTextCentered("Nr.");

            Printer.SetActualTextPosition(6.75f, Vertikal);
            Printer.WriteTextCentered("PKN");
            Printer.SetActualTextPosition(10.25f, Vertikal);
            Printer.WriteTextCentered("Ostwert");
            Printer.SetActualTextPosition(12.25f, Vertikal);
            Printer.WriteTextCentered("Nordwert");

            Printer.SetActualTextPosition(14.1f, Vertikal);
            Printer.WriteTextCentered("sx");
            Printer.SetActualTextPosition(16.1f, Vertikal);
            Printer.WriteTextCentered("sy");
            Printer.SetActualTextPosition(18.1f, Vertikal);
            Printer.WriteTextCentered("andere");

            Printer.SetActualTextPosition(19.5f, Vertikal);
            Printer.WriteTextCentered("# SV");

            Printer.SetActualTextPosition(23.3f, Vertikal);
            Printer.WriteTextCentered("Datum");
            Printer.SetActualTextPosition(25.5f, Vertikal);
            Printer.WriteTextCentered("Uhrzeit");

            VertikalPosition += BoxVertikal;
        }

        /// <summary>
        /// One 0.4-high row in the input font. It repeats the column dividers and names the fields
        /// shown in the rows below, such as "KQ / F" and "GDOP".
        /// </summary>
        private void PrintÜberschrift_2()
        {
            BoxVertikal = 0.4f;
            Vertikal = VertikalPosition + BoxVertikal;

            Printer.DrawLine(0, Vertikal, RightMaxPosition, Vertikal);//Querlinie unten
            Printer.DrawLine(0.02f, VertikalPosition, 0.02f, Vertikal);//Links vertikal
            Printer.DrawLine(4.5f, VertikalPosition, 4.5f, Vertikal);//Links vertikal II
            Printer.DrawLine(9.0f, VertikalPosition, 9.0f, Vertikal);//Links vertikal III
            Printer.DrawLine(13.1f, VertikalPosition, 13.1f, Vertikal);//Links vertikal IV
            Printer.DrawLine(19.0f, VertikalPosition, 19.0f, Vertikal);//Links vertikal V
            Printer.DrawLine(RightMaxPosition, VertikalPosition, RightMaxPosition, Vertikal);//Rechts vertikal

            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);

            Vertikal = VertikalPosition + 0.1f;
            Printer.SetActualTextPosition(2.25f, Vertikal);
            Printer.WriteTextCentered("VRS");
            Printer.SetActualTextPosition(6.75f, Vertikal);
            Printer.WriteTextCentered("Zielpunkt");
            Printer.SetActualTextPosition(10.25f, Vertikal);
            Printer.WriteTextCentered("Ostwert");
            Printer.SetActualTextPosition(12.25f, Vertikal);
            Printer.WriteTextCentered("Nordwert");

            Printer.SetActualTextPosition(14.1f, Vertikal);
            Printer.WriteTextCentered("KQ / F");

            Printer.SetActualTextPosition(19.1f, Vertikal);
            Printer.WriteText("# SV");
            Printer.SetActualTextPosition(20.5f, Vertikal);
            Printer.WriteText("GDOP");

            VertikalPosition += BoxVertikal;
        }

        /// <summary>
        /// A 0.4-high caption row with only its outer lines, so "Vermessungspunkte" spans the full
        /// table width.
        /// </summary>
        private void PrintÜberschrift_3()
        {
            BoxVertikal = 0.4f;
            Vertikal = VertikalPosition + BoxVertikal;

            Printer.DrawLine(0, Vertikal, RightMaxPosition, Vertikal);//Querlinie unten
            Printer.DrawLine(0.02f, VertikalPosition, 0.02f, Vertikal);//Links vertikal
            Printer.DrawLine(RightMaxPosition, VertikalPosition, RightMaxPosition, Vertikal);//Rechts vertikal

            Printer.SetActualFont(GCRFont.Helvetica25);

            Vertikal = VertikalPosition + 0.1f;
            Printer.SetActualTextPosition(0.1f, Vertikal);
            Printer.WriteText("Vermessungspunkte");

            VertikalPosition += BoxVertikal;
        }

        /// <summary>
        /// The frame is drawn at the end, once the number of rows is known. Vertikal starts one
        /// increment above the first row so that the first += increment lands at VertikalPosition +
        /// 0.1. After n rows without a page break, BoxVertikal is 0.5 + 0.5n. An empty list leaves
        /// a 0.5-high empty frame.
        /// </summary>
        private void PrintMesswerte()
        {
            BoxVertikal = 0.5f;
            Printer.SetActualFont(GCRFont.Helvetica30Eingabe);

            float increment = 0.5f;
            Vertikal = VertikalPosition + 0.1f - increment;
            foreach (IGNSSMesswerte messwerte in ListeDerMesswerte)
            {
                Vertikal += increment;
                BoxVertikal += increment;

                // When the box would pass 17, the increment just added is taken back so the closed
                // frame ends above this row. The heading is printed, the box and row are reset to
                // the new cursor, and the current row is then printed there. Only PrintKopf is
                // repeated; the three header rows are not.
                if (BoxVertikal + VertikalPosition > 17.0f)//Seitenlänge:17cm
                {
                    BoxVertikal -= increment;
                    PrintRahmenMesswerte();
                    PrintKopf();
                    BoxVertikal = 0.5f;
                    // The data font is selected again after the heading has printed, so the row
                    // does not depend on which font PrintKopf left active.
                    Printer.SetActualFont(GCRFont.Helvetica30Eingabe);
                    Vertikal = VertikalPosition + 0.1f;
                }

                Printer.SetActualTextPosition(3.2f, Vertikal);
                Printer.WriteTextRightAligned(messwerte.Referenz);
                Printer.SetActualTextPosition(8f, Vertikal);
                Printer.WriteTextRightAligned(messwerte.Zielpunkt);

                Printer.SetActualTextPosition(10.95f, Vertikal);
                // The text "32" is prepended to the easting formatted with three decimals. For
                // example, 412345.6789 prints as "32412345.679".
                Printer.WriteTextRightAligned("32" + messwerte.Ostwert.ToString("F3"));
                Printer.SetActualTextPosition(12.85f, Vertikal);
                Printer.WriteTextRightAligned(messwerte.Nordwert.ToString("F3"));

                Printer.SetActualTextPosition(14.1f, Vertikal);
                Printer.WriteTextCentered(messwerte.sx.ToString("F3"));
                Printer.SetActualTextPosition(18.1f, Vertikal);
                Printer.WriteTextCentered(messwerte.andere.ToString("F3"));

                Printer.SetActualTextPosition(19.1f, Vertikal);
                Printer.WriteText(messwerte.SV.ToString());
                Printer.SetActualTextPosition(20.5f, Vertikal);
                Printer.WriteText(messwerte.GDOP.ToString("F1"));
                Printer.SetActualTextPosition(21.4f, Vertikal);
                Printer.WriteText(messwerte.Epochen.ToString());

                Printer.SetActualTextPosition(23.3f, Vertikal);
                // Date and time come from the same DatumUhrzeit value and are formatted with the
                // current culture's short date and long time patterns.
                Printer.WriteTextCentered(messwerte.DatumUhrzeit.ToShortDateString());
                Printer.SetActualTextPosition(25.5f, Vertikal);
                Printer.WriteTextCentered(messwerte.DatumUhrzeit.ToLongTimeString());
            }

            PrintRahmenMesswerte();
        }

        /// <summary>
        /// Same divider positions as the header rows, so the columns continue through the data
        /// area. The bottom line sits 0.03 above the box bottom, and the cursor then advances by
        /// the full BoxVertikal.
        /// </summary>
        private void PrintRahmenMesswerte()
        {
            Vertikal = VertikalPosition + BoxVertikal - 0.03f;

            Printer.DrawLine(0, Vertikal, RightMaxPosition, Vertikal);//Querlinie unten
            Printer.DrawLine(0.02f, VertikalPosition, 0.02f, Vertikal);//Links vertikal
            Printer.DrawLine(4.5f, VertikalPosition, 4.5f, Vertikal);//Links vertikal II
            Printer.DrawLine(9.0f, VertikalPosition, 9.0f, Vertikal);//Links vertikal III
            Printer.DrawLine(13.1f, VertikalPosition, 13.1f, Vertikal);//Links vertikal IV
            Printer.DrawLine(19.0f, VertikalPosition, 19.0f, Vertikal);//Links vertikal V
            Printer.DrawLine(RightMaxPosition, VertikalPosition, RightMaxPosition, Vertikal);//Rechts vertikal

            VertikalPosition += BoxVertikal;
        }

        /// <summary>
        /// Box 1.3 high with three explanation lines at +0.15, +0.5 and +0.85. The user note in the
        /// input font follows its caption on the same line at x=4.55.
        /// </summary>
        private void PrintFuss()
        {
            BoxVertikal = 1.3f;
            Vertikal = VertikalPosition + BoxVertikal;

            Printer.DrawLine(0, Vertikal, RightMaxPosition, Vertikal);//Querlinie unten
            Printer.DrawLine(0.02f, VertikalPosition, 0.02f, Vertikal);//Links vertikal
            Printer.DrawLine(RightMaxPosition, VertikalPosition, RightMaxPosition, Vertikal);//Rechts vertikal

            Printer.SetActualFont(GCRFont.Helvetica25);
            float increment = 0.35f;
            Vertikal = VertikalPosition + 0.15f;

            Printer.SetActualTextPosition(0.1f, Vertikal);
            Printer.WriteText("Erläuterungen:  sx, sy = Standardabweichungen;  # SV = Satellitenzahl;  DOP = Dilution of Precision; Epo = Anzahl der Epochen, die zur Koordinatenbestimmung verwendet werden;  Float Lösungen sind zu kennzeichnen");
            Vertikal += increment;

            Printer.SetActualTextPosition(0.1f, Vertikal);
            Printer.WriteText("Farbkennzeichnung für Floatlösungen:");
            Vertikal += increment;


            Printer.SetActualTextPosition(0.1f, Vertikal);
            Printer.WriteText("Erläuterungen des Anwenders:");
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.SetActualTextPosition(4.55f, Vertikal);
            Printer.WriteText("KQ = Koordinatenqualität (Pos.+ Höhe + Zeit) (m); F = Float-Lösung; GDOP = Geometric Dilution of Precision  ");

            VertikalPosition += BoxVertikal;
        }

        /// <summary>
        /// Visits every page in Pages, makes each one the current page and writes its number
        /// centred at x=25.9 at the height VertikaleSeitenPosition. For example, the second of
        /// three pages gets "2 von ( 3 )".
        /// </summary>
        private void PrintPagenumbers()
        {
            int totalpages = Pages.Count;
            int actualpage = 0;
            foreach (var page in Pages)
            {
                actualpage++;

                Printer.SetActualPage(page);
                Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
                Printer.SetActualTextPosition(25.9f, VertikaleSeitenPosition);
                Printer.WriteTextCentered(actualpage.ToString() + " von ( " + totalpages.ToString() + " )");
            }
        }
    }
}
