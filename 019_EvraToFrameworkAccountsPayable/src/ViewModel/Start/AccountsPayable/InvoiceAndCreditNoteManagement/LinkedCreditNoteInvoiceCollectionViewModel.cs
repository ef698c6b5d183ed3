/*
 * Shows a paged list of the credit notes linked to one accounting company. GetItems calls the core
 * API only when a company id is set, and it wraps each credit note with OnSelectionChange as the
 * item's callback, so changes inside an item reach the caller's selectionChanged delegate. When
 * the selected row changes, the collection sends a SelectionMessage for the navigation context and
 * passes the row to the same delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;

using EvraTo.Framework.AccountsPayable.ViewModel.Data;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.InvoiceAndCreditNoteManagement
{
    /// <summary>
    /// Linked Credit Note List View model
    /// </summary>
    public class LinkedCreditNoteInvoiceCollectionViewModel : BaseScrollCollection<InvoicesAndCreditNoteViewModel>
    {
        private Action<AccountsPayableInvoiceViewModel> _selectionChanged;
        private string _accoutingCompanyId;

        /// <summary>
        /// Instantiate instance of <see cref="LinkedCreditNoteInvoiceCollectionViewModel"/>
        /// </summary>
        public LinkedCreditNoteInvoiceCollectionViewModel(INavigationContext navigationcontext, string accoutingCompanyId, Action<AccountsPayableInvoiceViewModel> selectionChanged)
            : base(navigationcontext, false)
        {
            _accoutingCompanyId = accoutingCompanyId;
            _selectionChanged = selectionChanged;
            // AutoPage is turned on for this list and turned back off in Cleanup.
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<InvoicesAndCreditNoteViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {          
            // A null, empty or whitespace company id returns an empty result without calling the
            // service.
            if (!string.IsNullOrWhiteSpace(_accoutingCompanyId))
            {
                PagedResponse<List<AccountsPayableInvoice>> linkedCreditNotes = null;
                AddIsBusy();
                try
                {
                    linkedCreditNotes = await VMService.DataService.AccountsServiceCoreAPI.GetLinkedCreditNotesByCoyId(new CorePagedRequest<GetLinkedCreditNotesByCoyIdRequest>(request,
                        new GetLinkedCreditNotesByCoyIdRequest()
                        {
                            AccountingCompanyId = _accoutingCompanyId
                        }), token);
                }
                catch (OperationCanceledException) { }
                // AddIsBusy and RemoveIsBusy are paired around the call; a cancelled call leaves
                // linkedCreditNotes null, which leads to the empty result.
                RemoveIsBusy();

                // A response with no items also returns EmptyResult, so its paging values are not
                // used.
                if (linkedCreditNotes is not null && linkedCreditNotes.Result is not null && linkedCreditNotes.Result.Any())
                {
                    // Each item gets OnSelectionChange, which forwards to the delegate passed to
                    // the constructor.
                    List<InvoicesAndCreditNoteViewModel> creditNotes = linkedCreditNotes.Result.Select(creditNote => new InvoicesAndCreditNoteViewModel(creditNote, NavigationContext, OnSelectionChange)).ToList();
                    return new ScrollResult<List<InvoicesAndCreditNoteViewModel>>(creditNotes, linkedCreditNotes.TotalPages, linkedCreditNotes.TotalRecords, linkedCreditNotes.PageSize, linkedCreditNotes.PageNumber);
                }
            }
            return ScrollResult<List<InvoicesAndCreditNoteViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Method that is called when the selected order has changed, or whenever the selected data has changed
        /// </summary>
        public void OnSelectionChange(AccountsPayableInvoiceViewModel parameter)
        {
            _selectionChanged.Invoke(parameter);
        }

        /// <summary>
        /// Update is called when is selected row changed
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (NavigationContext is not null)
            {
                // The message is sent even when SelectedItem is null, so listeners can clear their
                // view.
                Messenger.Default.Send(new SelectionMessage<InvoicesAndCreditNoteViewModel>(SelectedItem, NavigationContext.ID, null));
            }
            if (_selectionChanged is not null)
            {
                // SelectedItem is passed where an AccountsPayableInvoiceViewModel is expected, so
                // the list items must convert to that type.
                _selectionChanged.Invoke(SelectedItem);
            }
        }

        public override void Cleanup()
        {
            AutoPage = false;
            // AutoPage is switched off and the delegate dropped before the base cleanup runs.
            _selectionChanged = null;
            base.Cleanup();
        }
    }
}
