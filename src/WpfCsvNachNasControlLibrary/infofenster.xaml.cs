/*
 * A user control bound to a caller-supplied view model, which handles its back button.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WpfCsvNachNasControlLibrary {
    public partial class InfoFenster : UserControl {
        public InfoFenster(object dataContext) {
            this.DataContext = dataContext;
            InitializeComponent();
        }

        /// <summary>
        /// Throws InvalidCastException on click unless the data context is an Ausgabe_ViewModel.
        /// </summary>
        private void ZurückButton_Click(object sender, RoutedEventArgs e) { ((ViewModels.Ausgabe_ViewModel)this.DataContext).ZurückButton(); }
    }
}
