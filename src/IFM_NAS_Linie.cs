/*
 * Line between two INortaZa points, with a drehwinkel, its GegenWinkel and Schieben.
 */
using PelroTro;



public interface IFM_NAS_Linie
    {
    INortaZa StartPunkt { get; set; }

    INortaZa EndPunkt { get; set; }

    Iadv_drehwinkel drehwinkel { get; }

    Iadv_drehwinkel GetGegenWinkel();

    void Schieben(double deltaR);
    }
