// Stand-in for Prism's Microsoft.Practices.Prism.Regions.IRegionManager: keeps the named regions,
// puts views registered for a region into it, and navigates a region to a view by name.
using System;

namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegionManager
    {
        IRegionCollection Regions { get; }

        /// <summary>
        /// The view type is built and shown in the region of that name when the region appears
        /// (at once when it is there already). No such region: nothing is shown and nothing fails.
        /// </summary>
        void RegisterViewWithRegion(string regionName, Type viewType);

        void RequestNavigate(string regionName, string source);

        /// <summary>
        /// Shows in the region the view registered in the container under the name source (an
        /// object registration of that name), reusing a view the region already holds for it when
        /// that view agrees (INavigationAware.IsNavigationTarget). A region that is not there yet
        /// is navigated when it appears.
        /// </summary>
        void RequestNavigate(string regionName, string source, NavigationParameters navigationParameters);
    }
}
