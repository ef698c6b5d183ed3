// Stand-in for Prism's Microsoft.Practices.Prism.Regions.RegionManager: the region manager, and the
// attached properties that tie the screen to it: RegionManager (the manager an element and the
// elements inside it use) and RegionName (the element that shows a region's views).
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Microsoft.Practices.ServiceLocation;

namespace Microsoft.Practices.Prism.Regions
{
    public class RegionManager : IRegionManager
    {
        private readonly RegionCollection regions = new RegionCollection();
        private readonly Dictionary<string, List<Type>> registeredViews = new Dictionary<string, List<Type>>();
        private readonly Dictionary<string, Tuple<string, NavigationParameters>> pendingNavigation =
            new Dictionary<string, Tuple<string, NavigationParameters>>();

        public IRegionCollection Regions
        {
            get { return regions; }
        }

        public void RegisterViewWithRegion(string regionName, Type viewType)
        {
            if (!registeredViews.TryGetValue(regionName, out var viewTypes))
            {
                registeredViews[regionName] = viewTypes = new List<Type>();
            }
            viewTypes.Add(viewType);

            var region = regions.Find(regionName);
            if (region != null)
            {
                region.Add(ServiceLocator.Current.GetInstance(viewType), null);
            }
        }

        public void RequestNavigate(string regionName, string source)
        {
            RequestNavigate(regionName, source, null);
        }

        public void RequestNavigate(string regionName, string source, NavigationParameters navigationParameters)
        {
            var region = regions.Find(regionName);
            if (region == null)
            {
                // Unlike Prism, which reports the navigation as failed when no region of that name
                // exists, this stub keeps the request and runs it once the region is added. A
                // later request for the same name replaces the earlier one, so only the last
                // request is carried out.
                pendingNavigation[regionName] = Tuple.Create(source, navigationParameters);
                return;
            }
            region.RequestNavigate(source, navigationParameters);
        }

        private void AddRegion(Region region)
        {
            regions.Add(region);

            if (registeredViews.TryGetValue(region.Name, out var viewTypes))
            {
                foreach (var viewType in viewTypes)
                {
                    region.Add(ServiceLocator.Current.GetInstance(viewType), null);
                }
            }

            if (pendingNavigation.TryGetValue(region.Name, out var request))
            {
                pendingNavigation.Remove(region.Name);
                region.RequestNavigate(request.Item1, request.Item2);
            }
        }

        #region RegionManager attached property

        public static readonly DependencyProperty RegionManagerProperty = DependencyProperty.RegisterAttached(
            "RegionManager", typeof(IRegionManager), typeof(RegionManager), new PropertyMetadata(null));

        public static void SetRegionManager(DependencyObject target, IRegionManager value)
        {
            target.SetValue(RegionManagerProperty, value);
        }

        #endregion

        #region RegionName attached property

        public static readonly DependencyProperty RegionNameProperty = DependencyProperty.RegisterAttached(
            "RegionName", typeof(string), typeof(RegionManager), new PropertyMetadata(null, OnRegionNameChanged));

        public static void SetRegionName(DependencyObject regionTarget, string regionName)
        {
            regionTarget.SetValue(RegionNameProperty, regionName);
        }

        public static string GetRegionName(DependencyObject regionTarget)
        {
            return (string)regionTarget.GetValue(RegionNameProperty);
        }

        /// <summary>
        /// The region is made when the element finds its region manager: on an element or one it
        /// sits in (SetRegionManager), looked for at once and again when the element is loaded;
        /// failing that, the application's region manager from the service locator.
        /// </summary>
        private static void OnRegionNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.NewValue as string) || TryCreateRegion(d, false))
            {
                return;
            }

            if (d is FrameworkElement element)
            {
                RoutedEventHandler onLoaded = null;
                onLoaded = (sender, args) =>
                {
                    element.Loaded -= onLoaded;
                    TryCreateRegion(element, true);
                };
                element.Loaded += onLoaded;
            }
            else
            {
                TryCreateRegion(d, true);
            }
        }

        private static bool TryCreateRegion(DependencyObject host, bool useApplicationManager)
        {
            var regionName = GetRegionName(host);
            if (string.IsNullOrEmpty(regionName))
            {
                return false;
            }

            var manager = FindRegionManager(host) as RegionManager;
            if (manager == null && useApplicationManager)
            {
                manager = ApplicationRegionManager();
            }
            if (manager == null)
            {
                return false;
            }

            var existing = manager.regions.Find(regionName);
            if (existing == null || !ReferenceEquals(existing.Host, host))
            {
                // A region name already held for another element replaces the earlier region here,
                // whereas Prism's region collection throws when a region of that name is already
                // registered.
                manager.AddRegion(new Region(regionName, host));
            }
            return true;
        }

        private static IRegionManager FindRegionManager(DependencyObject element)
        {
            while (element != null)
            {
                if (element.GetValue(RegionManagerProperty) is IRegionManager manager)
                {
                    return manager;
                }
                element = LogicalTreeHelper.GetParent(element)
                    ?? (element is Visual ? VisualTreeHelper.GetParent(element) : null);
            }
            return null;
        }

        private static RegionManager ApplicationRegionManager()
        {
            try
            {
                return ServiceLocator.Current.GetInstance<IRegionManager>() as RegionManager;
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion
    }
}
