using System;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList
{
    /// <summary>
    /// The search box of an accounting company side list: a search or its clearing is written into
    /// the parameter, which is handed to the list to apply.
    /// </summary>
    public class VesselAccountingCompanyStartItemsFilterViewModel : BaseFilterViewModel
    {
        private EntityAccountingCompanyStartParameter _filter;
        private Action<EntityAccountingCompanyStartParameter> _applyFilterAction;

        public VesselAccountingCompanyStartItemsFilterViewModel(INavigationContext navigationContext, EntityAccountingCompanyStartParameter filter,
            Action<EntityAccountingCompanyStartParameter> applyFilterAction)
            : base(navigationContext)
        {
            _filter = filter ?? new EntityAccountingCompanyStartParameter();
            _applyFilterAction = applyFilterAction;
        }

        public EntityAccountingCompanyStartParameter Filter => _filter;

        protected override void OnSearch(string searchText)
        {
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
                Filter.Filter.SearchString = string.Empty;
            }

            base.OnClearSearch();
        }

        protected override void RaiseFilterChange()
        {
            _applyFilterAction?.Invoke(Filter);
        }

        /// <summary>
        /// Takes a new parameter and applies it.
        /// </summary>
        public void Refresh(EntityAccountingCompanyStartParameter filter)
        {
            _filter = filter ?? new EntityAccountingCompanyStartParameter();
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
