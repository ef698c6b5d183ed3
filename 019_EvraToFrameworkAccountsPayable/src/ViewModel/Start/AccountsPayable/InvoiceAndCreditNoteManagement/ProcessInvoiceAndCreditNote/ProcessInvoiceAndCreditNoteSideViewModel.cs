/*
 * Shows the invoices linked to one credit note in a side panel and lets the user select some of
 * them to unlink, open, download or navigate to. Refresh stores the credit note, clears the
 * selection and loads its linked invoices from the accounts service into view models. Each of
 * those view models is given OnSelectionChanged as a callback, so selection changes recompute the
 * select-all state and refresh both commands' enabled state. Unlinking saves the invoices that
 * stay linked and then broadcasts the credit note through the default messenger. Navigation picks
 * a target screen from the invoice status and from whether the panel was opened from an entity.
 */
using AccountsPayableString = EvraTo.Framework.AccountsPayable.Model.Messages;
using static EvraTo.Framework.AccountsPayable.Model.Messages;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Documents;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Model;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.InvoiceAndCreditNoteManagement.ProcessInvoiceAndCreditNote
{
    /// <summary>
    /// Detail view model whose entity is the credit note chosen elsewhere. LinkedInvoiceList holds
    /// that credit note's linked invoices, and the context menu binds to the unlink and view
    /// commands.
    /// </summary>
    public class ProcessInvoiceAndCreditNoteSideViewModel : BaseDetailsViewModel<InvoicesAndCreditNoteViewModel>
    {
        #region Fields

        /// <summary>
        /// Backing field for the select-all flag. OnSelectionChanged writes it directly so that
        /// recomputing it does not push the selection back onto every item.
        /// </summary>
        private bool _isSelectAll;
        public List<InvoicesAndCreditNoteViewModel> _linkedInvoiceList;
        private List<MenuItem> _contextMenu;

        private ManagementVesselDetail _vesselDetails;
        /// <summary>
        /// Read from the vessel details at construction and never changed. Refresh and unlinking do
        /// nothing while it is null or blank.
        /// </summary>
        private readonly string _accountingCompanyId;
        /// <summary>
        /// Set by Refresh and used as the credit note whose links are saved and which is broadcast
        /// after a successful unlink.
        /// </summary>
        private InvoicesAndCreditNoteViewModel _selectedCreditNote;
        /// <summary>
        /// Selects the entity variants of the invoice dialog and of the payable-accounts screens.
        /// </summary>
        private bool _isCallFromEntity;
        /// <summary>
        /// When true, unlinking is disabled whatever is selected.
        /// </summary>
        private bool _isCoyInactive;
        #endregion
        #region Properties

        public bool IsSelectAll
        {
            get
            {
                return _isSelectAll;
            }
            set
            {
                // MvvmLight's Set raises a change only when the value differs. The selection push
                // below still runs on every assignment.
                Set(() => IsSelectAll, ref _isSelectAll, value);
                if (LinkedInvoiceList != null && LinkedInvoiceList.Any())
                {
                    // Each item's ChangeSelection receives the new value. OnSelectionChanged then
                    // recomputes the flag from the items and refreshes the command states once.
                    LinkedInvoiceList.ForEach(x => x.ChangeSelection(value));
                    OnSelectionChanged();
                }
            }
        }

        public List<InvoicesAndCreditNoteViewModel> LinkedInvoiceList
        {
            get { return _linkedInvoiceList; }
            set
            {
                Set(() => LinkedInvoiceList, ref _linkedInvoiceList, value);
            }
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
        private RelayCommand _unLinkInvoiceCommand = null;
        public RelayCommand UnLinkInvoiceCommand
        {
            get
            {
                // Created on first access. The main constructor touches this getter when it builds
                // the context menu, so from then on RaiseCommandChanges finds it non-null.
                return _unLinkInvoiceCommand ?? (_unLinkInvoiceCommand = new RelayCommand(UnLinkInvoice, CanUnLinkInvoice));
            }
        }

        private RelayCommand _displayCreditNoteDetailCommand = null;
        public RelayCommand DisplayCreditNoteDetailCommand
        {
            get
            {
                return _displayCreditNoteDetailCommand ?? (_displayCreditNoteDetailCommand = new RelayCommand(DisplayCreditNoteDetail, CanDisplayCreditNoteDetail));
            }
        }

        private RelayCommand<AccountsPayableInvoiceViewModel> _downloadInvoiceDocumentCommand = null;
        public RelayCommand<AccountsPayableInvoiceViewModel> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<AccountsPayableInvoiceViewModel>(DownloadInvoiceDocument));
            }
        }

        private RelayCommand<AccountsPayableInvoiceViewModel> _navigateToAccountsPayableCommand = null;
        public RelayCommand<AccountsPayableInvoiceViewModel> NavigateToAccountsPayableCommand
        {
            get
            {
                return _navigateToAccountsPayableCommand ?? (_navigateToAccountsPayableCommand = new RelayCommand<AccountsPayableInvoiceViewModel>(NavigateToAccountsPayable));
            }
        }        
        #endregion
        #region Constructor
        /// <summary>
        /// vesselDetails is read right away for the accounting company id, so it must be non-null.
        /// The context menu is built last, and building it creates both commands.
        /// </summary>
        public ProcessInvoiceAndCreditNoteSideViewModel(INavigationContext navigationContext, ManagementVesselDetail vesselDetails, bool isCallFromEntity, bool isCoyInActive)
            : base(navigationContext)
        {
            this._vesselDetails = new ManagementVesselDetail();
            this._vesselDetails = vesselDetails;
            this._accountingCompanyId = _vesselDetails.AccountingCompanyId;
            _isCallFromEntity = isCallFromEntity;
            _isCoyInactive = isCoyInActive;
            ContextMenu = new List<MenuItem>
            {
                new MenuItem{Label = "Unlink Invoice", Command = UnLinkInvoiceCommand, Icon="UnMapGeometry"},
                new MenuItem{Label="View", Command = DisplayCreditNoteDetailCommand, Icon="ViewGeometry"}
            };
        }
        #endregion
        #region Constructor      
        /// <summary>
        /// Parameterless constructor that fills the list with two fixed sample entries. It leaves
        /// the vessel details and company id unset, so Refresh and unlinking skip their work on an
        /// instance built this way.
        /// </summary>
        public ProcessInvoiceAndCreditNoteSideViewModel() : base()
        {
            LinkedInvoiceList = new List<InvoicesAndCreditNoteViewModel>
            {
                new InvoicesAndCreditNoteViewModel { CurrencyId= "USD", Amount = new decimal(14.5) ,
                VoucherNumber="002435", InvoiceNumber="SSI/20117852", InvoiceDate= new DateTime(2017,03,17), InvoiceStatusCodeId="20"},
                new InvoicesAndCreditNoteViewModel { CurrencyId= "EURO", Amount = new decimal(55.57) ,
                VoucherNumber="T0245", InvoiceNumber="SSI/20117854", InvoiceDate= new DateTime(2017,03,11), InvoiceStatusCodeId="5"},               
            };
        }
        #endregion

        #region Methods
        /// <summary>
        /// Calls Cleanup on each linked invoice view model and then empties the list, keeping the
        /// same list instance.
        /// </summary>
        protected override void Reset()
        {
            if (LinkedInvoiceList != null && LinkedInvoiceList.Any())
            {
                foreach (InvoicesAndCreditNoteViewModel vm in LinkedInvoiceList)
                {
                    vm.Cleanup();
                }
                LinkedInvoiceList.Clear();
            }
        }
        protected async override Task Refresh(InvoicesAndCreditNoteViewModel entity, CancellationToken token)
        {
            // A credit note without a voucher number, or an instance without a company id, leaves
            // the current list untouched.
            if (entity != null && !string.IsNullOrWhiteSpace(entity.VoucherNumber) && !string.IsNullOrWhiteSpace(_accountingCompanyId))
            {
                this._selectedCreditNote = entity;
                // Setting the property clears the selection on any invoices already shown. The
                // explicit notification that follows is raised even when the flag was already
                // false, because Set stays silent in that case.
                this.IsSelectAll = false;
                this.RaisePropertyChanged(() => IsSelectAll);
                LinkedInvoiceRequest request = new LinkedInvoiceRequest
                {
                    AccountingCompanyId = _accountingCompanyId,
                    CreditNoteVoucher = _selectedCreditNote.VoucherNumber
                };
                List<AccountsPayableInvoice> invoiceList = null;
                AddIsBusy();
                try
                {
                    // If the call is cancelled, invoiceList stays null. If it returns no rows, the
                    // previous LinkedInvoiceList is kept rather than replaced with an empty list.
                    invoiceList = await VMService.DataService.AccountsServiceCoreAPI.GetLinkedInvoicesForCreditNote(request, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                if (invoiceList != null && invoiceList.Any())
                {
                    // Each new item receives the navigation context and OnSelectionChanged, so
                    // toggling an item's selection calls back into this class.
                    LinkedInvoiceList = invoiceList.Select(invoice => new InvoicesAndCreditNoteViewModel(invoice, NavigationContext, OnSelectionChanged)).ToList();
                }
            }
        }
        /// <summary>
        /// Example: with three linked invoices, two selected gives false and three selected gives
        /// true. An empty or null list always gives false.
        /// </summary>
        private void OnSelectionChanged(AccountsPayableInvoiceViewModel item = null)
        {
            if (LinkedInvoiceList != null && LinkedInvoiceList.Any())
            {
                List<InvoicesAndCreditNoteViewModel> selectedItems = LinkedInvoiceList.Where(x => x.IsSelected).ToList();
                if (selectedItems != null && selectedItems.Any() && selectedItems.Count == LinkedInvoiceList.Count)
                {
                    this._isSelectAll = true;
                }
                else
                {
                    this._isSelectAll = false;
                }
            }
            else
            {
                this._isSelectAll = false;
            }

            // Both commands depend on the selection count, so their CanExecute is re-queried after
            // every change.
            RaiseCommandChanges();
            this.RaisePropertyChanged(() => IsSelectAll);
        }

        private bool CanUnLinkInvoice()
        {
            // Requires at least one selected invoice and an active company.
            return LinkedInvoiceList != null && LinkedInvoiceList.Any() && LinkedInvoiceList.Any(x => x.IsSelected) && !this._isCoyInactive;
        }

        private async Task UnlinkSelectedInvoices()
        {
            // CanUnLinkInvoice is checked again here because the command can run after the
            // selection or state has changed.
            if (CanUnLinkInvoice() && _selectedCreditNote != null && !string.IsNullOrWhiteSpace(_selectedCreditNote.VoucherNumber) && !string.IsNullOrWhiteSpace(_accountingCompanyId))
            {
                bool? result = null;
                AddIsBusy();
                // The previous token is released before a new one is created for this save.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveLinkedCreditNoteInvoices(new SaveLinkedCreditNoteInvoicesRequest
                    {
                        AccountingCompanyId = this._accountingCompanyId,
                        CreditNoteVoucherNo = this._selectedCreditNote.VoucherNumber,
                        InvoiceVoucherNumbers = LinkedInvoiceList.Where(x => !x.IsSelected).Select(x => x.Entity.VoucherNumber).ToList()
                    }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A null result from cancellation or a false result shows no message and sends
                // nothing.
                if (result == true)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, AccountsPayableString.InvoicesLinkUnlinkMessage);
                    // Broadcasts the credit note entity to messenger subscribers of
                    // AccountsPayableInvoice. The list here is not reloaded by this method.
                    Messenger.Default.Send<AccountsPayableInvoice>(this._selectedCreditNote.Entity);
                }
            }
        }
        private void UnLinkInvoice()
        {
            // Starts the async unlink without awaiting it, because RelayCommand actions are
            // synchronous.
            Task taskUnLinkSelectedCreditNotes = UnlinkSelectedInvoices();
        }

        private bool CanDisplayCreditNoteDetail()
        {
            // Enabled only when exactly one linked invoice is selected. Zero or two or more
            // selected invoices disable the View menu item.
            return LinkedInvoiceList != null && LinkedInvoiceList.Count(x => x.IsSelected) == 1;
        }
        private void DisplayCreditNoteDetail()
        {
            InvoicesAndCreditNoteViewModel selectedInvoice = LinkedInvoiceList.Where(x => x.IsSelected).FirstOrDefault();
            // Opens the single selected linked invoice, and only when its voucher number and
            // header id are present.
            if (this._accountingCompanyId != null && selectedInvoice != null && selectedInvoice.Entity != null && selectedInvoice.Entity.VoucherNumber != null && selectedInvoice.Entity.InvoiceHeaderId != null)
            {
                if (this._isCallFromEntity)
                {
                    this.VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(this.NavigationContext, this._accountingCompanyId, selectedInvoice.Entity.VoucherNumber, selectedInvoice.Entity.InvoiceHeaderId);
                }
                else
                {
                    // The non-entity dialog also receives the permission of a security key looked
                    // up from the module service, together with a fixed false flag.
                    this.VMService.ModuleNavigationService.Common.InvoiceMainDialogView(this.NavigationContext, this._accountingCompanyId, selectedInvoice.Entity.VoucherNumber, selectedInvoice.Entity.InvoiceHeaderId, VMService.ModuleService.GetSecurityKey("AccountsPayable", "30359BA7-EB99-49E3-B0CD-8578BF955B13").Permission, false);
                }
            }
        }
        private void RaiseCommandChanges()
        {
            // The null checks cover instances whose commands were never created or were dropped by
            // Cleanup.
            if (_unLinkInvoiceCommand != null)
            {
                this._unLinkInvoiceCommand.RaiseCanExecuteChanged();
            }
            if (_displayCreditNoteDetailCommand != null)
            {
                this._displayCreditNoteDetailCommand.RaiseCanExecuteChanged();
            }
        }

        private void DownloadInvoiceDocument(AccountsPayableInvoiceViewModel selectedDocument)
        {
            // Runs the async download without awaiting it, as the command action is synchronous.
            Task downloadInvoiceDocument = GetInvoiceDocument(selectedDocument);
        }
        private async Task GetInvoiceDocument(AccountsPayableInvoiceViewModel selectedDocument)
        {
            if (selectedDocument != null)
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                string path = null;
                try
                {
                    // The document is requested by the invoice's entity id, this panel's company
                    // id and the invoice voucher number.
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                    {
                        EttId = selectedDocument.Entity.EttId,
                        CoyId = _accountingCompanyId,
                        InhVoucher = selectedDocument.VoucherNumber
                    }, null, cancelToken);
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        // Passes the returned path to Process.Start, which opens it with the
                        // application the system associates with that file. A blank path opens
                        // nothing.
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException) { }
                // This call sits in a finally block, so the busy count is lowered on every exit.
                finally { RemoveIsBusy(); }
            }
        }

        private void NavigateToAccountsPayable(AccountsPayableInvoiceViewModel invoice)
        {
            // Status ids are compared as the string form of each enum's key value. Unapproved and
            // partially approved invoices go to invoice management in invoicing.
            if (invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.Unapproved).ToString()
                || invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.PartialApproved).ToString())
            {
                VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement(_vesselDetails, invoice.Entity.VoucherNumber, null, false, false);
            }
            else if (invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.PendingApproval).ToString())
            {
                // Invoices pending approval have no navigation target.
                return;
            }
            else if (invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.Deferred).ToString())
            {
                VMService.ModuleNavigationService.AccountsPayable.CreateDeferredInvoicePayments(_vesselDetails.AccountingCompanyId, invoice.VoucherNumber, _isCallFromEntity);
            }
            else if (invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.Approved).ToString()
                 && invoice.Entity.PostedDate > DateTime.Today.Date)
            {
                VMService.ModuleNavigationService.AccountsPayable.CreatePrePaymentInvoices(_vesselDetails.AccountingCompanyId, invoice.VoucherNumber, _isCallFromEntity);
            }
            else
            {
                if (_isCallFromEntity)
                {
                    // The last argument is true for a negative amount. For example, an amount of
                    // -14.50 passes true and 14.50 passes false.
                    VMService.ModuleNavigationService.AccountsPayable.CreateEntityPayableAccounts(_vesselDetails, invoice.Entity.VoucherNumber, (invoice.Amount < 0));
                }
                else
                {
                    VMService.ModuleNavigationService.AccountsPayable.CreatePayableAccounts(_vesselDetails, invoice.Entity.VoucherNumber, (invoice.Amount < 0));
                }
            }
        }        
        #endregion
        #region Cleanup
        public override void Cleanup()
        {            
            // The list is emptied before the reference is dropped.
            if (_linkedInvoiceList != null)
            {
                _linkedInvoiceList.Clear();
                _linkedInvoiceList = null;
            }
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }
            if (this._vesselDetails != null)
            {
               this._vesselDetails = null;
            }
            // Dropping the command references makes the getters build new commands if they are
            // read again after cleanup.
            _unLinkInvoiceCommand = null;
            _displayCreditNoteDetailCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _navigateToAccountsPayableCommand = null;

             // Runs only after this class has released its own references.
             base.Cleanup();
        }
        #endregion
    }
}
