
/*
 * Declares a log delegate and an output interface giving a filter, file names and a point writer
 * by filter index.
 */
namespace PelroTro.FenteNor
{
    public delegate void DelegateLogFileSchreibeMeldung(string Meldung);

    interface IAusgabeConfiguration
    {
        string Filter { get; }
        string GetFileName(string endung);
        IPunkteAlsTextdatei GetAusgeber(IAX_Bestandsdatenauszug bestand, int filterindex);
    }
}
