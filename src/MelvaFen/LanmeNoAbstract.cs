/*
 * Turns a stream of page, line, column and style commands into calls on abstract output hooks, so
 * a subclass decides where the text goes. Text is collected in a string buffer and handed to
 * PrWritestr only when a line or page break, a font or colour change, or the end of the document
 * forces a flush, so every piece keeps the style it was written in. Style switches only change
 * flags and mark the font as pending. FM_SetFont(true), which runs before every RMR_Code write,
 * folds these flags into one GCRFont. The first write or line break opens output through RMR_Open,
 * and RMR_Close ends it. DF_ZAkt counts the lines on a page, and _VM_Fuss pads the page up to
 * DF_MaxZ, prints a footer and breaks the page.
 */
using System;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Interactive;

namespace MelvaFen
{
    /// <summary>
    /// Abstract KlassenDefinition für einen Druck nach GCR Standard. (seit GCR 6.0)
    /// 
    /// Attribute sind an __ zu erkennen. Die MethodenNamen sind für den Basic Konverter optimiert.
    /// Das heißt es ist möglich die dazugehörigen Basic Methoden einzutragen.
    /// </summary>
    public abstract class LanmeNoAbstract : ILanmeNo
    {

        #region Options
        public bool Mit_Hoehe { get; set; }
        #endregion

        #region Exported-Attributes
        /// <summary>
        /// This is the number of lines a page is padded to by _VM_Fuss. RMR_Open sets it to 68 on
        /// each open and overwrites any earlier value.
        /// </summary>
        public int DF_MaxZ
        {
            get;
            set;
        }
        public bool DF_Mit
        {
            get;
            set;
        }
        /// <summary>
        /// The current page number. _VM_Fuss sets it to the requested page, and both the header
        /// line and the RMR_Open document name print it.
        /// </summary>
        public int DF_Seite
        {
            get;
            set;
        }
        /// <summary>
        /// VM_SVor sets this to true and _VM_Kopf clears it right afterwards.
        /// </summary>
        public bool DF_SollS
        {
            get;
            set;
        }
        /// <summary>
        /// Counts the lines on the current page. Each _VM_DruFZ adds one, and _VM_Fuss resets it to
        /// 0 after its page break.
        /// </summary>
        public int DF_ZAkt
        {
            get;
            set;
        }
        /// <summary>
        /// This is the header text printed by _VM_Kopf. VM_Rech_N and VM_Rech_H go into the footer
        /// line.
        /// </summary>
        public string VM_GKopf
        {
            get;
            set;
        }
        public string VM_Rech_N
        {
            get;
            set;
        }
        public string VM_Rech_H
        {
            get;
            set;
        }
        #endregion

        #region Private-const
        public const float LEFTMARGIN = 1.5f;
        public const float TOPMARGIN = 0.5f;
        public const float RIGHTMARGIN = 1.5f;
        #endregion

        #region Private-Attributes
        /// <summary>
        /// True from FM_DrInit until RMR_Close. While it is false, writes and line breaks open the
        /// output first.
        /// </summary>
        bool war_DrInit = false;
        bool Pr_Emph = false;
        bool Pr_Cond = false;
        Position Pr_Hoch = Position.FP_NORMAL;
        bool Pr_Unde = false;
        bool Pr_Extra = false;
        bool Pr_Italic = false;
        bool Pr_Einga = false;
        bool Pr_Rot = false;
        bool Pr_Enlarg = false;
        GCRFont Pr_Font = null;
        /// <summary>
        /// Makes AV_DrHoch run once per open. RMR_Close clears it.
        /// </summary>
        bool Pr_Select = false;
        /// <summary>
        /// Holds the last colour passed to FPrTextColor. Because it starts at 0, colour 0 needs no
        /// call until another colour has been sent.
        /// </summary>
        Int32 Pr_TColor = 0;

        bool Pr_Open = false;

        /// <summary>
        /// Holds the text written since the last flush. FXPrWritestr empties it.
        /// </summary>
        string sOutBuff = "";
        string Font_Name = "Courier New";
        /// <summary>
        /// This is the text colour used while Pr_Einga is set. It takes precedence over the red of
        /// Pr_Rot.
        /// </summary>
        int Font_Col_E = 0xFF0000;

        /// <summary>
        /// FM_SetFont multiplies the base factor of the active group (N, C or S) by that group's
        /// bold, italic or bold-italic factor.
        /// </summary>
        double Pr_PitchN = 1.0;       /// Charakterbreite für Standarddruck.
        double Pr_PitchNF = 1.0;      /// Charakterbreite für Fettdruck.
        double Pr_PitchNK = 1.0;      /// Charakterbreite für Schrägdruck.
        double Pr_PitcNFK = 1.0;      /// Charakterbreite für Fettschrägdruck.
        double Pr_PitchC = 1.0;       /// Charakterbreite für verengtenDruck.
        double Pr_PitchCF = 1.0;      /// Charakterbreite für verengtenFettdruck.
        double Pr_PitchCK = 1.0;      /// Charakterbreite für verengtenSchrägdruck.
        double Pr_PitcCFK = 1.0;      /// Charakterbreite für verengtenFettschrägdruck.
        double Pr_PitchS = 1.0;       /// Charakterbreite für BreitdruckNormal.
        double Pr_PitchSF = 1.0;      /// Charakterbreite für BreitdruckFett.
        double Pr_PitchSK = 1.0;      /// Charakterbreite für BreitdruckSchräg.
        double Pr_PitcSFK = 1.0;      /// Charakterbreite für BreitdruckFettSchräg.
        bool Is_Pitch = false;

        /// <summary>
        /// Marks a style change that FM_SetFont(true) still has to apply before the next write.
        /// </summary>
        bool Soll_Font = false;

        #endregion

        #region PublicMethods
        /// <summary>
        /// Setting the name forwards it to FPrDocName at once. RMR_Open later sends its own name,
        /// built from DF_Seite.
        /// </summary>
        public string DocName
        {
            get
            {
                return _DocName;
            }
            set
            {
                _DocName = value;
                FPrDocName(value);
            }
        }

        /// <summary>
        /// Only the header and footer texts are set here. Output is opened on first use.
        /// </summary>
        public LanmeNoAbstract()
        {
            VM_GKopf = "Kopfzeile";
            VM_Rech_N = "GCR-6";
            VM_Rech_H = "Jan Muster";
        }

        /// <summary>
        /// Without an argument, the header is for the page after DF_Seite.
        /// </summary>
        void ILanmeNo.VM_Kopf()
        {
            _VM_Kopf(DF_Seite + 1);
        }
        void ILanmeNo.VM_Kopf(int Soll_Seite)
        {
            _VM_Kopf(Soll_Seite);
        }
        /// <summary>
        /// Finishes the current page through VM_SVor, which prints a footer only if lines were
        /// counted and sets DF_Seite to Soll_Seite. It then writes VM_GKopf on the current line,
        /// breaks the line and writes a second line that ends with the new page number.
        /// </summary>
        private void _VM_Kopf(int Soll_Seite) // SH(1367)
        {
            Console.WriteLine("MELVAFEN.LANMENOABSTRACT._VM_KOPF");
            VM_SVor(false, Soll_Seite);
            DF_SollS = false;
            _FM_Cond_Of();
            _FM_Unde_Of();
            VM_DruCo(VM_GKopf);  // Kopfzeile drucken
            _FM_Unde_Of();
            _VM_DruFZ();
            // X receives the width of the first segment, which is 11 for "Kopfzeile 2". The page
            // text is then padded with 50 - 11 = 39 spaces and starts at column 50.
            int X = 0;
            X = _VM_DruF(0, X, "Kopfzeile 2");
            _VM_DruF(50, X, "Seite: " + DF_Seite);
        }
        public void VM_SVor(bool Abschluss)
        {
            VM_SVor(Abschluss, DF_Seite);
        }
        /// <summary>
        /// The order is needed because _VM_Fuss may break the page and sets DF_Seite before
        /// RMR_Open. An open from here therefore names the document after the new page.
        /// </summary>
        public void VM_SVor(bool Abschluss, int Soll_Seite)
        {
            _VM_Fuss(Soll_Seite); // (1374)
            RMR_Open();         // (1375)
            DF_SollS = true;          // (1376)
        }

        void ILanmeNo.VM_Fuss()
        {
            _VM_Fuss(DF_Seite + 1);
        }
        void ILanmeNo.VM_Fuss(int Soll_Seite)
        {
            _VM_Fuss(Soll_Seite);
        }
        /// <summary>
        /// A page with no counted lines gets no footer and no page break; only DF_Seite changes.
        /// </summary>
        private void _VM_Fuss(int Soll_Seite)
        {
            if (DF_ZAkt > 0)  // (1383)
            {
                _VM_DruFZ();
                _VM_DruF(0, 0, DF_MaxZ.ToString());
                while (DF_ZAkt < DF_MaxZ)  // (1384)
                {
                    _VM_DruFZ();
                    _VM_DruF(0, 0, DF_ZAkt.ToString());
                }
                // Each _FM_HalbV adds a counted line, so after a full 68-line page the footer text
                // starts with 70. The first Klei On/Of pair cancels out before anything is
                // printed, while the second pair leaves the footer line in superscript.
                _FM_HalbV();
                _FM_Klei_On();
                _FM_Klei_Of();
                _FM_Cond_Of();
                _FM_HalbV();
                _FM_Klei_On();
                _VM_DruFZZ(DF_ZAkt.ToString() + " " + VM_Rech_N + "IST_EIN_EINGETRAGENES_WARENZEICHEN_VON" + VM_Rech_H + ".");
                _FM_Klei_Of();
                _FM_Cond_Of();
                _VM_DruFF();  // -- neue Seite (1390)
                DF_ZAkt = 0;      // (1391)
            }
            // This is set even when no footer was printed, so a header for an empty page still
            // shows the requested number.
            DF_Seite = Soll_Seite;           // (1392)
        }

        public void VM_DruCo(string St_Code) // (971)
        {
            RMR_Code(St_Code);
        }

        void ILanmeNo.VM_DruFF()
        {
            _VM_DruFF();
        }
        /// <summary>
        /// Breaks the page without touching DF_ZAkt. Only _VM_Fuss resets the count.
        /// </summary>
        private void _VM_DruFF() // SH(1362)
        {
            FPrNewPage();
        }
        /// <summary>
        /// Flushes first so that buffered text stays on the page it was written for.
        /// </summary>
        public bool FPrNewPage() // NEW in .NET Version 5.5.1+
        {
            FXPrWritestr();
            bool bl = PrNewPage();
            return bl;
        }

        void ILanmeNo.VM_DruFZ()
        {
            _VM_DruFZ();
        }
        /// <summary>
        /// Opens the output on first use, breaks the line and counts it. Text written without a
        /// line break adds nothing to DF_ZAkt.
        /// </summary>
        private void _VM_DruFZ() // SH(1334)
        {
            if (!war_DrInit)
            {
                RMR_Open();
            }
            FPrNewLine();
            DF_ZAkt = DF_ZAkt + 1;
        }
        void ILanmeNo.VM_DruFZZ(string Text)
        {
            _VM_DruFZZ(Text);
        }
        /// <summary>
        /// Writes at the current position with no line break and no column padding.
        /// </summary>
        private void _VM_DruFZZ(string Text) // SH(1344)
        {
            RMR_Code(Text);
        }
        int ILanmeNo.VM_DruR(int newColumn, ref int oldColumn, string Text)
        {
            return _VM_DruR(newColumn, ref oldColumn, Text);
        }
        /// <summary>
        /// Right-aligns: the trimmed text is padded so that it ends at newColumn, counted from
        /// oldColumn. For example, with newColumn 20, oldColumn 5 and " 123 ", 12 spaces come
        /// before "123" and 15 is returned.
        /// </summary>
        private int _VM_DruR(int newColumn, ref int oldColumn, string Text) //SH(1350)
        {
            if (newColumn < 0)
            {
                throw new ArgumentException("Column must be greater or equal 0", "newColumn");
            }
            if (oldColumn < 0)
            {
                throw new ArgumentException("Column must be greater or equal 0", "oldColumn");
            }
            int colDiff = newColumn - oldColumn;
            // A newColumn left of oldColumn is rejected, because the gap between them becomes the
            // space count.
            if (colDiff < 0)
            {
                throw new ArgumentException("Column diff must be greater or equal 0. Is " + colDiff, "oldColumn: " + oldColumn + " newColumn: " + newColumn);
            }
            Text = Text.Trim();
            // If the trimmed text is wider than newColumn - oldColumn, the space count is negative
            // and the String constructor throws ArgumentOutOfRangeException.
            Text = new String(' ', newColumn - Text.Length - oldColumn) + Text;
            RMR_Code(Text);
            // Returns the width written in this call, which is newColumn - oldColumn when the text
            // fits. It equals the new absolute column only when oldColumn was 0.
            return Text.Length;
        }
        int ILanmeNo.VM_DruF(int newColumn, int oldColumn, string Text)
        {
            return _VM_DruF(newColumn, oldColumn, Text);
        }
        /// <summary>
        /// Left-aligns: newColumn - oldColumn spaces go before the untrimmed text, and the padded
        /// length is returned. For example, (0, 0, "abc") gives 3 and (10, 3, "abc") gives 10.
        /// </summary>
        private int _VM_DruF(int newColumn, int oldColumn, string Text)   // SH(1361)
        {
            if (newColumn < 0)
            {
                throw new ArgumentException("Column must be greater or equal 0", "newColumn");
            }
            if (oldColumn < 0)
            {
                throw new ArgumentException("Column must be greater or equal 0", "oldColumn");
            }
            int colDiff = newColumn - oldColumn;
            if (colDiff < 0)
            {
                throw new ArgumentException("Column diff must be greater or equal 0. Is " + colDiff, "oldColumn: " + oldColumn + " newColumn: " + newColumn);
            }
            Text = new String(' ', newColumn - oldColumn) + Text;
            RMR_Code(Text);
            return Text.Length;
        }
        /// <summary>
        /// For a column that is a multiple of 10 from 10 to 130, the start moves by 10 -
        /// Text.Length, so the text ends at newColumn + 10; "abc" at 30 starts at 37. Any other
        /// column leaves the text left-aligned at newColumn.
        /// </summary>
        int ILanmeNo.VM_DruS(int newColumn, ref int oldColumn, string Text)
        {
            int newL = 0;
            switch (newColumn)
            {
                case 10:
                case 20:
                case 30:
                case 40:
                case 50:
                case 60:
                case 70:
                case 80:
                case 90:
                case 100:
                case 110:
                case 120:
                case 130:
                    // Text longer than 10 makes newL negative and moves the start to the left. If
                    // the start passes oldColumn, _VM_DruF throws ArgumentException.
                    newL = 10 - Text.Length;
                    break;
            }
            return _VM_DruF(newColumn + newL, oldColumn, Text);
        }

        void ILanmeNo.FM_HalbV()
        {
            _FM_HalbV();
        }
        /// <summary>
        /// Produces an ordinary counted line break, the same as _VM_DruFZ.
        /// </summary>
        private void _FM_HalbV() // // SH(2842)
        {
            _VM_DruFZ();
        }


        void ILanmeNo.FM_Hoch_On()
        {
            _FM_Hoch_On();
        }
        /// <summary>
        /// Like the other style switches, this changes the flag and marks the font as pending only
        /// when the state really changes. The font itself is applied at the next write.
        /// </summary>
        private void _FM_Hoch_On() // (2814)
        {
            if (Pr_Hoch != Position.FP_SUPERSCRIPT)
            {
                Pr_Hoch = Position.FP_SUPERSCRIPT;
                FM_SetFont(false);
            }

        }
        void ILanmeNo.FM_Klei_On()
        {
            _FM_Klei_On();
        }
        /// <summary>
        /// Klei On and Of map directly to the Hoch switches.
        /// </summary>
        private void _FM_Klei_On() //(2787)
        {
            _FM_Hoch_On();
        }
        void ILanmeNo.FM_Hoch_Of()
        {
            _FM_Hoch_Of();
        }
        private void _FM_Hoch_Of()  // (2807)
        {
            if (Pr_Hoch != Position.FP_NORMAL)
            {
                Pr_Hoch = Position.FP_NORMAL;
                FM_SetFont(false);
            }
        }
        void ILanmeNo.FM_Klei_Of()
        {
            _FM_Klei_Of();
        }
        private void _FM_Klei_Of() // (2780)
        {
            _FM_Hoch_Of();
        }
        void ILanmeNo.FM_Cond_Of()
        {
            _FM_Cond_Of();
        }
        /// <summary>
        /// Clears both the Extra and Cond modes in one step.
        /// </summary>
        private void _FM_Cond_Of()  // (2797)
        {
            if (Pr_Extra || Pr_Cond)
            {
                Pr_Extra = false;
                Pr_Cond = false;
                FM_SetFont(false); // (2804)
            }
        }
        void ILanmeNo.FM_Cond_On()
        {
            _FM_Cond_On();
        }
        /// <summary>
        /// Cond and Extra exclude each other, so turning Cond on clears Extra.
        /// </summary>
        private void _FM_Cond_On()   // (2788)
        {
            if (Pr_Extra || !Pr_Cond)
            {
                Pr_Extra = false;
                Pr_Cond = true;
                FM_SetFont(false); // (2795)
            }
        }
        void ILanmeNo.FM_Eing_On()  // (2961)
        {
            _FM_Eing_On();
        }
        /// <summary>
        /// Sets italic together with Pr_Einga, which later selects Font_Col_E as the text colour.
        /// Eing_Of clears both flags, so italic from FM_Ital_On is cleared as well.
        /// </summary>
        private void _FM_Eing_On()  // (2962)
        {
            if (!Pr_Italic || !Pr_Einga)  // (2963)
            {
                Pr_Italic = true;
                Pr_Einga = true;
                FM_SetFont(false);
            }
        }
        void ILanmeNo.FM_Eing_Of()  // (2969)
        {
            if (Pr_Italic || Pr_Einga)
            {
                Pr_Italic = false;
                Pr_Einga = false;
                FM_SetFont(false);
            }
        }
        public void FM_Emph_Of() // SH(2752)
        {
            if (Pr_Emph == true)
            {
                Pr_Emph = false; // (2759);
                FM_SetFont(false);
            }
        }
        public void FM_Emph_On() // SH(2765)
        {
            if (Pr_Emph == false)
            {
                Pr_Emph = true;
                FM_SetFont(false); // (2773);
            }
        }
        public void FM_Enla_On()
        {
            if (Pr_Enlarg == false)
            {
                Pr_Enlarg = true;
                FM_SetFont(false);
            }
        }
        /// <summary>
        /// Leaving enlarged mode also switches condensed mode on and clears Extra through
        /// _FM_Cond_On.
        /// </summary>
        public void FM_Enla_Of()    // (2881)
        {
            if (Pr_Enlarg == true)
            {
                Pr_Enlarg = false;
                _FM_Cond_On();
                FM_SetFont(false);
            }
        }
        /// <summary>
        /// This only turns Extra on and clears Cond. _FM_Cond_Of or _FM_Cond_On clear Extra again.
        /// </summary>
        public void FM_Extra_s()  // (2888)
        {
            if (Pr_Extra == false)
            {
                Pr_Extra = true;
                Pr_Cond = false;
                FM_SetFont(false); //  (2897)
            }
        }
        public void FM_Ital_On()  // (2909)
        {
            if (Pr_Italic == false)
            {
                Pr_Italic = true;
                FM_SetFont(false); //  (2919)
            }
        }
        public void FM_Ital_Of()  // (2935)
        {
            if (Pr_Italic == true)
            {
                Pr_Italic = false;
                FM_SetFont(false); //  (2942)
            }
        }
        /// <summary>
        /// Clears Pr_Einga because FM_SetFont would otherwise pick Font_Col_E over red. Italic set
        /// by Eing stays on.
        /// </summary>
        public void FM_Rot_On()  // (2980)
        {
            if (Pr_Rot == false)
            {
                Pr_Rot = true;
                Pr_Einga = false; // (2990)
                FM_SetFont(false);
            }
        }
        /// <summary>
        /// Also clears Pr_Einga, so Eing colouring is dropped when red is turned off.
        /// </summary>
        public void FM_Rot_Of()  // (3000)
        {
            if (Pr_Rot == true)
            {
                Pr_Rot = false;
                Pr_Einga = false; // (3007)
                FM_SetFont(false);
            }
        }
        void ILanmeNo.FM_Unde_Of()
        {
            _FM_Unde_Of();
        }
        private void _FM_Unde_Of() // (2848)
        {
            if (Pr_Unde)
            {
                Pr_Unde = false; // (2855)
                FM_SetFont(false);
            }
        }
        void ILanmeNo.FM_Unde_On()
        {
            _FM_Unde_On();
        }
        private void _FM_Unde_On()  // (2839)
        {
            if (!Pr_Unde)
            {
                Pr_Unde = true;
                FM_SetFont(false); // (2846);
            }
        }


        /// <summary>
        /// Every text write passes through here. It opens the output if needed, applies any pending
        /// style with FM_SetFont(true) and then buffers the text, so the font is settled before the
        /// text enters the buffer.
        /// </summary>
        public void RMR_Code(string Character) // (207)
        {
            if (!war_DrInit)
            {
                RMR_Open();
            }
            FM_SetFont(true);
            String x = Character;
            RMR_QQOut(x);  // (209)
        }

        /// <summary>
        /// Does nothing while the output is open. Otherwise it runs AV_DrHoch once and names the
        /// document from DF_Seite ("GC-R: S.: 0" before any page is set). It then sets up the font
        /// through FM_DrInit and fixes DF_MaxZ at 68.
        /// </summary>
        public void RMR_Open()   //(117)
        {
            if (!Pr_Open)
            {
                if (!Pr_Select)
                {
                    AV_DrHoch();
                    Pr_Select = true;
                }
                FPrDocName("GC-R: S.: " + DF_Seite);
                FM_DrInit();
                DF_MaxZ = 68; // (123)
                if (!Is_Pitch)
                {
                    FM_SetPitch();
                    Is_Pitch = true;
                }
                Pr_Open = true;
            }
        }

        public void RMR_QQOut(String x) // (245)
        {
            if (!war_DrInit)
            {
                RMR_Open();
            }
            FPrWriteStr(x);
        }

        void ILanmeNo.Close(bool Abort)
        {
            RMR_Close();
        }
        void ILanmeNo.Close()
        {
            RMR_Close();
        }
        /// <summary>
        /// Ends only an open output. Clearing war_DrInit and Pr_Select makes the next write reopen
        /// and call AV_DrHoch again, while Pr_Font and the style flags are kept.
        /// </summary>
        public void RMR_Close()  // (249)
        {
            if (Pr_Open == true)
            {
                if (war_DrInit == true)
                {
                    FPrEndDoc();
                    war_DrInit = false;
                    Pr_Select = false;
                }
                Pr_Open = false;
            }
        }

        public void FPrEndDoc()  // NEW seit V5.5.1
        {
            // Text still in the buffer belongs to the document.
            FXPrWritestr();
            PrEndDoc();
        }
        /// <summary>
        /// With false, this only marks the font as pending. With true and a pending change, it
        /// copies the style flags into Pr_Font, then picks size, pitch, weight and placement,
        /// passes the font on and sets the colour. Several switches between two writes therefore
        /// cost a single font update.
        /// </summary>
        public void FM_SetFont(bool IsDruck) // (1363)
        {
            if (!IsDruck)
            {
                Soll_Font = true;
            }
            if (IsDruck
                && Soll_Font)
            {
                Pr_Font.Bold = Pr_Emph;
                Pr_Font.Condensed = Pr_Cond;
                Pr_Font.ExtraSmall = Pr_Extra;
                Pr_Font.Position = Pr_Hoch;
                Pr_Font.Italic = Pr_Italic;
                Pr_Font.Position = Pr_Hoch;
                Pr_Font.Underline = Pr_Unde;
                Pr_Font.Eingabe = Pr_Einga;
                Pr_Font.Rot = Pr_Rot;
                Soll_Font = false;

                // Extra takes precedence over Cond, and every branch sets Size to -11. With Cond
                // and Emph set but no italic, PitchX is Pr_PitchC * Pr_PitchCF, which is 1.0 * 1.0
                // = 1.0 with the current values.
                if (Pr_Extra)
                {
                    Pr_Font.Size = -11;
                    Pr_Font.PitchX = Pr_PitchS;
                    if (Pr_Emph)
                    {
                        if (Pr_Italic)
                        {
                            Pr_Font.PitchX *= Pr_PitcSFK;
                        }
                        else
                        {
                            Pr_Font.PitchX *= Pr_PitchSF;
                        }
                    }
                    else
                    {
                        if (Pr_Italic)
                        {
                            Pr_Font.PitchX *= Pr_PitchSK;
                        }
                    }
                }
                else
                {
                    if (Pr_Cond)
                    {
                        Pr_Font.Size = -11;
                        Pr_Font.PitchX = Pr_PitchC;
                        if (Pr_Emph)
                        {
                            if (Pr_Italic)
                            {
                                Pr_Font.PitchX *= Pr_PitcCFK;
                            }
                            else
                            {
                                Pr_Font.PitchX *= Pr_PitchCF;
                            }
                        }
                        else
                        {
                            if (Pr_Italic)
                            {
                                Pr_Font.PitchX *= Pr_PitchCK;
                            }
                        }
                    }
                    else
                    {
                        Pr_Font.Size = -11;
                        Pr_Font.PitchX = Pr_PitchN;
                        if (Pr_Emph)
                        {
                            if (Pr_Italic)
                            {
                                Pr_Font.PitchX *= Pr_PitcNFK;
                            }
                            else
                            {
                                Pr_Font.PitchX *= Pr_PitchNF;
                            }
                        }
                        else
                        {
                            if (Pr_Italic)
                            {
                                Pr_Font.PitchX *= Pr_PitchNK;
                            }
                        }
                    }
                }

                // After the first applied change the weight is 700 or 500, so the constructor's
                // 400 is gone.
                if (Pr_Emph)
                {
                    Pr_Font.FontWeight = 700;
                }
                else
                {
                    Pr_Font.FontWeight = 500;
                }
                // Superscript halves the vertical pitch. Any other placement is forced back to
                // FP_NORMAL with a pitch of 1.0.
                if (Pr_Hoch == Position.FP_SUPERSCRIPT)
                {
                    Pr_Font.PitchY = 0.5;
                    Pr_Font.Position = Position.FP_SUPERSCRIPT;
                }
                else
                {
                    Pr_Font.PitchY = 1.0;
                    Pr_Font.Position = Position.FP_NORMAL;

                }

                // Enlarged mode overrides the pitch chosen above with 2.0.
                if (Pr_Enlarg)
                {
                    Pr_Font.Size = -11;
                    Pr_Font.PitchX = 2.0;
                }
                // FPrLogFont passes the font on only when a compared metric differs from the last
                // one sent.
                FPrLogFont(Pr_Font);
                int newColor;
                // Pr_Einga takes precedence over Pr_Rot. MakeRGB(255, 0, 0) gives 255.
                if (Pr_Einga)
                {
                    newColor = Font_Col_E;
                }
                else if (Pr_Rot)
                {
                    newColor = MakeRGB(255, 0, 0);
                }
                else
                {
                    newColor = 0;
                }
                // The buffer is flushed before the colour call, so text already written keeps its
                // old colour.
                if (Pr_TColor != newColor)
                {
                    Pr_TColor = newColor;
                    FXPrWritestr();
                    FPrTextColor(Pr_TColor);
                }
            }
        }

        /// <summary>
        /// The font is set up only while Pr_Font is null, which is only before the first open.
        /// Margins and war_DrInit are set on every open.
        /// </summary>
        public void FM_DrInit()  // (1363)
        {
            if (!Pr_Select)
            {
                AV_DrHoch();
                Pr_Select = true;
            }
            if (Pr_Font == null)
            {
                Pr_Emph = false;
                Pr_Cond = false;
                Pr_Hoch = Position.FP_NORMAL;
                Pr_Unde = false;
                Pr_Italic = false;
                Pr_Enlarg = false;
                Pr_Font = FLogFontNew(Font_Name, 12);
                // Seeding the cache from the fresh font means FPrLogFont sees only the changes
                // made below. Size -11 differs from the stored 12 / 0.3528, which is about 34.01,
                // so the font is sent.
                locSize = Pr_Font.Size;
                locPitchX = Pr_Font.PitchX;
                locPitchY = Pr_Font.PitchY;
                locWeight = Pr_Font.FontWeight;
                locPosition = Pr_Font.Position;
                locItalic = Pr_Font.Italic;
                locUnderline = Pr_Font.Underline;
                Pr_Font.Size = -11;
                Pr_Font.Fixed = true;
                FPrLogFont(Pr_Font);
                _FM_Cond_Of();
            }
            FPrMargins(LEFTMARGIN, TOPMARGIN);
            if (!Is_Pitch)
            {
                FM_SetPitch();
                Is_Pitch = true;
            }
            war_DrInit = true;
        }

        public void FPrMargins(float nLeftMArg, float nTopMarg) // (1173)
        {
            PrMargins(nLeftMArg, nTopMarg);
        }

        public GCRFont FLogFontNew(string FontName, Int32 FontH) //(1306)
        {
            GCRFont logFont = new GCRFont(FontName, FontH);
            return logFont;
        }

        /// <summary>
        /// Packs R into the lowest byte, then G and B. For example, (1, 2, 3) gives 1 + 512 +
        /// 196608 = 197121. Components above 255 spill into the next one.
        /// </summary>
        public Int32 MakeRGB(Int32 R, Int32 G, Int32 B) //(1317)
        {
            return (R + G * 256 + B * 256 * 256);
        }

        public void FPrWriteStr(string cString) // (1204)
        {
            // Text is only buffered here; it reaches the printer on the next FXPrWritestr, which
            // runs at a line or page break, a font change, a colour change or the end of the document.
            sOutBuff = sOutBuff + cString;
        }

        /// <summary>
        /// Hands the whole buffer to PrWritestr in one call and returns its count. An empty buffer
        /// makes no call and returns 0.
        /// </summary>
        public Int32 FXPrWritestr() // (1227)
        {
            Int32 bytesOut = 0;
            if (sOutBuff.Length > 0)
            {
                bytesOut = PrWritestr(sOutBuff);
                sOutBuff = "";
            }
            return bytesOut;
        }

        /// <summary>
        /// Compares Size, both pitches, weight, Position, Italic and Underline with the last values
        /// sent. Name, Bold, Condensed, ExtraSmall, Fixed, Eingabe and Rot are not compared, so a
        /// change in those alone does not reach PrLogFont. On a change, the buffer is flushed first
        /// so earlier text keeps the old font.
        /// </summary>
        public void FPrLogFont(GCRFont oLogFont) // (1235)
        {
            if (oLogFont.Size != locSize ||
                oLogFont.PitchX != locPitchX ||
                oLogFont.PitchY != locPitchY ||
                oLogFont.FontWeight != locWeight ||
                oLogFont.Position != locPosition ||
                oLogFont.Italic != locItalic ||
                oLogFont.Underline != locUnderline)
            {
                locSize = oLogFont.Size;
                locPitchX = oLogFont.PitchX;
                locPitchY = oLogFont.PitchY;
                locWeight = oLogFont.FontWeight;
                locPosition = oLogFont.Position;
                locItalic = oLogFont.Italic;
                locUnderline = oLogFont.Underline;
                FXPrWritestr();
                PrLogFont(oLogFont);
            }

        }

        /// <summary>
        /// Concatenates Text WieOft times, so ("-", 3) gives "---". A count of zero or less gives
        /// an empty string.
        /// </summary>
        public static string REPL(string Text, Int32 WieOft) // (1298)
        {
            String fout_Buff = "";
            for (int i = 1; i <= WieOft; i++)
            {
                fout_Buff = fout_Buff + Text;
            }
            return fout_Buff;
        }

        public void FM_SetPitch() // (1452)
        {

        }

        public float FPrQTextLen(string cString)  // NEW seit V5.5.1
        {
            float floatLen = 0.0f;
            floatLen = PrQTextLen(cString);
            return floatLen;
        }

        /// <summary>
        /// Flushes first so that buffered text ends on the line being closed.
        /// </summary>
        public bool FPrNewLine()
        {
            FXPrWritestr();
            bool bl = PrNewLine();
            return bl;
        }

        #endregion


        #region AbstractMethods
        /// <summary>
        /// These are the hooks a subclass supplies. The base calls PrWritestr only with a non-empty
        /// buffer, and it flushes that buffer before calling PrNewPage, PrNewLine, PrLogFont,
        /// FPrTextColor and PrEndDoc.
        /// </summary>
        public abstract bool PrNewPage(); // NEW seit V5.5.1
        public abstract void PrMargins(float nLeftMArg, float nTopMarg);
        public abstract void AV_DrHoch();
        public abstract void FPrDocName(string Title); // NEW seit V5.5.1
        public abstract void PrEndDoc(); // NEW seit V5.5.1
        public abstract void PrLogFont(GCRFont Pr_Font);
        public abstract void FPrTextColor(Int32 Pr_TColor);
        public abstract float PrQTextLen(string T_Text);
        public abstract float[] FPrPaperSize();
        public abstract bool PrNewLine();
        public abstract Int32 PrWritestr(string OutBuff);
        #endregion

        #region Font-State
        /// <summary>
        /// These fields hold the last font metrics sent through PrLogFont and are compared by
        /// FPrLogFont. FM_DrInit seeds them from the first font.
        /// </summary>
        private float locSize = 0;
        private double locPitchX = 0;
        private double locPitchY = 0;
        private Int32 locWeight = 0;
        private Position locPosition = new Position();
        private bool locItalic = false;
        private bool locUnderline = false;
        private string _DocName;

        #endregion
    }
}
