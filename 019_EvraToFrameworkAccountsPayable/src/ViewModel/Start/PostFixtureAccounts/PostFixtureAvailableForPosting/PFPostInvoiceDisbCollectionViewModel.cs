/*
 * Pages through the disbursement invoice detail rows of one voucher. The request passed to the
 * constructor is kept in SearchRequest. On each page, GetItems writes the page settings into that
 * same request, calls the finance service, and wraps each returned row in a detail view model. The
 * agent value from the first row of the latest page is exposed in ChhAccAgent. Selection changes
 * are passed on through OnItemChanged, and Cleanup clears both that callback and the request.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Properties;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureAvailableForPosting
{
    public class PFPostInvoiceDisbCollectionViewModel : BaseScrollCollection<DisbInvListDetailsViewModel>
    {
        /// <summary>
        /// The owner sets this to hear about selection changes. It is invoked before the base class
        /// handles the change.
        /// </summary>
        public Action OnItemChanged { get; set; }
        private DisbInvListDetailsReq _searchRequest;
        public DisbInvListDetailsReq SearchRequest
        {
            get { return this._searchRequest; }
            set { Set(() => SearchRequest, ref this._searchRequest, value); }
        }

        private string _chhAccAgent;
        public string ChhAccAgent
        {
            get { return this._chhAccAgent; }
            set { Set(() => ChhAccAgent, ref this._chhAccAgent, value); }
        }

        public PFPostInvoiceDisbCollectionViewModel(INavigationContext context, DisbInvListDetailsReq searchRequest) : base(context, false)
        {
            SearchRequest = searchRequest;
            AutoPage = true;
        }
        protected async override Task<ScrollResult<List<DisbInvListDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // The company id and the voucher must both be present. Otherwise no call is made and
            // an empty page is returned.
            if (SearchRequest != null && SearchRequest.DisbInvListDetailsSearchReq.CoyId != null &&
                SearchRequest.DisbInvListDetailsSearchReq.Voucher != null)
            {
                // One request object serves every page, so its paging settings are overwritten in
                // place before each call.
                SearchRequest.PagedRequest = request;
                // A cancelled load is caught here and ends in an empty page rather than an
                // exception.
                try
                {
                    var data = await VMService.DataService.SSFinanceAPI.DisbInvListDetailsPaged(SearchRequest, token);

                    if (data != null && data.Result != null)
                    {
                        var vms = data.Result.Select(item => new DisbInvListDetailsViewModel(item, NavigationContext)).ToList();

                        // This is taken from the first row of the page just loaded, so each new
                        // page replaces it. A page with no rows sets it to null.
                        ChhAccAgent = data.Result.Select(x => x.ChhAccAgents).FirstOrDefault();

                        return new ScrollResult<List<DisbInvListDetailsViewModel>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                }
                catch (OperationCanceledException)
                {
                }
            }

            return ScrollResult<List<DisbInvListDetailsViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Called when the selected items have been updated.
        /// </summary>
        protected override void OnSelectedItemsChanged(IEnumerable<DisbInvListDetailsViewModel> items)
        {
            if (OnItemChanged != null)
            {
                OnItemChanged();
            }
            base.OnSelectedItemsChanged(items);
        }

        public override void Cleanup()
        {
            // Clearing the callback and the request stops further notifications, and GetItems then
            // returns only empty pages.
            OnItemChanged = null;
            if (_searchRequest != null)
            {
                SearchRequest = null;
            }
            base.Cleanup();
        }
    }
}
