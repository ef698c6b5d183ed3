/*
 * Drives one payment-method tab (manual or electronic) of the crew accounts-payable finalisation
 * screen and exports its grid to an Excel workbook. Refresh rebuilds the invoice collection and
 * the side detail view, sets the action flags from security-key permissions, and re-applies any
 * selection that arrived by message before the reload. Selection changes from the collection
 * enable or hide the detail view and broadcast the single selected invoice. The export command
 * captures the grid, switches the thread culture to the grid's language, builds an xlsx in memory
 * through CreateWorkbook, hands it to the document download service and then restores the culture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Helpers;
using Telerik.Windows.Documents.Spreadsheet.Model;
using System.IO;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using System.Windows.Media;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using Telerik.Windows.Data;
using System.Collections;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.ViewModel;
using System.Globalization;
using System.Threading;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable
{
    public class CrewAwaitingFinalisationTabTypeViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// Culture replaced by SetCulture; null means there is nothing to restore, so
        /// RestoreCulture does nothing.
        /// </summary>
        private CultureInfo _cultureToRestore;

        private AccountsPaymentMethod _accountsPaymentMethod;

        /// <summary>
        /// Company type copied from the Refresh parameter, or empty when it is missing or blank;
        /// only the export title reads it.
        /// </summary>
        private string _accountingCompanyType;

        public CrewAccountsPayableInvoice DefaultSelectedInvoice;
        /// <summary>
        /// Invoices to pre-select, received by message; Refresh applies them to the new collection
        /// and then sets this back to null so they are used once.
        /// </summary>
        private List<CrewInvoiceBeneficiaryDetailViewModel> _nonFinalisedPaymentInvoices = null;

        private bool _isDetailVisible;

        public bool IsDetailVisible
        {
            get { return _isDetailVisible; }
            set { Set(() => this.IsDetailVisible, ref this._isDetailVisible, value); }
        }

        private CrewSideDetailViewModel _detailsView;

        public CrewSideDetailViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => this.DetailsView, ref this._detailsView, value); }
        }

        private string _exportFileName;

        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => this.ExportFileName, ref this._exportFileName, value); }
        }

        private bool _isFinalisePaymentControlVisible;

        public bool IsFinalisePaymentControlVisible
        {
            get { return _isFinalisePaymentControlVisible; }
            set { Set(() => this.IsFinalisePaymentControlVisible, ref this._isFinalisePaymentControlVisible, value); }
        }

        private bool _isRollbackPaymentControlVisible;

        public bool IsRollbackPaymentControlVisible
        {
            get { return _isRollbackPaymentControlVisible; }
            set { Set(() => this.IsRollbackPaymentControlVisible, ref this._isRollbackPaymentControlVisible, value); }
        }

        private bool _isImportControlVisible;
        public bool IsImportControlVisible
        {
            get { return _isImportControlVisible; }
            set { Set(() => this.IsImportControlVisible, ref this._isImportControlVisible, value); }
        }

        private bool _isManual;

        public bool IsManual
        {
            get { return _isManual; }
            set { Set(() => this.IsManual, ref this._isManual, value); }
        }

        private CrewAwaitingFinalisationCollectionViewModel _awaitingFinalisationCollection;

        public CrewAwaitingFinalisationCollectionViewModel AwaitingFinalisationCollection
        {
            get { return _awaitingFinalisationCollection; }
            set { Set(() => this.AwaitingFinalisationCollection, ref this._awaitingFinalisationCollection, value); }
        }

        private bool _isImportFileUpload;

        public bool IsImportFileUpload
        {
            get { return _isImportFileUpload; }
            set { Set(() => this.IsImportFileUpload, ref this._isImportFileUpload, value); }
        }

        /// <summary>
        /// The tab header is "MANUAL" or "ELECTRONIC", and the payment method chosen here fixes
        /// which security keys, file names and titles the tab uses for its whole life. The message
        /// registration is removed in Cleanup with the same token and handler.
        /// </summary>
        public CrewAwaitingFinalisationTabTypeViewModel(INavigationContext context, bool isSelected, bool isManual) :
            base(context, isManual ? "MANUAL" : "ELECTRONIC", isSelected)
        {
            _accountsPaymentMethod = isManual ? AccountsPaymentMethod.Manual : AccountsPaymentMethod.Electronic;
            IsManual = isManual;
            DetailsView = new CrewSideDetailViewModel(context, IsDetailVisible);
            Messenger.Default.Register<List<CrewInvoiceBeneficiaryDetailViewModel>>(this, "RefreshCrewAPFinaliseTab", SetSelectedItemsAfterRefresh);
        }

        /// <summary>
        /// Parameterless constructor for the designer: only in design mode does it build a sample
        /// collection with no context menu and select its first row.
        /// </summary>
        public CrewAwaitingFinalisationTabTypeViewModel() :
            base(Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                _accountsPaymentMethod = AccountsPaymentMethod.Manual;
                AwaitingFinalisationCollection = new CrewAwaitingFinalisationCollectionViewModel(NavigationContext, Parameter,
                     _accountsPaymentMethod, null, null);
                AwaitingFinalisationCollection.Refresh();
                AwaitingFinalisationCollection.SelectedItem = AwaitingFinalisationCollection.FirstOrDefault();
            }
        }

        /// <summary>
        /// Every action flag is cleared first and then recomputed from permissions, so a flag left
        /// over from an earlier refresh never survives. The detail view is built after
        /// SetActionsVisibility so it receives the current finalise permission.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            DetailsView.IsVisible = false;
            IsImportControlVisible = false;
            IsFinalisePaymentControlVisible = false;
            IsRollbackPaymentControlVisible = false;
            IsImportFileUpload = false;
            SetActionsVisibility();
            if (parameter != null)
            {
                _accountingCompanyType = string.Empty;
                if (parameter != null && !string.IsNullOrWhiteSpace(parameter.AccountingCompanyType))
                {
                    _accountingCompanyType = parameter.AccountingCompanyType;
                }
                DetailsView = new CrewSideDetailViewModel(NavigationContext, Parameter, IsDetailVisible, _accountsPaymentMethod == AccountsPaymentMethod.Manual ? "Manual" : "Electronic", IsFinalisePaymentControlVisible, false);
                // Unhooks and cleans the old collection before it is replaced, so its selection
                // events no longer reach this tab.
                CleanUpInvoiceList();
                // InitialContextMenu is passed as a delegate, not as a list already built.
                AwaitingFinalisationCollection = new CrewAwaitingFinalisationCollectionViewModel(NavigationContext, Parameter,
                     _accountsPaymentMethod, InitialContextMenu, null);
                // Pending selections are applied before the load; the second check below only runs
                // if the message handler stored a new list while Refresh was loading.
                if (_nonFinalisedPaymentInvoices != null && _nonFinalisedPaymentInvoices.Any())
                {
                    AwaitingFinalisationCollection.SetPreSeletedItem(_nonFinalisedPaymentInvoices);
                    _nonFinalisedPaymentInvoices = null;
                }

                AwaitingFinalisationCollection.OnSelectedItemsChanged += SelectedItemChange;
                AwaitingFinalisationCollection.Refresh();
                if (_nonFinalisedPaymentInvoices != null && _nonFinalisedPaymentInvoices.Any())
                {
                    AwaitingFinalisationCollection.SetPreSeletedItem(_nonFinalisedPaymentInvoices);
                    _nonFinalisedPaymentInvoices = null;
                }
                // Example: company id 12 on the manual tab gives "12_Finalise Payment Manual_"
                // followed by today's short date in the current culture.
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Finalise Payment " + (_accountsPaymentMethod == AccountsPaymentMethod.Manual ? "Manual" : "Electronic") + "_" + DateTime.Now.ToShortDateString());
            }
            RaiseCommandChanges();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Reads the first row flagged IsSelected and assigns null and then that row again, so the
        /// setter sees a change even when the same row was already selected. The detail panel
        /// starts hidden and is enabled only for exactly one selection.
        /// </summary>
        protected override void OnSelected()
        {
            if (AwaitingFinalisationCollection != null && DetailsView != null)
            {
                var selectedItem = AwaitingFinalisationCollection.FilteredList.Where(x => x.IsSelected).FirstOrDefault();
                AwaitingFinalisationCollection.SelectedItem = null;
                AwaitingFinalisationCollection.SelectedItem = selectedItem;
                DetailsView.IsVisible = false;
                DetailsView.IsEnabled = AwaitingFinalisationCollection.SelectedItemCount == 1;
            }
            base.OnSelected();
        }
        /// <summary>
        /// Must run before the collection is replaced; without the unsubscribe the old collection
        /// would keep calling SelectedItemChange.
        /// </summary>
        private void CleanUpInvoiceList()
        {
            if (AwaitingFinalisationCollection != null)
            {
                AwaitingFinalisationCollection.OnSelectedItemsChanged -= SelectedItemChange;
                AwaitingFinalisationCollection.Cleanup();
                AwaitingFinalisationCollection = null;
            }
        }

        /// <summary>
        /// Handler for the collection's selection changes. The details panel stays enabled only
        /// when exactly one row is selected; it is hidden when the collection is null, or when it
        /// has rows and the selection count is not one. With exactly one selected row, that row is
        /// broadcast as a SelectionMessage tagged with this tab's navigation context ID.
        /// </summary>
        public void SelectedItemChange()
        {
            if (DetailsView != null)
            {
                DetailsView.IsEnabled = AwaitingFinalisationCollection.FilteredList.SelectedItemCount == 1;
            }

            if ((AwaitingFinalisationCollection == null) || ((AwaitingFinalisationCollection != null) && (AwaitingFinalisationCollection.Any())) && (AwaitingFinalisationCollection.FilteredList.SelectedItemCount != 1))
            {
                DetailsView.IsVisible = false;
            }

            if ((AwaitingFinalisationCollection != null) && (AwaitingFinalisationCollection.Any()) && (AwaitingFinalisationCollection.FilteredList.SelectedItemCount == 1))
            {
                Messenger.Default.Send(new SelectionMessage<CrewInvoiceBeneficiaryDetailViewModel>
                    (AwaitingFinalisationCollection.FilteredList.SelectedItems.FirstOrDefault(), NavigationContext.ID, null));
            }
        }

        /// <summary>
        /// Each flag comes from a permission lookup in the AccountsPayable module. Finalise and
        /// rollback each choose one of two keys depending on IsManual, and file upload is allowed
        /// only on the electronic tab, whatever its key grants.
        /// </summary>
        private void SetActionsVisibility()
        {
            IsImportControlVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "EE0D2D98-7CAA-4B5C-A434-6E6906F4059C").Permission;

            IsFinalisePaymentControlVisible = IsManual ?  VMService.ModuleService.GetSecurityKey("AccountsPayable", "3026246F-4CBC-41FB-B3B0-1AE94C25F837").Permission :
                VMService.ModuleService.GetSecurityKey("AccountsPayable", "0D52CC1D-2A7B-47D5-8313-58FFB15803A9").Permission;

            IsRollbackPaymentControlVisible = IsManual ? VMService.ModuleService.GetSecurityKey("AccountsPayable", "5E7938EB-A12E-4EEA-8755-D1FF66C2894C").Permission :
                VMService.ModuleService.GetSecurityKey("AccountsPayable", "16AE2601-B465-4687-981B-2C4AE3256FBE").Permission;

            IsImportFileUpload = !IsManual &&
                VMService.ModuleService.GetSecurityKey("AccountsPayable", "3703DC58-FEDD-4994-A809-28073C2BBBE5").Permission;
        }

        /// <summary>
        /// Builds the right-click menu from the current flags: Finalise and Rollback entries only
        /// when permitted, followed by every item of DetailsView.ShowDetailsMenu. DetailsView must
        /// not be null when this runs.
        /// </summary>
        public List<MenuItem> InitialContextMenu()
        {
            List<MenuItem> menuItem = new List<MenuItem>();
            if (IsFinalisePaymentControlVisible)
            {
                menuItem.Add(new MenuItem()
                {
                    Label = "Finalise Payment",
                    Command = null,
                    Icon = "FinaliseGeometry"
                });
            }
            if (IsRollbackPaymentControlVisible)
            {
                menuItem.Add(new MenuItem()
                {
                    Label = "Rollback Payment",
                    Command = null,
                    Icon = "RollbackGeometry"
                });
            }
            menuItem.AddRange(DetailsView.ShowDetailsMenu);
            return menuItem;
        }

        /// <summary>
        /// Entry point of ExportCommand. It refuses to export while the collection is still
        /// loading, because the workbook is built from the rows the grid holds at that moment.
        /// </summary>
        private async void ExportFinalisePaymentList(VGridView grid)
        {
            if (AwaitingFinalisationCollection != null && !AwaitingFinalisationCollection.IsBusy)
            {
                // The grid is stored before the export starts because SetCulture and
                // CreateWorkbook read it from this field.
                _dataGrid = grid;
                await ExportFinalisePaymentListAsync();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
            }
        }

        private VGridView _dataGrid = null;

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportFinalisePaymentList)); }
        }

        /// <summary>
        /// The culture is switched first so the file name date and the dates written into cells
        /// both use the grid's language. Example: a manual export at 14:05:09 ends in " 14-5-9",
        /// because hour, minute and second are not zero-padded.
        /// </summary>
        private async Task ExportFinalisePaymentListAsync()
        {
            string fileName = string.Empty;
            SetCulture();
            fileName = string.Format("FinalisePayment_{0}_{1}_{2} {3}-{4}-{5}", _accountsPaymentMethod == AccountsPaymentMethod.Manual ? "Manual" : "Electronic",
                Parameter != null ? Parameter.AccountingCompanyId : null, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = CreateWorkbook(_dataGrid);
            // The workbook is written fully into memory. The stream is then rewound to the start
            // so the download service reads it from the first byte.
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The first supported extension of the xlsx provider is appended, so the saved file
            // gets an Excel extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            RestoreCulture();
            // The file is opened only when the service returns a path; an empty path gives no
            // confirmation and opens nothing.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Confirmation, "Data exported successfully");
                Process.Start(path);
            }
        }

        /// <summary>
        /// Acts only when the grid respects its localisation language and that language's specific
        /// culture differs by name from the thread culture, ignoring case. Only then is the old
        /// culture saved, so RestoreCulture changes nothing when no switch happened.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo cultureInfo = null;
                cultureInfo = _dataGrid.Language.GetSpecificCulture();

                if (!String.Equals(Thread.CurrentThread.CurrentCulture.Name, cultureInfo.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = cultureInfo;
                }
            }
        }

        /// <summary>
        /// Restores once and then clears the saved culture, so a second call does nothing.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                this._cultureToRestore = null;
            }
        }

        /// <summary>
        /// The sheet layout is two merged title rows (0 and 1), a header on row 2 and data from row
        /// 3. Undo history is turned off while the sheet is filled. Only bound columns are
        /// exported, ordered by DisplayIndex, so worksheet column i always matches columns[i].
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();

            workbook.History.IsEnabled = false;

            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);

            SetFormatForColumn(worksheet, columns);

            int startRowIndex = 0;

            // Without column headers, startRowIndex stays 0 and the data starts on row 2 instead
            // of row 3.
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                startRowIndex = 1;
            }

            AddDataRows(workbook, worksheet, startRowIndex, 0, grid.Items, columns);

            return workbook;
        }

        /// <summary>
        /// Each exported column gets Arial, wrapped text and 8pt text (about 10.67 px). It is
        /// hidden when the grid column is hidden. Left and Right alignment carry over; any other
        /// alignment, such as Justify, becomes Center.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily themableFontFamily = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(themableFontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));

                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);


                System.Windows.TextAlignment alignment = columns[i].TextAlignment;
                if (alignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (alignment == System.Windows.TextAlignment.Right)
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
        /// The group-descriptor count passed in is replaced by zero, so header cells always start
        /// at column 0. Header text comes from a TextBlock's Text or else from ToString; a null
        /// header leaves the cell empty but still styled.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;
            int numberOfGroupCellsToAdd = numberOfGroupDescriptors;
            // Sets the height of row 3, the first data row, to 60pt; AddDataRows runs later and
            // sets that row's height again when there is at least one item.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            CellStyle headerRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            headerRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerRowStyle);

            for (int i = 0; i < columns.Count; ++i)
            {
                if (columns[i].Header is TextBlock)
                {
                    worksheet.Cells[2, numberOfGroupCellsToAdd + i].SetValue((columns[i].Header as TextBlock).Text);
                }
                else if (columns[i].Header != null)
                {
                    worksheet.Cells[2, numberOfGroupCellsToAdd + i].SetValue(columns[i].Header.ToString());
                }

                worksheet.Cells[2, numberOfGroupCellsToAdd + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes the title into the merged block of rows 0 to 1 and then one row per item. Because
        /// it runs after AddHeaderRow, the heights it sets replace any set there for the same rows.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            dataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);

            // The title shows the payment method and the company: CoyAndCoyNameDisplay when the
            // stored type equals the AccountingCompany key value, otherwise
            // AccountingCompanyDisplay, and empty when there is no Parameter.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)]
             .SetValue(string.Format("FINALISE PAYMENT ({0}) -  {1}", _accountsPaymentMethod == AccountsPaymentMethod.Manual ? "Manual" : "Electronic" ,
               Parameter != null ?
                 !string.IsNullOrWhiteSpace(_accountingCompanyType) && _accountingCompanyType == AccountingCompanyType.AccountingCompany.GetKeyValue() ?
                 Parameter.CoyAndCoyNameDisplay : Parameter.AccountingCompanyDisplay : null));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill backgroundFill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(backgroundFill);

            // The loop runs three steps past the item count so rows 0 to items.Count+2 all get a
            // height: 30pt for the header row at index 2 and 20pt for the rest. Cells are written
            // only while i is below items.Count. Example: 2 items set heights on rows 0 to 4 and
            // write data to rows 3 and 4.
            for (int i = 0; i < items.Count + 3; ++i)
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

                for (int c = 0; c < columns.Count; c++)
                {
                    object item = columns[c].GetValueForItem(items[i]);

                    // Dates become date-only strings in the current culture, so they are stored as
                    // text, not as date cells.
                    if (item != null && item is DateTime)
                    {
                        item = ((DateTime)item).Date.ToShortDateString();
                    }

                    if (item != null && item is decimal)
                    {
                        item = Decimal.Round((decimal)item, 2);
                    }

                    int row = startRowIndex + i + 2;
                    int column = startColumnIndex + c;
                    // Decimals are written as numbers rounded to two places with the "#,##0.00"
                    // format. Example: 1234.567 is stored as 1234.57 and shown as 1,234.57.
                    if (item != null && item is decimal)
                    {
                        double amt = 0;
                        amt = Math.Round(Convert.ToDouble(item.ToString()), 2);
                        worksheet.Cells[row, column].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[row, column].SetValue(amt);
                    }
                    else
                    {
                        worksheet.Cells[row, column].SetValue(item != null ? item.ToString() : null);
                    }

                    worksheet.Cells[row, column].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Converts points to pixels at 96 DPI, where a pixel is 0.75pt. Example: 20pt gives about
        /// 26.67 px and 60pt gives 80 px.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        private void RaiseCommandChanges()
        {
        }

        /// <summary>
        /// Message handler: it only stores the list, and the next Refresh applies it to the newly
        /// loaded collection.
        /// </summary>
        private void SetSelectedItemsAfterRefresh(List<CrewInvoiceBeneficiaryDetailViewModel> nonFinalisedPaymentInvoices)
        {
            _nonFinalisedPaymentInvoices = nonFinalisedPaymentInvoices;
        }

        /// <summary>
        /// Cleans up the child view models and clears export state. It unregisters with the same
        /// message token and handler used in the constructor, so this tab no longer receives
        /// refresh selections once it is discarded.
        /// </summary>
        public override void Cleanup()
        {
            _exportCommand = null;
            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }

            if (AwaitingFinalisationCollection != null)
            {
                AwaitingFinalisationCollection.Cleanup();
                AwaitingFinalisationCollection = null;
            }
            _cultureToRestore = null;
            _dataGrid = null;
            _isImportFileUpload = false;
            Messenger.Default.Unregister<List<CrewInvoiceBeneficiaryDetailViewModel>>(this, "RefreshCrewAPFinaliseTab", SetSelectedItemsAfterRefresh);
            base.Cleanup();
        }
    }
}
