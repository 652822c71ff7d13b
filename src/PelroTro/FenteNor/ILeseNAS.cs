/*
 * Two entry points, batch with file names or GUI, each return success; the read-only Bestand and
 * settable InitialDirectory accompany them.
 */
using PelroTro;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
    public interface ILeseNAS
    {
        /// <summary>
        /// Takes the file names directly, so it needs no dialog.
        /// </summary>
        bool DoItBatch(string[] fileNames);
        bool DoItGUI();

        PelroTro.FenteNor.IAX_Bestandsdatenauszug Bestand { get;  }
        string InitialDirectory { get; set; }
    }
}
