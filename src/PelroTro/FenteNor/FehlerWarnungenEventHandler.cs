/*
 * Delegate for events that report an error or warning with its number.
 */
namespace PelroTro.FenteNor
{
    public delegate void FehlerWarnungenEventHandler(object sender, FehlerWarnungenEventArgs e);
}
