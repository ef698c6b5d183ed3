/*
 * Drives a side panel that offsets one chosen payable invoice against the credit notes linked to
 * it. Refresh takes the invoice, fetches its linked credit notes for the same accounting company
 * and currency, and wraps each one in a row view model. Each row calls back into
 * OnSelectionChanged when its selection changes. That callback keeps RemainingCredits, the
 * select-all flag and the enabled state of the Offset, Unlink and View commands in step with the
 * rows. The commands call the accounts service to offset or unlink, open invoice dialogs, download
 * documents or navigate by invoice status, and Cleanup drops every held list, command and
 * reference.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.AccountsPayable.Model;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.InvoiceAndCreditNoteManagement.OffsetInvoiceAndCreditNote
{
    /// <summary>
    /// Detail view model whose Entity is the invoice being offset; Refresh receives that invoice
    /// and Reset empties the credit-note state.
    /// </summary>
    public class OffsetInvoiceAndCreditNoteSideViewModel : BaseDetailsViewModel<OffSetInvoiceCreditNoteViewModel>
    {
        #region DataMembers
        /// <summary>
        /// Read once from the vessel details in the constructor; every service request carries it,
        /// and Refresh loads nothing while it is blank.
        /// </summary>
        private readonly string _accountingCompanyId;
        private bool _isSelectAll;
        public List<InvoicesAndCreditNoteViewModel> _offSetCreditNoteList;
        private AccountsPayableInvoiceViewModel _selectedVoucherDetails;
        /// <summary>
        /// Invoice amount plus the amounts of the selected credit notes; an offset is only sent
        /// when this is exactly zero.
        /// </summary>
        private decimal _remainingCredits;
        private List<MenuItem> _contextMenu;
        private ManagementVesselDetail _vesselDetails;
        /// <summary>
        /// True when the company type key passed to the constructor equals the Entity company type
        /// key; ShowInvoiceDetail uses it to pick which invoice dialog to open.
        /// </summary>
        bool _isForEntity;
        #endregion

        #region Properties
        public bool IsSelectAll
        {
            get { return _isSelectAll; }
            // Pushes the new value to every row, then recomputes totals and command states.
            // OnSelectionChanged writes the backing field directly, so a change to a single row
            // never comes back through here to tick or untick every row.
            set
            {
                Set(() => IsSelectAll, ref _isSelectAll, value);
                if (OffSetCreditNoteList != null)
                {
                    OffSetCreditNoteList.ForEach(x => { x.ChangeSelection(value); });
                    OnSelectionChanged();
                }
            }
        }

        public List<InvoicesAndCreditNoteViewModel> OffSetCreditNoteList
        {
            get { return _offSetCreditNoteList; }
            set { Set(() => OffSetCreditNoteList, ref _offSetCreditNoteList, value); }

        }
        public AccountsPayableInvoiceViewModel SelectedVoucherDetails
        {
            get
            {
                return _selectedVoucherDetails;
            }
            set
            {
                Set(() => SelectedVoucherDetails, ref _selectedVoucherDetails, value);
            }
        }
        public decimal RemainingCredits
        {
            get { return _remainingCredits; }
            set { Set(() => RemainingCredits, ref _remainingCredits, value); }
        }
        public List<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            set
            {
                Set(() => ContextMenu, ref _contextMenu, value);
            }
        }
        #endregion

        #region Commands
        RelayCommand _offsetInvoicesCommand;
        public RelayCommand OffsetInvoicesCommand
        {
            // Commands are created lazily on first get; the constructor's context menu reads the
            // first three, so they exist before any selection change asks them to refresh their
            // can-execute state.
            get { return _offsetInvoicesCommand ?? (_offsetInvoicesCommand = new RelayCommand(OffsetInvoiceList, CanOffsetInvoiceList)); }
        }
        RelayCommand _unLinkCreditNoteCommand;
        public RelayCommand UnLinkCreditNoteCommand
        {
            get { return _unLinkCreditNoteCommand ?? (_unLinkCreditNoteCommand = new RelayCommand(UnLinkCreditNote, CanUnLinkCreditNote)); }
        }
        RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get { return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail)); }
        }
        RelayCommand<AccountsPayableInvoiceViewModel> _downloadInvoiceDocumentCommand;
        public RelayCommand<AccountsPayableInvoiceViewModel> DownloadInvoiceDocumentCommand
        {
            get { return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<AccountsPayableInvoiceViewModel>(DownloadInvoiceDocument)); }
        }
        RelayCommand<AccountsPayableInvoiceViewModel> _navigateToAccountsPayableCommand;
        public RelayCommand<AccountsPayableInvoiceViewModel> NavigateToAccountsPayableCommand
        {
            get { return _navigateToAccountsPayableCommand ?? (_navigateToAccountsPayableCommand = new RelayCommand<AccountsPayableInvoiceViewModel>(NavigateToAccountsPayable)); }
        }
        #endregion

        #region Constructor/Init
        public OffsetInvoiceAndCreditNoteSideViewModel(INavigationContext navigationContext, ManagementVesselDetail vesselDetails, string coyTypeKeyValue)
            : base(navigationContext)
        {
            // Compares string key values, so a null or unknown coyTypeKeyValue simply leaves this
            // false.
            _isForEntity = EnumsHelper.GetKeyValue(AccountingCompanyType.Entity) == coyTypeKeyValue;
            _vesselDetails = new ManagementVesselDetail();
            _vesselDetails = vesselDetails;
            _accountingCompanyId = _vesselDetails.AccountingCompanyId;

            // Binding the menu items reads the command properties and so creates those commands.
            ContextMenu = new List<MenuItem>()
                   {
                       new MenuItem(){ Label = "Offset", Command = OffsetInvoicesCommand, Icon="OffsetGeometry"},
                       new MenuItem(){ Label = "Unlink Credit Note", Command = UnLinkCreditNoteCommand,Icon="UnMapGeometry"},
                       new MenuItem(){ Label = "View", Command = DisplayInvoiceDetailCommand ,Icon="ViewGeometry"},
                    };
        }

        /// <summary>
        /// Leaves the accounting company id null and builds no context menu, so Refresh loads
        /// nothing.
        /// </summary>
        public OffsetInvoiceAndCreditNoteSideViewModel()
        {
        }
        #endregion

        #region Methods

        protected override void Reset()
        {
            RemainingCredits = decimal.Zero;
            if (OffSetCreditNoteList != null)
            {
                // Clears the list in place rather than replacing it, so no property change is
                // raised for OffSetCreditNoteList itself.
                OffSetCreditNoteList.Clear();
            }
        }

        protected override async Task Refresh(OffSetInvoiceCreditNoteViewModel entity, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId))
            {
                SelectedVoucherDetails = entity;
                RemainingCredits = SelectedVoucherDetails.Amount;
                // MvvmLight's Set raises PropertyChanged only when the value actually changes, so
                // the explicit raise below makes the view refresh the check box even when it was
                // already false.
                this.IsSelectAll = false;
                RaisePropertyChanged(() => this.IsSelectAll);
                var data = default(List<AccountsPayableInvoice>);

                // The request names the company, the invoice header, the Out For Payment status
                // and the invoice's currency.
                var request = new LinkedCreditNoteRequest
                {
                    AccountingCompanyId = _accountingCompanyId,
                    InvoiceHeaderId = entity.InvoiceHeaderId,
                    InvoiceStatusCode = InvoiceStatus.OutForPayment,
                    InvoiceCurrency = entity.CurrencyId
                };

                // A cancelled request is swallowed and leaves data null, so the existing list is
                // kept rather than replaced.
                try
                {
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetLinkedCreditNotes(request, token);
                }
                catch (OperationCanceledException) { }

                if (data != null)
                {
                    // Each row gets OnSelectionChanged as its callback, which is how ticking a row
                    // updates RemainingCredits and the commands.
                    OffSetCreditNoteList = new List<InvoicesAndCreditNoteViewModel>(data.Select(creditNote => new InvoicesAndCreditNoteViewModel(creditNote, NavigationContext, OnSelectionChanged)));
                }
            }
        }

        /// <summary>
        /// Example: invoice 1000 with rows -600 and -400 both selected gives RemainingCredits 0 and
        /// sets the select-all flag; unticking -400 gives 400 and clears the flag.
        /// </summary>
        void OnSelectionChanged(AccountsPayableInvoiceViewModel item = null)
        {
            RemainingCredits = Entity.Entity.Amount + OffSetCreditNoteList.Where(x => x.IsSelected == true).Sum(y => y.Entity.Amount);

            if (OffSetCreditNoteList != null)
            {
                var invoiceList = OffSetCreditNoteList.Where(x => x.IsSelected == true).ToList();
                // The Any check stops an empty list from counting as all selected, which a count
                // match alone would allow, since 0 equals 0.
                if (invoiceList.Count == OffSetCreditNoteList.Count() && OffSetCreditNoteList.Any())
                    _isSelectAll = true;
                else
                    _isSelectAll = false;
                // Re-evaluates Offset, Unlink and View, whose enabled state depends on how many
                // rows are selected.
                RaiseCommandChanges();
                RaisePropertyChanged(() => this.IsSelectAll);
            }
        }

        /// <summary>
        /// Offset and Unlink are both enabled while at least one row is selected.
        /// </summary>
        private bool CanOffsetInvoiceList()
        {
            return OffSetCreditNoteList != null && OffSetCreditNoteList.Any(x => x.IsSelected == true);
        }

        private async void OffsetInvoiceList()
        {

            var selectedInvoices = OffSetCreditNoteList.Where(x => x.IsSelected == true).ToList();
            var creditNoteTotalSum = selectedInvoices.Sum(y => y.Entity.Amount);

            // The selected credit notes must cancel the invoice exactly. For example, 1000 against
            // -600 and -400 passes, while 1000 against -600 alone leaves 400 and shows the failure
            // message without calling the service.
            if ((creditNoteTotalSum + Entity.Entity.Amount) == 0)
            {
                // A fresh token is created for this call after the previous one is released.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                AddIsBusy();
                var errors = default(List<string>);

                var request = new OffsetInvoiceRequest()
                {
                    AccountingCompanyId = _accountingCompanyId,
                    MatchingInvoiceId = _selectedVoucherDetails.InvoiceHeaderId,
                    CreditNoteInvoices = selectedInvoices.Select(c => c.Entity.InvoiceHeaderId).ToList()
                };

                try
                {
                    errors = await VMService.DataService.AccountsServiceCoreAPI.OffsetInvoices(request, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // Sits in finally so the busy count added above is undone even if the call
                    // throws.
                    RemoveIsBusy();
                }

                // errors stays null when the call was cancelled, so neither message is shown; an
                // empty list means success.
                if (errors != null && errors.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Join("\n", errors));
                }
                else if (errors != null && !errors.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, Messages.OffsetSuccessMessage);
                    // Sent with the navigation context ID as token, so only Messenger recipients
                    // registered with that token receive the updated invoice.
                    Messenger.Default.Send(SelectedVoucherDetails.Entity, NavigationContext.ID);
                }
                // Going through the setter unticks every row and recomputes RemainingCredits and
                // the command states.
                IsSelectAll = false;
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, Messages.OffsetFailureMessage);
            }
        }

        private bool CanUnLinkCreditNote()
        {
            return OffSetCreditNoteList != null && OffSetCreditNoteList.Any(x => x.IsSelected == true);
        }

        /// <summary>
        /// Busy and cancellation handling mirror OffsetInvoiceList: result stays null on
        /// cancellation, and a null or false result shows no message.
        /// </summary>
        private async void UnlinkSelectedCreditNote()
        {
            bool? result = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var request = new LinkUnlinkInvoiceRequest
            {
                AccountingCompanyId = _accountingCompanyId,
                MatchingId = Entity.Entity.InvoiceHeaderId,
                CreditNoteInvoiceHeaderIds = OffSetCreditNoteList.Where(x => x.IsSelected == false).Select(x => x.Entity.InvoiceHeaderId).ToList(),
                InvoiceCurrency = Entity.Entity.CurrencyId
            };
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.LinkUnlinkInvoices(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, Messages.CreditNoteLinkUnlinkMessage);
                // Sent without a token, so it reaches string recipients registered without one.
                Messenger.Default.Send("Link unlink successfully");
            }
        }

        void UnLinkCreditNote()
        {
            // Unlinking runs only when the dialog closes with true; a false or null result does
            // nothing.
            VMService.DialogService.Confirm(new DialogParameters
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = Messages.UnlinkSelectedCreditNoteMessage,
                Closed = result =>
                {
                    if (result == true)
                    {
                        UnlinkSelectedCreditNote();
                    }
                }
            });
        }
        private bool CanShowInvoiceDetail()
        {
            // View needs exactly one selected row, so the FirstOrDefault in ShowInvoiceDetail
            // picks that row.
            return OffSetCreditNoteList != null && OffSetCreditNoteList.Where(x => x.IsSelected == true).Count() == 1;
        }

        private void ShowInvoiceDetail()
        {
            var item = OffSetCreditNoteList.Where(x => x.IsSelected == true).FirstOrDefault();
            // Every value passed to the dialog must be present; otherwise nothing opens.
            if (_accountingCompanyId != null && item != null && item.Entity != null && item.Entity.VoucherNumber != null && item.Entity.InvoiceHeaderId != null)
            {
                // Entity companies get the entity invoice dialog; others get the general invoice
                // dialog, with the flag passed as false.
                if (_isForEntity)
                {
                    VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, _accountingCompanyId, item.Entity.VoucherNumber, item.Entity.InvoiceHeaderId);
                }
                else
                {
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, _accountingCompanyId, item.Entity.VoucherNumber, item.Entity.InvoiceHeaderId, true, _isForEntity, null, false);
                }
            }

        }

        /// <summary>
        /// Only commands that already exist are notified; the null checks avoid forcing their lazy
        /// creation.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_offsetInvoicesCommand != null)
            {
                this._offsetInvoicesCommand.RaiseCanExecuteChanged();
            }
            if (_unLinkCreditNoteCommand != null)
            {
                this._unLinkCreditNoteCommand.RaiseCanExecuteChanged();
            }
            if (_displayInvoiceDetailCommand != null)
            {
                this._displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }
        private void DownloadInvoiceDocument(AccountsPayableInvoiceViewModel selectedDocument)
        {
            // Starts the download without awaiting it, so the command returns at once; busy state
            // and cancellation are handled inside GetInvoiceDocument.
            var t = GetInvoiceDocument(selectedDocument);
        }

        private async Task GetInvoiceDocument(AccountsPayableInvoiceViewModel selectedDocument)
        {
            // A null parameter does nothing, so no busy state or token is touched.
            if (selectedDocument != null)
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                var path = default(string);

                try
                {
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                    {
                        CoyId = selectedDocument.AccountingCompanyID,
                        InhVoucher = selectedDocument.VoucherNumber
                    }, null, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A missing or blank path, including after cancellation, opens nothing; otherwise
                // the downloaded path is handed to Process.Start.
                if (!string.IsNullOrWhiteSpace(path))
                {
                    Process.Start(path);
                }
            }
        }

        /// <summary>
        /// Chooses a destination from the invoice's status code, compared against the string form
        /// of each status key. Approved or Awaiting Approval opens invoicing management, Being
        /// Processed does nothing, Deferred opens deferred payments, Out For Payment with a posted
        /// date after today opens prepayments, and anything else opens payable accounts.
        /// </summary>
        private void NavigateToAccountsPayable(AccountsPayableInvoiceViewModel invoice)
        {
            if (invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.Approved).ToString() || invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.AwaitingApproval).ToString())
            {
                VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement(_vesselDetails, invoice.Entity.VoucherNumber, null, false, false);
            }
            else if (invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.BeingProcessed).ToString())
            {
                return;
            }
            else if (invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.Deferred).ToString())
            {
                VMService.ModuleNavigationService.AccountsPayable.CreateDeferredInvoicePayments(_accountingCompanyId, invoice.VoucherNumber, false, false);
            }
            else
            {

                if (invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.OutForPayment).ToString()
                    && invoice.Entity.PostedDate > DateTime.Today.Date)
                {

                    VMService.ModuleNavigationService.AccountsPayable.CreatePrePaymentInvoices(_accountingCompanyId, invoice.VoucherNumber, false);
                }
                else
                {
                    // The last argument is true when the invoice amount is negative.
                    VMService.ModuleNavigationService.AccountsPayable.CreatePayableAccounts(_vesselDetails, invoice.Entity.VoucherNumber, invoice.Amount < 0);
                }

            }
        }
        #endregion
        /// <summary>
        /// Nulling the command fields means any later get builds new commands; base.Cleanup runs
        /// last, after local references are dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (_offSetCreditNoteList != null)
            {
                _offSetCreditNoteList.Clear();
                _offSetCreditNoteList = null;
            }
            if (_selectedVoucherDetails != null)
            {
                // The selected invoice view model is cleaned up here as well as released.
                _selectedVoucherDetails.Cleanup();
                _selectedVoucherDetails = null;
            }
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }
            if (_vesselDetails != null)
            {
                _vesselDetails = null;
            }
            _offsetInvoicesCommand = null;
            _unLinkCreditNoteCommand = null;
            _displayInvoiceDetailCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _navigateToAccountsPayableCommand = null;
            base.Cleanup();
        }

    }
}
