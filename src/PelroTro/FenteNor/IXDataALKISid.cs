/*
 * Extends IXDATA with two settable strings, id and Objektart; IDXF_Ausgabe.SchreibePunktSignatur
 * takes it as its first argument.
 */
using PelroTro;
using PelroTro.CadBase;

namespace PelroTro.FenteNor
{
    public interface IXDataALKISid : IXDATA
    {
        string id { get; set; }
        string Objektart { get; set; }
    }
}
