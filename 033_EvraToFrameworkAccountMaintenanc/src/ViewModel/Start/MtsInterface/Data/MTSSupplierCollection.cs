/*
 * Supplies a paged list of supplier entries for the MTS interface, loaded by search text. GetItems
 * sends the pager request and SearchText to GetSupplierListForMTS and wraps each returned item in
 * a TravelInterfaceCompanyDetailViewModel. The response's paging figures are passed through
 * unchanged. A blank search or an empty response gives the empty result, and a blank search makes
 * no service call. Selection changes are forwarded to the callback given at construction until
 * Cleanup drops it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface.Data
{
    public class MTSSupplierCollection : BaseScrollCollection<TravelInterfaceCompanyDetailViewModel>
    {
        #region Constructor
        public MTSSupplierCollection(INavigationContext navigationContext, Action onSelectionChanged) : base(navigationContext)
        {
            this.AutoPage = true;
            // The callback may be null, because every use of it is null-conditional.
            this._onSelectionChanged = onSelectionChanged;
        }
        #endregion

        #region Properties

        private Action _onSelectionChanged;

        private string _searchText;
        public string SearchText
        {
            get { return _searchText; }
            set { Set(() => this.SearchText, ref this._searchText, value); }
        }

        #endregion

        #region Async Commands

        protected override async Task<ScrollResult<List<TravelInterfaceCompanyDetailViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest pagerequest, System.Threading.CancellationToken token)
        {
            // Null, empty or whitespace-only text such as "  " skips the request entirely.
            if (!string.IsNullOrWhiteSpace(SearchText))
            {
                var result = await this.VMService.DataService.AccountsServiceCoreAPI.GetSupplierListForMTS(new Framework.Common.Model.Common.CorePagedRequest<Framework.Common.Model.Finance.GetSupplierListForMTSRequest>(pagerequest, new Framework.Common.Model.Finance.GetSupplierListForMTSRequest()
                {
                    SearchText = this.SearchText
                }), token);
                // An empty or missing response is treated the same as a blank search and returns
                // the empty result.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    var supplierList = result.Result.Select(x => new TravelInterfaceCompanyDetailViewModel(x, this.NavigationContext)).ToList();
                    // Total pages, total records, page size and page number come straight from the
                    // response, so paging follows the server's figures.
                    return new ScrollResult<List<TravelInterfaceCompanyDetailViewModel>>(supplierList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<TravelInterfaceCompanyDetailViewModel>>.EmptyResult();
        }
        #endregion

        #region Override Methods
        protected override void OnSelectedItemChanged()
        {
            // After Cleanup this does nothing, because the callback has been cleared.
            this._onSelectionChanged?.Invoke();
        }
        
        public override void Cleanup()
        {
            // Clearing the callback drops the reference to the owner's handler before base
            // cleanup.
            this._onSelectionChanged = null;
            base.Cleanup();
        }
        #endregion
    }
}
