/*
 * Shows the future invoices of one crew accounting company and lets the user view, download and
 * export them. Refresh reads a voucher and a company id from a dictionary parameter, loads the
 * company header with a fresh cancellation token, derives display values from it, and builds a
 * CrewAvailableForPostingCollectionViewModel filtered to future invoices. That list gets
 * RaiseCommandChanges as a callback, so changes it reports re-evaluate the commands, and most
 * commands read its selection. Toggling the account column rebuilds the list, because column
 * visibility is a constructor argument of the list. Cleanup releases the list, column wrappers,
 * menu and cached commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    /// <summary>
    /// Navigation page whose state is rebuilt on each Refresh; the list and header are replaced
    /// there, not updated in place.
    /// </summary>
    public class CrewFuturePostedNavigationViewModel : BaseNavigationViewModel
    {
        #region Variables
        /// <summary>
        /// Company id taken from the navigation parameters; it feeds the header request, list
        /// construction, export names and the detail dialog.
        /// </summary>
        string _coyId;
        /// <summary>
        /// Voucher from the navigation parameters, passed unchanged to each new invoice list.
        /// </summary>
        string _selectedVoucher;
        /// <summary>
        /// Copy of AccountingCompanyDisplay taken during Refresh and used only as the export sheet
        /// header; if the header load fails it keeps whatever AccountingCompanyDisplay already
        /// held.
        /// </summary>
        string _coyIdShortName;

        /// <summary>
        /// Company header returned by the accounts service; null until a load succeeds, and most
        /// display properties are derived from it in UpdateValues.
        /// </summary>
        AccountsPayableAccountingCompanyPreview _baseParameter;
        /// <summary>
        /// One wrapper per additional-column enum value, created in Initialise; the checked state
        /// of each drives column visibility.
        /// </summary>
        SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        List<MenuItem> _invoiceContextMenu;
        CrewAvailableForPostingCollectionViewModel _invoiceList;
        /// <summary>
        /// Passed into the invoice list constructor, so changing it requires a new list rather than
        /// a property update.
        /// </summary>
        bool _isAccountColumnVisible;
        bool _isEnteredByColumnVisible;
        string _functionalCurrency;
        string _accountingCompanyTitle;
        string _accountingCompanyDisplay;
        KPI _accountingCompanyManagement;
        string _statusId;
        string _exportFileName;

        RelayCommand<CrewAccountsPayableInvoiceViewModel> _downloadInvoiceDocumentCommand;
        RelayCommand _displayInvoiceDetailCommand;
        RelayCommand _cancelCommand;
        RelayCommand _navigateVesselCommand;
        RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        RelayCommand _displayBeneficiaryBankDetailCommand;
        RelayCommand<VGridView> _exportCommand;

        VGridView _dataGrid = null;

        #endregion;

        #region Properties
        public AccountsPayableAccountingCompanyPreview BaseParameter
        {
            get { return _baseParameter; }
            set { Set(() => BaseParameter, ref _baseParameter, value); }
        }

        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }

        public List<MenuItem> InvoiceContextMenu
        {
            get { return _invoiceContextMenu; }
            set { Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value); }
        }

        public CrewAvailableForPostingCollectionViewModel InvoiceList
        {
            get { return _invoiceList; }
            set { Set(() => InvoiceList, ref _invoiceList, value); }
        }

        public bool IsAccountColumnVisible
        {
            get { return _isAccountColumnVisible; }
            set { Set(() => IsAccountColumnVisible, ref _isAccountColumnVisible, value); }
        }

        public bool IsEnteredByColumnVisible
        {
            get { return _isEnteredByColumnVisible; }
            set { Set(() => IsEnteredByColumnVisible, ref _isEnteredByColumnVisible, value); }
        }

        public string FunctionalCurrency
        {
            get { return _functionalCurrency; }
            set { Set(() => FunctionalCurrency, ref _functionalCurrency, value); }
        }

        public string AccountingCompanyTitle
        {
            get { return _accountingCompanyTitle; }
            set { Set(() => AccountingCompanyTitle, ref _accountingCompanyTitle, value); }
        }

        public string AccountingCompanyDisplay
        {
            get { return _accountingCompanyDisplay; }
            set { Set(() => AccountingCompanyDisplay, ref _accountingCompanyDisplay, value); }
        }

        public KPI AccountingCompanyManagement
        {
            get { return _accountingCompanyManagement; }
            set { Set(() => AccountingCompanyManagement, ref _accountingCompanyManagement, value); }
        }

        public string StatusId
        {
            get { return _statusId; }
            set { Set(() => StatusId, ref _statusId, value); }
        }

        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }
        }

        public RelayCommand<CrewAccountsPayableInvoiceViewModel> DownloadInvoiceDocumentCommand
        {
            get
            {
                // Commands are created lazily on first access and cached; Cleanup nulls the
                // fields, so a later access would create fresh instances.
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<CrewAccountsPayableInvoiceViewModel>(DownloadInvoiceDocument));
            }
        }

        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                // Enabled only while exactly one invoice is selected, see CanShowInvoiceDetail.
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Close));
            }
        }

        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }

        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }

        public RelayCommand DisplayBeneficiaryBankDetailCommand
        {
            get
            {
                // Shares the single-selection rule of the detail command but reads SelectedItem
                // instead of SelectedItems.
                return _displayBeneficiaryBankDetailCommand ?? (_displayBeneficiaryBankDetailCommand = new RelayCommand(ShowBeneficiaryBankDetail, CanShowBeneficiaryBankDetail));
            }
        }

        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportFutureInvoiceList));
            }
        }
        #endregion;

        #region Constructor
        /// <summary>
        /// Title and tab text are both "Future Invoices"; the icon comes from the shared resource
        /// geometry.
        /// </summary>
        public CrewFuturePostedNavigationViewModel() : base("Future Invoices", "Future Invoices", new ResourceIcon("AccountsPayableGeometry"))
        {
            // The designer gets empty placeholder objects so bindings resolve without calling any
            // service.
            if (IsInDesignMode)
            {
                BaseParameter = new AccountsPayableAccountingCompanyPreview();
                InvoiceList = new CrewAvailableForPostingCollectionViewModel();
            }
        }
        #endregion;

        #region Base Methods
        protected override void Initialise()
        {
            // All wrappers start unselected, so SelectedItemCount begins at zero and both optional
            // columns are hidden until the user ticks them.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => { return new AccountsPayableListAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x }; }).ToList());
        }

        /// <summary>
        /// Reset runs before the parameter is inspected, so even a null or non-dictionary parameter
        /// clears the previous list; in those cases no new list is built and base.Refresh is not
        /// called.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            //Reset crew invoice information
            Reset();

            if (parameter != null)
            {
                if (parameter is Dictionary<string, object>)
                {
                    Dictionary<string, object> parameters = parameter as Dictionary<string, object>;
                    if (parameters != null)
                    {
                        // Both keys must be present, because the dictionary indexer throws
                        // KeyNotFoundException for a missing key, and each value must be a string
                        // for the cast to succeed.
                        _selectedVoucher = (string)parameters["Voucher"];
                        _coyId = (string)parameters["CoyId"];
                    }

                    //build context menu
                    InvoiceContextMenu = new List<MenuItem>()
                    {
                        new MenuItem() {Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry"},
                    };

                    //Check to see if filters have been passed
                    if (!string.IsNullOrEmpty(_coyId))
                    {
                        //Clear any existing cancelation tokens to ensure most updated version
                        ReleaseCurrentCancelationToken();

                        //Generate a new cancelation token
                        CancellationToken cancelToken = CreateCurrentCancelationToken();

                        //Add is loading indicator
                        AddIsBusy();

                        // A cancelled request is swallowed, leaving BaseParameter at its earlier
                        // value; the finally block removes the busy indicator whether the call
                        // completes, is cancelled or throws.
                        try
                        {
                            //Get the accounting company
                            BaseParameter = await VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableAccCompany(new GetAccountsPayableAccCompanyRequest() { AccountingCompanyId = _coyId }, cancelToken);

                            // The null-conditional guards against the service returning no
                            // company.
                            FunctionalCurrency = BaseParameter?.FunctionalCurrency;
                        }
                        catch (OperationCanceledException) { }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        // UpdateValues dereferences BaseParameter directly, so it only runs when a
                        // header was obtained.
                        if (BaseParameter != null)
                        {
                            UpdateValues();
                        }

                        // For company id "ABC" this gives "ABC_Future Invoices_" followed by the
                        // current short date in the local culture.
                        ExportFileName = string.Format((_coyId + "_" + "Future Invoices" + "_" + DateTime.Now.ToShortDateString()));

                        // Read after UpdateValues so the export header shows the id and title just
                        // derived, for example "ABC - Multi vessel".
                        _coyIdShortName = AccountingCompanyDisplay;

                        // The list is created with the current account-column flag, this view
                        // model's RaiseCommandChanges as callback, the FutureInvoice category and
                        // the voucher from the parameters.
                        InvoiceList = new CrewAvailableForPostingCollectionViewModel(NavigationContext, _coyId, IsAccountColumnVisible, RaiseCommandChanges, InvoiceStatusCategory.FutureInvoice, _selectedVoucher, true);
                        InvoiceList.Refresh();
                    }

                    // Runs even when no company id was given, so commands re-evaluate against the
                    // now empty list.
                    RaiseCommandChanges();

                    // The base receives the loaded header, which may be null if the request was
                    // cancelled or returned nothing.
                    base.Refresh(BaseParameter);
                }
            }
        }

        /// <summary>
        /// Each check skips commands that have not been created yet, since they are built lazily;
        /// raising InvoiceContextMenu makes bound menus re-read the commands inside it.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_displayInvoiceDetailCommand != null) { _displayInvoiceDetailCommand.RaiseCanExecuteChanged(); }
            if (_exportCommand != null) { _exportCommand.RaiseCanExecuteChanged(); }
            if (_invoiceContextMenu != null) { RaisePropertyChanged(() => InvoiceContextMenu); }
            if (_navigateVesselCommand != null) { _navigateVesselCommand.RaiseCanExecuteChanged(); }
            if (_displayBeneficiaryBankDetailCommand != null) { _displayBeneficiaryBankDetailCommand.RaiseCanExecuteChanged(); }

            // Base commands are raised after the local ones.
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Child objects are cleaned before their references are dropped, then every cached command
        /// is nulled so nothing keeps the view model alive; base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_additionalColumnsWrapper != null)
            {
                _additionalColumnsWrapper.Cleanup();
                _additionalColumnsWrapper = null;
            }

            if (_invoiceContextMenu != null)
            {
                _invoiceContextMenu.Clear();
                _invoiceContextMenu = null;
            }

            if (_invoiceList != null)
            {
                _invoiceList.Cleanup();
                _invoiceList = null;
            }

            if (_dataGrid != null)
            {
                _dataGrid = null;
            }

            _baseParameter = null;
            _dataGrid = null;
            _exportCommand = null;
            _cancelCommand = null;
            _navigateVesselCommand = null;
            _displayInvoiceDetailCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _displayBeneficiaryBankDetailCommand = null;

            base.Cleanup();
        }

        /// <summary>
        /// Remove all data from UI
        /// </summary>
        void Reset()
        {

            // Cleaning the old list before setting the property to null lets it release its own
            // resources, and the null assignment raises a change so the view unbinds from it.
            if (InvoiceList != null)
            {
                InvoiceList.Cleanup();
                InvoiceList = null;
            }
        }
        #endregion;

        #region Local Methods

        #region List Action
        /// <summary>
        /// Called by the column checkbox command with the wrapper that changed; anything that is
        /// not a wrapper is ignored.
        /// </summary>
        public void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper selected = null;

            if (item != null) { selected = item as AccountsPayableListAdditionalColumnsWrapper; }

            if (AdditionalColumnsWrapper != null && selected != null)
            {
                // Recounted from scratch each time, for example two ticked wrappers give a count
                // of two regardless of which one just changed.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                if (selected.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    // The account column flag is a constructor argument of the list, so the list
                    // is rebuilt and searched again; the old list is replaced without calling its
                    // Cleanup here.
                    IsAccountColumnVisible = selected.IsSelected;
                    InvoiceList = new CrewAvailableForPostingCollectionViewModel(NavigationContext, _coyId, IsAccountColumnVisible, RaiseCommandChanges, InvoiceStatusCategory.FutureInvoice, _selectedVoucher, true);
                    Search();
                }
                else if (selected.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    // The entered-by column needs no reload; only the bound visibility flag
                    // changes.
                    IsEnteredByColumnVisible = selected.IsSelected;
                }

                // Runs for any recognised wrapper and replaces the name set in Refresh with one
                // using the label "Select For Payment".
                ExportFileName = string.Format(_coyId + "_" + "Select For Payment" + "_" + DateTime.Now.ToShortDateString());
            }
        }

        /// <summary>
        /// Refreshes the current list and then re-evaluates commands so their enabled state matches
        /// the reloaded rows.
        /// </summary>
        private void Search()
        {
            InvoiceList.Refresh();
            RaiseCommandChanges();
        }

        void RefreshAfterPost(string obj)
        {
        }

        /// <summary>
        ///  Update key indicators
        /// </summary>
        void UpdateValues()
        {
            //Account Management Status Icon
            AccountingCompanyManagement =
               BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Active) ? KPI.Green :
               BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Pending) ? KPI.Amber :
               BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Suspended) ? KPI.Red : KPI.None;

            // Multi-vessel companies show the fixed text "Multi vessel" in place of a single
            // vessel name.
            AccountingCompanyTitle = BaseParameter.IsMultiVesselCompany ? "Multi vessel" : BaseParameter.VesselName;
            // With id "ABC" and title "Multi vessel" this yields "ABC - Multi vessel"; an empty
            // title yields just "ABC", and a null id yields null.
            AccountingCompanyDisplay = BaseParameter.AccountingCompanyId != null && !string.IsNullOrEmpty(AccountingCompanyTitle) ? string.Format("{0} - {1}", BaseParameter.AccountingCompanyId, AccountingCompanyTitle) : BaseParameter.AccountingCompanyId;

            // The status key is mapped to the name of the matching AccountingCompanyDisplayStatus
            // member, parsed into that enum, and its description becomes the display text; an
            // empty or null key gives an empty string.
            StatusId = !string.IsNullOrEmpty(BaseParameter.AccountingCompanyStatusId) ? EnumsHelper.GetDescription((AccountingCompanyDisplayStatus)Enum.Parse(typeof(AccountingCompanyDisplayStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(AccountingCompanyDisplayStatus), BaseParameter.AccountingCompanyStatusId))) : "";
        }

        /// <summary>
        /// Download invoice document
        /// </summary>
        /// <param name="selectedDocument"></param>
        void DownloadInvoiceDocument(CrewAccountsPayableInvoiceViewModel selectedDocument)
        {
            // The task is discarded so the synchronous command handler can start the download
            // without waiting for it.
            _ = GetInvoiceDocument(selectedDocument);
        }

        private async Task GetInvoiceDocument(CrewAccountsPayableInvoiceViewModel selectedDocument)
        {
            // Rows without an entity are ignored because the request needs its company id and
            // voucher number.
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                //Add is loading indicator
                AddIsBusy();

                try
                {
                    // cancelation token
                    ReleaseCurrentCancelationToken();
                    // Any earlier token is released first, so a newer request replaces one still
                    // running.
                    var cancelToken = CreateCurrentCancelationToken();

                    //Progress indicator
                    ProgressIndicator progress = new ProgressIndicator();

                    // The document is identified by the row's accounting company id and voucher
                    // number; the returned value is a local file path, or empty when nothing was
                    // downloaded.
                    string path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest() { CoyId = selectedDocument.Entity.AccountingCompanyID, InhVoucher = selectedDocument.Entity.VoucherNumber }, null, cancelToken);

                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        // Opens the downloaded file with the application registered for its type.
                        System.Diagnostics.Process.Start(path);
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    //Remove is loading indicator
                    RemoveIsBusy();
                }
            }
        }

        void NavigateVessel()
        {
            // Navigation needs a loaded header with a vessel id; otherwise the command does
            // nothing.
            if (BaseParameter != null && BaseParameter.VesselId != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(BaseParameter.VesselId, false, false);
            }
        }

        bool CanShowInvoiceDetail()
        {
            // Exactly one selected row is required; zero or several disables the command.
            return InvoiceList != null && InvoiceList.SelectedItemCount == 1;
        }

        void ShowInvoiceDetail()
        {
            if (InvoiceList != null && InvoiceList.SelectedItems != null)
            {
                // Takes the first selected row; the can-execute rule means only one is selected
                // when the command runs.
                CrewAccountsPayableInvoice selectedDocument = InvoiceList.SelectedItems.FirstOrDefault().Entity;

                // The permission from the module's security key is passed to the dialog together
                // with the company id, voucher number and invoice header id.
                VMService.ModuleNavigationService.AccountsPayable.NavigateCrewInvoiceDetailDialogView(NavigationContext, _coyId, selectedDocument.VoucherNumber, selectedDocument.InvoiceHeaderId, VMService.ModuleService.GetSecurityKey("AccountsPayable", "FBB6CD97-BFFC-43C0-96A2-D4B659D42EAF").Permission);
            }
        }

        public bool CanShowBeneficiaryBankDetail()
        {
            // Same single-selection rule as CanShowInvoiceDetail.
            return InvoiceList != null && InvoiceList.SelectedItemCount == 1;
        }
        public void ShowBeneficiaryBankDetail()
        {
            // Only rows that carry a non-blank PtaId can open bank details.
            if (InvoiceList != null && InvoiceList.SelectedItem != null && !string.IsNullOrWhiteSpace(InvoiceList.SelectedItem.PtaId))
            {
                // The target view receives a one-entry dictionary keyed "PeriodTranAllotmentId".
                Dictionary<string, object> navitaionContext = new Dictionary<string, object>()
                {
                    {"PeriodTranAllotmentId", InvoiceList.SelectedItem.PtaId },
                };

                VMService.ModuleNavigationService.AccountsPayable.NavigateBeneficiaryBankDetailView(NavigationContext, navitaionContext);
            }
        }
        #endregion;

        #region Export
        /// <summary>
        /// The export is skipped while a load or download is in progress, so exports do not overlap
        /// other busy work, and when there is no list.
        /// </summary>
        private async void ExportFutureInvoiceList(VGridView grid)
        {
            if (InvoiceList != null)
            {
                if (!IsBusy)
                {
                    await ExportAsync(grid);
                }
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // For company "ABC" at 14:05:09 the name ends "ABC_<short date> 14-5-9", because hour,
            // minute and second are formatted without zero padding.
            string fileName = string.Format(@"FutureInvoice_{0}_{1} {2}-{3}-{4}", _coyId, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            // Uses the display text captured during Refresh rather than the raw company id.
            string header = string.Format(@"FUTURE INVOICES - {0}", _coyIdShortName);

            // Get provider
            var formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();

            // Create stream
            Stream stream = new MemoryStream();

            // The workbook is built from the grid passed in by the command, so it reflects the
            // grid's current rows and columns.
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);

            // Export
            formatProvider.Export(workbook, stream);

            // Seek back at the beginning of the stream
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            // The stream was rewound above so the download service reads the workbook from its
            // start; the provider's first supported extension is appended to the file name.
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            //Add is loading indicator
            AddIsBusy();

            //Download the file
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest()
            {
                HideDownloadedDocumentOnUI = false
            });

            //Remove is loading
            RemoveIsBusy();

            // The success alert and the opening of the file happen only when the download service
            // returned a path.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.OK, "Data Exported successfully.");
                System.Diagnostics.Process.Start(path);
            }
        }

        #endregion;

        #endregion;
    }
}
