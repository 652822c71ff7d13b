/*
 * Defines one contract: implementers print themselves through a supplied IGenericPrinter.
 */
using MelvaFen;

public interface IAnlage8Seite
{
    void Print(IGenericPrinter Printer);
}
