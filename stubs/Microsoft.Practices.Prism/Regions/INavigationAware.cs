// Stand-in for Prism's Microsoft.Practices.Prism.Regions.INavigationAware: a view, or its
// DataContext, that takes part in region navigation.
namespace Microsoft.Practices.Prism.Regions
{
    public interface INavigationAware
    {
        /// <summary>
        /// True when this existing view should be shown again for the request instead of a new
        /// one.
        /// </summary>
        bool IsNavigationTarget(NavigationContext navigationContext);

        void OnNavigatedTo(NavigationContext navigationContext);

        void OnNavigatedFrom(NavigationContext navigationContext);
    }
}
