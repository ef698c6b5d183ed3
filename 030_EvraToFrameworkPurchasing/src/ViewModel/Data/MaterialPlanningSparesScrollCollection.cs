/*
 * Shows a paged, scrolling list of material-planning spare parts for one selected vessel, with
 * export and purchase-basket actions on that list. Filter properties are turned into a
 * MaterialPlanningSearchRequest by CreateSearchRequest, and GetItems sends it to the purchasing
 * data service one page at a time. FromDate and ToDate reload the list as soon as they change,
 * while the other filters take effect only on the next Refresh, such as through SearchCommand.
 * Selected rows can be opened for spare editing or copied into purchase-basket entries. Once every
 * page is loaded, the grid can be written to an xlsx workbook that has a title and a vessel
 * information block above the column headers and data. Cleanup detaches the refresh handler and
 * releases the child view models and cached commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using System.Text.RegularExpressions;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel;
using System.Windows.Controls;
using System.Windows.Media;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class MaterialPlanningSparesScrollCollection : BaseScrollCollection<MaterialPlanningSearchResponseViewModel>
    {
        #region Public Properties

        #region Delegates

        /// <summary>
        /// Invoked from OnSelectedItemsChanged before the basket command is re-queried and before
        /// the base handler runs, so subscribers hear about every selection change.
        /// </summary>
        public System.Action OnSelectedItemChanges;
        /// <summary>
        /// Raised only when ToDate actually changes, and only after the reload has been started.
        /// </summary>
        public System.Action OnToDateChanged;

        #endregion

        #region Filter Properties

        /// <summary>
        /// Gets or sets the from date.
        /// </summary>
        /// <value>
        /// The from date.
        /// </value>
        private DateTime _fromDate;

        /// <summary>
        /// Set returns true only for a different value, so assigning the same date does not reload.
        /// CreateSearchRequest does not copy FromDate into the request, so a change reloads the
        /// list with unchanged criteria.
        /// </summary>
        public DateTime FromDate
        {
            get { return _fromDate; }
            set
            {
                if (Set(() => this.FromDate, ref _fromDate, value))
                {
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Gets or sets the to date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        private DateTime _toDate;

        /// <summary>
        /// The constructor's assignment also reaches Refresh here. OnToDateChanged is still null at
        /// that point, so no handler runs during construction.
        /// </summary>
        public DateTime ToDate
        {
            get { return _toDate; }
            set
            {
                if (Set(() => this.ToDate, ref _toDate, value))
                {
                    this.Refresh();
                    if (OnToDateChanged != null)
                        OnToDateChanged();
                }
            }
        }

        /// <summary>
        /// PartName property
        /// </summary>
        private string _partName;

        /// <summary>
        /// This setter and the filter setters below it do not call Refresh, so their values reach
        /// the service only when the list is next refreshed.
        /// </summary>
        public string PartName
        {
            get { return _partName; }
            set { Set(() => this.PartName, ref _partName, value); }
        }

        /// <summary>
        /// Maker's Reference Number property
        /// </summary>
        private string _makerReferenceNumber;

        public string MakerReferenceNumber
        {
            get { return _makerReferenceNumber; }
            set { Set(() => this.MakerReferenceNumber, ref _makerReferenceNumber, value); }
        }

        /// <summary>
        /// Criticality List property
        /// </summary>
        private SpecialisedObservableCollection<SpareCriticality> _criticality;

        /// <summary>
        /// Filled in the constructor with every SpareCriticality value that EnumsHelper returns,
        /// and cleaned up and released in Cleanup.
        /// </summary>
        public SpecialisedObservableCollection<SpareCriticality> Criticality
        {
            get { return _criticality; }
            set
            {
                Set(() => Criticality, ref _criticality, value);
            }
        }

        /// <summary>
        /// Criticality of the spares required
        /// </summary>
        private SpareCriticality _selectedCriticality;

        /// <summary>
        /// CreateSearchRequest maps Critical to IsCritical true and Noncritical to false. Any other
        /// value, such as the default All, leaves IsCritical unset.
        /// </summary>
        public SpareCriticality SelectedCriticality
        {
            get { return _selectedCriticality; }
            set
            {
                Set(() => this.SelectedCriticality, ref _selectedCriticality, value);
            }
        }

        private MakerLookupControlViewModel _makerLookup;

        public MakerLookupControlViewModel MakerLookup
        {
            get { return _makerLookup; }
            set
            {
                Set(() => this.MakerLookup, ref _makerLookup, value);
            }
        }

        private UserMenuItem _selectedVessel;

        /// <summary>
        /// While this is null, GetItems returns an empty result and export stays disabled. It also
        /// supplies VesId for basket entries and the CoyId value shown in the export.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                Set(() => this.SelectedVessel, ref _selectedVessel, value);
            }
        }

        private string _vesselName;

        /// <summary>
        /// Filled from SelectedVessel.DisplayText during export, but only when it is blank, so a
        /// name that was set earlier is kept.
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set
            {
                Set(() => this.VesselName, ref _vesselName, value);
            }
        }

        private bool _robBelowRequiredQuantity;

        /// <summary>
        /// This flag and the three that follow are copied into the request only when true. A false
        /// flag leaves the request property at its default instead of sending false.
        /// </summary>
        public bool RobBelowRequiredQuantity
        {
            get { return _robBelowRequiredQuantity; }
            set
            {
                Set(() => RobBelowRequiredQuantity, ref _robBelowRequiredQuantity, value);
            }
        }

        private bool _robBelowTechnicalMin;

        public bool RobBelowTechnicalMin
        {
            get { return _robBelowTechnicalMin; }
            set
            {
                Set(() => RobBelowTechnicalMin, ref _robBelowTechnicalMin, value);
            }
        }

        private bool _robBelowOperationalMin;

        public bool RobBelowOperationalMin
        {
            get { return _robBelowOperationalMin; }
            set
            {
                Set(() => RobBelowOperationalMin, ref _robBelowOperationalMin, value);
            }
        }

        private bool _robBelowAllocatedQuantity;

        public bool RobBelowAllocatedQuantity
        {
            get { return _robBelowAllocatedQuantity; }
            set
            {
                Set(() => RobBelowAllocatedQuantity, ref _robBelowAllocatedQuantity, value);
            }
        }
        #endregion

        #endregion

        #region Relay Commands

        private RelayCommand _searchCommand;

        public RelayCommand SearchCommand
        {
            get
            {
                // Each command is created lazily on first get. Elsewhere the code checks the
                // backing field before raising CanExecuteChanged, so a command nobody has asked
                // for is never created just to be notified.
                return _searchCommand ??
                    (_searchCommand = new RelayCommand(SearchSpares));
            }
        }

        private RelayCommand _clearCommand;

        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ??
                    (_clearCommand = new RelayCommand(ClearSearch));
            }
        }

        private RelayCommand<MaterialPlanningSearchResponseViewModel> _viewPartDetailCommand;

        public RelayCommand<MaterialPlanningSearchResponseViewModel> ViewPartDetailCommand
        {
            get
            {
                return _viewPartDetailCommand ??
                    (_viewPartDetailCommand = new RelayCommand<MaterialPlanningSearchResponseViewModel>(ViewSpares));
            }
        }

        private RelayCommand<VGridView> _exportToExcelCommand;

        /// <summary>
        /// CanExportToExcel depends on ItemsCount and IsAllPagesLoaded, so it is re-queried after
        /// each refresh completes and after ClearAll.
        /// </summary>
        public RelayCommand<VGridView> ExportToExcelCommand
        {
            get
            {
                return _exportToExcelCommand ??
                    (_exportToExcelCommand = new RelayCommand<VGridView>(ExportToExcel, CanExportToExcel));
            }

        }

        private RelayCommand _addToPurchaseBasketCommand;

        public RelayCommand AddToPurchaseBasketCommand
        {
            get
            {
                // Enabled only while SelectedItems is non-empty. OnSelectedItemsChanged re-queries
                // it on every selection change.
                return _addToPurchaseBasketCommand ??
                    (_addToPurchaseBasketCommand = new RelayCommand(AddToPurchaseBasket, CanAddToPurchaseBasket));
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// The FromDate and ToDate assignments below each call Refresh. SelectedVessel is still
        /// null then, so GetItems returns empty results for those refreshes. ToDate defaults to
        /// today plus six months.
        /// </summary>
        public MaterialPlanningSparesScrollCollection(INavigationContext context)
            : base(context, false)
        {
            AutoPage = true;
            Criticality = new SpecialisedObservableCollection<SpareCriticality>(base.NavigationContext, EnumsHelper.GetValues<SpareCriticality>());
            SelectedCriticality = SpareCriticality.All;
            FromDate = DateTime.Today;
            ToDate = DateTime.Today.AddMonths(6);
            MakerLookup = new MakerLookupControlViewModel(NavigationContext);
            // Subscribed last and removed again in Cleanup, so the export command is re-queried
            // whenever a refresh finishes.
            OnRefreshComplete += OnRefreshCompleted;
        }
        #endregion

        #region Protected Members

        #region ClearAll
        /// <summary>
        /// The base call empties the loaded items, which changes ItemsCount, so export availability
        /// is re-queried here.
        /// </summary>
        protected override void ClearAll()
        {
            base.ClearAll();

            if (this._exportToExcelCommand != null)
            {
                this.ExportToExcelCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region GetItems

        /// <summary>
        /// Builds the request from the current filters and fetches one page. An empty ScrollResult
        /// is returned when there is no vessel, when VesselId or AccountingCompanyId is blank, when
        /// the call is cancelled, or when the page has no rows. Otherwise each response row is
        /// wrapped in a row view model, and the page numbers and totals come from the service
        /// response.
        /// </summary>
        protected override async Task<ScrollResult<List<MaterialPlanningSearchResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<MaterialPlanningSearchResponse>> result = null;

            if (SelectedVessel != null)
            {
                var searchRequest = CreateSearchRequest();
                if (searchRequest != null && !string.IsNullOrWhiteSpace(searchRequest.VesselId) &&
                    !string.IsNullOrWhiteSpace(searchRequest.AccountingCompanyId) && searchRequest.ToDate != null)
                {
                    // The matching RemoveIsBusy sits in finally, so the busy indicator clears even
                    // on cancellation or on an exception. Exceptions other than cancellation
                    // propagate to the caller.
                    AddIsBusy();
                    try
                    {
                        CorePagedRequest<MaterialPlanningSearchRequest> requestObj =
                            new CorePagedRequest<MaterialPlanningSearchRequest>(request, searchRequest);

                        // A cancellation is swallowed, so result stays null and the empty result
                        // is returned below.
                        result = await VMService.DataService.PurchasingDataserviceAPI.GetMaterialPlanningListPaged(requestObj, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }

                if (result != null && result.Result != null && result.Result.Any())
                {
                    var data = result.Result.Select(x => new MaterialPlanningSearchResponseViewModel(x, base.NavigationContext, true)).ToList();
                    return new ScrollResult<List<MaterialPlanningSearchResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<MaterialPlanningSearchResponseViewModel>>.EmptyResult();
        }

        #endregion

        protected override void OnSelectedItemsChanged(IEnumerable<MaterialPlanningSearchResponseViewModel> items)
        {
            if (OnSelectedItemChanges != null)
            {
                OnSelectedItemChanges();
            }

            if (_addToPurchaseBasketCommand != null)
            {
                this._addToPurchaseBasketCommand.RaiseCanExecuteChanged();
            }

            base.OnSelectedItemsChanged(items);
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Maps the filter properties onto a new request, and any field not set here keeps its
        /// default. AccountingCompanyId comes from the vessel's "CoyId" entry in OtherIdentifiers,
        /// converted to a string. If that entry is missing or blank the field stays unset, and
        /// GetItems then skips the service call.
        /// </summary>
        private MaterialPlanningSearchRequest CreateSearchRequest()
        {
            var request = new MaterialPlanningSearchRequest();
            if (SelectedVessel != null)
            {
                request.VesselId = SelectedVessel.Identifier;

                if (SelectedVessel.OtherIdentifiers != null && SelectedVessel.OtherIdentifiers.ContainsKey("CoyId"))
                {
                    string coyId = Convert.ToString(SelectedVessel.OtherIdentifiers["CoyId"]);

                    if (!string.IsNullOrWhiteSpace(coyId))
                        request.AccountingCompanyId = coyId;
                }
            }

            request.PartName = PartName;
            request.MakerReferenceNumber = MakerReferenceNumber;

            if (SelectedCriticality == SpareCriticality.Critical)
            {
                request.IsCritical = true;
            }
            else if (SelectedCriticality == SpareCriticality.Noncritical)
            {
                request.IsCritical = false;
            }

            request.ToDate = ToDate;

            // MakerId is sent only when the lookup has a selected entity with a non-blank
            // identifier. Otherwise the maker filter is left out.
            if (MakerLookup != null && MakerLookup.SelectedItem != null && MakerLookup.SelectedItem.Entity != null &&
                !string.IsNullOrWhiteSpace(MakerLookup.SelectedItem.Entity.Identifier))
            {
                request.MakerId = MakerLookup.SelectedItem.Entity.Identifier;
            }

            if (RobBelowRequiredQuantity)
            {
                request.RobBelowRequiredQuantity = true;
            }

            if (RobBelowTechnicalMin)
            {
                request.RobBelowTechnicalMin = true;
            }

            if (RobBelowOperationalMin)
            {
                request.RobBelowOperationalMin = true;
            }

            if (RobBelowAllocatedQuantity)
            {
                request.RobBelowAllocatedQuantity = true;
            }

            return request;
        }

        /// <summary>
        /// Searches the spares by refreshing the list.
        /// </summary>
        private void SearchSpares()
        {
            this.Refresh();
        }

        /// <summary>
        /// Resets criticality, text, maker and ROB filters, but not the dates or the vessel. It
        /// does not refresh, so the current rows stay until the next search.
        /// </summary>
        public void ClearSearch()
        {
            SelectedCriticality = SpareCriticality.All;
            PartName = null;
            MakerReferenceNumber = null;
            if (MakerLookup != null && MakerLookup.SelectedItem != null)
            {
                // Assigned only when something is selected, which avoids a redundant change
                // notification.
                MakerLookup.SelectedItem = null;
            }
            RobBelowRequiredQuantity = false;
            RobBelowTechnicalMin = false;
            RobBelowOperationalMin = false;
            RobBelowAllocatedQuantity = false;
        }

        /// <summary>
        /// Opens spare editing for the clicked row's VesselInventoryId under the current vessel.
        /// </summary>
        private void ViewSpares(MaterialPlanningSearchResponseViewModel selectedPart)
        {
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddOrEditSpares(NavigationContext, SelectedVessel, selectedPart.VesselInventoryId,
                null, null, true);
        }

        private void OnRefreshCompleted()
        {
            if (this._exportToExcelCommand != null)
            {
                this.ExportToExcelCommand.RaiseCanExecuteChanged();
            }
        }

        #region Export To Excel

        /// <summary>
        /// Export needs a vessel with a non-blank identifier, at least one loaded item, and every
        /// page loaded, so that the exported grid holds the full result.
        /// </summary>
        private bool CanExportToExcel(VGridView gridView)
        {
            return SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier) &&
                base.ItemsCount > 0 && IsAllPagesLoaded;
        }

        /// <summary>
        /// The returned task is not awaited, so the command returns at once while the export runs.
        /// </summary>
        private void ExportToExcel(VGridView gridView)
        {
            if (CanExportToExcel(gridView))
            {
                System.Threading.Tasks.Task exportToExcelTask = ExportPurchaseLedgerListAsync(gridView);
            }
        }

        /// <summary>
        /// Switches culture if needed, builds the workbook into a memory stream, and passes the
        /// stream to the document download service. It then restores the culture and, if a path
        /// comes back, shows an alert and opens the file with Process.Start.
        /// </summary>
        private async Task ExportPurchaseLedgerListAsync(VGridView gridView)
        {
            string fileName = string.Empty;
            SetCulture(gridView);
            // The date part uses ToShortDateString under the culture that SetCulture may just have
            // switched to. The time parts are not zero-padded, so for example 9:05:07 becomes
            // "9-5-7".
            fileName = string.Format("MaterialPlanning_{0} {1}-{2}-{3}", DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            Telerik.Windows.Documents.Spreadsheet.FormatProviders.IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            Stream stream = new MemoryStream();

            Workbook workbook = CreateWorkbook(gridView);
            formatProvider.Export(workbook, stream);
            // Export leaves the stream position at the end. Rewinding lets the download service
            // read the whole file from byte 0.
            stream.Seek(0, SeekOrigin.Begin);

            //Downloading the Document
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The file name gets the provider's first supported extension appended.
            response.Identifier = $"{fileName}{formatProvider.SupportedExtensions.First()}";

            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(),
             new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            RestoreCulture();

            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.OK, "Data exported successfully.");
                Process.Start(path);
            }
        }

        /// <summary>
        /// Switches the thread culture to the grid's language only when
        /// IsLocalizationLanguageRespected is set and the names differ, ignoring case. The old
        /// culture is stored only when a switch happens, so RestoreCulture does nothing otherwise.
        /// </summary>
        private void SetCulture(VGridView gridView)
        {
            if (gridView.IsLocalizationLanguageRespected)
            {
                CultureInfo currentLanguage = null;

                currentLanguage = gridView.Language.GetSpecificCulture();

                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name, currentLanguage.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = currentLanguage;
                }
            }
        }

        /// <summary>
        /// Only bound columns are exported, ordered by DisplayIndex, and column i of the sheet
        /// matches item i of that list. Undo history is turned off so the many cell edits are not
        /// recorded. With headers shown, startRowIndex becomes 1, which moves each data row down by
        /// one.
        /// </summary>
        private Workbook CreateWorkbook(VGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;

            var columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(column => column.DisplayIndex).ToList();
            worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(worksheet, columns);

            int startRowIndex = 0;
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                startRowIndex = 1;
            }
            AddDataRows(workbook, worksheet, startRowIndex, 0, grid.Items, columns);
            return workbook;
        }
        /// <summary>
        /// Every bound column keeps its place in the sheet. Columns hidden in the grid are written
        /// but hidden in the sheet, so the indexes still line up.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily themableFontFamily = new ThemableFontFamily(new FontFamily("Arial"));

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(themableFontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                // 8 points becomes about 10.67 pixels through PointToPixelConverter.
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);

                var textAlignment = columns[i].TextAlignment;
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
                    // Any alignment other than Left or Right, including Justify, is exported as
                    // centred.
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        /// <summary>
        /// Uses 0.75 points per pixel, the 96 DPI ratio. For example, 20 points gives about 26.67
        /// pixels.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return (point / 0.75);
        }
        /// <summary>
        /// The group count is forced to 0, so headers always start at column 0. Header text goes
        /// into row 7, the eighth row, below the title and information block that AddDataRows
        /// writes into rows 0 to 5. Row 3 is set to 60 points here, but the loop in AddDataRows
        /// later sets rows 0 to items.Count+2 to 20 points, and that range includes row 3 whenever
        /// there is at least one item.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0; // No Grouping

            int startColumnIndex = numberOfGroupDescriptors;

            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            var headerRowCellStyle = workbook.Styles.Add("GridHeaderRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);

            headerRowCellStyle = headerRowCellStyle.SetGridHeaderRowStyle();

            for (int i = 0; i < columns.Count; i++)
            {
                // Header text comes from a TextBlock header's Text, from the first TextBlock child
                // of a Grid header, or from ToString for any other non-null header. The header
                // style is applied even when no text was found.
                if (columns[i].Header is TextBlock)
                {
                    worksheet.Cells[7, startColumnIndex + i].SetValue((columns[i].Header as TextBlock).Text);
                }
                else if (columns[i].Header is Grid)
                {
                    var grid = (columns[i].Header as Grid);
                    if (grid != null && grid.Children != null)
                    {
                        var text = grid.Children.OfType<TextBlock>().FirstOrDefault();
                        if (text != null)
                        {
                            worksheet.Cells[7, startColumnIndex + i].SetValue(text.Text);
                        }
                    }

                }
                else
                {
                    if (columns[i].Header != null)
                        worksheet.Cells[7, startColumnIndex + i].SetValue(columns[i].Header.ToString());
                }
                worksheet.Cells[7, startColumnIndex + i].SetStyleName("GridHeaderRowStyle");
            }

        }

        /// <summary>
        /// Writes the title and information block as well as the data. The row for item i is
        /// startRowIndex + i + 7. With headers shown, the first item lands on row 8, directly under
        /// the header row. Without headers it lands on row 7.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            var dataRowCellStyle = workbook.Styles.Add("GridDataRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);

            dataRowCellStyle = dataRowCellStyle.SetGridDataRowStyle();

            string coyId = String.Empty;

            // Coy Id and Vessel Name are read at export time, so they match the vessel selected
            // when the export runs.
            if (SelectedVessel != null)
            {
                if (string.IsNullOrWhiteSpace(VesselName))
                {
                    VesselName = SelectedVessel.DisplayText;
                }
                if (SelectedVessel.OtherIdentifiers != null && SelectedVessel.OtherIdentifiers.ContainsKey("CoyId"))
                {
                    coyId = Convert.ToString(SelectedVessel.OtherIdentifiers["CoyId"]);
                }
            }

            //Title
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            // The title cell at 0,0 sits in a merged area that spans rows 0 and 1 and every
            // exported column, and is styled as large, bold and centred.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue("Material Planning");
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            //Coy ID
            worksheet.Cells[new CellIndex(3, 0), new CellIndex(3, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(3, 0), new CellIndex(3, 0)].SetFontSize(12);
            worksheet.Cells[new CellIndex(3, 0), new CellIndex(3, 0)].SetValue("Coy Id");
            worksheet.Cells[new CellIndex(3, 1), new CellIndex(3, 1)].SetFontSize(12);
            worksheet.Cells[new CellIndex(3, 1), new CellIndex(3, 1)].SetValue(coyId);
            worksheet.Cells[new CellIndex(3, 1), new CellIndex(3, 1)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            //Vessel Name
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 0)].SetFontSize(12);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 0)].SetValue("Vessel Name");
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[new CellIndex(4, 1), new CellIndex(4, 1)].SetFontSize(12);
            worksheet.Cells[new CellIndex(4, 1), new CellIndex(4, 1)].SetValue(VesselName);
            worksheet.Cells[new CellIndex(4, 1), new CellIndex(4, 1)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            //To Date
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 0)].SetFontSize(12);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 0)].SetValue("To Date");
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Left);
            worksheet.Cells[new CellIndex(5, 1), new CellIndex(5, 1)].SetFontSize(12);
            // The To Date cell uses Constants.ApplicationDateFormat, while DateTime values in the
            // data rows use the current culture's short date.
            worksheet.Cells[new CellIndex(5, 1), new CellIndex(5, 1)].SetValue(ToDate.ToString(Constants.ApplicationDateFormat));
            worksheet.Cells[new CellIndex(5, 1), new CellIndex(5, 1)].SetHorizontalAlignment(RadHorizontalAlignment.Left);
            // This white fill is applied only to the title cell.
            IFill newFill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(newFill);

            // Heights are set for rows 0 to items.Count+2 by loop index, not by the rows being
            // written. For example, with 5 items and headers shown, rows 0 to 7 get 20 points,
            // while the data goes into rows 8 to 12.
            for (int i = 0; i < items.Count + 3; i++)
            {
                worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                if (i >= items.Count)
                    continue;
                for (int j = 0; j < columns.Count; j++)
                {
                    object cellValue = columns[j].GetValueForItem(items[i]);
                    if (cellValue != null && cellValue is DateTime)
                    {
                        // Any time part is dropped, and the value becomes text in the current
                        // culture's short date format.
                        cellValue = ((DateTime)cellValue).Date.ToShortDateString();
                    }
                    if (cellValue != null && cellValue is decimal)
                    {
                        // Decimals are rounded to two places, converted to double through their
                        // string form under the same culture, and given the "#,##0.00" format. For
                        // example, 1234.567 is stored as 1234.57 and shown as 1,234.57.
                        cellValue = decimal.Round((decimal)cellValue, 2);
                    }

                    if (cellValue != null && cellValue is decimal)
                    {
                        double outputVal = 0;
                        outputVal = Math.Round(Convert.ToDouble(cellValue.ToString()), 2);
                        worksheet.Cells[startRowIndex + i + 7, startColumnIndex + j].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[startRowIndex + i + 7, startColumnIndex + j].SetValue(outputVal);
                    }
                    else
                    {
                        // Every value that is not a decimal, including the date strings made
                        // above, is written as text from ToString. A null value is passed through
                        // as null.
                        string str = "";
                        worksheet.Cells[startRowIndex + i + 7, startColumnIndex + j].SetValue(cellValue != null ? Regex.Replace(cellValue.ToString(), str, "", RegexOptions.Compiled) : null);
                    }
                    worksheet.Cells[startRowIndex + i + 7, startColumnIndex + j].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Non-null only between a SetCulture that switched the culture and the following
        /// RestoreCulture.
        /// </summary>
        private CultureInfo _cultureToRestore;

        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }
        #endregion

        #region "Add to Purchase Basket functions"

        /// <summary>
        /// Copies each selected row into a SearchWMSparePartResponse and passes the list under
        /// "SparesList", with DeliveryLocation set to false, to the purchase-basket navigation.
        /// </summary>
        private void AddToPurchaseBasket()
        {
            if (CanAddToPurchaseBasket())
            {
                List<SearchWMSparePartResponse> sparesList = new List<SearchWMSparePartResponse>();
                SelectedItems.ToList().ForEach(spare => sparesList.Add(CopySpare(spare)));

                var parameters = new Dictionary<string, object>
                {
                    { "SparesList" , sparesList},
                    { NavigationParameterConstant.DeliveryLocation, false }
                };

                VMService.ModuleNavigationService.Purchasing.NavigateAddToPurchaseBasket(NavigationContext, parameters);
            }
        }

        private bool CanAddToPurchaseBasket() => SelectedItems != null && SelectedItems.Any();

        /// <summary>
        /// VesId comes from the currently selected vessel rather than from the row. The other
        /// fields map one to one from the row view model.
        /// </summary>
        private SearchWMSparePartResponse CopySpare(MaterialPlanningSearchResponseViewModel spare)
        {
            return new SearchWMSparePartResponse
            {
                PartName = spare.VesselInventoryName,
                PartId = spare.VesselInventoryId,
                ComponentId = spare.ComponentId,
                ComponentName = spare.ComponentName,
                VesId = SelectedVessel.Identifier,
                MakersRefNo = spare.MakerReferenceNumber,
                ROB = spare.RemainingOnBoard,
                VivCritical = spare.IsCritical
            };
        }

        #endregion

        #endregion

        #region IDisposable

        /// <summary>
        /// Cleans up.
        /// </summary>
        public override void Cleanup()
        {
            // The refresh handler is detached first. The child view models are cleaned up and
            // released, and the cached commands are dropped, so any later getter would create a
            // new command. The base cleanup runs last.
            OnRefreshComplete -= OnRefreshCompleted;
            if (_criticality != null)
            {
                _criticality.Cleanup();
                _criticality = null;
            }

            if (_makerLookup != null)
            {
                _makerLookup.Cleanup();
                _makerLookup = null;
            }

            _selectedVessel = null;

            _clearCommand = null;
            _searchCommand = null;
            _exportToExcelCommand = null;
            _viewPartDetailCommand = null;
            _addToPurchaseBasketCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
