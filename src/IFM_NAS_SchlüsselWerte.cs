/// <summary>
/// Key-value attribute; through this interface SchlüsselBeschreibung can be set but never read.
/// </summary>
public interface IFM_NAS_SchlüsselWerte : IFM_NAS_AttributBase
    {
    string Schlüssel { get; set; }

    bool IsSchlüssel { get; }

    bool Valid { get; }

    string BeschreibungFürLayername { get; }

    string SchlüsselBeschreibung { set; }

    }
