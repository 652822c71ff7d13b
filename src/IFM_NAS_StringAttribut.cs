/// <summary>
/// One text attribute of a NAS object; FM_NAS_StringAttribut is the class.
/// </summary>
public interface IFM_NAS_StringAttribut : IFM_NAS_AttributBase
    {
    }
