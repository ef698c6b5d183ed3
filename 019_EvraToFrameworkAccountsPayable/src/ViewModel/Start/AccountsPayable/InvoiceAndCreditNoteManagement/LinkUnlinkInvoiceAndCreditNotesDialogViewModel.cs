/*
 * Drives a dialog for linking invoices to one credit note within an accounting company. Refresh
 * reads the navigation parameters, sets the company on the shared lookup request and builds the
 * credit-note lookup. Once a credit note is searched, the invoices available to link and the
 * invoices already linked are loaded into two lists. The user moves selected items between the two
 * lists. Save sends the credit note's voucher together with the voucher numbers of every invoice
 * in the linked list, then broadcasts messages and closes the dialog. Choosing a different credit
 * note sets a flag that blocks saving until the search is run again.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using System;
using System.Linq;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.InvoiceAndCreditNoteManagement
{
    public class LinkUnlinkInvoiceAndCreditNotesDialogViewModel : BaseNavigationViewModel
    {
        #region Field Declarations

        /// <summary>
        /// Company id used by every search, save and navigation call. It is only filled in Refresh,
        /// from the vessel's AccountingCompanyId.
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// Only used to build the Customer display text.
        /// </summary>
        private string _accountingCompanyTitle;
        /// <summary>
        /// One request object shared with the credit-note lookup. It asks for negative amounts
        /// only, and Refresh keeps its company id in step with _accountingCompanyId.
        /// </summary>
        private readonly InvoiceLookupRequestViewModel _invoiceLookupRequest;

        /// <summary>
        /// The full header of the credit note picked in the lookup. Save broadcasts its Entity.
        /// </summary>
        private InvoicesAndCreditNoteViewModel _selectedCreditNote;
        /// <summary>
        /// Invoices that can still be linked. It is rebuilt on each search, and items removed from
        /// the linked list are put back here.
        /// </summary>
        private CreditNoteInvoiceCollectionViewModel _creditNotesInvoiceList;

        /// <summary>
        /// Invoices currently linked to the credit note. Save sends exactly this set of voucher
        /// numbers.
        /// </summary>
        private SpecialisedObservableCollection<InvoicesAndCreditNoteViewModel> _linkedInvoices;
        private InvoiceLookupControlViewModel _creditNoteLookupControl;

        /// <summary>
        /// Set when the lookup selection changes and cleared by SearchInvoice. While it is true,
        /// Save shows a message and sends nothing, because both lists still belong to the earlier
        /// credit note.
        /// </summary>
        private bool _isSearchRequired { get; set; }
        private bool _isSelectAll;

        private ManagementVesselDetail _vesselDetails;
        /// <summary>
        /// When true, detail and payable navigation go to the entity variants of the dialogs and
        /// views.
        /// </summary>
        private bool _isCallFromEntity;

        #endregion

        #region Constructors

        public LinkUnlinkInvoiceAndCreditNotesDialogViewModel()
            : base("Link Invoice/Credit Note", "Link Invoice and Credit Note", new ResourceIcon("AccountsPayableGeometry"))
        {
            // The company id is still unset at this point. Refresh assigns the real value once the
            // navigation parameters arrive.
            _invoiceLookupRequest = new InvoiceLookupRequestViewModel(NavigationContext);
            _invoiceLookupRequest.IsNegativeAmount = true;
            _invoiceLookupRequest.AccountingCompanyId = _accountingCompanyId;
            LinkedInvoices = new SpecialisedObservableCollection<InvoicesAndCreditNoteViewModel>();

            // Sample data for the designer only. Nothing here runs at run time.
            if (IsInDesignMode)
            {
                SelectedCreditNote = new InvoicesAndCreditNoteViewModel();
                SelectedCreditNote.AccountingCompanyID = "1037";
                SelectedCreditNote.InvoiceNumber = "Test_Link_03-49";
                SelectedCreditNote.VoucherNumber = "170113GL";
                SelectedCreditNote.InvoiceHeaderId = "GLAS01500904";

                SearchInvoice();
            }
        }

        #endregion

        #region Properties

        public InvoicesAndCreditNoteViewModel SelectedCreditNote
        {
            get { return _selectedCreditNote; }
            set
            {
                Set(() => SelectedCreditNote, ref _selectedCreditNote, value);
            }
        }
        public CreditNoteInvoiceCollectionViewModel CreditNotesInvoiceList
        {
            get { return _creditNotesInvoiceList; }
            set
            {
                Set(() => CreditNotesInvoiceList, ref _creditNotesInvoiceList, value);
            }
        }

        public SpecialisedObservableCollection<InvoicesAndCreditNoteViewModel> LinkedInvoices
        {
            get { return _linkedInvoices; }
            set { Set(() => LinkedInvoices, ref _linkedInvoices, value); }
        }
        public InvoiceLookupControlViewModel CreditNoteLookupControl
        {
            get { return _creditNoteLookupControl; }
            set { Set(() => CreditNoteLookupControl, ref _creditNoteLookupControl, value); }
        }

        /// <summary>
        /// Setting this through the property pushes the value onto every linked item via
        /// OnSelectAllChanged. Code that only wants to reflect the item states writes _isSelectAll
        /// directly instead.
        /// </summary>
        public bool IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                Set(() => IsSelectAll, ref _isSelectAll, value);
                OnSelectAllChanged(IsSelectAll);
            }
        }
        /// <summary>
        /// Gives "id - title" only when both parts are non-blank, for example "1037 - Fleet".
        /// Otherwise it gives null, so the view shows nothing.
        /// </summary>
        public string Customer
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_accountingCompanyTitle))
                { return _accountingCompanyId + " - " + _accountingCompanyTitle; }
                else return null;
            }
        }
        #region Context Menu Items
        /// <summary>
        /// A new list is built on each get. Its single item runs AddToLinkedInvoicesCommand, which
        /// moves the selected available invoices across.
        /// </summary>
        public List<MenuItem> AvailableInvoiceContextMenu
        {
            get
            {
                return new List<MenuItem>() { new MenuItem() { Label = "Add To Linked Invoices", Command = AddToLinkedInvoicesCommand, Icon = "MapGeometry" } };
            }
        }

        /// <summary>
        /// A new list is built on each get. Its single item moves the selected linked invoices back
        /// to the available list.
        /// </summary>
        public List<MenuItem> LinkedInvoiceContextMenu
        {
            get
            {
                return new List<MenuItem>() { new MenuItem() { Label = "Remove", Command = RemoveLinkedInvoicesCommand, Icon = "RemoveGeometry" } };
            }
        }
        #endregion Context Menu Items

        #endregion Properties

        #region Commands
        private RelayCommand _searchInvoiceNoCommand;

        /// <summary>
        /// The commands are created lazily and cached. RaiseCommandChanges only refreshes commands
        /// that have already been created.
        /// </summary>
        public RelayCommand SearchInvoiceNoCommand
        {
            get
            {
                return _searchInvoiceNoCommand ??
                    (_searchInvoiceNoCommand = new RelayCommand(SearchInvoice, CanSearchInvoice));
            }
        }

        private RelayCommand _addToLinkedInvoicesCommand;
        public RelayCommand AddToLinkedInvoicesCommand
        {
            get
            {
                return _addToLinkedInvoicesCommand ??
                    (_addToLinkedInvoicesCommand = new RelayCommand(AddToLinkedInvoices, CanAddToLinkedInvoices));
            }
        }

        private RelayCommand _removeLinkedInvoicesCommand;
        public RelayCommand RemoveLinkedInvoicesCommand
        {
            get
            {
                return _removeLinkedInvoicesCommand ??
                    (_removeLinkedInvoicesCommand = new RelayCommand(RemoveLinkedInvoices, CanRemoveLinkedInvoices));
            }
        }

        private RelayCommand<InvoicesAndCreditNoteViewModel> _navigateInvoiceCommand;
        public RelayCommand<InvoicesAndCreditNoteViewModel> NavigateInvoiceCommand
        {
            get
            {
                return _navigateInvoiceCommand ??
                    (_navigateInvoiceCommand = new RelayCommand<InvoicesAndCreditNoteViewModel>(ShowInvoiceDetails));
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand<AccountsPayableInvoiceViewModel> _navigateToAccountsPayableCommand;
        public RelayCommand<AccountsPayableInvoiceViewModel> NavigateToAccountsPayableCommand
        {
            get
            {
                return _navigateToAccountsPayableCommand ??
                    (_navigateToAccountsPayableCommand = new RelayCommand<AccountsPayableInvoiceViewModel>(NavigateToAccountsPayable));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; parameter. Each key is optional, and a
        /// missing key leaves the matching field as it was.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> paramData = parameter as Dictionary<string, object>;
                if (paramData.ContainsKey("AccountingCompanyTitle"))
                {
                    _accountingCompanyTitle = (string)paramData["AccountingCompanyTitle"];
                }
                if (paramData.ContainsKey("IsCalledFromEntity"))
                {
                    _isCallFromEntity = (bool)paramData["IsCalledFromEntity"];
                }
                // The vessel is what supplies the company id. If "Vessel" is absent, the company
                // id stays as it was, and on a first call that means unset.
                if (paramData.ContainsKey("Vessel"))
                {
                    _vesselDetails = (ManagementVesselDetail)paramData["Vessel"];

                    if (_vesselDetails != null)
                    {
                        _accountingCompanyId = _vesselDetails.AccountingCompanyId;
                    }
                    _invoiceLookupRequest.AccountingCompanyId = _accountingCompanyId;
                }
                if (_invoiceLookupRequest != null)
                {
                    _invoiceLookupRequest.AccountingCompanyId = _accountingCompanyId;
                }
                // A new lookup is created on each refresh. It is bound to the shared request and
                // reports selection changes to OnselectedItemChanged.
                CreditNoteLookupControl = new InvoiceLookupControlViewModel(NavigationContext, OnselectedItemChanged, _invoiceLookupRequest);
                // "Parameter" holds a credit note passed in by the caller. Its vouchers seed the
                // lookup selection, and the search runs at once so the dialog opens already
                // filled.
                if (paramData.ContainsKey("Parameter"))
                {
                    var selectedCreditNote = (AccountsPayableInvoice)paramData["Parameter"];
                    if (selectedCreditNote != null)
                    {
                        CreditNoteLookupControl.SelectedItem = new InvoiceLookupResponseViewModel(new InvoiceLookupResponse() { VoucherNumber = selectedCreditNote.VoucherNumber, InvoiceHeaderId = selectedCreditNote.InvoiceHeaderId, InvoiceNumber = selectedCreditNote.InvoiceNumber }, NavigationContext);
                        SearchInvoice();
                    }
                }
                RaisePropertyChanged(() => Customer);
                // Appends the company id to the existing title. For example, id 1037 adds " -
                // 1037".
                Title = Title + " - " + _accountingCompanyId;
            }
            else
            {
                // With no parameters, the company filter is removed from the lookup request.
                if (_invoiceLookupRequest != null)
                {
                    _invoiceLookupRequest.AccountingCompanyId = null;
                }
            }
            RaiseCommandChanges();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Called by the lookup whenever its selection changes. It fetches the new credit note's
        /// header, or clears SelectedCreditNote when nothing is selected, and marks the search as
        /// stale.
        /// </summary>
        private void OnselectedItemChanged(InvoiceLookupResponseViewModel selectedItem)
        {
            _isSearchRequired = true;
            if (selectedItem != null)
            {
                GetInvoiceHeaderDetailsById(selectedItem.InvoiceHeaderId);
            }
            else
            {
                SelectedCreditNote = null;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Passed as the selection callback to available-list items. A selection there only changes
        /// whether the Add command can run.
        /// </summary>
        private void OnAvailableToLinkSelectionChanged(AccountsPayableInvoiceViewModel parameter)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Re-evaluates CanExecute on the command-bound buttons. The null checks skip any command
        /// the view has not requested yet.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_addToLinkedInvoicesCommand != null)
            {
                _addToLinkedInvoicesCommand.RaiseCanExecuteChanged();
            }
            if (_removeLinkedInvoicesCommand != null)
            {
                _removeLinkedInvoicesCommand.RaiseCanExecuteChanged();
            }
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_searchInvoiceNoCommand != null)
            {
                _searchInvoiceNoCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #region Invoice Search

        /// <summary>
        /// Relies on CreditNoteLookupControl.SelectedItem being non-null, which CanSearchInvoice
        /// enforces for the command. The old available list is cleaned up before it is replaced,
        /// then the linked invoices are loaded for the same voucher.
        /// </summary>
        private async void SearchInvoice()
        {
            _isSearchRequired = false;
            if (CreditNotesInvoiceList != null)
            {
                CreditNotesInvoiceList.Cleanup();
            }
            // The available list is scoped to the company and to the selected credit note's
            // voucher. Its items report selection changes to OnAvailableToLinkSelectionChanged.
            CreditNotesInvoiceList = new CreditNoteInvoiceCollectionViewModel(NavigationContext, _accountingCompanyId, CreditNoteLookupControl.SelectedItem.VoucherNumber, OnAvailableToLinkSelectionChanged);
            CreditNotesInvoiceList.Refresh();
            await GetLinkedInvoicesForCreditNote();
        }

        private bool CanSearchInvoice()
        {
            return (CreditNoteLookupControl != null && CreditNoteLookupControl.SelectedItem != null) ? true : false;
        }

        /// <summary>
        /// Opens a detail dialog for a row that has an entity. The entity variant is used when the
        /// dialog was opened from an entity, and otherwise the standard dialog is given the
        /// AccountsPayable permission read through the security key lookup.
        /// </summary>
        private void ShowInvoiceDetails(InvoicesAndCreditNoteViewModel invoice)
        {
            if (invoice != null && invoice.Entity != null)
            {
                if (_isCallFromEntity)
                {
                    VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(
                        NavigationContext,
                        _accountingCompanyId,
                        invoice.VoucherNumber,
                        invoice.InvoiceHeaderId);
                }
                else
                {
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(
                        NavigationContext,
                        _accountingCompanyId,
                        invoice.VoucherNumber,
                        invoice.InvoiceHeaderId,
                        VMService.ModuleService.GetSecurityKey(
                                            "AccountsPayable",
                                            "30359BA7-EB99-49E3-B0CD-8578BF955B13").Permission
                    );
                }
            }
        }

        #endregion Invoice Search

        #region Linked And Unlinked Invoices from Credit Note

        /// <summary>
        /// Uses the current cancellation token without replacing it. A cancelled call leaves
        /// creditNote null, so the previous SelectedCreditNote is cleaned up and kept as it was.
        /// </summary>
        private async Task GetInvoiceHeaderDetailsById(string invoiceHeaderId)
        {
            AccountsPayableInvoice creditNote = null;

            try
            {
                creditNote = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceHeaderByInvoiceId(invoiceHeaderId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }

            if (SelectedCreditNote != null)
            {
                SelectedCreditNote.Cleanup();
            }
            if (creditNote != null)
            {
                SelectedCreditNote = new InvoicesAndCreditNoteViewModel(creditNote, NavigationContext, null);
            }
        }
        /// <summary>
        /// Replaces the current cancellation token before the request, and the same token also
        /// governs the later header and save calls. A cancelled or empty result adds nothing to the
        /// linked list.
        /// </summary>
        private async Task GetLinkedInvoicesForCreditNote()
        {
            List<AccountsPayableInvoice> linkedCreditNotes = null;
            if (LinkedInvoices != null)
            {
                LinkedInvoices.Cleanup();
            }
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                linkedCreditNotes = await VMService.DataService.AccountsServiceCoreAPI.GetLinkedInvoicesForCreditNote(new LinkedInvoiceRequest()
                {
                    AccountingCompanyId = _accountingCompanyId,
                    CreditNoteVoucher = CreditNoteLookupControl.SelectedItem.VoucherNumber
                }, token);
            }
            catch (OperationCanceledException) { }
            if (linkedCreditNotes != null && linkedCreditNotes.Any())
            {
                // Linked items report selection changes to OnLinkedSelectionChanged, which keeps
                // IsSelectAll in step with them.
                LinkedInvoices.AddRange(linkedCreditNotes.Select(creditNote => new InvoicesAndCreditNoteViewModel(
                creditNote, NavigationContext, OnLinkedSelectionChanged)));
            }
        }
        #endregion Linked And Unlinked Invoices from Credit Note

        #region Selection Changed

        /// <summary>
        /// Recomputes select-all from the items. With 3 linked items and 3 selected it is true,
        /// with 2 selected it is false, and with an empty list it is false because of the Any
        /// check.
        /// </summary>
        public void OnLinkedSelectionChanged(AccountsPayableInvoiceViewModel parameter)
        {
            if (LinkedInvoices != null)
            {
                var selected = LinkedInvoices.Where(x => x.IsSelected).ToList();

                if (selected.Count == LinkedInvoices.Count && LinkedInvoices.Any())
                {
                    // Writes the backing field so that OnSelectAllChanged does not run. Going
                    // through the property would overwrite each item's own selection.
                    _isSelectAll = true;
                }
                else
                {
                    _isSelectAll = false;
                }
                RaisePropertyChanged(() => IsSelectAll);
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Pushes one selection state onto every linked item. ToList iterates over a copy, so item
        /// callbacks that touch the list do not disturb the loop.
        /// </summary>
        public void OnSelectAllChanged(bool selectedAll)
        {
            if (LinkedInvoices != null)
            {
                LinkedInvoices.ToList().ForEach(x => x.IsSelected = selectedAll);
                RaiseCommandChanges();
            }
        }

        #endregion Selection Changed

        #region Remove Link Invoice
        public bool CanRemoveLinkedInvoices()
        {
            return LinkedInvoices != null && LinkedInvoices.Where(x => x.IsSelected).Any();
        }

        /// <summary>
        /// Checks the guard again, because the menu command can run without the button's CanExecute
        /// state.
        /// </summary>
        private void RemoveLinkedInvoices()
        {
            if (CanRemoveLinkedInvoices())
            {
                RemoveCreditNoteFromLinkedList();
            }
        }

        /// <summary>
        /// Moves the selected linked invoices back into the available list. Each one gets a new
        /// view model bound to the available-list callback and starts unselected, and the dialog is
        /// marked dirty so Save is enabled.
        /// </summary>
        private void RemoveCreditNoteFromLinkedList()
        {
            if (LinkedInvoices != null && LinkedInvoices.Any())
            {
                var selected = LinkedInvoices.Where(x => x.IsSelected).ToList();

                if (selected != null && selected.Any())
                {
                    LinkedInvoices.RemoveRange(selected);
                    CreditNotesInvoiceList.AddRange(selected.Select(creditNote => new InvoicesAndCreditNoteViewModel(
                    creditNote.Entity, NavigationContext, OnAvailableToLinkSelectionChanged) { IsSelected = false }));
                    AddIsDirty();
                }
                RaisePropertyChanged(() => IsSelectAll);
                RaiseCommandChanges();
                // Once the last linked item is gone, select-all is cleared through the property.
                // The list is empty, so no items are affected.
                if (!LinkedInvoices.Any())
                {
                    IsSelectAll = false;
                }
            }
        }
        #endregion Remove Link Invoice

        #region Add Link Invoice

        public bool CanAddToLinkedInvoices()
        {
            return CreditNotesInvoiceList != null && CreditNotesInvoiceList.Where(x => x.IsSelected).Any();
        }

        private void AddToLinkedInvoices()
        {
            if (CanAddToLinkedInvoices())
            {
                AddToLinkedList();
            }
        }

        /// <summary>
        /// Items whose payment type is credit note are filtered out. They stay in the available
        /// list and stay selected, and only invoices move across.
        /// </summary>
        private void AddToLinkedList()
        {
            var selected = CreditNotesInvoiceList.Where(item => item.IsSelected && item.Entity != null
                                                             && item.Entity.InvoicePaymentType != InvoicePaymentTypeEnum.CreditNote.GetKeyValue()).ToList();

            if (selected != null && selected.Any())
            {
                CreditNotesInvoiceList.RemoveRange(selected);
                // A new view model is created for each moved invoice, so that its selection
                // reports to the linked-list handler instead of the available-list one. Each
                // starts unselected.
                LinkedInvoices.AddRange(selected.Select(creditNote => new InvoicesAndCreditNoteViewModel(
                                                        creditNote.Entity, NavigationContext, OnLinkedSelectionChanged) { IsSelected = false }));
                AddIsDirty();
            }

            RaisePropertyChanged(() => IsSelectAll);
            RaiseCommandChanges();
        }
        #endregion Add Link Invoice

        #region Save Command
        /// <summary>
        /// Enabled only after the linked list has changed, either through add or remove.
        /// </summary>
        private bool CanSave()
        {
            if (IsDirty)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Needs a lookup selection as well as pending changes. The whole linked list is sent as
        /// the desired set of invoice vouchers, not only the differences.
        /// </summary>
        private async void Save()
        {
            if (_isSearchRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Search parameter are changed, please search again .");
            }
            else
            {
                if (CanSave() && CreditNoteLookupControl != null && CreditNoteLookupControl.SelectedItem != null)
                {
                    bool? result = null;
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.AccountsServiceCoreAPI.SaveLinkedCreditNoteInvoices(new SaveLinkedCreditNoteInvoicesRequest()
                        {
                            AccountingCompanyId = _accountingCompanyId,
                            CreditNoteVoucherNo = CreditNoteLookupControl.SelectedItem.VoucherNumber,
                            InvoiceVoucherNumbers = new List<string>(LinkedInvoices.Select(x=>x.VoucherNumber).ToList())

                        }, token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // Runs whatever the outcome, including a cancelled or failed save. Save stays
                    // disabled until the lists change again.
                    ClearIsDirty();
                    if (result == true)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, Messages.CreditNoteLinkUnlinkMessage);
                        // Sends two notifications for listeners: the credit note entity itself,
                        // and the company id under the "Linked Unlinked Credit Note" token. The
                        // dialog closes only after a true result.
                        Messenger.Default.Send(_selectedCreditNote.Entity);
                        Messenger.Default.Send(_accountingCompanyId, "Linked Unlinked Credit Note");
                        Close();
                        RaiseCommandChanges();
                    }
                }
            }
        }
        #endregion Save Command

        #region For AccountsPayable navigation
        /// <summary>
        /// Chooses the target view from the invoice status. Awaiting approval or on hold opens
        /// invoice management, joint approval opens nothing, and apply payment opens deferred
        /// payments. Paid with a posted date after today opens prepayments. Anything else opens the
        /// payable accounts view.
        /// </summary>
        private void NavigateToAccountsPayable(AccountsPayableInvoiceViewModel invoice)
        {
            if (invoice.InvoiceStatusCodeId == InvoiceStatus.AwaitingApproval.GetKeyValue().ToString() ||
                invoice.InvoiceStatusCodeId == InvoiceStatus.OnHold.GetKeyValue().ToString())
            {
                // The entity route opens invoice management pre-filtered to this voucher. It shows
                // all departments with the pre-approved status and approval invoice type.
                if(_isCallFromEntity)
                {
                    var entityAccountingCompanyPreviewViewModel = new Common.Module.ViewModel.Data.EntityAccountingCompanyPreviewViewModel();
                    entityAccountingCompanyPreviewViewModel.AccountingCompanyId = _accountingCompanyId;
                    entityAccountingCompanyPreviewViewModel.VoucherNumber = invoice.Entity.VoucherNumber;
                    entityAccountingCompanyPreviewViewModel.IsShowAllDepartment = true;
                    entityAccountingCompanyPreviewViewModel.Status = EntityInvoiceApprovalStatus.PreApproved;
                    Dictionary<string, object> paramData = new Dictionary<string, object>();
                    paramData.Add("EntityAccountingCompanyPreview", entityAccountingCompanyPreviewViewModel);
                    paramData.Add("AwaitingApprovalInvoiceType", AwaitingApprovalInvoiceTypeEnum.Approval);
                    VMService.ModuleNavigationService.Invoicing.InvoicingNavigateEntityInvoiceManagement(paramData);
                }
                else
                VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement(_vesselDetails, invoice.Entity.VoucherNumber, null, false, false);
            }
            else if (invoice.InvoiceStatusCodeId == InvoiceStatus.JointApproval.GetKeyValue().ToString())
            {
                return;
            }
            else if (invoice.InvoiceStatusCodeId == InvoiceStatus.ApplyPayment.GetKeyValue().ToString())
            {
                VMService.ModuleNavigationService.AccountsPayable.CreateDeferredInvoicePayments(_accountingCompanyId, invoice.VoucherNumber
                    , _isCallFromEntity,false);
            }
            else if (invoice.InvoiceStatusCodeId == InvoiceStatus.Paid.GetKeyValue().ToString() &&
                     invoice.PostedDate > DateTime.Today.Date)
            {
                VMService.ModuleNavigationService.AccountsPayable.CreatePrePaymentInvoices(_accountingCompanyId, invoice.VoucherNumber
                    , _isCallFromEntity);
            }
            else
            {
                // The fallback needs a company id. The negative-amount flag marks credit notes, so
                // an amount of -50 passes true and 120 passes false.
                if (_accountingCompanyId != null)
                {
                    if (_isCallFromEntity)
                    {
                        VMService.ModuleNavigationService.AccountsPayable.CreateEntityPayableAccounts(
                                                            _vesselDetails,
                                                            invoice.VoucherNumber,
                                                            (invoice.Amount < 0));
                    }
                    else
                    {
                        VMService.ModuleNavigationService.AccountsPayable.CreatePayableAccounts(
                                                            _vesselDetails,
                                                            invoice.VoucherNumber,
                                                            (invoice.Amount < 0));
                    }
                }
            }
        }
        #endregion For AccountsPayable navigation

        #endregion Methods

        #region Dispose Methods

        /// <summary>
        /// Releases the child view models, commands and cached references so the dialog can be
        /// collected. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            _searchInvoiceNoCommand = null;
            _addToLinkedInvoicesCommand = null;
            _removeLinkedInvoicesCommand = null;
            _saveCommand = null;
            _navigateInvoiceCommand = null;
            _navigateToAccountsPayableCommand = null;

            if (_creditNoteLookupControl != null)
            {
                _creditNoteLookupControl.Cleanup();
                _creditNoteLookupControl = null;
            }
            if (_invoiceLookupRequest != null)
            {
                _invoiceLookupRequest.Cleanup();
            }
            if (_selectedCreditNote != null)
            {
                _selectedCreditNote.Cleanup();
                _selectedCreditNote = null;
            }
            if (_creditNotesInvoiceList != null)
            {
                _creditNotesInvoiceList.Cleanup();
                _creditNotesInvoiceList = null;
            }
            if (_linkedInvoices != null)
            {
                _linkedInvoices.Cleanup();
                _linkedInvoices = null;
            }
            if (_vesselDetails != null)
            {
                _vesselDetails = null;
            }
            if (AvailableInvoiceContextMenu != null)
            {
                AvailableInvoiceContextMenu.Clear();
            }
            if (LinkedInvoiceContextMenu != null)
            {
                LinkedInvoiceContextMenu.Clear();
            }
            base.Cleanup();
        }
        #endregion Dispose Methods
    }
}
