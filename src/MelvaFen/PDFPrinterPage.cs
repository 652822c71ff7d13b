/*
 * Wraps a PdfPage so PDFPrinter can hand pages out as IGenericPrinterPage and take them back in
 * SetActualPage.
 */
using Syncfusion.Pdf;

namespace MelvaFen
{
    public class PDFPrinterPage : IGenericPrinterPage
    {
        internal PdfPage Page = null;
        #region MemberFunctions
        private PDFPrinterPage()
        {
        }
        internal PDFPrinterPage(PdfPage page)
            : this()
        {
            Page = page;
        }
        #endregion
    }
}
