/*
 * A user control that displays its XAML content bound to whatever object the caller passes in.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WpfCsvNachNasControlLibrary {
    public partial class CopyrightWindow : UserControl {
        public CopyrightWindow(object dataContext) {
            this.DataContext = dataContext;
            InitializeComponent();
        }
    }
}
