using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using ViewModels;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The jobs of the CSV-to-NAS program, run through the view model and the model as the
    /// controller calls them (WPF itself does not run here).
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// Collects the string messages the view model or the model sends while the action runs.
        /// </summary>
        static List<string> Nachrichten(System.Action aktion)
        {
            var empfänger = new object();
            var nachrichten = new List<string>();
            Messenger.Default.Register<string>(empfänger, nachrichten.Add);
            try
            {
                aktion();
            }
            finally
            {
                Messenger.Default.Unregister<string>(empfänger);
            }
            return nachrichten;
        }

        [Fact]
        public void Job6_InfoAndBack_SendTheControllersMessages()
        {
            var vm = new Ausgabe_ViewModel(new CsvNachNasErh_ViewLabelData());
            StatusMessage status = null;
            Messenger.Default.Register<StatusMessage>(this, m => status = m);
            List<string> nachrichten;
            try
            {
                nachrichten = Nachrichten(() => { vm.InfoButton(); vm.ZurückButton(); });
            }
            finally
            {
                Messenger.Default.Unregister<StatusMessage>(this);
            }
            // The controller compares with GCR_CsvNachNasErhMessages, the alias of this class, so
            // the ids match (they are new GUIDs every start).
            Assert.Equal(new[] { SYBEVAN_CsvNachNasErhMessages.InfoButton, SYBEVAN_CsvNachNasErhMessages.ZurückButton }, nachrichten);
            Assert.Equal(SYBEVAN_CsvNachNasErhMessages.InfoButton, status.Status);
            Assert.NotEqual(SYBEVAN_CsvNachNasErhMessages.InfoButton, SYBEVAN_CsvNachNasErhMessages.ZurückButton);
        }

        [Fact]
        public void Job7_Labels_GermanAndEnglish()
        {
            var labels = new CsvNachNasErh_ViewLabelData();
            var vm = new Ausgabe_ViewModel(labels);
            Assert.Equal("NAS Ausgabe starten", labels.NasAusgabeLabel);
            var geändert = new List<string>();
            labels.PropertyChanged += (s, e) => geändert.Add(e.PropertyName);

            Assert.Equal(new[] { SYBEVAN_CsvNachNasErhMessages.TranslateToEnglish }, Nachrichten(vm.TranslateToEnglish));
            labels.Initialize("EN");
            Assert.Equal("Start NAS Output", labels.NasAusgabeLabel);
            Assert.Equal("Back", labels.ZurückLabel);
            Assert.Contains("NasAusgabeLabel", geändert);
            // English keeps the German selection lists.
            Assert.Equal("Fortführen mit Sperre", labels.ListeDerVerarbeitungsArten[0].Art);

            Assert.Equal(new[] { SYBEVAN_CsvNachNasErhMessages.TranslateToGerman }, Nachrichten(vm.TranslateToGerman));
            labels.Initialize("DE");
            Assert.Equal("Zurück", labels.ZurückLabel);
        }

        [Fact]
        public void ViewModel_WidthSetsFontSize_OnlyOnChange()
        {
            var vm = new Ausgabe_ViewModel(new CsvNachNasErh_ViewLabelData());
            Assert.Equal(12, vm.FontSize);
            vm.FontSize = 20;
            vm.Width = 640;
            Assert.Equal(20, vm.FontSize);
            vm.Width = 1100;
            Assert.Equal(22, vm.FontSize);
        }
    }
}
