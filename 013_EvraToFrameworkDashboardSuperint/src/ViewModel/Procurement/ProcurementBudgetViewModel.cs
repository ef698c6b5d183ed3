namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement
{
    using System.Collections.ObjectModel;
    using System;
    using System.Linq;
    using System.Windows.Input;

    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;

    using Microsoft.Practices.Prism.PubSubEvents;

    using EvraTo.Contracts.Custom.ProcurementAndBudget;

    using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
    using EvraTo.Framework.Dashboard.Superintendent.Model;
    using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using System.Threading.Tasks;
    using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;

    /// <summary>
    /// ProcurementBudgetViewModel class.
    /// </summary>
    public class ProcurementBudgetViewModel : TileViewModel
    {
        /// <summary>
        /// identifier.
        /// </summary>
        private int _typeId;

        /// <summary>
        /// is initialised.
        /// </summary>
        private bool _isInitialised;

        /// <summary>
        /// is over budget vessel count click.
        /// </summary>
        private bool _isOverBudgetCountClick;

        /// <summary>
        /// is under budget vessel count click.
        /// </summary>
        private bool _isUnderBudgetCountClick;

        /// <summary>
        /// is all vessel count click.
        /// </summary>
        private bool _isAllCountClick;

        /// <summary>
        /// is draft budget vessel count click.
        /// </summary>
        private bool _isDraftBudgetClick;

        /// <summary>
        /// is missing budget vessel count click.
        /// </summary>
        private bool _isMissingBudgetClick;

        /// <summary>
        /// event aggregator.
        /// </summary>
        private readonly IEventAggregator _eventAggregator;

        /// <summary>
        /// parameter.
        /// </summary>
        private DashboardContentParameters _parameter;

        /// <summary>
        /// all vessel count.
        /// </summary>
        private int _allVesselCount;

        /// <summary>
        /// under budget vessel count.
        /// </summary>
        private int _underBudgetVesselCount;

        /// <summary>
        /// over budget vessel count.
        /// </summary>
        private int _overBudgetVesselCount;

        /// <summary>
        /// draft budget vessel count.
        /// </summary>
        private int _draftBudgetVesselCount;

        /// <summary>
        /// missing budget vessel count.
        /// </summary>
        private int _missingBudgetVesselCount;

        /// <summary>
        /// To date.
        /// </summary>
        private DateTime _toDate;

        /// <summary>
        /// display date.
        /// </summary>
        private string _displayDate;

        /// <summary>
        /// chart data.
        /// </summary>
        private ObservableCollection<StackParent> _chartData;

        /// <summary>
        /// selected item.
        /// </summary>
        private OperatingCosts _selectedItem;

        /// <summary>
        /// Vessels field hold list of all vessels.
        /// </summary>
        private ObservableCollection<OperatingCostsResponse> _vessels;

        /// <summary>
        /// is draft status.
        /// </summary>
        private bool _isDraftStatus;

        /// <summary>
        /// donut data.
        /// </summary>
        private ObservableCollection<DoughnutChartData> _donutData;

        /// <summary>
        /// bar series data.
        /// </summary>
        private ObservableCollection<OperatingCostBarChart> _barSeriesData;

        /// <summary>
        /// info
        /// </summary>
        private OperatingCostPerVessel _info;

        /// <summary>
        /// single vessel budget command.
        /// </summary>
        private RelayCommand<object> _singleVesselBudgetCommand;

        /// <summary>
        /// overbudget vessel count command.
        /// </summary>
        private RelayCommand _overBudgetVesselCountCommand;

        /// <summary>
        /// underbudget vessel count command.
        /// </summary>
        private RelayCommand _underBudgetVesselCountCommand;

        /// <summary>
        /// draftbudget vessel count command.
        /// </summary>
        private RelayCommand _draftBudgetVesselCountCommand;

        /// <summary>
        /// missingbudget vessel count command.
        /// </summary>
        private RelayCommand _missingBudgetVesselCountCommand;

        /// <summary>
        /// all vessel count command.
        /// </summary>
        private RelayCommand _allVesselCountCommand;

        /// <summary>
        /// back month command.
        /// </summary>
        private RelayCommand _backMonthCommand;

        /// <summary>
        /// forward month command.
        /// </summary>
        private RelayCommand _forwardMonthCommand;

        /// <summary>
        /// gets or sets todate old value.
        /// </summary>
        public DateTime _toDateOldValue { get; set; }

        /// <summary>
        /// Gets or sets AllVesselCount.
        /// </summary>
        public int AllVesselCount
        {
            get
            {
                return _allVesselCount;
            }

            set
            {
                this.Set(() => this.AllVesselCount, ref this._allVesselCount, value);
            }
        }

        /// <summary>
        /// Gets or sets UnderBudgetVesselCount.
        /// </summary>
        public int UnderBudgetVesselCount
        {
            get
            {
                return _underBudgetVesselCount;
            }

            set
            {
                this.Set(() => this.UnderBudgetVesselCount, ref this._underBudgetVesselCount, value);
            }
        }

        /// <summary>
        /// Gets or sets OverBudgetVesselCount.
        /// </summary>
        public int OverBudgetVesselCount
        {
            get
            {
                return _overBudgetVesselCount;
            }

            set
            {
                this.Set(() => this.OverBudgetVesselCount, ref this._overBudgetVesselCount, value);
            }
        }

        /// <summary>
        /// Gets or sets DraftBudgetVesselCount.
        /// </summary>
        public int DraftBudgetVesselCount
        {
            get
            {
                return _draftBudgetVesselCount;
            }

            set
            {
                this.Set(() => this.DraftBudgetVesselCount, ref this._draftBudgetVesselCount, value);
            }
        }

        /// <summary>
        /// Gets or sets MissingBudgetVesselCount.
        /// </summary>
        public int MissingBudgetVesselCount
        {
            get
            {
                return _missingBudgetVesselCount;
            }

            set
            {
                this.Set(() => this.MissingBudgetVesselCount, ref this._missingBudgetVesselCount, value);
            }
        }

        /// <summary>
        /// is single vessel selected.
        /// </summary>
        public bool IsSingleVesselSelected { get; set; }

        /// <summary>
        /// Gets or sets todate.
        /// </summary>
        public DateTime ToDate
        {
            get
            {
                return _toDate;
            }

            set
            {
                // Records the value being replaced before Set runs, so the refresh check can tell
                // whether the month moved since the previous assignment. Moving this after Set
                // would make the old and new values always equal.
                _toDateOldValue = ToDate;
                this.Set(() => this.ToDate, ref this._toDate, value);
                // The forward command's availability depends on ToDate, so it has to be re-queried
                // after every change or the arrow stays in its previous enabled state.
                ForwardMonthCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets or sets displaydate.
        /// </summary>
        public string DisplayDate
        {
            get
            {
                return _displayDate;
            }

            set
            {
                this.Set(() => this.DisplayDate, ref this._displayDate, value);
            }
        }

        /// <summary>
        /// Gets the MonthList.
        /// </summary>
        public MonthListViewModel MonthList { get; private set; }

        /// <summary>
        /// Gets or sets the chartdata.
        /// </summary>
        public ObservableCollection<StackParent> ChartData
        {
            get
            {
                return this._chartData;
            }

            set
            {
                this.Set<ObservableCollection<StackParent>>(ref this._chartData, value, "ChartData");
            }
        }

        /// <summary>
        /// Gets or sets the selectedItem.
        /// </summary>
        public OperatingCosts SelectedItem
        {
            get
            {
                return _selectedItem;
            }

            set
            {
                this.Set(() => this.SelectedItem, ref this._selectedItem, value);
            }
        }

        /// <summary>
        /// Gets or sets the Vessels.
        /// </summary>
        public ObservableCollection<OperatingCostsResponse> Vessels
        {
            get
            {
                return _vessels;
            }

            set
            {
                this.Set(() => this.Vessels, ref this._vessels, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the selected is draft budget status.
        /// </summary>
        public bool IsDraftStatus
        {
            get
            {
                return _isDraftStatus;
            }

            set
            {
                this.Set(() => this.IsDraftStatus, ref this._isDraftStatus, value);
            }
        }

        /// <summary>
        /// Gets or sets the donut data.
        /// </summary>
        public ObservableCollection<DoughnutChartData> DonutData
        {
            get
            {
                return this._donutData;
            }

            set
            {
                this.Set<ObservableCollection<DoughnutChartData>>(ref this._donutData, value, "DonutData");
            }
        }

        /// <summary>
        /// Gets or sets the bar series data.
        /// </summary>
        public ObservableCollection<OperatingCostBarChart> BarSeriesData
        {
            get
            {
                return this._barSeriesData;
            }

            set
            {
                this.Set<ObservableCollection<OperatingCostBarChart>>(ref this._barSeriesData, value, "BarSeriesData");
            }
        }

        /// <summary>
        /// Gets or sets the info.
        /// </summary>
        public OperatingCostPerVessel Info
        {
            get
            {
                return _info;
            }

            set
            {
                this.Set<OperatingCostPerVessel>(ref this._info, value, "Info");
            }
        }

        /// <summary>
        /// Gets or sets NavigateCommand.
        /// </summary>
        public ICommand NavigateCommand { get; private set; }

        /// <summary>
        /// Gets the SingleVesselBudgetCommand.
        /// </summary>
        public RelayCommand<object> SingleVesselBudgetCommand
        {
            get { return _singleVesselBudgetCommand ?? (_singleVesselBudgetCommand = new RelayCommand<object>(NavigateExecute)); }


        }

        /// <summary>
        /// Gets the OverBudgetVesselCountCommand.
        /// </summary>
        public RelayCommand OverBudgetVesselCountCommand
        {
            get { return _overBudgetVesselCountCommand ?? (_overBudgetVesselCountCommand = new RelayCommand(GetOverBudgetVesselCount)); }


        }

        /// <summary>
        /// Gets the UnderBudgetVesselCountCommand.
        /// </summary>
        public RelayCommand UnderBudgetVesselCountCommand
        {
            get { return _underBudgetVesselCountCommand ?? (_underBudgetVesselCountCommand = new RelayCommand(GetUnderBudgetVesselCount)); }


        }

        /// <summary>
        /// Gets the DraftBudgetVesselCountCommand.
        /// </summary>
        public RelayCommand DraftBudgetVesselCountCommand
        {
            get { return _draftBudgetVesselCountCommand ?? (_draftBudgetVesselCountCommand = new RelayCommand(GetDraftBudgetVesselCount)); }


        }

        /// <summary>
        /// Gets the MissingBudgetVesselCountCommand.
        /// </summary>
        public RelayCommand MissingBudgetVesselCountCommand
        {
            get { return _missingBudgetVesselCountCommand ?? (_missingBudgetVesselCountCommand = new RelayCommand(GetMissingBudgetVesselCount)); }


        }

        /// <summary>
        /// Gets the AllVesselCountCommand.
        /// </summary>
        public RelayCommand AllVesselCountCommand
        {
            get { return _allVesselCountCommand ?? (_allVesselCountCommand = new RelayCommand(GetAllVesselCount)); }
        }

        /// <summary>
        /// Gets the BackMonthCommand.
        /// </summary>
        public RelayCommand BackMonthCommand
        {
            get { return _backMonthCommand ?? (_backMonthCommand = new RelayCommand(BackMonth, CanBackMonth)); }
        }

        /// <summary>
        /// Gets the ForwardMonthCommand.
        /// </summary>
        public RelayCommand ForwardMonthCommand
        {
            get { return _forwardMonthCommand ?? (_forwardMonthCommand = new RelayCommand(ForwardMonth, CanForwardMonth)); }
        }

        /// <summary>
        /// selected identifier.
        /// </summary>
        private string _selectedId = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcurementBudgetViewModel" /> class.
        /// </summary>
        /// <param name="eventAggregator">event aggregator.</param>
        public ProcurementBudgetViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "ProcurementBudgetView", true)
        {
            _eventAggregator = eventAggregator;
            InitializeCommands();

            // Starts at the last day of the current month, the same anchor BackMonth and
            // ForwardMonth use, so the year-to-date figures cover the whole month.
            _toDateOldValue = ToDate = this.GetLastDayOfMonth(DateTime.Today);
            // DisplayDate is built from ToDate, so it must come after ToDate is assigned.
            GetLastMonthValue();
            this.MonthList = new MonthListViewModel();
            this.ChartData = new ObservableCollection<StackParent>();
            this.PropertyChanged += this.ProcurementBudgetViewModel_PropertyChanged;

            base.ClearIsBusy();

            // These message tokens pair with the unregister calls in Cleanup; the names must match
            // exactly or the handlers keep this instance alive and keep firing.
            Messenger.Default.Register<bool>(this, "GetDateForProrecurementAndBudget", this.GetDateForProrecurementAndBudget);
            Messenger.Default.Register<DashboardContentParameters>(this, "SetDateForProrecurementAndBudget", this.SetDateForProrecurementAndBudget);
        }

        /// <summary>
        /// This function is called when property changed.
        /// </summary>
        /// <param name="sender">sender value.</param>
        /// <param name="e">Event args.</param>
        private void ProcurementBudgetViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            SingleVesselBudgetCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Calls when navigate command executes.
        /// </summary>
        /// <param name="parameter">The parameter value.</param>
        private async void NavigateExecute(object parameter)
        {
            if (parameter != null)
            {
                // The content key is fixed, so the whitespace check below always passes.
                string contentKey = "ProcurementAndBudgetContentKey";

                Messenger.Default.Send<bool>(true, "SetTabIndexForOverview");

                if (!string.IsNullOrWhiteSpace(contentKey))
                {
                    this._eventAggregator.GetEvent<NavigateToDashboardContentEvent>().Publish(contentKey);
                }

                // Gives the content view published above time to come up and subscribe before the
                // navigation and refresh parameters are published. Without the pause the
                // parameters can arrive before anything listens for them.
                await Task.Delay(250);

                // Create parameters to send with the navigation event.

                DashboardContentParameters param = new DashboardContentParameters()
                {
                    CoyId = (parameter as OperatingCostsResponse).VesselId,
                   SelectedDate = ToDate,
                    SelectedFilterId = this.SelectedId,
                    ParameterType = this.ParameterType,
                    TypeId = _typeId,
                    ContentType = "Budget"
                };

                // The parameter is cast to OperatingCostsResponse when the parameters are built;
                // any other non-null type throws a NullReferenceException there.
                this._eventAggregator.GetEvent<NavigateProcurementBudgetMinToMaxEvent>().Publish(param);
                this._eventAggregator.GetEvent<RefreshContentRequestEvent>().Publish(param);
            }
        }

        /// <summary>
        /// This function will be called when MinToMax event is published.
        /// </summary>
        /// <param name="parameter">The parameter value.</param>
        private void NavigateToMax(object parameter)
        {
            if (parameter != null)
            {
            }
        }

        /// <summary>
        /// Gets the last day of month.
        /// </summary>
        /// <param name="date">selected date.</param>
        /// <returns>date of last day of month.</returns>
        private DateTime GetLastDayOfMonth(DateTime date)
        {
            // For example, any date in February 2024 gives 29 February 2024, and any date in April
            // gives 30 April.
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        /// <summary>
        /// Determines whether this instance can back month.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can back month; otherwise, <c>false</c>.
        /// </returns>
        public bool CanBackMonth()
        {
            return true;
        }

        /// <summary>
        /// Datetime decreses by one month and same will be set to todate value.
        /// </summary>
        private void BackMonth()
        {
            // Steps back one month and then moves to that month's last day. For example, 31 March
            // becomes 29 February in a leap year.
            this.ToDate = GetLastDayOfMonth(this.ToDate.AddMonths(-1));
            GetLastMonthValue();
            // Tells the minimised view about the new month before the reload, so both views stay
            // on the same date.
            Messenger.Default.Send(new DashboardContentParameters() { SelectedDate = ToDate }, "SetDateForMinProrecurementAndBudget");
            this.GetChartData();
        }

        /// <summary>
        /// Determines whether this instance can forward month.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can forward month; otherwise, <c>false</c>.
        /// </returns>
        public bool CanForwardMonth()
        {
            // Stops at the current calendar month, so the tile never steps into a future month. It
            // compares only year and month, so the day held in ToDate does not matter.
            return !(ToDate.Year == DateTime.Today.Year && this.ToDate.Month == DateTime.Today.Month);
        }

        /// <summary>
        /// Datetime increses by one month and same will be set to todate value.
        /// </summary>
        private void ForwardMonth()
        {
            // Steps forward one month and then moves to that month's last day. For example, 30
            // April becomes 31 May.
            this.ToDate = GetLastDayOfMonth(this.ToDate.AddMonths(1));
            GetLastMonthValue();
            Messenger.Default.Send(new DashboardContentParameters() { SelectedDate = ToDate }, "SetDateForMinProrecurementAndBudget");
            this.GetChartData();
        }

        /// <summary>
        /// Gets the last month value.
        /// </summary>
        private void GetLastMonthValue()
        {
            // Keeps the first three letters of the month name for the current culture. For
            // example, March 2024 gives "YTD Mar 2024".
            DisplayDate = "YTD " + ToDate.ToString("MMMM").Substring(0, Math.Min(3, ToDate.ToString("MMMM").Length)) + " " + this.ToDate.ToString("yyyy");
        }

        /// <summary>
        /// Gets the chart data.
        /// </summary>
        private async void GetChartData()
        {
            // Without a refresh parameter, all three management flags stay false and TypeId and
            // SelectedId keep their current values.
            bool isEnteringMgmt = false;
            bool isLeftMgmt = false;
            bool isLeavingMgmt = false;

            if (_parameter != null)
            {
                isEnteringMgmt = _parameter.IsEnteringMgmt;
                isLeftMgmt = _parameter.IsLeftMgmt;
                isLeavingMgmt = _parameter.IsLeavingMgmt;
                this.TypeId = _parameter.TypeId;
                this.SelectedId = _parameter.SelectedFilterId;
            }

            this.AddIsBusy();

            try
            {
                // Resumes on the captured context so the bound collections and counts are updated
                // on the UI thread.
                ObservableCollection<OperatingCostsResponse> summary = await this.VMService.DataService.SuperintendentDashboardService.GetProcurementAndBudgetChartSummary(ToDate, TypeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, SelectedId).ConfigureAwait(true);

                if (summary != null && summary.Any())
                {
                    // Sorts by Remaining in ascending order, so the vessels furthest over budget,
                    // with the most negative values, come first.
                    Vessels = new ObservableCollection<OperatingCostsResponse>(summary.ToList().OrderBy(x => x.Remaining));

                    AllVesselCount = Vessels.Count;
                    // A vessel with exactly zero remaining counts as under budget. The under and
                    // over counts together always equal AllVesselCount.
                    UnderBudgetVesselCount = Vessels.Where(x => x.Remaining >= 0).ToList().Count();

                    OverBudgetVesselCount = Vessels.Where(x => x.Remaining < 0).ToList().Count();

                    // The draft and missing counts are independent of the under and over groups,
                    // so one vessel can appear in several counts.
                    DraftBudgetVesselCount = Vessels.Where(x => x.BudgetStatus == EnumsHelper.GetKeyValue(BudgetStatus.Pending)).ToList().Count();

                    // A vessel counts as missing figures only when Spent is exactly zero.
                    MissingBudgetVesselCount = Vessels.Where(x => x.Spent == 0.00).ToList().Count();

                    // The filter flags are one-shot: each is cleared once it has been applied, so
                    // the next reload shows the full list again. The counts above are always taken
                    // from the unfiltered summary.
                    if (_isOverBudgetCountClick)
                    {
                        Vessels = new ObservableCollection<OperatingCostsResponse>(summary.Where(x => x.Remaining < 0).ToList().OrderBy(x => x.Remaining));
                        _isOverBudgetCountClick = false;
                    }

                    if (_isUnderBudgetCountClick)
                    {
                        Vessels = new ObservableCollection<OperatingCostsResponse>(summary.Where(x => x.Remaining >= 0).ToList().OrderBy(x => x.Remaining));
                        _isUnderBudgetCountClick = false;
                    }

                    // This rebuilds the same list already assigned above and only clears the flag.
                    if (_isAllCountClick)
                    {
                        Vessels = new ObservableCollection<OperatingCostsResponse>(summary.ToList().OrderBy(x => x.Remaining));
                        _isAllCountClick = false;
                    }

                    if (_isDraftBudgetClick)
                    {
                        Vessels = new ObservableCollection<OperatingCostsResponse>(summary.Where(x => x.BudgetStatus == EnumsHelper.GetKeyValue(BudgetStatus.Pending)).ToList().OrderBy(x => x.Remaining));
                        _isDraftBudgetClick = false;
                    }

                    if (_isMissingBudgetClick)
                    {
                        Vessels = new ObservableCollection<OperatingCostsResponse>(summary.Where(x => x.Spent == 0.00).ToList().OrderBy(x => x.Remaining));
                        _isMissingBudgetClick = false;
                    }

                    if (Vessels != null && Vessels.Any())
                    {
                        Messenger.Default.Send(new DashboardContentParameters() { SelectedDate = ToDate }, "SetDateForMinProrecurementAndBudget");
                    }
                }
                else
                {
                    // With an empty result, the counts are reset only if a list already exists. On
                    // the first load they stay at their defaults.
                    if (Vessels != null)
                    {
                        // When the result is empty, any pending filter flag stays set and is
                        // applied on the next reload that returns data.
                        Vessels.Clear();
                        AllVesselCount = 0;
                        UnderBudgetVesselCount = 0;
                        OverBudgetVesselCount = 0;
                        DraftBudgetVesselCount = 0;
                        MissingBudgetVesselCount = 0;
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Ignore cancellations.
            }
            finally
            {
                // Always balances AddIsBusy, including after a cancellation, so the busy indicator
                // is not left showing. Exceptions other than cancellation still pass through this
                // async void method.
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// overbudget vessel count executes.
        /// </summary>
        private void GetOverBudgetVesselCount()
        {
            // The flag must be set before the reload, because GetChartData reads it only after the
            // data arrives.
            this._isOverBudgetCountClick = true;
            this.GetChartData();
        }

        /// <summary>
        /// underbudget vessel count executes.
        /// </summary>
        private void GetUnderBudgetVesselCount()
        {
            _isUnderBudgetCountClick = true;
            this.GetChartData();
        }

        /// <summary>
        /// draftbudget vessel count executes.
        /// </summary>
        private void GetDraftBudgetVesselCount()
        {
            _isDraftBudgetClick = true;
            this.GetChartData();
        }
        /// <summary>
        /// missingbudget vessel count executes.
        /// </summary>
        private void GetMissingBudgetVesselCount()
        {
            _isMissingBudgetClick = true;
            this.GetChartData();
        }

        /// <summary>
        /// gets the all vessel count.
        /// </summary>
        private void GetAllVesselCount()
        {
            this._isAllCountClick = true;
            this.GetChartData();
        }

        /// <summary>
        /// Initialises commands.
        /// </summary>
        private void InitializeCommands()
        {
             NavigateCommand = new RelayCommand<object>(NavigateExecute);
        }

        /// <summary>
        /// Refreshes content.
        /// </summary>
        /// <param name="parameter">The parameter value.</param>
        public override void Refresh(DashboardContentParameters parameter)
        {
            // Refreshes only when the caller asks for it, the vessel filter or type has actually
            // changed, and the request is not a non-automatic type 0 call after the first load,
            // unless the month has moved since the last ToDate assignment. Re-sending the same
            // filter and type never reloads, even if the month changed.
            bool isRefresh = parameter != null
                && parameter.IsAlwaysRefresh
                && (parameter.SelectedFilterId != _selectedId
                 || parameter.TypeId != _typeId)
                && (!(parameter.TypeId == 0 && !parameter.IsAutoRefresh && this._isInitialised) || _toDateOldValue != ToDate);
            if (isRefresh)
            {
                // Stores the incoming filter and type before reloading, so GetChartData reads them
                // from _parameter, and later refresh calls compare against them.
                _isInitialised = true;
                _parameter = parameter;
                _selectedId = parameter.SelectedFilterId;
                _typeId = parameter.TypeId;
                this.GetChartData();
            }
        }

        /// <summary>
        /// Get Min To Max date for procurement and budget.
        /// </summary>
        /// <param name="obj">Has date been changed.</param>
        private void GetDateForProrecurementAndBudget(bool obj)
        {
            DashboardContentParameters s = new DashboardContentParameters();

            // Picks the first vessel in the list as it is currently sorted and filtered, which
            // after a reload is the one furthest over budget. The value is null when the list is
            // empty.
            s.CoyId = Vessels != null && Vessels.Any() ? Vessels.FirstOrDefault().VesselId : null;

            s.SelectedDate = ToDate;

            s.ParameterType = ParameterType;

            Messenger.Default.Send(s, "SetDateForMaxProrecurementAndBudget");
        }

        /// <summary>
        /// Sets Min To Max date for procurement and budget.
        /// </summary>
        /// <param name="selectedVessel">Sets the selected vessel value.</param>
        private void SetDateForProrecurementAndBudget(DashboardContentParameters selectedVessel)
        {
            if (selectedVessel != null)
            {
                // Assigning ToDate also updates the old-value record and the forward command, but
                // the incoming date is not moved to the end of the month here.
                ToDate = selectedVessel.SelectedDate;
                GetLastMonthValue();
                GetChartData();
            }
        }

        /// <summary>
        /// Cleans up.
        /// </summary>
        public override void Cleanup()
        {
            // Cleanup unregisters the messages and detaches the handler before clearing the
            // collections, so no late message or property change can repopulate them.
            _parameter = null;

            Messenger.Default.Unregister<bool>(this, "GetDateForProrecurementAndBudget", this.GetDateForProrecurementAndBudget);
            Messenger.Default.Unregister<DashboardContentParameters>(this, "SetDateForProrecurementAndBudget", this.SetDateForProrecurementAndBudget);
            this.PropertyChanged -= this.ProcurementBudgetViewModel_PropertyChanged;
            if (this.MonthList != null)
            {
                this.MonthList.Cleanup();
                this.MonthList = null;
            }
            if (ChartData != null)
            {
                ChartData.Clear();
                ChartData = null;
            }

            if (SelectedItem != null)
            {
                SelectedItem = null;
            }

            if (Vessels != null)
            {
                Vessels.Clear();
                Vessels = null;
            }

            if (DonutData != null)
            {
                DonutData.Clear();
                DonutData = null;
            }

            if (BarSeriesData != null)
            {
                BarSeriesData.Clear();
                BarSeriesData = null;
            }

            if (Info != null)
            {
                Info = null;
            }

            // The command fields are set to null so the getters would create new commands if the
            // tile is used again after cleanup.
            this.NavigateCommand = null;
            this._allVesselCountCommand = null;
            this._underBudgetVesselCountCommand = null;
            this._overBudgetVesselCountCommand = null;
            this._draftBudgetVesselCountCommand = null;
            this._singleVesselBudgetCommand = null;
            this._backMonthCommand = null;
            this._forwardMonthCommand = null;

            // The base class cleanup runs last, after this class has released its own resources.
            base.Cleanup();
        }
    }
}
