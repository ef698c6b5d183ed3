/*
 * View model for the detail pane of a budget picked in the existing-budgets tree. Refresh reads
 * the selected hierarchy item and loads one of four views: a projected budget's cost tree, a
 * new-system budget's summary tree, a posted budget's cost tree, or a vessel's
 * budget-versus-actual performance over a year range. Each loader calls the accounts service
 * through VMService with the current cancellation token and wraps the call in
 * AddIsBusy/RemoveIsBusy. It then rebuilds a parent/child tree from the flat result, fills the
 * bound collection and sets the Total* amounts. Selecting a row in any tree rebuilds
 * PieChartViewModel from that row's children as percentage shares. The vessel tree can be exported
 * to an xlsx file from the columns of a RadTreeListView that the view hands over through an
 * attached property.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.BudgetAnalysis;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Resource.Helpers;
using Microsoft.Practices.ServiceLocation;
using System.Windows;
using System.Windows.Forms;
using EvraTo.Framework.Resource.Converters;
using System.IO;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.DataServices.Shared.Enumerations.Common;
using VesselSearchItem = EvraTo.Framework.Common.DataServiceContracts.Custom.Crew.VesselSearchItem;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets
{
    /// <summary>
    /// ExistingBudgetsStartItemViewModel
    /// </summary>
    public class ExistingBudgetsStartItemViewModel : DetailViewModel<ExistingBudgetHierarchyItemViewModel>
    {

        #region Private members.

        /// <summary>
        /// Source collection for new-system budgets. Refresh creates it, sets its filters, hooks
        /// OnRefreshComplete to GetNewBudgetSummaryDetails and starts its refresh; CleanupDetails
        /// cleans it up and sets it back to null.
        /// </summary>
        private BudgetSummaryDetailCollectionViewModel _budgetSummaryCollection;
        /// <summary>
        /// Vessel performance request, built only in the vessel-budget branch of Refresh. GetData
        /// and ClearYear change its year range and resend it, so both need that branch to have run
        /// first; CleanupDetails sets it back to null.
        /// </summary>
        private BudgetVesselPerformanceRequest _budgetVesselPerformanceRequest;
        /// <summary>
        /// When true, CreateWorkbook writes the budget header block above the grid's header rows.
        /// Refresh sets it to true on every load.
        /// </summary>
        bool exportBudgetDetailHeader = false;
        private bool _isExistingBudget;
        private ExistingBudgetHeaderDetailViewModel _budgetDetails;
        private SpecialisedObservableCollection<ExistingBudgetDetailResponseViewModel> _existingBudgetSummaryList;
        private ExistingBudgetDetailResponseViewModel _selectedSummaryDetail;
        private RadPieChartViewModel _pieChartViewModel;
        /// <summary>
        /// Grid footer totals. Each loader writes the totals its view shows and zeroes them when
        /// the service returns nothing; Refresh and CleanupDetails zero all eight.
        /// </summary>
        private decimal _totalDailyAmount;
        private decimal _totalMonthlyAmount;
        private decimal _totalBudgetTotalAmount;
        private decimal _totalAdjustmentAmount;
        private decimal _totalQ1Amount;
        private decimal _totalQ2Amount;
        private decimal _totalQ3Amount;
        private decimal _totalQ4Amount;
        /// <summary>
        /// Set by BudgetTypeMenuTree from menu selection messages that carry this view's navigation
        /// context ID.
        /// </summary>
        private bool _isNewBudget;
        private SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel> _budgetSummaryDetails;
        private BudgetSummaryDetailWrapperViewModel _selectedBudgetSummaryDetails;
        private SpecialisedObservableCollection<PostedBudgetCostDetailViewModel> _postedBudgetSummaryList;
        private PostedBudgetCostDetailViewModel _selectedPostedBudgetSummaryDetail;
        /// <summary>
        /// Year range for the vessel performance view; only the Year part of each date is sent to
        /// the service.
        /// </summary>
        private DateTime? _fromYear;
        private DateTime? _toYear;
        /// <summary>
        /// Budget and Actual column pairs built by GenerateColumns, one pair per budget year,
        /// newest year first.
        /// </summary>
        private SpecialisedObservableCollection<BudgetCostsGenericColumn> _columnsList;
        /// <summary>
        /// False while GenerateColumns rebuilds ColumnsList and true once it has finished, so
        /// bindings can react to the column set being replaced.
        /// </summary>
        private bool _isColumnLoaded;
        private SpecialisedObservableCollection<BudgetVesselPerformanceDetailWrapperViewModel> _vesselPerformanceDetails;
        private RelayCommand _getDataCommand;
        private RelayCommand _clearYearCommand;
        private RelayCommand _editBudgetCommand;
        private RelayCommand _exportVesselCommand;
        #endregion

        #region Constructor.

        /// <summary>
        /// Public constructor.
        /// </summary>
        /// <param name="context">Navigation context.</param>
        public ExistingBudgetsStartItemViewModel(INavigationContext context) : base(context)
        {
            // The first registration receives menu selection messages, which BudgetTypeMenuTree
            // filters by navigation context. The second uses this view model's ID as the token, so
            // only string messages sent with that token trigger RefreshOnEdit. EditBudget passes
            // the same ID to the edit dialog as ParentId.
            Messenger.Default.Register<SelectionMessage<BudgetTypeMenuTree>>(this, BudgetTypeMenuTree);
            Messenger.Default.Register<string>(this, ID, RefreshOnEdit);
        }

        /// <summary>
        /// Design time constructor.
        /// </summary>
        public ExistingBudgetsStartItemViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Design time only. This fills a header and one crew summary row with sample values so
            // the designer has something to render; no service is called and no messenger
            // registration is made.
            if (IsInDesignMode)
            {
                BudgetDetails = new ExistingBudgetHeaderDetailViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
                {
                    CoyId = "1234",
                    VesselImoNumber = "987564",
                    VesselName = "Ocean Pride",
                    BudgetYear = 2018,
                    BudgetType = "Formal",
                    BudgetStartDate = new DateTime(2019, 4, 1),
                    BudgetEndDate = new DateTime(2020, 3, 31),
                    BudgetDays = 365,
                    ChartOfAccount = "Sample Chart Of Accounts",
                    Currency = "USD"
                };
                SpecialisedObservableCollection<ExistingBudgetDetailResponseViewModel> designSummaryList = new SpecialisedObservableCollection<ExistingBudgetDetailResponseViewModel>();
                designSummaryList.Add(new ExistingBudgetDetailResponseViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
                {
                    AccountCode = "50",
                    AccountCodeDescription = "Crew",
                    HasChildren = true,
                    ParentId = null,
                    DailyAmount = 4849.28m,
                    MonthlyAmount = 147498.83m,
                    AdjustmentAmount = 0,
                    BudgetTotalAmount = 1769986,
                    Quarter1Amount = 5000,
                    Quarter2Amount = 5000,
                    Quarter3Amount = 5000,
                    Quarter4Amount = 5000
                });
                ExistingBudgetSummaryList = designSummaryList;
            }
        }

        #endregion

        #region Properties.

        /// <summary>
        /// Get or set value indecating is existing budget.
        /// </summary>
        public bool IsExistingBudget
        {
            get
            {
                return _isExistingBudget;
            }
            set
            {
                // Set to true only in the projected-budget branch of Refresh; every other load
                // leaves it false.
                _ = Set(() => IsExistingBudget, ref _isExistingBudget, value);
            }
        }

        /// <summary>
        /// Get or set budget detail.
        /// </summary>
        public ExistingBudgetHeaderDetailViewModel BudgetDetails
        {
            get
            {
                return _budgetDetails;
            }
            set
            {
                _ = Set(() => BudgetDetails, ref _budgetDetails, value);
            }
        }

        /// <summary>
        /// Get or set value indecating projected budget summary list
        /// </summary>
        public SpecialisedObservableCollection<ExistingBudgetDetailResponseViewModel> ExistingBudgetSummaryList
        {
            get
            {
                return _existingBudgetSummaryList;
            }
            set
            {
                // Refresh assigns a fresh empty list before GetSummaryDetail runs, because that
                // method clears and appends to the existing instance rather than creating one.
                Set(() => ExistingBudgetSummaryList, ref _existingBudgetSummaryList, value);
            }
        }
        /// <summary>
        /// Get or set value for selected cost detail
        /// </summary>
        public ExistingBudgetDetailResponseViewModel SelectedSummaryDetail
        {
            get
            {
                return _selectedSummaryDetail;
            }
            set
            {
                // Set returns true only when the value actually changes, so reselecting the same
                // row does not rebuild the pie chart. Assigning null also runs GetPieChartDetail,
                // which then takes its last branch and clears the chart data.
                var isChanged = Set(() => SelectedSummaryDetail, ref _selectedSummaryDetail, value);
                if (isChanged)
                {
                    GetPieChartDetail(SelectedSummaryDetail);
                }
            }
        }

        /// <summary>
        /// Get or set the pie chart view model.
        /// </summary>
        public RadPieChartViewModel PieChartViewModel
        {
            get
            {
                return _pieChartViewModel;
            }
            set
            {
                _ = Set(() => PieChartViewModel, ref _pieChartViewModel, value);
            }
        }


        /// <summary>
        /// Get or set the total daily amount.
        /// </summary>
        public decimal TotalDailyAmount
        {
            get
            {
                return _totalDailyAmount;
            }
            set
            {
                _ = Set(() => TotalDailyAmount, ref _totalDailyAmount, value);
            }
        }

        /// <summary>
        /// Get or set the total monthly amount.
        /// </summary>
        public decimal TotalMonthlyAmount
        {
            get
            {
                return _totalMonthlyAmount;
            }
            set
            {
                _ = Set(() => TotalMonthlyAmount, ref _totalMonthlyAmount, value);
            }
        }

        /// <summary>
        /// Get or set the latest budget total amount .
        /// </summary>
        public decimal TotalBudgetTotalAmount
        {
            get
            {
                return _totalBudgetTotalAmount;
            }
            set
            {
                _ = Set(() => TotalBudgetTotalAmount, ref _totalBudgetTotalAmount, value);
            }
        }

        /// <summary>
        /// Get or set the total adjustment amount.
        /// </summary>
        public decimal TotalAdjustmentAmount
        {
            get
            {
                return _totalAdjustmentAmount;
            }
            set
            {
                _ = Set(() => TotalAdjustmentAmount, ref _totalAdjustmentAmount, value);
            }
        }

        /// <summary>
        /// Get or set the total first quarter amount.
        /// </summary>
        public decimal TotalQ1Amount
        {
            get
            {
                return _totalQ1Amount;
            }
            set
            {
                _ = Set(() => TotalQ1Amount, ref _totalQ1Amount, value);
            }
        }

        /// <summary>
        /// Get or set the total second quarter amount.
        /// </summary>
        public decimal TotalQ2Amount
        {
            get
            {
                return _totalQ2Amount;
            }
            set
            {
                _ = Set(() => TotalQ2Amount, ref _totalQ2Amount, value);
            }
        }

        /// <summary>
        /// Get or set the total third quarter amount.
        /// </summary>
        public decimal TotalQ3Amount
        {
            get
            {
                return _totalQ3Amount;
            }
            set
            {
                _ = Set(() => TotalQ3Amount, ref _totalQ3Amount, value);
            }
        }

        /// <summary>
        /// Get or set the total fourth quarter amount.
        /// </summary>
        public decimal TotalQ4Amount
        {
            get
            {
                return _totalQ4Amount;
            }
            set
            {
                _ = Set(() => TotalQ4Amount, ref _totalQ4Amount, value);
            }
        }

        /// <summary>
        /// Get or set value indecating is new budget.
        /// </summary>
        public bool IsNewBudget
        {
            get
            {
                return _isNewBudget;
            }
            set
            {
                _ = Set(() => IsNewBudget, ref _isNewBudget, value);
            }
        }

        /// <summary>
        /// Get or set budget summary details.
        /// </summary>
        public SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel> BudgetSummaryDetails
        {
            get
            {
                return _budgetSummaryDetails;
            }
            set
            {
                // Filled by GetNewBudgetSummaryDetails with the non-deleted level 1 nodes. Refresh
                // must create the empty collection first, because that method appends to it.
                _ = Set(() => BudgetSummaryDetails, ref _budgetSummaryDetails, value);
            }
        }

        /// <summary>
        /// Get or set selected budget summary details.
        /// </summary>
        public BudgetSummaryDetailWrapperViewModel SelectedBudgetSummaryDetails
        {
            get
            {
                return _selectedBudgetSummaryDetails;
            }
            set
            {
                // Same rule as SelectedSummaryDetail: the pie chart is rebuilt only on a real
                // change. Here the slices come from the node's ChildBaseTechnicalSplitUp amounts.
                var isChanged = Set(() => SelectedBudgetSummaryDetails, ref _selectedBudgetSummaryDetails, value);
                if (isChanged)
                {
                    GetPieChartDetail(SelectedBudgetSummaryDetails);
                }
            }
        }

        /// <summary>
        /// Get or set value indecating posted budget summary list
        /// </summary>
        public SpecialisedObservableCollection<PostedBudgetCostDetailViewModel> PostedBudgetSummaryList
        {
            get
            {
                return _postedBudgetSummaryList;
            }
            set
            {
                // GetPostedBudgetSummaryDetail clears and appends to this collection, so Refresh
                // creates an empty one before calling it.
                _ = Set(() => PostedBudgetSummaryList, ref _postedBudgetSummaryList, value);
            }
        }
        /// <summary>
        /// Get or set value for selected posted cost detail
        /// </summary>
        public PostedBudgetCostDetailViewModel SelectedPostedBudgetSummaryDetail
        {
            get
            {
                return _selectedPostedBudgetSummaryDetail;
            }
            set
            {
                // The chart is rebuilt only on a real change, with slices taken from the posted
                // row's Children and their BudgetCost values.
                var isChanged = Set(() => SelectedPostedBudgetSummaryDetail, ref _selectedPostedBudgetSummaryDetail, value);
                if (isChanged)
                {
                    GetPieChartDetail(SelectedPostedBudgetSummaryDetail);
                }
            }
        }

        /// <summary>
        /// Get or set the from year.
        /// </summary>
        public DateTime? FromYear
        {
            get
            {
                return _fromYear;
            }
            set
            {
                _ = Set(() => FromYear, ref _fromYear, value);
            }
        }
        /// <summary>
        /// Get or set the to year.
        /// </summary>
        public DateTime? ToYear
        {
            get
            {
                return _toYear;
            }
            set
            {
                _ = Set(() => ToYear, ref _toYear, value);
            }
        }
        /// <summary>
        /// Get or set list of dynamic columns..
        /// </summary>
        public SpecialisedObservableCollection<BudgetCostsGenericColumn> ColumnsList
        {
            get
            {
                return _columnsList;
            }
            set
            {
                _ = Set(() => ColumnsList, ref _columnsList, value);
            }
        }
        /// <summary>
        /// Get or set value indicating whether the dynamic columns are loaded.
        /// </summary>
        public bool IsColumnLoaded
        {
            get
            {
                return _isColumnLoaded;
            }
            set
            {
                _ = Set(() => IsColumnLoaded, ref _isColumnLoaded, value);
            }
        }

        /// <summary>
        /// Get or set the budget vessel performance.
        /// </summary>
        public SpecialisedObservableCollection<BudgetVesselPerformanceDetailWrapperViewModel> VesselPerformanceDetails
        {
            get
            {
                return _vesselPerformanceDetails;
            }
            set
            {
                // Holds only the top-level rows of the first budget year in the result.
                // CanExportVesselGrid reads its count, so Refresh raises CanExecuteChanged on
                // ExportVesselCommand after loading.
                _ = Set(() => VesselPerformanceDetails, ref _vesselPerformanceDetails, value);
            }
        }
        #endregion

        #region Commands.

        /// <summary>
        /// Gets the "GetData" command.
        /// </summary>
        public RelayCommand GetDataCommand
        {
            get
            {
                // The command is created on first access and reused afterwards; Cleanup sets the
                // backing field back to null.
                return _getDataCommand
                    ?? (_getDataCommand = new RelayCommand(GetData));
            }
        }

        /// <summary>
        /// Gets the "ClearYear" command.
        /// </summary>
        public RelayCommand ClearYearCommand
        {
            get
            {
                return _clearYearCommand
                    ?? (_clearYearCommand = new RelayCommand(ClearYear));
            }
        }

        /// <summary>
        /// Gets the "EditBudget" command.
        /// </summary>
        public RelayCommand EditBudgetCommand
        {
            get
            {
                return _editBudgetCommand
                    ?? (_editBudgetCommand = new RelayCommand(EditBudget));
            }
        }

        /// <summary>
        /// Attached property that the view sets on its RadTreeListView, registered under the name
        /// VesselDataGrid. Its change callback stores the element in the static _vesselDataGrid, so
        /// CreateWorkbook can read the columns the user sees.
        /// </summary>
        public static readonly DependencyProperty VesselVGridViewProperty =
        DependencyProperty.RegisterAttached(
            "VesselDataGrid",
            typeof(Telerik.Windows.Controls.RadTreeListView),
            typeof(ExistingBudgetsStartItemViewModel),
            new FrameworkPropertyMetadata(OnVesselDataGridChanged));

        /// <summary>
        /// providing setter for vessel data grid.
        /// </summary>
        /// <param name="element"></param>
        /// <param name="value"></param>
        public static void SetVesselDataGrid(System.Windows.DependencyObject element, Telerik.Windows.Controls.RadTreeListView value)
        {
            element.SetValue(VesselVGridViewProperty, value);
        }

        /// <summary>
        /// providing getter for vessel data grid
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public static Telerik.Windows.Controls.RadTreeListView GetDataGrid(System.Windows.DependencyObject element)
        {
            return (Telerik.Windows.Controls.RadTreeListView)element.GetValue(VesselVGridViewProperty);
        }

        /// <summary>
        /// Assigns the grid view of existing budget to  the local variable _vessel data grid
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        public static void OnVesselDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Stores the element the property is attached to, cast to RadTreeListView, or null for
            // any other element type. The field is static, so the element attached most recently
            // is what every instance exports from.
            _vesselDataGrid = obj as Telerik.Windows.Controls.RadTreeListView;
        }

        /// <summary>
        /// Shared by all instances. While it is null, CreateWorkbook returns a workbook whose only
        /// sheet is empty.
        /// </summary>
        private static Telerik.Windows.Controls.RadTreeListView _vesselDataGrid = null;

        /// <summary>
        /// Gets the "Export vessel data" command
        /// </summary>
        public RelayCommand ExportVesselCommand
        {
            get
            {
                return _exportVesselCommand
                  ?? (_exportVesselCommand = new RelayCommand(ExportVesselGrid, CanExportVesselGrid));
            }
        }

        /// <summary>
        /// Determines whether the vessel data export can execute
        /// </summary>
        /// <returns></returns>
        private bool CanExportVesselGrid()
        {
            // Export is enabled only when the vessel tree has at least one top-level row; a null
            // or empty collection disables it.
            return VesselPerformanceDetails != null && VesselPerformanceDetails.Count > 0;
        }

        /// <summary>
        /// Initials calls for exporting vessel data into excel
        /// </summary>
        /// <returns></returns>
        private void ExportVesselGrid()
        {
            // Passes only the top-level rows; AddDataRows reaches their children recursively.
            ExportVesselDetails(VesselPerformanceDetails);
        }

        /// <summary>
        /// Initiate exporting data to excel and opens the file in excel window
        /// </summary>
        /// <param name="items"></param>
        private void ExportVesselDetails(IList items)
        {
            // The xlsx provider supplies both the extension used in the dialog filter and the
            // export routine.
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            ExistingBudgetHierarchyItemViewModel menuItem = Parameter as ExistingBudgetHierarchyItemViewModel;
            // The default file name is the menu item's description, or a fixed fallback text,
            // followed by _ and a 17-digit local timestamp down to milliseconds. Characters that
            // are invalid in file names are removed by splitting on them and joining with _. For
            // example, the description A/B becomes A_B.
            saveFileDialog.FileName = (menuItem != null && menuItem.Entity != null && menuItem.Entity.Description != null ? string.Join("_",
                    menuItem.Entity.Description.Split(Path.GetInvalidFileNameChars()))
                    : "Vessel budget details") + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            saveFileDialog.Filter = string.Format("{0} Excel Files|*{1}", null, formatProvider.SupportedExtensions.First());
            // Any result other than Cancel goes on to write the file.
            if (saveFileDialog.ShowDialog() != DialogResult.Cancel)
            {
                try
                {
                    // OpenFile opens the chosen path for writing. The using block closes the
                    // stream after Export, so the finished file is released before it is launched
                    // below.
                    using (Stream stream = saveFileDialog.OpenFile())
                    {
                        Workbook workbook = CreateWorkbook(_vesselDataGrid, items);
                        formatProvider.Export(workbook, stream);

                    }
                }
                catch (IOException ex)
                {
                    // An IOException while opening or writing, such as a locked file, is logged.
                    // The method then returns before the success alert and before the file is
                    // launched.
                    var logger = ServiceLocator.Current.GetInstance<ILoggerService>();
                    logger.Error("The process cannot access the file because it is being used by another process.", ex.Message, ex);
                    return;
                }
            }
            else
            {
                // Emptying the name on cancel is what makes the check below skip the success alert
                // and the launch.
                saveFileDialog.FileName = string.Empty;
            }
            if (saveFileDialog != null
                && !string.IsNullOrEmpty(saveFileDialog.FileName))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported succesfully");
                // Process.Start on a file path opens the file with the application registered for
                // its extension.
                System.Diagnostics.Process.Start(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Generates the workbook based on data to be exported at runtime
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="items"></param>
        /// <returns></returns>
        private Workbook CreateWorkbook(RadTreeListView grid, IList items)
        {
            // Always returns a workbook with one worksheet. When no grid is attached, the grid has
            // no columns, or VesselPerformanceDetails is null, that sheet stays empty.
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // Undo history is turned off so the many cell edits below are not recorded.
            workbook.History.IsEnabled = false;
            if (grid != null && grid.Columns != null && VesselPerformanceDetails != null)
            {
                // Only bound columns are exported, in the grid's column order; other column kinds
                // are skipped.
                IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().ToList<GridViewBoundColumnBase>();
                // Column widths and formats come from Worksheet extension methods. The group
                // descriptor count is passed as a column offset, and the header and data rows
                // below use the same offset.
                worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors != null ? grid.GroupDescriptors.Count : 0, columns);
                worksheet = worksheet.SetFormatForColumn(columns);
                // Row cursor shared by every section through ref. Each writer increments it before
                // its first row, so starting at -1 puts the first row at index 0.
                int currentRowIndex = -1;
                if (exportBudgetDetailHeader && BudgetDetails != null)
                {
                    // With all six header fields present, this writes rows 0 to 5 and leaves the
                    // cursor at 6, one past its last row. The next section then starts at row 7
                    // and row 6 stays empty.
                    AddBudgetHeaderGroupRow(workbook, worksheet, BudgetDetails, ref currentRowIndex);
                }
                // The group header row is written only when the tree list defines column groups;
                // the plain header row follows only when column headers are shown.
                if (grid.ColumnGroups != null && grid.ColumnGroups.Any())
                {
                    AddHeaderGroupRow(workbook, worksheet, grid.GroupDescriptors.Count, columns, ref currentRowIndex);
                }
                if (grid.ShowColumnHeaders == true)
                {
                    AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns, ref currentRowIndex);
                }
                // Data rows start right after the last header row, with children nested under
                // their parents.
                AddDataRows(workbook, worksheet, ref currentRowIndex, grid.GroupDescriptors != null ? grid.GroupDescriptors.Count : 0, items, columns);
            }
            return workbook;
        }

        /// <summary>
        /// Sets the format of column
        /// </summary>
        /// <param name="worksheet"></param>
        /// <param name="columns"></param>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            // Formats each grid column as 8pt Arial text: wrapped, locked, hidden when the grid
            // column is hidden, and aligned like the grid column. Justify is used for any
            // TextAlignment not matched below.
            ThemableFontFamily headerFont = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(headerFont);
                // @ is the text number format, so cell contents are shown as entered rather than
                // reinterpreted as numbers or dates.
                worksheet.Columns[i].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[i].SetIsWrapped(true);
                // Font size is passed in pixels: 8 points becomes 8 / 0.75 ≈ 10.67.
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);
                RadHorizontalAlignment radHorizontalAlignment = RadHorizontalAlignment.Justify;
                if (columns[i].TextAlignment == System.Windows.TextAlignment.Left)
                {
                    radHorizontalAlignment = RadHorizontalAlignment.Left;
                }
                else if (columns[i].TextAlignment == System.Windows.TextAlignment.Right)
                {
                    radHorizontalAlignment = RadHorizontalAlignment.Right;
                }
                else if (columns[i].TextAlignment == System.Windows.TextAlignment.Justify)
                {
                    radHorizontalAlignment = RadHorizontalAlignment.Justify;
                }
                else if (columns[i].TextAlignment == System.Windows.TextAlignment.Center)
                {
                    radHorizontalAlignment = RadHorizontalAlignment.Center;
                }
                worksheet.Columns[i].SetHorizontalAlignment(radHorizontalAlignment);
                worksheet.Columns[i].SetIsLocked(true);
            }
        }

        /// <summary>
        /// Converts points to pixels
        /// </summary>
        /// <param name="point">point to be converted</param>
        /// <returns></returns>
        private static double PointToPixelConverter(double point)
        {
            // Uses 1 point = 4/3 pixel, which is 96 pixels per 72 points. For example, 8 gives
            // 10.67, 20 gives 26.67 and 32 gives 42.67.
            return point / 0.75;
        }

        /// <summary>
        /// Adds the budget header group row.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="budgetDetail">The budget detail.</param>
        /// <param name="currentRowIndex">Index of the current row.</param>
        private void AddBudgetHeaderGroupRow(Workbook workbook, Worksheet worksheet, ExistingBudgetHeaderDetailViewModel budgetDetail, ref int currentRowIndex)
        {
            // Writes one label/value row for each header field that has a value. Blank, zero or
            // default fields are skipped without leaving a gap, so between 0 and 6 rows are
            // written. On return the cursor points one past the last row written.
            currentRowIndex += 1;
            string groupHeaderStyle = "GridBudgetHeaderGroupRowStyle";
            // Only the first header row gets this height; later header rows keep the default.
            worksheet.Rows[currentRowIndex].SetHeight(new RowHeight(PointToPixelConverter(32), true));
            // Styles are added to the workbook once by name and reused. Every writer makes the
            // same check, so the order in which the writers run does not matter.
            if (!workbook.Styles.Any(x => x.Name == groupHeaderStyle))
            {
                CellStyle newCellStyle = workbook.Styles.Add(groupHeaderStyle, CellStyleCategory.TitlesAndHeadings, true);
                newCellStyle = newCellStyle.SetGridHeaderRowStyle();
            }
            string rowStyle = "GridDataRowStyle";
            if (!workbook.Styles.Any(x => x.Name == rowStyle))
            {
                CellStyle newCellStyle = workbook.Styles.Add(rowStyle, CellStyleCategory.Custom, true);
                newCellStyle = newCellStyle.SetGridDataRowStyle();
            }
            int currentColumnIndex = 0;

            if (budgetDetail != null)
            {
                // The vessel row is written only when the name, CoyId and IMO number are all
                // non-blank. Its value joins them as CoyId - name - IMO.
                if (!string.IsNullOrWhiteSpace(budgetDetail.VesselName) && !string.IsNullOrWhiteSpace(budgetDetail.CoyId) && !string.IsNullOrWhiteSpace(budgetDetail.VesselImoNumber))
                {

                    var cellSelection_Vessel_Name = worksheet.Cells[currentRowIndex, currentColumnIndex];
                    cellSelection_Vessel_Name.SetValue("Vessel Name");
                    cellSelection_Vessel_Name.SetStyleName(groupHeaderStyle);
                    var cellSelection_Vessel_Value = worksheet.Cells[currentRowIndex, currentColumnIndex + 1, currentRowIndex, currentRowIndex + 2];
                    cellSelection_Vessel_Value.SetValue(budgetDetail.CoyId + " - " + budgetDetail.VesselName + " - " + budgetDetail.VesselImoNumber);
                    // The value range to the right of the label is merged into one cell before it
                    // is styled.
                    worksheet.Cells[cellSelection_Vessel_Value.CellRanges.First()].Merge();
                    cellSelection_Vessel_Value.SetStyleName(rowStyle);
                    currentRowIndex += 1;
                }
                // Budget year and day count go in as numbers, so they become numeric cells rather
                // than text.
                if (budgetDetail.BudgetYear > 0)
                {
                    var cellSelection_Budget_Year = worksheet.Cells[currentRowIndex, currentColumnIndex];
                    cellSelection_Budget_Year.SetValue("Budget Year");
                    cellSelection_Budget_Year.SetStyleName(groupHeaderStyle);
                    var cellSelection_Budget_Year_value = worksheet.Cells[currentRowIndex, currentColumnIndex + 1];
                    cellSelection_Budget_Year_value.SetValue(budgetDetail.BudgetYear);
                    cellSelection_Budget_Year_value.SetStyleName(rowStyle);
                    currentRowIndex += 1;
                }
                // The period row needs both dates set; either one left at the DateTime default
                // skips the row. Dates use the current culture's short date format.
                if (budgetDetail.BudgetStartDate != default(DateTime) && budgetDetail.BudgetEndDate != default(DateTime))
                {
                    var cellSelection_Budget_Period = worksheet.Cells[currentRowIndex, currentColumnIndex];
                    cellSelection_Budget_Period.SetValue("Budget Period");
                    cellSelection_Budget_Period.SetStyleName(groupHeaderStyle);
                    var cellSelection_Budget_Period_Value = worksheet.Cells[currentRowIndex, currentColumnIndex + 1, currentRowIndex, currentRowIndex + 2];
                    cellSelection_Budget_Period_Value.SetValue(budgetDetail.BudgetStartDate.ToShortDateString() + " - " + budgetDetail.BudgetEndDate.ToShortDateString());
                    worksheet.Cells[cellSelection_Budget_Period_Value.CellRanges.First()].Merge();
                    cellSelection_Budget_Period_Value.SetStyleName(rowStyle);
                    currentRowIndex += 1;
                }
                if (budgetDetail.BudgetDays > 0)
                {
                    var cellSelection_Budget_Days = worksheet.Cells[currentRowIndex, currentColumnIndex];
                    cellSelection_Budget_Days.SetValue("No. Of Days");
                    cellSelection_Budget_Days.SetStyleName(groupHeaderStyle);
                    var cellSelection_Budget_Days_Value = worksheet.Cells[currentRowIndex, currentColumnIndex + 1];
                    cellSelection_Budget_Days_Value.SetValue(budgetDetail.BudgetDays);
                    cellSelection_Budget_Days_Value.SetStyleName(rowStyle);
                    currentRowIndex += 1;
                }
                // The chart of account name can be long, so its value range is merged like the
                // vessel and period rows.
                if (!string.IsNullOrWhiteSpace(budgetDetail.ChartOfAccount))
                {
                    var cellSelection_budget_coa = worksheet.Cells[currentRowIndex, currentColumnIndex];
                    cellSelection_budget_coa.SetValue("Chart of Account");
                    cellSelection_budget_coa.SetStyleName(groupHeaderStyle);
                    var cellSelection_budget_coa_value = worksheet.Cells[currentRowIndex, currentColumnIndex + 1, currentRowIndex, currentRowIndex + 2];
                    cellSelection_budget_coa_value.SetValue(budgetDetail.ChartOfAccount);
                    cellSelection_budget_coa_value.SetStyleName(rowStyle);
                    worksheet.Cells[cellSelection_budget_coa_value.CellRanges.First()].Merge();
                    currentRowIndex += 1;
                }

                if (!string.IsNullOrWhiteSpace(budgetDetail.Currency))
                {
                    var cellSelection_Budget_Currency = worksheet.Cells[currentRowIndex, currentColumnIndex];
                    cellSelection_Budget_Currency.SetValue("Curency");
                    cellSelection_Budget_Currency.SetStyleName(groupHeaderStyle);
                    var cellSelection_Budget_Currency_Value = worksheet.Cells[currentRowIndex, currentColumnIndex + 1];
                    cellSelection_Budget_Currency_Value.SetValue(budgetDetail.Currency);
                    cellSelection_Budget_Currency_Value.SetStyleName(rowStyle);
                    currentRowIndex += 1;
                }
            }
        }

        /// <summary>
        /// Adds group options to the excel 
        /// </summary>
        /// <param name="workbook">Workbook object</param>
        /// <param name="worksheet">Worksheet object</param>
        /// <param name="numberOfGroupDescriptors">Number of group Desxcriptors</param>
        /// <param name="columns">Grid columns collection object</param>
        /// <param name="currentRowIndex">current row index in the excel file</param>
        private void AddHeaderGroupRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns, ref int currentRowIndex)
        {
            // Writes one cell per grid column, offset by the group descriptor count, holding the
            // column's group name with Columns removed; for example, Columns2024 becomes 2024.
            // Columns that are not groupable, have no group name, or use BlankHeader get an empty
            // cell.
            currentRowIndex += 1;
            int currentColumnIndex = numberOfGroupDescriptors;
            string groupHeaderStyle = "GridHeaderGroupRowStyle";
            worksheet.Rows[currentRowIndex].SetHeight(new RowHeight(PointToPixelConverter(32), true));
            if (!workbook.Styles.Any(x => x.Name == groupHeaderStyle))
            {
                CellStyle newCellStyle = workbook.Styles.Add(groupHeaderStyle, CellStyleCategory.TitlesAndHeadings, true);
                newCellStyle = newCellStyle.SetGridHeaderRowStyle();
            }

            for (int i = 0; i < columns.Count; i++)
            {
                CellSelection cellSelection = worksheet.Cells[currentRowIndex, currentColumnIndex + i];

                if (cellSelection != null)
                {
                    string columnHeader = "";

                    if (columns[i].IsGroupable && !string.IsNullOrWhiteSpace(columns[i].ColumnGroupName) && columns[i].ColumnGroupName != "BlankHeader")
                    {
                        // Replace removes every occurrence of Columns in the name, not only a
                        // leading one.
                        columnHeader = columns[i].ColumnGroupName.Replace("Columns", "");
                    }
                    cellSelection.SetValue(columnHeader);
                    cellSelection.SetStyleName(groupHeaderStyle);
                }
            }

            // This second pass merges neighbouring cells whose text is equal, one pair at a time.
            // Three equal neighbours are merged 0–1 and then 1–2, so a year's Budget and Actual
            // columns sit under one merged year cell.
            for (int i = 1; i < columns.Count; i++)
            {
                CellSelection cellSelectionCurrent = worksheet.Cells[currentRowIndex, i];
                CellSelection cellSelectionPrevious = worksheet.Cells[currentRowIndex, i - 1];
                if (cellSelectionPrevious != null && cellSelectionCurrent != null &&
                    cellSelectionPrevious.GetValue() != null && cellSelectionCurrent.GetValue() != null &&
                    cellSelectionPrevious.GetValue().Value != null && cellSelectionCurrent.GetValue().Value != null &&
                    Convert.ToString(cellSelectionPrevious.GetValue().Value.RawValue) == Convert.ToString(cellSelectionCurrent.GetValue().Value.RawValue))
                {
                    worksheet.Cells[currentRowIndex, i - 1, currentRowIndex, i].Merge();
                }
            }
        }

        /// <summary>
        /// Adds header options to the excel 
        /// </summary>
        /// <param name="workbook">Workbook object</param>
        /// <param name="worksheet">Worksheet object</param>
        /// <param name="currentRowIndex">current row index in the excel file</param>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns, ref int currentRowIndex)
        {
            // Header text comes from the column's Header object. A TextBlock gives its Text. A
            // StackPanel gives the text of its visible TextBlock children joined with '-', so
            // Budget and 2024 give BUDGET-2024. Anything else uses ToString(), and a null header
            // gives an empty cell. All text is upper-cased.
            currentRowIndex += 1;
            int currentColumnIndex = numberOfGroupDescriptors;
            string headerStyle = "GridHeaderRowStyle";
            worksheet.Rows[currentRowIndex].SetHeight(new RowHeight(PointToPixelConverter(32), true));
            if (!workbook.Styles.Any(x => x.Name == headerStyle))
            {
                CellStyle newCellStyle = workbook.Styles.Add(headerStyle, CellStyleCategory.Custom, true);
                newCellStyle = newCellStyle.SetGridHeaderRowStyle();
            }

            for (int i = 0; i < columns.Count; i++)
            {
                CellSelection cellSelection = worksheet.Cells[currentRowIndex, currentColumnIndex + i];

                if (cellSelection != null)
                {
                    string columnHeader = "";
                    // The exact-type comparison means a subclass of TextBlock or StackPanel falls
                    // through to the ToString branch.
                    if (columns[i].Header != null && columns[i].Header.GetType() == typeof(System.Windows.Controls.TextBlock))
                    {
                        columnHeader = (columns[i].Header as System.Windows.Controls.TextBlock).Text;
                    }
                    else if (columns[i].Header != null && columns[i].Header.GetType() == typeof(System.Windows.Controls.StackPanel))
                    {
                        System.Windows.Controls.StackPanel stackPanel = columns[i].Header as System.Windows.Controls.StackPanel;

                        foreach (var child in stackPanel.Children)
                        {
                            // Only TextBlocks that are currently visible count, so hidden parts of
                            // a header are left out of the export.
                            if (child.GetType() == typeof(System.Windows.Controls.TextBlock) && (child as System.Windows.Controls.TextBlock).IsVisible)
                            {
                                columnHeader += (child as System.Windows.Controls.TextBlock).Text + "-";
                            }
                        }
                        // TrimEnd drops the separator after the last part; if no child qualified,
                        // the header stays empty.
                        columnHeader = columnHeader.TrimEnd('-');
                    }
                    else if (columns[i].Header != null)
                    {
                        columnHeader = columns[i].Header.ToString().ToUpper();
                    }
                    cellSelection.SetValue(columnHeader.ToUpper());
                    cellSelection.SetStyleName(headerStyle);
                }
            }
        }

        /// <summary>
        /// Adds dat rows to the excel file
        /// </summary>
        /// <param name="workbook">Workbook object</param>
        /// <param name="worksheet">Worksheet object</param>
        /// <param name="startRowIndex">current row index in the excel file</param>
        /// <param name="startColumnIndex">current column index in the excel file</param>
        /// <param name="items">collection of items to be inserted in excel</param>
        /// <param name="columns">Grid columns</param>
        /// <param name="rowLevelSpaces">spaces to be prefixed with column values because of hierarchy level  in grid</param>
        void AddDataRows(Workbook workbook, Worksheet worksheet, ref int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns, string rowLevelSpaces = null)
        {
            // Writes items as consecutive rows after startRowIndex and, through ref, leaves
            // startRowIndex on the last row written, including descendants. A null list writes
            // nothing and leaves the cursor unchanged. Children are written directly under their
            // parent by recursion, and each level adds two more tab characters before the first
            // column's text.
            if (items != null)
            {
                if (rowLevelSpaces == null)
                {
                    rowLevelSpaces = "";
                }
                int iNumberOfChild = 0;
                string rowStyle = "GridDataRowStyle";
                if (!workbook.Styles.Any(x => x.Name == rowStyle))
                {
                    CellStyle newCellStyle = workbook.Styles.Add(rowStyle, CellStyleCategory.Custom, true);
                    newCellStyle = newCellStyle.SetGridDataRowStyle();
                }
                // First row this call writes; it is used at the end to outline-group the whole
                // block of a nested level.
                int upperBoundWorksheetIndex = startRowIndex + 1;
                for (int i = 0; i < items.Count; i++)
                {

                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    // Advances the shared cursor and keeps a copy in iNumberOfChild, which the
                    // recursive call then moves past the children.
                    iNumberOfChild = startRowIndex += 1;
                    for (int j = 0; j < (columns != null ? columns.Count : 0); j++)
                    {
                        // GetValueForItem reads the value that the grid column is bound to for
                        // this item.
                        object value = columns[j].GetValueForItem(items[i]);// Accessing property 
                        int columnIndex = startColumnIndex + j;
                        CellSelection cellSelection = worksheet.Cells[iNumberOfChild, columnIndex];
                        // The first column carries the tree indentation. When its value is a
                        // vessel performance wrapper, it is shown as TemplateDescription -
                        // AccountCode.
                        if (j == 0)
                        {
                            if(value is BudgetVesselPerformanceDetailWrapperViewModel)
                            {
                                BudgetVesselPerformanceDetailWrapperViewModel vesselPerformance = value as BudgetVesselPerformanceDetailWrapperViewModel;
                                cellSelection.SetValue(rowLevelSpaces + (vesselPerformance != null ? (vesselPerformance.TemplateDescription + " - " + vesselPerformance.AccountCode) : (value != null ? value.ToString() : "")));

                            }
                            else
                            {
                                cellSelection.SetValue(rowLevelSpaces + (value != null ? value.ToString() : ""));

                            }

                        }
                        else if (value is BudgetCostsGenericColumn)
                        {
                            BudgetCostsGenericColumn budgetCost = value as BudgetCostsGenericColumn;
                            // Cost columns are written as numbers rounded to whole units.
                            // Math.Round rounds halves to even by default, so 1234.5 becomes 1234,
                            // 1235.5 becomes 1236 and 1234.56 becomes 1235.
                            cellSelection.SetValue(Math.Round(Convert.ToDouble(budgetCost.CostValue), 0));
                        }
                        else if (value is CostsGenericColumn)
                        {
                            CostsGenericColumn budgetCost = value as CostsGenericColumn;
                            cellSelection.SetValue(Math.Round(Convert.ToDouble(budgetCost.CostValue), 0));

                        }
                        else
                        {
                            // Any other value is written as its ToString() text, and null as an
                            // empty string.
                            cellSelection.SetValue(value != null ? value.ToString() : ""); // Inserting the data value into the given column at row= i
                        }
                        cellSelection.SetStyleName(rowStyle);
                    }
                    // Three row types can have children: vessel performance wrappers through
                    // Children, new-budget summary wrappers through ChildBaseTechnicalSplitUp, and
                    // posted cost rows through Children. Other item types are written as leaves.
                    if (items[i] is BudgetVesselPerformanceDetailWrapperViewModel)
                    {
                        BudgetVesselPerformanceDetailWrapperViewModel budgetVesselPerfomance = items[i] as BudgetVesselPerformanceDetailWrapperViewModel;
                        if (budgetVesselPerfomance.Children != null && budgetVesselPerfomance.Children.Any())
                        {
                            // The recursion moves iNumberOfChild to the last child row, and
                            // copying it back makes the next sibling start below the children. For
                            // example, a parent at row 3 with two leaf children puts them at rows
                            // 4 and 5 and the next parent at row 6.
                            AddDataRows(workbook, worksheet, ref iNumberOfChild, startColumnIndex, budgetVesselPerfomance.Children, columns, rowLevelSpaces + "\t\t");
                            startRowIndex = iNumberOfChild;
                        }
                    }
                    else if (items[i] is BudgetSummaryDetailWrapperViewModel)
                    {
                        BudgetSummaryDetailWrapperViewModel budgetSummaryDetail = items[i] as BudgetSummaryDetailWrapperViewModel;
                        if (budgetSummaryDetail.ChildBaseTechnicalSplitUp != null && budgetSummaryDetail.ChildBaseTechnicalSplitUp.Any())
                        {
                            AddDataRows(workbook, worksheet, ref iNumberOfChild, startColumnIndex, budgetSummaryDetail.ChildBaseTechnicalSplitUp, columns, rowLevelSpaces + "\t\t");
                            startRowIndex = iNumberOfChild;
                        }
                    }
                    else if (items[i] is PostedBudgetCostDetailViewModel)
                    {
                        PostedBudgetCostDetailViewModel postedBudget = items[i] as PostedBudgetCostDetailViewModel;
                        if (postedBudget.Children != null && postedBudget.Children.Any())
                        {
                            AddDataRows(workbook, worksheet, ref iNumberOfChild, startColumnIndex, postedBudget.Children, columns, rowLevelSpaces + "\t\t");
                            startRowIndex = iNumberOfChild;
                        }
                    }
                }
                // Only nested calls, which have a non-empty prefix, group their rows. Each child
                // block, from its first to its last row, becomes a collapsible outline group under
                // its parent; top-level rows are not grouped.
                if (rowLevelSpaces != "")
                {
                    worksheet.Rows[upperBoundWorksheetIndex, iNumberOfChild].Group();
                }
                // Leaves the caller's cursor on the last row written. An empty list sets it to 0,
                // but recursion here only happens for non-empty child lists, and export requires
                // at least one row.
                startRowIndex = iNumberOfChild;
            }
        }
        #endregion
        #region Methods.

        /// <summary>
        /// Refreshes the on edit.
        /// </summary>
        /// <param name="dentifier">The dentifier.</param>
        private void RefreshOnEdit(string dentifier)
        {
            // The message payload is ignored, and nothing happens until a parameter has been
            // loaded.
            if (Parameter != null)
            {
                ClearIsDirty();

                // Dirty flags on this view model and on its navigation context are both cleared
                // before Refresh reloads the same parameter from the service.
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }

                Refresh(Parameter);
            }
        }

        /// <summary>
        /// Gets the budget data.
        /// </summary>
        private async void GetData()
        {
            // Checks run in order. First a reversed range is rejected. Then a span of more than
            // two years is rejected: 2021 to 2024 differs by 3 and fails, while 2022 to 2024
            // passes. Finally the FromYear/ToYear rules added by AddValidations must pass. Only
            // then is the stored request updated and resent.
            if (FromYear.HasValue && ToYear.HasValue && FromYear.Value.Date > ToYear.Value.Date)
            {
                VMService.DialogService.Alert("To year cannot be less than from year.");
            }
            else if (FromYear.HasValue && ToYear.HasValue && (ToYear.Value.Year - FromYear.Value.Year) > 2)
            {
                VMService.DialogService.Alert("The difference between from year and to year should be less than or equal to 3 years.");
            }
            else
            {
                if (Validate())
                {
                    // The blank-year rules from AddValidations have passed, so both dates have
                    // values; only their Year parts are sent.
                    _budgetVesselPerformanceRequest.BudgetToYear = ToYear.GetValueOrDefault().Year;
                    _budgetVesselPerformanceRequest.BudgetFromYear = FromYear.GetValueOrDefault().Year;
                    await GetVesselPerformance(_budgetVesselPerformanceRequest);
                }
            }
        }

        /// <summary>
        /// Resets the year range and reloads the vessel performance.
        /// </summary>
        private async void ClearYear()
        {
            // Resets the range to three calendar years ending this year, the same default Refresh
            // uses, and reloads at once without validation.
            ToYear = DateTime.Today;
            FromYear = DateTime.Today.AddYears(-2);
            _budgetVesselPerformanceRequest.BudgetToYear = ToYear.Value.Year;
            _budgetVesselPerformanceRequest.BudgetFromYear = FromYear.Value.Year;
            await GetVesselPerformance(_budgetVesselPerformanceRequest);

        }

        /// <summary>
        /// menu tree trigger
        /// </summary>
        private void BudgetTypeMenuTree(SelectionMessage<BudgetTypeMenuTree> isNewBudgetMenuTree)
        {
            // Only messages for this view's navigation context are applied; messages for other
            // open contexts are ignored.
            if (isNewBudgetMenuTree != null && NavigationContext != null
                && isNewBudgetMenuTree.ContextId == NavigationContext.ID)
            {
                IsNewBudget = isNewBudgetMenuTree.SelectedItem == EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetTypeMenuTree.NewBudget;
            }
        }

        /// <summary>
        /// Gets the budget details.
        /// </summary>
        private async Task<ExistingBudgetHeaderDetailViewModel> GetBudgetDetails(string budgetId, BudgetSource budgetSource)
        {
            // Returns null without calling the service when budgetId is blank. It also returns
            // null when the call is cancelled or the service returns nothing. Otherwise it wraps
            // the returned header in a view model bound to this navigation context; budgetSource
            // is passed through in the request.
            ExistingBudgetHeaderDetail existingBudgetHeaderDetail = null;
            ExistingBudgetHeaderDetailViewModel result = null;
            if (!string.IsNullOrWhiteSpace(budgetId))
            {
                // finally releases the busy state whether the call completes, is cancelled or
                // throws.
                AddIsBusy();
                try
                {
                    existingBudgetHeaderDetail = await VMService.DataService.AccountsServiceCoreAPI.GetExistingBudgetHeaderDetails(new GetExistingBudgetHeaderDetailsRequest()
                    {
                        BudgetId = budgetId,
                        BudgetSource = budgetSource
                    }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                if (existingBudgetHeaderDetail != null)
                {
                    result = new ExistingBudgetHeaderDetailViewModel(existingBudgetHeaderDetail, NavigationContext);
                }
            }
            return result;
        }

        /// <summary>
        /// Gets the vessel details.
        /// </summary>
        private async Task<ExistingBudgetHeaderDetailViewModel> GetVesselDetails(string vesId, string coyId)
        {
            // Looks up the vessel by VesId and CoyId and copies chart of account, company,
            // currency, name, IMO number and vessel id onto a header view model built around an
            // empty ExistingBudgetHeaderDetail. Other header fields are not set here. Returns null
            // on cancellation or when the service returns nothing.
            var request = new VesselSearchItem() { VesId = vesId, CoyId = coyId };
            BudgetVesselDetail existingBudgetHeaderDetail = null;
            ExistingBudgetHeaderDetailViewModel result = null;
            if (request != null)
            {
                AddIsBusy();
                try
                {
                    existingBudgetHeaderDetail = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetVesselDetails(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                if (existingBudgetHeaderDetail != null)
                    result = new ExistingBudgetHeaderDetailViewModel(new ExistingBudgetHeaderDetail(), NavigationContext)
                    {
                        ChartOfAccount = existingBudgetHeaderDetail.ChartOfAccountDesc
                        ,
                        ChartOfAccountId = existingBudgetHeaderDetail.ChartOfAccountId
                        ,
                        CoyId = existingBudgetHeaderDetail.CoyId
                        ,
                        Currency = existingBudgetHeaderDetail.Currency
                        ,
                        VesselName = existingBudgetHeaderDetail.VesselName
                        ,
                        VesselImoNumber = existingBudgetHeaderDetail.VesImonumber
                        ,
                        VesselId = existingBudgetHeaderDetail.VesselId
                    };
            }
            return result;
        }

        /// <summary>
        /// Gets the summary details.
        /// </summary>
        private async Task GetSummaryDetail(ExistingBudgetDetailRequest existingBudgetDetailRequest)
        {
            // Loads the flat cost rows of a projected budget and turns them into a tree. Rows
            // whose ParentId is "0" are the roots.
            List<ExistingBudgetDetailResponse> resultList = null;
            List<ExistingBudgetDetailResponseViewModel> tempSummaryDetails = new List<ExistingBudgetDetailResponseViewModel>();
            AddIsBusy();
            try
            {
                resultList = await VMService.DataService.AccountsServiceCoreAPI.GetExistingBudgetCostDetails(existingBudgetDetailRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // With no rows, or after a cancellation, the else branch zeroes the totals and leaves
            // the list as it was.
            if (resultList != null && resultList.Any())
            {
                List<ExistingBudgetDetailResponse> parentNodeList = new List<ExistingBudgetDetailResponse>();
                parentNodeList = resultList.Where(x => x.ParentId == "0").ToList();
                // Daily, monthly, final total and quarter totals are summed over the roots only,
                // while the adjustment total sums every row.
                TotalDailyAmount = parentNodeList.Sum(x => x.DailyAmount);
                TotalMonthlyAmount = parentNodeList.Sum(x => x.MonthlyAmount);
                TotalBudgetTotalAmount = parentNodeList.Sum(x => x.BudgetFinalTotalAmount);
                TotalAdjustmentAmount = resultList.Sum(x => x.AdjustmentAmount);
                TotalQ1Amount = parentNodeList.Sum(x => x.Quarter1Amount);
                TotalQ2Amount = parentNodeList.Sum(x => x.Quarter2Amount);
                TotalQ3Amount = parentNodeList.Sum(x => x.Quarter3Amount);
                TotalQ4Amount = parentNodeList.Sum(x => x.Quarter4Amount);
                // Each row gets as children every row whose ParentId equals its AccountCode,
                // ordered by AccountCode, so the links form a tree of any depth. For example, rows
                // 50 (parent 0), 5010 and 5020 (parent 50) leave one root, 50, with two children.
                tempSummaryDetails.AddRange(resultList.Select(x => new ExistingBudgetDetailResponseViewModel(x, NavigationContext)).ToList());
                foreach (var item in tempSummaryDetails)
                {
                    item.Children = new List<ExistingBudgetDetailResponseViewModel>();
                    item.Children.AddRange(tempSummaryDetails.Where(x => x.ParentId == item.AccountCode).OrderBy(x => x.AccountCode).ToList());
                    if (item.Children.Any())
                    {

                        item.HasChildren = true;
                    }
                }
                // Only roots stay in the flat list; deeper rows remain reachable through Children.
                tempSummaryDetails.RemoveAll(x => x.ParentId != "0");

                // Clears and refills the existing list instead of replacing it, so Refresh must
                // supply a list before calling.
                if (ExistingBudgetSummaryList != null && ExistingBudgetSummaryList.Any())
                {
                    ExistingBudgetSummaryList.Clear();
                }
                ExistingBudgetSummaryList.AddRange(tempSummaryDetails.OrderBy(x => x.AccountCode).ToList());
            }
            else
            {
                TotalDailyAmount = 0;
                TotalMonthlyAmount = 0;
                TotalBudgetTotalAmount = 0;
                TotalAdjustmentAmount = 0;
                TotalQ1Amount = 0;
                TotalQ2Amount = 0;
                TotalQ3Amount = 0;
                TotalQ4Amount = 0;
            }
        }

        /// <summary>
        /// Gets the posted budget summary details.
        /// </summary>
        private async Task GetPostedBudgetSummaryDetail(string budgetOptionId)
        {
            // Loads posted cost rows and builds a tree keyed by AccountCodeId. It keeps two
            // separate sets of view models made from the same rows: one links children, and the
            // other has every row that turns out to be a child removed, leaving the roots.
            List<PostedBudgetCostDetail> resultList = null;
            List<PostedBudgetCostDetailViewModel> tempSummaryDetails = new List<PostedBudgetCostDetailViewModel>();
            List<PostedBudgetCostDetailViewModel> tempParentSummaryDetails = new List<PostedBudgetCostDetailViewModel>();
            AddIsBusy();
            try
            {
                resultList = await VMService.DataService.AccountsServiceCoreAPI.GetPostedBudgetCostDetails(budgetOptionId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (resultList != null && resultList.Any())
            {
                // Year, chart of account id and vessel IMO are copied from BudgetDetails onto
                // every row, or left at 0 or null when it is null.
                tempSummaryDetails.AddRange(resultList.Select(x => new PostedBudgetCostDetailViewModel(x, NavigationContext)
                {
                    Year = BudgetDetails != null ? BudgetDetails.BudgetYear : 0
                    ,
                    CoaId = BudgetDetails != null ? BudgetDetails.ChartOfAccountId : null
                    ,
                    VesselImo = BudgetDetails != null ? BudgetDetails.VesselImoNumber : null
                }
                ).ToList());

                tempParentSummaryDetails.AddRange(resultList.Select(x => new PostedBudgetCostDetailViewModel(x, NavigationContext)
                {
                    Year = BudgetDetails != null ? BudgetDetails.BudgetYear : 0
                    ,
                    CoaId = BudgetDetails != null ? BudgetDetails.ChartOfAccountId : null
                    ,
                    VesselImo = BudgetDetails != null ? BudgetDetails.VesselImoNumber : null
                }
                ).ToList());
                foreach (var item in tempSummaryDetails)
                {
                    item.Children = new List<PostedBudgetCostDetailViewModel>();
                    // Children are linked by ParentAccountCodeId == AccountCodeId and ordered by
                    // SortOrder. Whenever a row has children, every row naming it as parent is
                    // dropped from the root set, so a row whose parent is absent from the result
                    // stays a root.
                    item.Children.AddRange(tempSummaryDetails.Where(x => x.ParentAccountCodeId == item.AccountCodeId).OrderBy(x => x.SortOrder).ToList());
                    if (item.Children.Any())
                    {

                        item.HasChildren = true;
                        tempParentSummaryDetails.RemoveAll(x => x.ParentAccountCodeId == item.AccountCodeId);
                    }
                }

                // Root objects are separate instances from the linked ones, so each root takes the
                // Children and HasChildren of the linked row with the same AccountCodeId.
                foreach (var item in tempParentSummaryDetails)
                {
                    var tempobj = tempSummaryDetails.Where(x => string.Equals(x.AccountCodeId, item.AccountCodeId)).FirstOrDefault();

                    if (tempobj != null)
                    {
                        item.Children = tempobj.Children;
                        item.HasChildren = tempobj.HasChildren;
                    }
                }
                // Totals come from the roots only. This view has no adjustment or quarter totals,
                // so those keep the zeros Refresh set.
                TotalDailyAmount = tempParentSummaryDetails.Sum(x => x.DailyCost);
                TotalMonthlyAmount = tempParentSummaryDetails.Sum(x => x.MonthlyCost);
                TotalBudgetTotalAmount = tempParentSummaryDetails.Sum(x => x.BudgetCost);

                if (PostedBudgetSummaryList != null && PostedBudgetSummaryList.Any())
                {
                    PostedBudgetSummaryList.Clear();
                }
                PostedBudgetSummaryList.AddRange(tempParentSummaryDetails.OrderBy(x => x.SortOrder).ToList());
            }
            else
            {
                TotalDailyAmount = 0;
                TotalMonthlyAmount = 0;
                TotalBudgetTotalAmount = 0;

            }
        }

        /// <summary>
        /// Gets the budget summary details.
        /// </summary>
        private void GetNewBudgetSummaryDetails()
        {
            // Runs as the OnRefreshComplete handler of _budgetSummaryCollection. It wraps each
            // loaded node in Year order, marks one node per ChildId/InvoiceType key as not
            // deleted, labels invoice types, and computes totals from level 1. It then links each
            // non-root node to its next-level children and publishes the level 1 nodes. The
            // closing RemoveIsBusy balances the AddIsBusy that Refresh makes before starting the
            // collection.
            SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel> budgetSummaryDetail = new SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel>();
            if (_budgetSummaryCollection != null && _budgetSummaryCollection.Any())
            {
                // Keys have the form ChildId|InvoiceType, with a null invoice type written as 0,
                // e.g. C10|2; Distinct keeps one key per pair.
                List<string> childList = _budgetSummaryCollection.Where(x => !string.IsNullOrWhiteSpace(x.ChildId)).Select(x => x.ChildId + "|" + x.InvoiceType.GetValueOrDefault().ToString()).Distinct().ToList();

                foreach (BudgetSummaryDetailViewModel item in _budgetSummaryCollection.OrderBy(x => x.Year))
                {
                    BudgetSummaryDetailWrapperViewModel temp = new BudgetSummaryDetailWrapperViewModel(item.Entity, NavigationContext);
                    budgetSummaryDetail.Add(temp);
                }

                foreach (string childId in childList)
                {
                    // For each key, only the first matching wrapper is marked not deleted; later
                    // wrappers with the same key keep the IsDeleted value they were loaded with.
                    if (budgetSummaryDetail.Any(x => childId == x.ChildId + "|" + x.InvoiceType.GetValueOrDefault().ToString()))
                    {
                        budgetSummaryDetail.FirstOrDefault(x => childId == x.ChildId + "|" + x.InvoiceType.GetValueOrDefault().ToString()).IsDeleted = false;
                    }
                }

                // Invoice type 1 gets the suffix (FI) and type 2 gets (NFI); other types keep
                // their description.
                budgetSummaryDetail.Where(x => x.InvoiceType == 1 || x.InvoiceType == 2).ToList().ForEach(y => y.Description = y.Description + (y.InvoiceType == 2 ? " (NFI)" : " (FI)"));

                // Type 2 nodes have their SequenceNumber tripled, so 4 becomes 12. This changes
                // where they fall in the ThenBy(SequenceNumber) ordering of children below.
                budgetSummaryDetail.Where(x => x.InvoiceType == 2).ToList().ForEach(y => y.SequenceNumber = (y.SequenceNumber * 3));

                TotalBudgetTotalAmount = TotalMonthlyAmount = TotalDailyAmount = 0;
                // Totals sum only the non-deleted level 1 nodes, with a null Amount counted as 0.
                TotalDailyAmount = Convert.ToDecimal(budgetSummaryDetail.Where(x => x.Level == 1 && x.IsDeleted == false).Select(x => x.PerDay).Sum());

                TotalMonthlyAmount = Convert.ToDecimal(budgetSummaryDetail.Where(x => x.Level == 1 && x.IsDeleted == false).Select(x => x.PerMonth).Sum());

                TotalBudgetTotalAmount = Convert.ToDecimal(budgetSummaryDetail.Where(x => x.Level == 1 && x.IsDeleted == false).Select(x => x.Amount ?? 0).Sum());

                foreach (BudgetSummaryDetailWrapperViewModel node in budgetSummaryDetail)
                {
                    // NodeType is compared as text with the key values of Crew and Technical; any
                    // other type leaves IsCrew as it was.
                    if (Convert.ToString(node.NodeType).Equals(EnumsHelper.GetKeyValue(BudgetNodeType.Crew)))
                    {
                        node.IsCrew = true;
                    }
                    else if (Convert.ToString(node.NodeType).Equals(EnumsHelper.GetKeyValue(BudgetNodeType.Technical)))
                    {
                        node.IsCrew = false;
                    }

                    // Level 0 nodes get no child collection. A crew node marks its non-deleted
                    // next-level children as crew. Because the walk follows list order, a child
                    // visited later can pass the flag on, or reset it if its own NodeType is
                    // Technical.
                    if (node.Level != 0)
                    {
                        if (node.IsCrew == true)
                        {
                            budgetSummaryDetail.Where(x => x.Level == node.Level.GetValueOrDefault() + 1 && Convert.ToString(x.ParentId).Equals(node.ChildId) && !x.IsDeleted).ToList().ForEach(x => x.IsCrew = true);
                        }
                        // Children are the non-deleted nodes one level deeper whose ParentId
                        // equals this node's ChildId, sorted by NodeType and then SequenceNumber.
                        node.ChildBaseTechnicalSplitUp = new SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel>();
                        node
                          .ChildBaseTechnicalSplitUp.AddRange(
                          budgetSummaryDetail.Select(x => x)
                          .Where(x => x.Level == node.Level + 1 && x.ParentId == node.ChildId && !x.IsDeleted)
                          .Distinct()
                          .OrderBy(x => x.NodeType)
                          .ThenBy(x => x.SequenceNumber)
                          );
                    }
                }

                if (BudgetSummaryDetails != null && BudgetSummaryDetails.Any())
                {
                    BudgetSummaryDetails.Clear();
                }
                // Only non-deleted level 1 nodes are published; deeper levels are reached through
                // ChildBaseTechnicalSplitUp. Selecting the first one draws its pie chart.
                BudgetSummaryDetails.AddRange(budgetSummaryDetail.Where(x => x.Level == 1 && !x.IsDeleted).Distinct().ToList());

                if (BudgetSummaryDetails.Any())
                {
                    SelectedBudgetSummaryDetails = BudgetSummaryDetails.FirstOrDefault();
                }
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Gets the pie chart details.
        /// </summary>
        private void GetPieChartDetail(object obj)
        {
            // The branch is chosen by obj's runtime type, but values are read from the matching
            // Selected* property. Each slice is a child's share of the selected row's total in
            // percent, rounded to two decimals: 250 under 1000 gives 25.00. Descriptions pack
            // name|formatted amount|percent%. A row with no children becomes one slice of 100, and
            // a total of 0 or less gives 0 for every slice.
            int weight = 100;
            if (SelectedSummaryDetail != null && obj is ExistingBudgetDetailResponseViewModel)
            {
                if (SelectedSummaryDetail.Children != null && SelectedSummaryDetail.Children.Any())
                {
                    PieChartViewModel = new RadPieChartViewModel(SelectedSummaryDetail.Children.Select(x => new PieChartData()
                    {
                        Description = x.AccountCodeDescription + "|" + Convert.ToString(new CurrencyFormatConverter().Convert(x.BudgetFinalTotalAmount, null, null, null)) + "|" + ((SelectedSummaryDetail.BudgetFinalTotalAmount > 0) ? (Math.Round(x.BudgetFinalTotalAmount / SelectedSummaryDetail.BudgetFinalTotalAmount * 100, 2)) : 0) + "%",
                        PieAmount = (SelectedSummaryDetail.BudgetFinalTotalAmount > 0) ? (Math.Round(x.BudgetFinalTotalAmount / SelectedSummaryDetail.BudgetFinalTotalAmount * 100, 2)) : 0
                    }).ToList());
                }
                else
                {
                    List<PieChartData> pieChartDetails = new List<PieChartData>();
                    PieChartData pieChartData;
                    pieChartDetails.Add(pieChartData = new PieChartData()
                    {
                        Description = SelectedSummaryDetail.AccountCodeDescription + "|" + Convert.ToString(new CurrencyFormatConverter().Convert(SelectedSummaryDetail.BudgetFinalTotalAmount, null, null, null)) + "|" + ((SelectedSummaryDetail.BudgetFinalTotalAmount > 0) ? (Math.Round(SelectedSummaryDetail.BudgetFinalTotalAmount / SelectedSummaryDetail.BudgetFinalTotalAmount * 100, 2)) : 0) + "%",
                        PieAmount = (SelectedSummaryDetail.BudgetFinalTotalAmount > 0) ? (Math.Round(SelectedSummaryDetail.BudgetFinalTotalAmount / SelectedSummaryDetail.BudgetFinalTotalAmount * 100, 2)) : 0
                    });
                    PieChartViewModel = new RadPieChartViewModel(pieChartDetails);
                }

                // When every slice is 0, as with a zero or negative total, the list is emptied and
                // set to null, leaving nothing to draw.
                if (PieChartViewModel != null
                    && PieChartViewModel.PieChartDataList != null
                    && PieChartViewModel.PieChartDataList.Any() && PieChartViewModel.PieChartDataList.All(x => x.PieAmount == 0))
                {
                    PieChartViewModel.PieChartDataList.Clear();
                    PieChartViewModel.PieChartDataList = null;
                }
            }
            else if (SelectedBudgetSummaryDetails != null && obj is BudgetSummaryDetailWrapperViewModel)
            {
                // Amounts in this branch are nullable. A null child Amount makes the quotient
                // null, Convert.ToDecimal(null) returns 0, and the slice shows 0%. A null parent
                // Amount fails the > 0 test, so every slice is 0.
                if (SelectedBudgetSummaryDetails.ChildBaseTechnicalSplitUp != null && SelectedBudgetSummaryDetails.ChildBaseTechnicalSplitUp.Any())
                {
                    PieChartViewModel = new RadPieChartViewModel(SelectedBudgetSummaryDetails.ChildBaseTechnicalSplitUp.Select(x => new PieChartData()
                    {
                        Description = x.Description + "|" + Convert.ToString(new CurrencyFormatConverter().Convert(x.Amount, null, null, null)) + "|" + ((SelectedBudgetSummaryDetails.Amount > 0) ? Convert.ToString(Math.Round(Convert.ToDecimal((x.Amount / SelectedBudgetSummaryDetails.Amount) * weight), 2)) : "0") + "%",
                        PieAmount = (SelectedBudgetSummaryDetails.Amount > 0) ? Convert.ToDecimal(Math.Round(Convert.ToDecimal((x.Amount / SelectedBudgetSummaryDetails.Amount) * weight), 2)) : 0
                    }).ToList());
                }
                else
                {
                    List<PieChartData> pieChartDetails = new List<PieChartData>();
                    PieChartData pieChartData;
                    pieChartDetails.Add(pieChartData = new PieChartData()
                    {
                        Description = SelectedBudgetSummaryDetails.Description + "|" + Convert.ToString(new CurrencyFormatConverter().Convert(SelectedBudgetSummaryDetails.Amount, null, null, null)) + "|" + ((SelectedBudgetSummaryDetails.Amount > 0) ? Convert.ToString(Math.Round(Convert.ToDecimal((SelectedBudgetSummaryDetails.Amount / SelectedBudgetSummaryDetails.Amount) * weight), 2)) : "0") + "%",
                        PieAmount = (SelectedBudgetSummaryDetails.Amount > 0) ? (Math.Round(Convert.ToDecimal((SelectedBudgetSummaryDetails.Amount / SelectedBudgetSummaryDetails.Amount) * weight), 2)) : 0
                    });
                    PieChartViewModel = new RadPieChartViewModel(pieChartDetails);
                }
                if (PieChartViewModel != null
                    && PieChartViewModel.PieChartDataList != null
                    && PieChartViewModel.PieChartDataList.Any() && PieChartViewModel.PieChartDataList.All(x => x.PieAmount == 0))
                {
                    PieChartViewModel.PieChartDataList.Clear();
                    PieChartViewModel.PieChartDataList = null;
                }
            }
            else if (SelectedPostedBudgetSummaryDetail != null && obj is PostedBudgetCostDetailViewModel)
            {
                // Posted rows use TemplateDescription for labels and BudgetCost for shares, with
                // the same rounding and zero handling as the other branches.
                if (SelectedPostedBudgetSummaryDetail.Children != null && SelectedPostedBudgetSummaryDetail.Children.Any())
                {
                    PieChartViewModel = new RadPieChartViewModel(SelectedPostedBudgetSummaryDetail.Children.Select(x => new PieChartData()
                    {
                        Description = x.TemplateDescription + "|" + Convert.ToString(new CurrencyFormatConverter().Convert(x.BudgetCost, null, null, null)) + "|" + ((SelectedPostedBudgetSummaryDetail.BudgetCost > 0) ? (Math.Round(Convert.ToDecimal(x.BudgetCost / SelectedPostedBudgetSummaryDetail.BudgetCost * 100), 2)) : 0) + "%",
                        PieAmount = (SelectedPostedBudgetSummaryDetail.BudgetCost > 0) ? (Math.Round(Convert.ToDecimal(x.BudgetCost / SelectedPostedBudgetSummaryDetail.BudgetCost * 100), 2)) : 0
                    }).ToList());
                }
                else
                {
                    List<PieChartData> pieChartDetails = new List<PieChartData>();
                    PieChartData pieChartData;
                    pieChartDetails.Add(pieChartData = new PieChartData()
                    {
                        Description = SelectedPostedBudgetSummaryDetail.TemplateDescription + "|" + Convert.ToString(new CurrencyFormatConverter().Convert(SelectedPostedBudgetSummaryDetail.BudgetCost, null, null, null)) + "|" + ((SelectedPostedBudgetSummaryDetail.BudgetCost > 0) ? (Math.Round(Convert.ToDecimal(SelectedPostedBudgetSummaryDetail.BudgetCost / SelectedPostedBudgetSummaryDetail.BudgetCost * 100), 2)) : 0) + "%",
                        PieAmount = (SelectedPostedBudgetSummaryDetail.BudgetCost > 0) ? (Math.Round(Convert.ToDecimal(SelectedPostedBudgetSummaryDetail.BudgetCost / SelectedPostedBudgetSummaryDetail.BudgetCost * 100), 2)) : 0
                    });
                    PieChartViewModel = new RadPieChartViewModel(pieChartDetails);
                }

                if (PieChartViewModel != null
                    && PieChartViewModel.PieChartDataList != null
                    && PieChartViewModel.PieChartDataList.Any() && PieChartViewModel.PieChartDataList.All(x => x.PieAmount == 0))
                {
                    PieChartViewModel.PieChartDataList.Clear();
                    PieChartViewModel.PieChartDataList = null;
                }
            }
            else
            {
                // With no matching selection, the existing chart object is kept but its data list
                // is cleared and set to null.
                if (PieChartViewModel != null
                    && PieChartViewModel.PieChartDataList != null)
                {
                    PieChartViewModel.PieChartDataList.Clear();
                    PieChartViewModel.PieChartDataList = null;
                }
            }
        }
        /// <summary>
        /// Loads budget and actual amounts for every year in the request and pivots them into one
        /// row per account, with a Budget and an Actual column per year. Columns are generated
        /// first because each wrapper is built with ColumnsList. The shown rows are the level 0
        /// rows of the first year in the result, and each footer totals one column over those rows.
        /// </summary>
        private async Task GetVesselPerformance(BudgetVesselPerformanceRequest budgetVesselPerformanceRequest)
        {
            List<BudgetVesselPerformanceDetail> dataList = null;
            List<BudgetVesselPerformanceDetailWrapperViewModel> budgetVesselPerformanceDetails = new List<BudgetVesselPerformanceDetailWrapperViewModel>();
            AddIsBusy();
            try
            {
                dataList = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetVesselPerformance(budgetVesselPerformanceRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // With no data, or after a cancellation, the collection and columns are left as they
            // were.
            if (dataList != null && dataList.Any())
            {
                GenerateColumns(dataList);
                budgetVesselPerformanceDetails.AddRange(dataList.Select(x => new BudgetVesselPerformanceDetailWrapperViewModel(x, NavigationContext, ColumnsList)).ToList());
                // The year of the first returned row decides which year's rows are shown. If that
                // row has no year, the value is null and no rows are shown.
                int? currentYear = budgetVesselPerformanceDetails.Select(x => x.BudgetYear).FirstOrDefault();
                foreach (var item in budgetVesselPerformanceDetails)
                {
                    item.Children = new SpecialisedObservableCollection<BudgetVesselPerformanceDetailWrapperViewModel>(NavigationContext);
                    // Children are next-level rows whose ParentAccountCode is this row's
                    // AccountCode and whose BudgetYear matches, sorted by TemplateSortOrder, so
                    // each year forms its own tree.
                    item.Children.AddRange(budgetVesselPerformanceDetails.Where(x => x.Level == item.Level + 1 && x.ParentAccountCode == item.AccountCode && x.BudgetYear == item.BudgetYear).OrderBy(x => x.TemplateSortOrder));
                    if (item.Children != null && item.Children.Any())
                    {

                        item.HasChildren = true;
                    }
                }
                if (VesselPerformanceDetails != null && VesselPerformanceDetails.Any())
                {
                    VesselPerformanceDetails.Clear();
                }
                // Pivot step: each returned row writes its BudgetAmount and ActualAmount, with
                // null as 0, into the Budget and Actual columns whose HeaderGroupText is that
                // row's year. It writes them on the first wrapper found with the same account
                // code. For example, account 5010 returned for 2023 and 2024 ends with Budget2023,
                // Actual2023, Budget2024 and Actual2024 filled on one wrapper.
                dataList.ForEach(x =>
                {
                    var temp = budgetVesselPerformanceDetails.FirstOrDefault(y => y.AccountCode == x.AccountCode && y.ParentAccountCode == y.ParentAccountCode);
                    if (temp != null)
                    {
                        foreach (BudgetCostsGenericColumn column in temp.Columns)
                        {
                            if (string.Equals(column.Header, "Budget") && string.Equals(column.HeaderGroupText, Convert.ToString(x.BudgetYear)))
                            {
                                column.CostValue = x.BudgetAmount ?? 0;
                            }
                            else if (string.Equals(column.Header, "Actual") && string.Equals(column.HeaderGroupText, Convert.ToString(x.BudgetYear)))
                            {
                                column.CostValue = x.ActualAmount ?? 0;
                            }
                        }
                    }
                }
                );
                // Only level 0 rows of currentYear are shown; values from other years appear
                // through the pivoted columns.
                VesselPerformanceDetails.AddRange(budgetVesselPerformanceDetails.Where(x => x.Level == 0 && currentYear != null && x.BudgetYear == currentYear).OrderBy(x => x.TemplateSortOrder));
                // Each footer is the sum of that column's CostValue over the shown top-level rows,
                // formatted as currency. Child rows are not added in, so the footer equals the sum
                // of the visible parents.
                foreach (var item in ColumnsList)
                {
                    decimal footerTotal = 0;
                    VesselPerformanceDetails.ToList().ForEach(x => footerTotal += x.Columns.Where(y => y.Identifier == item.Identifier).Sum(y => y.CostValue));
                    item.FooterValue = Convert.ToString(new CurrencyFormatConverter().Convert(footerTotal, null, null, null));
                }

            }
        }
        /// <summary>
        /// Generates the columns.
        /// </summary>
        /// <param name="listTemp">The list temporary.</param>
        private void GenerateColumns(List<BudgetVesselPerformanceDetail> listTemp)
        {
            // Replaces the column set with a Budget and an Actual column for each distinct year,
            // newest first. Years 2023 and 2024 give Budget2024, Actual2024, Budget2023 and
            // Actual2023. Each pair shares HeaderGroupName ColumnsYYYY and HeaderGroupText YYYY,
            // and the pivot in GetVesselPerformance matches on HeaderGroupText.
            SpecialisedObservableCollection<BudgetCostsGenericColumn> tempColumnList = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(NavigationContext);
            IsColumnLoaded = false;
            if (ColumnsList != null && ColumnsList.Any())
            {
                // An existing list is emptied and refilled in place below; a new instance is
                // created only when the property is null.
                ColumnsList.CleanupItemsOnUI();
                ColumnsList.Cleanup();
                ColumnsList.Clear();
            }


            if (listTemp != null && listTemp.Any())
            {
                foreach (var item in listTemp.Select(x => x.BudgetYear).Distinct().OrderByDescending(x => x))
                {
                    BudgetCostsGenericColumn column = new BudgetCostsGenericColumn(NavigationContext)
                    {
                        IsAllowNegativeCost = true,
                        Identifier = "Budget" + Convert.ToString(item),
                        HeaderGroupName = "Columns" + Convert.ToString(item),
                        HeaderGroupText = Convert.ToString(item),
                        Header = "Budget",
                        CostValue = 0,
                        FooterStyle = "GridViewDataColumnFooterDataStyle",
                        FooterValue = "0",
                        ContentTemplate = "GenericBudgetAccountCostTemplate"
                    };
                    tempColumnList.Add(column);

                    column = new BudgetCostsGenericColumn(NavigationContext)
                    {
                        IsAllowNegativeCost = true,
                        Identifier = "Actual" + Convert.ToString(item),
                        HeaderGroupName = "Columns" + Convert.ToString(item),
                        HeaderGroupText = Convert.ToString(item),
                        CostValue = 0,
                        Header = "Actual",
                        FooterStyle = "GridViewDataColumnFooterDataStyle",
                        FooterValue = "0",
                        ContentTemplate = "GenericBudgetAccountCostTemplate"
                    };
                    tempColumnList.Add(column);

                }



            }

            if (tempColumnList != null && tempColumnList.Any())
            {
                if (ColumnsList == null)
                {
                    ColumnsList = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(NavigationContext, tempColumnList);
                }
                else
                {
                    ColumnsList.AddRange(tempColumnList);
                }
            }
            // Set even when no columns were built, so the view always sees loading end.
            IsColumnLoaded = true;
        }

        /// <summary>
        /// Entry point when a hierarchy item is selected. It clears everything loaded before, then
        /// picks one of three branches by menu type and item type: a projected existing budget, a
        /// new budget (new-system or posted), or a vessel budget. An item matching none of them
        /// leaves the view empty. Being async void, it cannot be awaited; the busy release and
        /// base.Refresh run after the loads finish.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            CleanupDetails();
            AddIsBusy();
            IsExistingBudget = false;

            // Every load turns on the budget header block for exports.
            exportBudgetDetailHeader = true;

            ExistingBudgetHierarchyItemViewModel menuItem = null;
            IsExistingBudget = false;

            if (parameter != null && parameter is ExistingBudgetHierarchyItemViewModel)
            {
                menuItem = parameter as ExistingBudgetHierarchyItemViewModel;
            }
            if (menuItem != null && menuItem.Entity != null)
            {
                ReleaseCurrentCancelationToken();


                // Totals are zeroed again so a branch that fills only some of them, such as posted
                // budgets without quarters, shows zeros for the rest.
                TotalBudgetTotalAmount = TotalAdjustmentAmount = TotalDailyAmount = TotalMonthlyAmount = TotalQ1Amount = TotalQ2Amount = TotalQ3Amount = TotalQ4Amount = 0;
                // Projected existing budget: the header comes from
                // BudgetSource.ProjectedVesselBudgets, then the cost tree loads for the item's id,
                // IMO number and year (0 when the year is null). The first root is selected, which
                // draws its pie chart.
                if (!string.IsNullOrWhiteSpace(menuItem.Entity.Identifier) && (menuItem.MenuType == EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetTypeMenuTree.ExistingBudget) && menuItem.Entity.MenuItemType == UserMenuItemType.ProjectedVesselBudgets)
                {
                    IsExistingBudget = true;
                    if (BudgetDetails != null)
                    {
                        BudgetDetails.Cleanup();
                        BudgetDetails = null;
                    }
                    BudgetDetails = await GetBudgetDetails(menuItem.Entity.Identifier, BudgetSource.ProjectedVesselBudgets);
                    ExistingBudgetDetailRequest existingBudgetDetailRequest = new ExistingBudgetDetailRequest();
                    existingBudgetDetailRequest.BudgetId = menuItem.Entity.Identifier;
                    existingBudgetDetailRequest.VesselImoNumber = menuItem.Entity.VesselImoNumber;
                    existingBudgetDetailRequest.BudgetYear = menuItem.Entity.Year??0;
                    // GetSummaryDetail appends into this list, so it has to exist before the call.
                    ExistingBudgetSummaryList = new SpecialisedObservableCollection<ExistingBudgetDetailResponseViewModel>();
                    await GetSummaryDetail(existingBudgetDetailRequest);

                    if (ExistingBudgetSummaryList != null)
                    {
                        SelectedSummaryDetail = ExistingBudgetSummaryList.FirstOrDefault();
                    }
                }
                else if (!string.IsNullOrWhiteSpace(menuItem.Entity.Identifier) && (menuItem.MenuType == EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetTypeMenuTree.NewBudget) && menuItem.Entity.MenuItemType == UserMenuItemType.ProjectedVesselBudgets)
                {
                    // New-system budgets load through BudgetSummaryDetailCollectionViewModel and
                    // finish in GetNewBudgetSummaryDetails when that collection raises
                    // OnRefreshComplete. The extra AddIsBusy here is released by that handler,
                    // which may run after this method's own RemoveIsBusy.
                    if (menuItem.Entity.IsNewSystemBudget)
                    {
                        if (BudgetDetails != null)
                        {
                            BudgetDetails.Cleanup();
                            BudgetDetails = null;
                        }
                        BudgetDetails = await GetBudgetDetails(menuItem.Entity.Identifier, BudgetSource.NewBudget);
                        AddIsBusy();
                        BudgetSummaryDetails = new SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel>();
                        _budgetSummaryCollection = new BudgetSummaryDetailCollectionViewModel(NavigationContext);
                        _budgetSummaryCollection.SetFilters(menuItem.Entity.Identifier, BudgetNodeType.All, "5", null, false, false);
                        _budgetSummaryCollection.OnRefreshComplete += GetNewBudgetSummaryDetails;
                        _budgetSummaryCollection.Refresh();

                    }

                    else
                    {
                        // Other new-budget items are posted budgets: the header comes from
                        // BudgetSource.PostedBudgets, then the posted cost tree loads and its
                        // first root is selected.
                        BudgetDetails = await GetBudgetDetails(menuItem.Entity.Identifier, BudgetSource.PostedBudgets);
                        PostedBudgetSummaryList = new SpecialisedObservableCollection<PostedBudgetCostDetailViewModel>();
                        await GetPostedBudgetSummaryDetail(menuItem.Entity.Identifier);
                        if (PostedBudgetSummaryList != null)
                        {
                            SelectedPostedBudgetSummaryDetail = PostedBudgetSummaryList.FirstOrDefault();
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(menuItem.Entity.AccountingCompanyId) && menuItem.Entity.MenuItemType == UserMenuItemType.VesselBudget)
                {
                    // Vessel budget, identified by AccountingCompanyId. It fetches vessel details,
                    // loads performance for the default three-year window ending this year, and
                    // adds the blank-year validations that GetData relies on.
                    if (BudgetDetails != null)
                    {
                        BudgetDetails.Cleanup();
                        BudgetDetails = null;
                    }
                    // VesselId is used when present, and otherwise the item's Identifier.
                    var VesIdentifier = string.IsNullOrWhiteSpace(menuItem.Entity.VesselId) ? menuItem.Entity.Identifier : menuItem.Entity.VesselId;

                    BudgetDetails = await GetVesselDetails(VesIdentifier, menuItem.Entity.AccountingCompanyId);
                    VesselPerformanceDetails = new SpecialisedObservableCollection<BudgetVesselPerformanceDetailWrapperViewModel>();
                    ToYear = DateTime.Today;
                    FromYear = DateTime.Today.AddYears(-2);
                    // Paging fields are sent as 0. The request is kept in the field so GetData and
                    // ClearYear can resend it with new years.
                    _budgetVesselPerformanceRequest = new BudgetVesselPerformanceRequest()
                    {
                        CoyId = menuItem.Entity.AccountingCompanyId
                        ,
                        BudgetToYear = ToYear.Value.Year
                        ,
                        BudgetFromYear = FromYear.Value.Year
                        ,
                        PageNumber = 0
                        ,
                        PageSize = 0
                        ,
                        TotalRecordCount = 0
                    };
                    await GetVesselPerformance(_budgetVesselPerformanceRequest);
                    // Validation rules are added only in this branch, so GetData's Validate call
                    // has year rules only after a vessel budget has been loaded.
                    AddValidations();
                }
            }
            // Export availability depends on VesselPerformanceDetails, which the branches above
            // replace, so the command is told to re-query CanExportVesselGrid.
            if (ExportVesselCommand != null)
            {
                ExportVesselCommand.RaiseCanExecuteChanged();
            }
            RemoveIsBusy();
            // The base refresh runs last, after the data for the new parameter is in place.
            base.Refresh(parameter);
        }



        /// <summary>
        /// Cleanups the details.
        /// </summary>
        private void CleanupDetails()
        {
            // Resets the view to empty. It zeroes the totals, cleans up and nulls every loaded
            // collection, selection, chart and header, and drops the stored request and source
            // collection. Setting the selected rows to null runs their setters, which clear any
            // chart data before the chart itself is released.
            TotalBudgetTotalAmount = TotalAdjustmentAmount = TotalDailyAmount = TotalMonthlyAmount = TotalQ1Amount = TotalQ2Amount = TotalQ3Amount = TotalQ4Amount = 0;
            if (_budgetSummaryCollection != null)
            {
                _budgetSummaryCollection.Cleanup();
                _budgetSummaryCollection = null;
            }
            if (_budgetVesselPerformanceRequest != null)
            {
                _budgetVesselPerformanceRequest = null;
            }
            if (BudgetDetails != null)
            {
                BudgetDetails.Cleanup();
                BudgetDetails = null;
            }
            if (ExistingBudgetSummaryList != null)
            {
                ExistingBudgetSummaryList.CleanupItems();
                ExistingBudgetSummaryList.Cleanup();
                ExistingBudgetSummaryList = null;
            }
            if (SelectedSummaryDetail != null)
            {
                SelectedSummaryDetail.Cleanup();
                SelectedSummaryDetail = null;
            }
            if (PieChartViewModel != null)
            {
                PieChartViewModel.Cleanup();
                PieChartViewModel = null;
            }
            if (BudgetSummaryDetails != null)
            {

                BudgetSummaryDetails.Cleanup();
                BudgetSummaryDetails = null;
            }
            if (SelectedBudgetSummaryDetails != null)
            {

                SelectedBudgetSummaryDetails.Cleanup();
                SelectedBudgetSummaryDetails = null;
            }
            if (PostedBudgetSummaryList != null)
            {

                PostedBudgetSummaryList.Cleanup();
                PostedBudgetSummaryList = null;
            }
            if (SelectedPostedBudgetSummaryDetail != null)
            {

                SelectedPostedBudgetSummaryDetail.Cleanup();
                SelectedPostedBudgetSummaryDetail = null;
            }
            if (ColumnsList != null)
            {
                ColumnsList.Cleanup();
                ColumnsList = null;
            }
            if (VesselPerformanceDetails != null)
            {
                VesselPerformanceDetails.Cleanup();
                VesselPerformanceDetails = null;
            }
            // Ends with ClearIsBusy, so Refresh starts its own AddIsBusy from a cleared busy
            // state.
            ClearIsBusy();
        }

        /// <summary>
        /// Adding validations on property collected from grid
        /// </summary>
        private void AddValidations()
        {
            // Registers blank-value checks for FromYear and ToYear, which Validate uses in
            // GetData. The ContainsKey checks keep a repeated vessel load from registering the
            // same rule twice.
            if (!base.ValidationRules.ContainsKey("FromYear"))
            {
                AddPropertyValidation<DateTime?>(() => FromYear, () =>
                {
                    if (!FromYear.HasValue)
                    {
                        return "Year cannot be blank.";
                    }
                    return null;
                });
            }

            if (!base.ValidationRules.ContainsKey("ToYear"))
            {
                AddPropertyValidation<DateTime?>(() => ToYear, () =>
                {
                    if (!ToYear.HasValue)
                    {
                        return "Year cannot be blank.";
                    }
                    return null;
                });
            }

        }
        /// <summary>
        /// Opens budget option editor popup.
        /// </summary>
        private void EditBudget()
        {
            // Opens the edit dialog with the current hierarchy item as Parameters and this view
            // model's ID as ParentId; the same ID is the token RefreshOnEdit is registered under.
            Dictionary<string, object> navigationParams = new Dictionary<string, object>();
            navigationParams.Add("Parameters", Parameter);
            navigationParams.Add("ParentId", ID);
            VMService.ModuleNavigationService.Budget.EditBudgetDialogView(NavigationContext, navigationParams);
        }
        /// <summary>
        /// Cleans up and removes subscriptions
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters the menu-tree handler, releases all loaded data through CleanupDetails,
            // and drops cached commands before the base cleanup runs.
            Messenger.Default.Unregister<SelectionMessage<BudgetTypeMenuTree>>(this, BudgetTypeMenuTree);
            CleanupDetails();
            _getDataCommand = null;
            _clearYearCommand = null;
            _editBudgetCommand = null;
            base.Cleanup();

        }

        #endregion

    }
}
