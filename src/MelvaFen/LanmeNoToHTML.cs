/*
 * Implements the LanmeNoAbstract operations without producing any output. Page, line and document
 * calls succeed with no effect, text measures as zero width, and a write reports the whole string
 * as written. It runs the same setup sequence as the Word back end, but every settings step is
 * empty.
 */
using System;

namespace MelvaFen
{
    public sealed class LanmeNoToHTML : LanmeNoAbstract
    {
        #region Inherited methods
        /// <summary>
        /// Internal; callers get an instance through LanmeNoFactory.GetHtmlPrinter.
        /// </summary>
        internal LanmeNoToHTML()
        {
        }
        #region RMR
        public void Close()
        {
            this.RMR_Close();
        }
        #endregion
        #endregion
        #region Inherited methods
        /// <summary>
        /// Reports success after an empty page-settings step, so callers carry on as if a page had
        /// been started.
        /// </summary>
        public override bool PrNewPage()
        {
            SetPageSettings();
            return true;
        }

        /// <summary>
        /// Returns 0 for every string, so a caller measuring text here always gets zero width.
        /// </summary>
        public override float PrQTextLen(string Text)
        {
            return 0;
        }
        public override bool PrNewLine()
        {
            return true;
        }

        /// <summary>
        /// Runs the three settings steps in the same order as LanmeNoToWordDoc.AV_DrHoch; here all
        /// three are empty.
        /// </summary>
        public override void AV_DrHoch()
        {

            SetPageSettings();
            SetDocInfoSettings();
            SetDocViewerSettings();
        }
        private void SetPageSettings()
        {

        }
        private void SetDocInfoSettings()
        {
        }
        private void SetDocViewerSettings()
        {

        }
        private void Tests()
        {
        }
        public override void FPrDocName(string Title)
        {
        }

        public override void PrEndDoc()
        {
        }
        /// <summary>
        /// Builds the same style key as LanmeNoToWordDoc.PrLogFont: a leading space, then one
        /// letter per set flag. For example, italic bold superscript gives " IBS". No formatting is
        /// applied here.
        /// </summary>
        public override void PrLogFont(GCRFont Pr_Font)
        {
            string fonti = " "; //space für normal
            if (Pr_Font.Underline) { fonti += "U"; }
            if (Pr_Font.Italic) { fonti += "I"; }
            if (Pr_Font.Bold) { fonti += "B"; }
            if (Pr_Font.Condensed) { fonti += "C"; }
            if (Pr_Font.ExtraSmall) { fonti += "E"; }
            if (Pr_Font.Rot) { fonti += "R"; }
            if (Pr_Font.Eingabe) { fonti += "e"; }
            switch (Pr_Font.Position)
            {
                case Position.FP_NORMAL:
                    break;
                case Position.FP_SUPERSCRIPT:
                    fonti += "S";
                    break;
                case Position.FP_SUBSCRIPT:
                    fonti += "s";
                    break;
                default:
                    break;
            }
        }
        public override void FPrTextColor(int Pr_TColor)
        {

        }
        /// <summary>
        /// Claims the full length as written although nothing is output; a null string throws on
        /// Length.
        /// </summary>
        public override int PrWritestr(string sOutBuff)
        {
            return sOutBuff.Length;
        }
        /// <summary>
        /// Returns a two-element array of zeros. The console line prints the first element
        /// converted from points to centimetres, by dividing by 72 and multiplying by 2.54.
        /// </summary>
        public override float[] FPrPaperSize()
        {
            float[] fArray = new float[2];
            Console.WriteLine("Gr Width : " + (fArray[0] / 72f * 2.54).ToString());
            return fArray;
        }

        public override void PrMargins(float leftMarg, float topMarg)
        {

        }
        #endregion
    }
}
