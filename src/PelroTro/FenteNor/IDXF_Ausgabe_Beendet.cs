/*
 * The only member is a ShowDialog call that returns a Windows Forms DialogResult.
 */
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
    public interface IDXF_Ausgabe_Beendet
    {
        DialogResult ShowDialog();
    }
}
