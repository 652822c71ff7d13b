/*
 * Value list stored in a FM_NAS_ListeSchlüsselWerte_WerteListe_Inhalt, filled by Add with or
 * without an Erläuterung, and searched by key or by description.
 */
using PelroTro;



public interface IFM_NAS_SchlüsselWerte_WerteListe
    {
    FM_NAS_ListeSchlüsselWerte_WerteListe_Inhalt Liste { get; set; }

    void Add(string schlüssel, string beschreibung, string erläuterung);

    void Add(string schlüssel, string beschreibung);

    IFM_NAS_SchlüsselWerte_WerteListe_Inhalt GetByKey(string schlüssel);

    IFM_NAS_SchlüsselWerte_WerteListe_Inhalt GetByDesc(string beschreibung);

    }
