/*
 * Implements the printer interface on a Syncfusion DocIO Word document held in _Document. Init
 * creates the document if none exists, then adds a section containing a fixed paragraph and a
 * three-row table. SetNewPage adds further sections, resets the text position and wraps each
 * section in a WordPrinterPage. Finish saves to the given file name, closes the document and drops
 * it. Init must run before SetNewPage, since SetNewPage adds sections to _Document.
 */
namespace MelvaFen
{
  public sealed class WordPrinter : IGenericPrinter
  {
    /// <summary>
    /// Null before Init and again after Finish, and both of those methods test it to decide whether
    /// to create or save.
    /// </summary>
    Syncfusion.DocIO.DLS.WordDocument _Document = null;
    Syncfusion.DocIO.DLS.IWSection Section;
    Syncfusion.DocIO.DLS.IWParagraph FirstParagraph;
    /// <summary>
    /// Together with the next two fields, SetNewPage resets this to a fixed start of 0, 0 with a
    /// line height of 10.
    /// </summary>
    float TextPosHorizontal;
    float TextPosVertikal;
    float TextLineHeight;

    void IGenericPrinter.Init()
    {
      // An existing document is reused, so a second Init before Finish appends another section to
      // the same file instead of starting over.
      if (_Document == null)
      {
        _Document = new Syncfusion.DocIO.DLS.WordDocument();
      }
      SetPageSettings();
    }
    // Create Page settings
    private void SetPageSettings()
    {
      Section = _Document.AddSection();
      FirstParagraph = Section.AddParagraph();
      // Fixed text in the first paragraph of the first section.
      FirstParagraph.AppendText("Hallo");
      TableTest();
    }
    private void TableTest()
    {
      // add table
      Syncfusion.DocIO.DLS.IWTable table = Section.AddTable();
      // The first row gets its two cells explicitly, with different widths and the header texts.
      Syncfusion.DocIO.DLS.WTableRow row = table.AddRow();
      Syncfusion.DocIO.DLS.WTableCell cell = row.AddCell();
      cell.Width = 85.03937f;
      cell.AddParagraph().AppendText("Item");
      cell = row.AddCell();
      cell.Width = 113.385826f;
      cell.AddParagraph().AppendText("Price");
      // AddRow(true, true) copies the previous row's format and creates matching cells, so
      // Cells[1] and Cells[0] exist without AddCell. Although they are filled right to left,
      // "Eins" ends in the first column and "Zwei" in the second.
      row = table.AddRow(true, true);
      cell = row.Cells[1];
      cell.AddParagraph().AppendText("Zwei");
      cell = row.Cells[0];
      cell.AddParagraph().AppendText("Eins");
      // With autoPopulateCells false the new row starts without cells, hence AddCell twice, each
      // 200 wide.
      row = table.AddRow(true, false);
      cell = row.AddCell();
      cell.Width = 200;
      cell.AddParagraph().AppendText("Apple");
      cell = row.AddCell();
      cell.Width = 200;
      cell.AddParagraph().AppendText("50");
    }

    void IGenericPrinter.Finish(string filename)
    {
      if (_Document != null)
      {
        // Save must come before Close. Setting the field to null afterwards lets the next Init
        // build a new document and makes a repeated Finish do nothing.
        _Document.Save(filename);
        _Document.Close();
        _Document = null;
      }
    }

    float[] IGenericPrinter.GetPaperSize()
    {
      return null;
    }

    float IGenericPrinter.GetTextLength(string text)
    {
      return 0;
    }

    void IGenericPrinter.SetDocInfo(MelvaFen.DocInfo docInfo)
    {
    }

    void IGenericPrinter.SetMargins(float leftMargin, float topMargin)
    {
    }

    void IGenericPrinter.SetMargins(float leftMargin, float topMargin, float rightMargin, float bottomMargin)
    {
    }

    void IGenericPrinter.SetNextMargins(float leftMargin, float topMargin)
    {
    }

    void IGenericPrinter.SetPageSettingsA4Portrait()
    {
    }

    void IGenericPrinter.SetPageSettingsA4Landscape()
    {
    }

    void IGenericPrinter.SetActualFont(GCRFont font)
    {
    }

    void IGenericPrinter.SetActualPage(IGenericPrinterPage page)
    {
    }

    void IGenericPrinter.SetActualTextPosition(float horizontal, float vertical)
    {
    }

    IGenericPrinterPage IGenericPrinter.SetNewPage()
    {
      // A NullReferenceException is thrown here if Init never ran or Finish already ran, because
      // _Document is null then.
      Section = _Document.AddSection();
      FirstParagraph = Section.AddParagraph();
      TextPosHorizontal = 0.0f;
      TextPosVertikal = 0.0f;
      TextLineHeight = 10f;
      // The returned handle carries the section just created, not the one from Init.
      IGenericPrinterPage page = new WordPrinterPage(Section);
      return page;
    }

    bool IGenericPrinter.SetNewSection()
    {
      return false;
    }

    void IGenericPrinter.SetNewLine()
    {
    }

    void IGenericPrinter.WriteTextBox(string name, string toolTip, string vorgabe)
    {
    }

    void IGenericPrinter.WriteTextBox(string name, string toolTip, string vorgabe, float horizontal, float vertical, float width)
    {
    }

    void IGenericPrinter.WriteText(string text)
    {
    }

    void IGenericPrinter.WriteText(string text, float horizontal, float vertical)
    {
    }

    void IGenericPrinter.WriteTextRightAligned(string text)
    {
    }

    void IGenericPrinter.WriteTextRightAligned(string text, float horizontal, float vertical)
    {
    }

    void IGenericPrinter.WriteTextCentered(string text)
    {
    }

    void IGenericPrinter.WriteTextCentered(string text, float horizontal, float vertical)
    {
    }

    void IGenericPrinter.DrawLine(float StartEast, float StartNorth, float EndEast, float EndNorth)
    {
    }

    void IGenericPrinter.DrawRectangle(float StartEast, float StartNorth, float Width, float Height)
    {
    }

    void IGenericPrinter.DrawRectangleLightGray(float StartEast, float StartNorth, float Width, float Height)
    {
    }

    void IGenericPrinter.DrawRectangleDarkGray(float StartEast, float StartNorth, float Width, float Height)
    {
    }

    void IGenericPrinter.DrawRectangleLightGreen(float StartEast, float StartNorth, float Width, float Height)
    {
    }

    void IGenericPrinter.DrawRectangleYellow(float StartEast, float StartNorth, float Width, float Height)
    {
    }

    object IGenericPrinter.Document
    {
      get { return null; }
    }
  }
}
