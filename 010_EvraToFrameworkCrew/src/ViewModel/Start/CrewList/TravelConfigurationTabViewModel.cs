/*
 * Drives a vessel's travel configuration tab. Each Refresh loads the travel-management crew pools,
 * the vessel's planning configuration, the company and global settings, and a year-to-date crew
 * travel cost chart for the month in ToDate. These loads run in a fixed order: the vessel
 * configuration picks its travel cell out of TravelCellList, and the chart needs the chart header
 * id that the company lookup stores. Choosing a travel cell loads that cell's users, and the
 * person in charge is picked from them. User edits call AddIsDirty, and Save is enabled while the
 * navigation context is dirty. Save sends the selected cell, person and target cost, broadcasts a
 * change message and refreshes. The month buttons and tree expansion reload the chart.
 */
using EvraTo.Framework.Common.Model.SharedAPI;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Messaging;
using System.Collections.Generic;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Common;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Accounts;
using System.Linq;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    #region[Namespace]

    #endregion

    /// <summary>
    /// Tab view model for one vessel; the Refresh parameter supplies the vessel identifier and
    /// company id that every later request depends on.
    /// </summary>
    public class TravelConfigurationTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        /// <summary>
        /// Result of the "Crew Travel" parent account lookup. It is re-fetched at the start of
        /// every chart load and decides the account level and ids of the root chart request.
        /// </summary>
        private ParentAccountDetailsResponse _parentAccountDetails;

        /// <summary>
        /// Highest Total among the root chart rows; compared with _budget to size the chart axis.
        /// </summary>
        private double _total;
        /// <summary>
        /// Highest Budget among the root chart rows.
        /// </summary>
        private double _budget;

        private string _userId;
        /// <summary>
        /// True while Refresh is setting values itself, so the selection setters skip AddIsDirty
        /// and programmatic changes do not enable Save.
        /// </summary>
        private bool _isInitialLoad;
        private string _vesselId;

        /// <summary>
        /// Chart header id from the accounting company record. The parent account lookup is skipped
        /// while this is blank.
        /// </summary>
        private string _chartHeaderId;
        /// <summary>
        /// Incremented on each mapped-user load so that a response arriving after a newer selection
        /// can be recognised and dropped.
        /// </summary>
        private int _mappedUserRequestId;

        /// <summary>
        /// Root nodes of the cost drill-down tree; nodes get children when expanded through
        /// OnTreeSelectedItemChanged.
        /// </summary>
        private SpecialisedObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>> _drillDownList;
        public SpecialisedObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>> DrillDownList
        {
            get { return _drillDownList; }
            set { Set(() => DrillDownList, ref _drillDownList, value); }
        }
        private string _coyId;

        private VesselConfigurationDetailsResponseViewModel _vesselConfigurationDetails;
        public VesselConfigurationDetailsResponseViewModel VesselConfigurationDetails
        {
            get { return _vesselConfigurationDetails; }
            set { Set(() => VesselConfigurationDetails, ref _vesselConfigurationDetails, value); }
        }

        private List<CrewPoolDetailsAPI> _travelCellList;
        public List<CrewPoolDetailsAPI> TravelCellList
        {
            get { return _travelCellList; }
            set { Set(() => TravelCellList, ref _travelCellList, value); }
        }

        private CrewPoolDetailsAPI _selectedTravelCell;
        /// <summary>
        /// The setter starts SetSelectedTravelCell without awaiting it, so the mapped-user list may
        /// still be loading after the setter returns. Outside the initial load it calls AddIsDirty
        /// and re-evaluates Save, whether or not the value actually changed.
        /// </summary>
        public CrewPoolDetailsAPI SelectedTravelCell
        {
            get { return _selectedTravelCell; }
            set
            {
                SetSelectedTravelCell(value);
                if (!_isInitialLoad)
                {
                    AddIsDirty();
                    RaiseCommandChange();
                }
            }
        }

        private SpecialisedObservableCollection<Lookup> _travelCellMappedUsersList;
        public SpecialisedObservableCollection<Lookup> TravelCellMappedUsersList
        {
            get { return _travelCellMappedUsersList; }
            set { Set(() => TravelCellMappedUsersList, ref _travelCellMappedUsersList, value); }
        }

        private Lookup _selectedTravelCellMappedUser;
        public Lookup SelectedTravelCellMappedUser
        {
            get { return _selectedTravelCellMappedUser; }
            set
            {
                // Set returns true only when the value differs, so re-selecting the same user does
                // not call AddIsDirty.
                if (Set(() => SelectedTravelCellMappedUser, ref _selectedTravelCellMappedUser, value))
                {
                    if (!_isInitialLoad)
                    {
                        AddIsDirty();
                        RaiseCommandChange();
                    }
                }
            }
        }

        private GlobalSettings _globalSettings;
        public GlobalSettings GlobalSettings
        {
            get { return _globalSettings; }
            set { Set(() => GlobalSettings, ref _globalSettings, value); }
        }

        private ObservableCollection<OperatingCostBarChartResponseViewModel> _barSeriesDataLevel3;
        public ObservableCollection<OperatingCostBarChartResponseViewModel> BarSeriesDataLevel3
        {
            get { return _barSeriesDataLevel3; }
            set { Set(() => BarSeriesDataLevel3, ref _barSeriesDataLevel3, value); }
        }

        private string _infoCurrency;
        public string InfoCurrency
        {
            get { return _infoCurrency; }
            set { Set(() => InfoCurrency, ref _infoCurrency, value); }
        }

        private double _infoActual;
        public double InfoActual
        {
            get { return _infoActual; }
            set { Set(() => InfoActual, ref _infoActual, value); }
        }

        private double _infoAccrual;
        public double InfoAccrual
        {
            get { return _infoAccrual; }
            set { Set(() => InfoAccrual, ref _infoAccrual, value); }
        }

        private double _infoTotal;
        public double InfoTotal
        {
            get { return _infoTotal; }
            set { Set(() => InfoTotal, ref _infoTotal, value); }
        }

        private double _infoBudget;
        public double InfoBudget
        {
            get { return _infoBudget; }
            set { Set(() => InfoBudget, ref _infoBudget, value); }
        }

        private double _infoVariance;
        public double InfoVariance
        {
            get { return _infoVariance; }
            set { Set(() => InfoVariance, ref _infoVariance, value); }
        }

        private int _maxValue;
        public int MaxValue
        {
            get { return _maxValue; }
            set { Set(() => MaxValue, ref _maxValue, value); }
        }

        private int _interval;
        public int Interval
        {
            get { return _interval; }
            set { Set(() => Interval, ref _interval, value); }
        }

        private string _displayDate;
        public string DisplayDate
        {
            get { return _displayDate; }
            set { Set(() => DisplayDate, ref _displayDate, value); }
        }

        /// <summary>
        /// Always the last day of a month, as set by Refresh and the month commands; it is the
        /// cut-off date for every chart request.
        /// </summary>
        private DateTime _toDate;
        public DateTime ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
                // ForwardMonthCommand is disabled once ToDate reaches the current month, so its
                // state must be re-checked on every change.
                ForwardMonthCommand.RaiseCanExecuteChanged();
            }
        }

        private bool _isPOReceivedOnly;
        public bool IsPOReceivedOnly
        {
            get { return _isPOReceivedOnly; }
            set { Set(() => IsPOReceivedOnly, ref _isPOReceivedOnly, value); }
        }

        private List<Lookup> _currencyList;
        public List<Lookup> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }

        private Lookup _selectedTargetTravelCostCurrency;
        public Lookup SelectedTargetTravelCostCurrency
        {
            get { return _selectedTargetTravelCostCurrency; }
            set
            {
                Set(() => SelectedTargetTravelCostCurrency, ref _selectedTargetTravelCostCurrency, value);
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                // Commands are created lazily on first access; Cleanup nulls the fields so they
                // are rebuilt if accessed again.
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveTravelConfiguratonDetails, CanSaveTravelConfiguratonDetails));
            }
        }

        private RelayCommand _backMonthCommand;
        public RelayCommand BackMonthCommand
        {
            get
            {
                return _backMonthCommand ?? (_backMonthCommand = new RelayCommand(BackMonth, CanBackMonth));
            }
        }

        private RelayCommand _forwardMonthCommand;
        public RelayCommand ForwardMonthCommand
        {
            get
            {
                return _forwardMonthCommand ?? (_forwardMonthCommand = new RelayCommand(ForwardMonth, CanForwardMonth));
            }
        }

        public TravelConfigurationTabViewModel(INavigationContext context)
             : base(context, "TRAVEL", false)
        {

        }

        /// <summary>
        /// Creates empty collections so bindings and Any() checks never meet null, subscribes to
        /// dirty changes so the Save state follows them, and resolves the logged-in user id used
        /// when saving.
        /// </summary>
        public override async Task InitialiseAsync()
        {
            BarSeriesDataLevel3 = new ObservableCollection<OperatingCostBarChartResponseViewModel>();
            DrillDownList = new SpecialisedObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>>();
            TravelCellMappedUsersList = new SpecialisedObservableCollection<Lookup>();
            TravelCellList = new List<CrewPoolDetailsAPI>();

            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged += OnNavigationContextIsDirtyChanged;
            }
            _userId = await GetLoggedInUserId();
        }

        /// <summary>
        /// Resets the tab and reloads it for the given vessel. Save and Cancel also call it to
        /// discard or reload state. Being async void, callers cannot await it, and an exception
        /// after the first await is not returned to them.
        /// </summary>
        public override async void Refresh(UserVesselHierarchyItem parameter)
        {
            // Set before any property is changed so the selection setters below and the loaders do
            // not call AddIsDirty.
            _isInitialLoad = true;
            ToDate = GetLastDayOfMonth(DateTime.Today);
            GetLastMonthValue();

            ResetTravelGraphDetails();

            // These bypass the public setters, so clearing the selection neither calls AddIsDirty
            // nor starts a mapped-user load.
            UpdateSelectedTravelCell(null);
            SetSelectedTravelCellMappedUser(null);
            _vesselId = null;
            // ClearIsDirty runs before loading begins, so a refresh starts from a clean state.
            ClearIsDirty();

            // _coyId is only overwritten here, so a null parameter or entity leaves the previous
            // company id in place while _vesselId stays null.
            if (parameter != null && parameter.Entity != null)
            {
                _vesselId = parameter.Entity.Identifier;
                _coyId = parameter.CoyId;
            }
            var token = GetCurrentCancellationToken();
            // Travel cells must be loaded before the vessel configuration, which looks up its
            // TravelClusterId in TravelCellList.
            await GetTravelCellAsync(token);
            await GetVesselConfigurationDetails(token);
            // The company details set _chartHeaderId, which the chart load below needs, so this
            // must finish before GetRcDrillDownDetailsByLevelAsync.
            await Task.WhenAll(FetchGlobalSettingsAsync(token), GetAccountCompanyDetails(_coyId, token));

            // A null node means a root load: the chart and tree are cleared and rebuilt from the
            // parent account.
            await GetRcDrillDownDetailsByLevelAsync(null, token);
            CurrencyList = await CurrencyLookupCacheHelper.GetCurrencyListAsync(token);
            // The group currency comes from the module's global settings, not from the
            // GlobalSettings property fetched above; it falls back to "USD" when missing or blank.
            var groupCurrency = VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency) ? VMService.ModuleService.GlobalSettings.GroupCurrency : "USD";
            if (CurrencyList != null && CurrencyList.Any())
            {
                // Builds display text such as "USD - " followed by the currency description for
                // each entry.
                CurrencyList.ForEach(x => x.LongDescription = x.Identifier + " - " + x.Description);
            }

            // The default target currency is chosen only when the group currency exists in the
            // list; otherwise the previous selection is left as it was.
            if (!string.IsNullOrWhiteSpace(groupCurrency) && CurrencyList != null && CurrencyList.Any(c => c.Identifier == groupCurrency))
                SelectedTargetTravelCostCurrency = CurrencyList.FirstOrDefault(x => x.Identifier == groupCurrency);

            _isInitialLoad = false;
        }
        /// <summary>
        /// Sets the person in charge without going through the public setter, so no AddIsDirty call
        /// occurs, but Save is still re-evaluated.
        /// </summary>
        private void SetSelectedTravelCellMappedUser(Lookup value)
        {
            _selectedTravelCellMappedUser = value;
            RaisePropertyChanged(() => SelectedTravelCellMappedUser);
            RaiseCommandChange();
        }

        /// <summary>
        /// Clears the chart series, the tree and all summary figures so a new root load starts from
        /// zero.
        /// </summary>
        private void ResetTravelGraphDetails()
        {
            if (BarSeriesDataLevel3 != null && BarSeriesDataLevel3.Any())
            {
                BarSeriesDataLevel3.Clear();
            }
            if (DrillDownList != null && DrillDownList.Any())
            {
                DrillDownList.Clear();
            }
            Interval = 0;
            MaxValue = 0;
            InfoVariance = 0;
            InfoBudget = 0;
            InfoTotal = 0;
            InfoAccrual = 0;
            InfoActual = 0;
            InfoCurrency = null;
        }

        /// <summary>
        /// Looks up the "Crew Travel" account for the current company, chart header and ToDate. It
        /// clears _parentAccountDetails first, so a skipped call (blank company or chart header) or
        /// a cancelled call leaves it null, and the chart load then sends no root request.
        /// </summary>
        private async Task GetParentAccountDetailsRequest(CancellationToken token)
        {
            var request = new ParentAccountDetailsRequest()
            {
                ChhId = _chartHeaderId,
                DateTo = ToDate.Date,
                CoyId = _coyId,
                AccountDesc = "Crew Travel",
            };

            _parentAccountDetails = null;
            if (request != null && !string.IsNullOrWhiteSpace(request.CoyId) && !string.IsNullOrWhiteSpace(request.ChhId))
            {
                AddIsBusy();
                try
                {
                    _parentAccountDetails = await VMService.DataService.AccountingChartAPI.GetParentAccountDetailsForSummaryAccount(request, token);
                }
                catch (OperationCanceledException) { } // canceled
                finally { RemoveIsBusy(); }
            }
        }

        /// <summary>
        /// Builds the last day of the given month; for example, February of a leap year gives day
        /// 29.
        /// </summary>
        private DateTime GetLastDayOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        /// <summary>
        /// Builds a label such as "YTD Mar " plus the four-digit year from ToDate. Math.Min guards
        /// month names shorter than three characters, which depend on the current culture.
        /// </summary>
        private void GetLastMonthValue()
        {
            DisplayDate = "YTD " + ToDate.ToString("MMMM").Substring(0, Math.Min(3, ToDate.ToString("MMMM").Length)) + " " + ToDate.ToString("yyyy");
        }

        private bool CanBackMonth()
        {
            return true;
        }

        /// <summary>
        /// Steps back one month and reloads the root chart. AddMonths may land on an earlier day
        /// (the 31st minus a month gives the 30th), so the result is pushed to the month's last day
        /// again.
        /// </summary>
        private async void BackMonth()
        {
            ToDate = GetLastDayOfMonth(ToDate.AddMonths(-1));
            GetLastMonthValue();
            await GetRcDrillDownDetailsByLevelAsync(null, GetCurrentCancellationToken());
        }

        /// <summary>
        /// Disabled only when ToDate is in the current month and year, so the chart never moves
        /// past the present month.
        /// </summary>
        private bool CanForwardMonth()
        {
            return !(this.ToDate.Year == DateTime.Today.Year && this.ToDate.Month == DateTime.Today.Month);
        }

        /// <summary>
        /// Steps forward one month. From the 30th of a 30-day month, AddMonths gives the 30th of a
        /// 31-day month, and GetLastDayOfMonth corrects it to the 31st.
        /// </summary>
        private async void ForwardMonth()
        {
            ToDate = GetLastDayOfMonth(ToDate.AddMonths(1));
            GetLastMonthValue();
            await GetRcDrillDownDetailsByLevelAsync(null, GetCurrentCancellationToken());
        }

        /// <summary>
        /// Resets IsPOReceivedOnly and _chartHeaderId before the call, so a blank company id, a
        /// cancelled call or a null response leaves both cleared.
        /// </summary>
        private async Task GetAccountCompanyDetails(string coyId, CancellationToken token)
        {
            IsPOReceivedOnly = false;
            _chartHeaderId = null;
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                EvraTo.Contracts.Custom.Accounts.AccCompanyDetail response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(coyId, token);
                }
                catch (OperationCanceledException) { } // canceled
                finally { RemoveIsBusy(); }

                if ((response != null) && (!string.IsNullOrWhiteSpace(response.ChhId)))
                {
                    _chartHeaderId = response.ChhId;
                }
                // The company flag is numeric: only 1 means true, and any other value means false.
                if (response != null)
                    IsPOReceivedOnly = response.CoyPoreceivedOnly == 1 ? true : false;
            }
        }

        /// <summary>
        /// Loads one level of the travel cost chart. With a null node it is a root load: the view
        /// is reset, rows are filtered to the requested account, and the chart, tree roots, summary
        /// figures and axis are filled. With a node it fetches that node's children and appends
        /// them under it. In both cases the parent account is re-fetched first, and CoyId, ToDate
        /// and the report type are set on the request only when that lookup returned a result.
        /// </summary>
        private async Task GetRcDrillDownDetailsByLevelAsync(OperatingCostBarChartResponseTreeNode selectedNode, CancellationToken token)
        {
            if (selectedNode == null)
            {
                ResetTravelGraphDetails();
            }

            await GetParentAccountDetailsRequest(token);
            List<OperatingCostBarChartResponse> levelResult = null;
            var request = new OperatingCostBarChartRequest
            {

            };
            if (_parentAccountDetails != null)
            {
                request.AccountLevel = _parentAccountDetails.Level;
                request.CoyId = _coyId;
                request.ToDate = ToDate.Date;
                request.ReportDefinitionType = ReportDefinitionType.RCEntryOption;
            }
            // For an expanded node, the node's own level selects which ancestor account ids go
            // into the request; level 3 sends only its own id, while lower levels also pass their
            // parents.
            if (selectedNode != null && selectedNode.Node != null)
            {
                request.AccountLevel = selectedNode.Node.Level;
                if (request.AccountLevel == 3)
                {
                    request.AccountId = selectedNode.Node.Parent3AccAndDesc;
                }
                else if (request.AccountLevel == 2)
                {
                    request.AccountId = selectedNode.Node.Parent2AccAndDesc;
                    request.Parent3AccAndDesc = selectedNode.Node.Parent3AccAndDesc;
                }
                else if (request.AccountLevel == 1)
                {
                    request.AccountId = selectedNode.Node.Parent1AccAndDesc;
                    request.Parent2AccAndDesc = selectedNode.Node.Parent2AccAndDesc;
                    request.Parent3AccAndDesc = selectedNode.Node.Parent3AccAndDesc;
                }
            }
            else if (selectedNode == null && _parentAccountDetails != null && _parentAccountDetails.Level == 3)
            {
                request.AccountId = _parentAccountDetails.Parent3AccCodeAndDesc;
            }
            else if (selectedNode == null && _parentAccountDetails != null && _parentAccountDetails.Level == 2)
            {
                request.AccountId = _parentAccountDetails.AccountCodeAndDesc;
                request.Parent3AccAndDesc = _parentAccountDetails.Parent3AccCodeAndDesc;
            }
            // No service call is made when there is neither a parent account nor a node, so
            // levelResult stays null and nothing is drawn.
            if (_parentAccountDetails != null || selectedNode != null)
            {
                AddIsBusy();
                try
                {
                    levelResult = await VMService.DataService.AccountsServiceCoreAPI
                        .GetRCDrillDownDetailsByLevel(request, token);
                }
                catch (OperationCanceledException) { } // canceled
                finally { RemoveIsBusy(); }
            }
            // A root load keeps only rows for the requested account code from the parent lookup;
            // if none match, the list is empty and the chart stays cleared.
            if (levelResult != null && levelResult.Any() && _parentAccountDetails != null && selectedNode == null)
            {
                levelResult = levelResult.Where(x => x.AccountId == _parentAccountDetails.RequestedAccountCode).ToList();
            }
            // A root load also requires BarSeriesDataLevel3 to be non-null, since it is null after
            // Cleanup.
            if (selectedNode == null && levelResult != null && levelResult.Any() && BarSeriesDataLevel3 != null)
            {
                BarSeriesDataLevel3.AddRange(levelResult.Select(x => new OperatingCostBarChartResponseViewModel(x, NavigationContext)));
                // Each root tree node gets OnTreeSelectedItemChanged as its selection callback,
                // which is how selecting a node triggers the next-level load.
                DrillDownList = new SpecialisedObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>>(levelResult
                    .Select(x => new OperatingCostBarChartResponseTreeNode(new OperatingCostBarChartResponseViewModel(x, NavigationContext, false), null, OnTreeSelectedItemChanged)).ToArray());
                // The summary figures are sums over all root rows; the currency is taken from the
                // first row only.
                InfoBudget = DrillDownList.Sum(x => x.Node.Budget);
                InfoActual = DrillDownList.Sum(x => x.Node.Actual);
                InfoTotal = DrillDownList.Sum(x => x.Node.Total);
                InfoCurrency = DrillDownList.FirstOrDefault().Node.Currency;
                InfoVariance = DrillDownList.Sum(x => x.Node.Variance);
                InfoAccrual = DrillDownList.Sum(x => x.Node.Accrual);
                _total = DrillDownList.OrderByDescending(x => x.Node.Total).Select(x => x.Node.Total).First();
                _budget = DrillDownList.OrderByDescending(x => x.Node.Budget).Select(x => x.Node.Budget).First();
                // The axis maximum is the larger of the highest total and the highest budget,
                // rounded up to a multiple of 10,000. For example, a total of 23,450 and a budget
                // of 18,000 give ceiling(2.345) × 10,000 = 30,000, with an interval of 3,000. When
                // both are 0, the maximum and interval are 0.
                if (_total > _budget)
                {
                    this.MaxValue = Convert.ToInt32(Math.Ceiling((_total / 10000)) * 10000);
                }
                else
                {
                    this.MaxValue = Convert.ToInt32(Math.Ceiling((_budget / 10000)) * 10000);
                }
                this.Interval = this.MaxValue / 10;
            }
            else if (selectedNode != null && levelResult != null)
            {
                // Children are appended to the node, not replaced, so each node must be expanded
                // only once; OnTreeSelectedItemChanged ensures this with NodeExpanded.
                levelResult.ForEach(x => selectedNode.Children.Add(new OperatingCostBarChartResponseTreeNode(new OperatingCostBarChartResponseViewModel(x, NavigationContext, false), null, OnTreeSelectedItemChanged)));
            }
        }

        /// <summary>
        /// Tree selection callback. It expands a node only the first time it is selected and only
        /// when Validate() passes. NodeExpanded is set after the await, so a second selection made
        /// while the first load is still running can load the children again.
        /// </summary>
        private async void OnTreeSelectedItemChanged(object parameter)
        {
            _parentAccountDetails = null;
            if (parameter is OperatingCostBarChartResponseTreeNode selectedNode)
            {
                if (selectedNode != null && selectedNode.Node != null && !selectedNode.NodeExpanded && Validate())
                {
                    await GetRcDrillDownDetailsByLevelAsync(selectedNode, GetCurrentCancellationToken());
                    selectedNode.NodeExpanded = true;

                }
            }
        }

        /// <summary>
        /// GlobalSettings stays null while loading and after a cancelled call.
        /// </summary>
        private async Task FetchGlobalSettingsAsync(CancellationToken token)
        {
            GlobalSettings = null;

            AddIsBusy();
            try
            {
                GlobalSettings = await VMService.DataService.SSSharedAPI.GetGlobalSettings(token);
            }
            catch (OperationCanceledException) { } // canceled
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Resolves the current user's id. The id is returned only when the user record has a
        /// non-blank display name; otherwise the result is null and later saves are sent with a
        /// null UserId. The current cancellation token is released and recreated here, once during
        /// initialisation.
        /// </summary>
        private async Task<string> GetLoggedInUserId()
        {
            User userDetails = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                userDetails = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { } // canceled
            finally { RemoveIsBusy(); }

            if (userDetails != null && !string.IsNullOrWhiteSpace(userDetails.UserDisplayName))
            {
                return userDetails.UserId;
            }

            return null;
        }

        /// <summary>
        /// Set returns true only on a real change, so the mapped users are reloaded only when a
        /// different cell is selected.
        /// </summary>
        private async Task SetSelectedTravelCell(CrewPoolDetailsAPI value)
        {
            if (Set(() => SelectedTravelCell, ref _selectedTravelCell, value))
            {
                await GetCrewPoolMappedUserDetails();
            }
        }

        /// <summary>
        /// Sets the cell without the change check or mapped-user reload, used by Refresh to clear
        /// the selection quietly.
        /// </summary>
        private void UpdateSelectedTravelCell(CrewPoolDetailsAPI value)
        {
            _selectedTravelCell = value;
            RaisePropertyChanged(() => SelectedTravelCell);
            RaiseCommandChange();
        }

        /// <summary>
        /// Disposes the previous configuration, then loads the one for _vesselId. With no vessel id
        /// it stays null, and SaveTravelConfiguratonDetails then does nothing. When the service
        /// returns nothing, an empty view model is created instead.
        /// </summary>
        private async Task GetVesselConfigurationDetails(CancellationToken token)
        {
            if (VesselConfigurationDetails != null)
            {
                VesselConfigurationDetails.Cleanup();
                VesselConfigurationDetails = null;
            }

            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                List<VesselConfigurationDetailsResponse> vesselConfigDetails = null;

                AddIsBusy();
                try
                {
                    vesselConfigDetails = await VMService.DataService.CrewAPI
                        .GetVesselPlanningConfiguration(new VesselConfigurationDetailsRequest { VesselIds = new List<string>() { _vesselId } }, token);
                   
                }
                catch (OperationCanceledException) { } // canceled
                finally { RemoveIsBusy(); }

                var configurationDetails = vesselConfigDetails?.FirstOrDefault();
                if (configurationDetails != null)
                {
                    VesselConfigurationDetails = new VesselConfigurationDetailsResponseViewModel(configurationDetails, NavigationContext);
                    // Restores the saved travel cell by matching TravelClusterId against
                    // TravelCellList. If nothing matches, the selection is set to null; because
                    // Refresh already cleared it, Set reports no change and no user load starts.
                    await SetSelectedTravelCell(TravelCellList != null && !string.IsNullOrWhiteSpace(configurationDetails.TravelClusterId)
                        && TravelCellList.Any(x => x.CrewPoolId == configurationDetails.TravelClusterId) ? TravelCellList.FirstOrDefault(x => x.CrewPoolId == configurationDetails.TravelClusterId) : null);
                }
                else
                {
                    VesselConfigurationDetails = new VesselConfigurationDetailsResponseViewModel(NavigationContext);
                }
            }
        }

        private void OnNavigationContextIsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChange();
        }

        /// <summary>
        /// Only Save depends on the dirty state; the null check covers the case where the command
        /// has not been created yet.
        /// </summary>
        private void RaiseCommandChange()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanSaveTravelConfiguratonDetails()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Saves only when a configuration is loaded and its Validate() passes. A cancelled call
        /// leaves isRecordSaved false and shows the error alert. On success, other views are told
        /// the vessel's planning configuration changed, and Refresh reloads the tab and clears the
        /// dirty state.
        /// </summary>
        private async void SaveTravelConfiguratonDetails()
        {
            if (VesselConfigurationDetails != null && VesselConfigurationDetails.Validate())
            {
                bool isRecordSaved = false;
                AddIsBusy();
                try
                {
                    var request = new VesselConfigurationTravelDetailsRequest
                    {
                        VesselId = _vesselId,
                        TravelClusterId = SelectedTravelCell != null ? SelectedTravelCell.CrewPoolId : null,
                        TravelPersonInChargeId = SelectedTravelCellMappedUser != null ? SelectedTravelCellMappedUser.Identifier : null,
                        UserId = _userId,
                        TravelTargetCost = VesselConfigurationDetails.TravelTargetCost,
                    };
                    if (VesselConfigurationDetails.Entity != null)
                    {
                        request.IsFly2CEnable = VesselConfigurationDetails.Entity.IsFly2CEnable;
                        request.VesselName = VesselConfigurationDetails.Entity.VesselName;
                        request.VesselCrewConfigurationId = VesselConfigurationDetails.Entity.VesselCrewConfigurationId;
                    }
                    isRecordSaved = await VMService.DataService.CrewAPI.SaveVesselConfigurationTravelDetails(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { } // canceled
                finally { RemoveIsBusy(); }

                if (isRecordSaved)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Travel configuration saved successfully!");
                    Messenger.Default.Send(new EntityChangedMessage<VesselPlanningConfiguration>(new VesselPlanningConfiguration() { VesselId = _vesselId },
                        ChangeTypes.Update, null));
                    Refresh(Parameter);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Record could not be saved.");
                }
            }
        }

        /// <summary>
        /// Clears the person in charge and the user list, then loads the users of the selected
        /// cell. If cell A is selected (id 1) and then cell B (id 2) before A's reply arrives, A's
        /// result sees 1 ≠ 2 and is dropped, so only B's users are shown. With no cell selected,
        /// the list simply stays empty.
        /// </summary>
        private async Task GetCrewPoolMappedUserDetails()
        {
            var requestId = ++_mappedUserRequestId;
            SetSelectedTravelCellMappedUser(null);
            if (TravelCellMappedUsersList != null && TravelCellMappedUsersList.Any())
            {
                TravelCellMappedUsersList.Clear();
            }
            CrewPoolDetail result = null;

            if (SelectedTravelCell != null)
            {
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.GetCrewPoolDetail(SelectedTravelCell.CrewPoolId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { } // canceled
                finally { RemoveIsBusy(); }

                if (requestId != _mappedUserRequestId)
                {
                    return;
                }

                if (result != null && result.CrewPoolUsers != null && result.CrewPoolUsers.Any() && TravelCellMappedUsersList != null)
                {
                    // Inserting at an increasing index keeps the service's order of users.
                    int count = 0;
                    foreach (var item in result.CrewPoolUsers)
                    {
                        TravelCellMappedUsersList.Insert(count++, new Lookup() { Identifier = item.UserId, Description = item.UserDisplayName });
                    }
                }

                // Reselects the stored person in charge only when that user belongs to the new
                // cell; otherwise the selection stays null.
                if (VesselConfigurationDetails != null && VesselConfigurationDetails.Entity != null && !string.IsNullOrWhiteSpace(VesselConfigurationDetails.Entity.TravelPersonInCharge)
                 && TravelCellMappedUsersList != null && TravelCellMappedUsersList.Any(x => x.Identifier == VesselConfigurationDetails.Entity.TravelPersonInCharge))
                {
                    SetSelectedTravelCellMappedUser(TravelCellMappedUsersList.First(x => x.Identifier == VesselConfigurationDetails.Entity.TravelPersonInCharge));
                }
            }
        }

        /// <summary>
        /// Always starts from a new empty list and then loads the travel-management pools. The
        /// global-access flag comes from a security key permission. If the call is cancelled or
        /// returns nothing, the list stays empty.
        /// </summary>
        public async Task GetTravelCellAsync(CancellationToken token)
        {
            if (TravelCellList == null)
            {
                TravelCellList = new List<CrewPoolDetailsAPI>();
            }
            else if (TravelCellList != null && TravelCellList.Any())
            {
                TravelCellList = new List<CrewPoolDetailsAPI>();
            }

            // The list is always empty at this point: it was just created or was already empty.
            if (!TravelCellList.Any())
            {
                List<CrewPoolDetailsAPI> data = null;
                var request = new CellMaintainerTypesRequest
                {
                    RequestedPoolTypes = new List<CrewPoolType> { CrewPoolType.Travel_Management },
                    IsUserHasGlobalCellAccess = VMService.ModuleService.GetSecurityKey("Crew", "45D4B44D-E9A1-4424-9B46-DC7F753B4D45").Permission
                };

                AddIsBusy();
                try
                {
                    data = await VMService.DataService.SSCrewingAPI.GetCellMaintainerDetailsByType(request, token);
                }
                catch (OperationCanceledException) { // canceled 
                }
                finally { RemoveIsBusy(); }
                if (data != null && data.Any())
                {
                    // A copy of the result is assigned so the property setter raises a change for
                    // bindings.
                    TravelCellList = new List<CrewPoolDetailsAPI>(data);
                }
            }
        }

        private bool CanCancel()
        {
            return true;
        }

        /// <summary>
        /// Discards unsaved edits by reloading the tab with the current parameter.
        /// </summary>
        private void Cancel()
        {
            Refresh(this.Parameter);
        }

        /// <summary>
        /// Unsubscribes from the navigation context and releases collections and child view models.
        /// The selection and command backing fields are cleared directly, which avoids the setters'
        /// AddIsDirty and mapped-user side effects.
        /// </summary>
        public override void Cleanup()
        {
            // Call this before cleanup any properties are set to default such that binding update will work properly
            _isInitialLoad = false;

            if (this.NavigationContext != null)
            {
                this.NavigationContext.IsDirtyChanged -= this.OnNavigationContextIsDirtyChanged;
            }
            if (TravelCellMappedUsersList != null)
            {
                TravelCellMappedUsersList.Cleanup();
                TravelCellMappedUsersList = null;
            }
            if (TravelCellList != null)
            {
                TravelCellList.Clear();
                TravelCellList = null;
            }
            if (VesselConfigurationDetails != null)
            {
                VesselConfigurationDetails.Cleanup();
                VesselConfigurationDetails = null;
            }
            if (GlobalSettings != null)
            {
                GlobalSettings = null;
            }
            if (DrillDownList != null)
            {
                DrillDownList.Cleanup();
                DrillDownList = null;
            }
            if (_parentAccountDetails != null)
            {
                _parentAccountDetails = null;
            }

            if (BarSeriesDataLevel3 != null)
            {
                BarSeriesDataLevel3.Clear();
                BarSeriesDataLevel3 = null;
            }

            if (CurrencyList != null)
            {
                CurrencyList.Clear();
                CurrencyList = null;
            }

            _selectedTargetTravelCostCurrency = null;
            _selectedTravelCellMappedUser = null;
            _cancelCommand = null;
            _saveCommand = null;
            _selectedTravelCell = null;
            _backMonthCommand = null;
            _forwardMonthCommand = null;

            base.Cleanup();
        }
    }
}
