/*
 * Draws report output into a PDF with Syncfusion.Pdf behind IGenericPrinter. Init creates the
 * document, its first section and a default Courier 10 font. Page-size and margin calls act on the
 * current section, and SetNewPage adds a page and resets the text cursor. Text calls draw at the
 * cursor, with positions given in centimetres and converted to points, and move the cursor right
 * by the drawn width; SetNewLine moves it down by the last text height. Fonts, string formats and
 * colours are cached by key strings. The order of calls is Init, then SetNewPage before any
 * drawing, and Finish to save.
 */
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Interactive;
using System;
using System.Collections.Generic;

namespace MelvaFen
{
    public sealed class PDFPrinter : IGenericPrinter
    {
        #region Variables
        /// <summary>
        /// The page drawing goes to; set by SetNewPage and SetActualPage.
        /// </summary>
        PdfPage Page;
        /// <summary>
        /// Graphics of Page, used by DrawLine and GetPaperSize.
        /// </summary>
        PdfGraphics Graphics;
        /// <summary>
        /// Current font for drawing, measuring and sizing text boxes.
        /// </summary>
        PdfFont Font;
        PdfStringFormat StringFormat;
        PdfTextElement TextElement;
        PdfLayoutResult Result;
        /// <summary>
        /// Cursor position in points; _SetActualTextPosition converts to it from centimetres.
        /// </summary>
        float TextPosHorizontal;
        float TextPosVertikal;
        /// <summary>
        /// Height of the last drawn text, added by SetNewLine; SetNewPage sets it to 10.
        /// </summary>
        float TextLineHeight;
        /// <summary>
        /// Null before Init and after Finish.
        /// </summary>
        PdfDocument _Document;
        /// <summary>
        /// Section that receives new pages and page-settings calls; replaced by SetNewSection.
        /// </summary>
        PdfSection ActualSection;
        /// <summary>
        /// Used for drawn text. It is black unless the last SetActualFont chose red or blue.
        /// </summary>
        PdfBrush Brush = PdfBrushes.Black;
        /// <summary>
        /// Colour for text-box fields only; drawn text uses Brush.
        /// </summary>
        PdfColor TextColor = new PdfColor(System.Drawing.Color.Black);
        /// <summary>
        /// Caches keyed by colour name or by the font key built in SetActualFont.
        /// </summary>
        Dictionary<string, PdfColor> Colors = new Dictionary<string, PdfColor>();
        Dictionary<string, PdfFont> Fonts = new Dictionary<string, PdfFont>();
        Dictionary<string, PdfStringFormat> StringFormats = new Dictionary<string, PdfStringFormat>();
        #endregion
        #region MemberFuntions
        #region IGenericPrinter
        public PDFPrinter()
        {

        }
        object IGenericPrinter.Document { get { return _Document; } }
        void IGenericPrinter.Init()
        {
            // A document is only created when none exists, so a second Init keeps the document.
            // Font and StringFormat are still reset to the defaults.
            if (_Document == null)
            {
                _Document = new PdfDocument();
                ActualSection = _Document.Sections.Add();
            }
            Font = new PdfStandardFont(PdfFontFamily.Courier, 10);
            if (Fonts == null)
            {
                Fonts = new Dictionary<string, PdfFont>();
            }
            // Registers the default under the key " ". This never clashes with SetActualFont keys,
            // which start with the font name and size, as in "Courier_10_".
            if (!Fonts.ContainsKey(" "))
            {
                Fonts.Add(" ", Font);
            }
            StringFormat = new PdfStringFormat();
            if (StringFormats == null)
            {
                StringFormats = new Dictionary<string, PdfStringFormat>();
            }
            if (!StringFormats.ContainsKey(" "))
            {
                StringFormats.Add(" ", StringFormat);
            }
        }
        /// <summary>
        /// Saves to the given file, closes the document and clears the field. A second call does
        /// nothing, and a later Init starts a new document.
        /// </summary>
        void IGenericPrinter.Finish(string filename)
        {
            if (_Document != null)
            {
                _Document.Save(filename);
                _Document.Close();
                _Document = null;
            }
        }
        /// <summary>
        /// Uses the graphics of the current page, so SetNewPage must have run first.
        /// </summary>
        float[] IGenericPrinter.GetPaperSize()
        {
            float[] fArray = new float[2];
            fArray[0] = Graphics.Size.Width;
            fArray[1] = Graphics.Size.Height;
            return fArray;
        }
        /// <summary>
        /// Measures with the current font but without StringFormat, so character spacing from
        /// Condensed or ExtraSmall is not counted. The result is in points, not centimetres.
        /// </summary>
        float IGenericPrinter.GetTextLength(string TEXT)
        {
            return Font.MeasureString(TEXT).Width;
        }
        /// <summary>
        /// Needs Init to have run and a non-null docInfo; each field is copied across unchanged.
        /// </summary>
        void IGenericPrinter.SetDocInfo(DocInfo docInfo)
        {
            _Document.DocumentInformation.Author = docInfo.Author;
            _Document.DocumentInformation.CreationDate = docInfo.CreationDate;
            _Document.DocumentInformation.Creator = docInfo.Creator;
            _Document.DocumentInformation.Keywords = docInfo.Keywords;
            _Document.DocumentInformation.ModificationDate = docInfo.ModificationDate;
            _Document.DocumentInformation.Producer = docInfo.Producer;
            _Document.DocumentInformation.Subject = docInfo.Subject;
            _Document.DocumentInformation.Title = docInfo.Title;
        }
        void IGenericPrinter.SetMargins(float leftMargin, float topMargin)
        {
            // Converts centimetres to points as × 72 / 2.54; for example, 2 cm gives about 56.69
            // pt.
            ActualSection.PageSettings.SetMargins(leftMargin * 72 / 2.54f, topMargin * 72 / 2.54f);
        }
        void IGenericPrinter.SetMargins(float leftMargin, float topMargin, float rightMargin, float bottomMargin)
        {
            ActualSection.PageSettings.SetMargins(leftMargin * 72 / 2.54f, topMargin * 72 / 2.54f, rightMargin * 72 / 2.54f, bottomMargin * 72 / 2.54f);
        }
        void IGenericPrinter.SetNextMargins(float leftMargin, float topMargin)
        {
            // Acts on the section of the current page, not on ActualSection. After SetNewSection
            // the two differ until a page is added to the new section. A page must exist.
            Page.Section.PageSettings.SetMargins(leftMargin * 72 / 2.54f, topMargin * 72 / 2.54f);
        }
        void IGenericPrinter.SetPageSettingsA4Portrait()
        {
            // Both A4 methods set only the current section.
            ActualSection.PageSettings.Orientation = PdfPageOrientation.Portrait;
            ActualSection.PageSettings.Size = PdfPageSize.A4;
        }
        void IGenericPrinter.SetPageSettingsA4Landscape()
        {
            ActualSection.PageSettings.Orientation = PdfPageOrientation.Landscape;
            ActualSection.PageSettings.Size = PdfPageSize.A4;
        }
        /// <summary>
        /// Builds a key from name, size and flag letters; for example, Courier at size 10 with
        /// underline and bold gives "Courier_10_UB". A font and a string format are created once
        /// per key. The colour is chosen separately and is not part of the key.
        /// </summary>
        void IGenericPrinter.SetActualFont(GCRFont fontDescription)
        {
            string fonti;
            PdfFontStyle fontStyle = PdfFontStyle.Regular;
            PdfStringFormat _StrFormat;
            float size = 10;
            _StrFormat = new PdfStringFormat();
            fonti = fontDescription.Name + "_" + fontDescription.Size.ToString() + "_";
            size = fontDescription.Size;
            if (fontDescription.Underline) { fonti += "U"; fontStyle |= PdfFontStyle.Underline; }
            if (fontDescription.Italic) { fonti += "I"; fontStyle |= PdfFontStyle.Italic; }
            if (fontDescription.Bold) { fonti += "B"; fontStyle |= PdfFontStyle.Bold; }
            if (fontDescription.Condensed) { fonti += "C"; _StrFormat.CharacterSpacing = -0.8f; }
            // If both Condensed and ExtraSmall are set, the -1.5 spacing replaces -0.8.
            if (fontDescription.ExtraSmall) { fonti += "E"; _StrFormat.CharacterSpacing = -1.5f; }
            switch (fontDescription.Position)
            {
                case Position.FP_NORMAL:
                    break;
                case Position.FP_SUPERSCRIPT:
                    fonti += "S";
                    _StrFormat.SubSuperScript = PdfSubSuperScript.SuperScript;
                    break;
                case Position.FP_SUBSCRIPT:
                    fonti += "s";
                    _StrFormat.SubSuperScript = PdfSubSuperScript.SubScript;
                    break;
                default:
                    break;
            }
            // Brush is set on every call. Eingabe is checked after Rot, so blue wins when both are
            // set. The cached font is shared across colours.
            string colorString="Black";
            Brush = PdfBrushes.Black;
            if (fontDescription.Rot) { colorString = "Red"; Brush = PdfBrushes.Red; }
            if (fontDescription.Eingabe) { colorString = "Blue"; Brush = PdfBrushes.Blue; }
            // Each colour name gets its PdfColor built once and reused.
            if (!Colors.ContainsKey(colorString))
            {
                switch (colorString)
                {
                    case "Black":
                        Colors.Add(colorString, new PdfColor(System.Drawing.Color.Black));
                        break;
                    case "Red":
                        Colors.Add(colorString, new PdfColor(System.Drawing.Color.Red));
                        break;
                    case "Blue":
                        Colors.Add(colorString, new PdfColor(System.Drawing.Color.Blue));
                        break;
                }
            }
            TextColor = Colors[colorString];
            if (!Fonts.ContainsKey(fonti))
            {
                // Names other than Arial, Helvetica and ZapfDingBats fall back to the standard
                // Courier family; _Name is only read on the Arial path.
                PdfFontFamily family = PdfFontFamily.Courier;
                string _Name = "Courier New";
                bool track = false;
                switch (fontDescription.Name)
                {
                    case "Arial":
                        _Name = "Arial";
                        track = true;
                        break;
                    case "Helvetica":
                        family = PdfFontFamily.Helvetica;
                        break;
                    case "ZapfDingBats":
                        family = PdfFontFamily.ZapfDingbats;
                        break;
                }
                PdfFont font;
                if (track)
                {
                    // The style flags share their values with System.Drawing.FontStyle, so they
                    // are passed on to the Arial font.
                    font = new PdfTrueTypeFont(new System.Drawing.Font(_Name, 12, (System.Drawing.FontStyle)fontStyle), size, true);
                }
                else
                {
                    font = new PdfStandardFont(family, size, fontStyle);
                }
                // Cached, so each key builds its font once; later calls with the same key reuse
                // it.
                Fonts.Add(fonti, font);
            }
            Font = Fonts[fonti];
            // The string format is stored only on first use of a key; on a repeat key the freshly
            // built _StrFormat is dropped.
            if (!StringFormats.ContainsKey(fonti))
            {
                StringFormats.Add(fonti, _StrFormat);
            }
            StringFormat = StringFormats[fonti];
        }
        void IGenericPrinter.SetActualTextPosition(float horizontal, float vertical)
        {
           _SetActualTextPosition(horizontal, vertical);
        }
        private void _SetActualTextPosition(float horizontal, float vertical)
        {
            // For example, 1 cm becomes about 28.35 pt.
            TextPosHorizontal = horizontal * 72 / 2.54f;
            TextPosVertikal = vertical * 72 / 2.54f;
        }
        bool IGenericPrinter.SetNewSection()
        {
            // Pages added afterwards, and later page-settings calls, go to this new section.
            ActualSection = _Document.Sections.Add();
            return true;
        }
        IGenericPrinterPage IGenericPrinter.SetNewPage()
        {
            // The cursor returns to 0,0 and the line height to 10. The returned wrapper lets the
            // caller switch back to this page with SetActualPage.
            Page = ActualSection.Pages.Add();
            Graphics = Page.Graphics;
            TextPosHorizontal = 0;
            TextPosVertikal = 0;
            TextLineHeight = 10;
            IGenericPrinterPage pdfPrPage = new PDFPrinterPage(Page);
            return pdfPrPage;
        }
        /// <summary>
        /// Page and Graphics both change to the chosen page, so lines drawn by DrawLine go there
        /// too.
        /// </summary>
        void IGenericPrinter.SetActualPage(IGenericPrinterPage page)
        {
            // The page must come from this class's SetNewPage; any other IGenericPrinterPage makes
            // the cast throw InvalidCastException. The text cursor is not reset.
            PDFPrinterPage pdfPrPage = (PDFPrinterPage)page;
            Page = pdfPrPage.Page;
            Graphics = Page.Graphics;
        }
        void IGenericPrinter.SetNewLine()
        {
            // Moves down by the height of the last text drawn; before any text on a new page, that
            // is 10 points.
            TextPosHorizontal = 0;
            TextPosVertikal = TextPosVertikal + TextLineHeight;
        }
        /// <summary>
        /// Position and width are in centimetres.
        /// </summary>
        void IGenericPrinter.WriteTextBox(string name, string toolTip, string vorgabe, float horizontal, float vertical, float width)
        {
            _SetActualTextPosition(horizontal, vertical);
            _WriteTextBox(name, toolTip, vorgabe, width * 72 / 2.54f);
        }
        /// <summary>
        /// Uses the cursor position and sizes the box to the default text measured with the current
        /// font. Text boxes never move the cursor.
        /// </summary>
        void IGenericPrinter.WriteTextBox(string name, string toolTip, string vorgabe)
        {
            _WriteTextBox(name, toolTip, vorgabe, Font.MeasureString(vorgabe).Width);
        }
        /// <summary>
        /// The box is always 10 points high. Its Helvetica font uses the current font size rounded
        /// to whole points, so 10.4 gives 10. The field is added to the document's form, and its
        /// text colour comes from TextColor.
        /// </summary>
        private void _WriteTextBox(string name, string toolTip, string vorgabe, float width)
        {
            PdfTextBoxField tb = new PdfTextBoxField(Page, name);
            tb.Bounds = new System.Drawing.RectangleF(TextPosHorizontal, TextPosVertikal, width, 10);
            float _fontSize = (float)Math.Round(Font.Size, 0);
            tb.Font = new PdfStandardFont(PdfFontFamily.Helvetica, _fontSize);
            tb.ToolTip = toolTip;
            tb.HighlightMode = PdfHighlightMode.Push;
            tb.BorderStyle = PdfBorderStyle.Inset;
            tb.BorderColor = PdfColor.Empty;
            tb.ForeColor = TextColor;
            tb.BorderWidth = 0;
            tb.Text = vorgabe;
            _Document.Form.Fields.Add(tb);
        }
        void IGenericPrinter.WriteText(string text)
        {
            _WriteText(text);
        }
        private void _WriteText(string text)
        {
            // Draws with the current font, brush and format. Advancing the cursor by the drawn
            // width makes the next call continue on the same line.
            TextElement = new PdfTextElement(text, Font);
            TextElement.Brush = Brush;
            TextElement.StringFormat = StringFormat;
            Result = TextElement.Draw(Page, new System.Drawing.PointF(TextPosHorizontal, TextPosVertikal));
            TextPosHorizontal = TextPosHorizontal + Result.Bounds.Width;
            TextLineHeight = Result.Bounds.Height;
        }
        void IGenericPrinter.WriteText(string text, float horizontal, float vertical)
        {
            _SetActualTextPosition(horizontal, vertical);
            _WriteText(text);
        }
        public void WriteTextRightAligned(string text)
        {
            _WriteTextRightAligned(text);
        }
        /// <summary>
        /// Starts the text at the cursor minus its measured width, so it ends at the cursor. The
        /// cursor still moves right by the width: with the cursor at 300 and a width of 50, drawing
        /// starts at 250 and the cursor becomes 350.
        /// </summary>
        private void _WriteTextRightAligned(string text)
        {
            TextElement = new PdfTextElement(text, Font);
            TextElement.Brush = Brush;
            TextElement.StringFormat = StringFormat;
            var textSize = Font.MeasureString(text, StringFormat);
            Result = TextElement.Draw(Page, new System.Drawing.PointF(TextPosHorizontal - textSize.Width, TextPosVertikal));
            TextPosHorizontal = TextPosHorizontal + Result.Bounds.Width;
            TextLineHeight = Result.Bounds.Height;
        }
        void IGenericPrinter.WriteTextRightAligned(string text, float horizontal, float vertical)
        {
            _SetActualTextPosition(horizontal, vertical);
            _WriteTextRightAligned(text);
        }
        void IGenericPrinter.WriteTextCentered(string text)
        {
            _WriteTextCentered(text);
        }
        /// <summary>
        /// Starts at the cursor minus half the width. With the cursor at 300 and a width of 50, the
        /// text spans 275 to 325, and the cursor becomes 350.
        /// </summary>
        private void _WriteTextCentered(string text)
        {
            TextElement = new PdfTextElement(text, Font);
            TextElement.Brush = Brush;
            TextElement.StringFormat = StringFormat;
            var textSize = Font.MeasureString(text, StringFormat);
            Result = TextElement.Draw(Page, new System.Drawing.PointF(TextPosHorizontal - textSize.Width*0.5f, TextPosVertikal));
            TextPosHorizontal = TextPosHorizontal + Result.Bounds.Width;
            TextLineHeight = Result.Bounds.Height;
        }
        void IGenericPrinter.WriteTextCentered(string text, float horizontal, float vertical)
        {
            _SetActualTextPosition(horizontal, vertical);
            _WriteTextCentered(text);
        }
        /// <summary>
        /// All coordinates are in centimetres and are converted to points; the line is black on the
        /// current page's graphics.
        /// </summary>
        void IGenericPrinter.DrawLine(float startEast, float startNorth, float endEast, float endNorth)
        {
            Graphics.DrawLine(PdfPens.Black, startEast * 72 / 2.54f,
                startNorth * 72 / 2.54f, endEast * 72 / 2.54f, endNorth * 72 / 2.54f);
        }
        /// <summary>
        /// Size and top-left corner are in centimetres.
        /// </summary>
        void IGenericPrinter.DrawRectangle(float startEast, float startNorth, float width, float height)
        {
            PdfRectangle rectangle = new PdfRectangle(width * 72 / 2.54f, height * 72 / 2.54f);
            rectangle.Draw(Page, new System.Drawing.PointF(startEast * 72 / 2.54f, startNorth * 72 / 2.54f));
        }
        /// <summary>
        /// Draws twice in the same place: first filled, then again with the brush cleared, so the
        /// outline is drawn over the fill. The dark-gray, light-green and yellow variants follow
        /// the same pattern.
        /// </summary>
        void IGenericPrinter.DrawRectangleLightGray(float startEast, float startNorth, float width, float height)
        {
            PdfRectangle rectangle = new PdfRectangle(width * 72 / 2.54f, height * 72 / 2.54f);
            rectangle.Brush = PdfBrushes.LightGray;
            rectangle.Draw(Page, new System.Drawing.PointF(startEast * 72 / 2.54f, startNorth * 72 / 2.54f));
            rectangle.Brush = null;
            rectangle.Draw(Page, new System.Drawing.PointF(startEast * 72 / 2.54f, startNorth * 72 / 2.54f));
        }
        void IGenericPrinter.DrawRectangleDarkGray(float startEast, float startNorth, float width, float height)
        {
            PdfRectangle rectangle = new PdfRectangle(width * 72 / 2.54f, height * 72 / 2.54f);
            rectangle.Brush = PdfBrushes.DarkGray;
            rectangle.Draw(Page, new System.Drawing.PointF(startEast * 72 / 2.54f, startNorth * 72 / 2.54f));
            rectangle.Brush = null;
            rectangle.Draw(Page, new System.Drawing.PointF(startEast * 72 / 2.54f, startNorth * 72 / 2.54f));
        }
        void IGenericPrinter.DrawRectangleLightGreen(float startEast, float startNorth, float width, float height)
        {
            PdfRectangle rectangle = new PdfRectangle(width * 72 / 2.54f, height * 72 / 2.54f);
            rectangle.Brush = PdfBrushes.LightGreen;
            // Unlike the gray variants, sets its own pen before both draws.
            rectangle.Pen = new PdfPen(new PdfColor(50.0f), 0);
            rectangle.Draw(Page, new System.Drawing.PointF(startEast * 72 / 2.54f, startNorth * 72 / 2.54f));
            rectangle.Brush = null;
            rectangle.Draw(Page, new System.Drawing.PointF(startEast * 72 / 2.54f, startNorth * 72 / 2.54f));
        }
        void IGenericPrinter.DrawRectangleYellow(float startEast, float startNorth, float width, float height)
        {
            PdfRectangle rectangle = new PdfRectangle(width * 72 / 2.54f, height * 72 / 2.54f);
            rectangle.Brush = PdfBrushes.Yellow;
            rectangle.Pen = new PdfPen(new PdfColor(50.0f), 0);
            rectangle.Draw(Page, new System.Drawing.PointF(startEast * 72 / 2.54f, startNorth * 72 / 2.54f));
            rectangle.Brush = null;
            rectangle.Draw(Page, new System.Drawing.PointF(startEast * 72 / 2.54f, startNorth * 72 / 2.54f));
        }
        #endregion
        #endregion
    }
}
