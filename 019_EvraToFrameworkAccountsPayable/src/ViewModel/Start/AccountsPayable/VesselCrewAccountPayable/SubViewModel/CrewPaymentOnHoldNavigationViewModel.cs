/*
 * Shows one accounting company's crew invoices whose payment is on hold, and lets the user view,
 * release, download or export them. Refresh takes a dictionary with "Voucher" and "CoyId". It
 * loads the company header and its additional info in parallel, derives the header display fields,
 * then builds a CrewAvailableForPostingCollectionViewModel limited to on-hold payments. The
 * commands act on InvoiceList.SelectedItem and are re-evaluated through RaiseCommandChanges.
 * Releasing a payment opens a comment dialog whose callback broadcasts a message and reruns
 * Refresh with the stored dictionary, and a messenger registration made in Initialise does the
 * same for PaymentOnHold notifications. Cleanup undoes that registration and drops every cached
 * command and collection.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using System.Diagnostics;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    /// <summary>
    /// The Invoice Navigation View Model
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    public class CrewPaymentOnHoldNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Comment dialog view model from the latest ReleasePayment call; each call replaces it,
        /// and Cleanup cleans up the last one.
        /// </summary>
        private InvoiceCommentDialogViewModel _releasePayment;
        /// <summary>
        /// Last dictionary passed to Refresh. RefreshAfterPaymentOnHold and GetDeferredInvoices
        /// pass it back to Refresh to reload, and both do nothing while it is still null.
        /// </summary>
        private Dictionary<string, object> _parameterDictionary;
        /// <summary>
        /// Set from the company's additional info and used by CanRelease to block releasing. Reset
        /// does not clear it, so it keeps its previous value when the info fetch is cancelled or
        /// returns null.
        /// </summary>
        private bool _isCoyInactive;
        private string _coyId;
        /// <summary>
        /// Voucher read from the Refresh dictionary and passed to every new invoice collection.
        /// </summary>
        private string _selectedVoucher;
        /// <summary>
        /// Copy of AccountingCompanyDisplay taken during Refresh, used as the suffix of the export
        /// sheet header.
        /// </summary>
        private string _coyIdShortName;
        /// <summary>
        /// Company header returned by GetAccCompanyDetails; UpdateValues derives the KPI, title,
        /// display text and status from it.
        /// </summary>
        private AccountsPayableAccountingCompanyPreview _baseParameter;
        #region ViewModel Properties
        /// <summary>
        /// Gets or sets the base parameter.
        /// </summary>
        /// <value>
        /// The base parameter.
        /// </value>
        public AccountsPayableAccountingCompanyPreview BaseParameter
        {
            get { return _baseParameter; }
            set { Set(() => BaseParameter, ref _baseParameter, value); }
        }

        /// <summary>
        /// Recreated on each Refresh that has a company id, and again when the Account column is
        /// toggled, because column visibility is a constructor argument of the collection; Reset
        /// cleans up the old instance first.
        /// </summary>
        private CrewAvailableForPostingCollectionViewModel _invoiceList;
        /// <summary>
        /// Gets or sets the Invoice list.
        /// </summary>
        public CrewAvailableForPostingCollectionViewModel InvoiceList
        {
            get
            {
                return _invoiceList;
            }

            set
            {
                Set(() => InvoiceList, ref _invoiceList, value);
            }
        }

        /// <summary>
        /// One wrapper per AccountsPayableListAdditionalColumnsEnum value, all unselected, built in
        /// Initialise; SetSelectedColumnsNumber keeps its SelectedItemCount in step with the ticks.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        /// <summary>
        /// Gets or sets the additonal columns wrapper.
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
        /// Rebuilt on every Refresh: "View" is always present, and "Release Payment" is added only
        /// when the release permission is granted.
        /// </summary>
        private List<MenuItem> _invoiceContextMenu;
        /// <summary>
        /// Gets or sets the invoice context menu.
        /// </summary>
        public List<MenuItem> InvoiceContextMenu
        {
            get
            {
                return _invoiceContextMenu;
            }

            set
            {
                Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value);
            }
        }

        private string _functionalCurrency;
        /// <summary>
        /// Gets or sets the functional currency.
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
        /// Icon chosen by UpdateValues from the company status.
        /// </summary>
        private KPI _accountingCompanyManagement;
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

        private string _statusId;
        /// <summary>
        /// Gets or sets the status ID.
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

        private string _accountingCompanyTitle;
        /// <summary>
        /// Gets or sets the accounting company title.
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

        private string _accountingCompanyDisplay;
        /// <summary>
        /// Gets or sets the accounting company display.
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
        /// Holds the release permission result read during Refresh; it decides whether the context
        /// menu gets the release entry.
        /// </summary>
        private bool _isReleasePaymentControlVisible;
        /// <summary>
        /// Gets or sets the visibility of release payment complete controls 
        /// </summary>
        public bool IsReleasePaymentControlVisible
        {
            get { return _isReleasePaymentControlVisible; }
            set { Set(() => IsReleasePaymentControlVisible, ref _isReleasePaymentControlVisible, value); }
        }

        private bool _isAccountColumnVisible;
        /// <summary>
        /// Gets or sets the Account column visibility
        /// </summary>
        public bool IsAccountColumnVisible
        {
            get { return _isAccountColumnVisible; }
            set { Set(() => IsAccountColumnVisible, ref _isAccountColumnVisible, value); }

        }

        private bool _isEnteredByColumnVisible;
        /// <summary>
        /// Gets or sets the Entered By column visibility
        /// </summary>
        public bool IsEnteredByColumnVisible
        {
            get { return _isEnteredByColumnVisible; }
            set { Set(() => IsEnteredByColumnVisible, ref _isEnteredByColumnVisible, value); }

        }

        /// <summary>
        /// Only ever reset to false here, by Reset.
        /// </summary>
        private bool _isReleasePaymentVisible;
        /// <summary>
        /// Gets or sets the visibility of release payment complete controls 
        /// </summary>
        public bool IsReleasePaymentVisible
        {
            get { return _isReleasePaymentVisible; }
            set { Set(() => IsReleasePaymentVisible, ref _isReleasePaymentVisible, value); }
        }

        /// <summary>
        /// Name text rebuilt by Refresh and SetSelectedColumnsNumber; ExportAsync builds its own
        /// file name and does not read this value.
        /// </summary>
        private string _exportFileName;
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
                Set(() => ExportFileName, ref _exportFileName, value);
            }
        }


        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;

        /// <summary>
        /// Gets the additional column check unchecked command.
        /// </summary>
        /// <value>
        /// The additonal column check unchecked command.
        /// </value>
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            // Commands are created lazily on first read; Cleanup nulls the fields, so a later read
            // creates a fresh command.
            get { return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber)); }
        }

        private RelayCommand _cancelCommand;
        /// <summary>
        /// Gets the cancel command.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Close)); }
        }

        private RelayCommand<CrewAccountsPayableInvoiceViewModel> _downloadInvoiceDocumentCommand;
        /// <summary>
        /// Gets the download invoice document command.
        /// </summary>
        /// <value>
        /// The download invoice document command.
        /// </value>
        public RelayCommand<CrewAccountsPayableInvoiceViewModel> DownloadInvoiceDocumentCommand
        {
            get { return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<CrewAccountsPayableInvoiceViewModel>(DownloadInvoiceDocument)); }
        }

        private RelayCommand _navigateVesselCommand;
        /// <summary>
        /// Gets the navigate vessel command.
        /// </summary>
        public RelayCommand NavigateVesselCommand
        {
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel)); }
        }

        private RelayCommand _displayInvoiceDetailCommand;
        /// <summary>
        /// Gets the View Invoice details.
        /// </summary>
        public RelayCommand DisplayInvoiceDetailCommand
        {
            // Enabled only while the invoice list has a selected item.
            get { return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail)); }
        }

        private RelayCommand _releasePaymentCommand;
        /// <summary>
        /// Gets the release payment command.
        /// </summary>
        public RelayCommand ReleasePaymentCommand
        {
            // Enabled only with a selected item and an active company (see CanRelease).
            get { return _releasePaymentCommand ?? (_releasePaymentCommand = new RelayCommand(ReleasePayment, CanRelease)); }
        }

        private RelayCommand _displayBeneficiaryBankDetailCommand;
        /// <summary>
        /// Gets the beneficiary bank command.
        /// </summary>
        public RelayCommand DisplayBeneficiaryBankDetailCommand
        {
            // Enabled only when exactly one invoice is selected (see
            // CanShowBeneficiaryBankDetail).
            get { return _displayBeneficiaryBankDetailCommand ?? (_displayBeneficiaryBankDetailCommand = new RelayCommand(ShowBeneficiaryBankDetail, CanShowBeneficiaryBankDetail)); }
        }

        private RelayCommand<VGridView> _exportCommand;
        /// <summary>
        /// Gets the export command.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            // Has no CanExecute; the busy and null checks are made inside
            // ExportPaymentsOnHoldList.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportPaymentsOnHoldList)); }
        }
        #endregion

        #region Private Fields
        private VGridView _dataGrid = null;
        #endregion Private Fields

        #region Constructor
        /// <summary>
        /// Passes the tab title and icon to the base class; in design mode it fills in empty
        /// objects so bindings have something to show.
        /// </summary>
        public CrewPaymentOnHoldNavigationViewModel()
            : base("Payment On Hold", "Payment On Hold", new ResourceIcon("AccountsPayableGeometry"))
        {
            if (IsInDesignMode)
            {
                BaseParameter = new AccountsPayableAccountingCompanyPreview();
                InvoiceList = new CrewAvailableForPostingCollectionViewModel();
            }
        }

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        protected override void Initialise()
        {
            // Builds one unselected wrapper per enum value, so the column picker starts with no
            // additional columns shown.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>()
                                                                                                                                   .Select(x => new AccountsPayableListAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x }).ToList());

            // Listens only on the "RefreshPaymentOnHoldTab" token; Cleanup must unregister with
            // the same token and handler.
            Messenger.Default.Register<InvoiceCommentFunctionality>(this, "RefreshPaymentOnHoldTab", RefreshAfterPaymentOnHold);
        }

        /// <summary>
        /// async void, so callers cannot await it. Its order is: reset the list, read the
        /// parameters, build the menu, load company data, derive the display fields, then build and
        /// refresh the invoice list. A null parameter leaves the tab reset and empty.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            // Runs before anything else, so the previous invoice list is cleaned up even when the
            // new parameter is null.
            Reset();
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object>)
                {
                    // Also stored in a field so later refresh messages and the release callback
                    // can replay the same parameters.
                    Dictionary<string, object> param = (parameter as Dictionary<string, object>);
                    _parameterDictionary = parameter as Dictionary<string, object>;
                    if (_parameterDictionary != null)
                    {
                        // Both keys must be present: the dictionary indexer throws
                        // KeyNotFoundException for a missing key, and the cast throws if a value
                        // is not a string.
                        _selectedVoucher = (string)_parameterDictionary["Voucher"];
                        _coyId = (string)_parameterDictionary["CoyId"];
                    }
                }

                // The permission is read on every refresh, so a changed grant takes effect on the
                // next reload.
                IsReleasePaymentControlVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "10722307-D156-4AB2-AF87-EFBA2ACD3A9F").Permission;
                InvoiceContextMenu = new List<MenuItem>();
                // A new list is assigned before items are added, so the setter's change
                // notification fires before the items exist; RaiseCommandChanges later raises it
                // again.
                InvoiceContextMenu.Add(new MenuItem() { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });
                if (IsReleasePaymentControlVisible)
                {
                    // The release entry shares ReleasePaymentCommand, so it also stays disabled
                    // until CanRelease passes.
                    InvoiceContextMenu.Add(new MenuItem() { Label = "Release Payment", Command = ReleasePaymentCommand, Icon = "DemoGeometry" });
                }

                if (!string.IsNullOrEmpty(_coyId))
                {
                    // Replaces the shared current token, so a load still running from an earlier
                    // Refresh can be cancelled before this one starts.
                    ReleaseCurrentCancelationToken();
                    CancellationToken currentToken = CreateCurrentCancelationToken();

                    // The busy counter is raised before the awaits and lowered in finally, so it
                    // is lowered even after a cancellation or a fault.
                    AddIsBusy();
                    try
                    {
                        //NOTE: Both GetAccCompanyDetails and GetAccCompanyAdditionalInfo can be executed parallel each other
                        await Task.WhenAll(GetAccCompanyDetails(_coyId, currentToken), GetAccCompanyAdditionalInfo(_coyId, currentToken));
                        // BaseParameter may still be null after a cancelled load;
                        // FunctionalCurrency is then null as well.
                        FunctionalCurrency = BaseParameter != null ? BaseParameter.FunctionalCurrency : null;
                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }
                    currentToken = new CancellationToken();
                }

                // UpdateValues dereferences BaseParameter, so it only runs after a successful
                // header load.
                if (BaseParameter != null)
                {
                    UpdateValues();
                }

                // For company "C1" this yields "C1_Payments On Hold_" followed by the short date
                // string.
                ExportFileName = string.Format(_coyId + "_Payments On Hold_" + DateTime.Now.ToShortDateString());

                // Taken after UpdateValues, so it holds "id - title" when the header loaded, and
                // the previous value otherwise.
                _coyIdShortName = AccountingCompanyDisplay;

                if (!string.IsNullOrEmpty(_coyId))
                {
                    // Arguments: navigation context, company, Account column flag, a callback to
                    // re-evaluate commands, the on-hold category and the voucher.
                    InvoiceList = new CrewAvailableForPostingCollectionViewModel(NavigationContext, _coyId, IsAccountColumnVisible, RaiseCommandChanges, InvoiceStatusCategory.OnHoldPayment, _selectedVoucher, false);
                    InvoiceList.Refresh();
                }
                // Re-evaluates CanExecute now that InvoiceList has been replaced, then hands the
                // header to the base refresh.
                RaiseCommandChanges();
                base.Refresh(BaseParameter);
            }
        }

        /// <summary>
        /// Reacts only to PaymentOnHold notifications, and only after a dictionary refresh has
        /// stored parameters.
        /// </summary>
        private void RefreshAfterPaymentOnHold(InvoiceCommentFunctionality invoicePaymentStatus)
        {
            if (invoicePaymentStatus == InvoiceCommentFunctionality.PaymentOnHold && _parameterDictionary != null)
            {
                Refresh(_parameterDictionary);
            }
        }

        /// <summary>
        /// Assigns BaseParameter directly, so a cancelled call leaves the previous value in place,
        /// and Refresh then uses the stale header.
        /// </summary>
        private async Task GetAccCompanyDetails(string coyId, CancellationToken token)
        {
            try
            {
                IAccountsServiceCoreAPI service = VMService.DataService.AccountsServiceCoreAPI;
                BaseParameter = await service.GetAccountsPayableAccCompany(new GetAccountsPayableAccCompanyRequest() { AccountingCompanyId = coyId }, token);
            }
            catch (OperationCanceledException) { }
        }

        #region Additional
        /// <summary>
        /// A null result or a cancellation leaves _isCoyInactive unchanged.
        /// </summary>
        private async Task GetAccCompanyAdditionalInfo(string coyId, CancellationToken token)
        {
            AccountingCompanyDetail accountingCompanyDetails = null;
            try
            {
                accountingCompanyDetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(_coyId, token);
            }
            catch (OperationCanceledException) { }

            if (accountingCompanyDetails != null)
                _isCoyInactive = accountingCompanyDetails.IsInactive;
        }
        /// <summary>
        /// Runs when a column box is ticked or unticked. The count is recomputed from all wrappers,
        /// not adjusted by one: with Account and EnteredBy ticked, SelectedItemCount becomes 2.
        /// Items that are not column wrappers are ignored.
        /// </summary>
        private void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper columnsWrapper = null;
            if (item != null)
            {
                columnsWrapper = item as AccountsPayableListAdditionalColumnsWrapper;
            }
            if (AdditionalColumnsWrapper != null && columnsWrapper != null)
            {
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                // The Account column needs a new collection because its visibility is fixed when
                // the collection is built; the old instance is replaced without Cleanup.
                if (columnsWrapper.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountColumnVisible = columnsWrapper.IsSelected;
                    InvoiceList = new CrewAvailableForPostingCollectionViewModel(NavigationContext, _coyId, IsAccountColumnVisible, RaiseCommandChanges, InvoiceStatusCategory.OnHoldPayment, _selectedVoucher, false);
                    Search();
                }

                // EnteredBy visibility is only a bound flag, so the list is not reloaded.
                if (columnsWrapper.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByColumnVisible = columnsWrapper.IsSelected;
                }

                ExportFileName = string.Format(_coyId + "_Select For Payment_" + DateTime.Now.ToShortDateString());
            }
        }
        #endregion

        /// <summary>
        /// Reloads the current list and then refreshes command states, since the selection may have
        /// changed; InvoiceList must be non-null.
        /// </summary>
        private void Search()
        {
            InvoiceList.Refresh();
            RaiseCommandChanges();
        }



        /// <summary>
        /// Disposes the current list through Cleanup and clears it, so commands that test
        /// InvoiceList see no selection until a new list is built.
        /// </summary>
        private void Reset()
        {
            IsReleasePaymentVisible = false;
            if (InvoiceList != null) { InvoiceList.Cleanup(); InvoiceList = null; }
        }

        /// <summary>
        /// Requires a non-null BaseParameter. Status mapping: UnSubmitted gives ThumbsUp, Submitted
        /// gives Exclamation, SpecialSubmission gives Warning, and any other value gives
        /// ThumbsDown.
        /// </summary>
        private void UpdateValues()
        {
            AccountingCompanyManagement = 
                BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.UnSubmitted) ? KPI.ThumbsUp : 
                BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Submitted) ? KPI.Exclamation :
                BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.SpecialSubmission) ? KPI.Warning : KPI.ThumbsDown;

            // Multi-vessel companies show the fixed text "Multi vessel" instead of a vessel name.
            AccountingCompanyTitle = BaseParameter.IsMultiVesselCompany ? "Multi vessel" : BaseParameter.VesselName;

            // Company "C1" with vessel "V" gives "C1 - V"; with an empty title it shows just "C1".
            AccountingCompanyDisplay = !(BaseParameter.AccountingCompanyId == null || String.IsNullOrEmpty(AccountingCompanyTitle)) ? BaseParameter.AccountingCompanyId + " - " + AccountingCompanyTitle : BaseParameter.AccountingCompanyId;

            // Converts the status key value to its AccountingCompanyDisplayStatus member name,
            // parses it, and shows that member's description; an empty status gives "". A key with
            // no matching member makes Enum.Parse throw.
            StatusId = !string.IsNullOrEmpty(BaseParameter.AccountingCompanyStatusId) ? EnumsHelper.GetDescription((AccountingCompanyDisplayStatus)Enum.Parse(typeof(AccountingCompanyDisplayStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(AccountingCompanyDisplayStatus), BaseParameter.AccountingCompanyStatusId))) : "";
        }

        #region Commands
        /// <summary>
        /// Fire-and-forget: the task is not awaited, so faults other than cancellation are not
        /// observed here.
        /// </summary>
        private void DownloadInvoiceDocument(CrewAccountsPayableInvoiceViewModel selectedDocument)
        {
            Task x = GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// Only acts on a document that has an entity. It marks the list busy, downloads by company
        /// and voucher number, and opens the saved file.
        /// </summary>
        private async Task GetInvoiceDocument(CrewAccountsPayableInvoiceViewModel selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                if (InvoiceList != null)
                {
                    InvoiceList.AddIsBusy();
                }
                try
                {
                    // Uses the same token slot as Refresh, so starting a download replaces the
                    // token a company load is using.
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    ProgressIndicator progress = new ProgressIndicator();

                    string filePath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                    {
                        CoyId = selectedDocument.Entity.AccountingCompanyID,
                        InhVoucher = selectedDocument.Entity.VoucherNumber
                    }, null, cancelToken);

                    // Process.Start opens the downloaded file in its associated program; an empty
                    // path means nothing was saved.
                    if (!string.IsNullOrWhiteSpace(filePath))
                    {
                        Process.Start(filePath);
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // Checked again because InvoiceList may have been reset while the download was
                    // awaited.
                    if (InvoiceList != null)
                    {
                        InvoiceList.RemoveIsBusy();
                    }
                }
            }
        }

        /// <summary>
        /// Navigates only when a header with a vessel id has been loaded.
        /// </summary>
        private void NavigateVessel()
        {
            if (BaseParameter != null && BaseParameter.VesselId != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(BaseParameter.VesselId, false, false);
            }
        }

        #endregion Command

        //Below methods are overridden to control the button activation
        public override void RaiseCommandChanges()
        {
            // Each command field is checked first because commands are created only when first
            // bound; a command that was never read has no CanExecute to refresh.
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
            if (InvoiceContextMenu != null)
            {
                // Re-raises the menu property so menu items bound to these commands re-query their
                // state.
                RaisePropertyChanged(() => InvoiceContextMenu);
            }
            if (_navigateVesselCommand != null)
            {
                _navigateVesselCommand.RaiseCanExecuteChanged();
            }
            if (_displayBeneficiaryBankDetailCommand != null)
            {
                _displayBeneficiaryBankDetailCommand.RaiseCanExecuteChanged();
            }
            // The base class then refreshes its own commands.
            base.RaiseCommandChanges();
        }

        #region DisplayInvoiceDetailCommand
        private bool CanShowInvoiceDetail()
        {
            // False before the first list is built and after Reset.
            return InvoiceList != null && InvoiceList.SelectedItem != null;
        }

        /// <summary>
        /// Shows the selected invoice details.
        /// </summary>
        private void ShowInvoiceDetail()
        {
            // The detail dialog gets the company, the voucher and header id of the selected
            // invoice, and a separate permission flag read at call time.
            if (InvoiceList != null && InvoiceList.SelectedItem != null)
            {
                CrewAccountsPayableInvoice crewAccountsPayableInvoice = InvoiceList.SelectedItem.Entity;
                VMService.ModuleNavigationService.AccountsPayable.NavigateCrewInvoiceDetailDialogView(NavigationContext, _coyId, crewAccountsPayableInvoice.VoucherNumber, crewAccountsPayableInvoice.InvoiceHeaderId, VMService.ModuleService.GetSecurityKey("AccountsPayable", "FBB6CD97-BFFC-43C0-96A2-D4B659D42EAF").Permission);
            }
        }
        #endregion DisplayInvoiceDetailCommand

        #region Release Payment COmmand
        private bool CanRelease()
        {
            // An inactive company blocks release even when an invoice is selected.
            return InvoiceList != null && InvoiceList.SelectedItem != null && !_isCoyInactive;
        }

        /// <summary>
        /// Relies on CanRelease having checked for a selected item; called any other way with no
        /// selection, SelectedItem would be null here.
        /// </summary>
        private void ReleasePayment()
        {
            // Only the invoice and voucher numbers are copied into the AccountsPayableInvoice
            // handed to the dialog.
            AccountsPayableInvoice invoice = new AccountsPayableInvoice();
            invoice.InvoiceNumber = InvoiceList.SelectedItem.InvoiceNumber;
            invoice.VoucherNumber = InvoiceList.SelectedItem.VoucherNumber;

            // GetDeferredInvoices is passed as the dialog's callback and runs after the release.
            _releasePayment = new InvoiceCommentDialogViewModel(NavigationContext, InvoiceCommentFunctionality.Release, _coyId, invoice, GetDeferredInvoices);
            VMService.DialogService.ShowInContext("AccountsPayable", "InvoiceCommentDialogView", _releasePayment, base.NavigationContext);

        }
        /// <summary>
        /// Broadcasts Release on "RefreshCrewAPAfterReleasePayment" so other crew views can reload,
        /// then reloads this tab with the stored parameters.
        /// </summary>
        private void GetDeferredInvoices()
        {
            if (_parameterDictionary != null)
            {
                Messenger.Default.Send(InvoiceCommentFunctionality.Release, "RefreshCrewAPAfterReleasePayment");
                Refresh(_parameterDictionary);
            }
        }

        #endregion

        /// <summary>
        /// Overload that takes the base class's current token and lowers the busy counter in its
        /// finally block, so a caller must raise the counter first.
        /// </summary>
        private async Task GetAccCompanyDetails(string coyId)
        {
            try
            {
                IAccountsServiceCoreAPI service = VMService.DataService.AccountsServiceCoreAPI;
                BaseParameter = await service.GetAccountsPayableAccCompany(new GetAccountsPayableAccCompanyRequest() { AccountingCompanyId = coyId }, base.GetCurrentCancellationToken());

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #region Beneficiary Bank Detail
        /// <summary>
        /// Requires exactly one selected invoice, which is a stricter test than the SelectedItem
        /// check used by the other commands.
        /// </summary>
        public bool CanShowBeneficiaryBankDetail()
        {
            return InvoiceList != null && InvoiceList.SelectedItemCount == 1;
        }

        public void ShowBeneficiaryBankDetail()
        {
            // Also needs a non-blank PtaId, which is passed to the bank detail view under the key
            // "PeriodTranAllotmentId".
            if (InvoiceList != null && InvoiceList.SelectedItem != null && !String.IsNullOrWhiteSpace(InvoiceList.SelectedItem.PtaId))
            {
                Dictionary<string, object> navigationParameter = new Dictionary<string, object>
                {
                    { "PeriodTranAllotmentId", InvoiceList.SelectedItem.PtaId}
                };
                VMService.ModuleNavigationService.AccountsPayable.NavigateBeneficiaryBankDetailView(NavigationContext, navigationParameter);
            }
        }
        #endregion

        #region  Export

        /// <summary>
        /// async void command handler; it skips the export while the view is busy or has no list.
        /// </summary>
        private async void ExportPaymentsOnHoldList(VGridView grid)
        {
            if (InvoiceList != null && !IsBusy)
            {
                await ExportAsync(grid);
            }
        }
        /// <summary>
        /// Writes the grid to an in-memory workbook, hands it to the document service as a
        /// download, and opens the saved file.
        /// </summary>
        private async Task ExportAsync(VGridView dataGrid)
        {
            // For company "C1" at 14:05:09 the name is "PaymentsOnHold_C1_<short date> 14-5-9";
            // hour, minute and second are not zero-padded.
            string fileName = string.Format("PaymentsOnHold_{0}_{1} {2}-{3}-{4}", _coyId, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // Uses the display text captured during Refresh, so the header reads like "PAYMENT ON
            // HOLD - C1 - V".
            string header = string.Format("PAYMENT ON HOLD - {0}", _coyIdShortName);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            Stream stream = new MemoryStream();

            // Builds the workbook from the grid passed in by the view, so it contains the rows as
            // that grid currently shows them.
            Telerik.Windows.Documents.Spreadsheet.Model.Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);

            formatProvider.Export(workbook, stream);
            // Rewinds the stream after writing, so the download reads the workbook from its first
            // byte.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The first supported extension of the XLSX provider is ".xlsx", which completes the
            // file name.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            // The busy counter covers only the document service call.
            this.AddIsBusy();
            var filePath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator() { }, new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                // The success alert and the file opening happen only when the service returns a
                // path.
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported successfully.");
                Process.Start(filePath);
            }
        }
        #endregion

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters with the same token and handler used in Initialise, so messages sent
            // after cleanup no longer reach this instance.
            Messenger.Default.Unregister<InvoiceCommentFunctionality>(this, "RefreshPaymentOnHoldTab", RefreshAfterPaymentOnHold);

            #region ViewModel Cleanup
            // Disposes the current invoice list before the other collections are released.
            Reset();
            #endregion

            #region Observable Collection Cleanup
            // The backing field is used so the column picker collection is cleaned up and cleared
            // without raising a change notification.
            if (_additionalColumnsWrapper != null)
            {
                _additionalColumnsWrapper.Cleanup();
                _additionalColumnsWrapper = null;
            }
            // The menu items are cleared before the list is dropped; they reference the commands
            // that are nulled below.
            if (InvoiceContextMenu != null) { InvoiceContextMenu.Clear(); InvoiceContextMenu = null; }
            #endregion

            #region ViewModel Cleanup
            // Releases the last release dialog view model, if a release was ever started.
            if (_releasePayment != null) { _releasePayment.Cleanup(); _releasePayment = null; }
            #endregion ViewModel Cleanup

            #region Private Fields Set to Null
            _dataGrid = null;
            _exportCommand = null;
            // Clearing the header field directly also skips change notification.
            _baseParameter = null;
            #endregion Private Fields Set to Null

            #region ViewCommand Cleanup
            // Nulling the command fields means any later read of the command properties creates
            // new command instances.
            _cancelCommand = null;
            _navigateVesselCommand = null;
            _releasePaymentCommand = null;
            _displayInvoiceDetailCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _displayBeneficiaryBankDetailCommand = null;
            #endregion ViewCommand Cleanup

            // Base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
    }
    #endregion Constructor
}
