/*
 * DoIt reports success as a bool, and TPara exposes the parameters as read-only.
 */
using PelroTro;

namespace PelroTro.FenteNor
{
    public interface ITransformationsparameterRechner
    {
        bool DoIt();
        ITransformationsparameter TPara { get; }
    }
}
