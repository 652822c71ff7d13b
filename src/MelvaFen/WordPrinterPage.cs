/*
 * Wraps a DocIO section as a page handle, and only the internal constructor assigns it.
 */
namespace MelvaFen
{
  public class WordPrinterPage : IGenericPrinterPage
  {
    internal Syncfusion.DocIO.DLS.IWSection page = null;

    private WordPrinterPage()
    {
    }

    internal WordPrinterPage(Syncfusion.DocIO.DLS.IWSection page)
      : this()
    {
      this.page = page;
    }
  }
}
