/// <summary>
/// One value-list entry with key, description and explanation, all read-write.
/// </summary>
public interface IFM_NAS_SchlüsselWerte_WerteListe_Inhalt
    {
    string Schlüssel { get; set; }

    string Beschreibung { get; set; }

    string Erläuterung { get; set; }

    }
