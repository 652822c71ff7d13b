using System.Runtime.CompilerServices;
using GalaSoft.MvvmLight;

namespace PelroTro.ViewModelSupport
{
    /// <summary>
    /// Base of the view models: SetX stores a value and tells bound views when it changed.
    /// </summary>
    public abstract class BaseViewModel : ObservableObject
    {
        protected BaseViewModel()
        {
        }

        /// <summary>
        /// Returns true when the value changed; PropertyChanged is then raised for the calling
        /// property.
        /// </summary>
        protected bool SetX<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            return Set(propertyName, ref field, value);
        }
    }

    /// <summary>
    /// A view model with its label texts and the data object the view binds to (ViewData).
    /// </summary>
    public abstract class ViewModelBase : BaseViewModel
    {
        protected ViewModelBase(ViewLabelsBase viewLabels)
        {
            Prepare_Component();
            Initialize_Component();
        }

        public abstract void Prepare_Component();

        public abstract void Initialize_Component();

        private object _ViewData;

        public object ViewData
        {
            get { return _ViewData; }

            set { SetX(ref _ViewData, value); }
        }
    }

    /// <summary>
    /// The captions and tooltips of a view; a language switch replaces them through SetX.
    /// </summary>
    public abstract class ViewLabelsBase : BaseViewModel
    {
        protected ViewLabelsBase()
        {
        }

        public abstract void SetLanguage();
    }
}
