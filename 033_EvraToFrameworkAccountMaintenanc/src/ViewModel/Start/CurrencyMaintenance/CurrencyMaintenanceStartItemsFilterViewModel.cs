/*
 * CurrencyMaintenanceStartParameter wraps a CurrencyMaintenanceFilters created in its constructor.
 * CurrencyStartItemsFilterViewModel holds one such parameter, writes search text into it and
 * passes it to a callback whenever a filter change is raised. Refresh replaces the held parameter
 * and invokes the callback at once.
 */
using System;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    public class CurrencyMaintenanceStartParameter
    {
        private CurrencyMaintenanceFilters _filter;
        public CurrencyMaintenanceFilters Filter
        {
            get { return _filter; }
        }

        public CurrencyMaintenanceStartParameter()
        {
            // The field is always null here, so every instance gets new filters and Filter is
            // never null after construction.
            if (_filter == null)
            {
                _filter = new CurrencyMaintenanceFilters();
            }
        }
    }

    public class CurrencyStartItemsFilterViewModel : BaseFilterViewModel
    {
        private CurrencyMaintenanceStartParameter _filter;
        private Action<CurrencyMaintenanceStartParameter> _applyFilterAction;

        public CurrencyMaintenanceStartParameter Filter
        {
            get { return _filter; }
        }

        public CurrencyStartItemsFilterViewModel(INavigationContext navigationContext, CurrencyMaintenanceStartParameter filter, Action<CurrencyMaintenanceStartParameter> applyFilterAction)
            : base(navigationContext)
        {
            _filter = filter;
            _applyFilterAction = applyFilterAction;
        }

        protected override void OnSearch(string searchText)
        {
            if (Filter != null)
            {
                // The search text is stored in the wrapped filters before the base class handles
                // the search.
                Filter.Filter.SearchString = searchText;
            }

            base.OnSearch(searchText);
        }

        protected override void OnClearSearch()
        {
            if (Filter != null)
            {
                // Clearing stores an empty string rather than null.
                Filter.Filter.SearchString = "";
            }

            base.OnClearSearch();
        }

        protected override void RaiseFilterChange()
        {
            // Cleanup nulls the callback, so filter changes raised after Cleanup do nothing.
            if (_applyFilterAction != null)
            {
                _applyFilterAction(Filter);
            }
        }

        public void Refresh(CurrencyMaintenanceStartParameter filter)
        {
            // The whole parameter is replaced, so a search string stored in the previous parameter
            // is not carried over.
            _filter = filter;

            RaiseFilterChange();
        }

        public override void Cleanup()
        {
            _applyFilterAction = null;
            _filter = null;
                
            base.Cleanup();
        }
    }
}
