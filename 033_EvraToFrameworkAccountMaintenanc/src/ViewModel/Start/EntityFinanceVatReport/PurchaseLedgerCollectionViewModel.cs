/*
 * Loads purchase ledger invoices for the entity VAT report into a scrolling collection and lets
 * the user open an invoice from a row. Callers set PurchaseLedgerSearchRequest before paging.
 * GetItems pairs it with the base class's paging request, calls the finance API and wraps each
 * invoice in a PurchaseLedgerTabDetailViewModel. ShowInvoiceDetailByVoucherCommand opens the
 * invoice dialog for the selected row.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceVatReport
{
    public class PurchaseLedgerCollectionViewModel : BaseScrollCollection<PurchaseLedgerTabDetailViewModel>
    {
        /// <summary>
        /// Read on every GetItems call and passed to the API as it is, null included.
        /// </summary>
        public PurchaseLedgerInvoiceSearchRequest PurchaseLedgerSearchRequest;
        public PurchaseLedgerCollectionViewModel(INavigationContext context)
            : base(context, false)
        {
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<PurchaseLedgerTabDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Overwrites the page size on the base class's own request object, so each page asks
            // for 3000 rows.
            request.PageSize = 3000;

            var pagedRequest = new PurchLedgerInvSearchPagedRequest()
            {
                SearchRequest = PurchaseLedgerSearchRequest,
                PageRequest = request
            };

            // There is no try/catch here, so a failure or cancellation reaches whatever called
            // GetItems.
            var data = await VMService.DataService.SSFinanceAPI.GetEntPurchLedgerInvDetails(pagedRequest, token);

            if (data != null && data.Result != null && data.Result.Any())
            {
                var vms = data.Result.Select(x => new PurchaseLedgerTabDetailViewModel(NavigationContext, x)).ToList();

                return new ScrollResult<List<PurchaseLedgerTabDetailViewModel>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }

            // A null response, a null list and an empty list all give the empty result.
            return ScrollResult<List<PurchaseLedgerTabDetailViewModel>>.EmptyResult();
        }

        private RelayCommand<PurchaseLedgerTabDetailViewModel> _showInvoiceDetailByVoucherCommand;
        public RelayCommand<PurchaseLedgerTabDetailViewModel> ShowInvoiceDetailByVoucherCommand
        {
            get
            {
                // Built once, on first access; Cleanup clears it, so a later access builds a new
                // one.
                return _showInvoiceDetailByVoucherCommand ?? (_showInvoiceDetailByVoucherCommand = new RelayCommand<PurchaseLedgerTabDetailViewModel>(ShowInvoiceDetailsByVoucher));
            }
        }

        private void ShowInvoiceDetailsByVoucher(PurchaseLedgerTabDetailViewModel selectedItem)
        {
            // The dialog opens only when both the voucher number and the company ID are non-blank;
            // InvoiceHeaderId is passed on without a check.
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.VoucherNumber) && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyID))
            {
                VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext,selectedItem.Entity.AccountingCompanyID, selectedItem.Entity.VoucherNumber, selectedItem.Entity.InvoiceHeaderId);
            }
        }
        public override void Cleanup()
        {
            if (this.PurchaseLedgerSearchRequest != null)
            {
                this.PurchaseLedgerSearchRequest = null;
            }
            _showInvoiceDetailByVoucherCommand = null;

            base.Cleanup();
        }
    }
}
