/*
 * Backs a side panel for one payee-and-bank selection while payments are being finalised. Refresh
 * builds a request from the selected wrapper and loads the invoices to finalise through either an
 * entity or a non-entity service call. CalculateFunctionalAmount then converts the payment, bank,
 * settled, charge and FX amounts into the functional currency, and CalculateAmount lays them out
 * as rows. The constructor captures the company id, entity flag, functional currency and payment
 * type, which the request, the invoice dialogs and the export title reuse. Invoice selection
 * drives the view and memo commands and the selected total through RaiseCommandChanges, while
 * separate paths fetch account lines for a voucher, download an invoice document and export the
 * bound grid to an xlsx workbook.
 */
#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.Common.Helpers;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Document;
using AccountsPayableInvoice = EvraTo.DataServices.Shared.Contracts.Accounts.AccountsPayableInvoice;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using System.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.IO;
using System.Threading;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using System.Windows.Media;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

#endregion

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    /// <summary>
    ///     This class represents the side detail VIEW MODEL of selected payee.
    /// </summary>
    public class SideDetailViewModel : BaseDetailsViewModel<AccountsPayablePayeeAndBankWrapper>
    {

        #region Fields
        /// <summary>
        /// Copy of IsAccountVisible taken after each additional-column toggle; Refresh sends it as
        /// FinaliseInvoiceRequest.IsFetchAccounts, so the Account column decides whether account
        /// data is requested.
        /// </summary>
        private bool _isFetchAccounts;
        private bool _isAccountVisible;
        private bool _isEnteredByVisible;
        /// <summary>
        /// Backing list for the additional-column picker; every constructor fills it with one
        /// unselected wrapper per AccountsPayableListAdditionalColumnsEnum value.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        private SpecialisedObservableCollection<Lookup> _lineDetailsList;
        /// <summary>
        /// Only ever true when the caller asked for it and the panel is not shown as a dialogue
        /// (see the second constructor).
        /// </summary>
        private bool _isFinalisePaymentVisible;
        private bool _isFinalisePaymentDialogue;
        /// <summary>
        /// Accounting company id from the constructor parameter; in post-fixture mode Refresh
        /// overwrites it with entity.CoyId. Refresh, the memo header, the invoice dialogs and both
        /// export file names all read it, and Refresh does nothing for finalise calls while it is
        /// null.
        /// </summary>
        private string _coyId;
        /// <summary>
        /// Invoices returned by Refresh; replaced wholesale on each successful load, so listeners
        /// bound to the old instance do not see the new one.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayableInvoiceWrapper> _invoiceFinaliseDetails;
        /// <summary>
        /// Five labelled rows rebuilt from scratch by CalculateAmount each time the functional
        /// amounts are recalculated.
        /// </summary>
        private SpecialisedObservableCollection<FinaliseAmountDetails> _amountDetails;
        private List<MenuItem> _contextMenu;
        /// <summary>
        /// Functional currency of the accounting company; it is the target currency of every
        /// conversion in CalculateFunctionalAmount.
        /// </summary>
        private string _baseCur;
        /// <summary>
        /// Settlement, bank charges and FX amounts are copied from the selected wrapper and are
        /// converted using the bank currency's rate, and CalculateAmount labels them with the bank
        /// currency.
        /// </summary>
        private decimal? _settlementAmount;
        private decimal? _bankChargesAmount;
        private decimal? _fxAmount;
        private PayeeBankDetail _finaliseDetail;
        /// <summary>
        /// Functional-currency equivalents filled by CalculateFunctionalAmount; they stay null
        /// until a currency history has been returned at least once.
        /// </summary>
        private decimal? _paymentFuncAmount;
        private decimal? _bankFuncAmount;
        private decimal? _settledFuncAmount;
        private decimal? _bankChargesFuncAmount;
        private decimal? _fxFuncAmount;
        private string _exportInvoiceDetailsFileName;
        /// <summary>
        /// Payment type text from the constructor; "Electronic" makes Refresh add the pay note
        /// number, and a null value is replaced by "Manual" the first time the workbook title is
        /// written.
        /// </summary>
        private string _paymentType;
        /// <summary>
        /// Culture that SetCulture replaced on the current thread; RestoreCulture puts it back and
        /// clears it, so it is non-null only during an export.
        /// </summary>
        private CultureInfo _cultureToRestore;
        /// <summary>
        /// Company label used in the export title; for entity companies it uses the code-and-name
        /// display, otherwise the accounting company display.
        /// </summary>
        private string _coyIdShortName;
        /// <summary>
        /// True when the company type equals the Entity key value; it selects the paged entity
        /// service, the entity invoice dialog and the entity security key, and it also hides VChat.
        /// </summary>
        private bool _isForEntity;
        /// <summary>
        /// Sum of FunctionalAmount over the selected invoices, recomputed on every selection change
        /// by RaiseCommandChanges.
        /// </summary>
        private decimal _totalFunctionalAmount;
        private bool _isCreateMemoActionVisible;
        /// <summary>
        /// Inactive company flag from the constructor; it blocks CanCreateInvoiceMemo even when
        /// exactly one invoice is selected.
        /// </summary>
        private bool _isCoyInactive;
        private bool _isForPostFixture;
        private bool _showVChatOnView;
        /// <summary>
        /// Company-specific rate helper created on the first qualifying Refresh and re-pointed at
        /// the current company on later ones; CalculateFunctionalAmount prefers it over currency
        /// history when it has a rate.
        /// </summary>
        private AccCompanyCurrencyRateHelper _accCmpCurrRateHelper;

        #endregion

        #region Properties

        /// <summary>
        /// Set from the Account column checkbox in SetSelectedColumnsNumber and mirrored into
        /// _isFetchAccounts.
        /// </summary>
        public bool IsAccountVisible
        {
            get { return _isAccountVisible; }
            set { Set(() => IsAccountVisible, ref _isAccountVisible, value); }
        }

        /// <summary>
        /// Set from the EnteredBy column checkbox in SetSelectedColumnsNumber; nothing else here
        /// reads it.
        /// </summary>
        public bool IsEnteredByVisible
        {
            get { return _isEnteredByVisible; }
            set { Set(() => IsEnteredByVisible, ref _isEnteredByVisible, value); }
        }

        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }

        #endregion

        #region Lazy Loading Lists
        public SpecialisedObservableCollection<Lookup> LineDetailsList
        {
            get { return _lineDetailsList; }
            set { Set(() => LineDetailsList, ref _lineDetailsList, value); }
        }

        /// <summary>
        /// Cleared by the second constructor whenever the panel is a dialogue, even if the caller
        /// asked for it.
        /// </summary>
        public bool IsFinalisePaymentVisible
        {
            get { return _isFinalisePaymentVisible; }
            set { Set(() => IsFinalisePaymentVisible, ref _isFinalisePaymentVisible, value); }
        }

        public bool IsFinalisePaymentDialogue
        {
            get { return _isFinalisePaymentDialogue; }
            set { Set(() => IsFinalisePaymentDialogue, ref _isFinalisePaymentDialogue, value); }
        }

        public SpecialisedObservableCollection<AccountsPayableInvoiceWrapper> InvoiceFinaliseDetails
        {
            get { return _invoiceFinaliseDetails; }
            set { Set(() => InvoiceFinaliseDetails, ref _invoiceFinaliseDetails, value); }
        }

        public SpecialisedObservableCollection<FinaliseAmountDetails> AmountDetails
        {
            get { return _amountDetails; }
            set { Set(() => AmountDetails, ref _amountDetails, value); }
        }
        public List<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            set { Set(() => ContextMenu, ref _contextMenu, value); }
        }
        public string BaseCur
        {
            get { return _baseCur; }
            set { Set(() => BaseCur, ref _baseCur, value); }
        }

        /// <summary>
        /// Changing this value does not recalculate SettledFuncAmount by itself; ChangeAmounts or
        /// Refresh must run CalculateFunctionalAmount afterwards.
        /// </summary>
        public decimal? SettlementAmount
        {
            get { return _settlementAmount; }
            set { Set(() => SettlementAmount, ref _settlementAmount, value); }
        }
        public decimal? BankChargesAmount
        {
            get { return _bankChargesAmount; }
            set { Set(() => BankChargesAmount, ref _bankChargesAmount, value); }
        }
        public decimal? FxAmount
        {
            get { return _fxAmount; }
            set { Set(() => FxAmount, ref _fxAmount, value); }
        }
        public PayeeBankDetail FinaliseDetail
        {
            get { return _finaliseDetail; }
            set { Set(() => FinaliseDetail, ref _finaliseDetail, value); }
        }
        public decimal? PaymentFuncAmount
        {
            get { return _paymentFuncAmount; }
            set { Set(() => PaymentFuncAmount, ref _paymentFuncAmount, value); }
        }
        public decimal? BankFuncAmount
        {
            get { return _bankFuncAmount; }
            set { Set(() => BankFuncAmount, ref _bankFuncAmount, value); }
        }
        public decimal? SettledFuncAmount
        {
            get { return _settledFuncAmount; }
            set { Set(() => SettledFuncAmount, ref _settledFuncAmount, value); }
        }
        public decimal? BankChargesFuncAmount
        {
            get { return _bankChargesFuncAmount; }
            set { Set(() => BankChargesFuncAmount, ref _bankChargesFuncAmount, value); }
        }
        public decimal? FXFuncAmount
        {
            get { return _fxFuncAmount; }
            set { Set(() => FXFuncAmount, ref _fxFuncAmount, value); }
        }

        /// <summary>
        /// Built once in the second constructor from the company id, payment type and the short
        /// date at construction time; the export method builds its own name and does not read this
        /// one.
        /// </summary>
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

        /// <summary>
        /// Bound total of the selected invoices' functional amounts; it is zero when there is no
        /// list or no selection.
        /// </summary>
        public decimal TotalFunctionalAmount
        {
            get
            {
                return _totalFunctionalAmount;
            }
            set
            {
                Set(() => TotalFunctionalAmount, ref _totalFunctionalAmount, value);
            }
        }

        /// <summary>
        /// Depends on a module security key and is always false in dialogue mode; it also decides
        /// whether the context menu gets a memo entry.
        /// </summary>
        public bool IsCreateMemoActionVisible
        {
            get { return _isCreateMemoActionVisible; }
            set { Set(() => IsCreateMemoActionVisible, ref _isCreateMemoActionVisible, value); }
        }

        /// <summary>
        /// In this mode Refresh takes the company id from the wrapper, the rate helper is bypassed
        /// in favour of currency history, and only the first constructor's menu gets a View entry.
        /// </summary>
        public bool IsForPostFixture
        {
            get { return _isForPostFixture; }
            set { Set(() => IsForPostFixture, ref _isForPostFixture, value); }
        }

        /// <summary>
        /// Passed to the non-entity invoice dialog; the second constructor sets it to the inverse
        /// of the entity flag.
        /// </summary>
        public bool ShowVChatOnView
        {
            get { return _showVChatOnView; }
            set { Set(() => ShowVChatOnView, ref _showVChatOnView, value); }
        }

        #endregion

        #region Commands

        private RelayCommand<object> _getLineDetailsCommand;
        /// <summary>
        /// Takes the voucher number as an object; any non-string argument becomes null and is
        /// ignored.
        /// </summary>
        public RelayCommand<object> GetLineDetailsCommand { get { return _getLineDetailsCommand ?? (_getLineDetailsCommand = new RelayCommand<object>(GetLineDetailsList)); } }

        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        /// <summary>
        /// Fired when an additional-column checkbox changes; the argument must be the wrapper
        /// itself.
        /// </summary>
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand { get { return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber)); } }

        private RelayCommand<AccountsPayableInvoiceWrapper> _orderDetailCommand;
        /// <summary>
        /// Opens the purchasing order for an invoice only when both the order and its accounting
        /// company id are present.
        /// </summary>
        public RelayCommand<AccountsPayableInvoiceWrapper> OrderDetailCommand { get { return _orderDetailCommand ?? (_orderDetailCommand = new RelayCommand<AccountsPayableInvoiceWrapper>(NavigateToOrder)); } }

        private RelayCommand _displayInvoiceDetailCommand;
        /// <summary>
        /// Enabled only when exactly one invoice is selected; RaiseCommandChanges re-queries this
        /// on selection changes.
        /// </summary>
        public RelayCommand DisplayInvoiceDetailCommand { get { return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail)); } }

        private RelayCommand<AccountsPayableInvoiceWrapper> _downloadInvoiceDocumentCommand;
        /// <summary>
        /// Starts the document download for the given invoice wrapper without waiting for it.
        /// </summary>
        public RelayCommand<AccountsPayableInvoiceWrapper> DownloadInvoiceDocumentCommand { get { return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<AccountsPayableInvoiceWrapper>(DownloadInvoiceDocument)); } }

        private RelayCommand _createInvoiceMemoCommand;
        /// <summary>
        /// Guarded by CanCreateInvoiceMemo, so it needs a single selection and an active company.
        /// </summary>
        public RelayCommand CreateInvoiceMemoCommand { get { return _createInvoiceMemoCommand ?? (_createInvoiceMemoCommand = new RelayCommand(CreateInvoiceMemo, CanCreateInvoiceMemo)); } }

        private RelayCommand<VGridView> _exportCommand;
        /// <summary>
        /// The view passes its grid, which is kept in _dataGrid because SetCulture and
        /// CreateWorkbook read it.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportFinalisePaymentInvoiceList));
            }
        }

        #endregion
        /// <summary>
        /// Grid handed in by ExportCommand; SetCulture dereferences it, so it must be set before
        /// any export runs.
        /// </summary>
        private VGridView _dataGrid = null;

        #region Constructor

        /// <summary>
        ///     Creates a new instance of <see cref="SideDetailViewModel" />.
        /// </summary>
#pragma warning disable IDE1006 // Naming Styles
        public SideDetailViewModel(INavigationContext navigationContext, bool isDetailVisible, bool isForPostFixture)
#pragma warning restore IDE1006 // Naming Styles
            : base(navigationContext)
        {
            // Used when the panel is opened without a company parameter, so _coyId, BaseCur,
            // _paymentType and _isForEntity keep their defaults until Refresh fills _coyId in
            // post-fixture mode.
            IsForPostFixture = isForPostFixture;
            IsVisible = isDetailVisible;
            #region Context Menu
            // The menu is built here only once, so commands added later are not reflected in it.
            ContextMenu = new List<MenuItem>();
            if (isForPostFixture)
                ContextMenu.Add(new MenuItem { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });
            #endregion

            // One wrapper per enum value, all unselected, so both visibility flags start false.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>()
                .Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList());
        }

        /// <summary>
        /// Main constructor; the company values must be captured before the security check and menu
        /// below, because both depend on the entity flag.
        /// </summary>
        public SideDetailViewModel(INavigationContext navigationContext,
            AccountingCompanyPreviewWrapperViewModel parameter,
            bool isDetailVisible, string paymentType, bool isFinalisePaymentVisible, bool isFinalisePaymentDialogue, bool isForPostFixture)
            : base(navigationContext)
        {
            IsForPostFixture = isForPostFixture;
            // With a null parameter the company id stays null, which makes Refresh skip loading
            // for finalise calls.
            if (parameter != null)
            {
                _coyId = parameter.AccountingCompanyId;
                _isForEntity = parameter.AccountingCompanyType == EnumsHelper.GetKeyValue<AccountingCompanyType>(AccountingCompanyType.Entity);
                BaseCur = parameter.FunctionalCurrency;
                // Chooses the label for the export title: entity companies show code and name, and
                // the rest show the accounting company display.
                _coyIdShortName = !string.IsNullOrWhiteSpace(parameter.AccountingCompanyType) && parameter.AccountingCompanyType == EnumsHelper.GetKeyValue<AccountingCompanyType>(AccountingCompanyType.Entity) ? parameter.CoyAndCoyNameDisplay : parameter.AccountingCompanyDisplay;
                _isCoyInactive = parameter.IsCoyInactive;
            }
            IsFinalisePaymentDialogue = isFinalisePaymentDialogue;
            // Dialogue mode wins over the caller's request, so passing true for both flags leaves
            // the finalise section hidden.
            IsFinalisePaymentVisible = isFinalisePaymentVisible && !IsFinalisePaymentDialogue;
            IsVisible = isDetailVisible;
            _paymentType = paymentType;
            // Reads the module security key that matches the company kind, then forces the result
            // to false in dialogue mode.
            IsCreateMemoActionVisible = (_isForEntity ? VMService.ModuleService.GetSecurityKey("AccountsPayable", "2B44DB08-629F-4126-BB8D-93FBF482497A").Permission : VMService.ModuleService.GetSecurityKey("AccountsPayable", "30359BA7-EB99-49E3-B0CD-8578BF955B13").Permission) && !IsFinalisePaymentDialogue;
            // Plain concatenation, since the format string has no placeholders; for company "C1"
            // and type "Electronic" it gives "C1_Finalise Payment Electronic Details_" followed by
            // the current short date.
            ExportInvoiceDetailsFileName = String.Format(_coyId + "_" + "Finalise Payment " + paymentType + " Details" + "_" + DateTime.Now.ToShortDateString());

            #region Context Menu
            ContextMenu = new List<MenuItem>();
            // View is always offered here, and its command stays disabled until exactly one
            // invoice is selected.
            ContextMenu.Add(new MenuItem { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });
            // The memo entry is added only when the user may create memos, which also excludes
            // dialogue mode.
            if (IsCreateMemoActionVisible)
                ContextMenu.Add(new MenuItem { Label = "Create Invoice Memo", Command = CreateInvoiceMemoCommand, Icon = "PlusGeometry" });

            #endregion

            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>()
                .Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList());
            // VChat is shown for non-entity companies and hidden for entity companies.
            ShowVChatOnView = _isForEntity ? false : true;
        }

        /// <summary>
        ///     Creates a new instance of <see cref="SideDetailViewModel" />.
        /// </summary>
        public SideDetailViewModel()
        {
            // Design-time sample data only; at run time this constructor builds nothing but the
            // column list.
            if (IsInDesignMode)
            {
                InvoiceFinaliseDetails = new SpecialisedObservableCollection<AccountsPayableInvoiceWrapper>();
                InvoiceFinaliseDetails.Add(new AccountsPayableInvoiceWrapper(
                    new AccountsPayableInvoice()
                    {
                        InvoiceNumber = "INV0001",
                        VoucherNumber = "VON0001",
                        InvoiceDate = DateTime.Parse("2016/10/10"),
                        Amount = 2365.44M,
                        DueDate = DateTime.Parse("2016/11/22")
                    }, Common.Services.Default.NavigationContext.DesignContext(), false));
                InvoiceFinaliseDetails.Add(new AccountsPayableInvoiceWrapper(
                    new AccountsPayableInvoice()
                    {
                        InvoiceNumber = "INV0002",
                        VoucherNumber = "VON0002",
                        InvoiceDate = DateTime.Parse("2016/10/10"),
                        Amount =155.14M,
                        DueDate = DateTime.Parse("2017/05/15")
                    }, Common.Services.Default.NavigationContext.DesignContext(), false));
                InvoiceFinaliseDetails.Add(new AccountsPayableInvoiceWrapper(
                     new AccountsPayableInvoice()
                     {
                         InvoiceNumber = "INV0003",
                         VoucherNumber = "VON0003",
                         InvoiceDate = DateTime.Parse("2016/06/23"),
                         Amount = 256.00M,
                         DueDate = DateTime.Parse("2017/05/10")
                     }, Common.Services.Default.NavigationContext.DesignContext(), false));
                InvoiceFinaliseDetails.Add(new AccountsPayableInvoiceWrapper(
                          new AccountsPayableInvoice()
                          {
                              InvoiceNumber = "INV0003",
                              VoucherNumber = "VON0003",
                              InvoiceDate = DateTime.Parse("2016/06/23"),
                              Amount = 256.00M,
                              DueDate = DateTime.Parse("2017/05/10")
                          }, Common.Services.Default.NavigationContext.DesignContext(), false));

                // The sample payee and bank details are written to whatever FinaliseDetail holds
                // at design time.
                FinaliseDetail.PayeeName = "Sample Payee Ltd";
                FinaliseDetail.BankAccountName = "CITI BANK LONDON - GBP A/C";
                FinaliseDetail.BankAccountNo = "121100";
                FinaliseDetail.BankCurrency = "GBP";
                FinaliseDetail.PaymentCurrency = "GBP";
                FinaliseDetail.PaymentDate = new DateTime(2017, 05, 17);
            }
            // Runs in both design and run time so the column picker always has its entries.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>()
                .Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList());
        }

        #endregion

        #region Private Methods

        /// <summary>
        ///     This function called when additioanl column detail requested
        /// </summary>
        private async void GetLineDetailsList(object voucher)
        {
            // A null or non-string argument leaves voucherNumber null, and the blank check below
            // then skips the fetch.
            string voucherNumber = voucher as string;
            if (Entity != null)
            {
                // Both the voucher and the selected wrapper's company id must be non-blank before
                // any service call is made.
                if (!string.IsNullOrWhiteSpace(voucherNumber) && !string.IsNullOrWhiteSpace(Entity.AccountingCompanyId))
                {
                    await GetLineDetailsListAsync(Entity.AccountingCompanyId, voucherNumber);
                }
            }
        }

        /// <summary>
        /// Reuses or creates the line collection and clears it before loading, so an empty or
        /// cancelled result leaves an empty list and not stale lines.
        /// </summary>
        private async Task GetLineDetailsListAsync(string coyId, string voucherNumber)
        {
            if (LineDetailsList == null)
                LineDetailsList = new SpecialisedObservableCollection<Lookup>();
            else
                LineDetailsList.Cleanup();

            // Shares the base class's single current-token slot with CalculateFunctionalAmount and
            // the document download, each of which also releases and recreates it before its own
            // call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<Lookup> result = null;

            // The collection's own busy marker brackets the call and is removed in finally,
            // whether the call completes, fails or is cancelled.
            LineDetailsList.AddIsBusy();
            try
            {
                // A repeat of the caller's check that also protects direct callers from an empty
                // company or voucher.
                if (!string.IsNullOrEmpty(coyId) && !string.IsNullOrEmpty(voucherNumber))
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(coyId, voucherNumber, token);

                // Null or empty results add nothing; otherwise all returned lookups are appended
                // in service order.
                if (result != null && result.Any())
                    LineDetailsList.AddRange(result);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                LineDetailsList.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Recounts the selected columns, updates the visibility flag of the toggled column, and
        /// for non-entity companies reloads the invoices so the account fetch setting takes effect.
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
                // Counts every selected wrapper, not just the toggled one; with Account and
                // EnteredBy both ticked the count is 2.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                // Only the Account and EnteredBy columns have visibility flags; toggling any other
                // column just updates the count and triggers the reload.
                if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountVisible = selectedItem.IsSelected;
                }
                else if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByVisible = selectedItem.IsSelected;
                }
                // Captured after the toggle so the reload below asks for accounts only while the
                // Account column is ticked.
                _isFetchAccounts = IsAccountVisible;
                // Entity companies keep their loaded list; for the rest the list is dropped and
                // fetched again.
                if (!_isForEntity)
                {
                    if (InvoiceFinaliseDetails != null)
                    {
                        // Clearing before nulling empties the instance the view is still bound to,
                        // so old rows vanish even if the reload returns nothing.
                        InvoiceFinaliseDetails.Clear();
                        InvoiceFinaliseDetails = null;
                    }
                    // Reloads with the base class's current wrapper and a newly created token;
                    // Refresh itself returns early unless the wrapper came from finalise.
                    await Refresh(Entity, CreateCurrentCancelationToken());
                }
            }
        }

        /// <summary>
        /// Does nothing unless the invoice, its entity, the order number and the company id are all
        /// present.
        /// </summary>
        private void NavigateToOrder(AccountsPayableInvoiceWrapper selectedInvoiceDetails)
        {
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Entity != null && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order) && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.AccountingCompanyID))
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceDetails.Entity.Order, selectedInvoiceDetails.Entity.AccountingCompanyID);
        }

        /// <summary>
        /// Called when the selected payee's amounts change; FinaliseDetail must be set before
        /// CalculateFunctionalAmount, because CalculateAmount reads it.
        /// </summary>
        public void ChangeAmounts(AccountsPayablePayeeAndBankWrapper message)
        {
            if (message != null)
            {
                FinaliseDetail = message.Entity;
                SettlementAmount = message.SettlementAmountReadOnly;
                BankChargesAmount = message.BankCharges;
                FxAmount = message.ExchangeDifferenceAmount;
                // Runs asynchronously without being awaited, so the functional amounts and rows
                // update after this method has returned.
                CalculateFunctionalAmount();
            }
        }

        /// <summary>
        /// Clears the current invoice rows only when the current wrapper came from the finalise
        /// flow; otherwise the list is kept.
        /// </summary>
        protected override void Reset()
        {
            if (InvoiceFinaliseDetails != null)
                if (Entity != null && Entity.IsCalledFromFinalise)
                    InvoiceFinaliseDetails.Clear();
        }

        /// <summary>
        /// Loads invoices for the wrapper's pay run, payee, currency and bank account, then sets
        /// the finalise detail and the amounts and triggers conversion to the functional currency.
        /// </summary>
        protected override async Task Refresh(AccountsPayablePayeeAndBankWrapper entity, CancellationToken token)
        {
            // In post-fixture mode the company comes from each wrapper, so one panel can follow
            // selections across companies.
            if (IsForPostFixture)
            {
                if (entity != null)
                {
                    _coyId = entity.CoyId;
                }
            }
            // Loads only for wrappers from the finalise flow that have an entity and a company id;
            // other wrappers fall through to the final null check.
            if (entity != null && entity.Entity != null && _coyId != null && entity.IsCalledFromFinalise)
            {
                FinaliseInvoiceRequest filterRequest = new FinaliseInvoiceRequest();
                filterRequest.AccountingCompanyId = _coyId;
                filterRequest.PayRunNumber = entity.PayRunNumber;
                filterRequest.InvoicePaidDate = entity.PaymentDate;
                filterRequest.CompanyId = entity.PayeeId;
                filterRequest.InvoiceCurrencyId = entity.PaymentCurrency;
                filterRequest.BankAccountNumber = entity.BankAccountNo;
                filterRequest.IsFetchAccounts = _isFetchAccounts;
                // Only the exact text "Electronic" adds the pay note number; any other payment
                // type, null included, leaves it unset.
                if (_paymentType == "Electronic")
                {
                    filterRequest.PayNoteNumber = entity.PayNoteNumber;
                }
                // Pay run, payee id and invoice currency are all required; when any is empty the
                // list and detail are cleared instead.
                if (!string.IsNullOrEmpty(filterRequest.PayRunNumber) && !string.IsNullOrEmpty(filterRequest.CompanyId) && !string.IsNullOrEmpty(filterRequest.InvoiceCurrencyId))
                {
                    List<AccountsPayableInvoice> invoices = null;
                    try
                    {
                        AddIsBusy();
                        // Entity companies go through the shared paged helper, and the others
                        // through a single call that returns the whole list.
                        if (_isForEntity)
                        {
                            var request = new EvraTo.DataServices.Shared.Contracts.PagedRequest();
                            // The helper is given 800 and a delegate that wraps each page request
                            // with the same filter and token; the results are gathered into one
                            // list.
                            invoices = await SharedFunctions.GetTotalItemsByPagedServiceAsync<AccountsPayableInvoice>(800, pageRequest => VMService.DataService.AccountsServiceCoreAPI.EntGetAPInvToFinalise(new Common.Model.Common.CorePagedRequest<FinaliseInvoiceRequest>(pageRequest, filterRequest), token));
                        }
                        else
                        {
                            // The non-entity call takes the filter directly and returns the full
                            // invoice list at once.
                            invoices = await VMService.DataService.AccountsServiceCoreAPI.GetAccPayableInvoiceToFinalise(filterRequest, token);
                        }
                        // An empty or null result keeps the previous collection; Reset or the
                        // column toggle path clears it beforehand.
                        if ((invoices != null) && (invoices.Any()))
                        {
                            InvoiceFinaliseDetails = new SpecialisedObservableCollection<AccountsPayableInvoiceWrapper>(invoices.Select(x => new AccountsPayableInvoiceWrapper(x, NavigationContext, _isForEntity)).ToList());
                            // The selection hook is attached to the new collection only, so it has
                            // to be re-attached whenever the list is replaced.
                            InvoiceFinaliseDetails.OnSelectedItemsChanged = RaiseCommandChanges;
                        }
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // Runs after the load even when it was cancelled, so the detail and amounts
                    // always reflect the wrapper.
                    FinaliseDetail = entity.Entity;
                    SettlementAmount = Entity.SettlementAmountReadOnly;
                    BankChargesAmount = Entity.BankCharges;
                    FxAmount = Entity.ExchangeDifferenceAmount;
                    // The helper is created once and afterwards only re-pointed, which keeps one
                    // instance across refreshes of different companies.
                    if (_accCmpCurrRateHelper == null)
                    {
                        _accCmpCurrRateHelper = new AccCompanyCurrencyRateHelper(_coyId);
                    }
                    else
                    {
                        _accCmpCurrRateHelper.setAccCompany(_coyId);
                    }
                    // Company rates are loaded for the functional currency before conversion, so
                    // the rate helper has them when CalculateFunctionalAmount checks availability.
                    await _accCmpCurrRateHelper.GetAccCompanyRatesIfApplicable(BaseCur, token);
                    // Started without awaiting; Refresh can complete before the functional amounts
                    // are filled in.
                    CalculateFunctionalAmount();
                }
                else
                {
                    // Missing key fields clear both the list and the detail so the panel shows
                    // nothing.
                    InvoiceFinaliseDetails = null;
                    FinaliseDetail = null;
                }
            }
            // Runs whether or not loading happened above, and clears the panel whenever there is
            // no wrapper or the wrapper has no entity.
            if (entity == null || (entity != null && entity.Entity == null))
            {
                InvoiceFinaliseDetails = null;
                FinaliseDetail = null;
            }
        }

        /// <summary>
        /// Converts the payment, bank, settled, charge and FX amounts into BaseCur, using company
        /// rates when the helper has one, otherwise currency history on the payment date; it then
        /// rebuilds AmountDetails.
        /// </summary>
        private async void CalculateFunctionalAmount()
        {
            if (Entity != null)
            {
                // Resets the shared current token, so starting this can interrupt a line lookup or
                // download that still uses the old one.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                List<CurrencyHistoryDetail> historyCollection = new List<CurrencyHistoryDetail>();
                try
                {
                    // Requests effective history for the functional, bank and payment currencies
                    // as of the payment date; duplicate codes are sent as given.
                    historyCollection = await VMService.DataService.AccountsServiceCoreAPI.GetEffectiveCurrHistoryByDate(new List<string> { BaseCur, Entity.BankCurrency, Entity.PaymentCurrency }, Entity.PaymentDate, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A null or empty history leaves every functional amount and AmountDetails
                // unchanged.
                if (historyCollection != null && historyCollection.Any())
                {
                    // Each rate is the first CrhRate of its currency, passed through float and
                    // parsed back with the current culture; a currency missing from the history
                    // yields 0.
                    decimal baseRate = decimal.Parse(historyCollection.Where(x => x.CurId == BaseCur).Select(x => (float)x.CrhRate).FirstOrDefault().ToString(), System.Globalization.NumberStyles.Float);
                    decimal basePaymentRate = decimal.Parse(historyCollection.Where(x => x.CurId == Entity.PaymentCurrency).Select(x => (float)x.CrhRate).FirstOrDefault().ToString(), System.Globalization.NumberStyles.Float);
                    decimal baseBankRate = decimal.Parse(historyCollection.Where(x => x.CurId == Entity.BankCurrency).Select(x => (float)x.CrhRate).FirstOrDefault().ToString(), System.Globalization.NumberStyles.Float);

                    // The helper's rate is used only outside post-fixture mode, when it applies to
                    // the company and has a payment-currency-to-BaseCur rate for that date.
                    if (!IsForPostFixture && _accCmpCurrRateHelper != null &&
                        _accCmpCurrRateHelper.IsAccCompanyRateApplicable &&
                        _accCmpCurrRateHelper.CheckIfRateAvailable(Entity.PaymentCurrency, BaseCur, Entity.PaymentDate))
                    {
                        PaymentFuncAmount = _accCmpCurrRateHelper.ConvertAmountInToCurrency(Entity.PaymentCurrency, BaseCur, Entity.PaymentDate, Entity.PaymentAmount, null);
                    }
                    else
                    {
                        // Cross rate from history: with amount 1000, baseRate 1 and
                        // basePaymentRate 1.25 the result is (1000 × 1) / 1.25 = 800; a zero
                        // payment rate gives 0.
                        PaymentFuncAmount = basePaymentRate > 0 ? ((Entity.PaymentAmount * baseRate) / basePaymentRate) : 0;
                    }

                    // The bank-side amounts share one check on the bank currency, so all four use
                    // the same source.
                    if (!IsForPostFixture && _accCmpCurrRateHelper != null &&
                        _accCmpCurrRateHelper.IsAccCompanyRateApplicable &&
                        _accCmpCurrRateHelper.CheckIfRateAvailable(Entity.BankCurrency, BaseCur, Entity.PaymentDate))
                    {
                        BankFuncAmount = _accCmpCurrRateHelper.ConvertAmountInToCurrency(Entity.BankCurrency, BaseCur, Entity.PaymentDate, Entity.BankAmount, null);
                        SettledFuncAmount = _accCmpCurrRateHelper.ConvertAmountInToCurrency(Entity.BankCurrency, BaseCur, Entity.PaymentDate, SettlementAmount, null);
                        BankChargesFuncAmount = _accCmpCurrRateHelper.ConvertAmountInToCurrency(Entity.BankCurrency, BaseCur, Entity.PaymentDate, BankChargesAmount, null);
                        FXFuncAmount = _accCmpCurrRateHelper.ConvertAmountInToCurrency(Entity.BankCurrency, BaseCur, Entity.PaymentDate, FxAmount, null);
                    }
                    else
                    {
                        // Same cross-rate formula with the bank rate; a null SettlementAmount,
                        // BankChargesAmount or FxAmount stays null through the lifted arithmetic,
                        // but a zero bank rate gives 0.
                        BankFuncAmount = baseBankRate > 0 ? ((Entity.BankAmount * baseRate) / baseBankRate) : 0;
                        SettledFuncAmount = baseBankRate > 0 ? ((SettlementAmount * baseRate) / baseBankRate) : 0;
                        BankChargesFuncAmount = baseBankRate > 0 ? ((BankChargesAmount * baseRate) / baseBankRate) : 0;
                        FXFuncAmount = baseBankRate > 0 ? ((FxAmount * baseRate) / baseBankRate) : 0;
                    }
                    // Runs only after history was returned and requires FinaliseDetail to be
                    // non-null.
                    CalculateAmount();
                }
            }
        }
        
        /// <summary>
        /// Builds five rows in a fixed order; payment uses the payment currency and the other four
        /// use the bank currency, each next to its functional equivalent.
        /// </summary>
        private void CalculateAmount()
        {
            AmountDetails = new SpecialisedObservableCollection<FinaliseAmountDetails>();
            AmountDetails.Add(new FinaliseAmountDetails { Label = "Payment Amount", Amount = FinaliseDetail.PaymentAmount, Currency = FinaliseDetail.PaymentCurrency, FuncAmount = PaymentFuncAmount });
            AmountDetails.Add(new FinaliseAmountDetails { Label = "Bank Amount", Amount = FinaliseDetail.BankAmount, Currency = FinaliseDetail.BankCurrency, FuncAmount = BankFuncAmount });
            AmountDetails.Add(new FinaliseAmountDetails { Label = "Settled Amount", Amount = SettlementAmount, Currency = FinaliseDetail.BankCurrency, FuncAmount = SettledFuncAmount });
            AmountDetails.Add(new FinaliseAmountDetails { Label = "Bank Charges", Amount = BankChargesAmount, Currency = FinaliseDetail.BankCurrency, FuncAmount = BankChargesFuncAmount });
            AmountDetails.Add(new FinaliseAmountDetails { Label = "FX", Amount = FxAmount, Currency = FinaliseDetail.BankCurrency, FuncAmount = FXFuncAmount });
        }

        /// <summary>
        /// Hooked to the invoice list's selection change; it re-queries the view and memo commands,
        /// then recomputes the selected total.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_displayInvoiceDetailCommand != null)
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();

            if (_createInvoiceMemoCommand != null)
                _createInvoiceMemoCommand.RaiseCanExecuteChanged();

            // Adds up the selected invoices' functional amounts; for example, 100.50 and 49.50
            // selected give 150.00.
            if (InvoiceFinaliseDetails != null && InvoiceFinaliseDetails.SelectedItems != null)
                TotalFunctionalAmount = InvoiceFinaliseDetails.SelectedItems.Select(x => x.Entity.FunctionalAmount).Sum();
            else
                TotalFunctionalAmount = 0;
        }

        /// <summary>
        /// Needs exactly one selected invoice, a non-empty list and an active company; the null
        /// test is on the list's first item, not the selection.
        /// </summary>
        private bool CanCreateInvoiceMemo()
        {
            return InvoiceFinaliseDetails != null && InvoiceFinaliseDetails.SelectedItemCount == 1 && InvoiceFinaliseDetails.FirstOrDefault() != null && !_isCoyInactive;
        }

        /// <summary>
        /// Checks again because the command can be invoked directly; it builds the memo header from
        /// the single selected invoice and the panel's company id.
        /// </summary>
        private void CreateInvoiceMemo()
        {
            if (InvoiceFinaliseDetails != null && InvoiceFinaliseDetails.SelectedItemCount == 1 && InvoiceFinaliseDetails.FirstOrDefault() != null)
            {
                var invoiceHeader = new InvoiceHeader { AccountingCompanyID = _coyId, VoucherNumber = InvoiceFinaliseDetails.SelectedItems.FirstOrDefault().Entity.VoucherNumber, InvoiceHeaderId = InvoiceFinaliseDetails.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId };
                VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(NavigationContext, invoiceHeader);
            }
        }

        /// <summary>
        /// Exactly one selected invoice is required; two or more disable View.
        /// </summary>
        public bool CanShowInvoiceDetail()
        {
            return InvoiceFinaliseDetails != null && InvoiceFinaliseDetails.SelectedItemCount == 1;
        }

        /// <summary>
        /// Opens the first selected invoice; a null company id leaves it doing nothing.
        /// </summary>
        public void ShowInvoiceDetail()
        {
            if (InvoiceFinaliseDetails != null && InvoiceFinaliseDetails.SelectedItems != null && InvoiceFinaliseDetails.SelectedItems.Any())
            {
                var selectedInvDetails = InvoiceFinaliseDetails.SelectedItems.FirstOrDefault();
                if (_coyId != null)
                {
                    // Entity companies open the entity invoice dialog with a parameter map that
                    // always enables VChat.
                    if (_isForEntity)
                    {
                        var paramList = new Dictionary<string, object>
                        { 
                            {"AccountingCompanyId",_coyId},
                            {"VoucherNo",selectedInvDetails.Entity.VoucherNumber},
                            {"InvoiceHeaderId",selectedInvDetails.Entity.InvoiceHeaderId},
                            {"ShowVchat",true } 
                        };
                        VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, paramList);
                    }
                    else
                    {
                        // For non-entity companies the invoice source type picks the approval
                        // invoice kind, which may be null.
                        var invType = GetApprovalInvoiceType(selectedInvDetails);
                        VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, _coyId, selectedInvDetails.Entity.VoucherNumber, selectedInvDetails.Entity.InvoiceHeaderId, IsCreateMemoActionVisible,false,IsForPostFixture,ShowVChatOnView,invType);
                    }
                }
            }
        }
        /// <summary>
        /// The returned task is not awaited, so the command returns as soon as the download has
        /// started.
        /// </summary>
        private void DownloadInvoiceDocument(AccountsPayableInvoiceWrapper selectedDocument)
        {
            var task = GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// Matches the wrapper's AstId against the key values of the purchasing and accounts
        /// invoice header source types; any other id returns null.
        /// </summary>
        private static AwaitingApprovalInvoiceTypeEnum? GetApprovalInvoiceType(AccountsPayableInvoiceWrapper selectedInv)
        {
            AwaitingApprovalInvoiceTypeEnum? invType = null;
            if (selectedInv.AstId == EnumsHelper.GetKeyValue<AccountsSourceType>(AccountsSourceType.VPurchasingInvoiceHeader)) {
                invType = AwaitingApprovalInvoiceTypeEnum.PuchasingInvoice;
            } else if (selectedInv.AstId == EnumsHelper.GetKeyValue<AccountsSourceType>(AccountsSourceType.VAccountsInvoiceHeader))
            {
                invType = AwaitingApprovalInvoiceTypeEnum.AccountsInvoice;
            }
            return invType;
        }

        /// <summary>
        /// Downloads the invoice document for the wrapper and hands the returned local path to
        /// Process.Start; a null wrapper does nothing.
        /// </summary>
        private async Task GetInvoiceDocument(AccountsPayableInvoiceWrapper selectedDocument)
        {
            if (selectedDocument != null)
            {
                string path = string.Empty;
                // Like the other async paths, this replaces the shared current token before
                // starting.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();

                try
                {
                    DownloadInvoiceDocumentRequest request = new DownloadInvoiceDocumentRequest();
                    request.EttId = selectedDocument.Entity.EttId; 
                    request.CoyId = selectedDocument.AccountingCompanyID;
                    request.InhVoucher = selectedDocument.VoucherNumber;
                    // The request takes the entity type id, company id and voucher number from the
                    // wrapper; the null argument is passed straight to the service.
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(request, null, cancelToken);
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        // Only a non-blank path is opened; an empty result ends quietly.
                        System.Diagnostics.Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {

                }
                // Placed after the catch, so a cancelled download also clears the busy state.
                RemoveIsBusy();
            }
        }
        #region Export to Excel

        /// <summary>
        /// Keeps the grid for the culture and workbook helpers, then runs the export.
        /// </summary>
        private async void ExportFinalisePaymentInvoiceList(VGridView grid)
        {
            _dataGrid = grid;
            await ExportFinalisePaymentInvoiceListAsync();
        }

        /// <summary>
        /// Builds an xlsx from the grid in memory, sends it through the document download service
        /// and opens the saved file, switching the thread culture to the grid's culture while this
        /// runs.
        /// </summary>
        private async Task ExportFinalisePaymentInvoiceListAsync()
        {
            string fileName = string.Empty;
            // Must come before the file name and workbook are built, because the short date and
            // cell text are formatted with the current culture.
            SetCulture();
            // Name parts are payment type, company id, short date and hour-minute-second, with no
            // zero padding on the time.
            fileName = String.Format("FinalisePaymentInvoice_{0}_{1}_{2} {3}-{4}-{5}", _paymentType, _coyId, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            // The provider's first supported extension is appended to the identifier below.
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // Rewinds after export so the download service reads the workbook from the start.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The identifier is the built name plus the extension, and is the name the document
            // service receives.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            // Shows the document on the UI and returns the saved path when one is produced.
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // The thread culture goes back only after the download returns.
            RestoreCulture();
            // A success alert and opening the file happen only when a path came back.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Confirm, "Data exported successfully");
                System.Diagnostics.Process.Start(path);
            }
        }

        /// <summary>
        /// Switches the thread culture only when the grid respects its localization language and
        /// its specific culture differs by name, ignoring case; the previous culture is stored for
        /// RestoreCulture.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo culture = null;
                culture = _dataGrid.Language.GetSpecificCulture();
                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }
        /// <summary>
        /// Does nothing when no culture was swapped; clearing the field makes repeated calls
        /// harmless.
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
        /// Builds a single-sheet workbook from the grid's bound columns in display order, with a
        /// title at the top, an optional header row and one row per grid item.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            var workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // Turns off the workbook's undo history while it is filled.
            workbook.History.IsEnabled = false;
            // Unbound columns are left out; columns that are not visible are kept and hidden by
            // SetFormatForColumn.
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(worksheet, columns);
            int columnOffset = 0;
            // The header flag shifts data down by one row: with headers, data starts at row 3,
            // without them at row 2.
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                columnOffset = 1;
            }

            // Data starts at column 0 and reads grid.Items, so the rows follow the items as the
            // grid exposes them.
            AddDataRows(workbook, worksheet, columnOffset, 0, grid.Items, columns);
            return workbook;
        }

        /// <summary>
        /// Applies Arial, wrapping, size and visibility to each sheet column by index, and maps the
        /// grid column's text alignment to left, right or centre.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily fontFamilyName = new ThemableFontFamily(new FontFamily("Arial"));
            for (int column = 0; column < columns.Count; column++)
            {
                worksheet.Columns[column].SetFontFamily(fontFamilyName);
                worksheet.Columns[column].SetIsWrapped(true);
                // 8 points become 10.67 pixels through PointToPixelConverter.
                worksheet.Columns[column].SetFontSize(PointToPixelConverter(8));
                // Columns hidden in the grid stay in the export but are hidden in the sheet, so
                // column indexes stay aligned with the data rows.
                worksheet.Columns[column].SetHidden(!columns[column].IsVisible);
                // Any alignment other than Left or Right, such as Center or Justify, is written as
                // centred.
                TextAlignment textAlignment = columns[column].TextAlignment;
                if (textAlignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[column].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (textAlignment == TextAlignment.Right)
                {
                    worksheet.Columns[column].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[column].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        /// <summary>
        /// Writes the column headers into row 2, in the style set up here.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // The group descriptor count is discarded, so headers always start at column 0 like
            // the data.
            numberOfGroupDescriptors = 0;
            int offset = numberOfGroupDescriptors;

            //header row
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            // Each export makes a new workbook, so adding this named style does not clash between
            // exports.
            CellStyle headerRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            headerRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerRowStyle);
            for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
            {
                // TextBlock headers contribute their Text; other non-null headers use ToString,
                // and null headers leave the cell empty but still styled.
                if (columns[columnIndex].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, offset + columnIndex].SetValue(((System.Windows.Controls.TextBlock)columns[columnIndex].Header).Text);
                }
                else
                {
                    if (columns[columnIndex].Header != null)
                    {
                        worksheet.Cells[2, offset + columnIndex].SetValue(columns[columnIndex].Header.ToString());
                    }
                }
                // Styles every header cell, including ones left empty.
                worksheet.Cells[2, offset + columnIndex].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes a merged title into the first two rows, sets row heights and fills data rows from
        /// startRowIndex + 2, formatting decimals and dates.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            dataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);
            // The title spans rows 0 and 1 across all exported columns, with the text held in the
            // top-left cell.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            // With a finalise detail, the title adds the payee name and bank account number on a
            // second line.
            if (FinaliseDetail != null)
            {
                // A missing payment type becomes "Manual" and the label is rebuilt from company id
                // and vessel name; both stay changed for later exports.
                if (_paymentType == null)
                {
                    _paymentType = "Manual";
                    _coyIdShortName = _coyId +"-"+ FinaliseDetail.VesselName;
                }
                // Title shape: payment type in brackets, company label, then payee and account
                // number on a new line.
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(String.Format("FINALISE PAYMENT INVOICE ({0}) -  {1} \n {2} ({3}) ", _paymentType, _coyIdShortName, FinaliseDetail.PayeeName, FinaliseDetail.BankAccountNo));
            }
            else
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(String.Format("FINALISE PAYMENT INVOICE ({0}) -  {1} ", _paymentType, _coyIdShortName));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill fillSampleWhite = new PatternFill(Telerik.Windows.Documents.Spreadsheet.Model.PatternType.Solid, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fillSampleWhite);
            // Sets heights for items.Count + 3 rows so that, with a header row, the two title
            // rows, the header and every data row are covered; for example, 3 items set rows 0 to
            // 5 and write data in rows 3 to 5.
            for (int itemIndex = 0; itemIndex < items.Count + 3; itemIndex++)
            {
                // Row 2 is the header row and gets 30 points (40 pixels); every other row gets 20
                // points (26.67 pixels).
                if (itemIndex == 2)
                {
                    worksheet.Rows[itemIndex].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[itemIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }
                // Past the last item, only row heights are set.
                if (itemIndex >= items.Count)
                    continue;
                var item = items[itemIndex];
                for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                {
                    var cellValue = columns[columnIndex].GetValueForItem(item);
                    // Dates are written as short date text in the current culture, not as
                    // spreadsheet dates.
                    if (cellValue != null && cellValue is DateTime)
                    {
                        cellValue = ((DateTime)cellValue).Date.ToShortDateString();
                    }
                    // Decimals are rounded to 2 places first; for example, 12.345 becomes 12.34
                    // under the default banker's rounding of decimal.Round.
                    if (cellValue != null && cellValue is decimal)
                    {
                        cellValue = decimal.Round((decimal)cellValue, 2);
                    }
                    // Two rows are kept for the title; with a header (startRowIndex 1), item 0
                    // lands in row 3.
                    int rowOffset = startRowIndex + itemIndex + 2;
                    int columnOffset = startColumnIndex + columnIndex;

                    // Decimals are written as numbers with a thousands separator and two decimals,
                    // so the sheet can total them.
                    if (cellValue != null && cellValue is decimal)
                    {
                        double doubleVal = 0;
                        doubleVal = Math.Round(Convert.ToDouble(cellValue.ToString()), 2);
                        worksheet.Cells[rowOffset, columnOffset].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowOffset, columnOffset].SetValue(doubleVal);
                    }
                    else
                    {
                        // Every non-decimal value, dates included, is written as text; null values
                        // leave the cell empty.
                        worksheet.Cells[rowOffset, columnOffset].SetValue(cellValue != null ? cellValue.ToString() : null);
                    }
                    worksheet.Cells[rowOffset, columnOffset].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Converts points to pixels at 0.75 points per pixel; for example, 60 points give 80
        /// pixels.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }
        #endregion

        #endregion
        #region Cleanup

        /// <summary>
        /// Nulls the lazily created commands so later access rebuilds them, cleans up and drops
        /// owned collections and the rate helper, and clears the export state before base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _displayInvoiceDetailCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _createInvoiceMemoCommand = null;
            if (InvoiceFinaliseDetails != null)
            {
                InvoiceFinaliseDetails.Cleanup();
                InvoiceFinaliseDetails = null;
            }
            if (ContextMenu != null)
            {
                ContextMenu.Clear();
                ContextMenu = null;
            }
            if (AmountDetails != null)
            {
                AmountDetails.Cleanup();
                AmountDetails = null;
            }
            if (_additionalColumnsWrapper != null)
            {
                _additionalColumnsWrapper.Cleanup();
                _additionalColumnsWrapper = null;
            }
            if (_lineDetailsList != null)
            {
                _lineDetailsList.Cleanup();
                _lineDetailsList = null;
            }
            if (_accCmpCurrRateHelper != null)
            {
                _accCmpCurrRateHelper.Cleanup();
                _accCmpCurrRateHelper = null;
            }
            _getLineDetailsCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _orderDetailCommand = null;
            _exportCommand = null;
            _dataGrid = null;
            _cultureToRestore = null;
            // Base cleanup runs last, after this panel's own collections have been released.
            base.Cleanup();
        }
        #endregion
    }
}
