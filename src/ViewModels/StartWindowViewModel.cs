/*
 * StartWindowViewModel holds the values a start view binds to: three object-typed content
 * properties, plus a window Width with a FontSize derived from it, all stored through SetX. The
 * constructor sets Width to 640, which can also set FontSize through the Width setter.
 */
#region

using GalaSoft.MvvmLight;
using PelroTro.ViewModelSupport;

#endregion

namespace ViewModels
{
    public sealed class StartWindowViewModel : BaseViewModel
    {
        #region Constructor, Functions

        public StartWindowViewModel() : base() // required !
        {
            Width = 640;
        }

        #endregion

        #region Binding-Variablen

        #region CsvNachNas StartView

        private object _ProgramName;

        public object ProgramName
        {
            get { return _ProgramName; }

            set { SetX(ref _ProgramName, value); }
        }

        private object _HauptFenster;

        public object HauptFenster
        {
            get { return _HauptFenster; }

            set { SetX(ref _HauptFenster, value); }
        }

        private object _CopyrightPanel;

        public object CopyrightPanel
        {
            get { return _CopyrightPanel; }

            set { SetX(ref _CopyrightPanel, value); }
        }
		
        #endregion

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
                // FontSize is recomputed only when SetX returns true; 640 / 50 gives 12 by integer
                // division, and widths under 50 give 0.
                if (SetX(ref _Width, value))
                {
                    FontSize = value/50;

					RaisePropertyChanged("Width");
                }
            }
        }

        #endregion

        #endregion
    }
}
