// Stand-in for the Syncfusion.DocIO and Syncfusion.DocIO.DLS members that MelvaFen (WordPrinter,
// WordPrinterPage, LanmeNoToWordDoc) calls. Written from those callers; the document is held in
// sections, paragraphs, text runs and tables, and Save writes a real .docx through
// DocumentFormat.OpenXml 3.5.1. Sizes are in points.
using System.Collections.Generic;
using System.Drawing;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Syncfusion.DocIO
{
}

namespace Syncfusion.DocIO.DLS
{
    /// <summary>
    /// Only Left and Justify exist in this stub, while the Syncfusion enumeration also has Center,
    /// Right and other alignments.
    /// </summary>
    public enum HorizontalAlignment { Left, Justify }
    /// <summary>
    /// Only None and Single exist here, while Syncfusion's UnderlineStyle also has other kinds such
    /// as Double and Dotted.
    /// </summary>
    public enum UnderlineStyle { None, Single }
    public enum SubSuperScript { None, SuperScript, SubScript }

    public interface IWSection
    {
        IWParagraph AddParagraph();
        IWTable AddTable();
        WPageSetup PageSetup { get; }
    }

    public interface IWParagraph
    {
        IWTextRange AppendText(string text);
        WParagraphFormat ParagraphFormat { get; }
    }

    public interface IWTextRange
    {
        WCharacterFormat CharacterFormat { get; }
        void ApplyCharacterFormat(WCharacterFormat format);
    }

    public interface IWTable
    {
        WTableRow AddRow();
        WTableRow AddRow(bool isCopyFormat, bool autoPopulateCells);
    }

    public class WordDocument
    {
        private readonly List<WSection> Sections = new List<WSection>();

        public IWSection AddSection()
        {
            WSection section = new WSection();
            Sections.Add(section);
            return section;
        }

        /// <summary>
        /// Writes every section; each one but the last ends with a section break that carries its
        /// A4 page and margins.
        /// </summary>
        public void Save(string fileName)
        {
            using (WordprocessingDocument docx = WordprocessingDocument.Create(fileName, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = docx.AddMainDocumentPart();
                W.Body body = new W.Body();
                for (int i = 0; i < Sections.Count; i++)
                {
                    W.SectionProperties properties = Sections[i].PageSetup.ToOpenXml();
                    foreach (OpenXmlElement element in Sections[i].ToOpenXml())
                    {
                        body.Append(element);
                    }
                    if (i < Sections.Count - 1)
                    {
                        body.Append(new W.Paragraph(new W.ParagraphProperties(properties)));
                    }
                    else
                    {
                        body.Append(properties);
                    }
                }
                main.Document = new W.Document(body);
                main.Document.Save();
            }
        }

        public void Close()
        {
            Sections.Clear();
        }
    }

    public class WPageSetup
    {
        public WMargins Margins { get; } = new WMargins();
        internal W.SectionProperties ToOpenXml()
        {
            // The page is always written as A4 (11906 by 16838 twentieths of a point), because
            // this stub has no settable page size, unlike Syncfusion's WPageSetup, which has a
            // PageSize property; only the margins come from the caller, and their points are
            // turned into twentieths, so 72 points become 1440.
            return new W.SectionProperties(
                new W.PageSize { Width = 11906U, Height = 16838U },
                new W.PageMargin
                {
                    Left = (uint)(Margins.Left * 20), Right = (uint)(Margins.Right * 20),
                    Top = (int)(Margins.Top * 20), Bottom = (int)(Margins.Bottom * 20)
                });
        }
    }

    public class WMargins
    {
        public float Left { get; set; } = 72;
        public float Right { get; set; } = 72;
        public float Top { get; set; } = 72;
        public float Bottom { get; set; } = 72;
    }

    public class WSection : IWSection
    {
        private readonly List<object> Items = new List<object>();
        public WPageSetup PageSetup { get; } = new WPageSetup();
        public IWParagraph AddParagraph()
        {
            WParagraph paragraph = new WParagraph();
            Items.Add(paragraph);
            return paragraph;
        }
        public IWTable AddTable()
        {
            WTable table = new WTable();
            Items.Add(table);
            return table;
        }
        internal IEnumerable<OpenXmlElement> ToOpenXml()
        {
            foreach (object item in Items)
            {
                WParagraph paragraph = item as WParagraph;
                if (paragraph != null)
                {
                    yield return paragraph.ToOpenXml();
                }
                else
                {
                    yield return ((WTable)item).ToOpenXml();
                    // Word needs a paragraph between a table and what follows it.
                    yield return new W.Paragraph();
                }
            }
        }
    }

    public class WParagraphFormat
    {
        public HorizontalAlignment HorizontalAlignment { get; set; }
    }

    public class WParagraph : IWParagraph
    {
        private readonly List<WTextRange> Ranges = new List<WTextRange>();
        public WParagraphFormat ParagraphFormat { get; } = new WParagraphFormat();
        public IWTextRange AppendText(string text)
        {
            WTextRange range = new WTextRange(text);
            Ranges.Add(range);
            return range;
        }
        internal W.Paragraph ToOpenXml()
        {
            W.Paragraph paragraph = new W.Paragraph();
            if (ParagraphFormat.HorizontalAlignment == HorizontalAlignment.Justify)
            {
                paragraph.Append(new W.ParagraphProperties(new W.Justification { Val = W.JustificationValues.Both }));
            }
            foreach (WTextRange range in Ranges)
            {
                paragraph.Append(range.ToOpenXml());
            }
            return paragraph;
        }
    }

    public class WTextRange : IWTextRange
    {
        private readonly string Text;
        internal WTextRange(string text) { Text = text ?? ""; }
        public WCharacterFormat CharacterFormat { get; } = new WCharacterFormat(null);
        public void ApplyCharacterFormat(WCharacterFormat format)
        {
            CharacterFormat.CopyFrom(format);
        }
        internal W.Run ToOpenXml()
        {
            return new W.Run(CharacterFormat.ToOpenXml(), new W.Text(Text) { Space = SpaceProcessingModeValues.Preserve });
        }
    }

    public class WCharacterFormat
    {
        /// <summary>
        /// The document argument is ignored in this stub, so a format built with null, as
        /// WTextRange builds its own, behaves the same as one built for a document; Syncfusion ties
        /// the format to the given document.
        /// </summary>
        public WCharacterFormat(WordDocument document) { }
        public string FontName { get; set; }
        public float FontSize { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool OutLine { get; set; }
        public float CharacterSpacing { get; set; }
        public UnderlineStyle UnderlineStyle { get; set; }
        public Color TextColor { get; set; } = Color.Empty;
        public SubSuperScript SubSuperScript { get; set; }

        internal void CopyFrom(WCharacterFormat f)
        {
            FontName = f.FontName; FontSize = f.FontSize; Bold = f.Bold; Italic = f.Italic; OutLine = f.OutLine;
            CharacterSpacing = f.CharacterSpacing; UnderlineStyle = f.UnderlineStyle; TextColor = f.TextColor; SubSuperScript = f.SubSuperScript;
        }

        internal W.RunProperties ToOpenXml()
        {
            W.RunProperties p = new W.RunProperties();
            if (FontName != null) { p.Append(new W.RunFonts { Ascii = FontName, HighAnsi = FontName }); }
            if (Bold) { p.Append(new W.Bold()); }
            if (Italic) { p.Append(new W.Italic()); }
            if (OutLine) { p.Append(new W.Outline()); }
            if (!TextColor.IsEmpty) { p.Append(new W.Color { Val = (TextColor.ToArgb() & 0xFFFFFF).ToString("X6") }); }
            if (CharacterSpacing != 0) { p.Append(new W.Spacing { Val = (int)(CharacterSpacing * 20) }); }
            if (FontSize > 0) { p.Append(new W.FontSize { Val = ((int)(FontSize * 2)).ToString() }); }
            if (UnderlineStyle == UnderlineStyle.Single) { p.Append(new W.Underline { Val = W.UnderlineValues.Single }); }
            if (SubSuperScript != SubSuperScript.None)
            {
                p.Append(new W.VerticalTextAlignment { Val = SubSuperScript == SubSuperScript.SuperScript ? W.VerticalPositionValues.Superscript : W.VerticalPositionValues.Subscript });
            }
            return p;
        }
    }

    public class WTable : IWTable
    {
        private readonly List<WTableRow> Rows = new List<WTableRow>();
        public WTableRow AddRow()
        {
            return AddRow(true, true);
        }
        /// <summary>
        /// With autoPopulateCells the new row gets as many cells, of the same widths, as the row
        /// before it.
        /// </summary>
        public WTableRow AddRow(bool isCopyFormat, bool autoPopulateCells)
        {
            // The isCopyFormat argument is ignored in this stub, which copies only the number and
            // widths of the previous row's cells, while Syncfusion copies the previous row's
            // formatting when the argument is true.
            WTableRow row = new WTableRow();
            if (autoPopulateCells && Rows.Count > 0)
            {
                foreach (WTableCell cell in Rows[Rows.Count - 1].Cells)
                {
                    row.AddCell().Width = cell.Width;
                }
            }
            Rows.Add(row);
            return row;
        }
        internal W.Table ToOpenXml()
        {
            W.Table table = new W.Table(new W.TableProperties(new W.TableBorders(
                new W.TopBorder { Val = W.BorderValues.Single, Size = 4U }, new W.BottomBorder { Val = W.BorderValues.Single, Size = 4U },
                new W.LeftBorder { Val = W.BorderValues.Single, Size = 4U }, new W.RightBorder { Val = W.BorderValues.Single, Size = 4U },
                new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = 4U }, new W.InsideVerticalBorder { Val = W.BorderValues.Single, Size = 4U })));
            foreach (WTableRow row in Rows)
            {
                W.TableRow tableRow = new W.TableRow();
                foreach (WTableCell cell in row.Cells)
                {
                    tableRow.Append(cell.ToOpenXml());
                }
                table.Append(tableRow);
            }
            return table;
        }
    }

    public class WTableRow
    {
        public List<WTableCell> Cells { get; } = new List<WTableCell>();
        public WTableCell AddCell()
        {
            WTableCell cell = new WTableCell();
            Cells.Add(cell);
            return cell;
        }
    }

    public class WTableCell
    {
        private readonly List<WParagraph> Paragraphs = new List<WParagraph>();
        public float Width { get; set; }
        public IWParagraph AddParagraph()
        {
            WParagraph paragraph = new WParagraph();
            Paragraphs.Add(paragraph);
            return paragraph;
        }
        internal W.TableCell ToOpenXml()
        {
            W.TableCell cell = new W.TableCell(new W.TableCellProperties(new W.TableCellWidth { Width = ((int)(Width * 20)).ToString(), Type = W.TableWidthUnitValues.Dxa }));
            foreach (WParagraph paragraph in Paragraphs)
            {
                cell.Append(paragraph.ToOpenXml());
            }
            // A cell must hold at least one paragraph.
            if (Paragraphs.Count == 0) { cell.Append(new W.Paragraph()); }
            return cell;
        }
    }
}
