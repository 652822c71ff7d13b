/// <summary>
/// A date attribute without time part; FM_NAS_DatumAttribut is the class.
/// </summary>
public interface IFM_NAS_DatumAttribut : IFM_NAS_DateAttribut
    {
    }
