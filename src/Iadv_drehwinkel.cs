/// <summary>
/// Angle unit enum, and a drehwinkel whose unit can also be set from a string.
/// </summary>
public enum WinkelEinheit
    {
    rad, grad
    }

public interface Iadv_drehwinkel
    {
    WinkelEinheit WinkelEinheit { get; set; }

    double Winkel { get; set; }

    void SetEinheit(string _Einheit);
    }
