// Stand-in for the Syncfusion.Pdf, Syncfusion.Pdf.Graphics and Syncfusion.Pdf.Interactive members
// that MelvaFen (PDFPrinter, LanmeNoToPDF) calls. Written from those callers; it writes real PDF
// through PDFsharp 6.2.4, with the Helvetica/Arial and Courier fonts taken from Debian's Liberation
// fonts (on Windows from Arial and Courier New). Positions are client coordinates in points,
// inside the margins of the page's section.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using Sharp = PdfSharp.Pdf;

namespace Syncfusion.Pdf
{
    using Syncfusion.Pdf.Graphics;
    using Syncfusion.Pdf.Interactive;

    /// <summary>
    /// Maps a small Syncfusion-shaped API onto PDFsharp objects. A document owns one PDFsharp
    /// document and a list of every page that has been added. Each page fixes its size, orientation
    /// and margin offsets when it is created, and opens one XGraphics that every later drawing call
    /// on that page writes to. Save closes all of those graphics before PDFsharp writes the file.
    /// Form text boxes are not drawn through that graphics: they go straight into the PDF object
    /// tree as AcroForm widgets that share one Helvetica resource.
    /// </summary>
    public enum PdfPageOrientation { Portrait, Landscape }
    public enum PdfPageMode { UseNone, UseOutlines, UseThumbs, FullScreen, UseOC, UseAttachments }

    public static class PdfPageSize
    {
        public static readonly SizeF A4 = new SizeF(595f, 842f);
    }

    public class PdfDocument
    {
        internal readonly Sharp.PdfDocument Pdf = new Sharp.PdfDocument();
        internal readonly List<PdfPage> AllPages = new List<PdfPage>();
        public PdfDocument()
        {
            Sections = new PdfSectionCollection(this);
            Form = new PdfForm(this);
            DocumentInformation = new PdfDocumentInformation(Pdf.Info);
            ViewerPreferences = new PdfViewerPreferences(Pdf);
        }
        public PdfSectionCollection Sections { get; }
        public PdfForm Form { get; }
        public PdfDocumentInformation DocumentInformation { get; }
        public PdfViewerPreferences ViewerPreferences { get; }

        /// <summary>
        /// Closes the drawing of every page, then writes the file.
        /// </summary>
        public void Save(string fileName)
        {
            foreach (PdfPage page in AllPages)
            {
                page.Graphics.Close();
            }
            Pdf.Save(fileName);
        }
        public void Close()
        {
            Pdf.Dispose();
        }
    }

    public class PdfDocumentInformation
    {
        private readonly Sharp.PdfDocumentInformation Info;
        internal PdfDocumentInformation(Sharp.PdfDocumentInformation info) { Info = info; }
        public string Author { get => Info.Author; set => Info.Author = value ?? ""; }
        public string Creator { get => Info.Creator; set => Info.Creator = value ?? ""; }
        public string Keywords { get => Info.Keywords; set => Info.Keywords = value ?? ""; }
        public string Subject { get => Info.Subject; set => Info.Subject = value ?? ""; }
        public string Title { get => Info.Title; set => Info.Title = value ?? ""; }
        public DateTime CreationDate { get => Info.CreationDate; set => Info.CreationDate = value; }
        public DateTime ModificationDate { get => Info.ModificationDate; set => Info.ModificationDate = value; }
        /// <summary>
        /// PDFsharp writes its own producer entry; the value is kept here only.
        /// </summary>
        public string Producer { get; set; }
    }

    public class PdfViewerPreferences
    {
        private readonly Sharp.PdfDocument Pdf;
        internal PdfViewerPreferences(Sharp.PdfDocument pdf) { Pdf = pdf; }
        public bool DisplayTitle { get => Pdf.ViewerPreferences.DisplayDocTitle; set => Pdf.ViewerPreferences.DisplayDocTitle = value; }
        public PdfPageMode PageMode { get => (PdfPageMode)Pdf.PageMode; set => Pdf.PageMode = (Sharp.PdfPageMode)value; }
    }

    public class PdfSectionCollection
    {
        private readonly PdfDocument Document;
        internal PdfSectionCollection(PdfDocument document) { Document = document; }
        /// <summary>
        /// The new section is not kept in any list in this stub, unlike Syncfusion, where
        /// Sections.Add also adds it to the document's section collection.
        /// </summary>
        public PdfSection Add()
        {
            return new PdfSection(Document);
        }
    }

    public class PdfSection
    {
        internal readonly PdfDocument Document;
        internal PdfSection(PdfDocument document)
        {
            Document = document;
            Pages = new PdfPageCollection(this);
        }
        public PdfPageSettings PageSettings { get; } = new PdfPageSettings();
        public PdfPageCollection Pages { get; }
    }

    public class PdfPageSettings
    {
        /// <summary>
        /// Margins in points; 40 pt on every side until SetMargins is called.
        /// </summary>
        internal float Left = 40, Top = 40, Right = 40, Bottom = 40;
        public PdfPageOrientation Orientation { get; set; }
        public SizeF Size { get; set; } = PdfPageSize.A4;
        public void SetMargins(float leftRight, float topBottom)
        {
            SetMargins(leftRight, topBottom, leftRight, topBottom);
        }
        public void SetMargins(float left, float top, float right, float bottom)
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }
    }

    public class PdfPageCollection
    {
        private readonly PdfSection Section;
        internal PdfPageCollection(PdfSection section) { Section = section; }
        /// <summary>
        /// The new page takes the section's size, orientation and margins as they are now.
        /// </summary>
        public PdfPage Add()
        {
            PdfPage page = new PdfPage(Section);
            Section.Document.AllPages.Add(page);
            return page;
        }
    }

    public class PdfPage
    {
        internal readonly Sharp.PdfPage Pdf;
        internal readonly XGraphics XGraphics;
        internal readonly float Left, Top;
        internal PdfPage(PdfSection section)
        {
            PdfPageSettings s = section.PageSettings;
            Section = section;
            Left = s.Left;
            Top = s.Top;
            bool landscape = s.Orientation == PdfPageOrientation.Landscape;
            float width = landscape ? Math.Max(s.Size.Width, s.Size.Height) : Math.Min(s.Size.Width, s.Size.Height);
            float height = landscape ? Math.Min(s.Size.Width, s.Size.Height) : Math.Max(s.Size.Width, s.Size.Height);
            Pdf = section.Document.Pdf.AddPage();
            Pdf.Width = XUnit.FromPoint(width);
            Pdf.Height = XUnit.FromPoint(height);
            XGraphics = XGraphics.FromPdfPage(Pdf);
            Graphics = new PdfGraphics(this, new SizeF(width - s.Left - s.Right, height - s.Top - s.Bottom));
        }
        public PdfSection Section { get; }
        public PdfGraphics Graphics { get; }
    }
}

namespace Syncfusion.Pdf.Graphics
{
    public enum PdfFontFamily { Helvetica, Courier, ZapfDingbats }
    [Flags]
    public enum PdfFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4 }
    public enum PdfSubSuperScript { None, SuperScript, SubScript }

    public class PdfGraphics
    {
        private readonly PdfPage Page;
        private bool Closed;
        internal PdfGraphics(PdfPage page, SizeF size) { Page = page; Size = size; }
        /// <summary>
        /// Size of the client area, the page less its margins, in points.
        /// </summary>
        public SizeF Size { get; }
        public void DrawLine(PdfPen pen, float x1, float y1, float x2, float y2)
        {
            Page.XGraphics.DrawLine(pen.XPen, x1 + Page.Left, y1 + Page.Top, x2 + Page.Left, y2 + Page.Top);
        }
        internal void Close()
        {
            if (!Closed)
            {
                Page.XGraphics.Dispose();
                Closed = true;
            }
        }
    }

    /// <summary>
    /// A font in the PDF: Helvetica and Arial are drawn with Liberation Sans, Courier with Liberation
    /// Mono. ZapfDingbats has no font file; its "o" (an empty box) is drawn as U+25A1.
    /// </summary>
    public abstract class PdfFont
    {
        static PdfFont()
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new LiberationFontResolver();
            }
        }
        private static readonly XGraphics Measure = XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards);
        internal XFont XFont;
        internal bool Dingbats;
        protected void Create(string family, float size, PdfFontStyle style)
        {
            // Sizes below zero (the line printer's -11) mean the same size.
            Size = Math.Abs(size);
            XFontStyleEx xStyle = XFontStyleEx.Regular;
            if ((style & PdfFontStyle.Bold) != 0) { xStyle |= XFontStyleEx.Bold; }
            if ((style & PdfFontStyle.Italic) != 0) { xStyle |= XFontStyleEx.Italic; }
            if ((style & PdfFontStyle.Underline) != 0) { xStyle |= XFontStyleEx.Underline; }
            XFont = new XFont(family, Size, xStyle);
        }
        public float Size { get; private set; }
        internal string Map(string text)
        {
            return Dingbats ? text.Replace('o', '\u25A1') : text;
        }
        public SizeF MeasureString(string text)
        {
            return MeasureString(text, null);
        }
        public SizeF MeasureString(string text, PdfStringFormat format)
        {
            PdfFont font = format != null && format.SubSuperScript != PdfSubSuperScript.None ? format.ScriptFont(this) : this;
            text = font.Map(text ?? "");
            XSize size = Measure.MeasureString(text, font.XFont);
            float spacing = format == null ? 0 : format.CharacterSpacing * text.Length;
            return new SizeF((float)size.Width + spacing, (float)XFont.GetHeight());
        }
    }

    public class PdfStandardFont : PdfFont
    {
        public PdfStandardFont(PdfFontFamily family, float size) : this(family, size, PdfFontStyle.Regular) { }
        public PdfStandardFont(PdfFontFamily family, float size, PdfFontStyle style)
        {
            FontFamily = family;
            FontStyle = style;
            Dingbats = family == PdfFontFamily.ZapfDingbats;
            Create(family == PdfFontFamily.Courier ? "Courier" : "Helvetica", size, style);
        }
        internal PdfFontFamily FontFamily;
        internal PdfFontStyle FontStyle;
    }

    public class PdfTrueTypeFont : PdfFont
    {
        /// <summary>
        /// Takes the family and style of the given font at the given size.
        /// </summary>
        public PdfTrueTypeFont(System.Drawing.Font font, float size, bool unicode)
        {
            // The unicode argument is ignored in this stub; in Syncfusion it chooses whether the
            // font is embedded for Unicode text.
            PdfFontStyle style = PdfFontStyle.Regular;
            if (font.Bold) { style |= PdfFontStyle.Bold; }
            if (font.Italic) { style |= PdfFontStyle.Italic; }
            if (font.Underline) { style |= PdfFontStyle.Underline; }
            Create(font.Name, size, style);
        }
    }

    /// <summary>
    /// Debian's Liberation fonts; on Windows, where the program runs, Arial and Courier New, whose
    /// metrics they copy.
    /// </summary>
    internal class LiberationFontResolver : IFontResolver
    {
        internal static string Folder = "/usr/share/fonts/truetype/liberation/";
        private static readonly bool Windows = Environment.OSVersion.Platform == PlatformID.Win32NT;
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            bool courier = familyName.StartsWith("Courier", StringComparison.OrdinalIgnoreCase);
            if (Windows)
            {
                return new FontResolverInfo((courier ? "cour" : "arial") + (isBold ? (isItalic ? "bi" : "bd") : (isItalic ? "i" : "")));
            }
            string family = courier ? "LiberationMono" : "LiberationSans";
            string face = isBold ? (isItalic ? "BoldItalic" : "Bold") : (isItalic ? "Italic" : "Regular");
            return new FontResolverInfo(family + "-" + face);
        }
        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(Path.Combine(Windows ? Environment.GetFolderPath(Environment.SpecialFolder.Fonts) : Folder, faceName + ".ttf"));
        }
    }

    public class PdfStringFormat
    {
        public float CharacterSpacing { get; set; }
        public PdfSubSuperScript SubSuperScript { get; set; }
        private PdfFont _ScriptFont;
        /// <summary>
        /// Super- and subscript are drawn at two thirds of the font size.
        /// </summary>
        internal PdfFont ScriptFont(PdfFont font)
        {
            if (_ScriptFont == null || _ScriptFont.Size != font.Size * 2 / 3)
            {
                PdfStandardFont standard = font as PdfStandardFont;
                _ScriptFont = new PdfStandardFont(standard != null ? standard.FontFamily : PdfFontFamily.Helvetica, font.Size * 2 / 3, standard != null ? standard.FontStyle : PdfFontStyle.Regular);
            }
            return _ScriptFont;
        }
    }

    public class PdfLayoutResult
    {
        internal PdfLayoutResult(RectangleF bounds) { Bounds = bounds; }
        public RectangleF Bounds { get; }
    }

    public class PdfTextElement
    {
        private readonly string Text;
        private readonly PdfFont Font;
        public PdfTextElement(string text, PdfFont font) { Text = text ?? ""; Font = font; }
        public PdfBrush Brush { get; set; } = PdfBrushes.Black;
        public PdfStringFormat StringFormat { get; set; }

        /// <summary>
        /// Draws the text with its top left corner at the point; the bounds give its width and line
        /// height.
        /// </summary>
        public PdfLayoutResult Draw(PdfPage page, PointF location)
        {
            PdfStringFormat format = StringFormat ?? new PdfStringFormat();
            PdfFont font = Font;
            double x = location.X + page.Left;
            double y = location.Y + page.Top;
            if (format.SubSuperScript != PdfSubSuperScript.None)
            {
                font = format.ScriptFont(Font);
                y += format.SubSuperScript == PdfSubSuperScript.SuperScript ? 0 : Font.Size - font.Size;
            }
            string text = font.Map(Text);
            XBrush brush = new XSolidBrush(XColor.FromArgb((Brush ?? PdfBrushes.Black).Color.ToArgb()));
            // The text is always drawn on one line from the point, with no wrapping at the page's
            // right edge and no continuation onto a new page, unlike the layout of Syncfusion's
            // PdfTextElement.
            if (format.CharacterSpacing == 0)
            {
                page.XGraphics.DrawString(text, font.XFont, brush, x, y, XStringFormats.TopLeft);
            }
            else
            {
                foreach (char c in text)
                {
                    page.XGraphics.DrawString(c.ToString(), font.XFont, brush, x, y, XStringFormats.TopLeft);
                    x += font.MeasureString(c.ToString()).Width + format.CharacterSpacing;
                }
            }
            SizeF size = Font.MeasureString(Text, format);
            return new PdfLayoutResult(new RectangleF(location, size));
        }
    }

    public class PdfColor
    {
        public static readonly PdfColor Empty = new PdfColor(Color.Empty);
        internal readonly Color Color;
        public PdfColor(Color color) { Color = color; }
        /// <summary>
        /// Gray level from 0 (black) to 1 (white); larger values are white.
        /// </summary>
        public PdfColor(float gray)
        {
            int level = (int)(Math.Max(0f, Math.Min(1f, gray)) * 255);
            Color = Color.FromArgb(level, level, level);
        }
        internal bool IsEmpty { get { return Color.IsEmpty; } }
    }

    public class PdfBrush
    {
        internal readonly Color Color;
        internal PdfBrush(Color color) { Color = color; }
    }

    public static class PdfBrushes
    {
        public static PdfBrush Black { get; } = new PdfBrush(Color.Black);
        public static PdfBrush Red { get; } = new PdfBrush(Color.Red);
        public static PdfBrush Blue { get; } = new PdfBrush(Color.Blue);
        public static PdfBrush LightGray { get; } = new PdfBrush(Color.LightGray);
        public static PdfBrush DarkGray { get; } = new PdfBrush(Color.DarkGray);
        public static PdfBrush LightGreen { get; } = new PdfBrush(Color.LightGreen);
        public static PdfBrush Yellow { get; } = new PdfBrush(Color.Yellow);
    }

    public class PdfPen
    {
        internal readonly XPen XPen;
        public PdfPen(PdfColor color, float width)
        {
            XPen = new XPen(XColor.FromArgb(color.Color.ToArgb()), width);
        }
    }

    public static class PdfPens
    {
        public static PdfPen Black { get; } = new PdfPen(new PdfColor(Color.Black), 1);
    }

    public class PdfRectangle
    {
        private readonly float Width, Height;
        public PdfRectangle(float width, float height) { Width = width; Height = height; }
        public PdfBrush Brush { get; set; }
        public PdfPen Pen { get; set; } = PdfPens.Black;

        /// <summary>
        /// Fills the rectangle with the brush, if one is set, and outlines it with the pen.
        /// </summary>
        public void Draw(PdfPage page, PointF location)
        {
            XBrush brush = Brush == null ? null : new XSolidBrush(XColor.FromArgb(Brush.Color.ToArgb()));
            page.XGraphics.DrawRectangle(Pen?.XPen, brush, location.X + page.Left, location.Y + page.Top, Width, Height);
        }
    }
}

namespace Syncfusion.Pdf.Interactive
{
    using Syncfusion.Pdf.Graphics;

    public enum PdfHighlightMode { Push }
    public enum PdfBorderStyle { Inset }

    public class PdfTextBoxField
    {
        internal readonly PdfPage Page;
        internal readonly string Name;
        public PdfTextBoxField(PdfPage page, string name) { Page = page; Name = name; }
        public RectangleF Bounds { get; set; }
        public PdfFont Font { get; set; }
        public string ToolTip { get; set; }
        public PdfHighlightMode HighlightMode { get; set; }
        public PdfBorderStyle BorderStyle { get; set; }
        public PdfColor BorderColor { get; set; } = PdfColor.Empty;
        public PdfColor ForeColor { get; set; } = new PdfColor(Color.Black);
        public float BorderWidth { get; set; } = 1;
        public string Text { get; set; }
    }

    public class PdfForm
    {
        internal PdfForm(PdfDocument document)
        {
            Fields = new PdfFormFieldCollection(document);
        }
        public PdfFormFieldCollection Fields { get; }
    }

    /// <summary>
    /// Writes each text box as an AcroForm text field with its own widget and appearance. A name
    /// that is already taken gets "_2", "_3", ... appended, so that rows printed with the same
    /// names keep their own values.
    /// </summary>
    public class PdfFormFieldCollection
    {
        private readonly PdfDocument Document;
        private readonly Dictionary<string, int> Names = new Dictionary<string, int>();
        private Sharp.PdfArray FieldArray;
        private Sharp.PdfDictionary Helvetica;
        internal PdfFormFieldCollection(PdfDocument document) { Document = document; }

        public void Add(PdfTextBoxField field)
        {
            Sharp.PdfDocument pdf = Document.Pdf;
            if (FieldArray == null)
            {
                FieldArray = new Sharp.PdfArray(pdf);
                Helvetica = Dictionary(pdf, "/Type", new Sharp.PdfName("/Font"), "/Subtype", new Sharp.PdfName("/Type1"),
                    "/BaseFont", new Sharp.PdfName("/Helvetica"), "/Encoding", new Sharp.PdfName("/WinAnsiEncoding"));
                pdf.Internals.AddObject(Helvetica);
                Sharp.PdfDictionary acroForm = Dictionary(pdf, "/Fields", FieldArray, "/NeedAppearances", new Sharp.PdfBoolean(true),
                    "/DR", Dictionary(pdf, "/Font", Dictionary(pdf, "/Helv", Helvetica.Reference)), "/DA", new Sharp.PdfString("/Helv 0 Tf 0 g"));
                pdf.Internals.AddObject(acroForm);
                pdf.Internals.Catalog.Elements["/AcroForm"] = acroForm.Reference;
            }
            int count;
            Names.TryGetValue(field.Name, out count);
            Names[field.Name] = ++count;
            string name = count == 1 ? field.Name : field.Name + "_" + count;

            PdfPage page = field.Page;
            RectangleF b = field.Bounds;
            double height = page.Pdf.Height.Point;
            double x1 = b.X + page.Left, y2 = height - (b.Y + page.Top);
            float size = field.Font != null ? field.Font.Size : 10;
            Color c = field.ForeColor.IsEmpty ? Color.Black : field.ForeColor.Color;
            string da = "/Helv " + Num(size) + " Tf " + Num(c.R / 255f) + " " + Num(c.G / 255f) + " " + Num(c.B / 255f) + " rg";

            string text = (field.Text ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
            string content = "/Tx BMC q BT " + da + " 1 " + Num(Math.Max(1, (b.Height - size * 0.7f) / 2)) + " Td (" + text + ") Tj ET Q EMC";
            Sharp.PdfDictionary appearance = Dictionary(pdf, "/Type", new Sharp.PdfName("/XObject"), "/Subtype", new Sharp.PdfName("/Form"),
                "/BBox", Rect(pdf, 0, 0, b.Width, b.Height), "/Resources", Dictionary(pdf, "/Font", Dictionary(pdf, "/Helv", Helvetica.Reference)));
            appearance.CreateStream(Encoding.GetEncoding(1252).GetBytes(content));
            pdf.Internals.AddObject(appearance);

            // Every field is written with Helvetica, an inset border (/S /I) and no highlight
            // entry, whatever the field's Font family, BorderStyle and HighlightMode say;
            // Syncfusion writes these from the field.
            Sharp.PdfDictionary widget = Dictionary(pdf, "/Type", new Sharp.PdfName("/Annot"), "/Subtype", new Sharp.PdfName("/Widget"),
                "/FT", new Sharp.PdfName("/Tx"), "/T", new Sharp.PdfString(name), "/TU", new Sharp.PdfString(field.ToolTip ?? ""),
                "/V", new Sharp.PdfString(field.Text ?? ""), "/DA", new Sharp.PdfString(da), "/F", new Sharp.PdfInteger(4),
                "/Rect", Rect(pdf, x1, y2 - b.Height, x1 + b.Width, y2), "/P", page.Pdf.Reference,
                "/BS", Dictionary(pdf, "/W", new Sharp.PdfReal(field.BorderWidth), "/S", new Sharp.PdfName("/I")),
                "/AP", Dictionary(pdf, "/N", appearance.Reference));
            if (!field.BorderColor.IsEmpty)
            {
                Color bc = field.BorderColor.Color;
                widget.Elements["/MK"] = Dictionary(pdf, "/BC", new Sharp.PdfArray(pdf, new Sharp.PdfReal(bc.R / 255.0), new Sharp.PdfReal(bc.G / 255.0), new Sharp.PdfReal(bc.B / 255.0)));
            }
            pdf.Internals.AddObject(widget);
            FieldArray.Elements.Add(widget.Reference);
            Sharp.PdfArray annotations = page.Pdf.Elements.GetArray("/Annots");
            if (annotations == null)
            {
                annotations = new Sharp.PdfArray(pdf);
                page.Pdf.Elements["/Annots"] = annotations;
            }
            annotations.Elements.Add(widget.Reference);
        }

        private static string Num(double value)
        {
            return value.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture);
        }

        private static Sharp.PdfArray Rect(Sharp.PdfDocument pdf, double x1, double y1, double x2, double y2)
        {
            return new Sharp.PdfArray(pdf, new Sharp.PdfReal(x1), new Sharp.PdfReal(y1), new Sharp.PdfReal(x2), new Sharp.PdfReal(y2));
        }

        private static Sharp.PdfDictionary Dictionary(Sharp.PdfDocument pdf, params object[] keysAndValues)
        {
            Sharp.PdfDictionary dictionary = new Sharp.PdfDictionary(pdf);
            for (int i = 0; i < keysAndValues.Length; i += 2)
            {
                dictionary.Elements[(string)keysAndValues[i]] = (Sharp.PdfItem)keysAndValues[i + 1];
            }
            return dictionary;
        }
    }
}
