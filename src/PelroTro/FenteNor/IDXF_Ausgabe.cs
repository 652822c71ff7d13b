/*
 * An output target for a drawing. It holds the drawing, a readable active layer name with
 * write-only style properties, the configuration, the position output properties, a scale and the
 * signature definitions. SchreibePunktSignatur places a named signature at a point, with three
 * overloads that differ only in how the point is given. SetActiveLayer reports success as a bool,
 * and SetzeElementEigenschaftenAufAktuelleLayerEigenschaften copies the current layer's properties
 * onto an element.
 */
using PelroTro;
using PelroTro.CadBase;

namespace PelroTro.FenteNor
{
    public interface IDXF_Ausgabe
    {
        Ifm_ac_Zeichnung Zeichnung { get; set; }
        string ActiveLayerName{get;}
        /// <summary>
        /// The plot style, colour and true colour can only be set, never read back, through this
        /// contract.
        /// </summary>
        string ActiveLayerPlotStyleName{set;}
        int ActiveLayerColor{set;}
        fm_ac_TrueColor ActiveLayerTrueColor { set; }
        IDXFAusgabeOptionen Config { get; set; }
        IPositionsAusgabeEigenschaften DXFAusgabeEigenschaft { get; set; }
        double Maßstab { get; set; }
        IALKIS_SignaturDefinitionen SigDefs { get; set; }
        SimpleGeometryList SimplegeometryList { get; }

        /// <summary>
        /// Takes the data and the settings explicitly rather than relying on the Config property.
        /// </summary>
        void DoErzeugeAlleSignaturenDXF(IAX_Bestandsdatenauszug bestand, IDXFAusgabeOptionen config);

        /// <summary>
        /// The IXDataALKISid argument carries the id and Objektart for the written signature.
        /// </summary>
        void SchreibePunktSignatur(IXDataALKISid id, string BlockName, INortaZa Point, Iadv_drehwinkel drehwinkel, double skalierung);
        void SchreibePunktSignatur(IXDataALKISid id, string BlockName, Igml_point Point, Iadv_drehwinkel drehwinkel, double skalierung);
        void SchreibePunktSignatur(IXDataALKISid id, string SignaturName, IFM_AC_Triple StartPoint, Iadv_drehwinkel drehwinkel, double skalierung);
        /// <summary>
        /// Returns a bool, so callers can tell whether the layer switch took effect before writing
        /// to it.
        /// </summary>
        bool SetActiveLayer(string layerName);
        void SetzeElementEigenschaftenAufAktuelleLayerEigenschaften(I_fm_ac_Element Element);
     }
}
