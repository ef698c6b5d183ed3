/*
 * Backs a lookup box that searches invoices and credit notes by number. The base lookup calls
 * GetItems with the typed text and a page. The shared request object passed in by the owner is
 * stamped with that text and sent, with the page, to the accounts service. Each hit becomes an
 * InvoiceLookupResponseViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.InvoiceAndCreditNoteManagement
{
    /// <summary>
    /// Quick search for an invoice or credit note by its number: the typed text is searched page by
    /// page within what the request sets (accounting company, negative amounts only).
    /// </summary>
    public class InvoiceLookupControlViewModel : BaseLookupViewModel<InvoiceLookupResponseViewModel>
    {
        /// <summary>
        /// Owned by the caller and shared: GetItems writes InvoiceNumber into its Entity on each
        /// search, so the last searched text stays on it.
        /// </summary>
        private readonly InvoiceLookupRequestViewModel _request;

        public InvoiceLookupControlViewModel(INavigationContext context, Action<InvoiceLookupResponseViewModel> selectedItemChanged, InvoiceLookupRequestViewModel request)
            : base(context, selectedItemChanged)
        {
            _request = request;
        }

        protected override async Task<ScrollResult<List<InvoiceLookupResponseViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Blank text, a missing request or a missing Entity gives an empty page without a
            // service call.
            if (string.IsNullOrWhiteSpace(searchText) || _request == null || _request.Entity == null)
            {
                return ScrollResult<List<InvoiceLookupResponseViewModel>>.EmptyResult();
            }

            try
            {
                // Matched by RemoveIsBusy in finally, whether the search succeeds, is cancelled or
                // throws.
                AddIsBusy();
                _request.Entity.InvoiceNumber = searchText;
                var invoices = await VMService.DataService.AccountsServiceCoreAPI.SearchInvoicesPaged(
                    new CorePagedRequest<InvoiceLookupRequest>(request, _request.Entity), token);

                // A null response or result falls back to the empty page. An empty Result still
                // returns a normal page with the service's totals.
                if (invoices != null && invoices.Result != null)
                {
                    return new ScrollResult<List<InvoiceLookupResponseViewModel>>(
                        invoices.Result.Select(x => new InvoiceLookupResponseViewModel(x, NavigationContext)).ToList(),
                        invoices.TotalPages,
                        invoices.TotalRecords,
                        invoices.PageSize,
                        invoices.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<InvoiceLookupResponseViewModel>>.EmptyResult();
        }
    }
}
