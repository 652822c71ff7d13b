/*
 * Pairs three flags with their own IAcadEigenschaften, one pair each for point, line and area.
 */
using PelroTro.CadBase;

namespace PelroTro.FenteNor
{
    public interface IPositionsAusgabeEigenschaften
    {
        bool IsPunkt { get; set; }
        IAcadEigenschaften PunktEigenschaften { get; set; }
        bool IsLinie { get; set; }
        IAcadEigenschaften LinienEigenschaften { get; set; }
        bool IsFläche { get; set; }
        IAcadEigenschaften FlächenEigenschaften { get; set; }
    }
}
