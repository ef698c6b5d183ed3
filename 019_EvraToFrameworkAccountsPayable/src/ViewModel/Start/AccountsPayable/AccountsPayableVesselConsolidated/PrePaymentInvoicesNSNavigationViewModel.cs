/*
 * Drives a "Future Invoices" screen for one accounting company. Refresh reads the company id from
 * a dictionary parameter, loads the company header from the accounts core API and derives the KPI
 * colour, title, display text and status text from it. It then builds a
 * PaymentCollectionNSViewModel in preview mode and refreshes it. Selection changes in that list
 * call back into RaiseCommandChanges, so the view and bank-detail commands and the context menu
 * track the selection. Export turns the grid's bound columns and items into an xlsx workbook under
 * the grid's culture, then hands the stream to the document download service. A messenger string
 * reloads the screen, and Cleanup releases everything and unregisters that subscription.
 */
#region using
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
#endregion using

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AccountsPayableVesselConsolidated
{
    public class PrePaymentInvoicesNSNavigationViewModel : BaseNavigationViewModel
    {
        #region Property

        /// <summary>
        /// Mirrors the selection of the Account entry in AdditionalColumnsWrapper; it is passed
        /// into the invoice list constructor, so changing it only takes effect when the list is
        /// rebuilt.
        /// </summary>
        private bool _isAccountVisible;
        public bool IsAccountVisible { get => _isAccountVisible; set => Set(() => IsAccountVisible, ref _isAccountVisible, value); }

        private bool _isEnteredByVisible;
        public bool IsEnteredByVisible { get => _isEnteredByVisible; set => Set(() => IsEnteredByVisible, ref _isEnteredByVisible, value); }

        /// <summary>
        /// Company header returned by GetAccountsPayableAccCompany; UpdateValues, NavigateVessel
        /// and RefreshAfterPost all read it, and RefreshAfterPost does nothing while it is null.
        /// </summary>
        private AccountsPayableAccountingCompanyPreview _baseParameter;
        public AccountsPayableAccountingCompanyPreview BaseParameter { get => _baseParameter; set => Set(() => BaseParameter, ref _baseParameter, value); }

        /// <summary>
        /// Replaced, not mutated, on every Refresh and on each Account column toggle, so bindings
        /// and the command guards must read it afresh each time.
        /// </summary>
        private PaymentCollectionNSViewModel _invoiceList;
        public PaymentCollectionNSViewModel InvoiceList { get => _invoiceList; set => Set(() => InvoiceList, ref _invoiceList, value); }

        private List<MenuItem> _invoiceContextMenu;

        public List<MenuItem> InvoiceContextMenu { get => _invoiceContextMenu; set => Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value); }

        private string _exportFileName;
        public string ExportFileName { get => _exportFileName; set => Set(() => ExportFileName, ref _exportFileName, value); }

        /// <summary>
        /// Grid last handed to ExportCommand; SetCulture and the workbook builder read it, so it
        /// must be set before either runs.
        /// </summary>
        private VGridView _dataGrid = null;

        private KPI _accountingCompanyManagement;
        public KPI AccountingCompanyManagement { get => _accountingCompanyManagement; set => Set(() => AccountingCompanyManagement, ref _accountingCompanyManagement, value); }

        private string _accountingCompanyTitle;
        public string AccountingCompanyTitle { get => _accountingCompanyTitle; set => Set(() => AccountingCompanyTitle, ref _accountingCompanyTitle, value); }

        private string _accountingCompanyDisplay;
        public string AccountingCompanyDisplay { get => _accountingCompanyDisplay; set => Set(() => AccountingCompanyDisplay, ref _accountingCompanyDisplay, value); }


        private string _statusId;
        public string StatusId { get => _statusId; set => Set(() => StatusId, ref _statusId, value); }

        private string _statusDescription;
        public string StatusDescription { get => _statusDescription; set => Set(() => StatusDescription, ref _statusDescription, value); }

        public string _coyAndCoyNameDisplay;
        public string CoyAndCoyNameDisplay { get => _coyAndCoyNameDisplay; set => Set(() => CoyAndCoyNameDisplay, ref _coyAndCoyNameDisplay, value); }

        private string _functionalCurrency;
        public string FunctionalCurrency { get => _functionalCurrency; set => Set(() => FunctionalCurrency, ref _functionalCurrency, value); }

        /// <summary>
        /// Company id taken from the "CoyId" entry of a dictionary parameter; it is kept across
        /// refreshes whose parameter is not a dictionary.
        /// </summary>
        private string _coyId;

        /// <summary>
        /// Copy of AccountingCompanyDisplay taken during Refresh and written into the exported
        /// sheet's title cell.
        /// </summary>
        private string _coyIdShortName;

        /// <summary>
        /// Non-null only between SetCulture switching the thread culture and RestoreCulture putting
        /// the old one back.
        /// </summary>
        private CultureInfo _cultureToRestore;

        private string _selectedVoucher = null;

        #region "Select For Posting Proeprties"

        /// <summary>
        /// One wrapper per AccountsPayableListAdditionalColumnsEnum value, built in Initialise;
        /// SelectedItemCount is kept in step by SetSelectedColumnsNumber.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper { get => _additionalColumnsWrapper; set => Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }

        #endregion "Select For Posting Proeprties"

        #endregion Property

        #region Command

        private RelayCommand<AvailableForPostingWrapper> _downloadInvoiceDocumentCommand;
        public RelayCommand<AvailableForPostingWrapper> DownloadInvoiceDocumentCommand
        {
            // Commands are created lazily on first get, which is why RaiseCommandChanges and
            // Cleanup test the backing fields for null.
            get { return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<AvailableForPostingWrapper>(DownloadInvoiceDocument)); }
        }

        private RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            // Enabled while at least one invoice is selected, as checked by CanShowInvoiceDetail.
            get { return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail)); }
        }

        private RelayCommand _displayBankDetailCommand;
        public RelayCommand DisplayBankDetailCommand
        {
            // Enabled only with exactly one selected invoice, because the bank view takes a single
            // supplier.
            get { return _displayBankDetailCommand ?? (_displayBankDetailCommand = new RelayCommand(ShowBankDetail, CanShowBankDetail)); }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Close)); }
        }

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand { get => _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel)); }

        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand { get { return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber)); } }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand { get => _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportFutureInvoiceList)); }

        #endregion Command

        #region Constructors

        /// <summary>
        /// In design mode placeholder objects give the designer something to bind to. The string
        /// subscription made here is removed in Cleanup.
        /// </summary>
        public PrePaymentInvoicesNSNavigationViewModel() : base("Future Invoices", "Future Invoices", new ResourceIcon("AccountsPayableGeometry"))
        {
            if (IsInDesignMode)
            {
                BaseParameter = new AccountsPayableAccountingCompanyPreview();
                InvoiceList = new PaymentCollectionNSViewModel();
            }
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this, RefreshAfterPost);
        }

        #endregion Constructors

        #region Method

        /// <summary>
        /// Starts every additional column unselected, so the Account and Entered By columns begin
        /// hidden until the user ticks them.
        /// </summary>
        protected override void Initialise()
        {
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>
               (EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper()
               {
                   IsSelected = false,
                   AdditionalColumn = x
               }).ToList());

        }

        /// <summary>
        /// Runs as async void, so callers cannot await it. The list is cleared first and the
        /// context menu rebuilt, then the company header is loaded, and only after that is the
        /// invoice list created, because the list needs _coyId and IsAccountVisible.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            Reset();
            InvoiceContextMenu = new List<MenuItem>
            {
                new MenuItem()
                 {
                     Label = "View",
                     Command = DisplayInvoiceDetailCommand,
                     Icon = "ViewGeometry"
                 },
                new MenuItem()
                 {
                     Label = "Display Supplier Bank Detail",
                     Command = DisplayBankDetailCommand,
                     Icon = "DisplayBankDetailGeometry"
                 }

            };


            if (parameter != null)
            {
                // Only a dictionary updates _coyId. RefreshAfterPost passes BaseParameter instead,
                // so a post-triggered reload reuses the previous company id. The dictionary must
                // contain a string "CoyId" entry, or the indexer or cast throws.
                if (parameter is Dictionary<string, object>)
                {
                    Dictionary<string, object> inputParameter = parameter as Dictionary<string, object>;

                    if (inputParameter != null)
                    {
                        _coyId = (string)inputParameter["CoyId"];
                    }
                }
            }

            if (!string.IsNullOrEmpty(_coyId))
            {
                // Any earlier token is released and a new one created for this load, so a newer
                // refresh can supersede an older request.
                ReleaseCurrentCancelationToken();

                var cancelToken = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    BaseParameter = await VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableAccCompany(new GetAccountsPayableAccCompanyRequest()
                    {
                        AccountingCompanyId = _coyId
                    }, cancelToken);

                    FunctionalCurrency = BaseParameter.FunctionalCurrency;

                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // Derived display fields are only recomputed when a header is available.
                if (BaseParameter != null)
                {
                    UpdateValues();
                }

                // Example: company "C01" gives "C01_Future Invoices_" followed by today's short
                // date in the current culture.
                ExportFileName = string.Format(_coyId + "_Future Invoices_" + DateTime.Now.ToShortDateString());

                _coyIdShortName = AccountingCompanyDisplay;
            }



            // The list is only created for a known company; without one InvoiceList stays null
            // from Reset and both detail commands stay disabled.
            if (!string.IsNullOrEmpty(_coyId))
            {
                // OnSelectionChange is passed as the selection callback so each selection change
                // re-evaluates the command guards.
                InvoiceList = new PaymentCollectionNSViewModel(NavigationContext, _coyId, IsAccountVisible, OnSelectionChange, approvalViewEnum: InvoiceStatusCategory.Preview, isPostingApprovalRequired: true, selectedVoucher: _selectedVoucher);

                InvoiceList.Refresh();
            }

            RaiseCommandChanges();

            // BaseParameter, not the original dictionary, is passed on to the base refresh.
            base.Refresh(BaseParameter);
        }

        /// <summary>
        /// Handler for ticking or unticking an additional column. Any item that is not a column
        /// wrapper is ignored. The selected count is recomputed from the whole collection rather
        /// than incremented, so repeated events cannot drift it.
        /// </summary>
        public void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper model = null;

            if (item != null)
            {
                model = item as AccountsPayableListAdditionalColumnsWrapper;
            }

            if (AdditionalColumnsWrapper != null && model != null)
            {
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                // The account column is a constructor argument of the list view model, so toggling
                // it rebuilds the list and reloads it through Search. Entered By is only a bound
                // flag and needs no reload.
                if (model.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountVisible = model.IsSelected;

                    InvoiceList = new PaymentCollectionNSViewModel(NavigationContext, _coyId, IsAccountVisible, RaiseCommandChanges, approvalViewEnum: InvoiceStatusCategory.Preview, isPostingApprovalRequired: true, selectedVoucher: _selectedVoucher);

                    Search();
                }
                else if (model.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByVisible = model.IsSelected;
                }

                ExportFileName = string.Format(_coyId + "_Select For Payment_" + DateTime.Now.ToShortDateString());
            }
        }

        /// <summary>
        /// Reloads the current InvoiceList inside a busy marker and then re-evaluates the commands,
        /// since the selection may have been reset. InvoiceList must be non-null here.
        /// </summary>
        private void Search()
        {
            AddIsBusy();

            InvoiceList.Refresh();

            RemoveIsBusy();

            RaiseCommandChanges();
        }

        /// <summary>
        /// Reacts only to the exact message text and only once a company header has been loaded;
        /// all other string messages on the default messenger are ignored.
        /// </summary>
        private void RefreshAfterPost(string obj)
        {
            if (BaseParameter != null && obj == "Refresh Pre Payment After Post")
            {
                Refresh(BaseParameter);
            }
        }

        /// <summary>
        /// Dropping the list before a reload means the command guards see no selection while the
        /// new data is fetched.
        /// </summary>
        private void Reset()
        {
            InvoiceList = null;


        }

        /// <summary>
        /// Requires a non-null BaseParameter. Status keys map to KPI colours: ship inspection is
        /// blue, not set is red-amber, PIN requested is amber, and any other key, including null,
        /// is grey.
        /// </summary>
        private void UpdateValues()
        {
            if (BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.ShipInspection))
            {
                AccountingCompanyManagement = KPI.Blue;
            }
            else if (BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.NotSet))
            {
                AccountingCompanyManagement = KPI.RedAmber;
            }
            else if (BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.PinRequested))
            {
                AccountingCompanyManagement = KPI.Amber;
            }
            else
            {
                AccountingCompanyManagement = KPI.Grey;
            }

            // Example: a single-vessel company "C01" with vessel "Alpha" displays "C01 - Alpha". A
            // multi-vessel company displays "C01 - Multi vessel". An empty vessel name leaves just
            // "C01".
            AccountingCompanyTitle = BaseParameter.IsMultiVesselCompany ? "Multi vessel" : BaseParameter.VesselName;

            AccountingCompanyDisplay = BaseParameter.AccountingCompanyId != null && !string.IsNullOrEmpty(AccountingCompanyTitle) ? string.Format("{0} - {1}",
              BaseParameter.AccountingCompanyId, AccountingCompanyTitle)
              : BaseParameter.AccountingCompanyId;

            // The status key is mapped back to an AccountingCompanyDisplayStatus member and then
            // to that member's description; an empty key gives an empty status.
            StatusId = !string.IsNullOrEmpty(BaseParameter.AccountingCompanyStatusId)
                ? EnumsHelper.GetDescription((AccountingCompanyDisplayStatus)Enum.Parse(typeof(AccountingCompanyDisplayStatus),
                    EnumsHelper.GetEnumItemFromKeyValue(typeof(AccountingCompanyDisplayStatus), BaseParameter.AccountingCompanyStatusId)))
                : "";
        }

        /// <summary>
        /// Starts the download without awaiting it, so the command returns at once and the busy
        /// indicator reports progress.
        /// </summary>
        private void DownloadInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            Task t = GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// Does nothing unless both the wrapper and its entity are present. The request is keyed on
        /// the entity's ett id, company id and voucher number. A non-blank returned path is opened
        /// through the operating system shell with its associated program.
        /// </summary>
        private async Task GetInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                AddIsBusy();

                string path = string.Empty;
                ReleaseCurrentCancelationToken();

                var cancelToken = CreateCurrentCancelationToken();
                try
                {
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest()
                    {
                        EttId = selectedDocument.Entity.EttId,
                        CoyId = selectedDocument.Entity.AccountingCompanyID,
                        InhVoucher = selectedDocument.Entity.VoucherNumber
                    }, customQueue: null, token: cancelToken);
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {

                }

                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Callback handed to the invoice list so selection changes propagate to the command
        /// guards.
        /// </summary>
        public void OnSelectionChange()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Navigation only happens when the loaded header carries a vessel id.
        /// </summary>
        private void NavigateVessel()
        {
            if (BaseParameter != null && BaseParameter.VesselId != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(BaseParameter.VesselId);
            }
        }

        /// <summary>
        /// Only commands that have already been created are notified. Raising InvoiceContextMenu
        /// makes the bound menu re-read its items' enabled state.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_displayInvoiceDetailCommand != null) _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            if (_displayBankDetailCommand != null) _displayBankDetailCommand.RaiseCanExecuteChanged();
            if (_exportCommand != null) _exportCommand.RaiseCanExecuteChanged();

            if (_invoiceContextMenu != null) RaisePropertyChanged(() => InvoiceContextMenu);
            if (_navigateVesselCommand != null) _navigateVesselCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private bool CanShowInvoiceDetail()
        {
            return InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any();
        }

        private void ShowInvoiceDetail()
        {
            // Uses only the first selected invoice when several are selected, and opens the
            // invoice dialog read-only with the permission looked up for the AccountsPayable
            // module.
            AccountsPayableInvoice inv = InvoiceList.SelectedItems.FirstOrDefault().Entity;
            if (inv != null)
            {
                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, InvoiceList.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID,
               inv.VoucherNumber, inv.InvoiceHeaderId, VMService.ModuleService.GetSecurityKey("AccountsPayable", "8E5BC692-BADB-4A14-B0CA-E5D502F0280F").Permission, isEditMode: false);

            }
        }

        public bool CanShowBankDetail()
        {
            return InvoiceList != null && InvoiceList.SelectedItemCount == 1;
        }

        public void ShowBankDetail()
        {
            // Relies on CanShowBankDetail having ensured exactly one selected invoice, whose
            // supplier id and name are passed to the bank view.
            VMService.ModuleNavigationService.Common.NavigateBankDetailView(NavigationContext, InvoiceList.SelectedItems.FirstOrDefault().Entity.SupplierId, InvoiceList.SelectedItems.FirstOrDefault().Entity.SupplierName);
        }

        /// <summary>
        /// Stores the grid before exporting because SetCulture and the workbook builder read it
        /// from the field.
        /// </summary>
        private async void ExportFutureInvoiceList(VGridView grid)
        {
            _dataGrid = grid;
            await ExportExportFutureInvoiceListAsync();
        }

        /// <summary>
        /// The culture is switched before the file name and the workbook are built, so the dates in
        /// both use the grid's culture; it is restored after the download completes.
        /// </summary>
        private async Task ExportExportFutureInvoiceListAsync()
        {
            string fileName = string.Empty;

            SetCulture();

            // Example: company "C01" exported at 14:05:09 gives "FutureInvoice_C01_<short date>
            // 14-5-9"; the time parts are not zero-padded.
            fileName = $"FutureInvoice_{_coyId}_{DateTime.Now.ToShortDateString()} {DateTime.Now.Hour}-{DateTime.Now.Minute}-{DateTime.Now.Second}";




            IWorkbookFormatProvider formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();

            Stream stream = new MemoryStream();

            Workbook workbook = CreateWorkbook(_dataGrid);

            formatProvider.Export(workbook, stream);

            // The stream is rewound after export so the download service reads the workbook from
            // its first byte.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };


            AddIsBusy();

            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });


            RemoveIsBusy();

            RestoreCulture();

            // An empty path means nothing was saved, so no success alert is shown and nothing is
            // opened.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Data exported successfully");
                Process.Start(path);
            }
        }

        /// <summary>
        /// Switches only when the grid respects its localization language and that culture's name
        /// differs, ignoring case, from the thread's current culture. Otherwise _cultureToRestore
        /// stays null and RestoreCulture does nothing.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo language = null;

                language = _dataGrid.Language.GetSpecificCulture();


                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, language.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = language;
                }
            }
        }

        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// Undo history is disabled so the bulk cell writes are not recorded. Only bound columns
        /// are exported, ordered by DisplayIndex, so sheet column i matches the i-th column as
        /// shown on screen.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;

            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();



            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);

            SetFormatForColumn(worksheet, columns);

            int fromRow = 0;
            // Data rows start one row lower when headers are shown. Layout: rows 0-1 hold the
            // merged title, row 2 the headers, and items from row 3 on.
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                fromRow = 1;
            }

            AddDataRows(workbook, worksheet, fromRow, 0, grid.Items, columns);

            return workbook;
        }

        /// <summary>
        /// Grid columns are exported even when hidden, but the matching sheet column is hidden too.
        /// The font size is 8 pt, about 10.67 px. Left and right alignment carry over; every other
        /// grid alignment becomes centred.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            var fontFamily = new ThemableFontFamily(new FontFamily("Arial"));
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(fontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);

                var textAlignment = columns[i].TextAlignment;

                if (textAlignment == TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (textAlignment == TextAlignment.Right)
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
        /// Header text is read from a TextBlock header when there is one, otherwise from the
        /// header's ToString. A null header leaves the cell empty but still styled.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // Add header row
            numberOfGroupDescriptors = 0;
            int startIndex = numberOfGroupDescriptors;
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            // The style is registered on the workbook under a name, and cells refer to it by that
            // name below.
            CellStyle headerRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            headerRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerRowStyle);

            for (int i = 0; i < columns.Count; i++)
            {
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, startIndex + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);
                }
                else
                    if (columns[i].Header != null)
                {
                    worksheet.Cells[2, startIndex + i].SetValue((columns[i].Header).ToString());
                }

                worksheet.Cells[2, startIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes the title first, merged across rows 0-1 and every exported column, using the
        /// company display captured at refresh. It then writes one row per item.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            dataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue($"FUTURE INVOICES - {_coyIdShortName}");
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill fill = new PatternFill(PatternType.Solid, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);


            // Loops three rows past the item count so row heights also cover the title and header
            // rows; iterations past the last item only set heights. Example: 5 items sizes rows
            // 0-7, with row 2 at 30 pt.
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

                if (i >= items.Count)
                {
                    continue;
                }

                for (int j = 0; j < columns.Count; j++)
                {
                    // The value comes from the column's own binding, so it matches what the grid
                    // shows for that item.
                    object value = columns[j].GetValueForItem(items[i]);

                    if (value != null && value is DateTime)
                    {
                        // Dates lose their time part and become short-date text in the current
                        // culture, which is why the grid culture is applied before export.
                        value = ((DateTime)value).Date.ToShortDateString();
                    }

                    if (value != null && value is decimal)
                    {
                        value = decimal.Round((decimal)value, 2);
                    }

                    var rowIndex = startRowIndex + i + 2;
                    var columnIndex = startColumnIndex + j;

                    if (value != null && value is decimal)
                    {
                        double num = 0;
                        num = Math.Round(Convert.ToDouble(value.ToString()), 2);
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("#,##0.00"));

                        worksheet.Cells[rowIndex, columnIndex].SetValue(num);
                    }
                    else
                    {
                        worksheet.Cells[rowIndex, columnIndex].SetValue(value != null ? value.ToString() : null);
                    }

                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }

        }

        /// <summary>
        /// Converts points to pixels at 96 DPI, where one point is 0.75 px; for example 60 pt
        /// becomes 80 px.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            double pixel = point / 0.75;
            return pixel;
        }

        /// <summary>
        /// Commands are nulled so any later use recreates them. The invoice list's items are
        /// cleaned before the list itself. Unregistering stops RefreshAfterPost from receiving
        /// messages after this view model is released.
        /// </summary>
        public override void Cleanup()
        {
            _additionalColumnCheckUncheckedCommand = null;

            if (_additionalColumnsWrapper != null)
            {
                _additionalColumnsWrapper.Cleanup();
                _additionalColumnsWrapper = null;
            }

            _navigateVesselCommand = null;

            _displayInvoiceDetailCommand = null;
            _displayBankDetailCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _exportCommand = null;

            _cancelCommand = null;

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
            _dataGrid = null;
            _cultureToRestore = null;

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<string>(this, RefreshAfterPost);
            base.Cleanup();
        }
        #endregion Method



    }
}
