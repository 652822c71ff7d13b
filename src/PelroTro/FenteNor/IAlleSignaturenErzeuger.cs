/*
 * A single-action contract: callers run the whole task through the parameterless DoIt.
 */
namespace PelroTro.FenteNor
{
    public interface IAlleSignaturenErzeuger
    {
        void DoIt();
    }
}
