/*
 * Runs one payment-type tab (Manual or Electronic, fixed by the constructor flag) of a
 * consolidated confirm-payment screen for an accounting company. Refresh resets the tab and reads
 * security permissions. It then builds a payee/bank list view model and an invoice detail list
 * view model, and wires their selection and rollback callbacks back into this class. Selecting
 * exactly one payee row enables the detail list and broadcasts that row; confirm and grouped
 * rollback act on the selected rows and reload the list afterwards. Messenger handlers registered
 * in the constructor feed in cut-off dates, confirm responses and date-validation failures, and
 * Cleanup unregisters them. The export commands turn either grid into an xlsx workbook under the
 * grid's culture and open the saved file.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPaymentConsolidated.ConfirmPaymentSubTabConsolidated
{
    /// <summary>
    /// Confirm Payment TypeView Model
    /// </summary>
    public class ConfirmPaymentTypeTabNSViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// Gets or sets a value indicating whether IsAccountVisible is visible
        /// </summary>
        public bool IsAccountVisible
        {
            // Set by SetSelectedColumnsNumber from the Account column option and read whenever a
            // new InvoiceDetailListNSViewModel is built.
            get
            {
                return this._isAccountVisible;
            }

            set
            {
                this.Set(() => this.IsAccountVisible, ref this._isAccountVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsEnteredByVisible is visible
        /// </summary>
        public bool IsEnteredByVisible
        {
            // Set only from the EnteredBy column option in SetSelectedColumnsNumber.
            get
            {
                return this._isEnteredByVisible;
            }

            set
            {
                this.Set(() => this.IsEnteredByVisible, ref this._isEnteredByVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets AdditionalColumnsWrapper
        /// </summary>
        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            // Holds one wrapper per AccountsPayableListAdditionalColumnsEnum value, all unselected
            // at construction; SetSelectedColumnsNumber keeps its SelectedItemCount in step with
            // the ticked options.
            get
            {
                return this._additionalColumnsWrapper;
            }

            set
            {
                this.Set(() => this.AdditionalColumnsWrapper, ref this._additionalColumnsWrapper, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsConfirmPaymentVisible is visible
        /// </summary>
        public bool IsConfirmPaymentVisible
        {
            // Evaluated from a security key in Refresh when the company has a type, and false
            // otherwise. It decides whether the context menu gets a Confirm Payment entry and is
            // passed to each new detail list.
            get
            {
                return this._isConfirmPaymentVisible;
            }

            set
            {
                this.Set(() => this.IsConfirmPaymentVisible, ref this._isConfirmPaymentVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsRollbackGroupVisible is visible
        /// </summary>
        public bool IsRollbackGroupVisible
        {
            // Evaluated in Refresh like IsConfirmPaymentVisible; it decides whether the context
            // menu gets a Rollback Group entry and is passed to each new detail list.
            get
            {
                return this._isRollbackGroupVisible;
            }

            set
            {
                this.Set(() => this.IsRollbackGroupVisible, ref this._isRollbackGroupVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets PayableList
        /// </summary>
        public ConfirmPaymentTypeListNSViewModel PayableList
        {
            // Replaced by a new instance on every Refresh and set to null by Reset, so callers
            // check it for null. Its SelectedItems drive the CanExecute of the confirm, rollback
            // and bank detail commands.
            get
            {
                return this._payablelist;
            }

            set
            {
                this.Set(() => this.PayableList, ref this._payablelist, value);
            }
        }

        /// <summary>
        /// Gets or sets InvoiceList
        /// </summary>
        public InvoiceDetailListNSViewModel InvoiceList
        {
            // Rebuilt by Refresh, by the Account column option and by ReloadInvoiceList, each time
            // with the current visibility and permission flags.
            get
            {
                return this._invoicelist;
            }

            set
            {
                this.Set(() => this.InvoiceList, ref this._invoicelist, value);
            }
        }

        /// <summary>
        /// Gets or sets ContextMenu
        /// </summary>
        public List<MenuItem> ContextMenu
        {
            // Built in Refresh from the permitted Confirm Payment and Rollback Group items,
            // followed by the detail list's ShowDetailsMenu items.
            get
            {
                return this._contextMenu;
            }

            set
            {
                this.Set(() => this.ContextMenu, ref this._contextMenu, value);
            }
        }

        /// <summary>
        /// Gets or sets ExportFileName
        /// </summary>
        public string ExportFileName
        {
            // Set in Refresh. For example, company "C1" on the Manual tab gives "C1_Confirm
            // Payment Manual_" followed by the short date.
            get
            {
                return this._exportFileName;
            }

            set
            {
                this.Set(() => this.ExportFileName, ref this._exportFileName, value);
            }
        }

        /// <summary>
        /// Gets or sets ExportInvoiceDetailsFileName
        /// </summary>
        public string ExportInvoiceDetailsFileName
        {
            // Built in Refresh like ExportFileName, with " Details" placed before the date.
            get
            {
                return this._exportInvoiceDetailsFileName;
            }

            set
            {
                this.Set(() => this.ExportInvoiceDetailsFileName, ref this._exportInvoiceDetailsFileName, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether confirm payment operated for invoice only
        /// </summary>
        public bool IsConfirmPaymentInvoice
        {
            // Set by the two export commands just before the shared export runs. True picks the
            // invoice grid, its culture, file name and title, and keeps the first column. False
            // picks the payee grid and drops its first column.
            get
            {
                return this._isConfirmPaymentInvoice;
            }

            set
            {
                this.Set(() => this.IsConfirmPaymentInvoice, ref this._isConfirmPaymentInvoice, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Manual mode
        /// </summary>
        public bool IsManual
        {
            // Set in Refresh from the constructor's payment type. ConfirmPayment and the dialog
            // call branch on it, so before the first Refresh an instance reports false even on the
            // Manual tab.
            get
            {
                return this._isManual;
            }

            set
            {
                this.Set(() => this.IsManual, ref this._isManual, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsCreateMemoActionVisible is visible
        /// </summary>
        public bool IsCreateMemoActionVisible
        {
            // Read from its own security key in Refresh, and only when the company has a type.
            get
            {
                return this._isCreateMemoActionVisible;
            }

            set
            {
                this.Set(() => this.IsCreateMemoActionVisible, ref this._isCreateMemoActionVisible, value);
            }
        }

        /// <summary>
        /// Gets the AdditionalColumnCheckUnchecked Command.
        /// </summary>
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                // Created on first access and cached; it passes the toggled column wrapper to
                // SetSelectedColumnsNumber. Cleanup clears the field, so a later access builds a
                // fresh command.
                return this._additionalColumnCheckUncheckedCommand ?? (this._additionalColumnCheckUncheckedCommand = new RelayCommand<object>(this.SetSelectedColumnsNumber));
            }
        }

        /// <summary>
        /// Gets the OrderDetail Command.
        /// </summary>
        public RelayCommand<AccountsPayableInvoiceWrapper> OrderDetailCommand
        {
            get
            {
                // Passes the clicked invoice row to NavigateToOrder.
                return this._orderDetailCommand ?? (this._orderDetailCommand = new RelayCommand<AccountsPayableInvoiceWrapper>(this.NavigateToOrder));
            }
        }

        /// <summary>
        /// Gets the ConfirmPayment Command.
        /// </summary>
        public RelayCommand ConfirmPaymentCommand
        {
            get
            {
                // CanExecute comes from CanConfirmPayment and is re-queried by RaiseCommandChanges
                // after selection, tab and rollback changes.
                return this._confirmPaymentCommand ?? (this._confirmPaymentCommand = new RelayCommand(this.ConfirmPayment, this.CanConfirmPayment));
            }
        }

        /// <summary>
        /// Gets the GroupedRollback Command.
        /// </summary>
        public RelayCommand GroupedRollbackCommand
        {
            get
            {
                // Runs a yes/no confirmation before any rollback. CanExecute follows the same rule
                // as the confirm command.
                return this._groupedRollbackCommand ?? (this._groupedRollbackCommand = new RelayCommand(this.RollbackGroupConfirmation, this.CanGroupedRollbackInvoice));
            }
        }

        /// <summary>
        /// Gets the DisplayBankDetail Command.
        /// </summary>
        public RelayCommand DisplayBankDetailCommand
        {
            get
            {
                // Enabled only when exactly one payee row is selected.
                return this._displayBankDetailCommand ?? (this._displayBankDetailCommand = new RelayCommand(this.ShowBankDetail, this.CanShowBankDetail));
            }
        }

        /// <summary>
        /// Gets the export Command.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // The grid arrives as the command parameter and is kept in _dataGrid for the
                // culture and workbook steps.
                return this._exportCommand ?? (this._exportCommand = new RelayCommand<VGridView>(this.ExportConfirmPaymentList));
            }
        }

        /// <summary>
        /// Gets the export invoice list Command.
        /// </summary>
        public RelayCommand<VGridView> ExportInvoiceCommand
        {
            get
            {
                // The invoice grid arrives as the command parameter and is kept in
                // _dataGridInvoice for the culture and workbook steps.
                return this._exportInvoiceCommand ?? (this._exportInvoiceCommand = new RelayCommand<VGridView>(this.ExportConfirmPaymentInvoiceList));
            }
        }

        /// <summary>
        /// Last grid passed to ExportCommand. SetCulture and CreateWorkbook read it, so the export
        /// must store it first.
        /// </summary>
        private VGridView _dataGrid = null;
        private VGridView _dataGridInvoice = null;
        /// <summary>
        /// Payee rows from the date-validation message. They are handed to the next PayableList in
        /// Refresh and then cleared, so they apply to one refresh only.
        /// </summary>
        private List<AccountsPayablePayeeAndBankNSWrapper> _dateValidationFailedInvoices;
        /// <summary>
        /// Last confirm-payment responses from the messenger; each new PayableList is constructed
        /// with this list.
        /// </summary>
        private List<ConfirmPaymentResponse> _responseConfirmPaymentValidationErrors;
        /// <summary>
        /// Filled by GetBankDetails through GetData. It keeps its previous value when the fetch is
        /// cancelled.
        /// </summary>
        private List<AccountingCompanyBankDetail> _bankDetailList;
        /// <summary>
        /// Filled by GetSepaList through GetData. It keeps its previous value when the fetch is
        /// cancelled.
        /// </summary>
        private List<SepaCountryResponse> _originalSepaCountryList;

        private bool _isAccountVisible;
        private bool _isEnteredByVisible;
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        private bool _isConfirmPaymentVisible;
        private bool _isRollbackGroupVisible;
        public AccountsPayableInvoice DefaultSelectedInvoice;

        /// <summary>
        /// Payment Type of Invoices - Manual or Electronic
        /// </summary>
        private InvoicePaymentTypeEnum _paymentType;
        private ConfirmPaymentTypeListNSViewModel _payablelist;
        private InvoiceDetailListNSViewModel _invoicelist;
        /// <summary>
        /// Cleared and refilled by each ConfirmPayment call, keyed by the selected payee row
        /// wrapper.
        /// </summary>
        private readonly Dictionary<AccountsPayablePayeeAndBankNSWrapper, ConfirmPaymentViewModel> _supplierInvoiceList;
        private List<MenuItem> _contextMenu;
        private string _exportFileName;
        private string _exportInvoiceDetailsFileName;
        /// <summary>
        /// Row last rolled back from the detail list. Refresh passes it to the new PayableList for
        /// reselection and then clears it.
        /// </summary>
        private AccountsPayablePayeeAndBankNSWrapper _rolledbackSupplierInvoice;
        private bool _isConfirmPaymentInvoice;
        private bool _isManual;
        /// <summary>
        /// Company id from the last Refresh; used in the bank detail request and in export file
        /// names.
        /// </summary>
        private string _coy_Id;
        /// <summary>
        /// Company display text shown in the export title. It is left unchanged when a Refresh
        /// parameter has no company type.
        /// </summary>
        private string _coyIdShortName;
        /// <summary>
        /// Thread culture saved by SetCulture or SetCultureInvoice; null means there is nothing to
        /// restore.
        /// </summary>
        private System.Globalization.CultureInfo _cultureToRestore;
        private bool _isCreateMemoActionVisible;
        private string _multiRollbackRequestId;

        #region Command declaration

        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        private RelayCommand<AccountsPayableInvoiceWrapper> _orderDetailCommand;
        private RelayCommand _confirmPaymentCommand;
        private RelayCommand _groupedRollbackCommand;
        private RelayCommand _displayBankDetailCommand;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<VGridView> _exportInvoiceCommand;
        #endregion Command declaration

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfirmPaymentTypeTabNSViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="isSelected">Is Tab Selected.</param>
        public ConfirmPaymentTypeTabNSViewModel(INavigationContext context, bool isSelected, bool isManual, VesselEntityType coyType)
        : base(context, isManual ? "MANUAL" : "ELECTRONIC", isSelected)
        {
            // The cut-off handler listens with a token, so only messages sent with that same token
            // reach it. The two handlers below have no token and receive untokened messages of
            // their exact type.
            Messenger.Default.Register<DateTime?>(this, "RefreshPurchaseLedgerCutOff", this.RefreshPurchaseLedgerCutOff);

            Messenger.Default.Register<List<ConfirmPaymentResponse>>(this, this.RefreshAfterConfirmPayment);

            Messenger.Default.Register<List<AccountsPayablePayeeAndBankNSWrapper>>(this, this.SelectdateValidationFailInvoices);

            // The payment type is fixed here for the life of the tab; the base tab title uses the
            // same flag.
            this._paymentType = isManual ? InvoicePaymentTypeEnum.Manual : InvoicePaymentTypeEnum.Electronic;
            // A detail list exists before the first Refresh replaces it, so OnSelectionChange
            // finds a non-null InvoiceList.
            this.InvoiceList = new InvoiceDetailListNSViewModel(this.NavigationContext, false, false);
            this._supplierInvoiceList = new Dictionary<AccountsPayablePayeeAndBankNSWrapper, ConfirmPaymentViewModel>();

            // One unselected wrapper per enum value; the design-time constructor builds the same
            // collection.
            this.AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList());
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfirmPaymentTypeTabNSViewModel" /> class.
        /// </summary>
        public ConfirmPaymentTypeTabNSViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), string.Empty, false)
        {
            // Design-time only: builds sample lists against a fixed company id so the designer has
            // data. At run time this constructor only builds the column options.
            if (this.IsInDesignMode)
            {
                this.InvoiceList.IsEnabled = true;
                this.InvoiceList = new InvoiceDetailListNSViewModel(this.NavigationContext, false, false);
                this.PayableList = new ConfirmPaymentTypeListNSViewModel(this.NavigationContext, "TQAH", this.OnSelectionChange, InvoicePaymentTypeEnum.Manual, this._responseConfirmPaymentValidationErrors);
                this.PayableList.Refresh();
            }

            this.AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList());
        }

        #region Events
        /// <summary>
        /// When the tab is selected again, any payee selection left from before is cleared and the
        /// detail pane is hidden and disabled, so it does not keep showing invoices for a row that
        /// is no longer selected. CanExecute is re-queried before the base handler runs.
        /// </summary>
        protected override void OnSelected()
        {
            if (this.PayableList != null && this.InvoiceList != null)
            {
                if (this.PayableList.SelectedItems != null && this.PayableList.SelectedItems.Any())
                {
                    this.InvoiceList.IsVisible = false;
                    this.InvoiceList.IsEnabled = false;
                    this.PayableList.SelectedItems.Clear();
                }
            }

            this.RaiseCommandChanges();
            base.OnSelected();
        }

        /// <summary>
        /// Method to refresh the data in the payable list based on accounting company id
        /// </summary>
        /// <param name="parameter">accounting company id</param>
        public override async void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            // A null parameter leaves the tab as it is. Reset runs first, so the old lists are
            // released before new ones replace them.
            if (parameter != null)
            {
                // Clean up previous data and create new instances
                this.Reset();

                // Setting default permissions
                this.IsConfirmPaymentVisible = false;
                // Both actions stay hidden unless the company has a type. The keys below are
                // chosen per payment type, so the Manual and Electronic tabs carry separate
                // permissions.
                this.IsRollbackGroupVisible = false;

                if (!string.IsNullOrWhiteSpace(parameter.AccountingCompanyType))
                {
                    // Final permissions evaluation
                    this.IsConfirmPaymentVisible = this._paymentType == InvoicePaymentTypeEnum.Manual ? this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "F4FD72F9-91DA-4C98-A9A9-864124DBD9D2").Permission : this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "35C51800-B86D-4FA7-B2C9-AA032E0DF1A4").Permission;
                    this.IsRollbackGroupVisible = (this._paymentType == InvoicePaymentTypeEnum.Manual) ? this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "CCCD47CA-877B-4EAA-904F-58C6EB082DBB").Permission : this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "9C4B8455-8B8C-4E1D-A295-89E2C75BB89A").Permission;
                    this.IsCreateMemoActionVisible = this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "8E5BC692-BADB-4A14-B0CA-E5D502F0280F").Permission;
                }

                // Syncs IsManual with the constructor's payment type; ConfirmPayment and the
                // dialog call read the property rather than the field.
                this.IsManual = this._paymentType == InvoicePaymentTypeEnum.Manual ? true : false;
                // Built after the permission flags because it receives them. OnRollBackCompleted
                // is its callback, which lets a rollback started from Show Details reselect the
                // row on the next Refresh.
                this.InvoiceList = new InvoiceDetailListNSViewModel(this.NavigationContext, parameter.AccountingCompanyId, this.IsAccountVisible, this._paymentType, false, this.OnRollBackCompleted, this.IsConfirmPaymentVisible, this.IsRollbackGroupVisible, parameter.IsCoyInactive);

                // OnSelectionChange becomes the selection callback, and the stored confirm
                // responses are handed to the new list.
                this.PayableList = new ConfirmPaymentTypeListNSViewModel(this.NavigationContext, parameter.AccountingCompanyId, this.OnSelectionChange, this._paymentType, this._responseConfirmPaymentValidationErrors);

                //Rolling back the record in which Rollback option is selected from Show details
                if (this._rolledbackSupplierInvoice != null)
                {
                    // One-shot handoff: the field is cleared as soon as the new list holds the
                    // row.
                    this.PayableList.ToBoSelectedItemAfterRollback = this._rolledbackSupplierInvoice;
                    this._rolledbackSupplierInvoice = null;
                }

                // Same one-shot handoff for date-validation failures, so a later Refresh passes
                // null unless a new message arrives.
                this.PayableList.DateVaildationFailedInvoices = this._dateValidationFailedInvoices;
                this._dateValidationFailedInvoices = null;

                // Loading starts only after both handoffs are in place. Command states are then
                // re-read for the new, empty selection.
                this.PayableList.Refresh();
                this.RaiseCommandChanges();
                // The menu is rebuilt only when the detail list offers Show Details items;
                // otherwise ContextMenu stays as Reset left it. Example: a Manual tab with only
                // the confirm permission gives Confirm Payment followed by the detail items.
                if (this.InvoiceList != null && this.InvoiceList.ShowDetailsMenu != null)
                {
                    List<MenuItem> menus = new List<MenuItem>();

                    if (this.IsConfirmPaymentVisible)
                    {
                        menus.Add(new MenuItem() { Label = "Confirm Payment", Command = this.ConfirmPaymentCommand, Icon = "ConfirmGeometry" });
                    }

                    if (this.IsRollbackGroupVisible)
                    {
                        menus.Add(new MenuItem() { Label = "Rollback Group", Command = this.GroupedRollbackCommand, Icon = "RollbackGeometry" });
                    }

                    menus.AddRange(this.InvoiceList.ShowDetailsMenu);
                    this.ContextMenu = menus;
                    this.InvoiceList.IsEnabled = false;
                }

                // Example: company "C1" on the Electronic tab gives "C1_Confirm Payment
                // Electronic_" plus the short date, and the details name below adds " Details"
                // before the date.
                this.ExportFileName = string.Format(this.Parameter.AccountingCompanyId + "_Confirm Payment " + (this._paymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic") + "_" + DateTime.Now.ToShortDateString());
                this.ExportInvoiceDetailsFileName = string.Format(this.Parameter.AccountingCompanyId + "_Confirm Payment " + (this._paymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic") + " Details_" + DateTime.Now.ToShortDateString());
                this._coy_Id = string.Empty;
                // Kept for the bank detail request and the export file names.
                this._coy_Id = parameter.AccountingCompanyId;

                // The display text is updated only together with the permissions, that is, for a
                // company with a type.
                if (!string.IsNullOrWhiteSpace(parameter.AccountingCompanyType))
                {
                    this._coyIdShortName = parameter.AccountingCompanyDisplay;
                }
            }
        }

        /// <summary>
        /// Cancels any operation running under this tab's token, then loads bank details and SEPA
        /// countries in parallel under one busy marker. Each fetch catches its own cancellation, so
        /// a cancelled call leaves the previous lists in place.
        /// </summary>
        public async Task GetData()
        {
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            this.AddIsBusy();
            try
            {
                await Task.WhenAll(this.GetBankDetails(token), this.GetSepaList(token));
            }
            catch (OperationCanceledException)
            {
                // Usual suspects, nothing to see here
            }

            this.RemoveIsBusy();
        }

        /// <summary>
        /// Requests the bank details for the company from the last Refresh and this tab's payment
        /// type, with no account code or description filter.
        /// </summary>
        private async Task GetBankDetails(CancellationToken token)
        {
            GetBankDetailByCoyIdAndPayTypeRequest request = new GetBankDetailByCoyIdAndPayTypeRequest()
            {
                AccountingCompanyId = this._coy_Id,
                PaymentType = this._paymentType,
                SearchAccountCode = null,
                SearchAccountDescription = null
            };

            try
            {
                this._bankDetailList = await this.VMService.DataService.AccountsServiceCoreAPI.GetBankDetailByCoyIdAndPayType(request, token);
            }
            catch (OperationCanceledException)
            {
                // Usual suspects, nothing to see here
            }
        }

        /// <summary>
        /// Loads the SEPA country list; this request does not depend on the company.
        /// </summary>
        private async Task GetSepaList(CancellationToken token)
        {
            try
            {
                this._originalSepaCountryList = await this.VMService.DataService.SSFinanceAPI.GetSepaCountryDetail(token);
            }
            catch (OperationCanceledException)
            {
                // Usual suspects, nothing to see here
            }
        }
        /// <summary>
        /// Called with the toggled column wrapper; anything else, or null, is ignored.
        /// </summary>
        public async void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper selectedItem = null;
            if (item != null)
            {
                selectedItem = item as AccountsPayableListAdditionalColumnsWrapper;
            }

            if (this.AdditionalColumnsWrapper != null && selectedItem != null)
            {
                // The count is recomputed from all wrappers rather than adjusted by one, so it
                // stays right however many toggles arrive.
                this.AdditionalColumnsWrapper.SelectedItemCount = this.AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                switch (selectedItem.AdditionalColumn)
                {
                    case AccountsPayableListAdditionalColumnsEnum.Account:
                        this.IsAccountVisible = selectedItem.IsSelected;
                        // IsAccountVisible reaches the detail list only through its constructor,
                        // so ticking Account rebuilds the list. It then reloads invoices for the
                        // first selected payee row, which is null when nothing is selected, under
                        // a fresh token. Unlike in Refresh, this list gets no rollback callback.
                        this.InvoiceList = new InvoiceDetailListNSViewModel(this.NavigationContext, this.Parameter.AccountingCompanyId, this.IsAccountVisible, this._paymentType, true, null, this.IsConfirmPaymentVisible, this.IsRollbackGroupVisible, this.Parameter.IsCoyInactive);
                        this.ReleaseCurrentCancelationToken();
                        CancellationToken token = this.CreateCurrentCancelationToken();

                        await this.InvoiceList.GetInvoiceData(this.PayableList.SelectedItems.FirstOrDefault(), token);
                        break;
                    case AccountsPayableListAdditionalColumnsEnum.EnteredBy:
                        // EnteredBy only flips its flag; the other enum values only update the
                        // count.
                        this.IsEnteredByVisible = selectedItem.IsSelected;
                        break;
                }
            }
        }

        /// <summary>
        /// method for navigating to Purchase view
        /// </summary>
        /// <param name="selectedInvoiceDetails">Selected Core Details</param>
        private void NavigateToOrder(AccountsPayableInvoiceWrapper selectedInvoiceDetails)
        {
            // Navigates only when the row carries both an order and a company id; otherwise the
            // command does nothing.
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Entity != null && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order) && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.AccountingCompanyID))
            {
                this.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceDetails.Entity.Order, selectedInvoiceDetails.Entity.AccountingCompanyID);
            }
        }

        /// <summary>
        /// Releases the previous lists before Refresh builds new ones. The menu list is emptied in
        /// place and replaced later in Refresh.
        /// </summary>
        private void Reset()
        {
            this.PayableList = null;

            if (this.InvoiceList != null)
            {
                this.InvoiceList.Cleanup();
                this.InvoiceList = null;
            }

            if (this.ContextMenu != null)
            {
                this.ContextMenu.Clear();
            }
        }

        private void RefreshAfterConfirmPayment(List<ConfirmPaymentResponse> confirmedInvoices)
        {
            // The responses are kept even when the list is empty, since the next PayableList is
            // built with them. Only a non-empty list triggers a full Refresh with the current
            // parameter.
            this._responseConfirmPaymentValidationErrors = confirmedInvoices;
            if (this._responseConfirmPaymentValidationErrors.Any())
                this.Refresh(this.Parameter);
        }

        private void SelectdateValidationFailInvoices(List<AccountsPayablePayeeAndBankNSWrapper> _invoicesNotProcessed)
        {
            // Only stored here; it takes effect at the next Refresh.
            this._dateValidationFailedInvoices = _invoicesNotProcessed;
        }

        private void OnRollBackCompleted(AccountsPayablePayeeAndBankNSWrapper rolledbackSupplierInvoice)
        {
            // Remembered so the next Refresh can reselect the row, while the current list
            // refreshes right away with it selected. The SelectForPayment message lets other
            // listeners update.
            this._rolledbackSupplierInvoice = rolledbackSupplierInvoice;
            this.PayableList.RefreshWithSelection(this._rolledbackSupplierInvoice);
            Messenger.Default.Send<InvoiceCommentFunctionality>(InvoiceCommentFunctionality.SelectForPayment);
            this.RaiseCommandChanges();
        }

        private bool CanConfirmPayment()
        {
            // Needs at least one selected row and an active company; an inactive company disables
            // confirmation even when rows are selected.
            return this.PayableList != null && this.PayableList.SelectedItems != null && this.PayableList.SelectedItems.Any() && this.Parameter != null && !this.Parameter.IsCoyInactive;
        }

        private void ConfirmPayment()
        {
            if (this.PayableList != null && this.PayableList.SelectedItems != null && this.PayableList.SelectedItems.Any())
            {
                // On the Electronic tab, one selected row with validation errors blocks the whole
                // batch with a single error alert. The Manual tab skips this check.
                if (_paymentType == InvoicePaymentTypeEnum.Electronic && this.PayableList.SelectedItems.ToList().Any(x => x.ConfirmValidationErrorsList != null && x.ConfirmValidationErrorsList.Any()))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, Messages.SomeSelectedSuppliersHaveInvalidDataMessage);
                }
                else
                {
                    List<ConfirmPaymentViewModel> invoices = new List<ConfirmPaymentViewModel>();
                    ConfirmPaymentViewModel viewModel = null;
                    // The local map drives the email check below. The _supplierInvoiceList field
                    // holds the same entries and is what the dialog receives.
                    var supplierInvoiceList = new Dictionary<AccountsPayablePayeeAndBankNSWrapper, ConfirmPaymentViewModel>();
                    this._supplierInvoiceList.Clear();
                    foreach (AccountsPayablePayeeAndBankNSWrapper item in this.PayableList.SelectedItems)
                    {
                        // One dialog view model per selected payee row. DateToValidate falls back
                        // to today when the row has no invoice date, and the cut-off date comes
                        // from the parameter, which RefreshPurchaseLedgerCutOff keeps current.
                        viewModel = new ConfirmPaymentViewModel
                        {
                            InvoiceCount = item.InvoiceCount,
                            PurchaseLedgerCutOffDate = this.Parameter.PurchaseLedgerCutOffDate,
                            DateToValidate = item.InvoiceDate ?? DateTime.Today.Date,
                            AccountingCompanyId = item.AccountingCompanyId,
                            PayeeId = item.PayeeId,
                            InvoiceCurrency = item.PaymentCurrency,
                            AccountNumber = item.BankAccountNo,
                            BankSwiftCode = item.BankSwiftCode,
                            SupplierBankSwiftCode = item.SupplierBankSwiftCode,
                            SupplierBankCountryCode = item.SupplierBankCountryCode,
                            SupplierType = null,
                            BankCurrency = item.BankCurrency,
                            DateStateChange = item.SelectedForPaymentDate,
                            VesselName = item.VesselName
                        };
                        invoices.Add(viewModel);
                        // Dictionary.Add throws on a repeated key, so each selected wrapper may
                        // appear only once in SelectedItems.
                        supplierInvoiceList.Add(item, viewModel);
                        this._supplierInvoiceList.Add(item, viewModel);
                    }

                    // Manual confirmations open the dialog directly, with no email check.
                    if (IsManual)
                    {
                        if (invoices.Any())
                        {
                            this.NavigateToConfirmInvoiceDialogView(invoices);
                        }
                    }
                    else
                    {
                        // On the Electronic tab, if any selected supplier lacks an email address,
                        // the user must answer Yes before the dialog opens. No, or closing without
                        // a value, ends the action.
                        if (supplierInvoiceList.ToList().Where(x => x.Key.IsSupplierEmailIdMissing == true).Any())
                        {
                            DialogParameters dlg = new DialogParameters()
                            {
                                CancelButtonContent = "No",
                                OkButtonContent = "Yes",
                                Content = Messages.SupplierEmailAddressMissingMessage,
                                Closed = (response) =>
                                {
                                    if (response.HasValue && response.Value)
                                    {
                                        this.NavigateToConfirmInvoiceDialogView(invoices);
                                    }
                                }
                            };

                            this.VMService.DialogService.Confirm(dlg);
                        }
                        else
                        {
                            this.NavigateToConfirmInvoiceDialogView(invoices);
                        }
                    }
                }
            }
        }

        private void NavigateToConfirmInvoiceDialogView(List<ConfirmPaymentViewModel> invoices)
        {
            // An empty list opens nothing. The payment type is derived from IsManual, and the
            // dialog gets the _supplierInvoiceList field filled by the latest ConfirmPayment.
            if (invoices.Any())
            {
                this.VMService.ModuleNavigationService.AccountsPayable.CreateConfirmPaymentNSDailog(
                    this.NavigationContext, invoices, this._supplierInvoiceList, this.Parameter.AccountingCompanyId, this.IsManual ? InvoicePaymentTypeEnum.Manual : InvoicePaymentTypeEnum.Electronic, null, null, this.Parameter.AccountingCompanyTitle);
            }
        }

        private void RefreshPurchaseLedgerCutOff(DateTime? purchaseLedgerCutOffDate)
        {

            // A null date is ignored. Otherwise the date is written to both the parameter and its
            // company detail, so later confirmations validate against it.
            if (this.Parameter != null && purchaseLedgerCutOffDate != null)
            {
                this.Parameter.PurchaseLedgerCutOffDate = purchaseLedgerCutOffDate;
                if (this.Parameter.AccountingCompanyDetail != null)
                {
                    this.Parameter.AccountingCompanyDetail.PurchaseLedgerCutOffDate = purchaseLedgerCutOffDate.Value;
                }
            }
        }

        public async void OnSelectionChange()
        {
            // Exactly one row enables the detail list and broadcasts that row, tagged with this
            // navigation context's id. Zero or several rows hide and disable the detail list.
            if (this.PayableList != null && this.PayableList.SelectedItems != null && this.PayableList.SelectedItems.Count == 1)
            {
                this.InvoiceList.IsEnabled = true;
                Messenger.Default.Send(new SelectionMessage<AccountsPayablePayeeAndBankNSWrapper>(this.PayableList.SelectedItems.First(), this.NavigationContext.ID));
            }
            else
            {
                this.InvoiceList.IsVisible = false;
                this.InvoiceList.IsEnabled = false;
            }

            this.RaiseCommandChanges();
        }

        #endregion Events

        #region Helper methods

        /// <summary>
        /// Only commands already created are notified. A null field, not yet requested or cleared
        /// by Cleanup, is skipped.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (this._confirmPaymentCommand != null)
            {
                this._confirmPaymentCommand.RaiseCanExecuteChanged();
            }

            if (this._groupedRollbackCommand != null)
            {
                this._groupedRollbackCommand.RaiseCanExecuteChanged();
            }

            if (this._displayBankDetailCommand != null)
            {
                this._displayBankDetailCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Determines whether this instance [can grouped rollback invoice] the specified selected item.
        /// </summary>
        /// <returns>
        /// true/false
        /// </returns>
        public bool CanGroupedRollbackInvoice()
        {
            // Same rule as CanConfirmPayment: at least one selected row and an active company.
            return this.PayableList != null && this.PayableList.SelectedItems != null && this.PayableList.SelectedItems.Any() && this.Parameter != null && !this.Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Rollback Group Confirmation
        /// </summary>
        public void RollbackGroupConfirmation()
        {
            this.VMService.DialogService.Confirm(new DialogParameters()
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = Messages.RollbackGroupConfirmMessage,
                Closed = result =>
                {
                    // The result is a nullable bool, so only an explicit Yes (true) runs the
                    // rollback; No or a dismissed dialog (null) does nothing.
                    if (result == true)
                    {
                        this.GroupedRollbackInvoice();
                    }
                }
            });
        }

        private async Task<List<AccountsPayableInvoice>> FetchInvoiceList(CancellationToken token)
        {
            // Provide the request
            AccountsPayableInvToConfirmNSRequest filterRequest = new AccountsPayableInvToConfirmNSRequest();
            // The filter comes from the first selected row only, even when several rows are
            // selected.
            filterRequest.ParentAccoutingCompanyId = this.PayableList.SelectedItems.FirstOrDefault().AccountingCompanyId;
            filterRequest.IsFetchAccounts = false;
            filterRequest.DateStateChange = this.PayableList.SelectedItems.FirstOrDefault().SelectedForPaymentDate;
            filterRequest.InvoiceCurrencyId = this.PayableList.SelectedItems.FirstOrDefault().PaymentCurrency;
            filterRequest.PayeeId = this.PayableList.SelectedItems.FirstOrDefault().PayeeId;
            filterRequest.PaymentAccountCode = this.PayableList.SelectedItems.FirstOrDefault().BankAccountNo;
            filterRequest.InvoicePaymentType = this._paymentType;
            filterRequest.AstId = this.PayableList.SelectedItems.FirstOrDefault().AstId;

            List<AccountsPayableInvoice> list = new List<AccountsPayableInvoice>();

            try
            {
                // On cancellation the empty list is returned, which GroupedRollbackInvoice reports
                // as a failure.
                list = await this.VMService.DataService.SSFinanceAPI.ConfirmPaymentSideDetailFetch(filterRequest, token);
            }
            catch (OperationCanceledException)
            {
                //Canceled things can happen. Ignore them.
            }
            finally
            {
                // Removes the busy marker that GroupedRollbackInvoice added before calling here.
                this.RemoveIsBusy();
            }
            return list;
        }

        /// <summary>
        /// Consolidated rollback of Invoices
        /// </summary>
        public async void GroupedRollbackInvoice()
        {
            // With a null Parameter nothing happens.
            if (this.Parameter != null)
            {
                bool result = false;
                UpdateResponse<string> multiRollbackResult = null;
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();
                this.AddIsBusy();

                // Fetches the invoices of the first selected row. A null or empty result skips
                // both API calls and shows the failure alert.
                List<AccountsPayableInvoice> invoiceList = await this.FetchInvoiceList(token);

                if (invoiceList != null && invoiceList.Any())
                {

                    try
                    {
                        // With one selected row, every fetched invoice is rolled back by voucher
                        // number and the call returns a bool. With several rows, one request per
                        // row is built from that row's own fields and sent as a multi-rollback;
                        // the fetched invoices then serve only as the non-empty check.
                        if (this.PayableList.SelectedItems.Count == 1)
                        {
                            RollbackConsolidatedInvoicesRequest rollbackInvoices = new RollbackConsolidatedInvoicesRequest();
                            rollbackInvoices.AccountingCompanyId = this.Parameter.AccountingCompanyId;
                            rollbackInvoices.VoucherNumbersList = new List<AccountsPayableInvoiceDet>();
                            if (invoiceList != null && invoiceList.Any())
                            {
                                foreach (AccountsPayableInvoice invoice in invoiceList)
                                {
                                    rollbackInvoices.VoucherNumbersList.Add(new AccountsPayableInvoiceDet()
                                    {
                                        CoyId = invoice.AccountingCompanyID,
                                        VoucherNo = invoice.VoucherNumber
                                    });
                                }
                            }
                            // Rolled-back invoices return to AvailableForPost.
                            rollbackInvoices.FinalInvoiceStatus = InvoiceStatus.AvailableForPost;
                            // Example: one row with invoices V1 and V2 sends both vouchers in one
                            // request; true shows success and reloads the list.
                            result = await this.VMService.DataService.SSFinanceAPI.RollbackInvAvailableForPosting(rollbackInvoices, token);
                        }
                        else
                        {
                            List<RollbackInvAvailableForPostingRequest> multiRollbackRequest = new List<RollbackInvAvailableForPostingRequest>();
                            foreach (var invoice in this.PayableList.SelectedItems)
                            {
                                multiRollbackRequest.Add(new RollbackInvAvailableForPostingRequest
                                {
                                    ParentAccoutingCompanyId = this.Parameter.AccountingCompanyId,
                                    FinalInvoiceStatus = InvoiceStatus.AvailableForPost,
                                    DateStateChange = invoice.SelectedForPaymentDate,
                                    InvoiceCurrencyId = invoice.PaymentCurrency,
                                    InvoicePaymentType = this._paymentType,
                                    PayeeId = invoice.PayeeId,
                                    PaymentAccountCode = invoice.BankAccountNo
                                });
                            }

                            // Example: three selected rows give three requests. Result stays false
                            // on this path, so the outcome comes from RecordsAffected.
                            multiRollbackResult = await this.VMService.DataService.AccountsServiceCoreAPI.MultiRollbackInvAvailableForPosting(multiRollbackRequest, token);
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        //Canceled things can happen. Ignore them.
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }
                    // Result can be true only on the single-row path.
                    if (result)
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Success, Messages.InvoiceRollbackMessage);
                        if (this.PayableList != null)
                        {
                            this.PayableList.CleanupItems();
                            this.PayableList.Refresh();
                        }
                        Messenger.Default.Send<InvoiceCommentFunctionality>(InvoiceCommentFunctionality.SelectForPayment);
                    }
                    else
                    {
                        // A multi-rollback that affected records counts as queued; its Result
                        // string is passed on as the request id.
                        if ((multiRollbackResult != null) && (multiRollbackResult.RecordsAffected > 0))
                        {
                            this.VMService.DialogService.AlertOnUI(MessageType.Success, "Selected Invoices has been queued for rollback processing.");
                            SendRequestMessenger(multiRollbackResult.Result);
                        }
                        else
                        {
                            // Shows the server's Result text when present, else the generic
                            // failure message.
                            this.VMService.DialogService.AlertOnUI(MessageType.Error, (multiRollbackResult != null) && (!string.IsNullOrEmpty(multiRollbackResult.Result)) ? multiRollbackResult.Result : Messages.InvoiceRollbackFailureMessage);
                        }
                    }
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, Messages.InvoiceRollbackFailureMessage);
                }
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest request = new CustomQueueRequest
            {
                RequestId = reportRequestId,
                SuccessMessage = string.Format(Messages.MultiInvoiceRollbackMessage),
            };
            // Clears and reloads the payee list and sends SelectForPayment, as the single-row
            // success path does.
            if (this.PayableList != null)
            {
                this.PayableList.CleanupItems();
                this.PayableList.Refresh();
            }
            Messenger.Default.Send<InvoiceCommentFunctionality>(InvoiceCommentFunctionality.SelectForPayment);
        }

        public bool CanShowBankDetail()
        {
            // Exactly one row, because bank details are shown for a single payee.
            return this.PayableList != null && this.PayableList.SelectedItems != null && this.PayableList.SelectedItems.Count == 1;
        }

        public void ShowBankDetail()
        {
            // Uses the payee id and name from the first selected row's entity; CanShowBankDetail
            // ensures exactly one row is selected.
            this.VMService.ModuleNavigationService.Common.NavigateBankDetailView(this.NavigationContext, this.PayableList.SelectedItems.FirstOrDefault().Entity.PayeeId, this.PayableList.SelectedItems.FirstOrDefault().Entity.PayeeName);
        }

        private async Task ReloadInvoiceList()
        {
            // Releases the current detail list, builds a new one without a rollback callback, and
            // loads invoices for the first selected row under a fresh token.
            if (this.InvoiceList != null)
            {
                this.InvoiceList.Cleanup();
                this.InvoiceList = null;
            }

            this.InvoiceList = new InvoiceDetailListNSViewModel(this.NavigationContext, this.Parameter.AccountingCompanyId, this.IsAccountVisible, this._paymentType, false, null, this.IsConfirmPaymentVisible, this.IsRollbackGroupVisible, this.Parameter.IsCoyInactive);
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            await this.InvoiceList.GetInvoiceData(this.PayableList.SelectedItems.FirstOrDefault(), token);
        }

        private async void ExportConfirmPaymentList(VGridView grid)
        {
            // The grid is stored before the shared export reads it, and the flag selects the
            // payee-list variant.
            _dataGrid = grid;
            this.IsConfirmPaymentInvoice = false;
            await ExportConfirmPaymentListAsync();
        }

        private async void ExportConfirmPaymentInvoiceList(VGridView grid)
        {
            // Stores the invoice grid and selects the invoice variant before the shared export
            // runs.
            _dataGridInvoice = grid;
            this.IsConfirmPaymentInvoice = true;
            await ExportConfirmPaymentListAsync();
        }

        private async Task ExportConfirmPaymentListAsync()
        {
            string fileName = string.Empty;
            // The culture is switched before the file name is built, so the short date in the name
            // and the cell texts follow the grid's culture. Example: Manual tab, company "C1", at
            // 14:05:09 gives "ConfirmPaymentInvoice_Manual_C1_" + date + " 14-5-9". The payee
            // format has no placeholder for seconds, so it gives "ConfirmPayment_Manual_C1 " +
            // date + "-14-5".
            if (this.IsConfirmPaymentInvoice)
            {
                SetCultureInvoice();
                fileName = string.Format("ConfirmPaymentInvoice_{0}_{1}_{2} {3}-{4}-{5}", this._paymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic", this._coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            }
            else
            {
                SetCulture();
                fileName = string.Format("ConfirmPayment_{0}_{1} {2}-{3}-{4}", this._paymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic", this._coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            }

            IWorkbookFormatProvider formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            Stream stream = new MemoryStream();

            // The grid stored by the matching command is exported, chosen by the same flag as the
            // culture and name.
            Workbook workbook = this.IsConfirmPaymentInvoice ? this.CreateWorkbook(_dataGridInvoice) : this.CreateWorkbook(_dataGrid);

            formatProvider.Export(workbook, stream);
            // Rewound after writing so the download reads the workbook from its first byte.
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The file extension is the provider's first supported extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            this.AddIsBusy();
            // The busy marker covers only the download. The returned path is where the document
            // service saved the file; null or empty means no file to open.
            string path = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            this.RemoveIsBusy();
            // The thread culture is restored only after the workbook and the download are done.
            RestoreCulture();

            if (!string.IsNullOrEmpty(path))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                // Process.Start with a file path opens the file in the application associated with
                // it.
                System.Diagnostics.Process.Start(path);
            }
        }

        private void SetCulture()
        {
            // Switches only when the grid respects its localization language and that culture's
            // name differs, ignoring case, from the thread's. The old culture is saved for
            // RestoreCulture.
            if (this._dataGrid.IsLocalizationLanguageRespected)
            {
                System.Globalization.CultureInfo cultureInfo = null;
                cultureInfo = this._dataGrid.Language.GetSpecificCulture();
                // Current culture and localization culture are not in sync => 
                // we need to switch localization culture before export and revert back afterwards
                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name, cultureInfo.Name, System.StringComparison.OrdinalIgnoreCase))
                {
                    this._cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
                }
            }
        }

        private void SetCultureInvoice()
        {
            // Same switch as SetCulture, driven by the invoice grid's language.
            if (this._dataGridInvoice.IsLocalizationLanguageRespected)
            {
                System.Globalization.CultureInfo cultureInfo = null;
                cultureInfo = this._dataGridInvoice.Language.GetSpecificCulture();
                // Current culture and localization culture are not in sync => 
                // we need to switch localization culture before export and revert back afterwards
                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name, cultureInfo.Name, System.StringComparison.OrdinalIgnoreCase))
                {
                    this._cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
                }
            }
        }

        private void RestoreCulture()
        {
            // Nothing saved means nothing to restore. Clearing the field keeps a later call from
            // restoring again.
            if (this._cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = this._cultureToRestore;
                this._cultureToRestore = null;
            }
        }

        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // Undo history is disabled, so the bulk cell writes are not recorded.
            workbook.History.IsEnabled = false;
            // Only bound columns are exported, in on-screen display order.
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            // remove checkbox column
            if (!IsConfirmPaymentInvoice)
            {
                // Only for the payee grid: the first column by display order is dropped.
                columns.Remove(columns.FirstOrDefault());
            }

            // Column widths come from the helper, which is given the grid's group descriptor
            // count.
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(worksheet, columns);
            int startRowIndex = 0;

            // Layout: rows 0-1 hold the title, row 2 the headers, data from row 3. With headers,
            // startRowIndex 1 plus the +2 in AddDataRows puts item 0 on row 3; without headers
            // item 0 lands on row 2.
            if (grid.ShowColumnHeaders)
            {

                this.AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                startRowIndex = 1;
            }

            this.AddDataRows(workbook, worksheet, startRowIndex, 0, grid.Items, columns);

            return workbook;
        }

        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily themableFontFamily = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));

            // List position equals worksheet column, starting at column 0, which matches the data
            // written from column 0.
            for (int index = 0; index < columns.Count; index++)
            {
                // Arial 8 pt (10.67 px after conversion), wrapped. The column is hidden when the
                // grid column is hidden, so the sheet matches the view.
                worksheet.Columns[index].SetFontFamily(themableFontFamily);
                worksheet.Columns[index].SetIsWrapped(true);
                worksheet.Columns[index].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[index].SetHidden(!columns[index].IsVisible);

                // Left and Right carry over; Center, Justify and any other value become centered.
                System.Windows.TextAlignment alignment = columns[index].TextAlignment;
                if (alignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[index].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (alignment == System.Windows.TextAlignment.Right)
                {
                    worksheet.Columns[index].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[index].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // The descriptor count is zeroed, so headers start at column 0 however the grid is
            // grouped, in line with data written at startColumnIndex 0.
            numberOfGroupDescriptors = 0;

            int delta = numberOfGroupDescriptors;
            // Row 3 gets 60 pt here, but AddDataRows runs later and resets row 3 to 20 pt whenever
            // there is at least one item.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            // The style is registered by name on this workbook, and each header cell refers to it
            // by that name.
            CellStyle gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.New, true);
            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);

            for (int index = 0; index < columns.Count; index++)
            {
                // TextBlock headers give their Text, and other non-null headers use ToString. A
                // null header leaves the cell empty but still styled.
                if (columns[index].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, delta + index].SetValue((columns[index].Header as System.Windows.Controls.TextBlock).Text);
                }
                else
                {
                    if (columns[index].Header != null)
                    {
                        worksheet.Cells[2, delta + index].SetValue(columns[index].Header.ToString());
                    }
                }

                worksheet.Cells[2, delta + index].SetStyleName("GridHeaderRowStyle");
            }
        }

        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // Registered once per workbook; CreateWorkbook makes a fresh workbook for each export.
            CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.New, true);
            gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);

            //For CONFIRM PAYMENT INVOICE worksheet, start index is starting from 2 to accomodate the new row which has CONFIRM PAYMENT INVOICE text
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            // The title is a merged block over rows 0-1 and all exported columns; its formatting
            // goes on the top-left cell.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);

            if (IsConfirmPaymentInvoice)
            {
                if (InvoiceList != null)
                {
                    // The invoice title adds the detail list's supplier and bank account on a
                    // second line through the embedded newline.
                    worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("CONFIRM PAYMENT INVOICE ({0}) -  {1} \n {2} ({3})", (this._paymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic"), this._coyIdShortName, InvoiceList.Supplier, InvoiceList.BankAccountNo));
                }
                else
                {
                    // Without a detail list the invoice title carries only the payment type and
                    // company.
                    worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("CONFIRM PAYMENT INVOICE ({0}) -  {1}", (this._paymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic"), this._coyIdShortName));
                }
            }
            else
            {
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("CONFIRM PAYMENT ({0}) -  {1}", (this._paymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic"), this._coyIdShortName));
            }

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            // A solid white fill for the title cell.
            var fill = new PatternFill(PatternType.Solid, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);

            //Change the start index by increasing one row
            for (int i = 0; i < items.Count + 3; i++)
            {
                //rows[2] is the header row and hence increased its height
                if (i == 2)
                {
                    // The loop runs to items.Count + 2, covering the title rows, the header row
                    // and data rows 3 to items.Count + 2. Row 2 gets 30 pt (40 px), the others 20
                    // pt (26.67 px). Example: two items set rows 0-4, with data on rows 3 and 4.
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                // The last three passes only set row heights; there is no item left to write.
                if (i >= items.Count)
                {
                    continue;
                }

                for (int j = 0; j < columns.Count; j++)
                {
                    // The value is read through the column's binding for this item.
                    object value = columns[j].GetValueForItem(items[i]);

                    if (value != null && value is DateTime)
                    {
                        // Dates become date-only text in the current thread culture, which
                        // SetCulture may have switched.
                        value = ((DateTime)value).Date.ToShortDateString();
                    }

                    if (value != null && value is decimal)
                    {
                        // decimal.Round uses banker's rounding by default: 2.345m becomes 2.34 and
                        // 2.355m becomes 2.36.
                        value = decimal.Round((decimal)value, 2);
                    }

                    // Last index incremented by 2 instaed of 1
                    int rowIndex = startRowIndex + i + 2;
                    // Example: with headers startRowIndex is 1, so item 0 goes to row 3 and item 4
                    // to row 7; columns start at 0.
                    int columnIndex = startColumnIndex + j;
                    if (value != null && value is decimal)
                    {
                        double value2 = 0;
                        // The value goes through its string form, formatted and parsed in the same
                        // thread culture, then through Math.Round again. The cell holds a number
                        // shown as "#,##0.00", so 1234.5 shows as 1,234.50.
                        value2 = System.Math.Round(Convert.ToDouble(value.ToString()), 2);
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowIndex, columnIndex].SetValue(value2);
                    }
                    else
                    {
                        // Every other value is written as text; null leaves the cell without a
                        // value.
                        worksheet.Cells[rowIndex, columnIndex].SetValue(value != null ? value.ToString() : null);
                    }

                    // Data style applies to each written cell, including text and number cells
                    // alike.
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        private static double PointToPixelConverter(double point)
        {
            // Points to pixels at 96 DPI, where 72 pt make an inch: 8 pt becomes 10.67 px, 20 pt
            // 26.67 px and 60 pt 80 px.
            return (point / 0.75);
        }

        #endregion Helper methods

        #region Cleanup

        public override void Cleanup()
        {
            // Child lists get Cleanup before their fields are dropped.
            if (this._payablelist != null)
            {
                this._payablelist.Cleanup();
                this._payablelist = null;
            }

            if (this._invoicelist != null)
            {
                this._invoicelist.Cleanup();
                this._invoicelist = null;
            }

            if (this._contextMenu != null)
            {
                this._contextMenu.Clear();
                this._contextMenu = null;
            }

            if (this._rolledbackSupplierInvoice != null)
            {
                // The rolled-back row wrapper is cleaned up as well, so no pending reselection
                // survives.
                this._rolledbackSupplierInvoice.Cleanup();
                this._rolledbackSupplierInvoice = null;
            }

            // With the command fields null, RaiseCommandChanges skips them, and a later getter
            // access would create new commands.
            this._confirmPaymentCommand = null;
            this._groupedRollbackCommand = null;
            this._displayBankDetailCommand = null;

            // Each Unregister mirrors a constructor registration; the cut-off handler must pass
            // the same token to match.
            Messenger.Default.Unregister<DateTime?>(this, "RefreshPurchaseLedgerCutOff", this.RefreshPurchaseLedgerCutOff);

            Messenger.Default.Unregister<List<ConfirmPaymentResponse>>(this, this.RefreshAfterConfirmPayment);

            Messenger.Default.Unregister<List<AccountsPayablePayeeAndBankNSWrapper>>(this, this.SelectdateValidationFailInvoices);
            this._dataGrid = null;
            this._dataGridInvoice = null;

            if (_dateValidationFailedInvoices != null)
            {
                _dateValidationFailedInvoices.Clear();
                _dateValidationFailedInvoices = null;
            }

            if (this._additionalColumnsWrapper != null)
            {
                this._additionalColumnsWrapper.Cleanup();
                this._additionalColumnsWrapper = null;
            }

            // Dropping the saved culture means a later RestoreCulture does nothing.
            this._cultureToRestore = null;

            this._additionalColumnCheckUncheckedCommand = null;
            this._orderDetailCommand = null;
            this._exportCommand = null;
            this._exportInvoiceCommand = null;
            // base.Cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
