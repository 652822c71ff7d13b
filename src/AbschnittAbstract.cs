using System.Collections.Generic;
using GalaSoft.MvvmLight;
using MelvaFen;

/// <summary>
/// Base of every page of the form. Positions are in cm below the top margin: VertikalPosition is
/// the top of the open box, BoxVertikal its height and Vertikal the current text line.
/// </summary>
public abstract class AbschnittAbstract : ObservableObject
{
    protected IGenericPrinter Printer;
    protected float Vertikal;
    protected float VertikalPosition;
    protected float BoxVertikal;
    protected float RightMaxPosition = 17.6f;
    protected float ZeilenAbstand = 0.4f;
    protected float HorizontaleSeitenPosition;
    protected float VertikaleSeitenPosition;
    protected List<IGenericPrinterPage> Pages = new List<IGenericPrinterPage>();

    public string GBNr { get; set; }

    protected abstract void PrintInit();
    protected abstract void PrintKopf();
    protected abstract void PrintInhalt();

    /// <summary>
    /// Prints the section and then writes "n von ( N )" on each of its pages, once the page count
    /// is known.
    /// </summary>
    protected void _Print(IGenericPrinter printer)
    {
        Printer = printer;
        Pages.Clear();
        PrintInit();
        PrintKopf();
        PrintInhalt();
        foreach (IGenericPrinterPage page in Pages)
        {
            Printer.SetActualPage(page);
            Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
            Printer.WriteTextCentered((Pages.IndexOf(page) + 1).ToString() + " von ( " + Pages.Count.ToString() + " )", HorizontaleSeitenPosition, VertikaleSeitenPosition);
        }
    }

    /// <summary>
    /// Starts a new page and draws the 1.8 high header box: section letter, title, page number
    /// cell and GB-Nr.; the body starts below it.
    /// </summary>
    protected void _PrintKopf(string abschnitt, string art)
    {
        Pages.Add(Printer.SetNewPage());
        VertikalPosition = 0.02f;
        BoxVertikal = 1.8f;
        Vertikal = VertikalPosition + BoxVertikal;
        float rechteSpalte = RightMaxPosition - 2.2f;
        Printer.DrawLine(0f, VertikalPosition, RightMaxPosition, VertikalPosition);
        Printer.DrawLine(0f, Vertikal, RightMaxPosition, Vertikal);
        Printer.DrawLine(0.02f, VertikalPosition, 0.02f, Vertikal);
        Printer.DrawLine(2.2f, VertikalPosition, 2.2f, Vertikal);
        Printer.DrawLine(rechteSpalte, VertikalPosition, rechteSpalte, Vertikal);
        Printer.DrawLine(RightMaxPosition, VertikalPosition, RightMaxPosition, Vertikal);
        Printer.SetActualFont(GCRFont.Helvetica35Bold);
        Printer.WriteTextCentered(abschnitt, 1.1f, VertikalPosition + 0.7f);
        Printer.SetActualFont(GCRFont.Helvetica35);
        Printer.WriteTextCentered(art, (2.2f + rechteSpalte) / 2, VertikalPosition + 0.7f);
        HorizontaleSeitenPosition = RightMaxPosition - 1.1f;
        Printer.SetActualFont(GCRFont.Helvetica25);
        Printer.WriteTextCentered("Seite", HorizontaleSeitenPosition, VertikalPosition + 0.1f);
        VertikaleSeitenPosition = VertikalPosition + 0.5f;
        Printer.WriteTextCentered("GB-Nr. Vermst.", HorizontaleSeitenPosition, VertikalPosition + 1.1f);
        Printer.SetActualFont(GCRFont.Helvetica25Eingabe);
        Printer.WriteTextCentered(GBNr, HorizontaleSeitenPosition, VertikalPosition + 1.4f);
        VertikalPosition = VertikalPosition + BoxVertikal;
    }

    /// <summary>
    /// Moves the text line and the height of the open box down by one line.
    /// </summary>
    protected void ZeilenVorschub()
    {
        Vertikal += ZeilenAbstand;
        BoxVertikal += ZeilenAbstand;
    }

    /// <summary>
    /// Draws the bottom and side lines of the open box and moves VertikalPosition below it.
    /// </summary>
    protected void PrintStandardRahmen()
    {
        float unten = VertikalPosition + BoxVertikal;
        Printer.DrawLine(0, unten, RightMaxPosition, unten);
        Printer.DrawLine(0.02f, VertikalPosition, 0.02f, unten);
        Printer.DrawLine(RightMaxPosition, VertikalPosition, RightMaxPosition, unten);
        VertikalPosition += BoxVertikal;
    }
}
