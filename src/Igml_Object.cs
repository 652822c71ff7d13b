public interface Igml_Object
    {
    string id { get; set; }

    /// <summary>
    /// zB = Flurstueck
    /// </summary>
    string Objekt_Klassenname { get; }
    }
