/*
 * Drives one payment-type tab (manual or electronic) of the accounts-payable confirm-payment
 * screen: a payee list whose selection feeds an invoice-detail list, a confirm-payment dialog, a
 * grouped rollback and Excel exports of either grid. Refresh rebuilds both child lists for the
 * company passed in, sets which actions the user may see from security keys, and for electronic,
 * non-carrier companies loads bank details and the SEPA country list in the background.
 * OnSelectionChange keeps a dictionary of selected payees and their fetched invoice data in step
 * with the payee list's selection. ConfirmPayment later turns that dictionary into dialog input.
 * Messenger handlers registered in the constructor let other screens push a new cut-off date,
 * confirm-payment responses and date-validation failures into the tab. Cleanup unregisters them.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab
{
    #region Using Directives

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.AccountsPayable.Model;
    using EvraTo.Framework.AccountsPayable.ViewModel.Data;
    using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
    using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Module.Model;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.Resource.Controls;
    using EvraTo.Framework.Resource.Helpers;
    using Telerik.Windows;
    using Telerik.Windows.Controls.GridView;
    using Telerik.Windows.Data;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
    using System.Windows;
    using System.Windows.Media;
    using GridViewBoundColumnBase = Telerik.Windows.Controls.GridViewBoundColumnBase;
    using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
    #endregion
    /// <summary>
    /// A ViewModel for a confirm payment tab of one payment type (manual or electronic).
    /// </summary>
    public class ConfirmPaymentTypeTabViewModel :
        TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Fields

        /// <summary>
        /// Payees that failed date validation, received by message and handed once to the next
        /// payee list that Refresh builds, then cleared.
        /// </summary>
        private List<AccountsPayablePayeeAndBankWrapper> _dateValidationFailedInvoices;
        /// <summary>
        /// Last confirm-payment response list received by message, passed to every payee list that
        /// Refresh builds afterwards.
        /// </summary>
        private List<ConfirmPaymentResponse> _responseConfirmPaymentValidationErrors;
        /// <summary>
        /// Bank details for the company and payment type, loaded by GetBankDetails and passed
        /// unchanged to the confirm-payment dialog.
        /// </summary>
        private List<AccountingCompanyBankDetail> _bankDetailList;
        /// <summary>
        /// SEPA country details loaded by GetSepaList and passed to the confirm-payment dialog
        /// together with the bank details.
        /// </summary>
        private List<SepaCountryResponse> _originalSepaCountryList;
        private bool _isAccountVisible;
        private bool _isEnteredByVisible;
        /// <summary>
        /// One entry per value of the additional-columns enum. Each starts unselected and is
        /// toggled by the column chooser.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        private bool _isConfirmPaymentVisible;
        private bool _isRollbackGroupVisible;
        public AccountsPayableInvoice DefaultSelectedInvoice;
        private InvoicePaymentTypeEnum _paymentType;
        private ConfirmPaymentTypeListViewModel _payablelist;
        private InvoiceDetailListViewModel _invoicelist;
        /// <summary>
        /// Maps each payee selected in PayableList to the invoice header ids, latest invoice date
        /// and supplier type fetched for it. OnSelectionChange adds and removes entries, and
        /// ConfirmPayment reads them.
        /// </summary>
        private readonly Dictionary<AccountsPayablePayeeAndBankWrapper, ConfirmPaymentViewModel> _supplierInvoiceList;
        private List<MenuItem> _contextMenu;
        private string _exportFileName;
        private string _exportInvoiceDetailsFileName;
        /// <summary>
        /// Payee just rolled back in the invoice list. The next Refresh hands it to the new payee
        /// list to reselect it, then clears it.
        /// </summary>
        private AccountsPayablePayeeAndBankWrapper _rolledbackSupplierInvoice;
        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        private RelayCommand<AccountsPayableInvoiceWrapper> _orderDetailCommand;
        private RelayCommand _confirmPaymentCommand;
        private RelayCommand _groupedRollbackCommand;
        private RelayCommand _displayBankDetailCommand;
        /// <summary>
        /// Chooses which grid ExportConfirmPaymentListAsync and its helpers work on: true for the
        /// invoice-detail grid, false for the payee grid.
        /// </summary>
        private bool _isConfirmPaymentInvoice;
        private bool _isManual;
        private VGridView _dataGrid = null;
        private VGridView _dataGridInvoice = null;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<VGridView> _exportInvoiceCommand;
        /// <summary>
        /// Company id of the last refreshed parameter, used in the bank-detail request and in
        /// export file names.
        /// </summary>
        private string _coy_Id;
        /// <summary>
        /// Company label shown in the export sheet title. It is the code-and-name display for
        /// carrier companies and the company display for the others.
        /// </summary>
        private string _coyIdShortName;
        /// <summary>
        /// Thread culture saved by SetCulture or SetCultureInvoice before switching to the grid's
        /// language. RestoreCulture puts it back and clears it.
        /// </summary>
        private System.Globalization.CultureInfo _cultureToRestore;
        private VesselEntityType _coyType;
        private bool _isCreateMemoActionVisible;

        #endregion

        #region Properties
        /// <summary>
        /// When true, the invoice list is built to fetch and show accounts, and invoice requests
        /// ask for accounts.
        /// </summary>
        public bool IsAccountVisible
        {
            get
            {
                return _isAccountVisible;
            }
            set
            {
                Set(() => IsAccountVisible, ref _isAccountVisible, value);
            }
        }

        public bool IsEnteredByVisible
        {
            get
            {
                return _isEnteredByVisible;
            }
            set
            {
                Set(() => IsEnteredByVisible, ref _isEnteredByVisible, value);
            }
        }

        /// <summary>
        /// Backs the additional-columns chooser. AdditionalColumnCheckUncheckedCommand runs
        /// SetSelectedColumnsNumber whenever an entry is toggled.
        /// </summary>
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

        /// <summary>
        /// Set in Refresh from a security key that depends on company type and payment type. It
        /// decides whether the Confirm Payment menu item is added and is passed into the invoice
        /// list.
        /// </summary>
        public bool IsConfirmPaymentVisible
        {
            get
            {
                return _isConfirmPaymentVisible;
            }
            set
            {
                Set(() => IsConfirmPaymentVisible, ref _isConfirmPaymentVisible, value);
            }
        }

        /// <summary>
        /// Set in Refresh like IsConfirmPaymentVisible, but it controls the Rollback Group menu
        /// item.
        /// </summary>
        public bool IsRollbackGroupVisible
        {
            get
            {
                return _isRollbackGroupVisible;
            }
            set
            {
                Set(() => IsRollbackGroupVisible, ref _isRollbackGroupVisible, value);
            }
        }

        public ConfirmPaymentTypeListViewModel PayableList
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

        public InvoiceDetailListViewModel InvoiceList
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
        /// Built in Refresh as Confirm Payment and Rollback Group items (each only if permitted),
        /// followed by the invoice list's own detail menu items.
        /// </summary>
        public List<MenuItem> ContextMenu
        {
            get
            {
                return _contextMenu;
            }

            set
            {
                Set(() => ContextMenu, ref _contextMenu, value);
            }
        }

        public string ExportFileName
        {
            get
            {
                return _exportFileName;
            }
            set
            {
                Set(() => ExportFileName, ref _exportFileName, value);
            }
        }

        public string ExportInvoiceDetailsFileName
        {
            get
            {
                return _exportInvoiceDetailsFileName;
            }
            set
            {
                Set(() => ExportInvoiceDetailsFileName, ref _exportInvoiceDetailsFileName, value);
            }
        }

        public bool IsConfirmPaymentInvoice
        {
            get
            {
                return _isConfirmPaymentInvoice;
            }
            set
            {
                Set(() => IsConfirmPaymentInvoice, ref _isConfirmPaymentInvoice, value);
            }
        }

        public bool IsManual
        {
            get
            {
                return _isManual;
            }
            set
            {
                Set(() => IsManual, ref _isManual, value);
            }
        }

        public bool IsCreateMemoActionVisible
        {
            get
            {
                return _isCreateMemoActionVisible;
            }
            set
            {
                Set(() => IsCreateMemoActionVisible, ref _isCreateMemoActionVisible, value);
            }
        }
        #endregion
        #region Commands
        /// <summary>
        /// Lazily created, like every command here. RaiseCommandChanges therefore only touches
        /// commands that the view has already requested.
        /// </summary>
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                return _additionalColumnCheckUncheckedCommand
                       ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }


        /// <summary>
        /// Gets the OrderDetailCommand.
        /// </summary>
        public RelayCommand<AccountsPayableInvoiceWrapper> OrderDetailCommand
        {
            get
            {
                return _orderDetailCommand
                       ?? (_orderDetailCommand = new RelayCommand<AccountsPayableInvoiceWrapper>(NavigateToOrder));
            }
        }

        /// <summary>
        /// Enabled only while at least one payee is selected and the company is not inactive (see
        /// CanConfirmPayment).
        /// </summary>
        public RelayCommand ConfirmPaymentCommand
        {
            get
            {
                return _confirmPaymentCommand
                       ?? (_confirmPaymentCommand =
                           new RelayCommand(ConfirmPayment, CanConfirmPayment));
            }
        }

        /// <summary>
        /// Asks for confirmation first. It is enabled only for exactly one selected payee and an
        /// active company.
        /// </summary>
        public RelayCommand GroupedRollbackCommand
        {
            get
            {
                return _groupedRollbackCommand
                       ?? (_groupedRollbackCommand =
                           new RelayCommand(RollbackGroupConfirmation, CanGroupedRollbackInvoice));
            }
        }

        /// <summary>
        /// Enabled only for exactly one selected payee, whose id and name are passed to the
        /// bank-detail view.
        /// </summary>
        public RelayCommand DisplayBankDetailCommand
        {
            get
            {
                return _displayBankDetailCommand
                       ?? (_displayBankDetailCommand =
                           new RelayCommand(ShowBankDetail, CanShowBankDetail));
            }
        }

        /// <summary>
        /// The view passes in the payee grid to export. The invoice export below passes in the
        /// detail grid instead.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand
                       ?? (_exportCommand =
                           new RelayCommand<VGridView>(ExportConfirmPaymentList));
            }
        }

        public RelayCommand<VGridView> ExportInvoiceCommand
        {
            get
            {
                return _exportInvoiceCommand
                       ?? (_exportInvoiceCommand =
                           new RelayCommand<VGridView>(ExportConfirmPaymentInvoiceList));
            }
        }
        #endregion
        /// <summary>
        /// Tab title is "MANUAL" or "ELECTRONIC" from isManual, which also fixes _paymentType for
        /// the tab's life. The three messenger registrations here must match the Unregister calls
        /// in Cleanup, or the messenger keeps calling this instance.
        /// </summary>
        public ConfirmPaymentTypeTabViewModel(INavigationContext context, bool isSelected, bool isManual, VesselEntityType coyType)
          : base(context, isManual ? "MANUAL" : "ELECTRONIC", isSelected)
        {
            _coyType = coyType;
            // Only messages sent with the "RefreshPurchaseLedgerCutOff" token reach this handler.
            // The two registrations below take untokened messages of their list types.
            Messenger.Default.Register<DateTime?>(this,
                                    "RefreshPurchaseLedgerCutOff",
                                    RefreshPurchaseLedgerCutOff);
            Messenger.Default.Register<List<ConfirmPaymentResponse>>(this, RefreshAfterConfirmPayment);
            Messenger.Default.Register<List<AccountsPayablePayeeAndBankWrapper>>(this, SelectdateValidationFailInvoices);
            _paymentType = isManual
                                  ? InvoicePaymentTypeEnum.Manual
                                  : InvoicePaymentTypeEnum.Electronic;
            InvoiceList = new InvoiceDetailListViewModel(NavigationContext, false, _coyType);
            _supplierInvoiceList = new Dictionary<AccountsPayablePayeeAndBankWrapper, ConfirmPaymentViewModel>();
            // Builds one unselected wrapper per additional-columns enum value. For an enum with
            // Account and EnteredBy, for example, the chooser starts with two unticked entries.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>
            {
                EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList()
            };
        }

        /// <summary>
        /// Design-time constructor used by the XAML designer. It only fills the lists with sample
        /// data when IsInDesignMode is true.
        /// </summary>
        public ConfirmPaymentTypeTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), string.Empty)
        {
            if (IsInDesignMode)
            {
                InvoiceList.IsEnabled = true;
                InvoiceList = new InvoiceDetailListViewModel(NavigationContext, false, _coyType);
                PayableList = new ConfirmPaymentTypeListViewModel(NavigationContext, "TQAH", OnSelectionChange, InvoicePaymentTypeEnum.Manual, _responseConfirmPaymentValidationErrors, "USD");
                PayableList.Refresh();
            }

            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>
            {
                EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList()
            };
        }

        /// <summary>
        /// On re-selecting the tab, any payee selection left from before is cleared and the invoice
        /// panel is hidden and disabled. The command states are then re-evaluated before the base
        /// handler runs.
        /// </summary>
        protected override void OnSelected()
        {
            if (PayableList != null && InvoiceList != null)
            {
                if (PayableList.SelectedItems != null
                    && PayableList.SelectedItems.Any())
                {
                    InvoiceList.IsVisible = false;
                    InvoiceList.IsEnabled = false;
                    PayableList.SelectedItems.Clear();
                }
            }

            RaiseCommandChanges();
            base.OnSelected();
        }

        /// <summary>
        /// Rebuilds the tab for the chosen company, in this order: clear old children, work out
        /// permissions, create the invoice and payee lists, hand over one-shot state, load payees,
        /// build the menu and export names, then load bank data if needed. A null parameter leaves
        /// the tab as it is.
        /// </summary>
        public override async void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                // Reset cleans up the previous invoice list and empties the menu, so handlers from
                // the old company do not linger.
                Reset();

                IsConfirmPaymentVisible = false;
                IsRollbackGroupVisible = false;
                // Carrier companies and other companies read different security keys for the same
                // three actions. Manual and electronic tabs also read different keys for confirm
                // and rollback. With a blank company type both visibilities stay false.
                if (!string.IsNullOrWhiteSpace(parameter.AccountingCompanyType))
                {
                    if (parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.CarrierAccountingCompany))
                    {
                        IsConfirmPaymentVisible = _paymentType == InvoicePaymentTypeEnum.Manual ? VMService.ModuleService.GetSecurityKey("AccountsPayable", "54CA0A8C-ACFF-4AED-9999-DCF322E97159").Permission : VMService.ModuleService.GetSecurityKey("AccountsPayable", "D3308A48-1206-4C06-A840-A8CECB62F03E").Permission;
                        IsRollbackGroupVisible = _paymentType == InvoicePaymentTypeEnum.Manual ? VMService.ModuleService.GetSecurityKey("AccountsPayable", "8D4D6A7D-032F-4C59-9918-04E11514B8A0").Permission : VMService.ModuleService.GetSecurityKey("AccountsPayable", "FDA69C9E-495A-4414-B0FC-801EE56FE491").Permission;
                        IsCreateMemoActionVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "2B44DB08-629F-4126-BB8D-93FBF482497A").Permission;
                    }
                    else
                    {
                        IsConfirmPaymentVisible = _paymentType == InvoicePaymentTypeEnum.Manual ? VMService.ModuleService.GetSecurityKey("AccountsPayable", "6A9E3B09-EBA3-432D-B12F-9B650862E140").Permission : VMService.ModuleService.GetSecurityKey("AccountsPayable", "35C51800-B86D-4FA7-B2C9-AA032E0DF1A4").Permission;
                        IsRollbackGroupVisible = _paymentType == InvoicePaymentTypeEnum.Manual ? VMService.ModuleService.GetSecurityKey("AccountsPayable", "6F63134C-0D4D-4BDF-B5EF-C3B248B18F9C").Permission : VMService.ModuleService.GetSecurityKey("AccountsPayable", "9C4B8455-8B8C-4E1D-A295-89E2C75BB89A").Permission;
                        IsCreateMemoActionVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "30359BA7-EB99-49E3-B0CD-8578BF955B13").Permission;
                    }
                }

                // The invoice list gets OnRollBackCompleted as its rollback callback and the
                // permission flags just computed, so these must be set before it is created.
                IsManual = _paymentType == InvoicePaymentTypeEnum.Manual;
                InvoiceList = new InvoiceDetailListViewModel(NavigationContext, parameter.AccountingCompanyId, IsAccountVisible, _paymentType, false, OnRollBackCompleted, IsConfirmPaymentVisible, IsRollbackGroupVisible, _coyType, parameter.IsCoyInactive);
                PayableList = new ConfirmPaymentTypeListViewModel(NavigationContext, parameter.AccountingCompanyId, OnSelectionChange, _paymentType, _responseConfirmPaymentValidationErrors, parameter.BaseCurrency);
                // A payee rolled back earlier is reselected once in the new list, then forgotten,
                // so later refreshes do not reselect it again.
                if (_rolledbackSupplierInvoice != null)
                {
                    PayableList.ToBoSelectedItemAfterRollback = _rolledbackSupplierInvoice;
                    _rolledbackSupplierInvoice = null;
                }

                // Date-validation failures are likewise passed on once and cleared. A later
                // refresh without a new message therefore passes null.
                PayableList.DateVaildationFailedInvoices = _dateValidationFailedInvoices;
                _dateValidationFailedInvoices = null;
                PayableList.Refresh();
                RaiseCommandChanges();
                // The menu is only rebuilt when the invoice list exposes a detail menu. Otherwise
                // ContextMenu stays as Reset left it, cleared.
                if (InvoiceList != null && InvoiceList.ShowDetailsMenu != null)
                {
                    var menus = new List<MenuItem>();
                    if (IsConfirmPaymentVisible)
                    {
                        menus.Add(new MenuItem
                        {
                            Label = "Confirm Payment",
                            Command = ConfirmPaymentCommand,
                            Icon = "ConfirmGeometry",

                        });
                    }

                    if (IsRollbackGroupVisible)
                    {
                        menus.Add(new MenuItem
                        {
                            Label = "Rollback Group",
                            Command = GroupedRollbackCommand,
                            Icon = "RollbackGeometry",
                        });
                    }

                    menus.AddRange(InvoiceList.ShowDetailsMenu);
                    ContextMenu = menus;
                    // The invoice panel starts disabled. OnSelectionChange enables it when exactly
                    // one payee is selected.
                    InvoiceList.IsEnabled = false;
                }

                // Both names join company id, payment type and today's short date, e.g. company C1
                // on the manual tab gives "C1_Confirm Payment Manual_" followed by the date.
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Confirm Payment " + (_paymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic") + "_" + DateTime.Now.ToShortDateString());

                ExportInvoiceDetailsFileName = string.Format(Parameter.AccountingCompanyId + "_Confirm Payment " + (_paymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic") + " Details_" + DateTime.Now.ToShortDateString());
                _coy_Id = string.Empty;
                _coy_Id = parameter.AccountingCompanyId;
                // The short name is only updated when a company type is given, so otherwise the
                // previous company's label remains in export titles.
                if (!string.IsNullOrWhiteSpace(parameter.AccountingCompanyType))
                {
                    _coyIdShortName = parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.CarrierAccountingCompany) ? parameter.CoyAndCoyNameDisplay : parameter.AccountingCompanyDisplay;
                }

                // Bank details and SEPA countries are only needed for electronic payments of
                // non-carrier companies, so only that case waits for GetData.
                if (_paymentType != InvoicePaymentTypeEnum.Manual 
                    && parameter.AccountingCompanyType != EnumsHelper.GetKeyValue(AccountingCompanyType.CarrierAccountingCompany))
                {
                    await GetData();
                }
            }
        }

        #region "fetch data"
        /// <summary>
        /// Loads bank details and SEPA countries concurrently under one fresh cancellation token
        /// and a busy indicator. A cancelled load is ignored and leaves the field with its earlier
        /// value.
        /// </summary>
        public async Task GetData()
        {
            // Releasing the current token before creating a new one ties this load to the latest
            // token. Other loads in this class reuse the same token slot.
            this.ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            this.AddIsBusy();
            try
            {
                // WhenAll finishes when both loads have finished. Each load swallows its own
                // cancellation, so the outer catch only sees a cancellation raised elsewhere.
                await Task.WhenAll(GetBankDetails(token), GetSepaList(token));
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Requests bank details for the current company id and this tab's payment type, with no
        /// account-code or description filter, and stores them in _bankDetailList.
        /// </summary>
        private async Task GetBankDetails(CancellationToken token)
        {
            GetBankDetailByCoyIdAndPayTypeRequest request = new GetBankDetailByCoyIdAndPayTypeRequest
            {
                AccountingCompanyId = _coy_Id,
                PaymentType = _paymentType,
                SearchAccountCode = null,
                SearchAccountDescription = null,
            };
            try
            {
                _bankDetailList = await VMService.DataService.AccountsServiceCoreAPI.GetBankDetailByCoyIdAndPayType(request, token);
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            finally
            {
            }
        }

        /// <summary>
        /// Stores the SEPA country details from the finance service in _originalSepaCountryList for
        /// the confirm-payment dialog.
        /// </summary>
        private async Task GetSepaList(CancellationToken token)
        {
            try
            {
                _originalSepaCountryList = await VMService.DataService.SSFinanceAPI.GetSepaCountryDetail(token);
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Handles a tick or untick in the additional-columns chooser. Anything that is not a
        /// column wrapper is ignored.
        /// </summary>
        public async void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper selectedItem = null;
            if (item != null)
            {
                selectedItem = item as AccountsPayableListAdditionalColumnsWrapper;
            }

            if (AdditionalColumnsWrapper != null && selectedItem != null)
            {
                // The count is recomputed from all entries rather than adjusted by one, so it
                // stays right even if several entries changed.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();
                if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountVisible = selectedItem.IsSelected;

                    // For non-vessel companies, showing or hiding accounts needs a new invoice
                    // list built with the new flag, then reloaded for the first selected payee.
                    // Vessel companies only flip the flag.
                    if (_coyType != VesselEntityType.Vessel)
                    {
                        // This list is built with the reload flag true and no rollback callback,
                        // unlike the one built in Refresh.
                        InvoiceList = new InvoiceDetailListViewModel(NavigationContext, Parameter.AccountingCompanyId, IsAccountVisible, _paymentType, true, null, IsConfirmPaymentVisible, IsRollbackGroupVisible, _coyType, Parameter.IsCoyInactive);
                        this.ReleaseCurrentCancelationToken();
                        var token = CreateCurrentCancelationToken();
                        await InvoiceList.GetInvoiceData(PayableList.SelectedItems.FirstOrDefault(), token);
                    }
                }
                else if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByVisible = selectedItem.IsSelected;
                }
            }
        }

        /// <summary>
        /// Opens the purchasing order behind an invoice. Nothing happens unless the wrapper, its
        /// entity, the order number and the company id are all present.
        /// </summary>
        private void NavigateToOrder(AccountsPayableInvoiceWrapper selectedInvoiceDetails)
        {
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Entity != null && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order) && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.AccountingCompanyID))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceDetails.Entity.Order, selectedInvoiceDetails.Entity.AccountingCompanyID);
            }
        }
        /// <summary>
        /// Drops the payee list, cleans up and drops the invoice list, and empties the context menu
        /// before Refresh builds new ones.
        /// </summary>
        private void Reset()
        {
            PayableList = null;
            if (InvoiceList != null)
            {
                InvoiceList.Cleanup();
                InvoiceList = null;
            }

            if (ContextMenu != null)
            {
                ContextMenu.Clear();
            }
        }

        /// <summary>
        /// Receives confirm-payment responses by message. The list is kept for the next payee list,
        /// and the tab refreshes at once only when the list has entries.
        /// </summary>
        private void RefreshAfterConfirmPayment(List<ConfirmPaymentResponse> confirmedInvoices)
        {
            _responseConfirmPaymentValidationErrors = confirmedInvoices;
            if (_responseConfirmPaymentValidationErrors.Any())
                Refresh(Parameter);
        }
        /// <summary>
        /// Only stores the payees. They take effect on the next Refresh.
        /// </summary>
        private void SelectdateValidationFailInvoices(List<AccountsPayablePayeeAndBankWrapper> _invoicesNotProcessed)
        {
            _dateValidationFailedInvoices = _invoicesNotProcessed;
        }
        /// <summary>
        /// Called by the invoice list after a rollback. It remembers the payee for the next
        /// Refresh, reloads the payee list keeping that payee selected, notifies listeners and
        /// re-checks commands.
        /// </summary>
        private void OnRollBackCompleted(AccountsPayablePayeeAndBankWrapper rolledbackSupplierInvoice)
        {
            _rolledbackSupplierInvoice = rolledbackSupplierInvoice;
            PayableList.RefreshWithSelection(_rolledbackSupplierInvoice);
            Messenger.Default.Send<InvoiceCommentFunctionality>(InvoiceCommentFunctionality.SelectForPayment);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Requires a non-empty payee selection and an active company. For example, two selected
        /// payees of an active company enable the command.
        /// </summary>
        private bool CanConfirmPayment()
        {
            return PayableList != null && PayableList.SelectedItems != null && PayableList.SelectedItems.Any() && Parameter != null && !Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Sends the payees in _supplierInvoiceList to the confirm-payment dialog. Electronic
        /// payments are blocked when any payee has validation errors and ask first when any payee
        /// lacks a supplier email. With no stored payees nothing happens.
        /// </summary>
        private void ConfirmPayment()
        {
            if (_supplierInvoiceList != null && _supplierInvoiceList.Any())
            {
                if (_paymentType == InvoicePaymentTypeEnum.Electronic)
                {
                    // Any payee with a non-empty validation error list stops the whole batch with
                    // one error alert. Manual payments skip this check.
                    if (_supplierInvoiceList.Where(x => x.Key.ConfirmValidationErrorsList != null && x.Key.ConfirmValidationErrorsList.Any()).ToList().Any())
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, Messages.SomeSelectedSuppliersHaveInvalidDataMessage);
                        return;
                    }
                }

                // Builds one dialog entry per stored payee, mixing fetched invoice data from the
                // value with bank and currency data from the payee key. For non-vessel companies
                // the management start date is the vessel date if it is set and not after today,
                // or if the purchasing date is missing or in the future. Otherwise it is the
                // purchasing date. For example, a vessel date next month with a purchasing date
                // last year gives the purchasing date.
                var invoices = _supplierInvoiceList.Select(cpParam => new ConfirmPaymentViewModel

                {
                    InvoiceHeaderIds = cpParam.Value.InvoiceHeaderIds,
                    PurchaseLedgerCutOffDate = Parameter.PurchaseLedgerCutOffDate,
                    DateToValidate = cpParam.Value.DateToValidate,
                    VesselName = cpParam.Value.VesselName,
                    ManagementYearStartDate = _coyType == VesselEntityType.Vessel ? (DateTime?)null : (Parameter.VesselManagementStartDate != null && Parameter.VesselManagementStartDate.Value.Date <= DateTime.Today) || !(Parameter.VesPurchManagementStartDate != null && Parameter.VesPurchManagementStartDate.Value.Date <= DateTime.Today) ? Parameter.VesselManagementStartDate : Parameter.VesPurchManagementStartDate,
                    AccountingCompanyId = Parameter.AccountingCompanyId,
                    PayeeId = cpParam.Key.PayeeId,
                    InvoiceCurrency = cpParam.Key.PaymentCurrency,
                    AccountNumber = cpParam.Key.BankAccountNo,
                    BankSwiftCode = cpParam.Key.BankSwiftCode,
                    SupplierBankSwiftCode = cpParam.Key.SupplierBankSwiftCode,
                    SupplierBankCountryCode = cpParam.Key.SupplierBankCountryCode,
                    SupplierType = cpParam.Value.SupplierType,
                    BankCurrency = cpParam.Key.BankCurrency
                }).ToList();

                // Manual payments go straight to the dialog. Electronic payments first check
                // supplier emails.
                if (IsManual)
                {
                    if (invoices.Any())
                        NavigateToConfirmInvoiceDialogView(invoices);
                }
                else
                {
                    // Answering No, or closing the dialog without a value, stops the confirmation.
                    // Only an explicit Yes opens the confirm-payment dialog.
                    var emailIdMissingPayees = _supplierInvoiceList.Where(x => x.Key.IsSupplierEmailIdMissing).ToList();
                    if (emailIdMissingPayees.Any())
                    {
                        var parameters = new DialogParameters
                        {
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Content = Messages.SupplierEmailAddressMissingMessage,
                            Closed = response =>
                            {
                                if (response.HasValue && response.Value)
                                {
                                    NavigateToConfirmInvoiceDialogView(invoices);
                                }
                            }
                        };
                        this.VMService.DialogService.Confirm(parameters);
                    }
                    else
                    {
                        NavigateToConfirmInvoiceDialogView(invoices);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the confirm-payment dialog with the entries, the payee dictionary, the company
        /// type, the payment type and the cached bank and SEPA lists. An empty entry list opens
        /// nothing.
        /// </summary>
        private void NavigateToConfirmInvoiceDialogView(List<ConfirmPaymentViewModel> invoices)
        {
            if (invoices.Any())
            {
                VMService.ModuleNavigationService.AccountsPayable.CreateConfirmPaymentDailog(NavigationContext, invoices, _supplierInvoiceList, _coyType, IsManual ? InvoicePaymentTypeEnum.Manual : InvoicePaymentTypeEnum.Electronic, _bankDetailList, _originalSepaCountryList);
            }
        }

        /// <summary>
        /// Applies a cut-off date pushed by message to the current parameter and, when present, its
        /// company detail. A null date or a tab never refreshed changes nothing.
        /// </summary>
        private void RefreshPurchaseLedgerCutOff(DateTime? purchaseLedgerCutOffDate)
        {
            if (Parameter != null && purchaseLedgerCutOffDate.HasValue)
            {
                Parameter.PurchaseLedgerCutOffDate = purchaseLedgerCutOffDate;
                if (Parameter.AccountingCompanyDetail != null)
                    Parameter.AccountingCompanyDetail.PurchaseLedgerCutOffDate = purchaseLedgerCutOffDate.Value;
            }
        }

        /// <summary>
        /// Runs whenever the payee selection changes. It fetches invoice data for newly selected
        /// payees, drops entries for deselected ones, then enables the invoice panel and broadcasts
        /// the payee when exactly one is selected.
        /// </summary>
        public async void OnSelectionChange()
        {
            if (PayableList.Select(x => !x.IsCalledFromFinalise).Any())
            {
                // GroupJoin against the dictionary keys finds selected payees with no entry yet.
                // For example, selection {A,B} with keys {A} gives added = {B}.
                var added = PayableList.SelectedItems.GroupJoin(_supplierInvoiceList, s => s, sl => sl.Key, (s, grp) => new { s, grp }).Where(a => !a.grp.Any()).Select(a => a.s).ToList();
                if (added.Any())
                {
                    foreach (var ai in added)
                    {
                        List<AccountsPayableInvoice> postedInvoicesList = null;
                        var filterRequest = new AccountsPayableInvoiceToConfirmRequest();
                        filterRequest.AccoutingCompanyId = ai.AccountingCompanyId;
                        filterRequest.DateStateChange = ai.SelectedForPaymentDate;
                        filterRequest.InvoiceCurrencyId = ai.PaymentCurrency;
                        filterRequest.PayeeId = ai.PayeeId;
                        filterRequest.PaymentAccountCode = ai.BankAccountNo;
                        filterRequest.AstId = ai.AstId;
                        filterRequest.InvoicePaymentType = _paymentType;
                        filterRequest.IsFetchAccounts = IsAccountVisible;
                        // Each payee's fetch takes a fresh token, so only the latest request holds
                        // the current token.
                        this.ReleaseCurrentCancelationToken();
                        var token = CreateCurrentCancelationToken();
                        this.AddIsBusy();
                        try
                        {
                            // Vessel companies use a paged endpoint gathered by the shared paging
                            // helper. Other companies use a single call with the same filter.
                            if (_coyType == VesselEntityType.Vessel)
                            {
                                postedInvoicesList = await SharedFunctions.GetTotalItemsByPagedServiceAsync<AccountsPayableInvoice>(800, pageRequest => VMService.DataService.AccountsServiceCoreAPI.EntGetAPInvToConfirm(new CorePagedRequest<AccountsPayableInvoiceToConfirmRequest>(pageRequest, filterRequest), token));
                            }
                            else
                            {
                                postedInvoicesList = await VMService.DataService.AccountsServiceCoreAPI.GetAccPayableInvoicesToConfirm(filterRequest, token);
                            }

                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            this.RemoveIsBusy();
                        }
                        // A payee gets an entry only when invoices came back. A cancelled or empty
                        // fetch leaves it out, so ConfirmPayment will not send it.
                        if (postedInvoicesList != null && postedInvoicesList.Any())
                        {
                            // DateToValidate is the latest invoice date among the payee's
                            // invoices. SupplierType is the vessel-managed key when any invoice
                            // comes from the entry queue or a job invoice, and empty otherwise.
                            _supplierInvoiceList.Add(ai, new ConfirmPaymentViewModel
                            {
                                InvoiceHeaderIds = postedInvoicesList.Select(i => i.InvoiceHeaderId).ToList(),
                                DateToValidate = postedInvoicesList.Max(x => x.InvoiceDate).Value,
                                SupplierType = postedInvoicesList.Any(i => i.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.EntryQueue) || i.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.JobInvoice)) ? EnumsHelper.GetKeyValue(CompanyTypeEnum.VesselManaged) : string.Empty,
                            });
                        }
                        postedInvoicesList = null;
                    }
                }


                // Removal runs only while something is still selected. When the selection becomes
                // empty, the dictionary keeps its entries. Keys {A,B} with selection {A} remove B.
                if (PayableList.SelectedItems != null && PayableList.SelectedItems.Any())
                {
                    var removed = _supplierInvoiceList.GroupJoin(PayableList.SelectedItems, s => s.Key, sl => sl, (s, grp) => new { s, grp }).Where(a => !a.grp.Any()).Select(a => a.s).ToList();
                    removed.ForEach(ri =>
                                        {
                                            _supplierInvoiceList.Remove(ri.Key);
                                        });
                }
            }
            // Exactly one selected payee enables the invoice panel and announces that payee,
            // tagged with this navigation context's id. Zero or several selected payees hide and
            // disable the panel.
            if (PayableList != null && PayableList.SelectedItems != null && PayableList.SelectedItems.Count == 1)
            {
                InvoiceList.IsEnabled = true;
                Messenger.Default.Send(new SelectionMessage<AccountsPayablePayeeAndBankWrapper>(PayableList.SelectedItems.First(), NavigationContext.ID));
            }
            else
            {
                InvoiceList.IsVisible = false;
                InvoiceList.IsEnabled = false;
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Makes the view re-query CanExecute for the three commands with conditions. Commands not
        /// created yet are skipped, because they evaluate fresh when first created.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_confirmPaymentCommand != null)
            {
                _confirmPaymentCommand.RaiseCanExecuteChanged();
            }

            if (_groupedRollbackCommand != null)
            {
                _groupedRollbackCommand.RaiseCanExecuteChanged();
            }

            if (_displayBankDetailCommand != null)
            {
                _displayBankDetailCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Grouped rollback works on one payee's invoices, so exactly one selected payee and an
        /// active company are required.
        /// </summary>
        public bool CanGroupedRollbackInvoice()
        {
            return PayableList != null && PayableList.SelectedItems != null && PayableList.SelectedItems.Count == 1 && Parameter != null && !Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Asks a Yes/No question. Only a true result starts GroupedRollbackInvoice, so No or
        /// closing the dialog does nothing.
        /// </summary>
        public void RollbackGroupConfirmation()
        {
            var parameters = new DialogParameters
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = Messages.RollbackGroupConfirmMessage,
                Closed = result =>
                {
                    if (result == true)
                    {
                        GroupedRollbackInvoice();
                    }
                }
            };

            VMService.DialogService.Confirm(parameters);
        }

        /// <summary>
        /// Reloads the invoice list for the selected payee, then asks the service to roll all its
        /// voucher numbers back to Pending. On success it informs the user, reloads payees and
        /// notifies listeners.
        /// </summary>
        public async void GroupedRollbackInvoice()
        {
            // The reload must finish first, because the voucher numbers are read from the freshly
            // loaded InvoiceList.InvoiceDetails.
            await ReloadInvoiceList();
            if (Parameter != null)
            {
                bool result = false;
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                try
                {
                    // Sends every voucher currently in the invoice list in one request, with
                    // Pending as the status they should end in.
                    var rollbackInvoices = new RollbackInvoicesRequest
                    {
                        AccountingCompanyId = Parameter.AccountingCompanyId,
                        VoucherNumbers = InvoiceList.InvoiceDetails.Select(x => x.VoucherNumber).ToList(),
                        FinalInvoiceStatus = InvoiceStatus.Pending
                    };
                    this.AddIsBusy();
                    result = await VMService.DataService.AccountsServiceCoreAPI.RollbackInvAvailableForPosting(rollbackInvoices, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // A false result or a cancelled call leaves result false, so no alert or refresh
                // happens.
                if (result)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Info, Messages.InvoiceRollbackMessage);
                    PayableList.Refresh();
                    Messenger.Default.Send<InvoiceCommentFunctionality>(InvoiceCommentFunctionality.SelectForPayment);
                }
            }
        }

        /// <summary>
        /// Same single-selection rule as the rollback, but it allows inactive companies.
        /// </summary>
        public bool CanShowBankDetail()
        {
            return PayableList != null && PayableList.SelectedItems != null && PayableList.SelectedItems.Count == 1;
        }

        /// <summary>
        /// Opens the bank detail view for the single selected payee's id and name.
        /// </summary>
        public void ShowBankDetail()
        {
            VMService.ModuleNavigationService.Common.NavigateBankDetailView(NavigationContext, PayableList.SelectedItems.FirstOrDefault().Entity.PayeeId, PayableList.SelectedItems.FirstOrDefault().Entity.PayeeName);
        }

        /// <summary>
        /// Replaces the invoice list with a fresh one, without a rollback callback, for the current
        /// company and flags. It then loads invoices for the first selected payee under a new
        /// token.
        /// </summary>
        private async Task ReloadInvoiceList()
        {
            if (InvoiceList != null)
            {
                InvoiceList.Cleanup();
                InvoiceList = null;
            }

            InvoiceList = new InvoiceDetailListViewModel(NavigationContext, Parameter.AccountingCompanyId, IsAccountVisible, _paymentType, false, null, IsConfirmPaymentVisible, IsRollbackGroupVisible, _coyType, Parameter.IsCoyInactive);
            this.ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await InvoiceList.GetInvoiceData(PayableList.SelectedItems.FirstOrDefault(), token);
        }

        #region "Export to Excel"
        /// <summary>
        /// Remembers the payee grid and marks the export as the payee export before the shared
        /// export runs.
        /// </summary>
        private async void ExportConfirmPaymentList(VGridView grid)
        {
            _dataGrid = grid;
            IsConfirmPaymentInvoice = false;

            await ExportConfirmPaymentListAsync();
        }

        /// <summary>
        /// Same as the payee export, but it remembers the detail grid and sets
        /// IsConfirmPaymentInvoice so the shared export picks the invoice layout.
        /// </summary>
        private async void ExportConfirmPaymentInvoiceList(VGridView grid)
        {
            _dataGridInvoice = grid;
            IsConfirmPaymentInvoice = true;

            await ExportConfirmPaymentListAsync();

        }

        /// <summary>
        /// Exports the chosen grid to an xlsx stream, hands it to the document download service,
        /// then opens the saved file. The thread culture is switched to the grid's language for the
        /// export and restored afterwards.
        /// </summary>
        private async Task ExportConfirmPaymentListAsync()
        {
            string fileName = string.Empty;
            // The culture is set before the file name is built, so the short date in the name
            // follows the grid's language when that culture was applied.
            if (IsConfirmPaymentInvoice)
            {
                SetCultureInvoice();
                fileName = string.Format("ConfirmPaymentInvoice_{0}_{1}_{2} {3}-{4}-{5}", _paymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic", _coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            }
            else
            {
                SetCulture();
                fileName = string.Format("ConfirmPayment_{0}_{1} {2}-{3}-{4}", _paymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic", _coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            }
            // The workbook is written to an in-memory stream, which the download service receives
            // as its byte stream.
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            // Generate the spreadsheet from the grid's data using the formats library.
            var workbook = IsConfirmPaymentInvoice ? CreateWorkbook(_dataGridInvoice) : CreateWorkbook(_dataGrid);

            formatProvider.Export(workbook, stream);
            // The stream is rewound after Export so the download service reads it from the start.
            // The file name gets the provider's first supported extension.
            stream.Seek(0, SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            this.AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            this.RemoveIsBusy();

            // Restored after the download has finished, so date and number text written during the
            // export used the grid's culture.
            RestoreCulture();

            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Data exported successfully");
                System.Diagnostics.Process.Start(path);
            }

        }

        /// <summary>
        /// Switches the current thread culture to the payee grid's language when the grid respects
        /// its localization language. The old culture is saved only when the names differ, ignoring
        /// case.
        /// </summary>
        private void SetCulture()
        {
            // If the user has set a specific language for the grid,
            // the file should be exported using this language.
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                System.Globalization.CultureInfo cultureToSet = null;
                cultureToSet = _dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name,
                    cultureToSet.Name, StringComparison.OrdinalIgnoreCase))
                {
                    this._cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = cultureToSet;
                }
            }
        }

        /// <summary>
        /// Same as SetCulture, but for the invoice-detail grid.
        /// </summary>
        private void SetCultureInvoice()
        {
            // If the user has set a specific language for the grid,
            // the file should be exported using this language.
            if (_dataGridInvoice.IsLocalizationLanguageRespected)
            {
                System.Globalization.CultureInfo cultureToSet = null;
                cultureToSet = _dataGridInvoice.Language.GetSpecificCulture();

                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name,
                    cultureToSet.Name, StringComparison.OrdinalIgnoreCase))
                {
                    this._cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = cultureToSet;
                }
            }
        }

        /// <summary>
        /// Puts back the culture saved by SetCulture or SetCultureInvoice. It does nothing when no
        /// switch happened.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// Builds a one-sheet workbook from the grid's bound columns in display order, sets widths
        /// and column formats, writes the header when the grid shows headers, then writes the title
        /// and data rows.
        /// </summary>
        private Telerik.Windows.Documents.Spreadsheet.Model.Workbook CreateWorkbook(Telerik.Windows.Controls.RadGridView grid)
        {
            var workbook = new Telerik.Windows.Documents.Spreadsheet.Model.Workbook();
            var worksheet = workbook.Worksheets.Add();

            workbook.History.IsEnabled = false;
            // Only bound columns are kept, so template or other unbound columns are left out of
            // the file.
            var columns = ((System.Collections.IEnumerable)grid.Columns).OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            // Remove Notes Column 
            if (!IsConfirmPaymentInvoice)
            {
                // For the payee export, the first column in display order is dropped.
                columns.Remove(columns.FirstOrDefault());
            }

            // The helper receives the grid's group-descriptor count along with the columns and
            // returns the worksheet to use.
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);

            this.SetFormatForColumn(worksheet, columns);

            int startRowIndex = 0;
            // startRowIndex becomes 1 when headers are shown. AddDataRows then writes items from
            // row 3, below the header on row 2.
            if (grid.ShowColumnHeaders)
            {
                this.AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                startRowIndex = 1;
            }

            this.AddDataRows(
                workbook,
                worksheet,
                startRowIndex,
                0,
                grid.Items, columns);

            return workbook;
        }


        /// <summary>
        /// Gives column i of the sheet the font, wrapping, size, visibility and alignment of the
        /// i-th exported column, so sheet columns must match the columns list in order.
        /// </summary>
        private void SetFormatForColumn(Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily font = new ThemableFontFamily(new FontFamily("Arial"));
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(font);
                worksheet.Columns[i].SetIsWrapped(true);
                // 8 points becomes 8 / 0.75, about 10.67, through PointToPixelConverter.
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                // Columns hidden in the grid stay in the sheet but are hidden, so the cell
                // positions still line up with the columns list.
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);
                var cellHorizontalAlignment = columns[i].TextAlignment;
                if (cellHorizontalAlignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Left);
                }
                else if (cellHorizontalAlignment == System.Windows.TextAlignment.Right)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[i].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Center);
                }
            }
        }
        /// <summary>
        /// Writes one header cell per column on row 2 with the shared header style. The caller's
        /// group count is overwritten with 0, so headers always start in column 0.
        /// </summary>
        private void AddHeaderRow(
            Telerik.Windows.Documents.Spreadsheet.Model.Workbook workbook,
            Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet,
            int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;
            var startColumnIndex = numberOfGroupDescriptors;
            // Row 3 is set to 60 points here. The height loop in AddDataRows later sets row 3
            // again.
            worksheet.Rows[3].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(60), true));
            CellStyle headerCellStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            headerCellStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerCellStyle);
            for (int i = 0; i < columns.Count; i++)
            {
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    // Text-block headers export their Text. Any other non-null header exports its
                    // ToString, and a null header leaves the cell empty but still styled.
                    worksheet.Cells[2, startColumnIndex + i].SetValue(((System.Windows.Controls.TextBlock)columns[i].Header).Text);
                }
                else if (columns[i].Header != null)
                {
                    worksheet.Cells[2, startColumnIndex + i].SetValue(columns[i].Header.ToString());
                }
                worksheet.Cells[2, startColumnIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes the merged title over rows 0 and 1, then one row per item starting at
        /// startRowIndex + 2. Dates are written as short date text and decimals as numbers rounded
        /// to two places.
        /// </summary>
        private void AddDataRows(
            Telerik.Windows.Documents.Spreadsheet.Model.Workbook workbook,
            Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet,
            int startRowIndex,
            int startColumnIndex,
            System.Collections.IList items,
            IList<GridViewBoundColumnBase> columns)
        {
            CellStyle dataCellStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            dataCellStyle = SpreadsheetHelper.SetGridDataRowStyle(dataCellStyle);

            // The title spans rows 0 to 1 across all exported columns. With five columns, for
            // example, cells A1 to E2 merge.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            if (IsConfirmPaymentInvoice)
            {
                if (InvoiceList != null)
                {
                    worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("CONFIRM PAYMENT INVOICE ({0}) -  {1} \n {2} ({3})", _paymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic", _coyIdShortName, InvoiceList.Supplier, InvoiceList.BankAccountNo));
                }
                else
                {
                    worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("CONFIRM PAYMENT INVOICE ({0}) -  {1}", _paymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic", _coyIdShortName));
                }
            }
            else
            {
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("CONFIRM PAYMENT ({0}) -  {1}", _paymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic", _coyIdShortName));
            }
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill headerFill =
           new PatternFill(PatternType.Solid, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(headerFill);


            // Heights are set for items.Count + 3 rows: row 2 is 30 points and every other row 20
            // points. For two items, rows 0 to 4 are sized.
            for (int rowIndex = 0; rowIndex < items.Count + 3; rowIndex++)
            {
                if (rowIndex == 2)
                    worksheet.Rows[rowIndex].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(30), true));
                else
                    worksheet.Rows[rowIndex].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(20), true));

                // The rowIndex test stops cell writing for the three extra sized rows, so only
                // indexes below items.Count are read from the item list.
                for (int columnIndex = 0; rowIndex < items.Count && columnIndex < columns.Count; columnIndex++)
                {
                    var value = columns[columnIndex].GetValueForItem(items[rowIndex]);
                    if (value != null && value is DateTime)
                    {
                        // Dates are written as text in the current thread culture, which the
                        // export may have switched to the grid's language.
                        value = ((DateTime)value).Date.ToShortDateString();
                    }
                    if (value != null && value is decimal)
                    {
                        // Decimals are rounded to two places, e.g. 1234.567 becomes 1234.57.
                        value = decimal.Round((decimal)value, 2);
                    }

                    // With the header shown (startRowIndex 1), item 0 lands on row 3. Without it,
                    // item 0 lands on row 2.
                    var cellRow = startRowIndex + rowIndex + 2;
                    var cellColumn = startColumnIndex + columnIndex;

                    if (value != null && value is decimal)
                    {
                        double dblValue = 0;
                        // The rounded decimal is written as a double with a thousands format, so
                        // 1234.57 is shown as 1,234.57 and stays numeric in the sheet.
                        dblValue = Math.Round(Convert.ToDouble(value.ToString()), 2);
                        worksheet.Cells[cellRow, cellColumn].SetFormat(new Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat("#,##0.00"));
                        worksheet.Cells[cellRow, cellColumn].SetValue(dblValue);
                    }
                    else
                    {
                        worksheet.Cells[cellRow, cellColumn].SetValue((value != null) ? value.ToString() : null);
                    }

                    worksheet.Cells[cellRow, cellColumn].SetStyleName("GridDataRowStyle");
                }
            }
        }
        /// <summary>
        /// Converts points to pixels as point / 0.75, i.e. 96 pixels per 72 points: 20 becomes
        /// about 26.67 and 60 becomes 80.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }
        #endregion
        /// <summary>
        /// Cleans up and drops both child lists, the menu, the rolled-back payee and the column
        /// wrappers. It drops the commands and grids, and unregisters the three messenger handlers
        /// that the constructor registered, before running the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_payablelist != null)
            {
                _payablelist.Cleanup();
                _payablelist = null;
            }

            if (_invoicelist != null)
            {
                _invoicelist.Cleanup();
                _invoicelist = null;
            }
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }
            if (_rolledbackSupplierInvoice != null)
            {
                _rolledbackSupplierInvoice.Cleanup();
                _rolledbackSupplierInvoice = null;
            }
            _confirmPaymentCommand = null;
            _groupedRollbackCommand = null;
            _displayBankDetailCommand = null;
            // The token and handler must match the constructor's registration for this unregister
            // to remove it.
            Messenger.Default.Unregister<DateTime?>(this,
                                            "RefreshPurchaseLedgerCutOff",
                                            RefreshPurchaseLedgerCutOff);
            Messenger.Default.Unregister<List<ConfirmPaymentResponse>>(this, RefreshAfterConfirmPayment);
            Messenger.Default.Unregister<List<AccountsPayablePayeeAndBankWrapper>>(this, SelectdateValidationFailInvoices);
            _dataGrid = null;
            _dataGridInvoice = null;
            if (_dateValidationFailedInvoices != null)
            {
                _dateValidationFailedInvoices.Clear();
                _dateValidationFailedInvoices = null;
            }
            if (_additionalColumnsWrapper != null)
            {
                _additionalColumnsWrapper.Cleanup();
                _additionalColumnsWrapper = null;
            }
            _cultureToRestore = null;
            this._additionalColumnCheckUncheckedCommand = null;
            this._orderDetailCommand = null;

            this._exportCommand = null;
            this._exportInvoiceCommand = null;
            base.Cleanup();
        }
    }
}
