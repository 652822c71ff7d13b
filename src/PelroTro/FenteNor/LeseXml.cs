/*
 * Progress-bar events for XML reading; the init and update delegates share one event-args type.
 */
namespace PelroTro.FenteNor
{
    public delegate void LeseXmlInitProgressBarEventHandler( object sender, LeseXmlInitProgressBarEventArgs e ) ;
    public delegate void LeseXmlUpdateProgressBarEventHandler( object sender, LeseXmlInitProgressBarEventArgs e ) ;
}
