using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList
{
    /// <summary>
    /// The side list of vessel accounting companies of an accounts page (its title and icon
    /// given): the companies are read page by page from the accounts service, narrowed by the text
    /// searched in SideListFilter; the picked company opens in the page's detail.
    /// </summary>
    public class VesselAccountingCompanyStartItemsViewModel : SideListViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Fields

        private readonly ResourceIcon _icon;
        private readonly bool _fetchInactiveCoy;
        private VesselAccountingCompanyStartItemsFilterViewModel _sideListFilter;

        #endregion

        #region Constructors

        /// <summary>
        /// iconGeometry: the resource of the list's icon; enableFirstResultDefaultSelection: the
        /// first company is selected when the list loads; fetchInactiveCoy: inactive companies are
        /// listed too.
        /// </summary>
        public VesselAccountingCompanyStartItemsViewModel(INavigationContext navigationContext, string title, string iconGeometry,
            bool enableFirstResultDefaultSelection = true, bool fetchInactiveCoy = false)
            : base(navigationContext, title, enableFirstResultDefaultSelection)
        {
            _icon = string.IsNullOrWhiteSpace(iconGeometry) ? null : new ResourceIcon(iconGeometry);
            _fetchInactiveCoy = fetchInactiveCoy;
            AutoPage = true;
        }

        #endregion

        #region Properties

        public ResourceIcon Icon => _icon;

        /// <summary>
        /// Whether the entering-management nodes are left out; this list holds companies only, so
        /// it never shows them.
        /// </summary>
        public bool IsHideEnteringMgmtNodes { get; set; }

        public VesselAccountingCompanyStartItemsFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set { Set(() => SideListFilter, ref _sideListFilter, value); }
        }

        #endregion

        #region Items

        /// <summary>
        /// parameter: an EntityAccountingCompanyStartParameter, or the payables navigation's values
        /// (its "VesselDetails": the vessel's details or its accounting company id); the list is
        /// read with its search text.
        /// </summary>
        public override void Refresh(object parameter)
        {
            var startParameter = parameter as EntityAccountingCompanyStartParameter ?? new EntityAccountingCompanyStartParameter();
            if (parameter is Dictionary<string, object> values && values.TryGetValue("VesselDetails", out var vessel))
            {
                startParameter.Filter.SearchString = (vessel as ManagementVesselDetail)?.AccountingCompanyId ?? vessel as string;
            }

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
                var companies = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyPreviewPaged(
                    new CorePagedRequest<AccountingCompanySearchRequest>(request, new AccountingCompanySearchRequest
                    {
                        AccountingCompanyId = searchText,
                        VesselName = searchText,
                        FetchInactiveCoy = _fetchInactiveCoy
                    }), token);

                if (companies != null && companies.Result != null)
                {
                    return new ScrollResult<List<AccountingCompanyPreviewWrapperViewModel>>(
                        companies.Result.Select(x => new AccountingCompanyPreviewWrapperViewModel(x, NavigationContext)).ToList(),
                        companies.TotalPages,
                        companies.TotalRecords,
                        companies.PageSize,
                        companies.PageNumber);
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

        #endregion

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
