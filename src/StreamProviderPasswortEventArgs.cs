/// <summary>
/// Carries a file name and the password supplied by a Passwort event handler.
/// </summary>
public class StreamProviderPasswortEventArgs : System.EventArgs
{
    protected string _FileName;

    protected string _Passwort;

    // Eigenschaft, die den FileName eines lesbaren Files enthält
    public virtual string FileName
    {

        // gibt den Wert von _FileName zurück
        get
        {
            return _FileName;
        }

        // legt den Wert von _FileName fest
        set
        {
            _FileName = value;
        }

    }

    // Eigenschaft, die das Passwort enthält
    public virtual string Passwort
    {

        // gibt den Wert von _Passwort zurück
        get
        {
            return _Passwort;
        }

        // legt den Wert von _Passwort fest
        set
        {
            _Passwort = value;
        }

    }

}
