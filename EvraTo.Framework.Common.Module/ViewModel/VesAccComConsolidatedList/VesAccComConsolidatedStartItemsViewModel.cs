using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VesAccComConsolidatedList
{
    /// <summary>
    /// The side list of the consolidated (parent) accounting companies the user may work on, of
    /// an accounts page (its title and icon given): read from the finance service and narrowed by
    /// the text searched in SideListFilter; the picked company opens in the page's detail.
    /// </summary>
    public class VesAccComConsolidatedStartItemsViewModel : SideListViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        private readonly ResourceIcon _icon;
        private VesselAccountingCompanyStartItemsFilterViewModel _sideListFilter;

        /// <summary>
        /// iconGeometry: the resource of the list's icon; enableFirstResultDefaultSelection: the
        /// first company is selected when the list loads.
        /// </summary>
        public VesAccComConsolidatedStartItemsViewModel(INavigationContext navigationContext, string title, string iconGeometry, bool enableFirstResultDefaultSelection = true)
            : base(navigationContext, title, enableFirstResultDefaultSelection)
        {
            _icon = string.IsNullOrWhiteSpace(iconGeometry) ? null : new ResourceIcon(iconGeometry);
        }

        public ResourceIcon Icon => _icon;

        public VesselAccountingCompanyStartItemsFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set { Set(() => SideListFilter, ref _sideListFilter, value); }
        }

        /// <summary>
        /// parameter: an EntityAccountingCompanyStartParameter; the list is read with its search
        /// text.
        /// </summary>
        public override void Refresh(object parameter)
        {
            var startParameter = parameter as EntityAccountingCompanyStartParameter ?? new EntityAccountingCompanyStartParameter();

            if (SideListFilter == null)
            {
                SideListFilter = new VesselAccountingCompanyStartItemsFilterViewModel(NavigationContext, startParameter, p => base.Refresh(p));
            }

            base.Refresh(startParameter);
        }

        protected override async Task<ScrollResult<List<AccountingCompanyPreviewWrapperViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            var startParameter = parameter as EntityAccountingCompanyStartParameter ?? new EntityAccountingCompanyStartParameter();
            var searchText = startParameter.Filter.SearchString;

            AddIsBusy();
            try
            {
                var companies = await VMService.DataService.SSFinanceAPI.GetParentAccCompanysForUser(new AccountingCompanySearchRequest
                {
                    AccountingCompanyId = searchText,
                    AccountingCompanyName = searchText,
                    IsQuickSearch = !string.IsNullOrWhiteSpace(searchText)
                }, token);

                if (companies != null)
                {
                    // The whole list arrives in one call, so it is one page.
                    var result = companies.Select(x => new AccountingCompanyPreviewWrapperViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<AccountingCompanyPreviewWrapperViewModel>>(result, 1, result.Count, result.Count, 1);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<AccountingCompanyPreviewWrapperViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            if (SideListFilter != null)
            {
                SideListFilter.Cleanup();
                SideListFilter = null;
            }

            base.Cleanup();
        }
    }
}
