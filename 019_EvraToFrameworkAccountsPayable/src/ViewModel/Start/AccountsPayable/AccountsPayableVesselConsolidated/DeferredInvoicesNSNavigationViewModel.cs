/*
 * Drives a screen that lists an accounting company's invoices with payments on hold. From it the
 * user can view an invoice, show the supplier's bank detail, download the invoice document,
 * release payment and export the grid to an Excel workbook. Refresh reads the company id and
 * multi-select flag from a dictionary parameter, loads company details and additional info in
 * parallel, fills the header fields and builds a PaymentCollectionNSViewModel that holds the list
 * and its selection. Selection changes in that list call back into OnSelectionChange, which
 * re-queries the commands' CanExecute. Export stores the grid, switches the thread culture to the
 * grid's language, writes the workbook to a memory stream and passes it to the document download
 * service, then restores the culture.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AccountsPayableVesselConsolidated
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
    using PropertySystem = Telerik.Windows.Documents.Spreadsheet.PropertySystem;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Framework.AccountsPayable.ViewModel.Data;
    using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
    using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.Resource.Controls;
    using System;
    using System.Linq;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows;
    using Telerik.Windows.Documents.Spreadsheet;
    using EvraTo.Framework.Resource.Helpers;
    using System.Threading.Tasks;
    using System.Threading;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.DataServices.CoreApiServices;
    using EvraTo.Framework.Common.Model.DocumentAPI;
    using EvraTo.Contracts.Custom.Accounts;

    /// <summary>
    /// Defines the <see cref="DeferredInvoicesNSNavigationViewModel" />.
    /// </summary>
    public class DeferredInvoicesNSNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Defines the _isAccountVisible.
        /// </summary>
        private bool _isAccountVisible;

        /// <summary>
        /// Defines the _isEnteredByVisible.
        /// </summary>
        private bool _isEnteredByVisible;

        /// <summary>
        /// Defines the _isReleasePaymentVisible.
        /// </summary>
        private bool _isReleasePaymentVisible;

        /// <summary>
        /// Defines the _bankDetailDialog.
        /// </summary>
        private SubViewModels.BankDetailDialogViewModel _bankDetailDialog;

        /// <summary>
        /// Defines the _baseParameterForEntity.
        /// </summary>
        private AccountingCompanyPreview _baseParameterForEntity;
        /// <summary>
        /// Defines the _releasePayment.
        /// </summary>
        private InvoiceCommentDialogViewModel _releasePayment;
        /// <summary>
        /// Defines the _baseParameter.
        /// </summary>
        private AccountsPayableAccountingCompanyPreview _baseParameter;

        /// <summary>
        /// Defines the _invoiceList.
        /// </summary>
        private PaymentCollectionNSViewModel _invoiceList;

        /// <summary>
        /// Defines the _invoiceContextMenu.
        /// </summary>
        private List<MenuItem> _invoiceContextMenu;

        /// <summary>
        /// Defines the _exportFileName.
        /// </summary>
        private string _exportFileName;

        /// <summary>
        /// Defines the _accountingCompanyManagement.
        /// </summary>
        private KPI _accountingCompanyManagement;

        /// <summary>
        /// Defines the _accountingCompanyTitle.
        /// </summary>
        private string _accountingCompanyTitle;

        /// <summary>
        /// Defines the _accountingCompanyDisplay.
        /// </summary>
        private string _accountingCompanyDisplay;

        /// <summary>
        /// Defines the _statusId.
        /// </summary>
        private string _statusId;

        /// <summary>
        /// Defines the _statusDescription.
        /// </summary>
        private string _statusDescription;

        /// <summary>
        /// Defines the _coyAndCoyNameDisplay.
        /// </summary>
        public string _coyAndCoyNameDisplay;

        /// <summary>
        /// Defines the _functionalCurrency.
        /// </summary>
        private string _functionalCurrency;

        /// <summary>
        /// Defines the _coyId.
        /// </summary>
        private string _coyId;

        /// <summary>
        /// Defines the _coyIdShortName.
        /// </summary>
        private string _coyIdShortName;

        /// <summary>
        /// Defines the _cultureToRestore.
        /// </summary>
        private System.Globalization.CultureInfo _cultureToRestore;

        /// <summary>
        /// Defines the _isCoyInactive.
        /// </summary>
        private bool _isCoyInactive;

        /// <summary>
        /// Defines the _canSelectMultipleInvoices.
        /// </summary>
        private bool _canSelectMultipleInvoices;

        /// <summary>
        /// Gets or sets a value indicating whether IsAccountVisible.
        /// </summary>
        public bool IsAccountVisible
        {
            get
            {
                return _isAccountVisible;
            }
            set
            {
                // Set, from the MVVM Light base, stores the value and raises PropertyChanged only
                // when the new value differs from the old one; every property setter in this class
                // follows the same pattern.
                Set(() => IsAccountVisible, ref _isAccountVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsEnteredByVisible.
        /// </summary>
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
        /// Gets or sets a value indicating whether IsReleasePaymentVisible.
        /// </summary>
        public bool IsReleasePaymentVisible
        {
            get
            {
                return _isReleasePaymentVisible;
            }
            set
            {
                Set(() => IsReleasePaymentVisible, ref _isReleasePaymentVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets the BaseParameterForEntity.
        /// </summary>
        public AccountingCompanyPreview BaseParameterForEntity
        {
            get
            {
                return _baseParameterForEntity;
            }
            set
            {
                // Only UpdateValuesEntity reads this value, and Refresh calls it only when the
                // value is non-null. Cleanup resets it through this setter, so that change is
                // still raised to bindings.
                Set(() => BaseParameterForEntity, ref _baseParameterForEntity, value);
            }
        }
        /// <summary>
        /// Gets or sets the BaseParameter.
        /// </summary>
        public AccountsPayableAccountingCompanyPreview BaseParameter
        {
            get
            {
                return _baseParameter;
            }
            set
            {
                // Filled by GetAccCompanyDetails. Its functional currency, status key, vessel name
                // and ids drive the header fields in UpdateValues and the vessel navigation.
                Set(() => BaseParameter, ref _baseParameter, value);
            }
        }

        /// <summary>
        /// Gets or sets the InvoiceList.
        /// </summary>
        public PaymentCollectionNSViewModel InvoiceList
        {
            get
            {
                return _invoiceList;
            }
            set
            {
                // Replaced with a new object on each Refresh and when the Account column is
                // toggled. Every Can* predicate and the release, detail and bank actions read the
                // selection through this object.
                Set(() => InvoiceList, ref _invoiceList, value);
            }
        }

        /// <summary>
        /// Gets or sets the InvoiceContextMenu.
        /// </summary>
        public List<MenuItem> InvoiceContextMenu
        {
            get
            {
                return _invoiceContextMenu;
            }
            set
            {
                // Rebuilt on every Refresh with the View and bank-detail entries, plus Release
                // Payment only when the user holds the release security key.
                Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value);
            }
        }

        /// <summary>
        /// Gets or sets the ExportFileName.
        /// </summary>
        public string ExportFileName
        {
            get
            {
                return _exportFileName;
            }
            set
            {
                // Refresh sets this to the company id plus a Payments On Hold label and the short
                // date. SetSelectedColumnsNumber overwrites it with a different label.
                Set(() => ExportFileName, ref _exportFileName, value);
            }
        }

        /// <summary>
        /// Gets or sets the AccountingCompanyManagement.
        /// </summary>
        public KPI AccountingCompanyManagement
        {
            get
            {
                return _accountingCompanyManagement;
            }
            set
            {
                Set(() => AccountingCompanyManagement, ref _accountingCompanyManagement, value);
            }
        }

        /// <summary>
        /// Gets or sets the AccountingCompanyTitle.
        /// </summary>
        public string AccountingCompanyTitle
        {
            get
            {
                return _accountingCompanyTitle;
            }
            set
            {
                Set(() => AccountingCompanyTitle, ref _accountingCompanyTitle, value);
            }
        }

        /// <summary>
        /// Gets or sets the AccountingCompanyDisplay.
        /// </summary>
        public string AccountingCompanyDisplay
        {
            get
            {
                return _accountingCompanyDisplay;
            }
            set
            {
                Set(() => AccountingCompanyDisplay, ref _accountingCompanyDisplay, value);
            }
        }

        /// <summary>
        /// Gets or sets the StatusId.
        /// </summary>
        public string StatusId
        {
            get
            {
                return _statusId;
            }
            set
            {
                Set(() => StatusId, ref _statusId, value);
            }
        }

        /// <summary>
        /// Gets or sets the StatusDescription.
        /// </summary>
        public string StatusDescription
        {
            get
            {
                return _statusDescription;
            }
            set
            {
                Set(() => StatusDescription, ref _statusDescription, value);
            }
        }

        /// <summary>
        /// Gets or sets the CoyAndCoyNameDisplay.
        /// </summary>
        public string CoyAndCoyNameDisplay
        {
            get
            {
                return _coyAndCoyNameDisplay;
            }
            set
            {
                Set(() => CoyAndCoyNameDisplay, ref _coyAndCoyNameDisplay, value);
            }
        }

        /// <summary>
        /// Gets or sets the FunctionalCurrency.
        /// </summary>
        public string FunctionalCurrency
        {
            get
            {
                return _functionalCurrency;
            }
            set
            {
                Set(() => FunctionalCurrency, ref _functionalCurrency, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether CanSelectMultipleInvoices.
        /// </summary>
        public bool CanSelectMultipleInvoices
        {
            get
            {
                return _canSelectMultipleInvoices;
            }
            set
            {
                // Comes from the IsMultiSelect entry of the Refresh dictionary. CanRelease and
                // ReleasePayment switch between one-invoice and many-invoice behaviour on it.
                Set(() => CanSelectMultipleInvoices, ref _canSelectMultipleInvoices, value);
            }
        }

        /// <summary>
        /// Gets the DownloadInvoiceDocumentCommand.
        /// </summary>
        public RelayCommand<AvailableForPostingWrapper> DownloadInvoiceDocumentCommand
        {
            get
            {
                // Created on first access and cached. Cleanup nulls the field, so any later access
                // builds a new command.
                return _downloadInvoiceDocumentCommand
                    ?? (_downloadInvoiceDocumentCommand = new RelayCommand<AvailableForPostingWrapper>(DownloadInvoiceDocument));
            }
        }
        /// <summary>
        /// Defines the _downloadInvoiceDocumentCommand.
        /// </summary>
        private RelayCommand<AvailableForPostingWrapper> _downloadInvoiceDocumentCommand;

        /// <summary>
        /// Gets the DisplayInvoiceDetailCommand.
        /// </summary>
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                // CanShowInvoiceDetail is re-queried only when RaiseCommandChanges calls
                // RaiseCanExecuteChanged, which happens on list selection changes through
                // OnSelectionChange.
                return _displayInvoiceDetailCommand
                    ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }
        /// <summary>
        /// Defines the _displayInvoiceDetailCommand.
        /// </summary>
        private RelayCommand _displayInvoiceDetailCommand;

        /// <summary>
        /// Gets the DisplayBankDetailCommand.
        /// </summary>
        public RelayCommand DisplayBankDetailCommand
        {
            get
            {
                return _displayBankDetailCommand
                    ?? (_displayBankDetailCommand = new RelayCommand(ShowBankDetail, CanShowBankDetail));
            }
        }
        /// <summary>
        /// Defines the _displayBankDetailCommand.
        /// </summary>
        private RelayCommand _displayBankDetailCommand;

        /// <summary>
        /// Gets the ReleasePaymentCommand.
        /// </summary>
        public RelayCommand ReleasePaymentCommand
        {
            get
            {
                // Enabled by CanRelease. The command is only offered in the context menu when
                // Refresh finds the release security permission.
                return _releasePaymentCommand
                    ?? (_releasePaymentCommand = new RelayCommand(ReleasePayment, CanRelease));
            }
        }
        /// <summary>
        /// Defines the _releasePaymentCommand.
        /// </summary>
        private RelayCommand _releasePaymentCommand;

        /// <summary>
        /// Gets the CancelCommand.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                // Built with no CanExecute predicate, so the command is always enabled.
                return _cancelCommand
                    ?? (_cancelCommand = new RelayCommand(Close));
            }
        }
        /// <summary>
        /// Defines the _cancelCommand.
        /// </summary>
        private RelayCommand _cancelCommand;

        /// <summary>
        /// Gets the NavigateVesselCommand.
        /// </summary>
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                // Has no predicate either; NavigateVessel itself does nothing when there is no
                // vessel id.
                return _navigateVesselCommand
                    ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }
        /// <summary>
        /// Defines the _navigateVesselCommand.
        /// </summary>
        private RelayCommand _navigateVesselCommand;
        /// <summary>
        /// Defines the _additionalColumnsWrapper.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;

        /// <summary>
        /// Gets or sets the AdditionalColumnsWrapper.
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
        /// Defines the _dataGrid.
        /// </summary>
        private VGridView _dataGrid = null;

        /// <summary>
        /// Defines the _selectedVoucher.
        /// </summary>
        private string _selectedVoucher = null;
        /// <summary>
        /// Gets the ExportCommand.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // The grid arrives as the command parameter and is kept in _dataGrid for the
                // export helpers.
                return _exportCommand
                    ?? (_exportCommand = new RelayCommand<VGridView>(ExportPaymentsOnHoldList));
            }
        }
        /// <summary>
        /// Defines the _exportCommand.
        /// </summary>
        private RelayCommand<VGridView> _exportCommand;

        /// <summary>
        /// Gets the AdditionalColumnCheckUncheckedCommand.
        /// </summary>
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                // Receives the toggled column wrapper as a plain object; SetSelectedColumnsNumber
                // ignores anything of another type.
                return _additionalColumnCheckUncheckedCommand
                    ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }

        /// <summary>
        /// Defines the _additionalColumnCheckUncheckedCommand.
        /// </summary>
        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeferredInvoicesNSNavigationViewModel"/> class.
        /// </summary>
        public DeferredInvoicesNSNavigationViewModel()
            : base(
            "Payments On Hold",
            "Payments On Hold",
            new ResourceIcon("AccountsPayableGeometry"))
        {
            // No services run in the designer, so these placeholder objects give the bindings
            // something to show.
            if (IsInDesignMode)
            {
                BaseParameter = new AccountsPayableAccountingCompanyPreview();
                InvoiceList = new PaymentCollectionNSViewModel();
            }
        }

        /// <summary>
        /// The Initialise.
        /// </summary>
        protected override void Initialise()
        {
            // Creates one wrapper per value of AccountsPayableListAdditionalColumnsEnum, and every
            // wrapper starts unselected, so each optional column starts hidden.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList());
        }

        /// <summary>
        /// The Refresh.
        /// </summary>
        /// <param name="parameter">The parameter<see cref="object"/>.</param>
        protected override async void Refresh(object parameter)
        {
            // Dropping the old list first makes every Can* predicate return false while the reload
            // runs, because each one requires a non-null list.
            Reset();
            if (parameter != null)
            {
                // Only a dictionary supplies the company. Any other non-null parameter, such as
                // the BaseParameter passed back by GetDeferredInvoices, keeps the _coyId and
                // multi-select flag from the earlier call and simply reloads.
                if (parameter is Dictionary<string, object>)
                {
                    var inputParameter = (parameter as Dictionary<string, object>);
                    if (inputParameter != null)
                    {
                        // Both keys must be present, because the dictionary indexer throws on a
                        // missing key. IsMultiSelect must also hold a bool for the cast to
                        // succeed.
                        _coyId = (string)inputParameter["CoyId"];
                        CanSelectMultipleInvoices = (bool)inputParameter["IsMultiSelect"];
                    }
                }

                InvoiceContextMenu = new List<MenuItem>();

                InvoiceContextMenu.Add(new MenuItem { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });
                InvoiceContextMenu.Add(new MenuItem { Label = "Display Supplier Bank Detail", Command = DisplayBankDetailCommand, Icon = "DisplayBankDetailGeometry" });
                IsReleasePaymentVisible = false;
                // Release depends on a per-user security key. Without this permission, both the
                // release button and its menu entry stay hidden.
                if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "827E71B1-D5D9-4E4B-B959-1643B90CF037").Permission == true)
                {
                    IsReleasePaymentVisible = true;
                    InvoiceContextMenu.Add(new MenuItem { Label = "Release Payment", Command = ReleasePaymentCommand, Icon = "DemoGeometry" });
                }

                // The company load, messenger registration, export name and title all need a
                // company id. Without one, only the context menu is rebuilt.
                if (!string.IsNullOrEmpty(_coyId))
                {
                    // The company id is the messenger token, so only InvoiceCommentFunctionality
                    // messages sent with that same token reach RefreshAction. Cleanup unregisters
                    // with the same token.
                    Messenger.Default.Register<InvoiceCommentFunctionality>(this, _coyId, RefreshAction);
                    // Takes a fresh cancellation token before starting the two loads, and both
                    // loads receive it.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    AddIsBusy();
                    try
                    {
                        // The two service calls run concurrently. Each writes its own state,
                        // BaseParameter or _isCoyInactive, so the order in which they finish does
                        // not matter.
                        await Task.WhenAll(GetAccCompanyDetails(_coyId, cancelToken),
                                        GetAccCompanyAdditionalInfo(_coyId, cancelToken));
                        // Null-conditional because BaseParameter can still be null when the
                        // details call was cancelled before any earlier load succeeded.
                        FunctionalCurrency = BaseParameter?.FunctionalCurrency;
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // Header fields are filled only from data that arrived; a cancelled load
                    // leaves them as they were. When both previews are present, UpdateValuesEntity
                    // runs second, so its StatusId wins.
                    if (BaseParameter != null)
                    {
                        UpdateValues();
                    }
                    if (BaseParameterForEntity != null)
                    {
                        UpdateValuesEntity();
                    }

                    // For example, company ABC gives "ABC_Payments On Hold_" followed by the short
                    // date in the current culture.
                    ExportFileName = _coyId + "_Payments On Hold_" + DateTime.Now.ToShortDateString();

                    // Captured after UpdateValues, so it holds the "id - title" display text.
                    // AddDataRows uses it in the workbook title.
                    _coyIdShortName = AccountingCompanyDisplay;
                }

                if (!string.IsNullOrEmpty(_coyId))
                {
                    // The list receives the company, the account-column flag, OnSelectionChange as
                    // its selection callback and the Released category, and is refreshed straight
                    // away.
                    InvoiceList = new PaymentCollectionNSViewModel(NavigationContext, _coyId, IsAccountVisible, OnSelectionChange, InvoiceStatusCategory.Released, false, _selectedVoucher, null);
                    InvoiceList.Refresh();
                }

                // Re-queries CanExecute now that the list has been replaced and the company's
                // inactive flag may have changed.
                RaiseCommandChanges();

                // Passes the loaded company preview to the base navigation refresh once the list
                // is in place.
                base.Refresh(BaseParameter);


            }
        }

        /// <summary>
        /// The GetAccCompanyDetails.
        /// </summary>
        /// <param name="coyId">The coyId<see cref="string"/>.</param>
        /// <param name="token">The token<see cref="CancellationToken"/>.</param>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task GetAccCompanyDetails(string coyId, CancellationToken token)
        {
            try
            {
                // The request takes its company id from the _coyId field; Refresh passes that same
                // field as coyId, so the two carry the same value.
                BaseParameter = await VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableAccCompany(new GetAccountsPayableAccCompanyRequest
                {
                    AccountingCompanyId = _coyId
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The GetAccCompanyAdditionalInfo.
        /// </summary>
        /// <param name="coyId">The coyId<see cref="string"/>.</param>
        /// <param name="token">The token<see cref="CancellationToken"/>.</param>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task GetAccCompanyAdditionalInfo(string coyId, CancellationToken token)
        {
            AccountingCompanyDetail detail = null;
            try
            {
                // A cancelled call leaves detail null, so _isCoyInactive keeps its previous value.
                // That flag then gates CanRelease.
                detail = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(_coyId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (detail != null)
            {
                _isCoyInactive = detail.IsInactive;
            }
        }

        /// <summary>
        /// The SetSelectedColumnsNumber.
        /// </summary>
        /// <param name="item">The item<see cref="object"/>.</param>
        public void SetSelectedColumnsNumber(object item)
        {
            // The as-cast yields null for any other type, and the next check turns that into a
            // no-op.
            AccountsPayableListAdditionalColumnsWrapper additionalColumn = null; if (item != null) { additionalColumn = item as AccountsPayableListAdditionalColumnsWrapper; }
            if (AdditionalColumnsWrapper != null && additionalColumn != null)
            {
                // Recounted over the whole collection rather than adjusted by one, so the count
                // stays correct however many toggles arrive.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();
                if (additionalColumn.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    // Toggling the Account column rebuilds the list view model and reloads it,
                    // because the account flag is a constructor argument of
                    // PaymentCollectionNSViewModel.
                    IsAccountVisible = additionalColumn.IsSelected;
                    InvoiceList = new PaymentCollectionNSViewModel(NavigationContext, _coyId, true, OnSelectionChange, InvoiceStatusCategory.Released, false, _selectedVoucher, null);
                    Search();
                }
                else if (additionalColumn.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    // Entered By only flips a visibility flag, and no reload follows.
                    IsEnteredByVisible = additionalColumn.IsSelected;
                }

                // For example, company ABC gives "ABC_Select For Payment_" followed by the short
                // date.
                ExportFileName = _coyId + "_Select For Payment_" + DateTime.Now.ToShortDateString();
            }
        }

        /// <summary>
        /// The Search.
        /// </summary>
        private void Search()
        {
            // Wraps the list reload in this view model's busy indicator, then re-queries the
            // commands for the new list.
            AddIsBusy();
            InvoiceList.Refresh();
            RemoveIsBusy();
            RaiseCommandChanges();
        }

        /// <summary>
        /// The Reset.
        /// </summary>
        private void Reset()
        {
            // Only the reference is dropped here. The old list's CleanupItems and Cleanup are
            // called in Cleanup and nowhere else in this class.
            InvoiceList = null;
        }

        /// <summary>
        /// The UpdateValuesEntity.
        /// </summary>
        private void UpdateValuesEntity()
        {
            // Maps the status key to a traffic-light KPI: Active is green,
            // ContractHasBeenCancelled is red, ContractToBeCancelled is amber, and any other value
            // is white.
            if (BaseParameterForEntity.AccountingCompanyStatusId == EnumsHelper.GetKeyValue<AccountingCompanyStatus>(AccountingCompanyStatus.Active)) AccountingCompanyManagement = KPI.Green;
            else if (BaseParameterForEntity.AccountingCompanyStatusId == EnumsHelper.GetKeyValue<AccountingCompanyStatus>(AccountingCompanyStatus.ContractHasBeenCancelled)) AccountingCompanyManagement = KPI.Red;
            else if (BaseParameterForEntity.AccountingCompanyStatusId == EnumsHelper.GetKeyValue<AccountingCompanyStatus>(AccountingCompanyStatus.ContractToBeCancelled)) AccountingCompanyManagement = KPI.Amber;
            else AccountingCompanyManagement = KPI.White;
            // StatusId becomes a one-letter code here, whereas UpdateValues sets it to a status
            // description.
            if (BaseParameterForEntity.IsInactive)
            {
                StatusId = "I";
                StatusDescription = "InActive";
            }
            else
            {
                StatusId = "A";
                StatusDescription = "Active";
            }

            if (!string.IsNullOrEmpty(BaseParameterForEntity.AccountingCompanyName))
            {
                // For example, id ABC and name " N1 " give "ABC - N1". A null or empty name shows
                // just the id.
                CoyAndCoyNameDisplay = string.Format("{0} - {1}", BaseParameterForEntity.AccountingCompanyId, BaseParameterForEntity.AccountingCompanyName.Trim());
            }
            else
            {
                CoyAndCoyNameDisplay = BaseParameterForEntity.AccountingCompanyId;
            }
        }

        /// <summary>
        /// The UpdateValues.
        /// </summary>
        private void UpdateValues()
        {
            // Applies the same status-to-KPI mapping as UpdateValuesEntity, here to the accounts
            // payable preview.
            if (BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue<AccountingCompanyStatus>(AccountingCompanyStatus.Active)) AccountingCompanyManagement = KPI.Green;
            else if (BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue<AccountingCompanyStatus>(AccountingCompanyStatus.ContractHasBeenCancelled)) AccountingCompanyManagement = KPI.Red;
            else if (BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue<AccountingCompanyStatus>(AccountingCompanyStatus.ContractToBeCancelled)) AccountingCompanyManagement = KPI.Amber;
            else AccountingCompanyManagement = KPI.White;

            // A multi-vessel company shows the fixed title "Multi vessel" instead of a single
            // vessel name.
            AccountingCompanyTitle = BaseParameter.IsMultiVesselCompany ? "Multi vessel" : BaseParameter.VesselName;
            // For example, id ABC with title Multi vessel displays "ABC - Multi vessel". With an
            // empty title or a null id, the display falls back to the bare id.
            AccountingCompanyDisplay = BaseParameter.AccountingCompanyId != null && !string.IsNullOrEmpty(AccountingCompanyTitle) ? string.Format("{0} - {1}", BaseParameter.AccountingCompanyId, AccountingCompanyTitle) : BaseParameter.AccountingCompanyId;
            // Looks up the enum member name for the status key, parses it into
            // AccountingCompanyDisplayStatus and shows that member's description. An empty key
            // gives an empty string.
            StatusId = !string.IsNullOrEmpty(BaseParameter.AccountingCompanyStatusId) ? EnumsHelper.GetDescription((AccountingCompanyDisplayStatus)Enum.Parse(typeof(AccountingCompanyDisplayStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(AccountingCompanyDisplayStatus), BaseParameter.AccountingCompanyStatusId))) : "";
        }

        /// <summary>
        /// The DownloadInvoiceDocument.
        /// </summary>
        /// <param name="selectedDocument">The selectedDocument<see cref="AvailableForPostingWrapper"/>.</param>
        private void DownloadInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            // The task is not awaited, so the command returns at once while the download
            // continues; the local only holds the task.
            var retrieveInvoice = GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// The GetInvoiceDocument.
        /// </summary>
        /// <param name="selectedDocument">The selectedDocument<see cref="AvailableForPostingWrapper"/>.</param>
        private async Task GetInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            // Needs an entity because its EttId, company id and voucher number form the download
            // request.
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                if (InvoiceList != null)
                {
                    // The busy state is shown on the list view model rather than on this one.
                    InvoiceList.AddIsBusy();
                }
                string path = string.Empty;

                // Takes a fresh token through the same pair of calls that Refresh uses.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                try
                {
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                    {
                        EttId = selectedDocument.Entity.EttId,
                        CoyId = selectedDocument.Entity.AccountingCompanyID,
                        InhVoucher = selectedDocument.Entity.VoucherNumber
                    }, null, cancelToken);
                    // An empty or whitespace path means there is nothing to open. Otherwise the
                    // saved file's path is passed to Process.Start.
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        System.Diagnostics.Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                // A cancelled download is swallowed above, so in that case the list's busy state
                // is cleared as well.
                if (InvoiceList != null)
                {
                    InvoiceList.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// The OnSelectionChange.
        /// </summary>
        public void OnSelectionChange()
        {
            // Passed to PaymentCollectionNSViewModel as its selection callback, so each selection
            // change re-queries the commands.
            RaiseCommandChanges();
        }

        /// <summary>
        /// The NavigateVessel.
        /// </summary>
        private void NavigateVessel()
        {
            // Does nothing until the company details have loaded with a vessel id.
            if (BaseParameter != null && BaseParameter.VesselId != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(BaseParameter.VesselId, false);
            }
        }

        /// <summary>
        /// The RaiseCommandChanges.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Each command field is null-checked because commands are created lazily on first
            // binding and nulled again by Cleanup.
            if (_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
            if (_releasePaymentCommand != null)
            {
                _releasePaymentCommand.RaiseCanExecuteChanged();
            }
            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }
            if (_displayBankDetailCommand != null)
            {
                _displayBankDetailCommand.RaiseCanExecuteChanged();
            }
            if (InvoiceContextMenu != null)
            {
                // Raising the menu property makes bindings to the context menu re-read it after
                // the command states change.
                RaisePropertyChanged(() => InvoiceContextMenu);
            }

            if (_navigateVesselCommand != null)
            {
                _navigateVesselCommand.RaiseCanExecuteChanged();
            }

            // The base class runs its own command updates last.
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The CanShowInvoiceDetail.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool CanShowInvoiceDetail()
        {
            // Exactly one selected invoice is required. A non-null SelectedItem alone is not
            // enough when several rows are selected.
            return
            InvoiceList != null &&
            InvoiceList.SelectedItem != null &&
            InvoiceList.SelectedItems != null &&
            InvoiceList.SelectedItems.Count == 1;
        }

        /// <summary>
        /// The ShowInvoiceDetail.
        /// </summary>
        private void ShowInvoiceDetail()
        {
            if (InvoiceList != null && InvoiceList.SelectedItem != null)
            {
                // Company id, voucher number and header id identify the invoice to open. A second
                // security key supplies the last argument to the dialog.
                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, InvoiceList.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID, InvoiceList.SelectedItem.Entity.VoucherNumber, InvoiceList.SelectedItem.Entity.InvoiceHeaderId
                , VMService.ModuleService.GetSecurityKey("AccountsPayable", "8E5BC692-BADB-4A14-B0CA-E5D502F0280F").Permission);
            }
        }

        /// <summary>
        /// The CanRelease.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool CanRelease()
        {
            // Release needs an active company. In multi-select mode at least one invoice must be
            // selected; in single mode exactly one, with SelectedItem set. For example, three
            // selected rows enable release only when CanSelectMultipleInvoices is true.
            return
            InvoiceList != null && !_isCoyInactive &&
            ((CanSelectMultipleInvoices && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any()) ||
            (!CanSelectMultipleInvoices && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Count == 1 && InvoiceList.SelectedItem != null));
        }

        /// <summary>
        /// The ReleasePayment.
        /// </summary>
        private void ReleasePayment()
        {
            // Relies on CanRelease having ensured at least one selected invoice, because the
            // FirstOrDefault results below are dereferenced.
            var deferredInvoiceList = InvoiceList.SelectedItems.Select(x => x.Entity).ToList();
            // The dialog receives the first invoice's company as ChildCoyId and that invoice as
            // Invoice Details. It also gets GetDeferredInvoices as its refresh callback, and
            // either every selected invoice or only the first, depending on
            // CanSelectMultipleInvoices.
            Dictionary<string, object> param = new Dictionary<string, object>()
            {
                {"Title", InvoiceCommentFunctionality.Release },
                {"ChildCoyId", InvoiceList.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID },
                {"Invoice Details", InvoiceList.SelectedItems.FirstOrDefault().Entity },
                {"RefreshList", new Action(GetDeferredInvoices) },
                {"ListOfSelectedInvoice", CanSelectMultipleInvoices == true ? deferredInvoiceList : (new List<AccountsPayableInvoice>() { deferredInvoiceList.FirstOrDefault() }) },
                { "CoyId", this._coyId }
            };
            VMService.ModuleNavigationService.AccountsPayable.InvoiceCommentNSDialogView(NavigationContext, param);
        }

        /// <summary>
        /// The CanShowBankDetail.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        public bool CanShowBankDetail()
        {
            // Uses the same single-selection rule as CanShowInvoiceDetail, because the bank detail
            // belongs to one invoice's supplier.
            return
            InvoiceList != null &&
            InvoiceList.SelectedItem != null &&
            InvoiceList.SelectedItems != null &&
            InvoiceList.SelectedItems.Count == 1;
        }

        /// <summary>
        /// The ShowBankDetail.
        /// </summary>
        public void ShowBankDetail()
        {
            // Uses the first selected invoice's supplier id and name. When the command runs from
            // the UI, its predicate has required exactly one selection.
            VMService.ModuleNavigationService.Common.NavigateBankDetailView(NavigationContext, InvoiceList.SelectedItems.FirstOrDefault().Entity.SupplierId, InvoiceList.SelectedItems.FirstOrDefault().Entity.SupplierName);
        }

        /// <summary>
        /// The GetDeferredInvoices.
        /// </summary>
        private void GetDeferredInvoices()
        {
            // Sends Release without a token, then reloads with BaseParameter. That argument is not
            // a dictionary, so Refresh reuses the current company and multi-select flag.
            Messenger.Default.Send(InvoiceCommentFunctionality.Release);
            Refresh(BaseParameter);
        }

        /// <summary>
        /// The RefreshAction.
        /// </summary>
        /// <param name="invoicePaymentStatus">The invoicePaymentStatus<see cref="InvoiceCommentFunctionality"/>.</param>
        private void RefreshAction(InvoiceCommentFunctionality invoicePaymentStatus)
        {
            // Only PaymentOnHold triggers a reload. Other values sent with this company's token
            // are ignored, as is any message that arrives before a list exists.
            if (invoicePaymentStatus == InvoiceCommentFunctionality.PaymentOnHold && InvoiceList != null)
            {
                InvoiceList.Refresh();
            }
        }

        /// <summary>
        /// The ExportPaymentsOnHoldList.
        /// </summary>
        /// <param name="grid">The grid<see cref="VGridView"/>.</param>
        private async void ExportPaymentsOnHoldList(VGridView grid)
        {
            // The grid is kept in a field because SetCulture and CreateWorkbook read it from there
            // rather than from a parameter.
            _dataGrid = grid;
            await ExportPaymentsOnHoldAsync();
        }

        /// <summary>
        /// The ExportPaymentsOnHoldAsync.
        /// </summary>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task ExportPaymentsOnHoldAsync()
        {
            string fileName = string.Empty;
            // The culture is switched before the file name and cells are formatted, so dates and
            // numbers follow the grid's language when the grid asks for that.
            SetCulture();
            // For example, company ABC at 14:05:09 gives "PaymentsOnHold_ABC_" plus the short
            // date, then " 14-5-9"; the time parts are not zero-padded.
            fileName = string.Format("PaymentsOnHold_{0}_{1} {2}-{3}-{4}", _coyId, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The workbook is written to memory, not to disk; the document service handles saving
            // it.
            var stream = new MemoryStream();
            var workbook = CreateWorkbook(_dataGrid);

            formatProvider.Export(workbook, stream);

            // Rewound because Export leaves the position at the end of what it wrote, and the
            // download service must read from the start.
            stream.Seek(0, SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The identifier is the file name plus the provider's first supported extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            // The busy indicator covers only the download step; the workbook has already been
            // built by this point.
            var result = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator() { }, new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            RestoreCulture();
            // An empty result means no file path came back, so no message is shown and nothing is
            // opened.
            if (!string.IsNullOrEmpty(result))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                System.Diagnostics.Process.Start(result);
            }
        }

        /// <summary>
        /// The SetCulture.
        /// </summary>
        private void SetCulture()
        {
            // The culture changes only for grids that respect their localization language.
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                System.Globalization.CultureInfo newCulture = null;
                newCulture = _dataGrid.Language.GetSpecificCulture();
                // When the culture already matches, _cultureToRestore stays null and
                // RestoreCulture does nothing.
                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name, newCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = newCulture;
                }
            }
        }

        /// <summary>
        /// The RestoreCulture.
        /// </summary>
        private void RestoreCulture()
        {
            // Clearing the field afterwards keeps a second call from restoring a stale culture.
            if (_cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// The CreateWorkbook.
        /// </summary>
        /// <param name="grid">The grid<see cref="RadGridView"/>.</param>
        /// <returns>The <see cref="Workbook"/>.</returns>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // Turning history off stops the workbook from recording an undo step for each of the
            // many cell edits below.
            workbook.History.IsEnabled = false;
            // Only bound columns are exported, in on-screen DisplayIndex order, so sheet column i
            // matches columns[i] in every helper below.
            var columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            // Column widths come from the helper, which is given the group descriptor count and
            // the ordered columns.
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);

            this.SetFormatForColumn(worksheet, columns);
            // With headers shown, startRowIndex becomes 1 and AddDataRows puts item i at row
            // startRowIndex + i + 2. The first item then lands on row 3, below title rows 0 and 1
            // and header row 2. Without headers, the first item lands on row 2.
            int startRowIndex = 0;
            if (grid.ShowColumnHeaders)
            {
                this.AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                startRowIndex += 1;
            }

            this.AddDataRows(workbook, worksheet, startRowIndex, 0, grid.Items, columns);

            return workbook;
        }

        /// <summary>
        /// The SetFormatForColumn.
        /// </summary>
        /// <param name="worksheet">The worksheet<see cref="Worksheet"/>.</param>
        /// <param name="columns">The columns<see cref="IList{GridViewBoundColumnBase}"/>.</param>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            // Set default format to other column
            ThemableFontFamily fontFamily = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));
            // Applies Arial at 8 pt (about 10.67 px), wrapping, visibility and alignment to each
            // column. A column hidden in the grid is hidden in the sheet rather than dropped,
            // which keeps indexes aligned.
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(fontFamily);
                worksheet.Columns[i].SetIsWrapped(true); ;
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);
                var textAlignment = columns[i].TextAlignment;
                // Left and Right are kept; every other alignment, Center and Justify included,
                // becomes centred.
                if (textAlignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (textAlignment == System.Windows.TextAlignment.Right)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        /// <summary>
        /// The AddHeaderRow.
        /// </summary>
        /// <param name="workbook">The workbook<see cref="Workbook"/>.</param>
        /// <param name="worksheet">The worksheet<see cref="Worksheet"/>.</param>
        /// <param name="numberOfGroupDescriptors">The numberOfGroupDescriptors<see cref="int"/>.</param>
        /// <param name="columns">The columns<see cref="IList{GridViewBoundColumnBase}"/>.</param>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {

            // Whatever count is passed in, headers start at column 0.
            numberOfGroupDescriptors = 0; // set zero because the copied group descriptors are appended at the first column
            int startColumnIndex = numberOfGroupDescriptors;
            // Row 3 gets 60 pt here, but AddDataRows later sets heights for rows 0 to items.Count
            // + 2. This height therefore remains only when the grid has no items.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            // The style name must match the one set on each header cell below.
            PropertySystem.CellStyle style = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            style = SpreadsheetHelper.SetGridHeaderRowStyle(style);


            for (int i = 0; i < columns.Count; i++)
            {
                // TextBlock headers export their Text and other non-null headers use ToString. A
                // null header leaves the cell blank but still styled.
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, startColumnIndex + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);
                }
                else
                {
                    if (columns[i].Header != null)
                    {
                        worksheet.Cells[2, startColumnIndex + i].SetValue(columns[i].Header.ToString());
                    }
                }
                worksheet.Cells[2, startColumnIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// The AddDataRows.
        /// </summary>
        /// <param name="workbook">The workbook<see cref="Workbook"/>.</param>
        /// <param name="worksheet">The worksheet<see cref="Worksheet"/>.</param>
        /// <param name="startRowIndex">The startRowIndex<see cref="int"/>.</param>
        /// <param name="startColumnIndex">The startColumnIndex<see cref="int"/>.</param>
        /// <param name="items">The items<see cref="IList"/>.</param>
        /// <param name="columns">The columns<see cref="IList{GridViewBoundColumnBase}"/>.</param>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // Registers the data style once; each written cell refers to it by name.
            PropertySystem.CellStyle style = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            style = SpreadsheetHelper.SetGridDataRowStyle(style);

            // Merges rows 0 and 1 across every exported column into one title cell. Formatting its
            // top-left cell styles the whole merged area.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            // The title uses _coyIdShortName captured in Refresh, for example "PAYMENT ON HOLD -
            // ABC - Multi vessel".
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue($"PAYMENT ON HOLD - {_coyIdShortName}");
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill fill = new PatternFill(PatternType.Solid, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);
            // Runs items.Count + 3 times, so heights cover rows 0 to items.Count + 2: row 2, the
            // header row, gets 30 pt and the rest get 20 pt. The last three passes only set
            // heights, because the inner loop also requires i < items.Count.
            for (int i = 0; i < items.Count + 3; i++)
            {
                if (i == 2)
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                for (int j = 0; i < items.Count && j < columns.Count; j++)
                {
                    object cellValue = columns[j].GetValueForItem(items[i]);
                    // Dates are written as short date text in the current culture, which
                    // SetCulture may have switched to the grid's language.
                    if (cellValue != null && cellValue is DateTime)
                    {
                        cellValue = ((DateTime)cellValue).Date.ToShortDateString();
                    }
                    if (cellValue != null && cellValue is decimal)
                    {
                        // For example, 1234.567m becomes 1234.57. decimal.Round defaults to
                        // banker's rounding, so 2.345m gives 2.34.
                        cellValue = decimal.Round((decimal)cellValue, 2);
                    }
                    // The +2 skips the two title rows; with a header row, startRowIndex adds one
                    // more.
                    int row = startRowIndex + i + 2;
                    int column = startColumnIndex + j;
                    if (cellValue != null && cellValue is decimal)
                    {
                        double cellValueToString = 0;
                        // The decimal goes through its string form back to a double in the current
                        // culture, then is stored as a number with the "#,##0.00" format, so
                        // 1234.57 displays as 1,234.57.
                        cellValueToString = Math.Round(Convert.ToDouble(cellValue.ToString()), 2);
                        worksheet.Cells[row, column].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[row, column].SetValue(cellValueToString);
                    }
                    else
                    {
                        // Everything else, including the date strings built above, is stored as
                        // text, and a null value is passed on as a null string.
                        worksheet.Cells[row, column].SetValue(cellValue != null ? cellValue.ToString() : null);
                    }
                    worksheet.Cells[row, column].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// The PointToPixelConverter.
        /// </summary>
        /// <param name="point">The point<see cref="double"/>.</param>
        /// <returns>The <see cref="double"/>.</returns>
        private static double PointToPixelConverter(double point)
        {
            // Converts points to pixels at 96 DPI, where one pixel is 0.75 pt. For example, 8 pt
            // gives about 10.67 px, 20 pt about 26.67 px and 60 pt gives 80 px.
            return point / 0.75;
        }

        /// <summary>
        /// The Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Nulls each lazily created command, so RaiseCommandChanges skips them afterwards.
            if (_navigateVesselCommand != null)
            {
                _navigateVesselCommand = null;
            }

            if (_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand = null;
            }
            if (_releasePaymentCommand != null)
            {
                _releasePaymentCommand = null;
            }
            if (_displayBankDetailCommand != null)
            {
                _displayBankDetailCommand = null;
            }
            if (_exportCommand != null)
            {
                _exportCommand = null;
            }
            if (_downloadInvoiceDocumentCommand != null)
            {
                _downloadInvoiceDocumentCommand = null;
            }
            if (_cancelCommand != null)
            {
                _cancelCommand = null;
            }
            if (_additionalColumnCheckUncheckedCommand != null)
            {
                _additionalColumnCheckUncheckedCommand = null;
            }
            if (_additionalColumnsWrapper != null)
            {
                // Child collections and view models get their own Cleanup before being dropped.
                _additionalColumnsWrapper.Cleanup();
                _additionalColumnsWrapper = null;
            }

            if (_invoiceList != null)
            {
                _invoiceList.CleanupItems();
                _invoiceList.Cleanup();
                _invoiceList = null;
            }

            if (_invoiceContextMenu != null)
            {
                _invoiceContextMenu.Clear();
                _invoiceContextMenu = null;
            }
            if (_baseParameter != null)
            {
                _baseParameter = null;
            }
            if (_baseParameterForEntity != null)
            {
                // Cleared through the property, so unlike the plain field resets around it, this
                // change is raised to bindings.
                BaseParameterForEntity = null;
            }
            if (_bankDetailDialog != null)
            {
                _bankDetailDialog.Cleanup();
                _bankDetailDialog = null;
            }
            if (_releasePayment != null)
            {
                _releasePayment.Cleanup();
                _releasePayment = null;
            }
            _dataGrid = null;
            _cultureToRestore = null;
            // Must pass the same _coyId token as the Register call in Refresh, or the handler is
            // not removed.
            Messenger.Default.Unregister<InvoiceCommentFunctionality>(this, _coyId, RefreshAction);
            // The base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }


    }
}
