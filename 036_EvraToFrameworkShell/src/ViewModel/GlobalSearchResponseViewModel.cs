using System;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Shell.ViewModel
{
    /// <summary>
    /// One menu entry found by the global search; choosing it opens the entry's view.
    /// </summary>
    public class GlobalSearchResponseViewModel : BaseEntityWrapper<GlobalSearchResponse>
    {
        public GlobalSearchResponseViewModel(GlobalSearchResponse entity, INavigationContext context)
            : this(entity, context, false)
        {
        }

        public GlobalSearchResponseViewModel(GlobalSearchResponse entity, INavigationContext context, bool isNew)
            : base(entity, context, isNew)
        {
        }

        public string MenuName => Entity?.MenuName;

        /// <summary>
        /// Further words the entry is found by, besides its name and menu path.
        /// </summary>
        public string SearchKeywords { get; set; }

        /// <summary>
        /// True when the name, the menu path or the keywords contain the text, ignoring case.
        /// </summary>
        public bool HasSearchText(string searchText)
        {
            if (Entity == null || string.IsNullOrWhiteSpace(searchText))
            {
                return false;
            }

            return Contains(Entity.MenuName, searchText) || Contains(Entity.MenuPath, searchText) || Contains(SearchKeywords, searchText);
        }

        /// <summary>
        /// Opens the entry's view in its module, with the entry's navigation parameters when it has
        /// any.
        /// </summary>
        public void NavigateItem()
        {
            if (Entity == null || string.IsNullOrWhiteSpace(Entity.WPFModuleName) || string.IsNullOrWhiteSpace(Entity.WPFViewName))
            {
                return;
            }

            var navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
            if (string.IsNullOrWhiteSpace(Entity.WPFNavigationParametersJson))
            {
                navigationService.Navigate(Entity.WPFModuleName, Entity.WPFViewName);
            }
            else
            {
                navigationService.Navigate(Entity.WPFModuleName, Entity.WPFViewName, Entity.WPFNavigationParametersJson);
            }
        }

        private static bool Contains(string text, string searchText)
        {
            return text != null && text.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
