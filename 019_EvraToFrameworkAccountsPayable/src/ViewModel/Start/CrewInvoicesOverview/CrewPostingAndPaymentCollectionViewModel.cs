/*
 * Pages through one accounting company's crew payable invoices, filtered by an invoice status
 * category and an optional future-posted flag. The main constructor stores the filters and enables
 * AutoPage. GetItems builds an InvoiceSearchRequest from those filters, calls the accounts service
 * under the given token and wraps each result with its posting validation errors, keeping the
 * service's paging figures. The parameterless constructor uses a design context and sets no
 * filters, so its GetItems always returns an empty page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using InvoiceSearchRequest = EvraTo.Framework.Common.Model.Finance.InvoiceSearchRequest;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.CrewInvoicesOverview
{
    public class CrewPostingAndPaymentCollectionViewModel : BaseScrollCollection<CrewAccountsPayableInvoiceViewModel>
    {
        private bool _isFetchAccounts;
        /// <summary>
        /// Passed unchanged as IsFuturePostedVouchers, including when it is null.
        /// </summary>
        private readonly bool? _isFuturePosted;
        private string _accountingCompanyId;
        /// <summary>
        /// Stays null under the design-time constructor; GetItems sends no request while it has no
        /// value.
        /// </summary>
        private InvoiceStatusCategory? _invoiceCategoryToSearch;
        public bool IsAvailableForPostingList { get; set; }
        public CrewPostingAndPaymentCollectionViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), false)
        {
        }
        public CrewPostingAndPaymentCollectionViewModel
            (INavigationContext context, 
            string accountingCompanyId, 
            bool isfetchAccounts, 
            InvoiceStatusCategory invoiceStatus, 
            bool? isFuturePosted,
            bool isAvailableForPostingList
            )
            : base(context, false)
        {
            // GetItems reads these fields, so they are stored before AutoPage is switched on.
            IsAvailableForPostingList = isAvailableForPostingList;
            _accountingCompanyId = accountingCompanyId;
            _isFetchAccounts = isfetchAccounts;
            _invoiceCategoryToSearch = invoiceStatus;
            _isFuturePosted = isFuturePosted;
            AutoPage = true;
        }
        protected override async System.Threading.Tasks.Task<ScrollResult<List<CrewAccountsPayableInvoiceViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            // Both a company id and a status category are required; without them an empty page is
            // returned and the busy state is never touched.
            if (!string.IsNullOrEmpty(_accountingCompanyId) && _invoiceCategoryToSearch.HasValue)
            {
                // The busy count is raised just around the service call and lowered in finally, so
                // it stays balanced on success, on cancellation and on any other exception.
                AddIsBusy();
                try
                {
                    InvoiceSearchRequest invoiceRequest = new InvoiceSearchRequest
                    {
                        AccountingCompanyId = _accountingCompanyId,
                        InvoiceStatusCodeId = _invoiceCategoryToSearch.Value.GetKeyValue(),
                        IsFetchAccounts = _isFetchAccounts
                    };
                    var data = await VMService.DataService.AccountsServiceCoreAPI.GetCrewAccountsPayableInvoicePaged(new CorePagedRequest<GetCrewAccountsPayableInvoicePagedRequest>(request, new GetCrewAccountsPayableInvoicePagedRequest { SearchRequest = invoiceRequest, IsFuturePostedVouchers = _isFuturePosted }), token);
                    // A null response, a null result, or a cancelled request caught below all fall
                    // through to the empty page at the end.
                    if (data != null && data.Result != null)
                    {
                        var vms = data.Result.Select(item => new CrewAccountsPayableInvoiceViewModel(item, NavigationContext, null, item.PostingValidationErrors));
                        return new ScrollResult<List<CrewAccountsPayableInvoiceViewModel>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                }
                catch (OperationCanceledException)
                {
                    // We expect these types of exceptions to happen and can ignore
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            return ScrollResult<List<CrewAccountsPayableInvoiceViewModel>>.EmptyResult();
        }
        public override void Cleanup()
        {
            // Auto paging is turned off before the base collection is cleaned up.
            AutoPage = false;
            base.Cleanup();
        }
    }
}
