/*
 * Ausgabe_ViewModel turns button actions from the view into MvvmLight messages sent through
 * Messenger.Default, each carrying a string constant from SYBEVAN_CsvNachNasErhMessages, so the
 * actual work happens in whichever recipients are registered for those messages. It also holds a
 * window Width and a FontSize derived from it for binding. The constructor passes the labels
 * object to the base and keeps it in ViewLabelData. StatusMessage wraps a status string so it can
 * travel as its own message type.
 */
#region

using System.Runtime.CompilerServices;
using PelroTro.ViewModelSupport;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

#endregion

namespace ViewModels
{
    public sealed class Ausgabe_ViewModel : ViewModelBase
    {
        // Add ViewLabelsBase object in the constructor arguments.

        public Ausgabe_ViewModel(ViewLabelsBase viewLabels) : base(viewLabels) // required !
        {
            ViewLabelData = viewLabels; // required if you use ViewModelBase
            // This is only a starting value; the Width assignment below can replace it, because
            // when SetX returns true for 640 the setter sets FontSize to 640 / 50 = 12.
            FontSize = 7;
            Width = 640;
        }

        public ViewLabelsBase ViewLabelData { get; set; }


        public override void Prepare_Component()
        {
        }

        public override void Initialize_Component()
        {
        }

        #region Window

        private int _FontSize;

        public int FontSize
        {
            get { return _FontSize; }

            set { SetX(ref _FontSize, value); }
        }

        private int _Width;

        public int Width
        {
            get { return _Width; }

            set
            {
                // FontSize follows Width only when SetX returns true; integer division truncates,
                // so 640 and 649 both give 12 and any width under 50 gives 0.
                if (SetX(ref _Width, value))
                    FontSize = value/50;
            }
        }

        #endregion

        #region Buttons

        public void AuswahlCsvDatei()
        {
            Messenger.Default.Send<string>(global::SYBEVAN_CsvNachNasErhMessages.AuswahlCsvDatei);
        }

        public void WidthChanged()
        {
        }

        public void LeseBestandsdaten()
        {
            Messenger.Default.Send<string>(global::SYBEVAN_CsvNachNasErhMessages.LeseBestandsdaten);

        }

        public void NASAusgabeStarten()
        {
            Messenger.Default.Send<string>(global::SYBEVAN_CsvNachNasErhMessages.NASAusgabeStarten);
        }

        public void AusgabeAbbrechen()
        {
            Messenger.Default.Send<string>(global::SYBEVAN_CsvNachNasErhMessages.AusgabeAbbrechen);
        }

        /// <summary>
        /// The same text is sent twice, once wrapped in StatusMessage and once as a plain string,
        /// so recipients registered for either message type receive it.
        /// </summary>
        public void InfoButton()
        {
            Messenger.Default.Send(new StatusMessage(global::SYBEVAN_CsvNachNasErhMessages.InfoButton));
            Messenger.Default.Send<string>(global::SYBEVAN_CsvNachNasErhMessages.InfoButton);
        }

        public void ZurückButton()
        {
            Messenger.Default.Send<string>(global::SYBEVAN_CsvNachNasErhMessages.ZurückButton);
        }

        public void TranslateToEnglish()
        {
            Messenger.Default.Send<string>(global::SYBEVAN_CsvNachNasErhMessages.TranslateToEnglish);
        }

        public void TranslateToGerman()
        {
            Messenger.Default.Send<string>(global::SYBEVAN_CsvNachNasErhMessages.TranslateToGerman);
        }

        #endregion

    }


    /// <summary>
    /// Gives a status text its own message type, so recipients can register for status updates
    /// separately from the plain string commands.
    /// </summary>
    public class StatusMessage
    {
        public StatusMessage(string status)

        {
            Status = status;
        }

        public string Status { get; set; }
    }
}
