/*
 * Loads pages of sales ledger invoices for one accounting company, filtered by an AR overview
 * request status, and shows each one as a SalesInvoiceDetailViewModel row. The base scroll
 * collection calls GetItems for each page. GetItems combines the two constructor values into an
 * AROverviewRequest, sends it to the accounts service together with the paging data, and turns the
 * response into a ScrollResult.
 */
namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.Overview
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// The view model for the scroll view that displays a list of sales ledger invoices.
    /// </summary>
    public class ArInvoicesCollectionViewModel : BaseScrollCollection<SalesInvoiceDetailViewModel>
    {
        /// <summary>
        /// Required for loading: GetItems returns an empty result without calling the service while
        /// this is null or empty.
        /// </summary>
        private string _accountingCompanyId;

        /// <summary>
        /// Sent unchanged as RequestStatus in every page request; it is set only by the
        /// constructor.
        /// </summary>
        private AROverviewRequestStatus _arOverviewRequest;

        /// <summary>
        /// Initializes a new instance of the <see cref="ArInvoicesCollectionViewModel"/> class.
        /// </summary>
        public ArInvoicesCollectionViewModel()
            : base(NavigationContext.DesignContext(), false)
        {
            // Design-time instance: only the company id is set, so the request status keeps its
            // enum default.
            this._accountingCompanyId = "TQAH";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ArInvoicesCollectionViewModel"/> class.
        /// </summary>
        public ArInvoicesCollectionViewModel(INavigationContext context, string accountingCompanyId, AROverviewRequestStatus arOverviewRequest)
            : base(context, false)
        {
            this._accountingCompanyId = accountingCompanyId;

            this._arOverviewRequest = arOverviewRequest;

            // Turns on the base collection's AutoPage mode and leaves GetItems to supply each
            // page.
            this.AutoPage = true;
        }

        /// <summary>
        /// The get items.
        /// </summary>
        /// <param name="request">
        /// The request.
        /// </param>
        /// <param name="token">
        /// The token.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        protected override async Task<ScrollResult<List<SalesInvoiceDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (!string.IsNullOrEmpty(this._accountingCompanyId))
            {
                // The company id and the status go into one request object, which is wrapped below
                // with the base class's paging request.
                var arRequest = new AROverviewRequest
                                    {
                                        AccountingCompanyIdentifier =
                                            this
                                            ._accountingCompanyId, 
                                        RequestStatus =
                                            this
                                            ._arOverviewRequest
                                    };

                var data = await this.VMService.DataService.AccountsServiceCoreAPI.GetAROverviewSupplierDetail(
                               new CorePagedRequest<AROverviewRequest>(request, arRequest), 
                               token);
                // A null response or a null Result gives an empty page. Otherwise one row is built
                // per invoice and the paging figures are copied unchanged from the response.
                if (data?.Result != null)
                {
                    var vms = data.Result.Select(
                        item => new SalesInvoiceDetailViewModel(item, this.NavigationContext, null, true, false));
                    return new ScrollResult<List<SalesInvoiceDetailViewModel>>(
                        vms.ToList(), 
                        data.TotalPages, 
                        data.TotalRecords, 
                        data.PageSize, 
                        data.PageNumber);
                }
            }

            return ScrollResult<List<SalesInvoiceDetailViewModel>>.EmptyResult();
        }
    }
}
