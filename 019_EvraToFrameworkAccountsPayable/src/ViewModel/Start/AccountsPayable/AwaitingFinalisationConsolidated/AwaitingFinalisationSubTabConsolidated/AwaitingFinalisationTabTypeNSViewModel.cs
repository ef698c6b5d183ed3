/*
 * Backs one tab, manual or electronic, listing accounts payable payments awaiting finalisation,
 * and exports that tab's grid to an Excel workbook. Refresh rebuilds a side detail panel and a new
 * AwaitingFinalisationCollectionNSViewModel for the selected accounting company. It first reads
 * security permissions, because InitialContextMenu, handed to the collection, uses them to pick
 * its menu items, and it wires the collection's selection event to SelectedItemChange. A messenger
 * registration stores invoices that the next Refresh preselects. The export switches the thread
 * culture to the grid's, builds the workbook from the grid's columns and items, passes the stream
 * to the document service, then restores the culture.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AwaitingFinalisationConsolidated.AwaitingFinalisationSubTabConsolidated
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;
    using Telerik.Windows.Data;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPaymentConsolidated.ConfirmPaymentSubTabConsolidated;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.View;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.Resource.Controls;
    using EvraTo.Framework.Resource.Helpers;

    public class AwaitingFinalisationTabTypeNSViewModel :
        TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// Reset to empty on each non-null Refresh and read by the export title: when it equals the
        /// Owner key value the title shows CoyAndCoyNameDisplay, otherwise
        /// AccountingCompanyDisplay.
        /// </summary>
        private string _accountingCompanyType;
        private bool _isRollbackPaymentVisible;
        private bool _isFinalisePaymentVisible;
        private bool _isImportVisible;
        public AccountsPayableInvoice DefaultSelectedInvoice;

        /// <summary>
        /// Fixed at construction from isManual; it chooses the collection's payment method and the
        /// Manual/Electronic text used in the detail panel, the title and the file names.
        /// </summary>
        private AccountsPaymentMethod _accountsPaymentMethod;
        private bool _isDetailVisible;
        private SideDetailNSViewModel _detailsView;

        private AwaitingFinalisationCollectionNSViewModel _awaitingFinalisationCollection;
        private string _exportFileName;
        /// <summary>
        /// Invoices received through the "Refresh Selected" message; the next Refresh consumes and
        /// clears them, so one message applies to one reload only.
        /// </summary>
        private List<AccountsPayablePayeeAndBankNSWrapper> _nonFinalisedPaymentInvoices;

        /// <summary>
        /// Holds the culture replaced by SetCulture; it is non-null only while an export has
        /// switched culture, and RestoreCulture nulls it so a second restore does nothing.
        /// </summary>
        private CultureInfo _cultureToRestore;
        private bool _isManual;
        /// <summary>
        /// Payrun to reselect after a batch-process refresh; AwaitingFinalisationOnRefreshComplete
        /// matches each row's PayRunNumber against it.
        /// </summary>
        private string _selectedPayrunNumber;

        /// <summary>
        /// Grid being exported; ExportFinalisePaymentList stores it before SetCulture and
        /// CreateWorkbook read it.
        /// </summary>
        private VGridView _dataGrid = null;

        /// <summary>
        /// Not assigned elsewhere in this class, so every SideDetailNSViewModel built here receives
        /// false.
        /// </summary>
        private bool _isForPostFixture = false;


        private bool _isEntityAndElectroninc;

        /// <summary>
        /// Set from a security key in Refresh; InitialContextMenu reads it to decide whether to add
        /// the Rollback Payment item.
        /// </summary>
        public bool IsRollbackPaymentVisible
        {
            get
            {
                return _isRollbackPaymentVisible;
            }
            set
            {
                Set(() => IsRollbackPaymentVisible, ref _isRollbackPaymentVisible, value);
            }
        }

        /// <summary>
        /// Also passed to the detail panel's constructor, and gates the Finalise Payment
        /// context-menu item.
        /// </summary>
        public bool IsFinalisePaymentVisible
        {
            get
            {
                return _isFinalisePaymentVisible;
            }
            set
            {
                Set(() => IsFinalisePaymentVisible, ref _isFinalisePaymentVisible, value);
            }
        }

        public bool IsImportVisible
        {
            get
            {
                return _isImportVisible;
            }
            set
            {
                Set(() => IsImportVisible, ref _isImportVisible, value);
            }
        }

        public bool IsDetailVisible
        {
            get => _isDetailVisible;
            set => Set(() => IsDetailVisible, ref _isDetailVisible, value);
        }

        public SideDetailNSViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }

        public AwaitingFinalisationCollectionNSViewModel AwaitingFinalisationCollection
        {
            get => _awaitingFinalisationCollection;
            set => Set(() => AwaitingFinalisationCollection, ref _awaitingFinalisationCollection, value);
        }

        public string ExportFileName
        {
            get => _exportFileName;
            set => Set(() => ExportFileName, ref _exportFileName, value);
        }

        public bool IsManual
        {
            get => _isManual;
            set => Set(() => IsManual, ref _isManual, value);
        }

        public bool IsEntityAndElectroninc
        {
            get => _isEntityAndElectroninc;
            set => Set(() => IsEntityAndElectroninc, ref _isEntityAndElectroninc, value);
        }

        private RelayCommand<VGridView> _exportCommand;

        /// <summary>
        /// Created on first access; Cleanup nulls the backing field, so a later access builds a new
        /// command.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportFinalisePaymentList));
            }
        }

        /// <summary>
        /// isManual fixes the payment method and the tab title given to the base, MANUAL or
        /// ELECTRONIC. The "Refresh Selected" token limits the registration to messages sent with
        /// that token, and Cleanup unregisters it with the same token and handler.
        /// </summary>
        public AwaitingFinalisationTabTypeNSViewModel(INavigationContext context, bool isSelected, bool isManual)
            : base(context, isManual ? "MANUAL" : "ELECTRONIC", isSelected)
        {
            this._accountsPaymentMethod = isManual ? AccountsPaymentMethod.Manual : AccountsPaymentMethod.Electronic;
            this.IsManual = isManual;
            this.DetailsView = new SideDetailNSViewModel(context, this.IsDetailVisible, _isForPostFixture);
            Messenger.Default.Register<List<AccountsPayablePayeeAndBankNSWrapper>>(
           this,
           "Refresh Selected",
           SetSelectedItemsAfterRefresh);
        }

        /// <summary>
        /// Designer constructor: outside design mode it leaves the collection null; in design mode
        /// it loads a manual collection and selects its first row.
        /// </summary>
        public AwaitingFinalisationTabTypeNSViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), string.Empty, false)
        {
            if (IsInDesignMode)
            {
                this._accountsPaymentMethod = AccountsPaymentMethod.Manual;
                this.AwaitingFinalisationCollection = new AwaitingFinalisationCollectionNSViewModel(
                    this.NavigationContext,
                    base.Parameter,
                    this._accountsPaymentMethod, null, null);
                this.AwaitingFinalisationCollection.Refresh();
                this.AwaitingFinalisationCollection.SelectedItem = this.AwaitingFinalisationCollection.FirstOrDefault();
            }
        }

        /// <summary>
        /// A null parameter skips the rebuild and only re-raises command state before the base
        /// refresh.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                DetailsView.IsVisible = false;
                RaisePropertyChanged(() => DetailsView);

                // Detaches and disposes the old collection before a new one replaces it.
                CleanUpInvoiceList();

                // The type is reset first, so a blank type on this parameter does not keep the
                // previous company's type for the export title.
                this._accountingCompanyType = string.Empty;
                if (parameter != null && !string.IsNullOrWhiteSpace(parameter.AccountingCompanyType))
                {
                    this._accountingCompanyType = parameter.AccountingCompanyType;
                }


                // All flags are cleared before being recomputed; with a blank company type both
                // permission flags stay false, so neither Rollback nor Finalise appears in the
                // context menu.
                this.IsImportVisible = false;
                this.IsFinalisePaymentVisible = false;
                this.IsRollbackPaymentVisible = false;
                this.IsEntityAndElectroninc = false;


                if (!String.IsNullOrWhiteSpace(parameter.AccountingCompanyType))
                {
                    // Manual and electronic tabs read different security keys for the same action,
                    // and the flag takes that key's Permission value.
                    this.IsRollbackPaymentVisible = this.IsManual
                        ? base.VMService.ModuleService.GetSecurityKey("AccountsPayable", "B917C6CD-E359-45E6-BCB9-83F50076F539").Permission
                        : base.VMService.ModuleService.GetSecurityKey("AccountsPayable", "72B7D696-08C5-428A-A10D-3FD641171560").Permission;

                    this.IsFinalisePaymentVisible = this.IsManual
                        ? base.VMService.ModuleService.GetSecurityKey("AccountsPayable", "20C53CF3-CCBD-442C-8A8D-0582BC589036").Permission
                        : base.VMService.ModuleService.GetSecurityKey("AccountsPayable", "7F7A9366-C25D-49B5-9FC2-94E5D19D95FE").Permission;
                }

                // Rebuilt after the permission flags because its constructor receives
                // IsFinalisePaymentVisible, and before the collection because InitialContextMenu
                // reads DetailsView.ShowDetailsMenu.
                this.DetailsView = new SideDetailNSViewModel(
                    base.NavigationContext,
                    base.Parameter,
                    this.IsDetailVisible,
                    this._accountsPaymentMethod == AccountsPaymentMethod.Manual ? "Manual" : "Electronic",
                    this.IsFinalisePaymentVisible,
                    false,
                    this._isForPostFixture);
                CleanUpInvoiceList();

                // Only batch-process navigation remembers the payrun and passes
                // AwaitingFinalisationOnRefreshComplete as the last argument so matching rows can
                // be selected; the other branch passes null there.
                if (parameter.IsFromElectronicPaymentBatchProcess)
                {
                    this._selectedPayrunNumber = parameter.PayrunNumber;
                    this.AwaitingFinalisationCollection = new AwaitingFinalisationCollectionNSViewModel(
                        base.NavigationContext,
                        base.Parameter,
                        this._accountsPaymentMethod,
                        this.InitialContextMenu, AwaitingFinalisationOnRefreshComplete);
                }
                else
                {
                    this.AwaitingFinalisationCollection = new AwaitingFinalisationCollectionNSViewModel(
                        base.NavigationContext,
                        base.Parameter,
                        this._accountsPaymentMethod,
                        this.InitialContextMenu, null);
                }

                // Preselection is set on the new collection before its Refresh, and the stored
                // list is then dropped so it is used once.
                if (_nonFinalisedPaymentInvoices != null && this._nonFinalisedPaymentInvoices.Any())
                {
                    AwaitingFinalisationCollection.SetPreSeletedItem(this._nonFinalisedPaymentInvoices);
                    _nonFinalisedPaymentInvoices = null;
                }

                // Subscribed before Refresh, so a selection change during the load reaches
                // SelectedItemChange; CleanUpInvoiceList removes this handler.
                this.AwaitingFinalisationCollection.OnSelectedItemsChanged += this.SelectedItemChange;
                this.AwaitingFinalisationCollection.Refresh();

                // For manual company 123 this gives "123_Finalise Payment Manual_" followed by the
                // short date in the current culture.
                this.ExportFileName = string.Format(
                    $"{base.Parameter.AccountingCompanyId}_Finalise Payment {(this._accountsPaymentMethod == AccountsPaymentMethod.Manual ? "Manual" : "Electronic")}_{DateTime.Now.ToShortDateString()}");
            }

            this.RaiseCommandChanges();

            base.Refresh(parameter);
        }
        /// <summary>
        /// Re-entering the tab starts with nothing selected: the detail panel is hidden and
        /// disabled, the grid's selected items are cleared, and the current item is cleaned up and
        /// released before command state is re-raised.
        /// </summary>
        protected override void OnSelected()
        {
            if (this.AwaitingFinalisationCollection != null && this.DetailsView != null)
            {
                this.DetailsView.IsVisible = false;
                this.DetailsView.IsEnabled = false;
                if (this.AwaitingFinalisationCollection.FilteredList.SelectedItems != null && this.AwaitingFinalisationCollection.FilteredList.SelectedItems.Any())
                {
                    this.AwaitingFinalisationCollection.FilteredList.SelectedItems.Clear();
                }

                if (this.AwaitingFinalisationCollection.SelectedItem != null)
                {
                    this.AwaitingFinalisationCollection.SelectedItem.Cleanup();
                    this.AwaitingFinalisationCollection.SelectedItem = null;
                }
            }

            this.RaiseCommandChanges();
            base.OnSelected();
        }

        /// <summary>
        /// Selects every loaded row whose PayRunNumber equals the remembered payrun; if any match,
        /// base.Parameter.PayrunNumber is cleared. With no payrun or no match nothing changes.
        /// </summary>
        private void AwaitingFinalisationOnRefreshComplete()
        {
            if (!string.IsNullOrEmpty(_selectedPayrunNumber))
            {
                var selecteditem = new ObservableCollection<AccountsPayablePayeeAndBankNSWrapper>(this.AwaitingFinalisationCollection.Where(x => x.PayRunNumber == _selectedPayrunNumber).ToList());
                if (selecteditem != null && selecteditem.Any())
                {
                    base.Parameter.PayrunNumber = null;
                    this.AwaitingFinalisationCollection.MarkSelectedItems(selecteditem);
                }
            }
        }

        /// <summary>
        /// Handler for "Refresh Selected"; it only stores the list, which the next Refresh applies.
        /// </summary>
        private void SetSelectedItemsAfterRefresh(List<AccountsPayablePayeeAndBankNSWrapper> nonFinalisedPaymentInvoices)
        {
            _nonFinalisedPaymentInvoices = nonFinalisedPaymentInvoices;
        }

        /// <summary>
        /// Ties the detail panel to a single selection. With 0 or 3 rows selected it is disabled
        /// and hidden and no message is sent; with exactly 1 it is enabled, its visibility is left
        /// as is, and a SelectionMessage carrying that row and this tab's navigation context id
        /// goes out on the default messenger.
        /// </summary>
        public void SelectedItemChange()
        {
            if (this.DetailsView != null && this.AwaitingFinalisationCollection.FilteredList != null && this.AwaitingFinalisationCollection.FilteredList.SelectedItems != null)
            {
                this.DetailsView.IsEnabled = this.AwaitingFinalisationCollection.FilteredList.SelectedItems.Count == 1;
            }

            if (this.AwaitingFinalisationCollection == null || !this.AwaitingFinalisationCollection.Any() || (this.AwaitingFinalisationCollection != null && this.AwaitingFinalisationCollection.Any() && this.AwaitingFinalisationCollection.FilteredList != null && this.AwaitingFinalisationCollection.FilteredList.SelectedItems != null && this.AwaitingFinalisationCollection.FilteredList.SelectedItems.Count != 1))
            {
                this.DetailsView.IsVisible = false;
            }

            if (this.AwaitingFinalisationCollection != null && this.AwaitingFinalisationCollection.Any() &&
                this.AwaitingFinalisationCollection.FilteredList != null &&
                this.AwaitingFinalisationCollection.FilteredList.SelectedItems != null &&
                this.AwaitingFinalisationCollection.FilteredList.SelectedItems.Count == 1)
            {
                Messenger.Default.Send(new SelectionMessage<AccountsPayablePayeeAndBankNSWrapper>(this.AwaitingFinalisationCollection.FilteredList.SelectedItems.FirstOrDefault(), base.NavigationContext.ID, null));
            }
        }

        /// <summary>
        /// Handed to the collection in Refresh. Items come in a fixed order: Rollback Payment,
        /// Finalise Payment, then the detail panel's items. It reads the flags and DetailsView at
        /// call time, so they must be set before the collection asks for the menu.
        /// </summary>
        public List<MenuItem> InitialContextMenu()
        {
            List<MenuItem> initialContextMenu = new List<MenuItem>();

            if (this.IsRollbackPaymentVisible)
            {
                initialContextMenu.Add(new MenuItem
                {
                    Label = "Rollback Payment",
                    Command = this.AwaitingFinalisationCollection.RollbackCommand,
                    Icon = "RollbackGeometry"
                });
            }

            if (this.IsFinalisePaymentVisible)
            {
                initialContextMenu.Add(new MenuItem
                {
                    Label = "Finalise Payment",
                    Command = this.AwaitingFinalisationCollection.FinaliseCommand,
                    Icon = "FinaliseGeometry"
                });
            }

            initialContextMenu.AddRange(this.DetailsView.ShowDetailsMenu);
            return initialContextMenu;
        }

        /// <summary>
        /// Re-raises CanExecuteChanged on the finalise command so bound controls query it again,
        /// and enables the detail panel only when exactly one row is selected.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (this._awaitingFinalisationCollection != null && this._awaitingFinalisationCollection.FinaliseCommand != null)
            {
                this._awaitingFinalisationCollection.FinaliseCommand.RaiseCanExecuteChanged();
            }

            if (this.DetailsView != null && this.AwaitingFinalisationCollection != null)
            {
                this.DetailsView.IsEnabled = this.AwaitingFinalisationCollection.FilteredList.SelectedItems != null && this.AwaitingFinalisationCollection.FilteredList.SelectedItems.Count == 1;
            }
        }

        private void Reset()
        {
            this.AwaitingFinalisationCollection = null;
            if (this.DetailsView != null)
            {
                this.DetailsView.Cleanup();
            }
        }

        /// <summary>
        /// An async void command handler, so any exception from the export is caught here: the
        /// culture is restored and a warning shows the message. While the collection is missing or
        /// still busy, the export is refused with an error.
        /// </summary>
        private async void ExportFinalisePaymentList(VGridView grid)
        {
            if (this.AwaitingFinalisationCollection != null && !this.AwaitingFinalisationCollection.IsBusy)
            {
                this._dataGrid = grid;
                try
                {
                    await ExportFinalisePaymentListAsync();
                }
                catch (Exception ex)
                {
                    this.RestoreCulture();
                    base.VMService.DialogService.AlertOnUI(MessageType.Warning, "Export could not be completed. " + ex.Message);
                }
            }
            else
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Error, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        /// <summary>
        /// For the manual tab, company 123, at 14:05:09 the name is
        /// "FinalisePayment_Manual_123_&lt;short date&gt; 14-5-9" plus the provider's first
        /// supported extension; time parts are not zero-padded. The culture is switched first so
        /// the workbook's dates and decimals follow the grid's language.
        /// </summary>
        private async Task ExportFinalisePaymentListAsync()
        {
            string fileName = string.Empty;
            SetCulture();

            fileName = string.Format(
                "FinalisePayment_{0}_{1}_{2} {3}-{4}-{5}",
                this._accountsPaymentMethod == AccountsPaymentMethod.Manual ? "Manual" : "Electronic",
                base.Parameter != null
                    ? base.Parameter.AccountingCompanyId
                    : null,
                DateTime.Now.ToShortDateString(),
                DateTime.Now.Hour,
                DateTime.Now.Minute,
                DateTime.Now.Second);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The workbook is written to memory and rewound so the document service reads it from
            // the start.
            Stream stream = new MemoryStream();
            Workbook workbook = this.CreateWorkbook(this._dataGrid);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            // The busy state covers only the download call. The culture is restored afterwards,
            // and the file opens with its default program only when a non-empty path comes back.
            base.AddIsBusy();
            var path = await base.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            base.RemoveIsBusy();
            this.RestoreCulture();

            if (!string.IsNullOrEmpty(path))
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                Process.Start(path);
            }
        }

        /// <summary>
        /// Switches only when the grid respects its localization language and that language's
        /// specific culture differs by name, ignoring case, from the current one; otherwise
        /// _cultureToRestore stays null and RestoreCulture has nothing to undo.
        /// </summary>
        private void SetCulture()
        {
            if (this._dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo gridCulture = null;
                gridCulture = ((System.Windows.FrameworkElement)this._dataGrid).Language.GetSpecificCulture();

                if (!System.String.Equals(Thread.CurrentThread.CurrentCulture.Name, gridCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    this._cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = gridCulture;
                }
            }
        }

        private void RestoreCulture()
        {
            if (this._cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = this._cultureToRestore;
                this._cultureToRestore = null;
            }
        }

        /// <summary>
        /// Undo history is disabled because the workbook is only filled and exported. Only bound
        /// columns are used, ordered by DisplayIndex, so worksheet column i matches columns[i] in
        /// every helper below.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet activeWorksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;

            IList<GridViewBoundColumnBase> columns = grid.Columns
                .OfType<GridViewBoundColumnBase>()
                .OrderBy(c => c.DisplayIndex)
                .ToList();

            activeWorksheet = SpreadsheetHelper.SetWidthOfColumns(activeWorksheet, grid.GroupDescriptors.Count, columns);

            this.SetFormatForColumn(activeWorksheet, columns);
            int startRowIndex = 0;
            // With headers shown startRowIndex is 1, and AddDataRows adds two more, so the first
            // item goes on row 3 under the header on row 2. With headers hidden the first item
            // lands on row 2.
            if (grid.ShowColumnHeaders)
            {
                this.AddHeaderRow(workbook, activeWorksheet, grid.GroupDescriptors.Count, columns);
                startRowIndex = 1;
            }
            this.AddDataRows(workbook, activeWorksheet, startRowIndex, 0, grid.Items, columns);
            return workbook;
        }

        /// <summary>
        /// Each column gets Arial, wrapping, 8 pt (8 / 0.75 ≈ 10.67 px), and is hidden when the
        /// grid column is hidden. Left and Right alignments carry over; any other TextAlignment,
        /// such as Justify, becomes centered.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily cellFontFamily = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));
            for (int currentColumn = 0; currentColumn < columns.Count; currentColumn++)
            {
                worksheet.Columns[currentColumn].SetFontFamily(cellFontFamily);
                worksheet.Columns[currentColumn].SetIsWrapped(true);
                worksheet.Columns[currentColumn].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[currentColumn].SetHidden(!columns[currentColumn].IsVisible);

                System.Windows.TextAlignment alignment = columns[currentColumn].TextAlignment;
                if (alignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[currentColumn].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (alignment == System.Windows.TextAlignment.Right)
                {
                    worksheet.Columns[currentColumn].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[currentColumn].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        /// <summary>
        /// The group-descriptor count is overwritten with zero, so headers always start at column
        /// 0. Headers go in row 2, below the two title rows: a TextBlock header gives its Text, any
        /// other non-null header its ToString(), and a null header leaves the cell empty but
        /// styled.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;
            int startIndex = numberOfGroupDescriptors;
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            // Registered on the workbook by name so cells can refer to it through SetStyleName.
            CellStyle style = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            style = SpreadsheetHelper.SetGridHeaderRowStyle(style);

            for (int currentColumn = 0; currentColumn < columns.Count; currentColumn++)
            {
                if (columns[currentColumn].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, startIndex + currentColumn].SetValue(((System.Windows.Controls.TextBlock)columns[currentColumn].Header).Text);
                }
                else if (columns[currentColumn].Header != null)
                {
                    worksheet.Cells[2, startIndex + currentColumn].SetValue(columns[currentColumn].Header.ToString());
                }

                worksheet.Cells[2, startIndex + currentColumn].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// The title cell is merged across rows 0 and 1 and every column. It shows the payment
        /// method and, for an Owner-type company, CoyAndCoyNameDisplay, otherwise
        /// AccountingCompanyDisplay, or nothing when there is no Parameter.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex,
            System.Collections.IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle style = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            style = SpreadsheetHelper.SetGridDataRowStyle(style);

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("FINALISE PAYMENT ({0}) -  {1}", this._accountsPaymentMethod == AccountsPaymentMethod.Manual ? "Manual" : "Electronic", base.Parameter != null ? (string.IsNullOrWhiteSpace(_accountingCompanyType) || _accountingCompanyType != AccountingCompanyType.Owner.GetKeyValue() ? base.Parameter.AccountingCompanyDisplay : base.Parameter.CoyAndCoyNameDisplay) : null));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill fill = new PatternFill(PatternType.None, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);
            // Heights are set for items.Count + 3 rows: row 2, the header, gets 30 pt (40 px) and
            // the others 20 pt (about 26.67 px). The inner loop runs only while currentRow <
            // items.Count, so the last three passes only set heights.
            for (int currentRow = 0; currentRow < items.Count + 3; currentRow++)
            {
                if (currentRow == 2)
                {
                    worksheet.Rows[currentRow].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[currentRow].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                for (int currentColumn = 0; currentRow < items.Count && currentColumn < columns.Count; currentColumn++)
                {
                    // A date becomes the short date of its date part in the current culture; a
                    // decimal is rounded to two places.
                    object val = columns[currentColumn].GetValueForItem(items[currentRow]);
                    if (val != null && val is DateTime)
                    {
                        val = ((DateTime)val).Date.ToShortDateString();
                    }

                    if (val != null && val is decimal)
                    {
                        val = decimal.Round(((decimal)val), 2);
                    }
                    int rowIndex = startRowIndex + currentRow + 2; // Add two rows for Header row
                    int columnIndex = startColumnIndex + currentColumn;
                    // A decimal is written as a number: 1234.567 rounds to 1234.57, goes through
                    // its current-culture string to a double, and displays with the #,##0.00
                    // format. All other values are written as text.
                    if (val != null && val is decimal)
                    {
                        Double value = 0.0;
                        value = Math.Round(Convert.ToDouble(val.ToString()), 2);
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowIndex, columnIndex].SetValue(value);
                    }
                    else
                    {
                        worksheet.Cells[rowIndex, columnIndex].SetValue(val != null ? val.ToString() : null);
                    }
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }
        /// <summary>
        /// Divides by 0.75 points per pixel, so 60 pt gives 80 px.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        /// <summary>
        /// Unsubscribes before calling Cleanup and dropping the reference, so the discarded
        /// collection can no longer call SelectedItemChange.
        /// </summary>
        private void CleanUpInvoiceList()
        {
            if (this._awaitingFinalisationCollection != null)
            {
                this._awaitingFinalisationCollection.OnSelectedItemsChanged -= this.SelectedItemChange;
                this._awaitingFinalisationCollection.Cleanup();
                this._awaitingFinalisationCollection = null;
            }
        }

        /// <summary>
        /// Releases what Refresh and the constructor set up: the collection and its handler, the
        /// detail panel, and the stored preselection wrappers, each cleaned up. It also removes the
        /// messenger registration so this instance gets no more "Refresh Selected" messages. Base
        /// cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            this.CleanUpInvoiceList();
            if (this._detailsView != null)
            {
                this._detailsView.Cleanup();
                this._detailsView = null;
            }


            if (_nonFinalisedPaymentInvoices != null)
            {
                _nonFinalisedPaymentInvoices.ForEach(item => item.Cleanup());
                _nonFinalisedPaymentInvoices.Clear();
                _nonFinalisedPaymentInvoices = null;
            }

            Messenger.Default.Unregister<List<AccountsPayablePayeeAndBankNSWrapper>>(
              this,
              "Refresh Selected", SetSelectedItemsAfterRefresh);

            _dataGrid = null;
            _cultureToRestore = null;
            _exportCommand = null;


            base.Cleanup();

        }
    }
}
