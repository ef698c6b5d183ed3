#region Imports

using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
using SearchableDropDownItem = EvraTo.Framework.Crew.ViewModel.Data.SearchableDropDownItem;
using EvraTo.Contracts.Custom.Crew;
using System.Threading;
using System.Linq;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Model.SharedAPI;

#endregion

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    #region PlanningManagerApprovalTabViewModel

    /// <summary>
    /// Represents the view model responsible for managing the Planning Summary approval tab.
    /// </summary>
    public class PlanningManagerApprovalTabViewModel : TabItemViewModel<TabRefreshParameter>
    {
        /// <summary>
        /// backing value indicating initalisation status
        /// </summary>
        private bool _isInitialised;
        /// <summary>
        /// holds vessel Id which user selected
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// holds flag value of vessel which user selected
        /// </summary>
        private FleetLandingVesselDetailFlags? _selectedFlag;
        /// <summary>
        /// holds selected planning pool Id
        /// </summary>
        private string _selectedPlanningCellId;
        /// <summary>
        /// holds selected CMP Id
        /// </summary>
        private string _selectedCMPCellId;
        /// <summary>
        /// holds value for Crew Overlap grace period from global setting
        /// </summary>
        private int _crewOverlapGracePeriod;
        /// <summary>
        /// holds value of Default look back days from global setting
        /// </summary>
        private int _defaultLookbackDays;
        /// <summary>
        /// holds initial selected status list
        /// </summary>
        private List<string> _initailStatusList;

        /// <summary>
        /// holds value of approval list view model
        /// </summary>
        private CrewApprovalScrollCollectionViewModel _approvalList;
        /// <summary>
        /// backing value which holds the status list
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _statusList;
        /// <summary>
        /// holds value of approval type
        /// </summary>
        private List<Lookup> _approvalTypeLookUp;
        /// <summary>
        /// holds value of approval type lookup selection
        /// </summary>
        private bool _isApprovalHistorySelected;
        /// <summary>
        /// holds value of selected approval type
        /// </summary>
        private Lookup _selectedApprovalType;
        /// <summary>
        /// holds value of user selected look back days
        /// </summary>
        private int? _lookBackDays;

        /// <summary>
        /// Gets or sets the list view model responsible for displaying list of approval items
        /// </summary>
        public CrewApprovalScrollCollectionViewModel ApprovalList
        {
            get { return _approvalList; }
            set { Set(() => ApprovalList, ref _approvalList, value); }
        }

        /// <summary>
        /// Gets or sets the list of status available in vessel status dropdown
        /// </summary>
        public SpecialisedObservableCollection<SearchableDropDownItem> StatusList
        {
            get { return _statusList; }
            set { Set(() => StatusList, ref _statusList, value); }
        }

        /// <summary>
        ///  Gets or sets the list of approval type
        /// </summary>
        public List<Lookup> ApprovalTypeLookUp
        {
            get { return _approvalTypeLookUp; }
            set { Set(() => ApprovalTypeLookUp, ref _approvalTypeLookUp, value); }
        }

        /// <summary>
        /// Gets or sets if the is approval history look back selected
        /// </summary>
        public bool IsApprovalHistorySelected
        {
            get { return _isApprovalHistorySelected; }
            set
            {
                if (Set(() => IsApprovalHistorySelected, ref _isApprovalHistorySelected, value))
                {
                    if (IsApprovalHistorySelected)
                    {
                        // reset status list selection
                        if (StatusList != null && StatusList.Any())
                        {
                            // ToList takes a copy, so ForEach works on a plain list while each
                            // item's IsSelected changes. SelectedItemCount is then set directly to
                            // 0 rather than recounted.
                            StatusList
                                .ToList()
                                .ForEach(x => x.IsSelected = false);

                            StatusList.SelectedItemCount = 0;
                        }
                        // select first option in Approval Type list 
                        if (ApprovalTypeLookUp != null && ApprovalTypeLookUp.Any())
                        {
                            // Approval history mode always starts from the "GLAS00000001" approval
                            // type and the default look-back days from global settings. If that
                            // identifier is missing from the lookup, SelectedApprovalType becomes
                            // null and no approval type filter is sent.
                            SelectedApprovalType = ApprovalTypeLookUp.Where(x => x.Identifier == "GLAS00000001").FirstOrDefault();
                        }
                        // Uses the global default, which stays 0 if the global settings failed to
                        // load or were cancelled.
                        LookBackDays = _defaultLookbackDays;
                    }
                    else
                    {
                        if (StatusList != null && StatusList.Any())
                        {
                            // Restores the statuses recorded in _initailStatusList. After
                            // GetFilteredList this is the single status matching the vessel flag,
                            // not the default PLANNED and ACTING pair. After Refresh on an empty
                            // list it may be nothing.
                            StatusList
                                .Where(x => _initailStatusList.Contains(x.Identifier))
                                .ToList()
                                .ForEach(x => x.IsSelected = true);

                            SetNumberOfStatusListSelected(null);
                        }
                        // Leaving history mode clears the look-back, so Search sends a null
                        // LookBackDays and no history window applies.
                        LookBackDays = null;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets selected Approval Type
        /// </summary>
        public Lookup SelectedApprovalType
        {
            get { return _selectedApprovalType; }
            set
            {
                Set(() => SelectedApprovalType, ref _selectedApprovalType, value);
            }
        }

        /// <summary>
        /// Gets or sets user selected look back days
        /// </summary>
        public int? LookBackDays
        {
            get { return _lookBackDays; }
            set
            {
                Set(() => LookBackDays, ref _lookBackDays, value);
            }
        }

        /// <summary>
        /// Gets Command provides command instance for the search 
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return this._searchCommand ??
                    (this._searchCommand = new RelayCommand(Search, CanSearch));
            }
        }
        /// <summary>
        /// reset command instance for the clear search button.
        /// </summary>
        public RelayCommand ClearCommand
        {
            get
            {
                return this._clearCommand ??
                    (this._clearCommand = new RelayCommand(ClearSearch));
            }
        }

        /// <summary>
        /// holds value of search command
        /// </summary>
        private RelayCommand _searchCommand;
        /// <summary>
        /// holds value of clear search command
        /// </summary>
        private RelayCommand _clearCommand;

        /// <summary>
        /// Initializes a new instance of the viewModel.
        /// </summary>
        /// <param name="navigationContext">The navigationContext.</param>
        public PlanningManagerApprovalTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "APPROVAL", false)
        {
            _isInitialised = false;
            GetStatusDropDownList();
        }

        /// <summary>
        /// Refresh the tab performing a query.
        /// </summary>
        /// <param name="parameter">The tab parameter.</param>
        public override void Refresh(TabRefreshParameter parameter)
        {
            SetViewModel();
            // A blank or whitespace id is stored as null, so CanSearch and Search treat the cell
            // as not chosen.
            _selectedPlanningCellId = (parameter != null && !string.IsNullOrWhiteSpace(parameter.PlanningPoolId)) ? parameter.PlanningPoolId : null;
            _selectedCMPCellId = (parameter != null && !string.IsNullOrWhiteSpace(parameter.CMPCellId)) ? parameter.CMPCellId : null;

            // need to re-select approval type to enable/disable status drop down options
            if (SelectedApprovalType == null && ApprovalTypeLookUp != null && ApprovalTypeLookUp.Any(x => x.Identifier == "GLAS00000001"))
            {
                SelectedApprovalType = ApprovalTypeLookUp.FirstOrDefault(x => x.Identifier == "GLAS00000001");
                RaisePropertyChanged(() => SelectedApprovalType);
            }
            // CanSearch depends on the cell ids set just above, so the command's enabled state is
            // refreshed after they change.
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }

            // Makes sure _initailStatusList exists before a history toggle reads it. An empty list
            // means nothing is re-selected when history mode is turned off.
            if (_initailStatusList == null)
            {
                _initailStatusList = new List<string>();
            }

            Search();
        }

        /// <summary>
        /// Initializes the tab data asynchronously.
        /// </summary>
        /// <returns>
        /// A task representing completion of the asynchronous operation.
        /// </returns>
        public override async Task InitialiseAsync()
        {
            // initialize local variable with global values in database
            await InitializeDefaultValues();

            // The approval list is created and its handlers wired only once. Global settings and
            // lookups are still re-read on every call, but the grace period given to the list is
            // the value from the first call.
            if (!_isInitialised)
            {
                ApprovalList = new CrewApprovalScrollCollectionViewModel(NavigationContext, _crewOverlapGracePeriod);
                ApprovalList.OnRefreshComplete += OnApprovalListLoaded;
                ApprovalList.CreateCrewActions();
                _isInitialised = true;
            }
        }

        /// <summary>
        /// This method is called when the tab becomes selected for the first time.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            SetViewModel();
        }

        #region Approval list event hander

        /// <summary>
        /// On approval list refresh refreshes page
        /// </summary>
        private void OnApprovalListLoaded()
        {
            if (ApprovalList != null && ApprovalList.ExportCommand != null)
            {
                ApprovalList.ExportCommand.RaiseCanExecuteChanged();
            }
            // The vessel filter applies to a single load only. Once the list has loaded, later
            // searches from Refresh, the search command or a filter change cover the whole cell
            // until another vessel is chosen through GetFilteredList.
            _vesselId = null;
        }

        #endregion

        /// <summary>
        /// method to initialise global settings related to page
        /// </summary>
        private async Task InitializeDefaultValues()
        {
            var token = GetCurrentCancellationToken();
            // Both loads run at once on the same token. Either one may be cancelled quietly and
            // leave its defaults: grace period and look-back days stay 0, or the approval type
            // lookup stays empty.
            await Task.WhenAll(InitialiseGlobalSettings(token), GetApprovalTypeLookupAsync(token));
        }

        /// <summary>
        /// method to initialise global settings values
        /// </summary>
        private async Task InitialiseGlobalSettings(CancellationToken token)
        {
            GlobalSettings globalSetting = null;
            AddIsBusy();
            try
            {
                globalSetting = await VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (globalSetting != null)
            {
                _crewOverlapGracePeriod = globalSetting.CrewOverlapGracePeriod;
                _defaultLookbackDays = globalSetting.DefaultApprovalLookBackDays;
            }
        }

        /// <summary>
        /// method to get Crew Planning Approval Types lookups 
        /// </summary>
        /// <param name="token">Cancellation token</param>
        private async Task GetApprovalTypeLookupAsync(CancellationToken token)
        {
            // Assigns an empty list before awaiting, so a second call made while the first is
            // still running skips the fetch instead of loading the lookup twice.
            if (ApprovalTypeLookUp == null)
            {
                List<PlanningApprovalTypeLookup> approvalTypeLookupList = null;
                // ApprovalTypeLookUp is replaced with a new list when the items arrive, so the
                // setter raises a change notification for them.
                ApprovalTypeLookUp = new List<Lookup>();
                AddIsBusy();
                try
                {
                    approvalTypeLookupList = await VMService.DataService.CrewingDataserviceAPI.GetCrewPlanningPoolVesselApprovalTypes(null, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (approvalTypeLookupList != null && approvalTypeLookupList.Any())
                {
                    this.ApprovalTypeLookUp = approvalTypeLookupList.Select(x => new Lookup() { Identifier = x.ApprovalTypeId, Description = x.ApprovalTypeDescription }).ToList();
                }
            }
        }

        /// <summary>
        ///Method to Get status list
        /// </summary>
        private void GetStatusDropDownList()
        {
            if (StatusList != null && StatusList.Any())
            {
                StatusList.Clear();
            }
            // Always replaces the collection. The Clear above only empties the old instance, which
            // views may still be bound to.
            StatusList = new SpecialisedObservableCollection<SearchableDropDownItem>();

            // Each item's callback recounts the selected items, so SelectedItemCount follows every
            // checkbox change.
            StatusList.Add(new SearchableDropDownItem(() => SetNumberOfStatusListSelected(null))
            {
                Identifier = EnumsHelper.GetKeyValue(CrewPlanningStatus.PLANNED),
                Description = nameof(CrewPlanningStatus.PLANNED),
                IsSelected = true

            });
            StatusList.Add(new SearchableDropDownItem(() => SetNumberOfStatusListSelected(null))
            {
                Identifier = EnumsHelper.GetKeyValue(CrewPlanningStatus.ACTING),
                Description = nameof(CrewPlanningStatus.ACTING),
                IsSelected = true

            });

            // Records both default statuses as the set to restore when approval history is turned
            // off.
            if (_initailStatusList == null)
            {
                _initailStatusList = new List<string>(StatusList.Select(x => x.Identifier));
            }
            else
            {
                _initailStatusList.Clear();
                _initailStatusList.AddRange(StatusList.Select(x => x.Identifier));
            }
            SetNumberOfStatusListSelected(null);
        }

        /// <summary>
        /// method to get number of item selected in list
        /// </summary>
        private void SetNumberOfStatusListSelected(string description)
        {
            if (StatusList != null && StatusList.Any())
            {
                StatusList.SelectedItemCount = StatusList.Count(x => x.IsSelected);
            }
        }

        /// <summary>
        /// Filters the approval list for the selected vessel
        /// </summary>
        /// <param name="selectionMessage">selected details </param>
        public void GetFilteredList(SelectionMessage<VesselPlanningSummaryViewModel> selectionMessage)
        {
            if (!_isInitialised)
            {
                // A filter request can arrive before the tab has initialised, for example when a
                // vessel is picked on another panel.
                Initialise();
            }
            if (_initailStatusList != null)
            {
                _initailStatusList.Clear();
            }
            else
            {
                _initailStatusList = new List<string>();
            }

            // Without a selected item, the cleared _initailStatusList is kept and the current
            // filters are not searched again.
            if (StatusList != null && selectionMessage != null && selectionMessage.SelectedItem != null)
            {
                _vesselId = selectionMessage.SelectedItem.VesselId;
                _selectedFlag = selectionMessage.SelectedItem.SelectedFlag;

                // Only the status matching the vessel flag is selected: not flagged selects
                // PLANNED, flagged selects ACTING. Any other flag leaves no status selected.
                StatusList
                .ToList()
                .ForEach(x => x.IsSelected = false);

                // Compares by string form, so a null _selectedFlag becomes an empty string and
                // matches neither branch; every status is then left unselected and the search runs
                // with an empty status list.
                if (_selectedFlag.ToString() == FleetLandingVesselDetailFlags.IsNotFlaggedCrewList.ToString())
                {
                    if (StatusList.Any(x => x.Identifier == EnumsHelper.GetKeyValue(CrewPlanningStatus.PLANNED)))
                    {
                        StatusList.FirstOrDefault(x => x.Identifier == EnumsHelper.GetKeyValue(CrewPlanningStatus.PLANNED)).IsSelected = true;
                        _initailStatusList.Add(EnumsHelper.GetKeyValue(CrewPlanningStatus.PLANNED));
                    }
                }
                else if (_selectedFlag.ToString() == FleetLandingVesselDetailFlags.IsFlaggedCrewList.ToString())
                {
                    if (StatusList.Any(x => x.Identifier == EnumsHelper.GetKeyValue(CrewPlanningStatus.ACTING)))
                    {
                        StatusList.FirstOrDefault(x => x.Identifier == EnumsHelper.GetKeyValue(CrewPlanningStatus.ACTING)).IsSelected = true;
                        _initailStatusList.Add(EnumsHelper.GetKeyValue(CrewPlanningStatus.ACTING));
                    }
                }
                SetNumberOfStatusListSelected(null);
                Search();
            }
        }

        /// <summary>
        /// method to query search result
        /// </summary>
        private void Search()
        {
            // reset approval list
            if (ApprovalList != null && ApprovalList.Any())
            {
                ApprovalList.Clear();
            }

            // Search does nothing unless a CMP cell or a planning cell is set. The list is still
            // cleared first, so the grid is emptied either way.
            if ((ApprovalList != null) && (!string.IsNullOrWhiteSpace(_selectedCMPCellId) || !string.IsNullOrWhiteSpace(_selectedPlanningCellId)))
            {
                // A new request is built on each search, so a filter that is not set here, such as
                // a null approval type, is not carried over from the previous search.
                ApprovalList.ApprovalsRequest = new CrewApprovalsRequest();
                ApprovalList.ApprovalsRequest.CMPCellId = _selectedCMPCellId;
                ApprovalList.ApprovalsRequest.PlanningCellId = _selectedPlanningCellId;
                ApprovalList.ApprovalsRequest.VesselId = _vesselId;
                // May be an empty list when the user has deselected every status.
                ApprovalList.ApprovalsRequest.CrewPlanningStatus = new List<string>(StatusList.Where(s => s.IsSelected).Select(x => x.Identifier));
                ApprovalList.ApprovalsRequest.LookBackDays = _lookBackDays;
                if (SelectedApprovalType != null)
                {
                    // Holds only one approval type. When none is selected, CrewApprovalTypes is
                    // left unset.
                    ApprovalList.ApprovalsRequest.CrewApprovalTypes = new List<string>() { SelectedApprovalType.Identifier };
                }

                ApprovalList.Refresh();
            }
        }

        /// <summary>
        /// Can execute search method
        /// </summary>
        /// <returns>true or false</returns>
        private bool CanSearch()
        {
            return (!string.IsNullOrWhiteSpace(_selectedCMPCellId) || !string.IsNullOrWhiteSpace(_selectedPlanningCellId));
        }

        /// <summary>
        /// Method to clear the search results
        /// </summary>
        private void ClearSearch()
        {
            if (StatusList != null && StatusList.Any())
            {
                StatusList
                    .ToList()
                    .ForEach(x => x.IsSelected = false);

                StatusList.SelectedItemCount = 0;
            }

            if (ApprovalList != null && ApprovalList.Any())
            {
                ApprovalList.Clear();
            }

            if (ApprovalTypeLookUp != null && ApprovalTypeLookUp.Any())
            {
                SelectedApprovalType = ApprovalTypeLookUp.Where(x => x.Identifier == "GLAS00000001").FirstOrDefault();
            }
            // If history was already off, this setter changes nothing and its restore branch does
            // not run, so the statuses stay cleared. Setting LookBackDays afterwards covers the
            // case where history was on.
            IsApprovalHistorySelected = false;
            LookBackDays = null;
        }

        /// <summary>
        /// method to set view model
        /// </summary>
        private void SetViewModel()
        {
            if (Parameter != null)
            {
                // set the selected tab
                Parameter.SelectedTabTitle = Title;
                // Keeps the navigation URL in step with the active tab so the current tab can be
                // restored from it.
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, Parameter);
            }
        }

        /// <summary>
        /// Clear the tab viewModel and divest the current instance of memory.
        /// </summary>
        public override void Cleanup()
        {
            if (_approvalList != null)
            {
                // The items are cleaned up before the list is cleared and released.
                _approvalList.CleanupItems();
                _approvalList.Clear();
                _approvalList = null;
            }

            if (_approvalTypeLookUp != null)
            {
                _approvalTypeLookUp.Clear();
                _approvalTypeLookUp = null;
            }

            if (_statusList != null)
            {
                _statusList.CleanupItems();
                _statusList = null;
            }

            if (SelectedApprovalType != null)
            {
                SelectedApprovalType = null;
            }

            _searchCommand = null;
            _clearCommand = null;

            base.Cleanup();
        }
    }

    #endregion
}
