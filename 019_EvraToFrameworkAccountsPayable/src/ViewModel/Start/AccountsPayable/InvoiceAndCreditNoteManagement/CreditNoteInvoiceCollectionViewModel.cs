/*
 * Pages the invoices that a credit note can be linked to, for one accounting company and one
 * credit-note voucher number, as a scrolling collection. The base collection calls GetItems for
 * each page it needs. Each returned invoice contract is wrapped in an
 * InvoicesAndCreditNoteViewModel that is given OnSelectionChange, so a selection made on a row
 * reaches the callback supplied to the constructor. Cleanup stops auto paging, drops the callback
 * and cleans up the held selected invoice before running the base cleanup.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.InvoiceAndCreditNoteManagement
{
    public class CreditNoteInvoiceCollectionViewModel : BaseScrollCollection<InvoicesAndCreditNoteViewModel>
    {
        /// <summary>
        /// Backing field for SelectedInvoice; Cleanup cleans up whatever invoice is held here.
        /// </summary>
        private InvoicesAndCreditNoteViewModel _selectedInvoice;
        private string _accoutingCompanyId;
        private string _creditNoteVoucherNumber;
        /// <summary>
        /// Receives every row selection forwarded through OnSelectionChange; Cleanup sets it to
        /// null.
        /// </summary>
        private Action<AccountsPayableInvoiceViewModel> _selectionChanged;

        public InvoicesAndCreditNoteViewModel SelectedInvoice
        {
            get
            {
                return _selectedInvoice;
            }
            set
            {
                Set(() => SelectedInvoice, ref _selectedInvoice, value);
            }
        }

        /// <summary>
        /// Both ids are stored unchecked; if either is null or blank, GetItems makes no service
        /// call and every page comes back empty.
        /// </summary>
        public CreditNoteInvoiceCollectionViewModel(INavigationContext navigationcontext, string accoutingCompanyId, string creditNoteVoucherNumber, Action<AccountsPayableInvoiceViewModel>  selectionChanged) : base(navigationcontext, false)
        {
            _accoutingCompanyId = accoutingCompanyId;
            _creditNoteVoucherNumber = creditNoteVoucherNumber;
            _selectionChanged = selectionChanged;
            // AutoPage is switched on here and switched off again at the start of Cleanup.
            AutoPage = true;
        }

        protected async override Task<ScrollResult<List<InvoicesAndCreditNoteViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Both the company id and the voucher number must be non-blank before the service is
            // asked for anything.
            if (!string.IsNullOrWhiteSpace(_accoutingCompanyId) && !string.IsNullOrWhiteSpace(_creditNoteVoucherNumber))
            {
                // Starts as null so that a cancelled call leaves it null and the method falls
                // through to the empty result.
                PagedResponse< List <EvraTo.DataServices.Shared.Contracts.Accounts.AccountsPayableInvoice>> availableCreditNotes =null;
                // The busy count is raised before the request and lowered right after it, whether
                // the request completes or is cancelled.
                AddIsBusy();
                try
                {
                   availableCreditNotes = await VMService.DataService.AccountsServiceCoreAPI.GetAvailableInvoicesForCNLink(
                                                                    new CorePagedRequest<GetAvailableInvoicesForCNLinkRequest>(request,
                                                                                                                                new GetAvailableInvoicesForCNLinkRequest()
                                                                                                                                {
                                                                                                                                    AccountingCompanyId = _accoutingCompanyId,
                                                                                                                                    CreditNoteVoucherNumber = _creditNoteVoucherNumber
                                                                                                                                })
                                                                    , token);
                }
                catch (OperationCanceledException)
                { }
                // Reached after a normal return or a caught cancellation.
                RemoveIsBusy();

                // A missing response, or a response without a Result list, yields an empty page
                // rather than an error.
                if (availableCreditNotes!=null)
                {
                    if (availableCreditNotes.Result!=null)
                    {
                        // Every row receives OnSelectionChange, so a selection on a row reaches
                        // the constructor's callback.
                        List<InvoicesAndCreditNoteViewModel> creditNotes = availableCreditNotes.Result.Select(creditNote => new InvoicesAndCreditNoteViewModel(creditNote, NavigationContext, OnSelectionChange)).ToList();
                        // Page counts and numbers are copied from the service response unchanged,
                        // so the base collection pages by the server's figures.
                        return new ScrollResult<List<InvoicesAndCreditNoteViewModel>>(creditNotes, availableCreditNotes.TotalPages, availableCreditNotes.TotalRecords, availableCreditNotes.PageSize, availableCreditNotes.PageNumber);
                    }
                   
                }
            }

            return ScrollResult<List<InvoicesAndCreditNoteViewModel>>.EmptyResult();
        }

      

        /// <summary>
        /// Passes the row's invoice straight to the callback held in _selectionChanged.
        /// </summary>
        public void OnSelectionChange(AccountsPayableInvoiceViewModel parameter)
        {
            _selectionChanged(parameter);
        }

        /// <summary>
        /// Order matters: auto paging stops and the callback is dropped before the selected invoice
        /// is cleaned up and the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            AutoPage = false;
            _selectionChanged = null;
            if (_selectedInvoice!=null)
            {
                _selectedInvoice.Cleanup();
                _selectedInvoice = null;
            }
            base.Cleanup();
        }
    }
}
