using System;
using System.Collections.ObjectModel;

namespace _7_GCR_Anlage08_NRW
{
    /// <summary>
    /// One row of section B1: a GNSS measurement from a reference station to a target point.
    /// </summary>
    public interface IGNSSMesswerte
    {
        string Referenz { get; }
        string Zielpunkt { get; }
        double Ostwert { get; }
        double Nordwert { get; }
        double sx { get; }
        double andere { get; }
        int SV { get; }
        double GDOP { get; }
        int Epochen { get; }
        DateTime DatumUhrzeit { get; }
    }

    public class ListeDerGNSSMesswerte : ObservableCollection<IGNSSMesswerte> { }
}
