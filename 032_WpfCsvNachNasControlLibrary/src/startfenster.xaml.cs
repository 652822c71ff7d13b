using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WpfCsvNachNasControlLibrary {
    public partial class StartFenster : UserControl {
        /// <summary>
        /// Slider and selection list bind against this data, so it is set before
        /// InitializeComponent builds them.
        /// </summary>
        public StartFenster(object dataContext) {
            this.DataContext = dataContext;
            InitializeComponent();
        }
    }
}
