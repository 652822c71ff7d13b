using GalaSoft.MvvmLight.Messaging;

namespace Controllers
{
    /// <summary>
    /// Base of the controllers. Messenger is the default messenger, the one the view models and the
    /// model send through.
    /// </summary>
    public abstract class BaseController
    {
        protected BaseController()
        {
        }

        protected IMessenger Messenger
        {
            get { return GalaSoft.MvvmLight.Messaging.Messenger.Default; }
        }
    }
}
