/// <summary>
/// Attribute whose value is a bool, alongside the common attribute members.
/// </summary>
public interface IFM_NAS_BooleanAttribut : IFM_NAS_AttributBase
    {
    bool Wert { get; set; }

    }
