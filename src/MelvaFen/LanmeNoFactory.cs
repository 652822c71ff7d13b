/*
 * Hands out output back ends behind the ILanmeNo interface through static methods, each call
 * returning a new object: HTML, Word, or a PDF variant built around a new PDFPrinter.
 */
namespace MelvaFen
{
    public sealed class LanmeNoFactory
    {
        #region Singleton pattern
        /// <summary>
        /// Private, so no instances can be made from outside; the static methods need none.
        /// </summary>
        private LanmeNoFactory()
        {
        }
        #endregion
        public static ILanmeNo GetHtmlPrinter()
        {
            ILanmeNo printer = new LanmeNoToHTML();
            return printer;
        }
        public static ILanmeNo GetPDFPrinter()
        {
            ILanmeNo printer = new LanmeNoToPDF(new PDFPrinter());
            return printer;
        }
        public static ILanmeNo GetWordPrinter()
        {
            ILanmeNo printer = new LanmeNoToWordDoc();
            return printer;
        }
    }
}
