/*
 * Drives the planning manager dashboard page, which has a planning pool drop-down, a CMP cell
 * drop-down, a pool summary and a set of child tabs. RefreshAsync turns a navigation parameter
 * into a TabRefreshParameter and cancels any earlier load. It then loads both drop-down lists,
 * picks the saved or default cells and fetches the summary before refreshing the tabs. Selection
 * changes in either drop-down push the new ids into the page URL through VChatNavigationUrlSetter
 * and go through OnFilterSelectionChanges, which reloads the summary and refreshes every tab. The
 * flag _isInitialload stops that refresh path while RefreshAsync is still setting the selections
 * itself.
 */
namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Common;
using Common.Helpers;
using Common.Messaging;
using Common.Model;
using Common.Model.Crew;
using Common.Module.Helper.Crew;
using Common.Module.Patterns.Tabs;
using Common.Module.ViewModel;
using Common.Module.ViewModel.Data.Enumerations;
using Common.Module.ViewModelBase;
using Common.Services;
using Common.ViewModel;
using Contracts.Custom.Crew;
using Framework.Dashboard.PlanningManager.ViewModel.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DataServices.Shared.Contracts.Common;
using DataServices.Shared.Enumerations;
using DataServices.Shared.Enumerations.Crew;

/// <summary>
/// View model for "PlanningManagerViewModel".
/// </summary>
public class PlanningManagerViewModel : BaseViewModel
{
    #region Fields

    /// <summary>
    /// The dictionary from the last RefreshAsync call; it is null when that call got anything else.
    /// SetURLOnDropdownSelectionChanged writes the current ids and tab title into it, creating it
    /// if needed, so the page URL carries the same keys that RefreshAsync reads back.
    /// </summary>
    private Dictionary<string, object> _parameter;

    /// <summary>
    /// Shared filter state for the tabs. RefreshAsync creates it from a dictionary parameter, the
    /// drop-down setters and OnFilterSelectionChanges update it, and it is passed to Items.Refresh.
    /// While it is null, selection changes do not update the URL.
    /// </summary>
    private TabRefreshParameter _refreshParameter;

    private PlanningManagerOverViewTabViewModel _planningManagerOverViewTabViewModel;

    private PlanningManagerExpiredDocumentReportViewModel _planningManagerExpiredDocumentReportTab;

    private ServiceChangesTabViewModel _serviceChangesTabViewModel;

    private PlanningManagerReportViewModel _planningManagerReportViewModelReliever;

    private PlanningManagerApprovalTabViewModel _planningManagerApprovalTab;

    private AwaitingAcceptanceViewModel _awaitingAcceptanceViewModel;

    private PlanningManagerAssignContractTabViewModel _planningManagerAssignContractTabViewModel;

    private PlanningManagerNanManagerViewModel _planningManagerNanManagerViewModel;

    private RecruitmentRequestTabViewModel _planningManagerRecruitmentRequestTab;

    /// <summary>
    /// Tracks whether the escalated-crew callout is open. It flips on every
    /// GetEscalatedCrewDetailsCommand run, and data loads only on the run that opens it.
    /// </summary>
    private bool _isEscalatedCallOutOpen;
    #endregion

    #region Properties

    /// <summary>
    /// Gets the tab collection - holds all tab view model under "PlanningManagerDashboardStart".
    /// </summary>
    public TabCollectionViewModel Items
    {
        // Built lazily on first read, whether from a binding or from RefreshAsync, so all tab view
        // models are created at that moment and not in the constructor.
        get { return _items ?? (_items = this.GetChildItems()); }
    }

    private TabCollectionViewModel _items;

    /// <summary>
    /// Gets or sets the _planningManagerReportViewModelUnplannedCrew
    /// </summary>
    /// <value>
    /// The _planningManagerReportViewModelUnplannedCrew.
    /// </value>
    public PlanningManagerReportViewModel PlanningManagerReportViewModelUnplannedCrew
    {
        get
        {
            return _planningManagerReportViewModelUnplannedCrew;
        }

        set
        {
            // Set raises the property change, which RaiseCommandChanges and PlanCrew rely on after
            // GetChildItems assigns the unplanned crew tab here.
            this.Set(() => PlanningManagerReportViewModelUnplannedCrew, ref _planningManagerReportViewModelUnplannedCrew, value);
        }
    }

    private PlanningManagerReportViewModel _planningManagerReportViewModelUnplannedCrew;

    /// <summary>
    /// Gets or sets the PlanningPoolSummary
    /// </summary>
    /// <value>
    /// The PlanningPoolSummary.
    /// </value>
    public VesselPlanningPoolSummary PlanningPoolSummary
    {
        get
        {
            return _planningPoolSummary;
        }

        set
        {
            this.Set(() => PlanningPoolSummary, ref _planningPoolSummary, value);
        }
    }

    private VesselPlanningPoolSummary _planningPoolSummary;

    /// <summary>
    /// Gets or sets the PlanningPoolList
    /// </summary>
    /// <value>
    /// The PlanningPoolList.
    /// </value>
    public List<Lookup> PlanningPoolList
    {
        get
        {
            return _planningPoolList;
        }

        set
        {
            this.Set(() => PlanningPoolList, ref _planningPoolList, value);
        }
    }

    private List<Lookup> _planningPoolList;

    /// <summary>
    /// Gets or sets the CMPCellList
    /// </summary>
    /// <value>
    /// The CMPCellList.
    /// </value>
    public List<Lookup> CMPCellList
    {
        get
        {
            return _cmpCellList;
        }

        set
        {
            this.Set(() => CMPCellList, ref _cmpCellList, value);
        }
    }

    private List<Lookup> _cmpCellList;

    /// <summary>
    /// Gets or sets the SelectedPlanningPool
    /// </summary>
    /// <value>
    /// The SelectedPlanningPool.
    /// </value>
    public Lookup SelectedPlanningPool
    {
        get
        {
            return _selectedPlanningPool;
        }

        set
        {
            // Set returns true only when the value really changes, so selecting the same pool
            // again does not update the URL or refresh the tabs.
            if (this.Set(() => SelectedPlanningPool, ref _selectedPlanningPool, value))
            {
                if (_refreshParameter != null)
                {
                    // The cached id follows the selection here only when a refresh parameter
                    // exists; otherwise OnFilterSelectionChanges copies it from the selection. A
                    // null selection gives a null id.
                    _selectedPlanningCellId = value?.Identifier;
                    _refreshParameter.PlanningPoolId = _selectedPlanningCellId;
                    // Hands the updated parameter to the URL setter under this context's ID, the
                    // same ID the constructor registered SetURLOnDropdownSelectionChanged with.
                    VChatNavigationUrlSetter.Default.ExecuteSetUrl(this.NavigationContext.ID, _refreshParameter);
                }

                // True marks a planning pool change, so tabs receive IsPlanningPoolIdChanged =
                // true.
                this.OnFilterSelectionChanges(true);
            }
        }
    }

    private Lookup _selectedPlanningPool;

    /// <summary>
    /// Gets or sets the SelectedCMPCell
    /// </summary>
    /// <value>
    /// The SelectedCMPCell.
    /// </value>
    public Lookup SelectedCMPCell
    {
        get
        {
            return _selectedCMPCell;
        }

        set
        {
            // Same flow as SelectedPlanningPool, but it updates CMPCellId and reports a non-pool
            // change (false) to the tabs.
            if (this.Set(() => SelectedCMPCell, ref _selectedCMPCell, value))
            {
                if (_refreshParameter != null)
                {
                    _selectedCMPCellId = value?.Identifier;
                    _refreshParameter.CMPCellId = _selectedCMPCellId;
                    VChatNavigationUrlSetter.Default.ExecuteSetUrl(this.NavigationContext.ID, _refreshParameter);
                }

                this.OnFilterSelectionChanges(false);
            }
        }
    }

    private Lookup _selectedCMPCell;

    /// <summary>
    /// Gets or sets the PlanningManager Busy status flags
    /// </summary>
    /// <value>
    /// The PlanningManager Busy status flags.
    /// </value>
    public PlanningManagerBusyStatusViewModel PlanningManagerBusyStatus
    {
        get
        {
            return _planningManagerBusyStatus;
        }

        set
        {
            this.Set(() => PlanningManagerBusyStatus, ref _planningManagerBusyStatus, value);
        }
    }

    /// <summary>
    /// Created in InitialiseList before any load, because GetPlanningPoolSummary sets a flag on it
    /// without a null check.
    /// </summary>
    private PlanningManagerBusyStatusViewModel _planningManagerBusyStatus;

    /// <summary>
    /// False while RefreshAsync loads lists and sets selections, and after Cleanup.
    /// OnFilterSelectionChanges does nothing while it is false, so the programmatic selections in
    /// GetPlanningPoolList do not start a second summary load or tab refresh.
    /// </summary>
    private bool _isInitialload = false;

    /// <summary>
    /// Cached ids of the selected planning pool and CMP cell. They are used for service calls and
    /// navigation even before the matching Lookup objects exist.
    /// </summary>
    private string _selectedPlanningCellId, _selectedCMPCellId;

    /// <summary>
    /// Gets or sets the CrewEscalatedList
    /// </summary>
    /// <value>
    /// The CrewEscalatedList.
    /// </value>
    public List<PMEscalatedCrewDetailsViewModel> CrewEscalatedList
    {
        get
        {
            return _crewEscalatedList;
        }

        set
        {
            this.Set(() => CrewEscalatedList, ref _crewEscalatedList, value);
        }
    }

    private List<PMEscalatedCrewDetailsViewModel> _crewEscalatedList;

        /// <summary>
        /// Gets RefreshCommand
        /// </summary>
        public RelayCommand RefreshCommand
        {
            // RefreshPage passes the cached planning cell id as a string, so a manual refresh goes
            // through RefreshAsync's string handling.
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(this.RefreshPage)); }
        }

        private RelayCommand _refreshCommand;

        /// <summary>
        /// Gets GetCrewDetailsPlannedByOtherTeamCommand
        /// </summary>
        public RelayCommand GetCrewDetailsPlannedByOtherTeamCommand
        {
            get { return _getCrewDetailsPlannedByOtherTeamCommand ?? (_getCrewDetailsPlannedByOtherTeamCommand = new RelayCommand(this.GetCrewDetailsPlannedByOtherTeam)); }
        }

        private RelayCommand _getCrewDetailsPlannedByOtherTeamCommand;

        /// <summary>
        /// Gets CrewScheduleContactCommand
        /// </summary>
        public RelayCommand CrewScheduleContactCommand
        {
            get { return _crewScheduleContactCommand ?? (_crewScheduleContactCommand = new RelayCommand(this.NavigateToCrewScheduleContactView)); }
        }

        private RelayCommand _crewScheduleContactCommand;

        /// <summary>
        /// Gets ShowLineUpCommand
        /// </summary>
        public RelayCommand ShowLineUpCommand
        {
            get { return _showLineUpCommand ?? (_showLineUpCommand = new RelayCommand(this.ShowLineUp)); }
        }

        private RelayCommand _showLineUpCommand;

        /// <summary>
        /// Gets GetEscalatedCrewDetailsCommand
        /// </summary>
        public RelayCommand GetEscalatedCrewDetailsCommand
        {
            get { return _getEscalatedCrewDetailsCommand ?? (_getEscalatedCrewDetailsCommand = new RelayCommand(this.GetEscalatedCrewDetails)); }
        }

        private RelayCommand _getEscalatedCrewDetailsCommand;

    /// <summary>
    /// Gets or sets the PlanCrewCommand
    /// </summary>
    /// <value>
    /// The PlanCrewCommand.
    /// </value>
    public RelayCommand PlanCrewCommand
        {
            get
            {
                // Whether this command can run is decided by the unplanned crew tab.
                // RaiseCommandChanges re-queries it after a refresh and whenever that tab reports
                // a selection change.
                return _planCrewCommand ?? (
                        _planCrewCommand = new RelayCommand(
                            this.PlanCrew,
                            this.CanPlanCrew));
            }
        }

        private RelayCommand _planCrewCommand;

        #endregion

    #region Constructors and Destructor

    /// <summary>
    /// Initializes a new instance of the <see cref="PlanningManagerViewModel"/> class.
    /// </summary>
    /// <param name="navigationContext">The navigation Context.</param>
    public PlanningManagerViewModel(INavigationContext navigationContext)
        : base(navigationContext)
    {
        // Lets a vessel summary selection elsewhere switch this page to the approval tab. Cleanup
        // removes this registration.
        Messenger.Default.Register<SelectionMessage<VesselPlanningSummaryViewModel>>(this, this.NavigateToApprovalTab);
        // Registers the callback that rebuilds the page URL when the drop-down setters call
        // ExecuteSetUrl with this context's ID.
        VChatNavigationUrlSetter.Default.RegisterSetUrl(this.NavigationContext.ID, this.SetURLOnDropdownSelectionChanged);
        // Runs before any refresh, so PlanningPoolSummary and PlanningManagerBusyStatus are never
        // null when loading starts.
        this.InitialiseList();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PlanningManagerViewModel"/> class - For Design Time.
    /// </summary>
    public PlanningManagerViewModel()
        : base(Common.Services.Default.NavigationContext.DesignContext())
    {
        if (this.IsInDesignMode)
        {
        }
    }

        #endregion

        /// <summary>
        /// Method to fill the tab list in TabCollectionViewModel
        /// </summary>
        /// <returns>TabCollectionViewModel</returns>
        private TabCollectionViewModel GetChildItems()
        {
            // The tab view models all share this page's navigation context. Only the ones placed
            // in the children list below become visible tabs.
            this._planningManagerOverViewTabViewModel = new PlanningManagerOverViewTabViewModel(this.NavigationContext);

            this._planningManagerApprovalTab = new PlanningManagerApprovalTabViewModel(this.NavigationContext);

            this._serviceChangesTabViewModel = new ServiceChangesTabViewModel(this.NavigationContext);

            // False marks the unplanned crew variant. Its two callbacks let it re-evaluate
            // PlanCrewCommand when its selection or tab state changes.
            this.PlanningManagerReportViewModelUnplannedCrew = new PlanningManagerReportViewModel(this.NavigationContext, false, this.OnUnplannedCrewTabSelectionChanged, this.RaiseCommandChanges);

            // True marks the reliever variant of the same report, which gets no callbacks and so
            // never affects PlanCrewCommand.
            this._planningManagerReportViewModelReliever = new PlanningManagerReportViewModel(this.NavigationContext, true, null, null);

            this._awaitingAcceptanceViewModel = new AwaitingAcceptanceViewModel(this.NavigationContext);

            this._planningManagerAssignContractTabViewModel = new PlanningManagerAssignContractTabViewModel(this.NavigationContext);

            this._planningManagerNanManagerViewModel = new PlanningManagerNanManagerViewModel(this.NavigationContext);

            this._planningManagerRecruitmentRequestTab = new RecruitmentRequestTabViewModel(this.NavigationContext);

            this._planningManagerExpiredDocumentReportTab = new PlanningManagerExpiredDocumentReportViewModel(this.NavigationContext);

            // List order is tab order, with the overview first.
            List<TabItemViewModel> children = new List<TabItemViewModel>
                                                  {
                                                      this._planningManagerOverViewTabViewModel,
                                                      this._planningManagerApprovalTab,
                                                      this.PlanningManagerReportViewModelUnplannedCrew,
                                                      this._planningManagerReportViewModelReliever,
                                                      this._serviceChangesTabViewModel,
                                                      this._planningManagerAssignContractTabViewModel,
                                                      this._planningManagerNanManagerViewModel,
                                                      this._planningManagerRecruitmentRequestTab,
                                                      this._planningManagerExpiredDocumentReportTab
                                                  };

            if (children.Any())
            {
                // The first tab, the overview, starts selected. RefreshAsync may later move the
                // selection to the tab named in the parameter.
                children.FirstOrDefault().IsSelected = true;
            }

            return new TabCollectionViewModel(this.NavigationContext, children.ToArray());
        }

        /// <summary>
        /// Refresh Data based on the pool
        /// </summary>
        /// <param name="parameter">CrewPoolId</param>
        public async Task RefreshAsync(object parameter)
        {
            // Start - logic - menu parameter refresh
            if (parameter != null && parameter is string)
            {
                // A string parameter, such as a menu link or the id from RefreshPage, is turned
                // into a source-parameter dictionary. The only default it is given is
                // IsPlanningViewTabSelected = false.
                var prameterType = new Dictionary<string, object>() { { "IsPlanningViewTabSelected", false } };
                var crewListNavParameter = ContextDataHelper.GetAllSourceParameters(prameterType, parameter as string) as Dictionary<string, object>;
                if (crewListNavParameter != null)
                {
                    // Only a successful conversion replaces the string. Otherwise the raw string
                    // goes on and, if no refresh parameter exists yet, becomes the planning cell
                    // id further down.
                    parameter = crewListNavParameter;
                }
            }
            // End - logic - menu parameter refresh

            this._parameter = parameter as Dictionary<string, object>;
            // A parameter that is not a dictionary leaves the previous _refreshParameter in place,
            // so ids and the tab title from an earlier navigation are reused.
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var parameterDictionary = parameter as Dictionary<string, object>;
                // Missing keys, or values that are not strings, become null. For example, {
                // "PlanningCellId": "P1" } gives PlanningPoolId "P1" and null CMP cell and tab
                // title.
                this._refreshParameter = new TabRefreshParameter
                {
                    PlanningPoolId = parameterDictionary.ContainsKey("PlanningCellId") ? parameterDictionary["PlanningCellId"] as string : null,
                    CMPCellId = parameterDictionary.ContainsKey("CmpCellId") ? parameterDictionary["CmpCellId"] as string : null,
                    SelectedTabTitle = parameterDictionary.ContainsKey("SelectedTabTitle") ? parameterDictionary["SelectedTabTitle"] as string : null,
                };
            }

            if (this._refreshParameter != null)
            {
                // Blank or whitespace ids are normalised to null, so GetPlanningPoolList picks
                // default cells instead of searching for an empty id.
                this._selectedPlanningCellId = !string.IsNullOrWhiteSpace(this._refreshParameter.PlanningPoolId) ? this._refreshParameter.PlanningPoolId : null;
                this._selectedCMPCellId = !string.IsNullOrWhiteSpace(this._refreshParameter.CMPCellId) ? this._refreshParameter.CMPCellId : null;
            }
            else
            {
               // With no refresh parameter the string itself is taken as the planning cell id, and
               // the CMP cell id keeps its previous value.
               this._selectedPlanningCellId = (parameter != null) ? parameter as string : null; 
            }

            // Turned off so the selections made while the lists load do not trigger
            // OnFilterSelectionChanges.
            this._isInitialload = false;
            // Cancels any load still running from an earlier refresh or filter change before a new
            // token is created for this one.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            // The list load must finish first, because it settles the selected ids that
            // GetPlanningPoolSummary sends to the service.
            await this.GetPlanningPoolList(token);
            await this.GetPlanningPoolSummary(token);

            if (this.Items != null)
            {
                if (this._refreshParameter != null)
                {
                    // Turned on early so that OnFilterSelectionChanges(true) below is not skipped.
                    _isInitialload = true;
                    /* for initial parameter selection, SelectedTabTitle will be null during refresh stage. But when the tab is changes, that will be necessary due to collection changes in Item Source */
                    if (!string.IsNullOrWhiteSpace(this._refreshParameter.SelectedTabTitle))
                    {
                        // Titles are compared exactly. An unknown title leaves the current tab
                        // selection unchanged.
                        var selectedTab = this.Items.FirstOrDefault(item => item.Title == this._refreshParameter.SelectedTabTitle);
                        if (selectedTab != null)
                        {
                            // Every tab is cleared first so that only the requested tab ends up
                            // selected.
                            this.Items.ForEach(item => item.IsSelected = false);
                            selectedTab.IsSelected = true;
                        }
                    }

                    // With a refresh parameter, the summary is loaded a second time and the tabs
                    // are refreshed with the shared parameter, which carries the tab title.
                    this.OnFilterSelectionChanges(true);
                }
                else
                {
                    // Without a refresh parameter, the tabs get a fresh parameter that always
                    // marks the pool as changed and carries only the two ids.
                    this.Items.Refresh(
                        new TabRefreshParameter
                        {
                            IsPlanningPoolIdChanged = true,
                            PlanningPoolId = this._selectedPlanningCellId,
                            CMPCellId = this._selectedCMPCellId
                        });
                }
            }


            // From here on, user changes to the drop-downs reload the summary and refresh the
            // tabs.
            this._isInitialload = true;

            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Get the Planning Pool List
        /// </summary>
        /// <param name="token">cancellation token</param>
        /// <returns>Task</returns>
        private async Task GetPlanningPoolList(CancellationToken token)
        {
            List<CrewPoolDetailsAPI> planningCellList = null;
            // The permission of this module security key is read once per load and sent in the
            // request as the user's global cell access flag.
            bool checkGlobalCellControlAccess = VMService.ModuleService.GetSecurityKey("PlanningManagerDashboard", "45D4B44D-E9A1-4424-9B46-DC7F753B4D45").Permission;
            // AddIsBusy and RemoveIsBusy are paired through finally, so the busy count is restored
            // even if the call fails.
            this.AddIsBusy();
            try
            {
                CellMaintainerTypesRequest request = new CellMaintainerTypesRequest
                {
                    RequestedPoolTypes = new List<CrewPoolType> { CrewPoolType.CMP, CrewPoolType.CrewReliever, CrewPoolType.Planning },
                    InActiveCrewPoolId = null,
                    IsUserHasGlobalCellAccess = checkGlobalCellControlAccess
                };

                planningCellList = await VMService.DataService.SSCrewingAPI.GetCellMaintainerDetailsByType(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            #region Planning Pool List
            if (this.PlanningPoolList != null && this.PlanningPoolList.Any())
            {
                // The old list is emptied in place, so an empty or cancelled result leaves the
                // drop-down bound to an empty list.
                this.PlanningPoolList.Clear();
            }

            if (planningCellList != null && planningCellList.Any())
            {
                this.PlanningPoolList = new List<Lookup>();
                this.PlanningPoolList.AddRange(planningCellList.Select(x => new Lookup { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList());

                if (!string.IsNullOrWhiteSpace(_selectedPlanningCellId))
                {
                    // A cached id that is no longer in the list sets the selection to null, while
                    // the cached id itself is kept.
                    this.SelectedPlanningPool = this.PlanningPoolList.FirstOrDefault(x => Equals(x.Identifier, this._selectedPlanningCellId));
                }
                else
                {
                    // When no id is known, the default planning-type cell with the latest
                    // UpdatedOn wins. Types are compared as strings through GetKeyValue.
                    var defaultPlanningCell = planningCellList.OrderByDescending(x => x.UpdatedOn).Where(x => x.CrewPoolType.ToString() == CrewPoolType.Planning.GetKeyValue() && x.IsDefaultCell).FirstOrDefault();

                    if (defaultPlanningCell == null)
                    {
                        // The fallback is the first default reliever cell in service order, with
                        // no date ordering.
                        defaultPlanningCell = planningCellList.Where(x => x.CrewPoolType.ToString() == CrewPoolType.CrewReliever.GetKeyValue() && x.IsDefaultCell).FirstOrDefault();
                    }

                    if (defaultPlanningCell != null)
                    {
                        this.SelectedPlanningPool = this.PlanningPoolList.Where(x => x.Identifier == defaultPlanningCell.CrewPoolId).FirstOrDefault();
                        // The cached id is set here because _isInitialload is false during
                        // refresh, so the setter path may not have updated it.
                        this._selectedPlanningCellId = this.SelectedPlanningPool?.Identifier;
                    }
                }
            }

            #endregion

            #region CMP Pool List

            // The CMP drop-down is rebuilt only when the result has at least one CMP cell.
            // Otherwise the previous CMP list and selection stay.
            if (planningCellList != null && planningCellList.Any(x => x.CrewPoolType.ToString() == CrewPoolType.CMP.GetKeyValue()))
            {
                if (this.CMPCellList != null && this.CMPCellList.Any())
                {
                    this.CMPCellList.Clear();
                    this.CMPCellList = null;
                }

                this.CMPCellList = new List<Lookup>();
                this.CMPCellList.AddRange(planningCellList.Where(x => x.CrewPoolType.ToString() == CrewPoolType.CMP.GetKeyValue()).Select(x => new Lookup { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList());

                if (!string.IsNullOrWhiteSpace(_selectedCMPCellId))
                {
                    this.SelectedCMPCell = this.CMPCellList.FirstOrDefault(x => Equals(x.Identifier, this._selectedCMPCellId));
                }
                else
                {
                    // Same default rule as planning cells: the latest-updated default CMP cell,
                    // with no fallback type.
                    var defaultPool = planningCellList.OrderByDescending(x => x.UpdatedOn).Where(x => x.CrewPoolType.ToString() == CrewPoolType.CMP.GetKeyValue() && x.IsDefaultCell).FirstOrDefault();

                    if (defaultPool != null)
                    {
                        this.SelectedCMPCell = this.CMPCellList.Where(x => x.Identifier == defaultPool.CrewPoolId).FirstOrDefault();
                        this._selectedCMPCellId = this.SelectedCMPCell?.Identifier;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Gets Planning Pool Summary Status
        /// </summary>
        /// <returns>Task</returns>
        private async Task GetPlanningPoolSummary(CancellationToken token)
        {
            // The summary is only requested when a CMP cell is selected or a planning cell id is
            // cached. Otherwise the current summary stays.
            if (this._selectedCMPCell != null || !string.IsNullOrWhiteSpace(this._selectedPlanningCellId))
            {
                VesselPlanningPoolSummary result = null;
                this.AddIsBusy();
                // Besides the shared busy count, this separate flag marks only the summary as
                // loading.
                this.PlanningManagerBusyStatus.PlanningPoolSummaryIsBusy = true;
                try
                {
                    // Both cached ids are sent, and either one may be null.
                    result = await this.VMService.DataService.CrewingDataserviceAPI.GetPlanningPoolSummaryById(this._selectedPlanningCellId, this._selectedCMPCellId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                    this.PlanningManagerBusyStatus.PlanningPoolSummaryIsBusy = false;
                }

                if (result != null)
                {
                    // A null or cancelled result keeps the previous summary instead of clearing
                    // it.
                    this.PlanningPoolSummary = result;
                }
            }
        }

        /// <summary>
        /// navigate to line up view
        /// </summary>
        private void ShowLineUp()
        {
            // The line-up view receives the cached planning cell id, which may be null.
            var crewListNavParameter = new Dictionary<string, object>() { { "PlanningCellId", this._selectedPlanningCellId } };
            VMService.ModuleNavigationService.Crew.CrewingNavigateLineUpStartView(crewListNavParameter);
        }

        /// <summary>
        /// Refresh Page
        /// </summary>
        private async void RefreshPage()
        {
            // Awaited inside async void, so an exception from RefreshAsync is not returned to the
            // command caller.
            await this.RefreshAsync(_selectedPlanningCellId);
        }

    /// <summary>
    /// Gets the escalated crew list
    /// </summary>
    /// <param name="token">
    /// The token.
    /// </param>
    /// <returns>The <see cref="Task"/>.
    /// </returns>
    private async Task GetEscalatedCrewDetails(CancellationToken token)
        {
            List<PMEscalatedCrewDetails> tempCrewEscaltedList = null;

            // The service is only called when at least one drop-down has an identifier. Otherwise
            // the list below becomes empty.
            if ((this.SelectedPlanningPool != null && this.SelectedPlanningPool.Identifier != null)
                || (this.SelectedCMPCell != null && this.SelectedCMPCell.Identifier != null))
            {
                string selectedPlanningCell = this.SelectedPlanningPool != null ? this.SelectedPlanningPool.Identifier : null;
                string selectedCMPCell = this.SelectedCMPCell != null ? this.SelectedCMPCell.Identifier : null;

                 // Paired with RemoveIsBusy in finally, as in the other loaders.
                 this.AddIsBusy();

                try
                {
                    // VesselId is sent as null, so the request is scoped only by the selected pool
                    // and CMP cell.
                    tempCrewEscaltedList = await VMService.DataService.CrewingDataserviceAPI.GetEscalatedCrewByVessel(
                                               new GetEscalatedCrewByVesselRequest
                                                   {
                                                       VesselId = null,
                                                       CrewPoolId = selectedPlanningCell,
                                                       CmpCellId = selectedCMPCell
                                                   },
                                               token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            // An empty or cancelled result replaces the previous escalated list with an empty one.
            this.CrewEscalatedList = (tempCrewEscaltedList ?? new List<PMEscalatedCrewDetails>()).Select(x => new PMEscalatedCrewDetailsViewModel(x, NavigationContext, false)).ToList();
        }

        /// <summary>
        /// Gets crew details on click of other team pool options
        /// </summary>
        private void GetCrewDetailsPlannedByOtherTeam()
        {
            // The dialog opens if either drop-down has a selection, and the missing id is passed
            // as null.
            if (this.SelectedPlanningPool != null || this.SelectedCMPCell != null)
            {
                string selectedPlanningCell = this.SelectedPlanningPool != null ? this.SelectedPlanningPool.Identifier : null;
                string selectedCMPCell = this.SelectedCMPCell != null ? this.SelectedCMPCell.Identifier : null;

                this.VMService.ModuleNavigationService.PlanningManagerDashboard.PlanningManagerCrewPlannedByOtherTeamDialogView(this.NavigationContext, selectedPlanningCell, selectedCMPCell);
            }
        }

        /// <summary>
        /// Open Crew Schedule activity view on a new page
        /// </summary>
        private void NavigateToCrewScheduleContactView()
        {
            // Opens the schedule activity view filtered to sign-on contacts of the cached planning
            // cell. The flag tells that view the request did not come from mobilisation.
            var parameter = new Dictionary<string, object> { { "ContactStatus", MobilisationOverview.MobilisationSignOn }, { "PlanningCell", this._selectedPlanningCellId }, { "IsNavigationFromMobilisation", false } };
            VMService.ModuleNavigationService.MobilisationOverview.MobilisationOverviewNavigationCrewScheduleActivityView(parameter);
        }

    /// <summary>
    /// Navigate to Approval tab
    /// </summary>
    /// <param name="selectionMessage">The selection message.</param>
    private void NavigateToApprovalTab(SelectionMessage<VesselPlanningSummaryViewModel> selectionMessage)
        {
            // Only approved or pending vessel selections switch tabs, and only once the tabs have
            // been built.
            if (this._planningManagerApprovalTab != null &&
                selectionMessage != null &&
                selectionMessage.SelectedItem != null &&
                (selectionMessage.SelectedItem.SelectedFlag == FleetLandingVesselDetailFlags.Approved
                 || selectionMessage.SelectedItem.SelectedFlag == FleetLandingVesselDetailFlags.Pending))
            {
                this._planningManagerApprovalTab.IsSelected = true;
                // The approval tab is selected first and then given the whole message to filter
                // its own list.
                this._planningManagerApprovalTab.GetFilteredList(selectionMessage);
            }
        }

        /// <summary>
        /// Method to initialise the summary and busy status
        /// </summary>
        private void InitialiseList()
        {
            this.PlanningPoolSummary = new VesselPlanningPoolSummary();
            this.PlanningManagerBusyStatus = new PlanningManagerBusyStatusViewModel();
        }

        /// <summary>
        /// Method to Trigger when PlanningPool filteration changes
        /// </summary>
        private void OnFilterSelectionChanges(bool isSelectedPlanningPoolChanged)
        {
            // Skipped while RefreshAsync is loading and after Cleanup. In those cases selection
            // changes only update fields.
            if (this._isInitialload)
            {
                // The cached ids are re-derived from the current Lookup selections, so clearing a
                // drop-down clears its id.
                this._selectedPlanningCellId = this.SelectedPlanningPool != null ? this.SelectedPlanningPool.Identifier : null;
                this._selectedCMPCellId = this.SelectedCMPCell != null ? this.SelectedCMPCell.Identifier : null;
                // Cancelling here also stops a summary or list load still running from an earlier
                // refresh or filter change.
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                // The summary load is started but not awaited, so it runs while the tabs refresh
                // below.
                var tasks = this.GetPlanningPoolSummary(token);

                if (this._refreshParameter != null)
                {
                    // The existing object is reused and updated so that SelectedTabTitle and URL
                    // state from navigation are kept.
                    this._refreshParameter.IsPlanningPoolIdChanged = isSelectedPlanningPoolChanged;
                    this._refreshParameter.PlanningPoolId = this._selectedPlanningCellId;
                    this._refreshParameter.CMPCellId = this._selectedCMPCellId;
                }
                else
                {
                    this._refreshParameter = new TabRefreshParameter
                    {
                        IsPlanningPoolIdChanged = isSelectedPlanningPoolChanged,
                        PlanningPoolId = this._selectedPlanningCellId,
                        CMPCellId = this._selectedCMPCellId
                    };
                }

                if (this.Items != null)
                {
                    if (this.SelectedCMPCell == null && this.SelectedPlanningPool == null)
                    {
                        // With both drop-downs cleared, the summary is set to null rather than
                        // left showing the last cell.
                        this.PlanningPoolSummary = null;
                    }

                    // Every tab gets the same parameter object. IsPlanningPoolIdChanged tells a
                    // tab whether the pool changed or only the CMP cell did.
                    this.Items.Refresh(this._refreshParameter);
                }
            }
        }

    /// <summary>
    /// Gets Escalated Crew Details from service.
    /// </summary>
    private async void GetEscalatedCrewDetails()
        {
            // Data loads only when the callout is opening. Closing it just flips the flag, so the
            // list shown is the one from the last open.
            if (!this._isEscalatedCallOutOpen)
            {
                // Uses the current token rather than creating a new one, so a later refresh or
                // filter change also cancels this load.
                var token = this.GetCurrentCancellationToken();
                await this.GetEscalatedCrewDetails(token);
            }

            this._isEscalatedCallOutOpen = !this._isEscalatedCallOutOpen;
        }

        /// <summary>
        /// Notify relay command to re-evaluate whether to execute
        /// </summary>
        public void RaiseCommandChanges()
        {
            // Reading the property creates the command on first use, so the check always passes
            // and CanPlanCrew is re-queried.
            if (this.PlanCrewCommand != null)
            {
                this.PlanCrewCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Method for plan crew command
        /// </summary>
        private void PlanCrew()
        {
            if (this.PlanningManagerReportViewModelUnplannedCrew != null)
            {
                // Plan crew acts on the unplanned crew tab only; the reliever tab is never used
                // here.
                this.PlanningManagerReportViewModelUnplannedCrew.PlanCrew();
            }
        }

        /// <summary>
        /// Check whether we can plan crew
        /// </summary>
        /// <returns><c>true</c> if able to plan crew, otherwise <c>false</c></returns>
        private bool CanPlanCrew()
        {
            return this.PlanningManagerReportViewModelUnplannedCrew != null && this.PlanningManagerReportViewModelUnplannedCrew.CanPlanCrew();
        }

        /// <summary>
        /// Any selection change in the unplanned crew tab, whatever the flag, re-evaluates whether
        /// crew can be planned.
        /// </summary>
        private void OnUnplannedCrewTabSelectionChanged(bool isTabSelected)
        {
            this.RaiseCommandChanges();
        }

        private void SetURLOnDropdownSelectionChanged(object param)
        {
            // Ignores anything that is not a TabRefreshParameter.
            if (param is TabRefreshParameter refreshParameter)
            {
                if (_parameter == null)
                {
                    _parameter = new Dictionary<string, object>();
                }

                // Existing keys are overwritten, so a cleared drop-down writes a null value
                // instead of removing the key.
                _parameter["PlanningCellId"] = refreshParameter.PlanningPoolId;
                _parameter["CmpCellId"] = refreshParameter.CMPCellId;
                _parameter["SelectedTabTitle"] = refreshParameter.SelectedTabTitle;
                // The URL always targets this dashboard's start view, carrying the shared
                // parameter dictionary that RefreshAsync parses on the next navigation.
                var url = new PageSourceParameters()
                {
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "PlanningManagerDashboard",
                        ViewName = "PlanningManagerDashboardStartView",
                        Param = _parameter
                    }
                };
                this.SetURL(url);
            }
        }

    /// <summary>
    /// Cleanup
    /// </summary>
    public override void Cleanup()
    {
        // Turned off first so that clearing the drop-down selections below does not reload the
        // summary or refresh tabs.
        this._isInitialload = false;
        // Removing both registrations stops outside messages and URL callbacks from reaching this
        // instance while it is torn down.
        Messenger.Default.Unregister<SelectionMessage<VesselPlanningSummaryViewModel>>(this, this.NavigateToApprovalTab);
        VChatNavigationUrlSetter.Default.UnregisterSetUrl(this.NavigationContext.ID);
        if (this.PlanningPoolList != null)
        {
            // Lists are emptied in place before being released, so anything still bound sees an
            // empty list.
            this.PlanningPoolList.Clear();
            this.PlanningPoolList = null;
        }

        if (this.CMPCellList != null)
        {
            this.CMPCellList.Clear();
            this.CMPCellList = null;
        }

        if (this.SelectedPlanningPool != null)
        {
            // Goes through the setter, so the property change is raised.
            this.SelectedPlanningPool = null;
        }

        if (this.SelectedCMPCell != null)
        {
            this.SelectedCMPCell = null;
        }

        if (this.PlanningPoolSummary != null)
        {
            this.PlanningPoolSummary = null;
        }

        if (this._planningManagerBusyStatus != null)
        {
            // The busy status object is cleaned up before its reference is dropped.
            this._planningManagerBusyStatus.Cleanup();
            this._planningManagerBusyStatus = null;
        }

        if (this._parameter != null)
        {
            // Emptied before release, since SetURLOnDropdownSelectionChanged may have handed this
            // dictionary to SetURL.
            this._parameter.Clear();
            this._parameter = null;
        }

        if (this._refreshParameter != null)
        {
            this._refreshParameter = null;
        }

        // Dropping the cached commands means a later property read would create new ones.
        this._showLineUpCommand = null;
        this._refreshCommand = null;
        this._getCrewDetailsPlannedByOtherTeamCommand = null;
        this._getEscalatedCrewDetailsCommand = null;
        this._crewScheduleContactCommand = null;
        this._planningManagerOverViewTabViewModel = null;
        this._planningManagerApprovalTab = null;
        this._planningManagerReportViewModelReliever = null;
        // Set through the property, which raises a change for the unplanned crew tab.
        this.PlanningManagerReportViewModelUnplannedCrew = null;
        this._serviceChangesTabViewModel = null;
        this._planningManagerAssignContractTabViewModel = null;
        this._planningManagerRecruitmentRequestTab = null;
        this._planningManagerExpiredDocumentReportTab = null;
        this._planCrewCommand = null;
        if (this._items != null)
        {
            // The tab collection is cleaned up once, through _items, and not through the child
            // field references nulled above.
            this._items.Cleanup();
            this._items = null;
        }

        // The base cleanup runs last, after this page has released its own state.
        base.Cleanup();
    }
}
}
