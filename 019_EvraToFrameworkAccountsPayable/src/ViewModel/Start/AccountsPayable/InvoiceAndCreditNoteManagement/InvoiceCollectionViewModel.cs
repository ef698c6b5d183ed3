/*
 * Shows a scrolling, paged list of linked invoices for one accounting company, in one of two modes
 * fixed at construction: the offset tab, or available for processing. GetItems asks the core API
 * for one page, passing the mode as IsAvailableForOffset. It wraps each invoice and selects either
 * the invoice with a given voucher number or the first one. When the selection changes, a
 * SelectionMessage scoped to the navigation context is sent, carrying a view model type that
 * depends on the mode. The caller's callback then runs.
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
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.InvoiceAndCreditNoteManagement
{
    public class InvoiceCollectionViewModel : BaseScrollCollection<InvoicesAndCreditNoteViewModel>
    {
        /// <summary>
        /// Sent as IsAvailableForOffset, and also chooses which message type announces the
        /// selection.
        /// </summary>
        private readonly bool _isOffsetTab;
        private readonly string _accoutingCompanyId;
        private Action _onSelected;
        /// <summary>
        /// Names the invoice to select on load; when it is null or empty, the first item is
        /// selected.
        /// </summary>
        private readonly string _offSetSelectedInvoiceVoucherNumber;

        /// <summary>
        /// Default instance of <see cref="InvoiceCollectionViewModel"/>
        /// </summary>
        public InvoiceCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
        {
            // The design-time constructor leaves every field at its default, so the request
            // carries a null company id and the offset flag set to false.
            Refresh();
        }

        /// <summary>
        /// Instantiate instance of <see cref="InvoiceCollectionViewModel"/>
        /// </summary>
        /// <param name="context">The navigation context</param>
        public InvoiceCollectionViewModel(INavigationContext context, bool isOffsetTab, string accoutingCompanyId, Action selectionChangeAction, string offSetSelectedInvoiceVoucherNumber)
            : base(context, false)
        {
            _isOffsetTab = isOffsetTab;
            _accoutingCompanyId = accoutingCompanyId;
            _onSelected = selectionChangeAction;
            _offSetSelectedInvoiceVoucherNumber = offSetSelectedInvoiceVoucherNumber;
            // The fields are assigned before Refresh, because GetItems reads them to build the
            // request.
            Refresh();
        }

        protected override async Task<ScrollResult<List<InvoicesAndCreditNoteViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<AccountsPayableInvoice>> data = await VMService.DataService.AccountsServiceCoreAPI.GetLinkedInvoicesByCoyId(new CorePagedRequest<GetLinkedInvoicesByCoyIdRequest>(request,
                new GetLinkedInvoicesByCoyIdRequest()
                {
                    AccoutingCompanyId = _accoutingCompanyId,
                    IsAvailableForOffset = _isOffsetTab
                }), token);

            if (data != null && data.Result != null)
            {
                // Each item is created with a null callback; selection is reported through
                // OnSelectedItemChanged instead.
                List<InvoicesAndCreditNoteViewModel> vms = data.Result.Select(x => new InvoicesAndCreditNoteViewModel(x, NavigationContext, null)).ToList();

                if (vms != null)
                {
                    if (!string.IsNullOrEmpty(_offSetSelectedInvoiceVoucherNumber))
                    {
                        // For example, with "V2" requested and a page holding V1 and V2, V2 is
                        // selected. If the number is not on the page, the code falls through to
                        // the first-item rule below.
                        InvoicesAndCreditNoteViewModel match = vms.Where(x => x.Entity.VoucherNumber == _offSetSelectedInvoiceVoucherNumber).FirstOrDefault();
                        if (match != null)
                            SelectedItem = match;
                    }
                    // If nothing is selected yet, the first item is selected, and SelectedItem
                    // stays null only when the page is empty.
                    if (SelectedItem == null)
                    {
                        SelectedItem = vms.FirstOrDefault();
                    }
                    // The paging values from the response are passed through unchanged.
                    return new ScrollResult<List<InvoicesAndCreditNoteViewModel>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            // A null response or a null result list yields an empty result, and the selection is
            // left alone.
            return ScrollResult<List<InvoicesAndCreditNoteViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Update is called when is selected row changed
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            // Without a navigation context, nothing runs here: no message, no callback and no base
            // call.
            if (NavigationContext is not null)
            {
                if (SelectedItem is not null)
                {
                    // Each selection creates a new wrapper around SelectedItem.Entity, sent with
                    // NavigationContext.ID so that only listeners in that context react.
                    if (_isOffsetTab)
                        Messenger.Default.Send(new SelectionMessage<OffSetInvoiceCreditNoteViewModel>(new OffSetInvoiceCreditNoteViewModel(SelectedItem.Entity, NavigationContext, null), NavigationContext.ID, null));
                    else
                        Messenger.Default.Send(new SelectionMessage<AvailableForProcessViewModel>(new AvailableForProcessViewModel(SelectedItem.Entity, NavigationContext, null), NavigationContext.ID, null));
                }

                if (_onSelected is not null)
                {
                    // The callback runs even when SelectedItem is null, for example after the
                    // selection is cleared.
                    _onSelected.Invoke();
                }
                base.OnSelectedItemChanged();
            }
        }

        public override void Cleanup()
        {
            // Dropping the delegate stops this collection from holding onto the caller's object.
            _onSelected = null;
            base.Cleanup();
        }
    }
}
