/// <summary>
/// Integer attribute that redeclares ToString, making it an explicit interface member.
/// </summary>
public interface IFM_NAS_IntegerAttribut : IFM_NAS_AttributBase
    {
    int Wert { get; set; }

    new string ToString();
    }
