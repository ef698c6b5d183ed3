/*
 * Drives one tab of the post-fixture confirm-payment screen, showing either invoices or agent
 * payments. Refresh builds a PayableList of payee and bank groups for the chosen vessel or
 * company. Each selection change goes through OnSelectionChange, which keeps _supplierInvoiceList
 * matched to the selected groups and loads the InvoiceList detail when exactly one group is
 * selected. Confirm Payment turns that dictionary into ConfirmPaymentViewModel requests, adding
 * the accounting company's cut-off dates, and opens the payment dialog; Rollback Group returns the
 * selected group's vouchers to Available. Messenger broadcasts carry confirm results and
 * date-validation failures back into the next Refresh, and Cleanup unregisters them.
 */
#region Referred Namespaces.
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureMessangerTypes;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Module.Helper.Data;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using System.IO;
using Messages = EvraTo.Framework.AccountsPayable.Model.Messages;
#endregion

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureConfirmForPayment.PostFixtureConfirmPaymentSubTab
{
    /// <summary>
    /// Tab view model keyed by a VesselFilterItem; the base class supplies Parameter, navigation
    /// context, busy counting and the cancellation-token helpers used below.
    /// </summary>
    public class PostFixtureConfirmPaymentTypeTabViewModel : TabItemViewModel<VesselFilterItem>
    {
        #region constructor
        /// <summary>
        /// Runtime constructor. isInvoiceTab picks the tab title ("INVOICES" or "AGENT PAYMENTS")
        /// and is passed to every list view model this tab creates, so one class serves both tabs.
        /// </summary>
        public PostFixtureConfirmPaymentTypeTabViewModel(INavigationContext context, Boolean isSelected, Boolean isInvoiceTab)
            : base(context, isInvoiceTab ? "INVOICES" : "AGENT PAYMENTS", isSelected)
        {
            this._isInvoiceSelected = isSelected;
            this._isInvoiceTab = isInvoiceTab;
            // Messenger registration is by message type, so any List<ConfirmPaymentResponse> sent
            // on the default messenger reaches this tab; Cleanup must unregister both handlers or
            // the instance keeps receiving them.
            Messenger.Default.Register<List<ConfirmPaymentResponse>>(this, RefreshAfterConfirmPayment);
            // Date-validation failures only arrive here and are stored; nothing is shown until the
            // next Refresh hands them to the new PayableList.
            Messenger.Default.Register<List<AccountsPayablePayeeAndBankWrapper>>(this, this.SelectdateValidationFailInvoices);

            // Manual is the only payment type this class assigns, and it is passed to every
            // InvoiceList it builds.
            this._paymentType = InvoicePaymentTypeEnum.Manual;

            // Placeholder detail list, hidden and disabled until a single payable group is
            // selected. The runtime column pickers that follow are filtered to just EnteredBy and
            // FuncCur.
            this.InvoiceList = new PostFixtureInvoiceDetailListViewModel(this.NavigationContext, false);
            this.InvoiceList.IsVisible = false;
            this.InvoiceList.IsEnabled = false;

            //initialize the Invoice properies            
            _supplierInvoiceList = new Dictionary<AccountsPayablePayeeAndBankWrapper, ConfirmPaymentViewModel>();

            // additional columns
            this.AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Where(x => x == AccountsPayableListAdditionalColumnsEnum.EnteredBy ).Select(x => new AccountsPayableListAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x }).ToList());
            //Curr Header changes...
            this.AdditionalColumnsWrapperCurr = new SpecialisedObservableCollection<PFAdditionalColumnsWrapper>(EnumsHelper.GetValues<PFAccountsPayableAdditionalColumnsEnum>().Where(x => x == PFAccountsPayableAdditionalColumnsEnum.FuncCur).Select(x => new PFAdditionalColumnsWrapper() { IsSelected = false, PFAdditionalColumn = x }).ToList());
        }
        /// <summary>
        /// Design-time constructor that only populates sample lists when IsInDesignMode is true,
        /// using a fixed CoyId identifier on a EvraToVessel menu item.
        /// </summary>
        public PostFixtureConfirmPaymentTypeTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                this.InvoiceList.IsEnabled = true;
                this.InvoiceList = new PostFixtureInvoiceDetailListViewModel(this.NavigationContext, false);
                this.PayableList = new PostFixtureConfirmPaymentTypeListViewModel(this.NavigationContext, new UserMenuItem() { UserMenuItemType = UserMenuItemType.EvraToVessel, OtherIdentifiers = new Dictionary<String, object>() { { "CoyId", "3480" } } }, this.OnSelectionChange, this._isInvoiceTab);
                this.PayableList.Refresh();
            }

            // Unlike the runtime constructor, the design-time column picker holds every
            // AccountsPayableListAdditionalColumnsEnum value.
            this.AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x }).ToList());
        }
        #endregion

        #region Public property
        //Additional Columns
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        /// <summary>
        /// Account changes...
        /// </summary>
        private Boolean _isAccountVisible;
        /// <summary>
        /// Invoice tab changes...
        /// </summary>
        private Boolean _isInvoiceTab;
        /// <summary>
        /// Entered By changes...
        /// </summary>
        private Boolean _isEnteredByVisible;
        /// <summary>
        /// Func Curr Header changes...
        /// </summary>
        private Boolean _isFuncCurrVisible;
        /// <summary>
        /// Functional-currency column picker backing AdditionalColumnsWrapperCurr; its checkbox
        /// command is SetAdditionalColumns, which drives IsFuncCurrVisible.
        /// </summary>
        private SpecialisedObservableCollection<PFAdditionalColumnsWrapper> _additionalColumnsWrapperCurr;

        /// <summary>
        /// Invoice tab changes...
        /// </summary>
        public Boolean ISInvoiceTab
        {
            get
            {
                return this._isInvoiceTab;
            }
            set
            {
                this.Set(() => this.ISInvoiceTab, ref this._isInvoiceTab, value);
            }
        }

        /// <summary>
        /// Account changes...
        /// </summary>
        public Boolean IsAccountVisible
        {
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
        /// Entered By changes...
        /// </summary>
        public Boolean IsEnteredByVisible
        {
            get
            {
                return this._isEnteredByVisible;
            }
            set
            {
                this.Set(() => this.IsEnteredByVisible, ref this._isEnteredByVisible, value);
            }
        }

        public Boolean IsFuncCurrVisible
        {
            get
            {
                return this._isFuncCurrVisible;
            }
            set
            {
                this.Set(() => this.IsFuncCurrVisible, ref this._isFuncCurrVisible, value);
            }
        }
        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get
            {
                return _additionalColumnsWrapper;
            }
            set
            {
                Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value);
            }
        }

        public AccountsPayableInvoice DefaultSelectedInvoice;

        /// <summary>
        /// Funccurr changed
        /// </summary>
        public SpecialisedObservableCollection<PFAdditionalColumnsWrapper> AdditionalColumnsWrapperCurr
        {
            get
            {
                return _additionalColumnsWrapperCurr;
            }
            set
            {
                Set(() => AdditionalColumnsWrapperCurr, ref _additionalColumnsWrapperCurr, value);
            }
        }

        private Boolean _isDisplayBankDetailVisible;
        private Boolean _isConfirmPaymentVisible;
        private Boolean _isRollbackGroupVisible;

        private InvoicePaymentTypeEnum _paymentType; // No need to send to UI
        private Boolean _isInvoiceSelected;
        public Boolean IsDisplayBankDetailVisible
        {
            get
            {
                return this._isDisplayBankDetailVisible;
            }
            set
            {
                this.Set(() => this.IsDisplayBankDetailVisible, ref this._isDisplayBankDetailVisible, value);
            }
        }

        public Boolean IsConfirmPaymentVisible
        {
            get
            {
                return this._isConfirmPaymentVisible;
            }
            set
            {
                this.Set(() => this.IsConfirmPaymentVisible, ref this._isConfirmPaymentVisible, value);
            }
        }

        public Boolean IsRollbackGroupVisible
        {
            get
            {
                return this._isRollbackGroupVisible;
            }
            set
            {
                this.Set(() => this.IsRollbackGroupVisible, ref this._isRollbackGroupVisible, value);
            }
        }

        private PostFixtureConfirmPaymentTypeListViewModel _payablelist;
        private PostFixtureInvoiceDetailListViewModel _invoicelist;
        /// <summary>
        /// Gets or sets Payables
        /// </summary>
        public PostFixtureConfirmPaymentTypeListViewModel PayableList
        {
            get
            {
                return _payablelist;
            }
            set
            {
                Set(() => PayableList, ref _payablelist, value);
            }
        }
        /// <summary>
        /// Gets or sets Invoices
        /// </summary>
        public PostFixtureInvoiceDetailListViewModel InvoiceList
        {
            get
            {
                return _invoicelist;
            }
            set
            {
                Set(() => InvoiceList, ref _invoicelist, value);
            }
        }

        /// <summary>
        /// Payment groups awaiting confirmation: key is a selected payee/bank wrapper (bank and
        /// currency details), value holds its invoice header ids and validation date.
        /// OnSelectionChange keeps it in step with the selection, PFConfirmPayment reads it and the
        /// confirm dialog receives the same instance.
        /// </summary>
        private readonly Dictionary<AccountsPayablePayeeAndBankWrapper, ConfirmPaymentViewModel> _supplierInvoiceList;

        private List<MenuItem> _contextMenu;
        public List<MenuItem> ContextMenu
        {
            get
            {
                return _contextMenu;
            }
            set
            {
                base.Set(() => this.ContextMenu, ref _contextMenu, value);
            }
        }
        public Boolean IsConfirmPaymentInvoice
        {
            get
            {
                return this._isConfirmPaymentInvoice;
            }
            set
            {
                this.Set(() => this.IsConfirmPaymentInvoice, ref this._isConfirmPaymentInvoice, value);
            }
        }
        public Boolean IsCreateMemoActionVisible
        {
            get
            {
                return this._isCreateMemoActionVisible;
            }
            set
            {
                this.Set(() => this.IsCreateMemoActionVisible, ref this._isCreateMemoActionVisible, value);
            }
        }
        public String AccountingCompanyId
        {
            get
            {
                return this._accountingCompanyId;
            }
            set
            {
                this.Set(() => this.AccountingCompanyId, ref this._accountingCompanyId, value);
            }
        }
        #endregion

        #region Private variable
        /// <summary>
        /// One-shot value: set by OnRollBackCompleted so the next Refresh reselects this group,
        /// then cleared there.
        /// </summary>
        private AccountsPayablePayeeAndBankWrapper _rolledbackSupplierInvoice;
        private Boolean _isConfirmPaymentInvoice;
        /// <summary>
        /// Company id and display name used only to build export file names and headers; both are
        /// set in Refresh.
        /// </summary>
        private String _coy_Id;
        private String _coyIdShortName;
        private Boolean _isCreateMemoActionVisible;
        private String _accountingCompanyId;
        /// <summary>
        /// One-shot list from the messenger, handed to the next PayableList in Refresh and then
        /// cleared.
        /// </summary>
        private List<AccountsPayablePayeeAndBankWrapper> _dateValidationFailedInvoices;
        private List<ConfirmPaymentResponse> _responseConfirmPaymentValidationErrors;
        /// <summary>
        /// Company cut-off and management dates, reloaded on each Confirm Payment before requests
        /// are built.
        /// </summary>
        private AccountingCompanyDetail _accCompanyDetails;
        #endregion

        #region Commands
        /// <summary>
        /// AdditionalColumn
        /// </summary>
        RelayCommand<Object> _additionalColumnCheckUncheckedCommand;
        public RelayCommand<Object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                // Commands are created lazily on first binding; RaiseCommandChanges skips any
                // still null, so a command never read by the view never gets a can-execute
                // refresh.
                return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<Object>(SetSelectedColumnsNumber));
            }
        }

        /// <summary>
        /// AdditionalColumn
        /// </summary>
        RelayCommand<Object> _additionalColumnCommand;
        public RelayCommand<Object> AdditionalColumnCommand
        {
            get
            {
                return _additionalColumnCommand ?? (_additionalColumnCommand = new RelayCommand<Object>(SetAdditionalColumns));
            }
        }

        private RelayCommand _confirmPaymentCommand;
        public RelayCommand PFConfirmPaymentCommand
        {
            get
            {
                // Enabled only when exactly one payable group is selected, although the dialog
                // receives every entry in _supplierInvoiceList.
                return _confirmPaymentCommand ?? (_confirmPaymentCommand = new RelayCommand(this.PFConfirmPayment, this.CanPFConfirmPayment));
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _groupedRollbackCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand GroupedRollbackCommand
        {
            get
            {
                return _groupedRollbackCommand ?? (_groupedRollbackCommand = new GalaSoft.MvvmLight.Command.RelayCommand(this.RollbackGroupConfirmation, this.CanGroupedRollbackInvoice));
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _displayBankDetailCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand DisplayBankDetailCommand
        {
            get
            {
                return _displayBankDetailCommand ?? (_displayBankDetailCommand = new GalaSoft.MvvmLight.Command.RelayCommand(this.ShowBankDetail, this.CanShowBankDetail));
            }
        }

        private RelayCommand<VGridView> _exportCommand;
        /// <summary>
        /// Gets command exporting list
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return this._exportCommand ?? (this._exportCommand = new RelayCommand<VGridView>(this.ExportConfirmPaymentList));
            }
        }

        private RelayCommand<VGridView> _exportInvoiceCommand;
        /// <summary>
        /// Gets command exporting list
        /// </summary>
        public RelayCommand<VGridView> ExportInvoiceCommand
        {
            get
            {
                return this._exportInvoiceCommand ?? (this._exportInvoiceCommand = new RelayCommand<VGridView>(this.ExportConfirmPaymentInvoiceList));
            }
        }

        private RelayCommand<VGridView> _clearFilterCommand;
        /// <summary>
        /// Gets command clearing the grid filters
        /// </summary>
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                return this._clearFilterCommand ?? (this._clearFilterCommand = new RelayCommand<VGridView>(this.ClearFilters));
            }
        }
        #endregion

        #region refresh
        /// <summary>
        /// Rebuilds the tab for a new filter. The three visibility flags are set before the null
        /// check, so they change even when parameter is null and nothing else is reloaded.
        /// </summary>
        public override void Refresh(VesselFilterItem parameter)
        {
            IsRollbackGroupVisible = true;
            IsConfirmPaymentVisible = true;
            IsDisplayBankDetailVisible = true;
            if (parameter != null)
            {
                // Reset drops the old payable list and cleans up the detail list before new ones
                // are created, so no old detail grid stays bound to a stale selection.
                this.Reset();

                AccountingCompanyId = this.GetCurrentAccountingCompanyId();
                this.IsRollbackGroupVisible = true;
                this.IsConfirmPaymentVisible = true;
                this.IsDisplayBankDetailVisible = true;

                this.IsCreateMemoActionVisible = false;

                // OnSelectionChange is passed as the callback, so every selection change in the
                // new list flows back into this view model.
                this.PayableList = new PostFixtureConfirmPaymentTypeListViewModel(this.NavigationContext, parameter.Entity, this.OnSelectionChange, this._isInvoiceTab);

                // Refresh the selection on rollback
                if (this._rolledbackSupplierInvoice != null)
                {
                    // Passed before Refresh so the reloaded list can reselect the group just
                    // rolled back; clearing the field makes this apply to one refresh only.
                    this.PayableList.ToBoSelectedItemAfterRollback = this._rolledbackSupplierInvoice;
                    this._rolledbackSupplierInvoice = null;
                }

                /// Refresh the invoices that have date validation failed after the auto offset functonality 
                if (this.PayableList != null)
                {
                    // Hand-over of failures received through SelectdateValidationFailInvoices;
                    // nulling the field means they are shown on this refresh only.
                    this.PayableList.DateVaildationFailedInvoices = this._dateValidationFailedInvoices;
                    this._dateValidationFailedInvoices = null;
                    this.PayableList.Refresh();

                    // Selection has been replaced, so the command can-execute states are
                    // re-queried.
                    this.RaiseCommandChanges();
                    //Menu - CONFIRM PAYMENT / ROLLBACK GROUP / DISPLAY SUPPLIER BANK DETAIL 

                    this._contextMenu = new List<MenuItem>();
                    // The flags were all set true above, so the menu always gets three items here;
                    // the checks matter only if these lines change.
                    if (this.IsConfirmPaymentVisible)
                    {
                        this._contextMenu.Add(new MenuItem() { Label = "Confirm Payment", Command = this.PFConfirmPaymentCommand, Icon = "ConfirmGeometry" });
                    }

                    if (this.IsRollbackGroupVisible)
                    {
                        _contextMenu.Add(new MenuItem() { Label = "Rollback Group", Command = this.GroupedRollbackCommand, Icon = "RollbackGeometry" });
                    }

                    if (this.IsDisplayBankDetailVisible)
                    {
                        this._contextMenu.Add(new MenuItem() { Label = "Display Supplier Bank Detail", Command = this.DisplayBankDetailCommand, Icon = "DisplayBankDetailGeometry" });
                    }

                    // _contextMenu was assigned to the field directly, bypassing the property
                    // setter, so the change is raised explicitly for the view.
                    this.RaisePropertyChanged(() => this.ContextMenu);

                    if (this.InvoiceList != null)
                    {
                        this.InvoiceList.IsEnabled = false;
                    }

                    // Export id: the preview wrapper's company id when present, otherwise the
                    // CoyId read from the current menu entity, which may still be null.
                    this._coy_Id = (parameter.SelectedAccountingCompanyPreviewWrapperViewModel != null) ? parameter.SelectedAccountingCompanyPreviewWrapperViewModel.AccountingCompanyId : String.Empty;
                    if (String.IsNullOrWhiteSpace(this._coy_Id))
                    {
                        this._coy_Id = this.GetCurrentAccountingCompanyId();
                    }

                    // Export header name: the entity's trimmed display text, else the preview
                    // wrapper's id-and-name, else empty.
                    if (parameter.Entity != null && !String.IsNullOrWhiteSpace(parameter.Entity.DisplayText))
                    {
                        this._coyIdShortName = parameter.Entity.DisplayText.Trim();
                    }
                    else
                    {
                        this._coyIdShortName = (parameter.SelectedAccountingCompanyPreviewWrapperViewModel != null) ? parameter.SelectedAccountingCompanyPreviewWrapperViewModel.AccountingCompanyIdAndName : string.Empty;
                    }
                }
            }
        }
        #endregion

        #region Reset
        /// <summary>
        /// Called only from Refresh. PayableList is just set to null, while InvoiceList is cleaned
        /// up first, and the existing context menu list is emptied in place.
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
        #endregion

        /// <summary>
        /// Reads the accounting company id only from a EvraToVessel menu entity that carries a
        /// CoyId identifier. Any other case returns null.
        /// </summary>
        private String GetCurrentAccountingCompanyId()
        {
            var f = this.Parameter;

            if (f != null && f.Entity != null)
            {
                if (f.Entity.UserMenuItemType == UserMenuItemType.EvraToVessel)
                {
                    if (f.Entity.OtherIdentifiers != null && f.Entity.OtherIdentifiers.ContainsKey("CoyId"))
                    {
                        return Convert.ToString(f.Entity.OtherIdentifiers["CoyId"]);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Handler for the Account/EnteredBy column checkboxes; item must be an
        /// AccountsPayableListAdditionalColumnsWrapper or nothing happens.
        /// </summary>
        public async void SetSelectedColumnsNumber(Object item)
        {
            AccountsPayableListAdditionalColumnsWrapper selectedItem = null;
            if (item != null)
            {
                selectedItem = item as AccountsPayableListAdditionalColumnsWrapper;
            }

            if (this.AdditionalColumnsWrapper != null && selectedItem != null)
            {
                // SelectedItemCount reflects all ticked columns, not just the one clicked; e.g.
                // two ticked entries give 2.
                this.AdditionalColumnsWrapper.SelectedItemCount = this.AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    this.IsAccountVisible = selectedItem.IsSelected;
                    // The Account column changes the detail grid's shape, so the InvoiceList is
                    // rebuilt with the new IsAccountVisible value instead of being toggled in
                    // place.
                    this.InvoiceList = new PostFixtureInvoiceDetailListViewModel(this.NavigationContext, this.AccountingCompanyId, this.IsAccountVisible, this._paymentType, true, null, this.IsConfirmPaymentVisible, this.IsRollbackGroupVisible, false, this._isInvoiceTab);
                    this.ReleaseCurrentCancelationToken();
                    CancellationToken token = this.CreateCurrentCancelationToken();
                    // Any earlier load is cancelled via the released token before the new one
                    // starts, and data is fetched for the first selected payable group.
                    await this.InvoiceList.GetInvoiceData(this.PayableList.SelectedItems.FirstOrDefault(), token);
                }
                else if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    this.IsEnteredByVisible = selectedItem.IsSelected;
                }
            }
        }

        /// <summary>
        /// Same pattern for the FuncCur picker, but only a visibility flag changes; no data is
        /// reloaded.
        /// </summary>
        public void SetAdditionalColumns(Object item)
        {
            PFAdditionalColumnsWrapper selectedItem = null;
            if (item != null)
            {
                selectedItem = item as PFAdditionalColumnsWrapper;
            }

            if (this.AdditionalColumnsWrapperCurr != null && selectedItem != null)
            {
                this.AdditionalColumnsWrapperCurr.SelectedItemCount = this.AdditionalColumnsWrapperCurr.Where(x => x.IsSelected).Count();
                if (selectedItem.PFAdditionalColumn == PFAccountsPayableAdditionalColumnsEnum.FuncCur)
                {
                    this.IsFuncCurrVisible = selectedItem.IsSelected;
                }
            }
        }
        /// <summary>
        /// Runs when the confirm dialog broadcasts its responses; a non-empty list triggers a full
        /// Refresh with the current Parameter, an empty list leaves the tab as it is.
        /// </summary>
        private void RefreshAfterConfirmPayment(List<ConfirmPaymentResponse> confirmedInvoices)
        {
            this._responseConfirmPaymentValidationErrors = confirmedInvoices;

            if (this._responseConfirmPaymentValidationErrors.Any() && this.Parameter != null)
            {
                this.Refresh(this.Parameter);
            }
        }

        /// <summary>
        /// Only stores the list; Refresh consumes it.
        /// </summary>
        private void SelectdateValidationFailInvoices(List<AccountsPayablePayeeAndBankWrapper> _invoicesNotProcessed)
        {
            this._dateValidationFailedInvoices = _invoicesNotProcessed;
        }

        /// <summary>
        /// Rollback callback passed to the InvoiceList built in OnSelectionChange. The stored
        /// wrapper survives until the next Refresh so that refresh can reselect it too.
        /// </summary>
        private void OnRollBackCompleted(AccountsPayablePayeeAndBankWrapper rolledbackSupplierInvoice)
        {
            this._rolledbackSupplierInvoice = rolledbackSupplierInvoice;
            this.PayableList.RefreshWithSelection(this._rolledbackSupplierInvoice);

            // Tells the other post-fixture tabs to refresh, since rolled-back invoices return to
            // the select-for-payment stage.
            Messenger.Default.Send(new PostFixtureRefreshMessage(InvoiceCommentFunctionality.SelectForPayment));

            this.RaiseCommandChanges();
        }

        #region CanSelectCurrency
        /// <summary>
        /// Exactly one selected group; zero or several disable Confirm Payment.
        /// </summary>
        private Boolean CanPFConfirmPayment()
        {
            return this.PayableList != null && this.PayableList.SelectedItems != null && this.PayableList.SelectedItems.Count() == 1;
        }

        /// <summary>
        /// The company id comes from the first selected group, and its additional info is fetched
        /// before any request is built; that call returns an empty AccountingCompanyDetail rather
        /// than null.
        /// </summary>
        private async void PFConfirmPayment()
        {
            if (PayableList != null && PayableList.SelectedItems != null && PayableList.SelectedItems.Any() && PayableList.SelectedItems[0].Entity != null)
            {
                AccountingCompanyId = PayableList.SelectedItems[0].Entity.AccountingCompanyId;
                _accCompanyDetails = await this.GetAccountCompanyAdditionalInfo(this.AccountingCompanyId);
            }

            // Requests are built only if _supplierInvoiceList has entries, even though one group
            // is selected; the selection itself adds nothing here.
            if (this._supplierInvoiceList != null && this._supplierInvoiceList.Any() && _accCompanyDetails != null)
            {
                // ManagementYearStartDate uses ManagementStartDate if it has started, or if
                // PurchMgmtStartDate has not started; otherwise PurchMgmtStartDate. E.g.
                // ManagementStartDate tomorrow and PurchMgmtStartDate last month gives
                // PurchMgmtStartDate; both null gives ManagementStartDate, i.e. null.
                List<ConfirmPaymentViewModel> invoices = this._supplierInvoiceList.Select(cpParam => new ConfirmPaymentViewModel
                {
                    InvoiceHeaderIds = cpParam.Value.InvoiceHeaderIds,
                    PurchaseLedgerCutOffDate = _accCompanyDetails.PurchaseLedgerCutOffDate,
                    AgentsLedgerCutOffDate = _accCompanyDetails.AgentsLedgerCutoffDate,
                    DateToValidate = cpParam.Value.DateToValidate,
                    VesselName = cpParam.Value.VesselName,
                    ManagementYearStartDate = ((_accCompanyDetails.ManagementStartDate.HasValue && _accCompanyDetails.ManagementStartDate.Value.Date <= System.DateTime.Today) || !(_accCompanyDetails.PurchMgmtStartDate.HasValue && _accCompanyDetails.PurchMgmtStartDate.Value.Date <= System.DateTime.Today)) ? _accCompanyDetails.ManagementStartDate : _accCompanyDetails.PurchMgmtStartDate,
                    AccountingCompanyId = AccountingCompanyId,
                    InvoiceCurrency = cpParam.Key.PaymentCurrency,
                    AccountNumber = cpParam.Key.BankAccountNo,
                    BankSwiftCode = cpParam.Key.BankSwiftCode,
                    SupplierBankSwiftCode = cpParam.Key.SupplierBankSwiftCode,
                    SupplierBankCountryCode = cpParam.Key.SupplierBankCountryCode,
                    SupplierType = cpParam.Value.SupplierType,
                    BankCurrency = cpParam.Key.BankCurrency
                }).ToList();
                // The dialog opens only when at least one request was produced.
                if (invoices.Any())
                {
                    this.NavigateToConfirmInvoiceDialogView(invoices);
                }
            }
        }
        #endregion

        #region Deserialization
        /// <summary>
        /// Navigate to the confirm payment dialog
        /// </summary>        
        private void NavigateToConfirmInvoiceDialogView(List<ConfirmPaymentViewModel> invoices)
        {
            if (invoices.Any())
            {
                // The dialog gets both the built requests and the live dictionary, and the payment
                // type is passed as Manual here regardless of _paymentType.
                this.VMService.ModuleNavigationService.AccountsPayable.CreatePFConfirmPaymentDailog(this.NavigationContext, invoices, this._supplierInvoiceList, InvoicePaymentTypeEnum.Manual);
            }
        }
        #endregion

        /// <summary>
        /// Selection callback from PayableList. It first syncs _supplierInvoiceList with the
        /// selected groups, then rebuilds the detail list for a single selection or disables it
        /// otherwise, and finally refreshes command states.
        /// </summary>
        public void OnSelectionChange()
        {
            if (this.PayableList.Select(x => !x.IsCalledFromFinalise).Any())
            {
                // Refresh the Invoice tab and set the Selected supplier check box.
                List<AccountsPayablePayeeAndBankWrapper> _InvoiceListNotForm = this.PayableList.SelectedItems.GroupJoin(this._supplierInvoiceList, s => s, sl => sl.Key, (s, grp) => new { s, grp }).Where(a => !a.grp.Any()).Select(a => a.s).ToList();
                // Selected wrappers without a dictionary key, found with a GroupJoin on the
                // wrapper's default equality. Only those with invoice ids are added, and
                // DateToValidate falls back to today when InvoiceDate is null.
                if (_InvoiceListNotForm.Any())
                {
                    foreach (var notInvoice in _InvoiceListNotForm)
                    {
                        if (notInvoice.ListOfInvoiceIds != null && notInvoice.ListOfInvoiceIds.Any())
                        {
                            this._supplierInvoiceList.Add(notInvoice, new ConfirmPaymentViewModel { InvoiceHeaderIds = notInvoice.ListOfInvoiceIds, DateToValidate = notInvoice.InvoiceDate ?? DateTime.Today, SupplierType = String.Empty });
                        }
                    }
                }

                // Remove the Invoice from groups when there will be no invoices going to the invoice tab
                if (this.PayableList.SelectedItems != null && this.PayableList.SelectedItems.Any())
                {
                    // Keys no longer selected are removed. E.g. dictionary {A,B} and selection
                    // {B,C} ends as {B,C}. When the selection is empty this step is skipped and
                    // old keys remain.
                    var _invoiceListToRemove = this._supplierInvoiceList.GroupJoin(this.PayableList.SelectedItems, sl => sl.Key, s => s, (sl, grp) => new { sl, grp }).Where(a => !a.grp.Any()).Select(a => a.sl.Key).ToList();
                    _invoiceListToRemove.ForEach(ri => { this._supplierInvoiceList.Remove(ri); });
                }
            }

            // Refresh invoice detail tab for the selected item change
            if (this.PayableList != null && this.PayableList.SelectedItems != null && this.PayableList.SelectedItems.Count == 1)
            {
                // With a single selection the company id follows the selected group, so later
                // rollback and export use that company.
                this.AccountingCompanyId = this.PayableList.SelectedItems[0].Entity.AccountingCompanyId;
                // A fresh detail list gets OnRollBackCompleted as its callback, which is how a
                // rollback in the detail grid comes back to this tab.
                this.InvoiceList = new PostFixtureInvoiceDetailListViewModel(this.NavigationContext, this.AccountingCompanyId, this.IsAccountVisible, this._paymentType, false, OnRollBackCompleted, this.IsConfirmPaymentVisible, this.IsRollbackGroupVisible, false, this._isInvoiceTab);

                this.InvoiceList.IsEnabled = true;

                //Set selected invoice to Invoice Tab ... 
                Messenger.Default.Send(new SelectionMessage<AccountsPayablePayeeAndBankWrapper>(this.PayableList.SelectedItems.First(), this.NavigationContext.ID));
            }
            else
            {
                // With zero or several groups selected the detail list is hidden and disabled
                // rather than recreated.
                if (this.InvoiceList != null)
                {
                    this.InvoiceList.IsVisible = false;
                    this.InvoiceList.IsEnabled = false;
                }
            }

            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Re-queries can-execute for every created command; called after any change to the
        /// selection or lists.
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

            if (this._additionalColumnCommand != null)
            {
                this._additionalColumnCommand.RaiseCanExecuteChanged();
            }

            if (this._additionalColumnCheckUncheckedCommand != null)
            {
                this._additionalColumnCheckUncheckedCommand.RaiseCanExecuteChanged();
            }
            if (this._clearFilterCommand != null)
            {
                this._clearFilterCommand.RaiseCanExecuteChanged();
            }
        }

        #region Group Rollback
        /// <summary>
        /// Rollback needs exactly one selected group and a current Parameter.
        /// </summary>
        public Boolean CanGroupedRollbackInvoice()
        {
            return (this.PayableList != null && this.PayableList.SelectedItems != null && this.PayableList.SelectedItems.Count == 1 && this.Parameter != null);
        }

        /// <summary>
        /// Asks Yes/No first; only an explicit true result runs the rollback.
        /// </summary>
        public void RollbackGroupConfirmation()
        {
            this.VMService.DialogService.Confirm(new EvraTo.Framework.Common.Model.DialogParameters
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = Messages.RollbackGroupConfirmMessage,
                Closed = (result) =>
                {
                    if (result == true)
                    {
                        this.GroupedRollbackInvoice();
                    }
                }
            });
        }

        /// <summary>
        /// Rolls back the vouchers of the first selected group to Available through the accounts
        /// service, then refreshes this list and the other tabs.
        /// </summary>
        public async void GroupedRollbackInvoice()
        {
            if (this.Parameter != null && this.PayableList.SelectedItems != null && this.PayableList.SelectedItems.Any())
            {
                Boolean result = false;

                // Any earlier request on this view model's token is cancelled before a new token
                // is made.
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();

                try
                {
                    RollbackInvoicesRequest rollbackInvoices = new RollbackInvoicesRequest();
                    rollbackInvoices.AccountingCompanyId = this.AccountingCompanyId;
                    // Only the first selected group's vouchers are sent; CanGroupedRollbackInvoice
                    // allows exactly one.
                    rollbackInvoices.VoucherNumbers = this.PayableList.SelectedItems.FirstOrDefault().ListOfInvoiceVouchers;
                    rollbackInvoices.FinalInvoiceStatus = InvoiceStatus.Available;

                    this.AddIsBusy();
                    // A cancelled call is swallowed, leaving result false, and the finally block
                    // always balances AddIsBusy.
                    result = await this.VMService.DataService.AccountsServiceCoreAPI.RollbackInvAvailableForPosting(rollbackInvoices, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
                // Success message, list refresh and broadcast happen only when the service reports
                // true; a failed or cancelled call gives no feedback here.
                if (result)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, Messages.InvoiceRollbackMessage);

                    // 1. Refresh the list 
                    this.PayableList.Refresh();

                    // 2. Refresh all the Tabs and reset the outstanding invoices.
                    Messenger.Default.Send(new PostFixtureRefreshMessage(InvoiceCommentFunctionality.SelectForPayment));
                }
            }
        }
        #endregion

        #region Display Supplier Bank Detail
        /// <summary>
        /// Enabled only for exactly one selected group, which ShowBankDetail relies on when it
        /// reads the first item.
        /// </summary>
        public Boolean CanShowBankDetail()
        {
            return this.PayableList != null && this.PayableList.SelectedItems != null && this.PayableList.SelectedItems.Count == 1;
        }

        /// <summary>
        /// Opens the bank detail view for the selected group's payee id and name.
        /// </summary>
        public void ShowBankDetail()
        {
            this.VMService.ModuleNavigationService.Common.NavigateBankDetailView(this.NavigationContext,
                this.PayableList.SelectedItems.FirstOrDefault().Entity.PayeeId, this.PayableList.SelectedItems.FirstOrDefault().Entity.PayeeName);
        }
        #endregion

        #region Reload
        /// <summary>
        /// Rebuilds the detail list without a rollback callback and loads data for the first
        /// selected group on a new cancellation token.
        /// </summary>
        private async Task ReloadInvoiceList()
        {
            if (this.InvoiceList != null)
            {
                this.InvoiceList.Cleanup();
                this.InvoiceList = null;
            }

            this.InvoiceList = new PostFixtureInvoiceDetailListViewModel(this.NavigationContext, AccountingCompanyId, IsAccountVisible, this._paymentType, false, null, this.IsConfirmPaymentVisible, this.IsRollbackGroupVisible, false, this._isInvoiceTab);

            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            await this.InvoiceList.GetInvoiceData(this.PayableList.SelectedItems.FirstOrDefault(), token);
        }
        #endregion

        #region Additional Methods
        /// <summary>
        /// Fetches accounting-company details for coyId. A cancelled call or a null answer yields a
        /// new empty AccountingCompanyDetail, so callers never get null.
        /// </summary>
        public async Task<AccountingCompanyDetail> GetAccountCompanyAdditionalInfo(String coyId)
        {
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.GetCurrentCancellationToken();
            AccountingCompanyDetail newEntity = null;

            this.AddIsBusy();

            try
            {
                newEntity = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (newEntity != null)
            {
                return (newEntity);
            }
            else
            {
                return (new AccountingCompanyDetail());
            }
        }

        #region ClearFilters
        /// <summary>
        /// Clears every column filter on the given grid; a null grid or null filter collection is
        /// ignored.
        /// </summary>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended so the grid refilters once after all columns are
                // cleared, not once per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (GridViewColumn gc in dataGrid.Columns)
                {
                    gc.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }
        #endregion

        #region Export Grid
        /// <summary>
        /// Exports the payable grid; refused with an information message while the list is still
        /// loading.
        /// </summary>
        private async void ExportConfirmPaymentList(VGridView grid)
        {
            if (this.PayableList != null && !this.PayableList.IsBusy)
            {
                this.IsConfirmPaymentInvoice = false;
                await this.ExportAsync(grid);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        /// <summary>
        /// Exports the invoice detail grid; sets the flag that makes ExportAsync use the invoice
        /// file name and supplier header.
        /// </summary>
        private async void ExportConfirmPaymentInvoiceList(VGridView grid)
        {
            if (this.InvoiceList != null && !this.InvoiceList.IsBusy)
            {
                this.IsConfirmPaymentInvoice = true;
                await this.ExportAsync(grid);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        /// <summary>
        /// Builds an xlsx workbook from the grid, hands it to the document service as a download
        /// and opens the saved file when a path comes back.
        /// </summary>
        private async Task ExportAsync(VGridView dataGrid)
        {
            String fileName = String.Empty;
            String header = string.Empty;
            if (!this._isConfirmPaymentInvoice)
            {
                // Time parts are not zero-padded, so 14:05:09 gives "... 14-5-9"; the date part
                // follows the current culture's short date format.
                fileName = String.Format("PostFixture-ConfirmPayment_Manual_{0}_{1} {2}-{3}-{4}", this._coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                header = String.Format("POST FIXTURE -CONFIRM PAYMENT (Manual) - {0}", this._coyIdShortName);
            }
            else
            {
                fileName = String.Format("PostFixture-ConfirmPaymentInvoices_Manual_{0}_{1} {2}-{3}-{4}", this._coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                // The invoice header adds a second line with the detail list's Supplier and
                // BankAccountNo.
                header = String.Format("POST FIXTURE -CONFIRM PAYMENT INVOICE (Manual) - {0}\n {1} ({2})", this._coyIdShortName, ((InvoiceList) as PostFixtureInvoiceDetailListViewModel).Supplier, ((InvoiceList) as PostFixtureInvoiceDetailListViewModel).BankAccountNo);
            }

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // In-memory stream for the export; it is rewound after Export so the download reads
            // from the start.
            Stream stream = new MemoryStream();

            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);

            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The file extension is the provider's first supported extension, appended to the
            // built name.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            this.AddIsBusy();
            var path = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            this.RemoveIsBusy();
            // An empty path means no file was saved, so no success message is shown and nothing is
            // opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                System.Diagnostics.Process.Start(path);
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Cleans up both child lists and the remembered rollback wrapper, unregisters the two
        /// message handlers so broadcasts stop reaching this instance, and drops the command caches
        /// before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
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
                this._rolledbackSupplierInvoice.Cleanup();
                this._rolledbackSupplierInvoice = null;
            }

            this._confirmPaymentCommand = null;
            this._groupedRollbackCommand = null;
            this._displayBankDetailCommand = null;

            // Must match the registrations in the runtime constructor; otherwise the messenger
            // keeps calling handlers on this instance.
            Messenger.Default.Unregister<List<ConfirmPaymentResponse>>(this, this.RefreshAfterConfirmPayment);
            Messenger.Default.Unregister<List<AccountsPayablePayeeAndBankWrapper>>(this, this.SelectdateValidationFailInvoices);

            if (this._dateValidationFailedInvoices != null)
            {
                this._dateValidationFailedInvoices.Clear();
                this._dateValidationFailedInvoices = null;
            }
            if (this._additionalColumnsWrapper != null)
            {
                this._additionalColumnsWrapper.Cleanup();
                this._additionalColumnsWrapper = null;
            }
            if (this._additionalColumnsWrapperCurr != null)
            {
                this._additionalColumnsWrapperCurr.Cleanup();
                this._additionalColumnsWrapperCurr = null;
            }

            this._additionalColumnCheckUncheckedCommand = null;
            this._exportCommand = null;
            this._exportInvoiceCommand = null;
            this._accCompanyDetails = null;
            this._additionalColumnCommand = null;
            //ClearFilter Changes...
            this._clearFilterCommand = null;
            // Base cleanup runs last, after this class has released its own lists and handlers.
            base.Cleanup();
        }
        #endregion
    }
}
#endregion
