/*
 * Filters a working side list by search text and forwards every filter change as a FilterChanged
 * event carrying the current SearchText. Search and clear both work from the SearchText property
 * rather than from arguments.
 */
using System;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using System.Windows;
using CrewMemberWrapper = EvraTo.Framework.Crew.ViewModel.Start.CrewSearch.CrewSearchViewModelWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    public class WorkingListSideListFilterViewModel : BaseFilterViewModel
    {
        public WorkingListSideListFilterViewModel(INavigationContext navigationContext) : base(navigationContext)
        {

        }

        protected override void OnClearSearch()
        {
            // The assignment is skipped when the text is already blank.
            if (!string.IsNullOrWhiteSpace(SearchText))
            {
                SearchText = string.Empty;
            }

            base.OnClearSearch();
        }

        protected override void OnSearch(string searchText)
        {
            // The passed argument is replaced, so the base search always uses the bound
            // SearchText.
            searchText = SearchText;
            base.OnSearch(searchText);
        }

        /// <summary>
        /// Event for Search Filte
        /// </summary>
        public event EventHandler<global::EvraTo.Framework.Common.Events.EventArgs<string>> FilterChanged = delegate { };

        /// <summary>
        /// Event triggered for Filter Change
        /// </summary>
        protected override void RaiseFilterChange()
        {
            // FilterChanged starts with an empty delegate, so Invoke is never called on null.
            FilterChanged.Invoke(this, new global::EvraTo.Framework.Common.Events.EventArgs<string>(SearchText));
        }
    }
}
