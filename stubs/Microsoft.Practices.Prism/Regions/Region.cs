// Stand-in for Prism's region: the views of one named region, shown in the element that carries
// the region name (a ContentControl shows the active view, an ItemsControl shows them all).
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.ServiceLocation;

namespace Microsoft.Practices.Prism.Regions
{
    internal sealed class Region : IRegion
    {
        private readonly List<object> views = new List<object>();
        private readonly Dictionary<object, string> viewNames = new Dictionary<object, string>();
        private object activeView;

        public Region(string name, DependencyObject host)
        {
            Name = name;
            Host = host;
        }

        public string Name { get; }

        public DependencyObject Host { get; }

        public IEnumerable<object> ActiveViews
        {
            get
            {
                if (Host is ItemsControl)
                {
                    return views.ToList();
                }
                return activeView == null ? new object[0] : new[] { activeView };
            }
        }

        public void Add(object view, string viewName)
        {
            views.Add(view);
            if (viewName != null)
            {
                viewNames[view] = viewName;
            }
            if (Host is ItemsControl itemsControl)
            {
                itemsControl.Items.Add(view);
            }
            if (activeView == null)
            {
                Activate(view);
            }
        }

        /// <summary>
        /// The view shown before is told it is left (OnNavigatedFrom), also when the same view is
        /// shown again; then the view shown is told it is navigated to (OnNavigatedTo).
        /// </summary>
        public void RequestNavigate(string source, NavigationParameters navigationParameters)
        {
            var context = new NavigationContext(navigationParameters);

            var view = views.FirstOrDefault(v => IsViewFor(v, source) && IsNavigationTarget(v, context));
            if (view == null)
            {
                view = CreateView(source);
                if (view == null)
                {
                    return;
                }
            }

            if (activeView != null)
            {
                foreach (var aware in NavigationAwareParts(activeView))
                {
                    aware.OnNavigatedFrom(context);
                }
            }

            if (!views.Contains(view))
            {
                Add(view, source);
            }
            Activate(view);

            foreach (var aware in NavigationAwareParts(view))
            {
                aware.OnNavigatedTo(context);
            }
        }

        private void Activate(object view)
        {
            activeView = view;
            if (Host is ContentControl contentControl)
            {
                contentControl.Content = view;
            }
        }

        private bool IsViewFor(object view, string source)
        {
            return viewNames.TryGetValue(view, out var name) ? name == source : view.GetType().Name == source;
        }

        private static bool IsNavigationTarget(object view, NavigationContext context)
        {
            return NavigationAwareParts(view).All(aware => aware.IsNavigationTarget(context));
        }

        /// <summary>
        /// The view registered in the container under the name; null when there is none.
        /// </summary>
        private static object CreateView(string source)
        {
            object view;
            try
            {
                view = ServiceLocator.Current.GetInstance<object>(source);
            }
            catch (System.Exception)
            {
                return null;
            }
            // An unregistered name gives a bare object: there is no view of that name.
            return view == null || view.GetType() == typeof(object) ? null : view;
        }

        /// <summary>
        /// The view itself and its DataContext, where they take part in navigation.
        /// </summary>
        private static IEnumerable<INavigationAware> NavigationAwareParts(object view)
        {
            if (view is INavigationAware awareView)
            {
                yield return awareView;
            }
            if (view is FrameworkElement element && element.DataContext is INavigationAware awareModel
                && !ReferenceEquals(awareModel, view))
            {
                yield return awareModel;
            }
        }
    }
}
