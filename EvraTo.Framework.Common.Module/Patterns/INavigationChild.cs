using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.Module.Patterns
{
    /// <summary>
    /// A part of a page (a tab, a detail pane, a side list) that the page initialises once and
    /// refreshes with the parameter it is navigated with.
    /// </summary>
    public interface INavigationChild : ICleanup
    {
        void Initialise();

        void Refresh(object parameter);
    }
}
