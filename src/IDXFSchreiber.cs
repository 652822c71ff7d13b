/*
 * A contract for a receiver that holds a shell mediator and offers five handlers in the (sender,
 * event args) shape, so each can be attached to an event that carries MessagesEventArgs.
 */
using PelroTro.FenteNor;

/// <summary>
/// Zusammenfassung für IDXFSchreiber.
/// </summary>
public interface IDXFSchreiber
{
    IShellMediator Mediator { get; set; }

    void DoEmpfangeBlöckeListe(object sender, PelroTro.MessagesEventArgs e);
    void DoEmpfangeLayerListe(object sender, PelroTro.MessagesEventArgs e);
    void DoEmpfangeFehlermeldungen(object sender, PelroTro.MessagesEventArgs e);
    void DoEmpfangeDXFDateinamen(object sender, PelroTro.MessagesEventArgs e);
    void DoLöscheDXFDateinamen(object sender, PelroTro.MessagesEventArgs e);

} /* interface */
