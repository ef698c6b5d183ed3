/*
 * Shows, for one selected drill or campaign, each vessel's tracker record with per-status counts,
 * and exports the on-screen grid to an Excel workbook. RefreshAsync reads the navigation
 * parameter, picks the date column labels by category and fetches the header detail with a fresh
 * cancellation token. It then sets MaintainerId on the tracker list and refreshes it; the list's
 * OnRefreshComplete event rebuilds the statistics and re-evaluates the export command. The grid
 * reaches this class through an attached property whose callback stores it in a static field, and
 * the export reads that field. The export writes a fixed header block at row indexes 4 to 12,
 * column titles at index 14 and data from index 15. The thread culture is switched to the grid's
 * language for the export and restored afterwards.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using System.Windows;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DialogResult = System.Windows.Forms.DialogResult;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer.VesselTracker
{
    public class DrillCampaignVesselTrackerListViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Result of casting the last RefreshAsync argument; it is overwritten even when the cast
        /// fails, so it can become null.
        /// </summary>
        private MarineMaintenanceStartParameter _parameter;
        /// <summary>
        /// The drill or campaign being tracked. Its DcdId keys both the header fetch and the list
        /// load, and its Category picks labels, navigation target and the export's interval/status
        /// layout.
        /// </summary>
        private DrillCampaignMaintainerDetail _selectedDrill;
        /// <summary>
        /// Holds the previous thread culture only while SetCulture has replaced it; RestoreCulture
        /// puts it back and resets this to null, so an unchanged culture is never restored.
        /// </summary>
        private CultureInfo cultureToRestore;

        #region Process DataGrid Expander Export
        /// <summary>
        /// Attached property registered under the name "DataGrid". Setting it on an element runs
        /// OnDataGridChanged, which is how the view hands its grid to this class for the export.
        /// </summary>
        public static readonly DependencyProperty VGridViewPropertyVesselTracker = DependencyProperty.RegisterAttached(
        "DataGrid", typeof(VGridView), typeof(DrillCampaignVesselTrackerListViewModel),
        new FrameworkPropertyMetadata(OnDataGridChanged));

        /// <summary>
        /// Static, so one grid reference is shared by every instance of this view model; whichever
        /// grid had the property set last is the one exported.
        /// </summary>
        private static VGridView dataGrid = null;

        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewPropertyVesselTracker, value);
        }
        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewPropertyVesselTracker);
        }
        /// <summary>
        /// Stores the element the property was set on (obj), not the assigned value, cast to
        /// VGridView; any other element type leaves the field null.
        /// </summary>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            dataGrid = obj as VGridView;
        }
        #endregion
        #region Public Properties
        private VesselTrackerCollectionViewModel _vesselTrackerList;
        /// <summary>
        /// Only the instance created in Initialise gets the OnRefreshComplete handler; a collection
        /// assigned later through this setter would load without rebuilding the statistics.
        /// </summary>
        public VesselTrackerCollectionViewModel VesselTrackerList
        {
            get
            {
                return _vesselTrackerList;
            }
            set
            {
                Set(() => VesselTrackerList, ref _vesselTrackerList, value);
            }
        }

        private DrillCampaignMaintainerHeaderDetailViewModel _maintainerHeaderDetail;
        public DrillCampaignMaintainerHeaderDetailViewModel MaintainerHeaderDetail
        {
            get
            {
                return _maintainerHeaderDetail;
            }
            set
            {
                Set(() => MaintainerHeaderDetail, ref _maintainerHeaderDetail, value);
            }
        }

        private SpecialisedObservableCollection<VesselTrackerStatisticsDetail> _vesselTrackerStatistics;
        public SpecialisedObservableCollection<VesselTrackerStatisticsDetail> VesselTrackerStatistics
        {
            get
            {
                return _vesselTrackerStatistics;
            }
            set
            {
                Set(() => VesselTrackerStatistics, ref _vesselTrackerStatistics, value);
            }
        }

        #endregion
        #region Bool + String

        /// <summary>
        /// Starts true; this class only sets it to false, after a header arrives without an
        /// IntervalValue, and never switches it back on.
        /// </summary>
        private bool _isIntervalVisible = true;
        public bool IsIntervalVisible
        {
            get
            {
                return _isIntervalVisible;
            }
            set
            {
                Set(() => IsIntervalVisible, ref _isIntervalVisible, value);
            }
        }

        /// <summary>
        /// The default two-line labels match the drill branch of RefreshAsync; the embedded newline
        /// breaks the column header onto two lines.
        /// </summary>
        private string _lastDoneDateLabel = "LAST DONE\nDATE";
        public string LastDoneDateLabel
        {
            get
            {
                return _lastDoneDateLabel;
            }
            set
            {
                Set(() => LastDoneDateLabel, ref _lastDoneDateLabel, value);
            }
        }

        private string _nextDueDateLabel = "NEXT DUE\nDATE";
        public string NextDueDateLabel
        {
            get
            {
                return _nextDueDateLabel;
            }
            set
            {
                Set(() => NextDueDateLabel, ref _nextDueDateLabel, value);
            }
        }
        #endregion

        #region Command data
        /// <summary>
        /// Commands are created lazily on first access and cached; Cleanup nulls the fields, so a
        /// later access builds a new command.
        /// </summary>
        RelayCommand _viewDetailCommand;
        public RelayCommand ViewDetailCommand
        {
            get
            {
                return _viewDetailCommand ?? (_viewDetailCommand = new RelayCommand(ViewDrillCampaignDetail));
            }
        }

        RelayCommand _exportExcelCommand;
        public RelayCommand ExportExcelCommand
        {
            get
            {
                // Can-execute depends on the list having items; it is re-queried through
                // RaiseCommandChanges, which OnVesselTrackerListLoaded calls after every load.
                return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand(ExportDrillCampaignList, CanExportDrillCampaignList));
            }
        }

        RelayCommand _refreshDetailCommand;
        public RelayCommand RefreshDetailCommand
        {
            get
            {
                return _refreshDetailCommand ?? (_refreshDetailCommand = new RelayCommand(() => RefreshDrillCampaignDetail()));
            }
        }
        #endregion
        /// <summary>
        /// Passes the screen title, tab title and icon key to the base. The block below runs only
        /// in a designer and fills the grid with three sample rows; at runtime the list is created
        /// in Initialise instead.
        /// </summary>
        public DrillCampaignVesselTrackerListViewModel() : base("Vessel Tracker", "Vessel Tracker", new ResourceIcon("DrillAndCampaignMaintainerGeometry"))
        {
            if (IsInDesignMode)
            {
                var vesselTrackerList = new VesselTrackerCollectionViewModel(NavigationContext);
                vesselTrackerList.Add(
                    new DrillCampaignVesselTrackerResponseViewModel(new DrillCampaignVesselTrackerResponse
                    {
                        VesselId = "GLAS00006723",
                        VesselName = "Artania",
                        LastDoneDate = new DateTime(2020, 1, 1),
                        NextDueDate = new DateTime(2020, 2, 1),
                        CrewAttendees = 2,
                        CrewNonAttendees = 3,
                        CrewOtherAttendees = 4,
                        TechnicalOfficeName = "Harbourside Office",
                        TechnicalFleetName = "GLAS / GROUP 1",
                        TrackerStatus = "Pending"
                    }, NavigationContext));

                vesselTrackerList.Add(
                    new DrillCampaignVesselTrackerResponseViewModel(new DrillCampaignVesselTrackerResponse
                    {
                        VesselId = "GLAS00004204",
                        VesselName = "Queen Sapphire",
                        LastDoneDate = new DateTime(2020, 1, 1),
                        NextDueDate = new DateTime(2020, 2, 1),
                        CrewAttendees = 2,
                        CrewNonAttendees = 3,
                        CrewOtherAttendees = 4,
                        TechnicalOfficeName = "Harbourside Office",
                        TechnicalFleetName = "GLAS / GROUP 1",
                        TrackerStatus = "Pending"
                    }, NavigationContext));

                vesselTrackerList.Add(
                    new DrillCampaignVesselTrackerResponseViewModel(new DrillCampaignVesselTrackerResponse
                    {
                        VesselId = "GLAS00002905",
                        VesselName = "Front Katherine",
                        LastDoneDate = new DateTime(2020, 1, 1),
                        NextDueDate = new DateTime(2020, 2, 1),
                        CrewAttendees = 2,
                        CrewNonAttendees = 3,
                        CrewOtherAttendees = 4,
                        TechnicalOfficeName = "Harbourside Office",
                        TechnicalFleetName = "GLAS / GROUP 1",
                        TrackerStatus = "Pending"
                    }, NavigationContext));

                VesselTrackerList = vesselTrackerList;
            }
        }

        /// <summary>
        /// Loads only when the argument is a MarineMaintenanceStartParameter whose Entity is a
        /// DrillCampaignMaintainerDetail with a non-blank DcdId; otherwise nothing is fetched,
        /// although the cached fields may already have been replaced.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                _parameter = parameter as MarineMaintenanceStartParameter;
                if (_parameter != null)
                {
                    _selectedDrill = _parameter.Entity as DrillCampaignMaintainerDetail;
                    if (_selectedDrill != null && !string.IsNullOrWhiteSpace(_selectedDrill.DcdId))
                    {
                        // Campaigns get single-line "DONE DATE"/"DUE DATE" headers; every other
                        // category, including a null one, gets the two-line drill wording. The
                        // backing fields are written directly and change notifications raised by
                        // hand.
                        if (_selectedDrill.Category == DrillCampaignCategory.Campaigns)
                        {

                            _lastDoneDateLabel = "DONE DATE";
                            RaisePropertyChanged(() => LastDoneDateLabel);
                            _nextDueDateLabel = "DUE DATE";
                            RaisePropertyChanged(() => NextDueDateLabel);
                        }
                        else
                        {
                            _lastDoneDateLabel = "LAST DONE\nDATE";
                            RaisePropertyChanged(() => LastDoneDateLabel);
                            _nextDueDateLabel = "NEXT DUE\nDATE";
                            RaisePropertyChanged(() => NextDueDateLabel);
                        }

                        // The previous token is released before a new one is created, and only the
                        // new token is handed to the header fetch, so each refresh runs under its
                        // own token.
                        ReleaseCurrentCancelationToken();

                        var token = CreateCurrentCancelationToken();
                        await GetDrillCampaignMaintainerDetail(token);
                    }
                }
            }
        }

        /// <summary>
        /// Creates the statistics collection and the tracker list, and wires the list's completion
        /// event that drives the statistics rebuild.
        /// </summary>
        protected override void Initialise()
        {
            VesselTrackerStatistics = new SpecialisedObservableCollection<VesselTrackerStatisticsDetail>(NavigationContext);

            VesselTrackerList = new VesselTrackerCollectionViewModel(NavigationContext);
            VesselTrackerList.OnRefreshComplete += OnVesselTrackerListLoaded;
        }

        public override void RaiseCommandChanges()
        {
            // The getter creates the command on demand, so this re-evaluates
            // CanExportDrillCampaignList even if the command was never bound.
            if (ExportExcelCommand != null) { ExportExcelCommand.RaiseCanExecuteChanged(); }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// False after Cleanup (list null) and while no tracker rows are loaded, which keeps the
        /// export off until data exists.
        /// </summary>
        private bool CanExportDrillCampaignList()
        {
            return VesselTrackerList != null && VesselTrackerList.Any();
        }

        /// <summary>
        /// The culture is switched before the file name is built, so the short date in the name
        /// follows the grid's language when that differs from the thread's. Example: a save at
        /// 14:05:09 gives a name ending " 14-5-9", since hour, minute and second are not
        /// zero-padded; '/' and '\' in the date become '-' so the name is a valid file name.
        /// </summary>
        private void ExportDrillCampaignList()
        {
            SetCulture();
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = string.Format("VesselTracker_{0} {1}-{2}-{3}", DateTime.Now.ToShortDateString().Replace('/', '-').Replace('\\', '-'),
                DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // The null argument formats as an empty string, so the filter label begins with a
            // space; the pattern uses the first extension the XLSX provider reports.
            sfd.Filter = string.Format("{0} Excel Files|*{1}", null, formatProvider.SupportedExtensions.First());
            if (sfd.ShowDialog() != DialogResult.Cancel)
            {
                using (System.IO.Stream output = sfd.OpenFile())
                {
                    // Uses the static grid captured through the attached property, not a grid
                    // belonging to this instance.
                    Workbook workbook = CreateWorkbook(dataGrid);
                    formatProvider.Export(workbook, output);
                }
            }
            else
            {
                // Clearing the name on cancel is what makes the success message and file opening
                // below skip.
                sfd.FileName = string.Empty;
            }
            RestoreCulture();

            if (sfd != null && !string.IsNullOrEmpty(sfd.FileName))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");

                // Process.Start with a file path opens the saved workbook in whatever program the
                // shell associates with its extension.
                Process.Start(sfd.FileName);
            }
        }

        /// <summary>
        /// With a category set that is not Campaigns, opens the drill editor read-only and passes
        /// the category key as GroupId; Campaigns and a null category both fall to the campaign
        /// editor.
        /// </summary>
        private void ViewDrillCampaignDetail()
        {
            if (_selectedDrill != null)
            {
                if (_selectedDrill.Category.HasValue && _selectedDrill.Category != DrillCampaignCategory.Campaigns)
                {
                    VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditDrill(NavigationContext,
                        new MarineMaintenanceStartParameter
                        {
                            DrillCampaignId = _selectedDrill.DcdId,
                            GroupId = _selectedDrill.Category?.GetKeyValue(),
                            IsViewMode = true
                        });
                }
                else
                {
                    VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditCampaign(NavigationContext,
                        new MarineMaintenanceStartParameter
                        {
                            DrillCampaignId = _selectedDrill.DcdId,
                            IsViewMode = true
                        });
                }
            }
        }

        /// <summary>
        /// The busy indicator is raised around the fetch only, and finally always lowers it. A
        /// cancellation is swallowed and leaves response null, so the screen gets an empty header
        /// view model and the tracker list still loads. Any other exception leaves this method
        /// before the list load.
        /// </summary>
        private async Task GetDrillCampaignMaintainerDetail(CancellationToken token)
        {
            DrillCampaignMaintainerHeaderDetail response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignMaintainerHeaderDetail(_selectedDrill.DcdId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                MaintainerHeaderDetail = new DrillCampaignMaintainerHeaderDetailViewModel(response, NavigationContext);
            }
            else
            {
                MaintainerHeaderDetail = new DrillCampaignMaintainerHeaderDetailViewModel(NavigationContext);
            }

            // A header without an interval value hides the interval column; the same condition
            // makes the export write Status instead of Interval.
            if (MaintainerHeaderDetail != null && !MaintainerHeaderDetail.IntervalValue.HasValue)
            {
                _isIntervalVisible = false;
                RaisePropertyChanged(() => IsIntervalVisible);
            }

            GetVesselTrackerDetail();
        }

        /// <summary>
        /// MaintainerId must be set before Refresh so the list loads rows for the selected drill;
        /// the result arrives later through OnRefreshComplete.
        /// </summary>
        private void GetVesselTrackerDetail()
        {
            VesselTrackerList.MaintainerId = _selectedDrill.DcdId;
            VesselTrackerList.Refresh();
        }

        /// <summary>
        /// Rebuilds the five statistic tiles only when the list holds rows; for an empty result the
        /// previous tiles stay as they were, but commands are still re-queried. "All" takes the
        /// list's ItemsCount, the others count loaded rows by TrackerStatusId. Example: rows with
        /// statuses Activated, Activated, Approved give Not Activated 0, Activated 2, Marked Done
        /// 0, Approved 1.
        /// </summary>
        private void OnVesselTrackerListLoaded()
        {
            if (VesselTrackerList != null && VesselTrackerList.Any())
            {
                if (VesselTrackerStatistics != null && VesselTrackerStatistics.Any())
                {
                    // Existing tiles are cleaned up before removal so each rebuild starts from an
                    // empty collection and does not append duplicates.
                    VesselTrackerStatistics.CleanupItems();
                    VesselTrackerStatistics.Clear();
                }

                //All
                VesselTrackerStatistics.Add(
                    new VesselTrackerStatisticsDetail(NavigationContext, VesselTrackerStatus.All.GetKeyValue())
                    {
                        Name = VesselTrackerStatus.All.GetDescription(),
                        Count = VesselTrackerList.ItemsCount
                    }
                );

                //Not Activated
                VesselTrackerStatistics.Add(
                    new VesselTrackerStatisticsDetail(NavigationContext, VesselTrackerStatus.NotActivated.GetKeyValue())
                    {
                        Name = "Not Activated\nBy Vessel",
                        Count = VesselTrackerList.Count(x => x.TrackerStatusId == VesselTrackerStatus.NotActivated.GetKeyValue())
                    }
                );

                //Activated
                VesselTrackerStatistics.Add(
                    new VesselTrackerStatisticsDetail(NavigationContext, VesselTrackerStatus.Activated.GetKeyValue())
                    {
                        Name = "Activated\nBy Vessel",
                        Count = VesselTrackerList.Count(x => x.TrackerStatusId == VesselTrackerStatus.Activated.GetKeyValue())
                    }
                );

                //Marked Done
                VesselTrackerStatistics.Add(
                    new VesselTrackerStatisticsDetail(NavigationContext, VesselTrackerStatus.MarkedDone.GetKeyValue())
                    {
                        Name = VesselTrackerStatus.MarkedDone.GetDescription(),
                        Count = VesselTrackerList.Count(x => x.TrackerStatusId == VesselTrackerStatus.MarkedDone.GetKeyValue())
                    }
                );

                //Approved
                VesselTrackerStatistics.Add(
                    new VesselTrackerStatisticsDetail(NavigationContext, VesselTrackerStatus.Approved.GetKeyValue())
                    {
                        Name = VesselTrackerStatus.Approved.GetDescription(),
                        Count = VesselTrackerList.Count(x => x.TrackerStatusId == VesselTrackerStatus.Approved.GetKeyValue())
                    }
                );
            }

            // Runs whether or not rows arrived, so an empty reload disables the export command
            // again.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Acts only when the grid respects its localisation language. The culture is swapped, and
        /// the old one remembered, only if the names differ case-insensitively; otherwise
        /// RestoreCulture has nothing to undo.
        /// </summary>
        private void SetCulture()
        {
            if (dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo cultureInfo = null;
                cultureInfo = dataGrid.Language.GetSpecificCulture();

                if (!Thread.CurrentThread.CurrentCulture.Name.Equals(cultureInfo.Name, StringComparison.OrdinalIgnoreCase))
                {
                    cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = cultureInfo;
                }
            }
        }

        private void RestoreCulture()
        {
            if (cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = cultureToRestore;
                cultureToRestore = null;
            }
        }

        /// <summary>
        /// Builds the sheet from the grid's bound columns in display order, leaving out hidden
        /// columns and the one named "GridViewDataColumnSetZero", so the sheet mirrors the visible
        /// layout. Undo history is switched off so the many cell writes are not recorded.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet1 = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;

            IList<GridViewBoundColumnBase> columns = ((IEnumerable)grid.Columns).OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            columns.RemoveAll(x => !x.IsVisible || x.Name == "GridViewDataColumnSetZero");
            worksheet1 = SpreadsheetHelper.AddImageHeader(worksheet1, columns.Count);
            worksheet1 = SpreadsheetHelper.SetWidthOfColumns(worksheet1, 0, columns);
            worksheet1 = SpreadsheetHelper.SetFormatForColumn(worksheet1, columns);

            var startRowIndex = 0;
            // The header block is always written; the column title row only when the grid shows
            // headers. Data still starts at row index 15, so a hidden-header grid leaves row index
            // 14 blank.
            SetHeaderDetail(worksheet1, startRowIndex, 0, grid.Items, columns);
            if (grid.ShowColumnHeaders)
            {
                // Header columns start at column 0, the same as the data rows, so headers and data
                // line up whether or not there are groups.
                AddHeaderRow(workbook, worksheet1, 0, columns);
            }
            startRowIndex = 1;
            AddDataRows(workbook, worksheet1, startRowIndex, 0, grid.Items, columns);

            return workbook;
        }

        /// <summary>
        /// numberOfGroupDescriptors is only used as the first target column; the caller passes 0.
        /// Titles always go to row index 14, directly above the first data row, and a 40 pt height
        /// converts to about 53.3 px.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            var startColumnIndex = numberOfGroupDescriptors;

            worksheet.Rows[14].SetHeight(new RowHeight(PointToPixelConverter(40), true));

            // The style is registered by name once per workbook and then applied to each header
            // cell by that name.
            var header = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);

            header = SpreadsheetHelper.SetGridHeaderRowStyle(header);

            for (int i = 0; i < columns.Count; i++)
            {
                // Header text comes from a TextBlock's Text, from the first TextBlock found inside
                // a Grid header, or else from the header's ToString; all three are upper-cased.
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[14, startColumnIndex + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text.ToUpper());
                }
                else if (columns[i].Header is System.Windows.Controls.Grid)
                {
                    System.Windows.Controls.Grid grid = columns[i].Header as System.Windows.Controls.Grid;
                    worksheet.Cells[14, startColumnIndex + i].SetValue(grid.FindChildByType<System.Windows.Controls.TextBlock>().Text.ToUpper());
                }
                else
                {
                    worksheet.Cells[14, startColumnIndex + i].SetValue(columns[i].Header.ToString().ToUpper());
                }


                worksheet.Cells[14, startColumnIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// One row per grid item and one cell per exported column, with the column's own value
        /// lookup so the sheet matches what each column binds to.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            var style = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);

            style = SpreadsheetHelper.SetGridDataRowStyle(style);

            for (int i = 0; i < items.Count; i++)
            {
                worksheet.Rows[5 + i].SetHeight(new RowHeight(PointToPixelConverter(20), true));

                for (int j = 0; j < columns.Count; j++)
                {
                    var value = columns[j].GetValueForItem(items[i]);
                    // startRowIndex is 1 from the caller, so item 0 lands on row index 15 and item
                    // 2 on 17, just below the title row at 14.
                    var currentRowIndex = startRowIndex + i + 14;
                    var currentColumnIndex = startColumnIndex + j;
                    var doubleValue = 0.0;

                    // Dates are written as real date values. A boxed null does not match this test
                    // and falls through to the string branch as empty text.
                    if (value is DateTime?)
                    {
                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetValue((DateTime)value);
                    }
                    else if (double.TryParse(Convert.ToString(value), out doubleValue))
                    {
                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetValue(doubleValue);
                    }
                    else
                    {
                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetValue(Convert.ToString(value) ?? string.Empty);
                    }

                    worksheet.Cells[currentRowIndex, currentColumnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Converts points to pixels at 96 DPI: 1 pt is 1/72 inch and 1 px is 1/96 inch, so px = pt
        /// / 0.75. Example: 20 pt becomes about 26.67 px, 40 pt about 53.33 px.
        /// </summary>
        private double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        /// <summary>
        /// Writes a fixed label/value block in columns 0 and 1 at row indexes 4 to 12, whatever the
        /// arguments. It reads MaintainerHeaderDetail, which GetDrillCampaignMaintainerDetail
        /// always assigns before the list loads, and the export is only enabled once rows have
        /// loaded.
        /// </summary>
        private void SetHeaderDetail(Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            worksheet.Rows[4].SetHeight(new RowHeight(PointToPixelConverter(20.5 + 0.25), true));
            worksheet.Rows[5].SetHeight(new RowHeight(PointToPixelConverter(20.5 + 0.25), true));
            worksheet.Rows[6].SetHeight(new RowHeight(PointToPixelConverter(15 + 0), true));
            worksheet.Rows[7].SetHeight(new RowHeight(PointToPixelConverter(15.5 + 0.25), true));
            worksheet.Rows[8].SetHeight(new RowHeight(PointToPixelConverter(20.5 + 0.25), true));
            worksheet.Rows[9].SetHeight(new RowHeight(PointToPixelConverter(35 + 0.5), true));
            worksheet.Rows[10].SetHeight(new RowHeight(PointToPixelConverter(20.5 + 0.25), true));
            worksheet.Rows[11].SetHeight(new RowHeight(PointToPixelConverter(20.5 + 0.25), true));
            worksheet.Rows[12].SetHeight(new RowHeight(PointToPixelConverter(20.5 + 0.25), true));

            // Column 0 holds the labels; 96.36 pt is about 128.5 px.
            worksheet.Columns[0].SetWidth(new ColumnWidth(PointToPixelConverter(96 + 0.36), false));

            //Title Vessel Tracker List
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].Merge();
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].SetIsBold(true);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].SetValue("Vessel Tracker List");
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            //Set Header Title
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 0)].Merge();
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 0)].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 0)].SetValue("Title");
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[new CellIndex(5, 1), new CellIndex(5, 1)].SetFontSize(PointToPixelConverter(9));
            worksheet.Cells[new CellIndex(5, 1), new CellIndex(5, 1)].SetValue(MaintainerHeaderDetail.Title);
            worksheet.Cells[new CellIndex(5, 1), new CellIndex(5, 1)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(5, 1), new CellIndex(5, 1)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            //Set Header Ref.No.
            worksheet.Cells[6, 0].SetIsBold(true);
            worksheet.Cells[6, 0].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[6, 0].SetValue("Ref. No.");
            worksheet.Cells[6, 0].SetVerticalAlignment(RadVerticalAlignment.Top);
            worksheet.Cells[6, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[6, 1].SetIsBold(false);
            worksheet.Cells[6, 1].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[6, 1].SetValue(MaintainerHeaderDetail.ReferenceNumberValue);
            worksheet.Cells[6, 1].SetVerticalAlignment(RadVerticalAlignment.Top);
            worksheet.Cells[6, 1].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            //Set Header Group
            worksheet.Cells[7, 0].SetIsBold(true);
            worksheet.Cells[7, 0].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[7, 0].SetValue("Group");
            worksheet.Cells[7, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[7, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[7, 1].SetIsBold(false);
            worksheet.Cells[7, 1].SetFontSize(PointToPixelConverter(9));
            worksheet.Cells[7, 1].SetValue(MaintainerHeaderDetail.Group);
            worksheet.Cells[7, 1].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[7, 1].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            //Set Header Category
            worksheet.Cells[8, 0].SetIsBold(true);
            worksheet.Cells[8, 0].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[8, 0].SetValue("Category");
            worksheet.Cells[8, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[8, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[8, 1].SetIsBold(false);
            worksheet.Cells[8, 1].SetFontSize(PointToPixelConverter(9));
            worksheet.Cells[8, 1].SetValue(MaintainerHeaderDetail.Category);
            worksheet.Cells[8, 1].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[8, 1].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            //Set Header Subcategory
            worksheet.Cells[9, 0].SetIsBold(true);
            worksheet.Cells[9, 0].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[9, 0].SetValue("Subcategory");
            worksheet.Cells[9, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[9, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[9, 1].SetIsBold(false);
            worksheet.Cells[9, 1].SetFontSize(PointToPixelConverter(9));
            worksheet.Cells[9, 1].SetValue(MaintainerHeaderDetail.Subcategory);
            worksheet.Cells[9, 1].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[9, 1].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            //Set Header Responsibility
            worksheet.Cells[10, 0].SetIsBold(true);
            worksheet.Cells[10, 0].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[10, 0].SetValue("Responsibility");
            worksheet.Cells[10, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[10, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[10, 1].SetIsBold(false);
            worksheet.Cells[10, 1].SetFontSize(PointToPixelConverter(9));
            worksheet.Cells[10, 1].SetValue(MaintainerHeaderDetail.Responsibility);
            worksheet.Cells[10, 1].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[10, 1].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            //Set Header Status where Category is Campaign or Interval is NULL
            if ((_selectedDrill != null && _selectedDrill.Category == DrillCampaignCategory.Campaigns) || !MaintainerHeaderDetail.IntervalValue.HasValue)
            {
                worksheet.Cells[11, 0].SetIsBold(true);
                worksheet.Cells[11, 0].SetFontSize(PointToPixelConverter(10));
                worksheet.Cells[11, 0].SetValue("Status");
                worksheet.Cells[11, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
                worksheet.Cells[11, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                worksheet.Cells[11, 1].SetIsBold(false);
                worksheet.Cells[11, 1].SetFontSize(PointToPixelConverter(9));
                worksheet.Cells[11, 1].SetValue(MaintainerHeaderDetail.Status);
                worksheet.Cells[11, 1].SetVerticalAlignment(RadVerticalAlignment.Center);
                worksheet.Cells[11, 1].SetHorizontalAlignment(RadHorizontalAlignment.Left);
            }
            else
            {
                worksheet.Cells[11, 0].SetIsBold(true);
                worksheet.Cells[11, 0].SetFontSize(PointToPixelConverter(10));
                worksheet.Cells[11, 0].SetValue("Interval");
                worksheet.Cells[11, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
                worksheet.Cells[11, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                worksheet.Cells[11, 1].SetIsBold(false);
                worksheet.Cells[11, 1].SetFontSize(PointToPixelConverter(9));
                worksheet.Cells[11, 1].SetValue(MaintainerHeaderDetail.IntervalValue.ToString() + " " + MaintainerHeaderDetail.IntervalTypeShortCode);
                worksheet.Cells[11, 1].SetVerticalAlignment(RadVerticalAlignment.Center);
                worksheet.Cells[11, 1].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                worksheet.Cells[12, 0].SetIsBold(true);
                worksheet.Cells[12, 0].SetFontSize(PointToPixelConverter(10));
                worksheet.Cells[12, 0].SetValue("Status");
                worksheet.Cells[12, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
                worksheet.Cells[12, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                worksheet.Cells[12, 1].SetIsBold(false);
                worksheet.Cells[12, 1].SetFontSize(PointToPixelConverter(9));
                worksheet.Cells[12, 1].SetValue(MaintainerHeaderDetail.Status);
                worksheet.Cells[12, 1].SetVerticalAlignment(RadVerticalAlignment.Center);
                worksheet.Cells[12, 1].SetHorizontalAlignment(RadHorizontalAlignment.Left);
            }
        }

        /// <summary>
        /// Reloads only the tracker rows with the current MaintainerId; the header is not fetched
        /// again. The completion event then rebuilds the statistics.
        /// </summary>
        private void RefreshDrillCampaignDetail()
        {
            if (VesselTrackerList != null)
            {
                VesselTrackerList.Refresh();
            }
        }

        /// <summary>
        /// Cleans up and releases the child view models this instance created and drops the cached
        /// commands and selection; the static grid reference is left in place because other
        /// instances share it. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselTrackerList != null)
            {
                _vesselTrackerList.Cleanup();
                _vesselTrackerList = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            if (_selectedDrill != null)
            {
                _selectedDrill = null;
            }

            if (_maintainerHeaderDetail != null)
            {
                _maintainerHeaderDetail.Cleanup();
                _maintainerHeaderDetail = null;
            }

            if (_vesselTrackerStatistics != null)
            {
                _vesselTrackerStatistics.Cleanup();
                _vesselTrackerStatistics = null;
            }

            _viewDetailCommand = null;
            _exportExcelCommand = null;
            _refreshDetailCommand = null;

            base.Cleanup();
        }
    }
}
