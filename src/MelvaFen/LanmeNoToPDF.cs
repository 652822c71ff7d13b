/*
 * Implements the output hooks of LanmeNoAbstract by forwarding them to an IGenericPrinter, whose
 * Document is used as a Syncfusion PdfDocument. AV_DrHoch is reached on each open. It initialises
 * the printer, sets A4 portrait pages, document info, viewer options and margins, then requests a
 * first page. PrEndDoc finishes the output under a fixed file name.
 */
using System;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Interactive;

namespace MelvaFen
{
    public sealed class LanmeNoToPDF : LanmeNoAbstract
    {
        PdfDocument Document;
        IGenericPrinter GenericPrinter;
        /// <summary>
        /// One DocInfo object is kept and re-sent whole on every title change, so the other fields
        /// set in SetDocInfoSettings stay in place.
        /// </summary>
        DocInfo DocInfo = new DocInfo();

        /// <summary>
        /// Only stores the printer. Document stays null until AV_DrHoch runs on the first open.
        /// </summary>
        internal LanmeNoToPDF(IGenericPrinter genericPrinter)
        {
            GenericPrinter = genericPrinter;
        }

        public void Close()
        {
            RMR_Close();
        }

        public override bool PrNewPage()
        {
            GenericPrinter.SetNewPage();
            return true;
        }


        public override float PrQTextLen(string text)
        {
            return GenericPrinter.GetTextLength(text);
        }

        public override bool PrNewLine()
        {
            GenericPrinter.SetNewLine();
            return true;
        }

        public override void AV_DrHoch()
        {
            System.Console.WriteLine("AV_DrHoch");

            GenericPrinter.Init();
            // The cast requires the printer's Document to be a PdfDocument; any other object makes
            // it throw InvalidCastException.
            Document = (PdfDocument) GenericPrinter.Document;
            SetPageSettings();
            SetDocInfoSettings();
            SetDocViewerSettings();
            // These values equal LEFTMARGIN and TOPMARGIN. FM_DrInit sends them again through
            // FPrMargins afterwards.
            PrMargins(1.5f, 0.5f);
            // Goes through FPrNewPage, so any buffered text is flushed before the first page is
            // requested.
            FPrNewPage();
        }

        private void SetPageSettings()
        {
            GenericPrinter.SetPageSettingsA4Portrait();
        }

        private void SetDocInfoSettings()
        {
            DocInfo.Author = "Jan Muster";
            DocInfo.CreationDate = DateTime.Now;
            DocInfo.Creator = "GC-R 6.0";
            DocInfo.Keywords = "Jan,Muster";
            DocInfo.ModificationDate = DateTime.Now;
            DocInfo.Producer = "Me";
            DocInfo.Subject = "Berechnungen";
            DocInfo.Title = "PDF Beispiel";
            GenericPrinter.SetDocInfo(DocInfo);
        }

        private void SetDocViewerSettings() {
            Document.ViewerPreferences.DisplayTitle = true;
            Document.ViewerPreferences.PageMode = PdfPageMode.UseAttachments;
        }

        /// <summary>
        /// Called from RMR_Open right after AV_DrHoch, this replaces the "PDF Beispiel" title set
        /// there.
        /// </summary>
        public override void FPrDocName(string Title)
        {
            DocInfo.Title = Title;
            GenericPrinter.SetDocInfo(DocInfo);
        }

        public override void PrEndDoc()
        {
            // Each RMR_Close that ends an open document finishes with the name Output.PDF.
            GenericPrinter.Finish("Output.PDF");
        }

        public override void PrLogFont(MelvaFen.GCRFont Pr_Font)
        {
            GenericPrinter.SetActualFont(Pr_Font);
        }

        public override void FPrTextColor(int Pr_TColor)
        {
        }


        public override int PrWritestr(string sOutBuff)
        {
            GenericPrinter.WriteText(sOutBuff);
            // The character count is returned as the written amount, and FXPrWritestr passes it
            // on.
            return sOutBuff.Length;
        }


        public override float[] FPrPaperSize()
        {
            return GenericPrinter.GetPaperSize();
        }

        public override void PrMargins(float leftMarg, float topMarg)
        {
            GenericPrinter.SetMargins(leftMarg, topMarg);
        }
    }
}
