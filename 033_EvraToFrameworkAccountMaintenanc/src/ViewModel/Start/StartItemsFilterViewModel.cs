/*
 * Connects a search box to a start-screen parameter object. Search and clear write the text into
 * the parameter's nested filter, and a filter change passes the whole parameter to a callback
 * supplied by the owner, which applies it. Refresh swaps in a new parameter and applies it at
 * once. Cleanup drops both the callback and the parameter, after which changes are ignored.
 */
using System;
using EvraTo.Framework.Common.ModuleNavigation.Ledger;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.AccountMaintenance;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start
{
    public sealed class StartItemsFilterViewModel : BaseFilterViewModel
    {
        private AccountMaintenenceStartParameter _filter;

        /// <summary>
        /// The callback that applies the filter. It may be null, in which case filter changes have
        /// no effect.
        /// </summary>
        private Action<AccountMaintenenceStartParameter> _applyFilterAction;

        /// <summary>
        /// Gets the filter.
        /// </summary>
        public AccountMaintenenceStartParameter Filter
        {
            get
            {
                return _filter;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StartItemsFilterViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="filter">The filter.</param>
        public StartItemsFilterViewModel(INavigationContext navigationContext, AccountMaintenenceStartParameter filter,
                                              Action<AccountMaintenenceStartParameter> applyFilterAction)
            : base(navigationContext)
        {
            _filter = filter;
            _applyFilterAction = applyFilterAction;
        }

        protected override void OnSearch(string searchText)
        {
            // After Cleanup, or when constructed with a null filter, the search text is not
            // stored, but the base still handles the search.
            if (Filter != null)
            {
                Filter.Filter.SearchString = searchText;
            }
            base.OnSearch(searchText);
        }

        protected override void OnClearSearch()
        {
            if (Filter != null)
            {
                // Clearing sets an empty string rather than null.
                Filter.Filter.SearchString = "";
            }
            base.OnClearSearch();
        }

        /// <summary>
        /// Raises the filter change.
        /// </summary>
        protected override void RaiseFilterChange()
        {
            // With no callback, IsTextSearch is left unchanged as well.
            if (_applyFilterAction != null)
            {
                this.IsTextSearch = true; //  to avoid reselect the first item
                _applyFilterAction(Filter);
            }
        }


        public void Refresh(AccountMaintenenceStartParameter filter)
        {
            _filter = filter;
            // Applies the new parameter immediately, even if its search text differs from what the
            // search box shows.
            RaiseFilterChange();
        }

        public override void Cleanup()
        {
            // After this, RaiseFilterChange stops at the null check and Filter returns null.
            _applyFilterAction = null;
            _filter = null;
            base.Cleanup();
        }

    }
}
