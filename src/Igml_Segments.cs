/*
 * Segment holder contract: a ListOfSegments, Schieben and UpdatePolygon.
 */
using PelroTro;




public interface Igml_Segments
    {
    #region Properties

    ListOfSegments Segments { get; }

    #endregion Properties

    #region Methods

    void Schieben(double deltaR);

    void UpdatePolygon(ISimplePolygon Polygon);

    #endregion Methods
    }
