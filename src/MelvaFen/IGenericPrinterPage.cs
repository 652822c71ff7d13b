namespace MelvaFen
{
    /// <summary>
    /// Handle of a page made by IGenericPrinter.SetNewPage; the caller only hands it back to
    /// SetActualPage.
    /// </summary>
    public interface IGenericPrinterPage
    {
    }
}
