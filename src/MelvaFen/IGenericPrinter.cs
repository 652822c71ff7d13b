/*
 * Declares font enumerations with Windows-style numeric codes and the printer abstraction that the
 * program writes documents through. The interface covers document setup (Init, Finish with a file
 * name, document info, paper size, margins, A4 portrait or landscape), then font and text-position
 * state, page and section breaks, and output of text, text boxes, lines and coloured rectangles.
 * Coordinates are floats, and the document object is exposed untyped. Implementations decide the
 * units and which calls have effect, so callers depend only on these signatures.
 */
namespace MelvaFen
{
  //========================================================
  #region -------------------------- Enumerations --------------------------
  #endregion ----------------------- Enumerations --------------------------
  //========================================================
  #region Fonts - Windows
  public enum FontFamily
  {
    //------------- Windows ---------------
    FF_DONTCARE = 0,  // Don't care or don't know.
    FF_ROMAN = 1,  // Variable stroke width, serifed. Times Roman, Century Schoolbook, etc.
    FF_SWISS = 2,  // Variable stroke width, sans-serifed. Helvetica, Swiss, etc.
    FF_MODERN = 3,  // Constant stroke width, serifed or sans-serifed. Pica, Elite, Courier, etc.
    FF_SCRIPT = 4,  // Cursive, etc.
    FF_DECORATIVE = 5,  // Old English, etc.
    //------------- /Windows ---------------
  };

  /// <summary>
  /// Weights go from 100 to 900 in steps of 100, and 0 means no preference, matching the Windows
  /// FW_ codes of the same names.
  /// </summary>
  public enum Weight
  {
    //------------- Windows ---------------
    FW_DONTCARE = 0,
    FW_THIN = 100,
    FW_EXTRALIGHT = 200,
    FW_LIGHT = 300,
    FW_NORMAL = 400,
    FW_MEDIUM = 500,
    FW_SEMIBOLD = 600,
    FW_BOLD = 700,
    FW_EXTRABOLD = 800,
    FW_HEAVY = 900,

    /// <summary>
    /// These aliases share numbers with the names above, so turning 600 back into text may give
    /// FW_SEMIBOLD or FW_DEMIBOLD, because .NET does not fix which name it picks for duplicate
    /// values.
    /// </summary>
    FW_ULTRALIGHT = FW_EXTRALIGHT,
    FW_REGULAR = FW_NORMAL,
    FW_DEMIBOLD = FW_SEMIBOLD,
    FW_ULTRABOLD = FW_EXTRABOLD,
    FW_BLACK = FW_HEAVY,
    //------------- /Windows ---------------
  };

  /// <summary>
  /// These numbers are the Windows charset codes of the same names, and all lie in 0 to 255, so
  /// each fits a byte.
  /// </summary>
  public enum CharSet
  {
    //------------- Windows ---------------
    ANSI_CHARSET = 0,
    DEFAULT_CHARSET = 1,
    SYMBOL_CHARSET = 2,
    SHIFTJIS_CHARSET = 128,
    HANGEUL_CHARSET = 129,
    CHINESEBIG5_CHARSET = 136,
    OEM_CHARSET = 255,
    //------------- /Windows ---------------
  };

  /// <summary>
  /// Chooses whether text sits on the baseline, lowered as subscript or raised as superscript.
  /// </summary>
  public enum Position
  {
    FP_NORMAL = 0,
    FP_SUBSCRIPT = 1,
    FP_SUPERSCRIPT = 2
  }

  #endregion Fonts - Windows


  //========================================================
  #region ----------------------- Interfaces ------------------------
  #endregion -------------------- Interfaces ------------------------
  //========================================================
  #region PRINTING

  public interface IGenericPrinter
  {
    /// <summary>
    /// Typed as object, so a caller must cast it to the implementation's own document type before
    /// using it.
    /// </summary>
    object Document { get; }

    void Init();
    void Finish(string filename);
    float[] GetPaperSize();
    float GetTextLength(string text);
    void SetDocInfo(DocInfo docInfo);
    void SetMargins(float leftMargin, float topMargin);
    /// <summary>
    /// This four-side form also takes right and bottom, while the two-argument overload takes only
    /// left and top.
    /// </summary>
    void SetMargins(float left, float above, float right, float below);
    void SetNextMargins(float leftMargin, float topMargin);
    void SetPageSettingsA4Portrait();
    void SetPageSettingsA4Landscape();
    void SetActualFont(GCRFont font);
    void SetActualPage(IGenericPrinterPage page);
    void SetActualTextPosition(float horizontal, float vertical);
    /// <summary>
    /// Returns a page handle of the same type that SetActualPage accepts.
    /// </summary>
    IGenericPrinterPage SetNewPage();
    bool SetNewSection();
    void SetNewLine();
    void WriteTextBox(string name, string toolTip, string vorgabe);
    /// <summary>
    /// Same as the three-argument overload, plus an explicit position and a box width.
    /// </summary>
    void WriteTextBox(string name, string toolTip, string vorgabe, float horizontal, float vertical, float width);

    void WriteText(string text);
    /// <summary>
    /// Each write style has one overload without coordinates and one that takes a horizontal and
    /// vertical position.
    /// </summary>
    void WriteText(string text, float horizontal, float vertical);

    void WriteTextRightAligned(string text);
    void WriteTextRightAligned(string text, float horizontal, float vertical);

    void WriteTextCentered(string text);
    void WriteTextCentered(string text, float horizontal, float vertical);

    /// <summary>
    /// A line takes two end points, whereas the rectangle methods below take a start point plus
    /// width and height.
    /// </summary>
    void DrawLine(float startEast, float startNorth, float endEast, float endNorth);
    void DrawRectangle(float startEast, float startNorth, float width, float height);
    /// <summary>
    /// The coloured variants share the plain rectangle's parameters and differ only in name.
    /// </summary>
    void DrawRectangleLightGray(float startEast, float startNorth, float width, float height);
    void DrawRectangleDarkGray(float startEast, float startNorth, float width, float height);
    void DrawRectangleLightGreen(float startEast, float startNorth, float width, float height);
    void DrawRectangleYellow(float startEast, float startNorth, float width, float height);

    #endregion PRINTING
  }
}
