/*
 * Builds a Word document with Syncfusion DocIO. AV_DrHoch creates the document with its first
 * section and paragraph, PrLogFont picks the current character format, and PrWritestr appends text
 * in that format to the current paragraph. PrNewLine starts a new paragraph, PrNewPage starts a
 * new section, and PrEndDoc saves to Result.docx and closes. All methods share the Document,
 * Section, FirstParagraph and CharacterFormat fields. AV_DrHoch must run before any other call,
 * and PrLogFont should run before the first PrWritestr so that CharacterFormat holds a format.
 */
using Syncfusion.DocIO;
using Syncfusion.DocIO.DLS;
using System;
using System.Collections.Generic;

namespace MelvaFen
{
    public sealed class LanmeNoToWordDoc : LanmeNoAbstract
    {
        #region Variables
        /// <summary>
        /// Created by AV_DrHoch and set back to null by PrEndDoc.
        /// </summary>
        WordDocument Document;
        /// <summary>
        /// The section new paragraphs go into; each PrNewPage replaces it.
        /// </summary>
        IWSection Section;
        /// <summary>
        /// The paragraph PrWritestr appends to; each PrNewLine and PrNewPage replaces it.
        /// </summary>
        IWParagraph FirstParagraph;
        /// <summary>
        /// The format chosen by the last PrLogFont call and applied to every later write.
        /// </summary>
        WCharacterFormat CharacterFormat;
        IWTextRange TextRange;
        /// <summary>
        /// Cache of formats keyed by the style string, created on the first PrLogFont call.
        /// </summary>
        Dictionary<string, WCharacterFormat> Fonts;
        #endregion
        #region Inherited methods
        /// <summary>
        /// Internal; callers get an instance through LanmeNoFactory.GetWordPrinter. Nothing works
        /// until AV_DrHoch has created the document.
        /// </summary>
        internal LanmeNoToWordDoc()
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
        /// Adds a new section and paragraph, then copies all four margins from the old section.
        /// Pages after a PrMargins call therefore keep those margins. This needs a section to
        /// exist, so AV_DrHoch must run first.
        /// </summary>
        public override bool PrNewPage()
        {
            IWSection previous = Section;
            SetPageSettings();
            Section.PageSetup.Margins.Left = previous.PageSetup.Margins.Left;
            Section.PageSetup.Margins.Right = previous.PageSetup.Margins.Right;
            Section.PageSetup.Margins.Top = previous.PageSetup.Margins.Top;
            Section.PageSetup.Margins.Bottom = previous.PageSetup.Margins.Bottom;
            return true;
        }

        /// <summary>
        /// Always 0, whatever the text.
        /// </summary>
        public override float PrQTextLen(string Text)
        {
            return 0;
        }
        /// <summary>
        /// Text written after this call goes into the new paragraph of the current section.
        /// </summary>
        public override bool PrNewLine()
        {
            FirstParagraph = Section.AddParagraph();
            return true;
        }

        /// <summary>
        /// Order matters: the document must exist before SetPageSettings adds a section.
        /// </summary>
        public override void AV_DrHoch()
        {
            // Replaces any earlier document without saving it.
            Document = new WordDocument();
            SetPageSettings();
            SetDocInfoSettings();
            SetDocViewerSettings();
        }
        /// <summary>
        /// Replaces both Section and FirstParagraph, so later text lands in the new section.
        /// </summary>
        private void SetPageSettings()
        {
            Section = Document.AddSection();
            FirstParagraph = Section.AddParagraph();
        }
        private void SetDocInfoSettings()
        {
        }
        private void SetDocViewerSettings()
        {

        }
        /// <summary>
        /// Writes fixed sample text with bold, outline and negative spacing into the document; a
        /// report does not call it.
        /// </summary>
        private void Tests()
        {
            FirstParagraph.ParagraphFormat.HorizontalAlignment = HorizontalAlignment.Justify;
            IWTextRange textRange = FirstParagraph.AppendText("Lorem");
            textRange.CharacterFormat.Bold = true;
            textRange.CharacterFormat.FontName = "Calibri";
            textRange.CharacterFormat.FontSize = 14;
            IWTextRange textRange1 = FirstParagraph.AppendText(" ipsum dolor sitamet, consectetur adipiscing elit, sed DO eiusmod tempor incididunt utlabore et dolore magna aliqua. Ut enim ad minim veniam, quis nostrudexercitation ullamco laboris nisi ut aliquip ex ea commodo consequat. ");
            textRange1.CharacterFormat.FontName = "Courier New";
            textRange1.CharacterFormat.FontSize = 11;
            textRange1.CharacterFormat.OutLine = true;
            FirstParagraph = Section.AddParagraph();
            textRange = FirstParagraph.AppendText("Bold 12364");
            textRange.CharacterFormat.Bold = true;
            textRange.CharacterFormat.FontName = "Courier New";
            textRange.CharacterFormat.FontSize = 11;
            textRange.CharacterFormat.Bold = true;

            FirstParagraph = Section.AddParagraph();
            textRange = FirstParagraph.AppendText("Cond 12364");
            textRange.CharacterFormat.Bold = true;
            textRange.CharacterFormat.FontName = "Courier New";
            textRange.CharacterFormat.FontSize = 11;
            textRange.CharacterFormat.CharacterSpacing = -2;
        }
        public override void FPrDocName(string Title)
        {
        }

        /// <summary>
        /// Saves to Result.docx in the current working directory, then closes the document and
        /// clears the field. Because of the null check, a second call does nothing.
        /// </summary>
        public override void PrEndDoc()
        {
            if (Document != null)
            {
                Document.Save("Result.docx");
                Document.Close();
                Document = null;
            }
        }
        /// <summary>
        /// Each set flag appends a fixed letter to the key and sets the matching property on a new
        /// Courier New 10 pt format. The letter order is U, I, B, C, E, R, e, then S or s. For
        /// example, underline and bold give " UB". The font name and size in Pr_Font never enter
        /// the key or the format.
        /// </summary>
        public override void PrLogFont(GCRFont Pr_Font)
        {
            string fonti = " "; //space für normal

            WCharacterFormat f = new WCharacterFormat(Document);
            f.FontName = "Courier New";
            f.FontSize = 10;
            if (Pr_Font.Underline) { fonti += "U"; f.UnderlineStyle = UnderlineStyle.Single; }
            if (Pr_Font.Italic) { fonti += "I"; f.Italic = true; }
            if (Pr_Font.Bold) { fonti += "B"; f.Bold = true; }
            if (Pr_Font.Condensed) { fonti += "C"; f.CharacterSpacing = -0.8f; }
            // If both Condensed and ExtraSmall are set, the key holds "CE" and the later -1.5
            // spacing replaces -0.8.
            if (Pr_Font.ExtraSmall) { fonti += "E"; f.CharacterSpacing = -1.5f; }
            if (Pr_Font.Rot) { fonti += "R"; f.TextColor = System.Drawing.Color.Red; }
            // If both flags are set, blue replaces red.
            if (Pr_Font.Eingabe) { fonti += "e"; f.TextColor = System.Drawing.Color.Blue; }
            switch (Pr_Font.Position)
            {
                case Position.FP_NORMAL:
                    break;
                case Position.FP_SUPERSCRIPT:
                    fonti += "S"; f.SubSuperScript = SubSuperScript.SuperScript;
                    break;
                case Position.FP_SUBSCRIPT:
                    fonti += "s"; f.SubSuperScript = SubSuperScript.SubScript;
                    break;
                default:
                    break;
            }
            if (Fonts == null)
            {
                Fonts = new Dictionary<string, WCharacterFormat>();
            }
            // Only the first format built for a key is stored; on a repeat key the new one is
            // dropped, and the cached object is used.
            if (!Fonts.ContainsKey(fonti))
            {
                Fonts.Add(fonti, f);
            }
            CharacterFormat = Fonts[fonti];
        }
        public override void FPrTextColor(int Pr_TColor)
        {

        }
        /// <summary>
        /// Appends the string as a new run in the current paragraph, applies the current format to
        /// it, and returns the input length.
        /// </summary>
        public override int PrWritestr(string sOutBuff)
        {
            TextRange = FirstParagraph.AppendText(sOutBuff);
            TextRange.ApplyCharacterFormat(CharacterFormat);
            return sOutBuff.Length;
        }
        /// <summary>
        /// Same as the HTML back end: two zeros, with the first printed converted to centimetres.
        /// </summary>
        public override float[] FPrPaperSize()
        {
            float[] fArray = new float[2];
            Console.WriteLine("Gr Width : " + (fArray[0] / 72f * 2.54).ToString());
            return fArray;
        }

        /// <summary>
        /// Takes centimetres and converts them to points as cm × 72 / 2.54, so 2.54 cm gives 72 pt.
        /// The left value is used for both left and right, and the console lines print the margins
        /// before and after the change.
        /// </summary>
        public override void PrMargins(float leftMarg, float topMarg)
        {

            Console.WriteLine("MELVAFEN.LANMENOTOWORDDOC.PRMARGINS L:" + Section.PageSetup.Margins.Left.ToString());
            Console.WriteLine("MELVAFEN.LANMENOTOWORDDOC.PRMARGINS R:" + Section.PageSetup.Margins.Right.ToString());
            Console.WriteLine("MELVAFEN.LANMENOTOWORDDOC.PRMARGINSLM:" + leftMarg.ToString());
            Console.WriteLine("MELVAFEN.LANMENOTOWORDDOC.PRMARGINSTM:" + topMarg.ToString());

            Section.PageSetup.Margins.Left = leftMarg * 72 / 2.54f;
            Section.PageSetup.Margins.Right = leftMarg * 72 / 2.54f;

            Console.WriteLine("MELVAFEN.LANMENOTOWORDDOC.PRMARGINS.L:" + Section.PageSetup.Margins.Left.ToString());
            Console.WriteLine("MELVAFEN.LANMENOTOWORDDOC.PRMARGINS.R:" + Section.PageSetup.Margins.Right.ToString());

            // The top value is used for both top and bottom.
            Section.PageSetup.Margins.Top = topMarg * 72 / 2.54f;
            Section.PageSetup.Margins.Bottom = topMarg * 72 / 2.54f;
        }
        #endregion
    }
}
