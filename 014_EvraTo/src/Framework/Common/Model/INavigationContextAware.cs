using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// Views or view models implementing this receive navigation state on arrival and a call on
    /// departure.
    /// </summary>
    public interface INavigationContextAware
    {
        /// <summary>
        /// This method will be call when we navigate to a windows/UserControl
        /// </summary>
        /// <param name="naviagtionInfo">Navigation State information object</param>
        void NavigateTo(INavigationInfo naviagtionInfo, object parameter);
        /// <summary>
        /// Event will fired when we navigate away form a window/UserControl
        /// </summary>
        void NavigateFrom();
    }
}
