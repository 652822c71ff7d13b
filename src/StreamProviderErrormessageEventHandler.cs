/// <summary>
/// Handler signature for StreamProvider.Errormessage; sender is the raising provider.
/// </summary>
public delegate void StreamProviderErrormessageEventHandler(object sender, StreamProviderErrormessageEventArgs e);
