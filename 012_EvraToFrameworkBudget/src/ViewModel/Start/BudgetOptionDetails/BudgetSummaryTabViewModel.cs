/*
 * Drives the budget summary tab for one budget option. It loads account rows through a summary
 * collection and builds a level-0 total row over level-1 account rows, with nested child splits,
 * per-year cost columns, bar-graph series and a pie chart for the selected row. Victualling cost
 * and the summary note are fetched alongside. Refresh, or a Budget refresh message once a load has
 * finished, creates a new summary collection; its OnRefreshComplete handler starts
 * GetSummaryDetailsAsync, which assembles rows, totals, columns and graph and then selects the
 * total row. Selecting a posting row loads its monthly distribution list, which can be edited,
 * re-totalled live and saved when its total matches the row amount.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.BudgetAnalysis;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Converters;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Budget;
using BudgetSummaryDetail = EvraTo.Contracts.Custom.Budget.BudgetSummaryDetail;
using BudgetDistributionDetailResponse = EvraTo.Framework.Common.DataServiceContracts.Custom.Budget.BudgetDistributionDetailResponse;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails
{
    /// <summary>
    /// Edits to the distribution list share dirty state with the navigation context, which enables
    /// the save command and is cleared after a save or cancel. Cleanup detaches the messenger and
    /// collection handlers and releases every child view model and collection this tab holds.
    /// </summary>
    public class BudgetSummaryTabViewModel : TabItemViewModel
    {
        #region Private Fields
        /// <summary>
        /// Action on change of tab selection.
        /// Initially used to persist the visual state for the general tab.
        /// </summary>
        private Action<bool> _onTabSelectionChange;
        /// <summary>
        /// Stores the BudgetOptionDetail object
        /// </summary>
        private BudgetOptionDetailWrapperViewModel _budgetOptionDetail;

        /// <summary>
        /// Check is applicable budget 8
        /// </summary>
        private bool _isBudget8;
        
        /// <summary>
        /// Indicates whether the option is budget 8
        /// </summary>
        public bool IsBudget8
        {
            get => _isBudget8;
            // Assigned in the constructor and again on every Refresh. While it is true,
            // GetSummaryDetailsAsync hooks each account row's CheckForIsDirty event to this tab's
            // distribution dirty check.
            set => Set(() => IsBudget8, ref _isBudget8, value);
        }

        /// <summary>
        /// Set once in the constructor, at run time only, from the key value of the Summary budget
        /// menu item.
        /// </summary>
        private string _accountId;

        /// <summary>
        /// Fixed to "0" in the constructor. It is sent as ViewId when the note is read and as
        /// NoteType when it is saved, so both calls address the same note.
        /// </summary>
        private string _noteType;

        /// <summary>
        /// variable holds the collection of budget detail
        /// </summary>
        private BudgetSummaryDetailCollectionViewModel _budgetSummaryCollection;

        /// <summary>
        /// fetch the projection columns for services/users with rights
        /// </summary>
        private bool _hasRightToShowProjectionCost;

        /// <summary>
        /// number of days in the budget
        /// </summary>
        private int _numberOfDaysInBudget;

        /// <summary>
        /// fetch the projection columns for services/users with rights
        /// </summary>
        public bool HasRightToShowProjectionCost
        {
            get => _hasRightToShowProjectionCost;
            // Set on each Refresh to the opposite of the Budget8 check, so it is false exactly for
            // Budget8 options.
            set => Set(() => HasRightToShowProjectionCost, ref _hasRightToShowProjectionCost, value);
        }

        /// <summary>
        /// number of days in the budget
        /// </summary>
        public int NumberOfDaysInBudget
        {
            get => _numberOfDaysInBudget;
            // Computed by GetBudgetNumberOfDays from the option's bid budget month and the first
            // budget year. For example, 12 months gives 365, or 366 in a leap year, and 6 months
            // gives 180.
            set => Set(() => NumberOfDaysInBudget, ref _numberOfDaysInBudget, value);
        }

        /// <summary>
        /// Collection of Low Cost Data
        /// </summary>
        private SpecialisedObservableCollection<BarPlotInfo> _lowCostDataCollection;
        /// <summary>
        /// Collection of High Cost Data
        /// </summary>
        private SpecialisedObservableCollection<BarPlotInfo> _highCostDataCollection;
        /// <summary>
        /// Collection of Avg Cost Data
        /// </summary>
        private SpecialisedObservableCollection<BarPlotInfo> _avgCostDataCollection;
        /// <summary>
        /// Collection of Median Cost Data
        /// </summary>
        private SpecialisedObservableCollection<BarPlotInfo> _medianCostDataCollection;
        /// <summary>
        /// Collection of Current Budget Cost Data
        /// </summary>
        private SpecialisedObservableCollection<BarPlotInfo> _currentBudgetCostDataCollection;
        /// <summary>
        /// Bar series built by GenerateGraph with one point per child of the selected row. Values
        /// are in millions, rounded to 2 places.
        /// </summary>
        public SpecialisedObservableCollection<BarPlotInfo> LowCostDataCollection
        {
            get => _lowCostDataCollection;
            set => Set(() => LowCostDataCollection, ref _lowCostDataCollection, value);
        }
        /// <summary>
        /// High-cost bar series. GenerateGraph also uses its largest point to size the chart axis.
        /// </summary>
        public SpecialisedObservableCollection<BarPlotInfo> HighCostDataCollection
        {
            get => _highCostDataCollection;
            set => Set(() => HighCostDataCollection, ref _highCostDataCollection, value);
        }
        /// <summary>
        /// Average-cost bar series, built by GenerateGraph in the same child order as the other
        /// series.
        /// </summary>
        public SpecialisedObservableCollection<BarPlotInfo> AvgCostDataCollection
        {
            get => _avgCostDataCollection;
            set => Set(() => AvgCostDataCollection, ref _avgCostDataCollection, value);
        }
        /// <summary>
        /// Median-cost bar series, built by GenerateGraph in the same child order as the other
        /// series.
        /// </summary>
        public SpecialisedObservableCollection<BarPlotInfo> MedianCostDataCollection
        {
            get => _medianCostDataCollection;
            set => Set(() => MedianCostDataCollection, ref _medianCostDataCollection, value);
        }

        /// <summary>
        /// Collection of Current Budget Cost Data.
        /// </summary>
        public SpecialisedObservableCollection<BarPlotInfo> CurrentBudgetCostDataCollection
        {
            // Each point is the child's cost in the column of the first budget year, divided by
            // one million. GenerateGraph compares its maximum with the high-cost maximum to size
            // the axis.
            get => _currentBudgetCostDataCollection;
            set => Set(() => CurrentBudgetCostDataCollection, ref _currentBudgetCostDataCollection, value);
        }


        /// <summary>
        /// These four totals are sums of LowCost, AvgCost, MedianCost and HighCost over non-deleted
        /// level-1 rows. They are reset to zero before each recomputation, and their values are
        /// also copied onto the level-0 total row.
        /// </summary>
        private decimal _operationalLowTotal;
        private decimal _operationalAverageTotal;
        private decimal _operationalMedianTotal;
        private decimal _operationalHighTotal;
        public decimal OperationalLowTotal
        {
            get => _operationalLowTotal;
            set => Set(() => OperationalLowTotal, ref _operationalLowTotal, value);
        }
        public decimal OperationalAverageTotal
        {
            get => _operationalAverageTotal;
            set => Set(() => OperationalAverageTotal, ref _operationalAverageTotal, value);
        }
        public decimal OperationalMedianTotal
        {
            get => _operationalMedianTotal;
            set => Set(() => OperationalMedianTotal, ref _operationalMedianTotal, value);
        }
        public decimal OperationalHighTotal
        {
            get => _operationalHighTotal;
            set => Set(() => OperationalHighTotal, ref _operationalHighTotal, value);
        }

        /// <summary>
        /// Budget notes for displaying purpose
        /// </summary>
        private BudgetSummaryNotesDetailViewModel _budgetNotesDetail;
        /// <summary>
        /// Budget notes for displaying purpose
        /// </summary>
        public BudgetSummaryNotesDetailViewModel BudgetNotesDetail
        {
            get => _budgetNotesDetail;
            // Replaced after every note fetch. Refresh first sets an empty instance, so
            // GetBudgetOptionNotes shows its busy state on the note area rather than on the whole
            // tab.
            set => Set(() => BudgetNotesDetail, ref _budgetNotesDetail, value);
        }

        /// <summary>
        /// Check for IsEditable
        /// </summary>
        private bool _isNoteEditable;
        /// <summary>
        /// Check for IsEditable
        /// </summary>
        public bool IsNoteEditable
        {
            get => _isNoteEditable;
            // Starts as HasRights. After each note fetch it becomes true only when the note is
            // empty and the user has rights, and EditNote sets it back to HasRights.
            set => Set(() => IsNoteEditable, ref _isNoteEditable, value);
        }

        /// <summary>
        /// Budget Victualling cost detail
        /// </summary>
        private BudgetVictuallingCostViewModel _budgetVictuallingRate;
        /// <summary>
        /// Victualling detail
        /// </summary>
        public BudgetVictuallingCostViewModel BudgetVictuallingRate
        {
            get => _budgetVictuallingRate;
            // Built from the first victualling record returned by the service. It stays unchanged
            // when a fetch returns nothing or is cancelled.
            set => Set(() => BudgetVictuallingRate, ref _budgetVictuallingRate, value);
        }

        /// <summary>
        /// Variable to hold value whether the selection column for grid should be shown
        /// </summary>
        private bool _isColumnLoaded;
        /// <summary>
        /// Property to expose the variable
        /// </summary>
        public bool IsColumnLoaded
        {
            get => _isColumnLoaded;
            // Becomes true only at the end of a completed GetSummaryDetailsAsync and false when a
            // reload starts. RefreshDataAfterUpdate does nothing while it is false, so a Budget
            // message cannot start a second load during a pending one.
            set => Set(() => IsColumnLoaded, ref _isColumnLoaded, value);
        }
        /// <summary>
        /// To maintain total Per Day of all Rows
        /// </summary>
        private decimal _perDayTotal;
        /// <summary>
        /// To maintain total Per Month of all Rows
        /// </summary>
        private decimal _perMonthTotal;
        /// <summary>
        /// To maintain total Current budget of all Rows
        /// </summary>
        private decimal _currentBudgetTotal;
        /// <summary>
        /// To maintain total Current budget header of Year
        /// </summary>
        private string _currentBudgetHeader;
        /// <summary>
        /// To maintain total Current budget of Year
        /// </summary>
        private int _currentBudgetYear;

        /// <summary>
        /// To maintain total deviation of all Rows
        /// </summary>
        private decimal _deviationTotal;

        /// <summary>
        /// To maintain total Per Day of all Rows
        /// </summary>
        public decimal PerDayTotal
        {
            get => _perDayTotal;
            // Sum of PerDay over non-deleted level-1 rows of all years. The same value is written
            // onto the level-0 total row.
            set => Set(() => PerDayTotal, ref _perDayTotal, value);
        }
        /// <summary>
        /// To maintain total Per Month of all Rows
        /// </summary>
        public decimal PerMonthTotal
        {
            get => _perMonthTotal;
            // Sum of PerMonth over non-deleted level-1 rows of all years. The same value is
            // written onto the level-0 total row.
            set => Set(() => PerMonthTotal, ref _perMonthTotal, value);
        }
        /// <summary>
        /// To maintain total Current budget of all Rows
        /// </summary>
        public decimal CurrentBudgetTotal
        {
            get => _currentBudgetTotal;
            // Unlike the other totals, only level-1 rows whose Year equals the first budget year
            // count here, and a null Amount is taken as 0.
            set => Set(() => CurrentBudgetTotal, ref _currentBudgetTotal, value);
        }
        /// <summary>
        /// To maintain total Current budget header of Year
        /// </summary>
        public string CurrentBudgetHeader
        {
            get => _currentBudgetHeader;
            // Header of the first column. For a first budget year Y it reads "CURRENT", a line
            // break, then "BUDGET (Y)".
            set => Set(() => CurrentBudgetHeader, ref _currentBudgetHeader, value);
        }

        /// <summary>
        /// To maintain total deviation of all Rows
        /// </summary>
        public decimal DeviationTotal
        {
            get => _deviationTotal;
            // Sum of Deviation over non-deleted level-1 rows, computed together with the per-day
            // and per-month totals.
            set => Set(() => DeviationTotal, ref _deviationTotal, value);
        }

        /// <summary>
        /// Variable to hold value of Summary Details
        /// </summary>
        private SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel> _budgetSummaryDetails;

        /// <summary>
        /// Variable to hold value of Summary Details
        /// </summary>
        public SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel> BudgetSummaryDetails
        {
            get => _budgetSummaryDetails;
            // After a load it holds only the level-0 total row. Account rows and deeper rows are
            // reached through each row's ChildBaseTechnicalSplitUp list.
            set => Set(() => BudgetSummaryDetails, ref _budgetSummaryDetails, value);
        }
        /// <summary>
        /// Variable to hold value of Summary Details
        /// </summary>
        private BudgetSummaryDetailWrapperViewModel _selectedBudgetSummaryDetails;

        /// <summary>
        /// Variable to hold value of Summary Details
        /// </summary>
        public BudgetSummaryDetailWrapperViewModel SelectedBudgetSummaryDetails
        {
            get => _selectedBudgetSummaryDetails;
            set
            {
                // Set returns false when the value has not changed, so choosing the same row again
                // does not rebuild the pie chart or refetch the distribution list.
                if (Set(() => SelectedBudgetSummaryDetails, ref _selectedBudgetSummaryDetails, value))
                {
                    // The pie chart is rebuilt before any distribution work. For a null value
                    // GetPieChartDetail does nothing.
                    GetPieChartDetail();
                    if (_budgetOptionDetail != null && SelectedBudgetSummaryDetails != null && SelectedBudgetSummaryDetails.IsPosting)
                    {
                        // The distribution fetch runs only for posting accounts. Its task is
                        // started but not awaited, so the header below is set at once while the
                        // list is still loading.
                        var tempDet = SetBudgetDistributionDetailsListAsync(_budgetOptionDetail.BudgetOptionId, SelectedBudgetSummaryDetails.AccountCode);
                        DistributionDetailsHeader = SelectedBudgetSummaryDetails.AccountCode + " - " + SelectedBudgetSummaryDetails.Description;
                    }
                    else
                    {
                        // When the new row is not a posting row, or the selection is cleared, the
                        // distribution grid is emptied instead of fetched.
                        BudgetDistributionDetails?.Reset();
                    }
                    // Any change of selection ends distribution edit mode, even when the same
                    // account is reloaded.
                    IsDistributionListEditable = false;
                }
            }
        }

        /// <summary>
        /// Variable to hold value of Columns
        /// </summary>
        private SpecialisedObservableCollection<CostsGenericColumn> _columnList;

        /// <summary>
        /// Variable to hold value of Columns
        /// </summary>
        public SpecialisedObservableCollection<CostsGenericColumn> ColumnList
        {
            // One generic column per year, from the first budget year to the last projection year.
            // GetSummaryDetailsAsync passes it to each row wrapper it builds and later writes the
            // footer totals into it.
            get => _columnList;
            set => Set(() => ColumnList, ref _columnList, value);
        }

        /// <summary>
        /// Radpie chart instance to demonstrate the operation cost.
        /// </summary>
        private RadPieChartViewModel _pieChartViewModel;
        /// <summary>
        /// Radpie chart instance to demonstrate the operation cost.
        /// </summary>
        public RadPieChartViewModel PieChartViewModel
        {
            get => _pieChartViewModel;
            set => Set(() => PieChartViewModel, ref _pieChartViewModel, value);
        }

        /// <summary>
        /// Variable to hold value of Major Step
        /// </summary>
        private decimal _majorStep;

        /// <summary>
        /// Variable to hold value of Major Step
        /// </summary>
        public decimal MajorStep
        {
            get => _majorStep;
            set => Set(() => MajorStep, ref _majorStep, value);
        }

        /// <summary>
        /// Variable to hold value for external data list.
        /// </summary>
        private ExternalDataViewModel _externalDataList;
        /// <summary>
        /// Variable to hold value for external data list.
        /// </summary>
        public ExternalDataViewModel ExternalDataList
        {
            get => _externalDataList;
            set => Set(() => ExternalDataList, ref _externalDataList, value);
        }

        /// <summary>
        /// To display and hide projection cost column in summary table.
        /// </summary>
        private bool _isProjectionCostVisible;
        /// <summary>
        /// To display and hide projection cost column in summary table.
        /// </summary>
        public bool IsProjectionCostVisible
        {
            get => _isProjectionCostVisible;
            set
            {
                Set(() => IsProjectionCostVisible, ref _isProjectionCostVisible, value);
                // Applies the flag to every column except the first, the current-budget column,
                // which this setter never touches. The loop runs even when the value did not
                // change.
                if (ColumnList != null && ColumnList.Any())
                {
                    ColumnList.Skip(1).ToList().ForEach(x => x.IsColumnVisible = IsProjectionCostVisible);
                }
            }
        }

        /// <summary>
        /// To make projection cost column checkbox to enable/disable when budget not exist
        /// </summary>
        private bool _isProjectionCheckboxEnable;

        /// <summary>
        /// To make projection cost column checkbox to enable/disable when budget not exist
        /// </summary>
        public bool IsProjectionCheckboxEnable
        {
            get => _isProjectionCheckboxEnable;
            // Set by GenerateColumns from whether any projection year follows the first budget
            // year.
            set => Set(() => IsProjectionCheckboxEnable, ref _isProjectionCheckboxEnable, value);
        }

        /// <summary>
        /// Variable to hold value whether the user has rights
        /// </summary>
        private bool _hasRights;
        /// <summary>
        /// Variable to hold value whether the user has rights
        /// </summary>
        public bool HasRights
        {
            get => _hasRights;
            // Read once in the constructor from the module security key, which is chosen by bid
            // request type. It gates note editing after each fetch and in EditNote.
            set => Set(() => HasRights, ref _hasRights, value);
        }

        #region Budget Distribution

        /// <summary>
        /// Budget distribution detail collection
        /// </summary>
        private SpecialisedObservableCollection<BudgetDistributionDetailResponseViewModel> _budgetDistributionDetails;
        /// <summary>
        /// Budget distribution detail collection
        /// </summary>
        public SpecialisedObservableCollection<BudgetDistributionDetailResponseViewModel> BudgetDistributionDetails
        {
            get => _budgetDistributionDetails;
            // Created empty in the constructor and refilled through Reset and AddRange by
            // SetBudgetDistributionDetailsListAsync, rather than replaced by a new collection.
            set => Set(() => BudgetDistributionDetails, ref _budgetDistributionDetails, value);
        }

        /// <summary>
        /// Daily distribution percentage total
        /// </summary>
        private decimal _budgetDailyDistributionPecentageTotal;
        /// <summary>
        /// Daily distribution percentage total
        /// </summary>
        public decimal BudgetDailyDistributionPecentageTotal
        {
            get => _budgetDailyDistributionPecentageTotal;
            // Sum of row percentages rounded to 2 places, with a null sum taken as 0. It is
            // recomputed after each load and on each percentage or amount change.
            set => Set(() => BudgetDailyDistributionPecentageTotal, ref _budgetDailyDistributionPecentageTotal, value);
        }


        /// <summary>
        /// Daily distribution monthly amount total
        /// </summary>
        private decimal _budgetDailyDistributionMonthlyTotal;
        /// <summary>
        /// Daily distribution monthly amount total
        /// </summary>
        public decimal BudgetDailyDistributionMonthlyTotal
        {
            get => _budgetDailyDistributionMonthlyTotal;
            // Sum of monthly distribution amounts rounded to 2 places. SaveDistributionListAsync
            // compares it with the selected row amount before saving.
            set => Set(() => BudgetDailyDistributionMonthlyTotal, ref _budgetDailyDistributionMonthlyTotal, value);
        }


        /// <summary>
        /// Daily distribution daily amount total
        /// </summary>
        private decimal _budgetDailyDistributionDailyTotal;
        /// <summary>
        /// Daily distribution daily amount total
        /// </summary>
        public decimal BudgetDailyDistributionDailyTotal
        {
            get => _budgetDailyDistributionDailyTotal;
            // Sum of the rows' daily amounts rounded to 2 places. Each daily amount is the monthly
            // amount divided by the days in its month.
            set => Set(() => BudgetDailyDistributionDailyTotal, ref _budgetDailyDistributionDailyTotal, value);
        }


        /// <summary>
        /// Check whether distribution details is editable or not
        /// </summary>
        private bool _isDistributionListEditable;
        /// <summary>
        /// Check whether distribution details is editable or not
        /// </summary>
        public bool IsDistributionListEditable
        {
            get => _isDistributionListEditable;
            // Turned on only by EditDistributionList. It is turned off on every selection change,
            // on every non-empty load and after a successful save.
            set => Set(() => IsDistributionListEditable, ref _isDistributionListEditable, value);
        }


        /// <summary>
        /// Distribution details header
        /// </summary>
        private string _distributionDetailsHeader;
        /// <summary>
        /// Distribution details header
        /// </summary>
        public string DistributionDetailsHeader
        {
            get => _distributionDetailsHeader;
            // Account code and description joined by " - ". For example, code 4100 with
            // description Stores gives "4100 - Stores".
            set => Set(() => DistributionDetailsHeader, ref _distributionDetailsHeader, value);
        }

        /// <summary>
        /// Check if the monthly distribution report should be included
        /// </summary>
        private bool _includeMonthlyDistrReport;
        /// <summary>
        /// Check if the monthly distribution report sould be included.
        /// </summary>
        public bool IncludeMonthlyDistrReport
        {
            get => _includeMonthlyDistrReport;
            // Also set through its field by the constructor and by
            // UpdateIncludeMonthlyDistrReport, and those writes raise no change notification.
            set => Set(() => IncludeMonthlyDistrReport, ref _includeMonthlyDistrReport, value);
        }

        /// <summary>
        /// Budget financial year
        /// </summary>
        private DateTime _coyFinYearStart;
        /// <summary>
        /// Start and end are stored together by the constructor and by
        /// UpdateIncludeMonthlyDistrReport. The start month decides which month opens the
        /// distribution list, and DateTime.MinValue is read as January.
        /// </summary>
        private DateTime _coyFinYearEnd;

        #endregion

        #endregion

        #region Commands
        /// <summary>
        /// The command to hold Save Note
        /// </summary>
        private RelayCommand _saveNoteCommand;

        /// <summary>
        /// The command to hold Save Note
        /// </summary>
        public RelayCommand SaveNoteCommand => _saveNoteCommand ?? (_saveNoteCommand = new RelayCommand(SaveNote));

        /// <summary>
        /// The command to hold Edit Note
        /// </summary>
        private RelayCommand _editNoteCommand;

        /// <summary>
        /// The command to hold Edit Note
        /// </summary>
        public RelayCommand EditNoteCommand => _editNoteCommand ?? (_editNoteCommand = new RelayCommand(EditNote));

        /// <summary>
        /// The command to hold Cancel Edit Note
        /// </summary>
        private RelayCommand _cancelEditNoteCommand;

        /// <summary>
        /// The command to hold Cancel Edit Note
        /// </summary>
        public RelayCommand CancelEditNoteCommand => _cancelEditNoteCommand ?? (_cancelEditNoteCommand = new RelayCommand(CancelEditNote));

        /// <summary>
        /// The command to hold navigate for budget analysis
        /// </summary>
        private RelayCommand<BudgetSummaryDetail> _analysisBugdetCommand;
        /// <summary>
        /// The command to hold navigate for budget analysis
        /// </summary>
        public RelayCommand<BudgetSummaryDetail> AnalysisBugdetCommand => _analysisBugdetCommand ?? (_analysisBugdetCommand = new RelayCommand<BudgetSummaryDetail>(NavigateToAnalysisBudget));

        /// <summary>
        /// The command to edit distribution list
        /// </summary>
        private RelayCommand _editDistributionListCommand;
        /// <summary>
        /// The command to edit distribution list
        /// </summary>
        public RelayCommand EditDistributionListCommand => _editDistributionListCommand ?? (_editDistributionListCommand = new RelayCommand(EditDistributionList));


        /// <summary>
        /// The command to save distribution list
        /// </summary>
        private RelayCommand _saveDistributionListCommand;
        /// <summary>
        /// The command to save distribution list
        /// </summary>
        public RelayCommand SaveDistributionListCommand => _saveDistributionListCommand ?? (_saveDistributionListCommand = new RelayCommand(SaveDistributionList, CanSave));

        /// <summary>
        /// The command to cancel distribution list
        /// </summary>
        private RelayCommand _cancelDistributionListCommand;
        /// <summary>
        /// The command to cancel distribution list
        /// </summary>
        public RelayCommand CancelDistributionListCommand => _cancelDistributionListCommand ?? (_cancelDistributionListCommand = new RelayCommand(CancelDistributionList));



        #endregion Commands

        #region Ctor

        /// <summary>
        /// Initializes a new instance of <see cref="BudgetSummaryTabViewModel"/> class
        /// </summary>
        /// <param name="navigationContext">The navigation context</param>
        /// <param name="budgetOptionDetail">The budget option detail used to invoke audit API call</param>
        /// <param name="onTabSelectionChange">The on tab selection change delegate</param>
        /// <param name="includeMonthlyDistrReport">Should the report be included</param>
        public BudgetSummaryTabViewModel(INavigationContext navigationContext, BudgetOptionDetailWrapperViewModel budgetOptionDetail, Action<bool> onTabSelectionChange, bool includeMonthlyDistrReport, DateTime coyFinYearStart, DateTime coyFinYearEnd) : base(navigationContext, "SUMMARY", false, false)
        {
            // In the designer only sample rows and totals are filled in. The option detail, the
            // summary key and the note type are assigned only at run time.
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
            else
            {
                _budgetOptionDetail = budgetOptionDetail;
                _accountId = EnumsHelper.GetKeyValue(BudgetMenuItemType.Summary);
                _noteType = "0";
            }

            _onTabSelectionChange = onTabSelectionChange;
            _includeMonthlyDistrReport = includeMonthlyDistrReport;
            _coyFinYearStart = coyFinYearStart;
            _coyFinYearEnd = coyFinYearEnd;

            // Every RefreshSource message reaches RefreshSummary, which acts on Budget only.
            // Cleanup unregisters this handler.
            Messenger.Default.Register<RefreshSource>(this, RefreshSummary);

            // The external data view model is created only when both the option and its id are
            // present.
            if (_budgetOptionDetail != null && _budgetOptionDetail.BudgetOptionId != null)
            {
                ExternalDataList = new ExternalDataViewModel(base.NavigationContext, _budgetOptionDetail.BudgetOptionId);
            }

            // The security key id depends on the bid request type: one key is used for Budget8
            // options and another for all other types.
            string budgetRight = budgetOptionDetail.BidRequestType == BudgetBidRequestType.Budget8 ? "F4B21490-AFBC-4A86-B71D-9AF504EF2406" : "B0245633-A1A3-4397-9A35-F9CCB2E0F7F3";
            // The permission of that key becomes HasRights, which then decides whether the note
            // starts out editable.
            HasRights = VMService.ModuleService.GetSecurityKey("Budget", budgetRight).Permission;
            IsBudget8 = budgetOptionDetail.BidRequestType.Equals(BudgetBidRequestType.Budget8);
            IsNoteEditable = HasRights;

            // Created before any load, so the busy calls and the Reset in
            // SetBudgetDistributionDetailsListAsync and the selection setter can use it directly.
            BudgetDistributionDetails = new SpecialisedObservableCollection<BudgetDistributionDetailResponseViewModel>();
        }

        #endregion Ctor

        #region pieChartMethod

        /// <summary>
        /// Builds the pie chart for the selected row with one slice per child split. Each slice is
        /// described as "description|currency amount|percent%", and its value is the child's share
        /// of the row amount times 100, rounded to 2 places. For example, a child of 250 under a
        /// row of 1000 gives 25.00. A row without children gets a single slice for itself, with
        /// value 100 when its amount is positive and 0 otherwise. If every slice is zero, the
        /// chart's data list is cleared and set to null.
        /// </summary>
        private void GetPieChartDetail()
        {
            if (SelectedBudgetSummaryDetails != null)
            {
                if (SelectedBudgetSummaryDetails.ChildBaseTechnicalSplitUp != null && SelectedBudgetSummaryDetails.ChildBaseTechnicalSplitUp.Any())
                {
                    // When the row amount is zero, negative or null, each slice's percent and
                    // value fall back to 0 instead of dividing by the row amount.
                    PieChartViewModel =
                        new RadPieChartViewModel(SelectedBudgetSummaryDetails
                            .ChildBaseTechnicalSplitUp
                            .Select(x => new PieChartData
                            {
                                Description =
                                    x.Entity.Description + "|" + new CurrencyFormatConverter().Convert(
                                        x.Amount,
                                        null, null, null) + "|" +
                                    (SelectedBudgetSummaryDetails.Amount > 0 ? Math.Round((x.Amount.Value /
                                        SelectedBudgetSummaryDetails.Amount.Value) * 100, 2) : decimal.Zero) + "%",
                                PieAmount = SelectedBudgetSummaryDetails.Amount != null && SelectedBudgetSummaryDetails.Amount > 0
                                    ? Math.Round(x.Amount.Value /
                                                 SelectedBudgetSummaryDetails.Amount.Value * 100, 2) : decimal.Zero
                            }).ToList());
                }
                else
                {
                    PieChartViewModel = new RadPieChartViewModel(new List<PieChartData>()
                    {
                        new PieChartData()
                        {
                            Description =
                                SelectedBudgetSummaryDetails.Description + "|" +
                                new CurrencyFormatConverter().Convert(
                                    SelectedBudgetSummaryDetails.Amount,
                                    null, null, null) + "|" +
                                (SelectedBudgetSummaryDetails.Amount > 0 ? Math.Round((SelectedBudgetSummaryDetails.Amount.Value /
                                    SelectedBudgetSummaryDetails.Amount.Value) * 100, 2) : decimal.Zero) + "%",
                            PieAmount = SelectedBudgetSummaryDetails.Amount > 0 ? Math.Round(SelectedBudgetSummaryDetails.Amount.Value /
                                             SelectedBudgetSummaryDetails.Amount.Value * 100, 2) : decimal.Zero
                        }
                    });

                }

                if (PieChartViewModel != null && PieChartViewModel.PieChartDataList != null)
                {
                    // A chart whose slices are all zero would have nothing to draw. Its list is
                    // emptied and then nulled, so the chart shows no data.
                    if (PieChartViewModel.PieChartDataList.Any() &&
                        PieChartViewModel.PieChartDataList.All(x => x.PieAmount == decimal.Zero))
                    {
                        PieChartViewModel.PieChartDataList.Clear();
                        PieChartViewModel.PieChartDataList = null;
                    }
                }
            }
        }

        #endregion

        #region Refresh Summary
        /// <summary>
        /// Check for refresh anywhere in the module to refresh budget note
        /// </summary>
        /// <param name="obj">The Refresh source</param>
        private void RefreshSummary(RefreshSource obj)
        {
            // Only Budget refreshes trigger a reload. The returned task is not awaited, which is
            // why warning 4014 is suppressed, so the handler returns at once.
            if (obj == RefreshSource.Budget)
            {
#pragma warning disable 4014
                RefreshDataAfterUpdate();
#pragma warning restore 4014
            }
        }


        /// <summary>
        /// Refresh data after the note service call is successful
        /// </summary>
        private async Task RefreshDataAfterUpdate()
        {
            // Skipped until the previous summary load has finished, because IsColumnLoaded becomes
            // true only at the end of GetSummaryDetailsAsync.
            if (IsColumnLoaded)
            {
                if (BudgetSummaryDetails != null)
                {
                    // The old rows are cleared and cleaned up before a new empty collection
                    // replaces them.
                    BudgetSummaryDetails.Clear();
                    BudgetSummaryDetails.Cleanup();
                }
                BudgetSummaryDetails = new SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel>();

                // Dropping the columns makes GenerateColumns create a new list. Resetting
                // IsColumnLoaded makes further Budget messages wait until this load completes.
                if (ColumnList != null)
                {
                    ColumnList.Clear();
                    ColumnList.Cleanup();
                    ColumnList = null;

                    IsColumnLoaded = false;
                }

                // This busy mark is released in OnSummaryDetailComplete, once the new collection
                // reports that its refresh is done.
                AddIsBusy();
                _budgetSummaryCollection = new BudgetSummaryDetailCollectionViewModel(base.NavigationContext);
                // Both filter values depend on the management type. OwnShip gives CrewOwnShip and
                // "5", while any other value, including an empty one, gives Technical and "50".
                // The same call appears in Refresh.
                _budgetSummaryCollection.SetFilters(_budgetOptionDetail.BudgetOptionId, string.IsNullOrWhiteSpace(_budgetOptionDetail.ManagementTypeId) || !EnumsHelper.GetKeyValue(ManagementType.OwnShip).Equals(_budgetOptionDetail.ManagementTypeId) ? BudgetNodeType.Technical : BudgetNodeType.CrewOwnShip, string.IsNullOrWhiteSpace(_budgetOptionDetail.ManagementTypeId) || !EnumsHelper.GetKeyValue(ManagementType.OwnShip).Equals(_budgetOptionDetail.ManagementTypeId) ? "50" : "5", null, true, false);
                // The completion handler is attached before Refresh is called, so a completion
                // raised by Refresh reaches GetSummaryDetailsAsync through
                // OnSummaryDetailComplete.
                _budgetSummaryCollection.OnRefreshComplete += OnSummaryDetailComplete;
                _budgetSummaryCollection.Refresh();

                try
                {
                    AddIsBusy();
                    CancellationToken cancelToken = GetCurrentCancellationToken();
                    // Victualling and note fetches run in parallel under one token, independently
                    // of the summary collection load. A cancellation of either is swallowed here.
                    await Task.WhenAll(GetVictuallingDetails(cancelToken), GetBudgetOptionNotes(cancelToken));
                }
                catch (OperationCanceledException)
                {
                    // suppress cancelations
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

        }

        #endregion

        #region Get/Save Budget Note

        /// <summary>
        /// To get Budget notes
        /// </summary>
        private async Task GetBudgetOptionNotes(CancellationToken token)
        {
            // Busy state goes to the note view model when one exists and to the tab otherwise. The
            // finally block releases the same target.
            if (BudgetNotesDetail != null)
            {
                BudgetNotesDetail.AddIsBusy();
            }
            else
            {
                AddIsBusy();
            }
            // Editing is switched off while the note is loading. The last line recomputes it.
            IsNoteEditable = false;
            BudgetSummaryNotesDetail tempBudgetNotesDetails = null;
            try
            {
                tempBudgetNotesDetails = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetSummaryNote(new GetBudgetSummaryNoteRequest
                {
                    BudgetOptionId = _budgetOptionDetail.BudgetOptionId,
                    ViewId = _noteType
                }, token);
            }
            catch (OperationCanceledException)
            {
                // suppress cancelations
            }
            finally
            {
                if (BudgetNotesDetail != null)
                {
                    BudgetNotesDetail.RemoveIsBusy();
                }
                else
                {
                    RemoveIsBusy();
                }
            }

            // A cancelled or empty fetch is replaced by a blank note, so a note view model is
            // always built and assigned, just as for a fetched note.
            if (tempBudgetNotesDetails == null)
            {
                tempBudgetNotesDetails = new BudgetSummaryNotesDetail();
            }

            if (tempBudgetNotesDetails != null)
            {
                BudgetSummaryNotesDetailViewModel tempBudgetSummaryViewModel = new BudgetSummaryNotesDetailViewModel(tempBudgetNotesDetails, base.NavigationContext, false);
                BudgetNotesDetail = tempBudgetSummaryViewModel;
            }

            // A stored note is shown read-only. A blank or missing note opens directly in edit
            // mode for users with rights.
            IsNoteEditable = (BudgetNotesDetail == null || string.IsNullOrWhiteSpace(BudgetNotesDetail.Notes)) && HasRights;
        }

        /// <summary>
        /// Method to fire on Cancel Note button of BudgetSummary
        /// </summary>
        private async void CancelEditNote()
        {
            // Cancelling discards unsaved text by fetching the stored note again, which also
            // recomputes IsNoteEditable.
            await GetBudgetOptionNotes(CreateCurrentCancelationToken());
        }

        /// <summary>
        /// Navigate to the budget analysis
        /// </summary>
        /// <param name="selectedItem">the Selected budget summary detail</param>
        private void NavigateToAnalysisBudget(BudgetSummaryDetail selectedItem)
        {
            // A null item is ignored. Otherwise the whole option detail and the clicked row's
            // account code are passed under the keys BudgetOptionDetail and ViewId to the budget
            // analysis navigation.
            if (selectedItem != null)
            {
                var param = new Dictionary<string, object>()
                {
                    { "BudgetOptionDetail",_budgetOptionDetail },
                    { "ViewId",selectedItem.AccountCode }
                };

                VMService.ModuleNavigationService.Budget.NavigateBudgetAnalysis(param);
            }

        }

        /// <summary>
        /// Method to fire on Edit Note button of BudgetSummary
        /// </summary>
        private void EditNote()
        {
            // Reopens the note for editing only when the user has rights.
            IsNoteEditable = HasRights;
        }

        /// <summary>
        /// Method to fire on save Note button of BudgetSummary
        /// </summary>
        private async void SaveNote()
        {
            // The record sent to the service combines the option id, the current note id and text,
            // and the fixed note type.
            var tempBudgetNotesDetails = new BudgetSummaryNotesDetail();
            bool isServiceSuccess = false;
            if (BudgetNotesDetail != null)
            {
                BudgetNotesDetail.AddIsBusy();
            }
            else
            {
                AddIsBusy();
            }

            // The current token is released so that the save call runs under a newly created one.
            ReleaseCurrentCancelationToken();
            try
            {
                tempBudgetNotesDetails.BudgetOptionId = _budgetOptionDetail.BudgetOptionId;
                tempBudgetNotesDetails.NoteId = BudgetNotesDetail.NoteId;
                tempBudgetNotesDetails.Notes = BudgetNotesDetail.Notes;
                tempBudgetNotesDetails.NoteType = _noteType;

                isServiceSuccess = await VMService.DataService.AccountsServiceCoreAPI.SaveBudgetSummaryNote(tempBudgetNotesDetails, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                // suppress cancelations
            }
            finally
            {
                if (BudgetNotesDetail != null)
                {
                    BudgetNotesDetail.RemoveIsBusy();
                }
                else
                {
                    RemoveIsBusy();
                }
            }

            // The success alert and the clearing of dirty state happen only when the service
            // returns true. A cancelled save shows nothing.
            if (isServiceSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Budget note saved successfully");
                this.ClearIsDirty();
            }

            // The note is fetched again whether or not the save succeeded, so the shown text and
            // edit state follow what the service returns.
            await GetBudgetOptionNotes(CreateCurrentCancelationToken());
        }
        #endregion Get/Save Budget Note

        #region Get Victualling,Misc cost
        /// <summary>
        /// Used to get the victualling cost
        /// </summary>
        private async Task GetVictuallingDetails(CancellationToken token)
        {
            List<BudgetVictuallingCost> tempBudgetVictuallingCost = new List<BudgetVictuallingCost>();
            try
            {
                // A cancelled call leaves the empty list in place, so the existing victualling
                // view model is kept.
                tempBudgetVictuallingCost = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetVictuallingCost(_budgetOptionDetail.BudgetOptionId, token);
            }
            catch (OperationCanceledException)
            {
                // suppress cancelations
            }

            if (tempBudgetVictuallingCost != null && tempBudgetVictuallingCost.Any())
            {
                // Only the first record returned is shown.
                BudgetVictuallingRate = new BudgetVictuallingCostViewModel(tempBudgetVictuallingCost.FirstOrDefault(), base.NavigationContext, false);
            }
        }

        #endregion

        #region GetSummaryDetails

        /// <summary>
        /// To fetch the summary details based on the budgetOptionId
        /// </summary>
        private async Task GetSummaryDetailsAsync()
        {
            // Called through OnSummaryDetailComplete after the summary collection has loaded.
            // General details are needed because their chart-of-account name becomes the
            // description of the total row.
            if (_budgetOptionDetail != null)
            {
                var tempSummaryDetailsList = new SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel>();
                AddIsBusy();
                BudgetOptionGeneralDetail generalDetails = null;
                try
                {
                    generalDetails =
                        await
                            VMService.DataService.AccountsServiceCoreAPI.GetGeneralDetailByBudgetId(new GetGeneralDetailByBudgetIdRequest { BudgetOptionId = _budgetOptionDetail.BudgetOptionId, IsCloneBudget = false }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    // suppress cancelations
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Nothing is built when general details could not be read or the summary
                // collection holds no rows. In that case IsColumnLoaded stays false.
                if (generalDetails != null)
                {
                    if (_budgetSummaryCollection != null && _budgetSummaryCollection.Any())
                    {
                        // Distinct non-null years in collection order. The first is used as the
                        // current budget year and the last as the final projection year, while
                        // rows are sorted by year only later, in the loop below.
                        var listofDistinctvalues = _budgetSummaryCollection.Where(x => x.Year != null).Select(x => x.Year).Distinct().ToList();
                        // The keys pair child id and invoice type. For example, child A with
                        // InvoiceType 2 gives "A|2", and a null InvoiceType gives "A|0".
                        var listofDistinctChildId = _budgetSummaryCollection.Where(x => !string.IsNullOrWhiteSpace(x.ChildId))
                                    .Select(x => x.ChildId + "|" + (x.InvoiceType.GetValueOrDefault()).ToString()).Distinct().ToList();

                        // Projection columns start hidden on every load. This assignment runs
                        // before GenerateColumns, which copies the flag into each new projection
                        // column.
                        IsProjectionCostVisible = false;
                        // With no years at all, the current budget year is 0.
                        _currentBudgetYear = listofDistinctvalues.Any() ? ((int)listofDistinctvalues.FirstOrDefault()) : 0;

                        if (_budgetOptionDetail != null)
                        {
                            NumberOfDaysInBudget = GetBudgetNumberOfDays(_budgetOptionDetail.BidBudgetMonth.GetValueOrDefault(), _currentBudgetYear);
                        }


                        // Columns must exist before rows are built, because each row wrapper
                        // receives ColumnList in its constructor.
                        GenerateColumns(_currentBudgetYear, listofDistinctvalues.LastOrDefault());

                        // The first row is a synthetic level-0 total row with identifier "1", year
                        // 0 and the chart-of-account name. Account rows follow with identifiers 2,
                        // 3 and so on, in year order.
                        int identifier = 1;
                        tempSummaryDetailsList.Add(new BudgetSummaryDetailWrapperViewModel(
                            new BudgetSummaryDetail { Description = generalDetails.ChartOfAccount, Level = 0, NodeType = 0, ChildId = "", Year = 0 },
                            base.NavigationContext, ColumnList, (identifier).ToString()));
                        identifier++;
                        foreach (var technicalCostSplitUp in _budgetSummaryCollection.OrderBy(x => x.Year))
                        {
                            var tempbudgetDetailItem = new BudgetSummaryDetailWrapperViewModel(
                                technicalCostSplitUp.Entity, base.NavigationContext, ColumnList, (identifier).ToString());
                            // For Budget8 options each row can ask this tab whether any
                            // distribution row has unsaved changes.
                            if (IsBudget8)
                            {
                                tempbudgetDetailItem.CheckForIsDirty += CheckForIsDirty;
                            }

                            tempSummaryDetailsList.Add(tempbudgetDetailItem);
                            identifier++;
                        }

                        // For each distinct child and invoice-type key, the first matching row is
                        // marked not deleted. Rows were added in year order, so that is the
                        // earliest year's row, and other rows with the same key keep the IsDeleted
                        // value they came with.
                        foreach (var childId in listofDistinctChildId)
                        {
                            if (tempSummaryDetailsList.Any(x => childId == x.ChildId + "|" + (x.InvoiceType.GetValueOrDefault()).ToString()))
                            {
                                tempSummaryDetailsList.FirstOrDefault(x => childId == x.ChildId + "|" + (x.InvoiceType.GetValueOrDefault()).ToString()).IsDeleted = false;
                            }
                        }

                        // The total row is forced visible, so it is always counted and later added
                        // to BudgetSummaryDetails.
                        if (tempSummaryDetailsList.Any(x => x.Level == 0))
                        {
                            tempSummaryDetailsList.Where(x => x.Level == 0).FirstOrDefault().IsDeleted = false;
                        }

                        //add/remove fi/nfi
                        tempSummaryDetailsList.Where(x => x.InvoiceType == 1 || x.InvoiceType == 2).ToList().ForEach(y => { y.Description = y.Description + (y.InvoiceType == 2 ? " (NFI)" : " (FI)"); });

                        //adjust sequence number for nfi
                        tempSummaryDetailsList.Where(x => x.InvoiceType == 2).ToList().ForEach(y => y.SequenceNumber = y.SequenceNumber * 3);


                        // Before this point, rows of invoice type 1 or 2 got " (FI)" or " (NFI)"
                        // appended, and NFI sequence numbers were tripled (4 becomes 12), which
                        // changes their place in the child ordering below. All totals are now
                        // zeroed and then recomputed.
                        OperationalLowTotal =
                            OperationalAverageTotal =
                                OperationalMedianTotal =
                                    OperationalHighTotal = PerMonthTotal = PerDayTotal = 0.00m;

                        // Only non-deleted level-1 rows count, across all years. Deeper rows are
                        // left out, so their costs are not added twice.
                        PerDayTotal = Convert.ToDecimal(tempSummaryDetailsList.Where(x => x.Level == 1 && x.IsDeleted == false).Select(x => x.PerDay).Sum());
                        PerMonthTotal = Convert.ToDecimal(tempSummaryDetailsList.Where(x => x.Level == 1 && x.IsDeleted == false).Select(x => x.PerMonth).Sum());
                        DeviationTotal = Convert.ToDecimal(tempSummaryDetailsList.Where(x => x.Level == 1 && x.IsDeleted == false).Select(x => x.Deviation).Sum());

                        OperationalLowTotal = Convert.ToDecimal(tempSummaryDetailsList.Where(x => x.Level == 1 && x.IsDeleted == false).Select(x => x.LowCost).Sum());
                        OperationalAverageTotal = Convert.ToDecimal(tempSummaryDetailsList.Where(x => x.Level == 1 && x.IsDeleted == false).Select(x => x.AvgCost).Sum());
                        OperationalMedianTotal = Convert.ToDecimal(tempSummaryDetailsList.Where(x => x.Level == 1 && x.IsDeleted == false).Select(x => x.MedianCost).Sum());
                        OperationalHighTotal = Convert.ToDecimal(tempSummaryDetailsList.Where(x => x.Level == 1 && x.IsDeleted == false).Select(x => x.HighCost).Sum());
                        // Restricted to the first budget year, so projection years do not inflate
                        // the current budget figure.
                        CurrentBudgetTotal = Convert.ToDecimal(tempSummaryDetailsList.Where(x => x.Level == 1 && x.IsDeleted == false && x.Year == _currentBudgetYear).Select(x => x.Amount ?? 0).Sum());

                        foreach (var node in tempSummaryDetailsList)
                        {
                            // NodeType is compared as a string with the enum key values.
                            // CrewOwnShip marks a row as crew, Management marks it as not crew,
                            // and other node types keep their IsCrew value.
                            if (Convert.ToString(node.NodeType).Equals(EnumsHelper.GetKeyValue(BudgetNodeType.CrewOwnShip)))
                            {
                                node.IsCrew = true;
                            }
                            else if (Convert.ToString(node.NodeType).Equals(EnumsHelper.GetKeyValue(BudgetNodeType.Management)))
                            {
                                node.IsCrew = false;
                            }

                            //cost for year
                            if (node.Level != 0)
                            {
                                // Each year column takes the Amount of the first row with the same
                                // child id and invoice type whose Year matches the column, or 0
                                // for a null Amount. For example, child A rows for Y and Y+1 fill
                                // both columns of every A row.
                                foreach (var tempCostColumn in node.Columns)
                                {
                                    //if has record for grid cell
                                    if (tempSummaryDetailsList.Any(x => x.ChildId == node.ChildId && Convert.ToString(x.Year) == tempCostColumn.Identifier && x.InvoiceType == node.InvoiceType))
                                    {
                                        tempCostColumn.CostValue = tempSummaryDetailsList
                                            .FirstOrDefault(x => Convert.ToString(x.ChildId).Equals(node.ChildId) && x.InvoiceType == node.InvoiceType && Convert.ToString(x.Year).Equals(tempCostColumn.Identifier))
                                            .Amount ?? 0;
                                    }
                                }
                                // Crew status is passed one level down to non-deleted direct
                                // children. Deeper levels inherit it only when their parent is
                                // visited earlier in list order.
                                if (node.IsCrew == true)
                                {
                                    tempSummaryDetailsList.Where(x => x.Level == (node.Level ?? 0) + 1 && Convert.ToString(x.ParentId).Equals(node.ChildId) && !x.IsDeleted).ToList().ForEach(x => x.IsCrew = true);
                                }

                                // The child split lists distinct non-deleted rows one level deeper
                                // whose ParentId equals this ChildId, ordered by NodeType and then
                                // SequenceNumber. The pie chart and the bar graph read this list.
                                node.ChildBaseTechnicalSplitUp = new SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel>();
                                node.ChildBaseTechnicalSplitUp.AddRange(tempSummaryDetailsList.Select(x => x)
                                   .Distinct().Where(x => x.Level == node.Level + 1 && x.ParentId == node.ChildId && !x.IsDeleted).OrderBy(x => x.NodeType).ThenBy(x => x.SequenceNumber).ToList());
                            }
                            else
                            {
                                // The total row receives the grand totals. Its Amount sums all
                                // non-deleted level-1 amounts over every year, skipping nulls,
                                // unlike CurrentBudgetTotal, which counts the first year only.
                                node.PerDay = PerDayTotal;
                                node.PerMonth = PerMonthTotal;
                                node.LowCost = OperationalLowTotal;
                                node.HighCost = OperationalHighTotal;
                                node.MedianCost = OperationalMedianTotal;
                                node.AvgCost = OperationalAverageTotal;
                                node.Amount = tempSummaryDetailsList.Where(x => x.Level == 1 && !x.IsDeleted).Select(x => x.Amount).Sum();
                                // The total row's children are all non-deleted level-1 rows, so
                                // selecting it charts every account.
                                node.ChildBaseTechnicalSplitUp = new SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel>();
                                node.ChildBaseTechnicalSplitUp.AddRange(tempSummaryDetailsList.Select(x => x)
                                                           .Distinct().Where(x => x.Level == node.Level + 1 && !x.IsDeleted)
                                                           .OrderBy(x => x.NodeType).ThenBy(x => x.SequenceNumber).ToList());
                            }
                        }

                        // Each column footer is the sum of that column's CostValue over
                        // non-deleted level-1 rows, shown in currency format and also stored as a
                        // number in the total row's matching column. For example, 100 and 250 in
                        // year Y give 350.
                        foreach (var column in ColumnList)
                        {
                            decimal footerTotal = 0;
                            //Column Total
                            tempSummaryDetailsList.Where(x => x.Level == 1 && !x.IsDeleted).ToList()
                                .ForEach(x => footerTotal += x.Columns.Where(y => y.Identifier == column.Identifier).Sum(y => y.CostValue));

                            column.FooterValue = Convert.ToString(
                                new CurrencyFormatConverter().Convert(footerTotal, null, null, null));
                            tempSummaryDetailsList.Where(x => x.Level == 0 && !x.IsDeleted).ToList().FirstOrDefault().Columns.Where(x => x.Identifier == column.Identifier).ToList()
                                .ForEach(y => y.CostValue = footerTotal);
                        }

                        // Marks the load as finished, which lets RefreshDataAfterUpdate react to
                        // Budget messages again.
                        IsColumnLoaded = true;

                        // Only the total row goes into the bound collection. Account rows are
                        // shown through its child split.
                        BudgetSummaryDetails.AddRange(tempSummaryDetailsList.Where(x => x.Level == 0 && !x.IsDeleted).Distinct().ToList());

                        if (BudgetSummaryDetails.Any())
                        {
                            // Selecting the total row runs the setter, which builds the pie chart
                            // and, for a posting row, fetches the distribution list. The bar graph
                            // is drawn afterward from the same row's children.
                            SelectedBudgetSummaryDetails = BudgetSummaryDetails.FirstOrDefault();
                            GenerateGraph(listofDistinctvalues);
                        }
                    }
                }
            }
        }

        #endregion
        #region Number of Days in Budget Calculation

        /// <summary>
        /// A month count of 12 gives a full year: 366 when the given year is a leap year, otherwise
        /// 365. Any other count is taken as 30 days per month, so 6 gives 180 and 0 gives 0.
        /// </summary>
        private int GetBudgetNumberOfDays(decimal budgetMonth, int budgetYear)
        {
            decimal budgetNumberOfDays = 365;
            if (budgetMonth == 12)
            {
                if (DateTime.IsLeapYear(budgetYear))
                {
                    budgetNumberOfDays = 366;
                }
            }
            else
            {
                budgetNumberOfDays = (budgetMonth) * 30;
            }
            return Convert.ToInt32(budgetNumberOfDays);
        }

        #endregion
        /// <summary>
        /// Handler given to Budget8 rows. It is true when any loaded distribution row is dirty, and
        /// false when the list is null or empty.
        /// </summary>
        private bool CheckForIsDirty()
        {
            return this.BudgetDistributionDetails != null && this.BudgetDistributionDetails.Any(x => x.IsDirty);
        }
        /// <summary>
        /// Method to Get BudgetSummaryDetails
        /// </summary>
        private async void GetSummaryDetails()
        {
            // An async void wrapper, so the event handler OnSummaryDetailComplete can start the
            // async build without awaiting it.
            await GetSummaryDetailsAsync();
        }
        #region plot graph
        /// <summary>
        /// Creates five new series on every call, one point per child of the selected row, labelled
        /// with the child's description. Values are divided by one million and rounded to 2 places,
        /// so a high cost of 2,345,678 plots as 2.35.
        /// </summary>
        private void GenerateGraph(List<int?> listofDistinctvalues)
        {
            LowCostDataCollection = new SpecialisedObservableCollection<BarPlotInfo>();
            MedianCostDataCollection = new SpecialisedObservableCollection<BarPlotInfo>();
            AvgCostDataCollection = new SpecialisedObservableCollection<BarPlotInfo>();
            HighCostDataCollection = new SpecialisedObservableCollection<BarPlotInfo>();


            CurrentBudgetCostDataCollection = new SpecialisedObservableCollection<BarPlotInfo>();


            if (SelectedBudgetSummaryDetails != null)
            {
                foreach (var item in SelectedBudgetSummaryDetails.ChildBaseTechnicalSplitUp)
                {
                    AvgCostDataCollection.Add(new BarPlotInfo
                    {
                        CategoryBinding = item.Description,
                        ValueBinding = Math.Round(item.AvgCost.Value / 1000000, 2)
                    });
                    MedianCostDataCollection.Add(new BarPlotInfo
                    {
                        CategoryBinding = item.Description,
                        ValueBinding = Math.Round(item.MedianCost.Value / 1000000, 2)
                    });
                    HighCostDataCollection.Add(new BarPlotInfo
                    {
                        CategoryBinding = item.Description,
                        ValueBinding = Math.Round(item.HighCost.Value / 1000000, 2)
                    });
                    LowCostDataCollection.Add(new BarPlotInfo
                    {
                        CategoryBinding = item.Description,
                        ValueBinding = Math.Round(item.LowCost.Value / 1000000, 2)
                    });

                    // The current-budget point reads the child's column whose identifier is the
                    // first year in the list. With first year Y it reads column "Y".
                    CurrentBudgetCostDataCollection.Add(new BarPlotInfo
                    {
                        CategoryBinding = item.Description,
                        ValueBinding = Math.Round(Convert.ToDecimal(item.Columns.Where(x => x.Identifier.Equals(listofDistinctvalues.FirstOrDefault().ToString())).FirstOrDefault().CostValue) / 1000000, 2)
                    });
                }
            }

            // The axis maximum is the larger of the highest high-cost point and the highest
            // current-budget point. With no high-cost points, only the current-budget series is
            // used.
            decimal majorMaximumstep = 0;
            if (HighCostDataCollection.Any() && CurrentBudgetCostDataCollection.Any())
            {
                if (HighCostDataCollection.Max(x => x.ValueBinding) >= (CurrentBudgetCostDataCollection.Max(x => x.ValueBinding)))
                {
                    majorMaximumstep = HighCostDataCollection.Max(x => x.ValueBinding);
                }
                else
                {
                    majorMaximumstep = CurrentBudgetCostDataCollection.Max(x => x.ValueBinding);
                }
            }
            else
            {
                majorMaximumstep = CurrentBudgetCostDataCollection.Any() ? CurrentBudgetCostDataCollection.Max(x => x.ValueBinding) : 0;
            }

            // The maximum is rounded up, then raised to the next even number if needed, and the
            // step is one eighth of it. For example, 2.35 becomes 3, then 4, giving a step of 0.5,
            // and 5.1 becomes 6, giving 0.75.
            majorMaximumstep = Math.Ceiling(majorMaximumstep) % 2 == 0 ? Math.Ceiling(majorMaximumstep) : Math.Ceiling(majorMaximumstep) + 1;
            MajorStep = majorMaximumstep / 8;
        }

        #endregion

        #region GetDesignTime

        /// <summary>
        /// Method to get the Design timedata
        /// </summary>
        private void GetDesignTimeData()
        {
            // Fills one sample crew row and fixed totals so the designer has something to show.
            int amount = 10000;
            BudgetSummaryDetails.Add(new BudgetSummaryDetailWrapperViewModel { Description = "Crew", PerDay = 100, PerMonth = 1000, Amount = amount });
            PerDayTotal = 130000;
            PerMonthTotal = 130000000;
        }

        #endregion

        #region GenerateColumns

        /// <summary>
        /// Method to add Generic Columns
        /// </summary>
        /// <param name="bidBudgetYear">Current year of Budget</param>
        /// <param name="projectionYear">Last year of Projection</param>
        private void GenerateColumns(int? bidBudgetYear, int? projectionYear)
        {
            // An existing list is cleaned and cleared rather than replaced, so anything bound to
            // ColumnList keeps the same instance.
            if (ColumnList == null)
            {
                ColumnList = new SpecialisedObservableCollection<CostsGenericColumn>();
            }
            else
            {
                ColumnList.Cleanup();
                ColumnList.Clear();
            }

            // A null first year leaves the list empty and the projection checkbox unchanged.
            if (bidBudgetYear != null)
            {
                string _columntHeader;
                int bidBudgetYearTotal = (int)bidBudgetYear;
                _columntHeader = "CURRENT\nBUDGET (" + bidBudgetYearTotal + ")";
                string headerGroupText = "";
                string headerGroupName = "";
                CurrentBudgetHeader = _columntHeader;

                // The current-budget column is created hidden, and the IsProjectionCostVisible
                // setter never changes it.
                ColumnList.Add(new CostsGenericColumn(base.NavigationContext)
                {
                    Identifier = bidBudgetYearTotal.ToString(),
                    Header = _columntHeader,
                    HeaderGroupName = headerGroupName,
                    HeaderGroupText = headerGroupText,
                    ContentTemplate = "GenericBudgetAccountCostTemplate",
                    FooterStyle = "GridViewDataColumnFooterStyle",
                    FooterValue = "0",
                    IsColumnVisible = false
                });

                // Adds one projection column per following year up to and including the last year.
                // With Y and Y+2 this gives columns Y, Y+1 and Y+2, the last two headed "(Y+1)"
                // and "(Y+2)" under the group "PROJECTION COST". A null last year adds none.
                for (int i = bidBudgetYearTotal + 1; i <= projectionYear; i++)
                {
                    _columntHeader = i + "";
                    headerGroupName = "PROJECTION COST  ";
                    headerGroupText = "PROJECTION COST  ";

                    ColumnList.Add(new CostsGenericColumn(base.NavigationContext)
                    {
                        Identifier = i + "",
                        Header = "(" + _columntHeader + ")",
                        HeaderGroupName = headerGroupName,
                        HeaderGroupText = headerGroupText,
                        ContentTemplate = "GenericBudgetAccountCostTemplate",
                        FooterStyle = "GridViewDataColumnFooterStyle",
                        FooterValue = "0",
                        IsColumnVisible = IsProjectionCostVisible
                    });
                }

                // the checkbox to disable if nominal budget not added
                IsProjectionCheckboxEnable = !((bidBudgetYearTotal + 1) > projectionYear) ? true : false;
            }
        }
        #endregion GenerateColumns
        #region OnSummaryDetailComplete
        /// <summary>
        /// Method to execute after complete execution of Summary Details
        /// </summary>
        private void OnSummaryDetailComplete()
        {
            // GetSummaryDetails is not awaited, so this busy mark, set before the collection
            // refresh, is released while the build may still be running. The build sets its own
            // busy mark around the general-detail fetch.
            GetSummaryDetails();
            RemoveIsBusy();
        }
        #endregion OnSummaryDetailComplete
        #region Budget Distribution

        /// <summary>
        /// To set budget distribution details
        /// </summary>
        /// <returns>Task of operation</returns>
        private async Task SetBudgetDistributionDetailsListAsync(string budgetOptionId, string accountCodeid)
        {
            // Each fetch releases the current token and creates a new one for itself.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            List<BudgetDistributionDetailResponse> budgetDistributionDetails = null;

            var budgetDistributionDetailRequest = new BudgetDistributionDetailRequest
            {
                BudgetOptionId = budgetOptionId,
                AccountCodeId = accountCodeid
            };

            // Busy state is shown on the distribution grid only, not on the whole tab.
            BudgetDistributionDetails.AddIsBusy();
            try
            {
                budgetDistributionDetails = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetDistributionDetails(budgetDistributionDetailRequest, token);
            }
            catch (OperationCanceledException)
            {
                // suppress cancelations
            }
            finally
            {
                BudgetDistributionDetails.RemoveIsBusy();
            }

            // Old rows are reset only after the fetch returns, so the previous list stays visible
            // while loading, and an empty or cancelled fetch leaves the grid empty.
            if (BudgetDistributionDetails != null && BudgetDistributionDetails.Any())
            {
                BudgetDistributionDetails.Reset();
            }

            // Budget yearly distribution Fill up
            if (budgetDistributionDetails != null && budgetDistributionDetails.Any())
            {
                // The first month of the financial year, or January when no start date was
                // supplied.
                int startMonth = _coyFinYearStart == DateTime.MinValue ? 1 : _coyFinYearStart.Month;

                // Rotates the months so the list starts at the start month. With start month 4,
                // SortOrder 4 maps to 0, 12 to 8, 1 to 9 and 3 to 11.
                budgetDistributionDetails = budgetDistributionDetails
                    .OrderBy(x => (x.SortOrder - startMonth + 12) % 12)
                    .ToList();

                // Months are dated from the current budget year, and the year goes up each time
                // the month number drops, as from 12 to 1. With start month 4 in year Y, the rows
                // run from April Y to March Y+1.
                int runningYear = _currentBudgetYear; // base year of budget
                int previousMonth = startMonth;
                var orderedList = new List<BudgetDistributionDetailResponseViewModel>();
                foreach (var x in budgetDistributionDetails)
                {
                    int currentMonth = x.SortOrder;

                    // Cross-year rule:
                    // if current month number is smaller than previous -> we passed year boundary
                    if (currentMonth < previousMonth)
                        runningYear++;

                    DateTime periodDate = new DateTime(runningYear, currentMonth, 1);

                    // Each row gets the base year, the selected row amount as its principal,
                    // callbacks that recompute the totals here, and a label made of the month
                    // abbreviation and year. Its daily amount is the monthly amount over the days
                    // in that month, so 3,000 in April gives 100.
                    var vm = new BudgetDistributionDetailResponseViewModel(x, base.NavigationContext, false)
                    {
                        BudgetYear = _currentBudgetYear,
                        PrincipalAmount = Convert.ToDecimal(SelectedBudgetSummaryDetails.Amount),
                        PercentageChanged = OnPercentageChange,
                        AmountChanged = OnDistributionAmountChanged,
                        PeriodDisplay = periodDate.ToString("MMM yyyy"),
                        DailyAmount = x.DistributionAmount / DateTime.DaysInMonth(periodDate.Year, periodDate.Month)
                    };

                    // previousMonth is updated after each row, so the year-boundary check always
                    // compares neighbouring months in rotated order.
                    orderedList.Add(vm);
                    previousMonth = currentMonth;
                }
                BudgetDistributionDetails.AddRange(orderedList);


                // Totals use the same rounding as OnPercentageChange and
                // OnDistributionAmountChanged, so the first display matches later recomputations.
                BudgetDailyDistributionPecentageTotal = Math.Round(BudgetDistributionDetails.Sum(x => x.Percentage) ?? 0, 2);
                BudgetDailyDistributionMonthlyTotal = Math.Round(BudgetDistributionDetails.Sum(x => x.DistributionAmount) ?? 0, 2);
                BudgetDailyDistributionDailyTotal = Math.Round(BudgetDistributionDetails.Sum(x => x.DailyAmount) ?? 0, 2);
                IsDistributionListEditable = false;
                BudgetDistributionDetails.ToList().ForEach(x => x.SetStartMarkDirty());

                //to set default distribution for zero principal amount
                if (SelectedBudgetSummaryDetails.Amount == 0.00M)
                {
                    // When the selected row amount is zero, the fetched rows are discarded and all
                    // three totals set to zero, leaving an empty grid.
                    BudgetDistributionDetails.Reset();
                    BudgetDailyDistributionPecentageTotal = 0.00M;
                    BudgetDailyDistributionMonthlyTotal = 0.00M;
                    BudgetDailyDistributionDailyTotal = 0.00M;
                }
            }
        }

        /// <summary>
        /// Method triggered when percentage changed
        /// </summary>
        private void OnPercentageChange()
        {
            // Invoked by a distribution row after its percentage changes. All three totals are
            // recomputed from every row, not only from the changed one.
            if (BudgetDistributionDetails != null && BudgetDistributionDetails.Any())
            {
                BudgetDailyDistributionPecentageTotal = Math.Round(BudgetDistributionDetails.Sum(x => x.Percentage) ?? 0, 2);
                BudgetDailyDistributionMonthlyTotal = Math.Round(BudgetDistributionDetails.Sum(x => x.DistributionAmount) ?? 0, 2);
                BudgetDailyDistributionDailyTotal = Math.Round(BudgetDistributionDetails.Sum(x => x.DailyAmount) ?? 0, 2);
            }
        }

        /// <summary>
        /// Method triggered when monthly distribution amount changed 
        /// </summary>
        private void OnDistributionAmountChanged()
        {
            // Invoked by a distribution row after its monthly amount changes. It recomputes the
            // same three totals as OnPercentageChange.
            if (BudgetDistributionDetails != null && BudgetDistributionDetails.Any())
            {
                BudgetDailyDistributionPecentageTotal = Math.Round(BudgetDistributionDetails.Sum(x => x.Percentage) ?? 0, 2);
                BudgetDailyDistributionMonthlyTotal = Math.Round(BudgetDistributionDetails.Sum(x => x.DistributionAmount) ?? 0, 2);
                BudgetDailyDistributionDailyTotal = Math.Round(BudgetDistributionDetails.Sum(x => x.DailyAmount) ?? 0, 2);
            }

            // Unlike a percentage change, an amount change also re-queries the commands, so the
            // save command's CanSave reflects the dirty navigation context.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Method to update report inclusion and dates 
        /// </summary>
        /// <param name="value">Should the report be included or not</param>
        public void UpdateIncludeMonthlyDistrReport(bool value, DateTime start, DateTime end)
        {
            // Writes the fields directly, without change notification or a reload. A new start
            // month takes effect at the next distribution fetch.
            this._includeMonthlyDistrReport = value;
            this._coyFinYearStart = start;
            this._coyFinYearEnd = end;
        }
        #region Edit, Save&Cancel Distribution List

        /// <summary>
        /// Method triggered to edit distribution list
        /// </summary>
        private void EditDistributionList()
        {
            // Edit mode needs a loaded, non-empty list and a selected posting row; otherwise edit
            // mode is switched off.
            IsDistributionListEditable = BudgetDistributionDetails != null && BudgetDistributionDetails.Any() && SelectedBudgetSummaryDetails != null && SelectedBudgetSummaryDetails.IsPosting;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Method to raise command changes
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Reading each command property creates the command on first use. Each command then
            // re-queries its can-execute state, which for save is CanSave.
            if (EditDistributionListCommand != null)
            {
                EditDistributionListCommand.RaiseCanExecuteChanged();
            }

            if (SaveDistributionListCommand != null)
            {
                SaveDistributionListCommand.RaiseCanExecuteChanged();
            }

            if (CancelDistributionListCommand != null)
            {
                CancelDistributionListCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Method to check if the data can be save
        /// </summary>
        private bool CanSave()
        {
            // Save is enabled whenever the navigation context is dirty, whatever change made it
            // dirty.
            return base.NavigationContext != null && base.NavigationContext.IsDirty;
        }

        /// <summary>
        /// Method triggered to save distribution list
        /// </summary>
        private void SaveDistributionList()
        {
            // Nothing happens unless at least one row is dirty. The save then runs without being
            // awaited, hence the suppressed warning.
            if (BudgetDistributionDetails != null && BudgetDistributionDetails.Any(x => x.IsDirty))
            {
#pragma warning disable 4014
                SaveDistributionListAsync();
#pragma warning restore 4014
            }
        }

        /// <summary>
        /// Method to save distribution list_
        /// </summary>
        private async Task SaveDistributionListAsync()
        {
            // The monthly total, rounded to 2 places, must equal the selected row amount exactly.
            // For example, a total of 999.994 rounds to 999.99 and is rejected against an amount
            // of 1000.
            if (Decimal.Round(BudgetDailyDistributionMonthlyTotal, 2) == SelectedBudgetSummaryDetails.Amount)
            {
                var isSuccess = false;

                if (BudgetDistributionDetails != null && BudgetDistributionDetails.Any())
                {
                    // The entities of all rows are sent, not just the dirty ones.
                    List<BudgetDistributionDetailResponse> distributionListToSave =
                        BudgetDistributionDetails.Select(x => x.Entity).ToList();

                    ReleaseCurrentCancelationToken();
                    CancellationToken cancellationToken = CreateCurrentCancelationToken();

                    BudgetDistributionDetails.AddIsBusy();
                    try
                    {
                        isSuccess = await VMService.DataService.AccountsServiceCoreAPI.SaveBudgetDistributionDetails(
                            distributionListToSave, cancellationToken);
                    }
                    catch (OperationCanceledException)
                    {
                        // suppress cancelations
                    }
                    finally
                    {
                        BudgetDistributionDetails.RemoveIsBusy();
                    }
                }

                // A cancelled save leaves isSuccess false, so it shows the error alert.
                if (isSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Distribution details saved successfully.");
                    IsDistributionListEditable = false;

                    if (BudgetDistributionDetails != null)
                    {
                        // The reload is not awaited. Dirty flags are cleared at once on the
                        // current rows, and the reload later replaces those rows.
                        var tempDet = SetBudgetDistributionDetailsListAsync(_budgetOptionDetail.BudgetOptionId,
                            SelectedBudgetSummaryDetails.AccountCode);
                        BudgetDistributionDetails.ToList().ForEach(x => x.ClearIsDirty());
                    }
                    // Both this view model's and the context's dirty state are cleared. The
                    // command refresh below then disables save through CanSave.
                    this.ClearIsDirty();
                    if (base.NavigationContext.IsDirty)
                    {
                        base.NavigationContext.ClearIsDirty();
                    }

                    RaiseCommandChanges();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Error occured while saving the distribution details");
                }
            }
            else
            {
                // When the totals do not match, nothing is sent and the list stays in its current,
                // possibly editable, state.
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Total yearly distribution does not match the allocated budget for the year.");
                return;
            }
        }

        /// <summary>
        /// Method triggered to cancel distribution list
        /// </summary>
        private void CancelDistributionList()
        {
            // Asks for confirmation only when some row is dirty. A confirmed cancel, or a cancel
            // with no changes, reloads the list and clears dirty state.
            if (BudgetDistributionDetails != null && BudgetDistributionDetails.Any(x => x.IsDirty))
            {
                VMService.DialogService.Confirm(
                    "Are you sure you want to cancel the current operation? Unsaved data will be lost.",
                    (obj) =>
                    {
                        // The callback value is a nullable bool, and only an explicit true goes
                        // ahead.
                        if (obj != null && obj.Value)
                        {
                            ClearDirtyNavigationContext();
                        }
                    });
            }
            else
            {
                ClearDirtyNavigationContext();
            }
        }

        /// <summary>
        /// Method to clear dirty navigation context
        /// </summary>
        private void ClearDirtyNavigationContext()
        {
            // Unsaved edits are discarded by reloading from the service, for posting rows only.
            // The reload turns edit mode off when rows come back.
            if (this._budgetOptionDetail != null && SelectedBudgetSummaryDetails != null && SelectedBudgetSummaryDetails.IsPosting)
            {
                var tempDet = SetBudgetDistributionDetailsListAsync(_budgetOptionDetail.BudgetOptionId,
                        SelectedBudgetSummaryDetails.AccountCode);
                DistributionDetailsHeader = SelectedBudgetSummaryDetails.AccountCode + " - " + SelectedBudgetSummaryDetails.Description;
            }

            if (base.NavigationContext != null)
            {
                // Calls ClearIsDirty until the context reports that it is no longer dirty, then
                // clears this view model's own flag.
                while (base.NavigationContext.IsDirty)
                {
                    base.NavigationContext.ClearIsDirty();
                }

                this.ClearIsDirty();
            }
        }

        #endregion

        #endregion
        #region Refresh
        /// <summary>
        /// Performs filter based on the current state
        /// </summary>
        /// <param name="parameter">The state</param>
        public override async void Refresh(object parameter)
        {
            // This busy mark is released by OnSummaryDetailComplete once the summary collection
            // finishes loading.
            AddIsBusy();
            IsNoteEditable = HasRights;

            // An empty note model is set first, so GetBudgetOptionNotes shows its busy state on
            // the note area.
            BudgetNotesDetail = new BudgetSummaryNotesDetailViewModel();
            this.BudgetSummaryDetails = new SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel>();
            _budgetSummaryCollection = new BudgetSummaryDetailCollectionViewModel(base.NavigationContext);
            // Uses the same management-type-based filters as RefreshDataAfterUpdate.
            _budgetSummaryCollection.SetFilters(_budgetOptionDetail.BudgetOptionId, string.IsNullOrWhiteSpace(_budgetOptionDetail.ManagementTypeId) || !EnumsHelper.GetKeyValue(ManagementType.OwnShip).Equals(_budgetOptionDetail.ManagementTypeId) ? BudgetNodeType.Technical : BudgetNodeType.CrewOwnShip, string.IsNullOrWhiteSpace(_budgetOptionDetail.ManagementTypeId) || !EnumsHelper.GetKeyValue(ManagementType.OwnShip).Equals(_budgetOptionDetail.ManagementTypeId) ? "50" : "5", null, true, false);
            _budgetSummaryCollection.OnRefreshComplete += OnSummaryDetailComplete;
            _budgetSummaryCollection.Refresh();
            // IsColumnLoaded stays false until the build ends, so Budget refresh messages are
            // ignored in the meantime.
            IsColumnLoaded = false;
            // A new token is shared by the victualling and note fetches. Each of those methods
            // handles its own cancellation.
            ReleaseCurrentCancelationToken();
            var tokenSource = CreateCurrentCancelationToken();

            await Task.WhenAll(GetVictuallingDetails(tokenSource), GetBudgetOptionNotes(tokenSource));

            if (this._budgetOptionDetail != null)
            {
                // Projection cost rights are granted only to options that are not Budget8.
                HasRightToShowProjectionCost = !this._budgetOptionDetail.BidRequestType.Equals(BudgetBidRequestType.Budget8);
            }

            if (this._budgetOptionDetail != null)
            {
                IsBudget8 = this._budgetOptionDetail.BidRequestType.Equals(BudgetBidRequestType.Budget8);
            }
            // Base refresh handling runs only after the victualling and note fetches have
            // completed.
            base.Refresh(parameter);
        }

        protected override void OnSelected()
        {
            // Reports the new selection state to the owner's callback before the base handling
            // runs.
            if (_onTabSelectionChange != null)
            {
                _onTabSelectionChange(base.IsSelected);
            }
            base.OnSelected();
        }

        protected override void OnUnSelected()
        {
            // Reports the unselected state to the owner's callback before the base handling runs.
            if (_onTabSelectionChange != null)
            {
                _onTabSelectionChange(base.IsSelected);
            }
            base.OnUnSelected();
        }
        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Unregistered first, so a Budget message cannot start a reload during teardown.
            Messenger.Default.Unregister<RefreshSource>(this, RefreshSummary);

            if (BudgetSummaryDetails != null)
            {
                BudgetSummaryDetails.Cleanup();
                BudgetSummaryDetails = null;
            }

            if (BudgetVictuallingRate != null)
            {
                BudgetVictuallingRate.Cleanup();
                BudgetVictuallingRate = null;
            }

            // Setting the selection to null runs its setter, which resets the distribution list
            // before that list is cleaned up further down.
            if (SelectedBudgetSummaryDetails != null)
            {
                SelectedBudgetSummaryDetails.Cleanup();
                SelectedBudgetSummaryDetails = null;
            }

            if (ColumnList != null)
            {
                ColumnList.Clear();
                ColumnList.Cleanup();
                ColumnList = null;
            }

            if (PieChartViewModel != null)
            {
                PieChartViewModel.Cleanup();
                PieChartViewModel = null;
            }

            // This tab cleans up the option detail it was given in its constructor, so later calls
            // that read it cannot run after Cleanup.
            if (_budgetOptionDetail != null)
            {
                _budgetOptionDetail.Cleanup();
                _budgetOptionDetail = null;
            }

            if (LowCostDataCollection != null)
            {
                LowCostDataCollection.Cleanup();
                LowCostDataCollection = null;
            }

            if (HighCostDataCollection != null)
            {
                HighCostDataCollection.Cleanup();
                HighCostDataCollection = null;
            }

            if (AvgCostDataCollection != null)
            {
                AvgCostDataCollection.Cleanup();
                AvgCostDataCollection = null;
            }

            if (MedianCostDataCollection != null)
            {
                MedianCostDataCollection.Cleanup();
                MedianCostDataCollection = null;
            }

            if (CurrentBudgetCostDataCollection != null)
            {
                CurrentBudgetCostDataCollection.Cleanup();
                CurrentBudgetCostDataCollection = null;
            }

            if (BudgetNotesDetail != null)
            {
                BudgetNotesDetail.Cleanup();
                BudgetNotesDetail = null;
            }

            if (ExternalDataList != null)
            {
                ExternalDataList.Cleanup();
                ExternalDataList = null;
            }

            if (_budgetSummaryCollection != null)
            {
                // The completion handler is detached before cleanup, so a late completion cannot
                // start a summary build on a torn-down tab.
                _budgetSummaryCollection.OnRefreshComplete -= OnSummaryDetailComplete;
                _budgetSummaryCollection.Cleanup();
                _budgetSummaryCollection = null;
            }

            if (this.BudgetDistributionDetails != null)
            {
                this.BudgetDistributionDetails.Cleanup();
                this.BudgetDistributionDetails = null;
            }

            // Command fields are nulled, but the command properties would create new commands if
            // they were read afterward.
            _saveNoteCommand = null;
            _cancelEditNoteCommand = null;
            _editNoteCommand = null;
            _analysisBugdetCommand = null;

            _editDistributionListCommand = null;
            _saveDistributionListCommand = null;
            _cancelDistributionListCommand = null;

            _onTabSelectionChange = null;

            // Base cleanup runs last, after every member of this class has been released.
            base.Cleanup();
        }

		#endregion Cleanup
	}
}
