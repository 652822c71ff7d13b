/*
 * A start-screen user control whose seven click handlers each call one view model action. The view
 * model arrives through the constructor and is kept only in the data context, so the ViewModel
 * property recasts it on every click.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WpfCsvNachNasControlLibrary {
    public partial class StartFenster : UserControl {
        public StartFenster(object dataContext) {
            // The data context is set before InitializeComponent, so XAML bindings see the view
            // model from the start.
            this.DataContext = dataContext;
            InitializeComponent();
        }

        /// <summary>
        /// The buttons hand each click to the view model's action of the same name.
        /// </summary>
        private ViewModels.Ausgabe_ViewModel ViewModel {
            // Throws on access unless the data context is an Ausgabe_ViewModel.
            get { return (ViewModels.Ausgabe_ViewModel)this.DataContext; }
        }

        private void AuswahlCsvDatei_Click(object sender, RoutedEventArgs e) { ViewModel.AuswahlCsvDatei(); }
        private void LeseBestandsdaten_Click(object sender, RoutedEventArgs e) { ViewModel.LeseBestandsdaten(); }
        private void NASAusgabeStarten_Click(object sender, RoutedEventArgs e) { ViewModel.NASAusgabeStarten(); }
        private void AusgabeAbbrechen_Click(object sender, RoutedEventArgs e) { ViewModel.AusgabeAbbrechen(); }
        private void InfoButton_Click(object sender, RoutedEventArgs e) { ViewModel.InfoButton(); }
        private void TranslateToGerman_Click(object sender, RoutedEventArgs e) { ViewModel.TranslateToGerman(); }
        private void TranslateToEnglish_Click(object sender, RoutedEventArgs e) { ViewModel.TranslateToEnglish(); }
    }
}
