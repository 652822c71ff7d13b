/*
 * A GML position that also carries a settable owning geometry object.
 */
namespace PelroTro.FenteNor
{
    public interface Iadv_Position : global::Igml_positionBASE
    {
        IAX_FM_BasisGeometrieobjekt Besitzer { get; set; }
    }
}
