// Stand-in for Prism's Microsoft.Practices.Prism.Regions.NavigationContext: what a view is told
// about the navigation that shows it or leaves it.
namespace Microsoft.Practices.Prism.Regions
{
    public class NavigationContext
    {
        public NavigationContext(NavigationParameters parameters)
        {
            Parameters = parameters ?? new NavigationParameters();
        }

        public NavigationParameters Parameters { get; }
    }
}
