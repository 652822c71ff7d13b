/*
 * Log writer contract: set the file name and a write-only header, write messages, then close; two
 * flags report the state.
 */
namespace PelroTro.FenteNor
{
    public interface ILogFile
    {
        string DateiName { get; set; }
        string Kopfmeldung { set; }
        void SchreibeMeldung(string Meldung);
        void SchließeLog();
        bool Geschlossen { get; }
        bool Geschrieben { get; }
    }
}
