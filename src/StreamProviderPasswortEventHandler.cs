/// <summary>
/// Handler signature for StreamProvider.Passwort; sender is the raising provider.
/// </summary>
public delegate void StreamProviderPasswortEventHandler(object sender, StreamProviderPasswortEventArgs e);
