/*
 * Drives a crew assignment notification (NAN) screen: the user chooses planning cells, a CMP cell,
 * LOI statuses and a last-updated-days window, searches planned crew, edits rows in a paged list
 * and saves the rows that changed. Refresh builds the status drop-down and the contract length
 * units, then loads the cell lists from the crewing data service. SearchAwait copies the current
 * selections into CrewNANSearch and hands that request to PlannedCrewList. When every page has
 * loaded, the list's OnRefreshComplete callback selects the first row, sets overlap flags and
 * loads the header summary. Initialise must have run first, because Refresh and the search use
 * CrewNANSearch, PlannedCrewList and LOIStatusSearchList without null checks. Messenger handlers
 * registered in the constructor re-run the search or drop a row, and Cleanup unregisters them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// Besides search and save, the selected row enables the crew, planning and crew-list menu
    /// commands, which RaiseCommandChanges re-evaluates.
    /// </summary>
    public class NANManagerViewModel : BaseNavigationViewModel
    {
        #region "Local Variables"
        /// <summary>
        /// Spare row created in Initialise. Each time a different non-null row is selected, the
        /// setter copies that row's NAN fields into this object's Entity.
        /// </summary>
        private CrewServicePlannedDetailViewModel _initialSelectedPlannedCrew;
        /// <summary>
        /// Set to true by Refresh and set back to false by the first SearchPlannedCrew call after
        /// it.
        /// </summary>
        private bool _isFirstTime;
        /// <summary>
        /// Rebuilt on every search to hold the AssignToList items that were selected when the
        /// search ran.
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _selectedList;
        private SpecialisedObservableCollection<CrewPlanningPreviewViewModel> _crewOverlapPlanningList;
        private CrewServicePlannedDetailCollectionViewModel _plannedCrewList;
        private CrewServicePlannedDetailViewModel _selectedPlannedCrew;
        private WorkingListsViewModel _workingList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _assignToList;
        private CrewPoolDetails _selectedCMPCell;
        private CrewNANSearchRequest _crewNANSearch;
        private SpecialisedObservableCollection<SearchableDropDownItem> _loiStatusSearchList;
        /// <summary>
        /// Buffer of save DTOs. Save empties it and refills it with the dirty rows before each call
        /// to SaveCrewLOIDetail.
        /// </summary>
        private List<CrewAssignmentNotificationMain> _crewNANList;
        private NANManagerHeaderSummary _headerSummary;
        private List<CrewPoolDetails> _companyCellList;
        /// <summary>
        /// Initialise sets this to 30. A null value is sent in the search request as 0.
        /// </summary>
        private int? _lastUpdatedDays;
        private List<Lookup> _contractLengthUnits;
        private MenuItem _manageActions;
        private MenuItem _crewActions;
        private MenuItem _crewListActions;
        private MenuItem _planningActions;
        private RelayCommand _showCrewDetailsCommand;
        private RelayCommand _openLineupCommand;
        private RelayCommand<CrewServicePlannedDetailViewModel> _getOverlapPlanningDetailsCommand;
        private RelayCommand _searchPlannedCrewCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand<CrewServicePlannedDetailViewModel> _planningListSelectedItemChangedCommand;
        private RelayCommand _assignmentHistoryCommand;
        private RelayCommand _createCVCommand;
        private RelayCommand _addToStandardWorkingListCommand;
        private RelayCommand _addToMobilisationWorkingListCommand;
        private RelayCommand _addContactCommand;
        private RelayCommand _scheduleContactCommand;
        private RelayCommand _addNotificationCommand;
        private RelayCommand _planRelieverCommand;
        /// <summary>
        /// Re-entrancy guard for SetNumberOfSelectedStatusList. It is true while that method sets
        /// IsSelected on many items in bulk, so any selection callback fired during the bulk change
        /// returns without doing anything.
        /// </summary>
        private bool _skipOnSelectedChanged = false;
        #endregion

        #region "Constructors"
        public NANManagerViewModel()
            : base("NAN Manager", "NAN Manager", new ResourceIcon("NANManagerGeometry"))
        {
            // The design-time list is replaced a few lines later by the one built from
            // NavigationContext, so both modes end with a WorkingList.
            if (IsInDesignMode)
            {
                WorkingList = new WorkingListsViewModel(Common.Services.Default.NavigationContext.DesignContext());
            }
            // An LOI detail changed elsewhere triggers a fresh search, so the grid shows the saved
            // values.
            Messenger.Default.Register<EntityChangedMessage<CrewLOIDetailViewModel>>(this, ListViewUpdated);
            // Listens only for string messages sent with this token. The payload is the assignment
            // notification id of the row to drop.
            Messenger.Default.Register<string>(this, "NANNoResponseSaveSuccessfulToken", RefreshAfterNoResponseSave);
            WorkingList = new WorkingListsViewModel(NavigationContext);
        }

         /// <summary>
         /// Starts the search without awaiting it, so the message handler returns at once.
         /// </summary>
         private void ListViewUpdated(EntityChangedMessage<CrewLOIDetailViewModel> entityChangedMessage)
        {
            Task taskLoadData = SearchAwait();
        }

        #endregion

        #region "Public Properties"
        public SpecialisedObservableCollection<CrewPlanningPreviewViewModel> CrewOverlapPlanningList
        {
            get { return _crewOverlapPlanningList; }
            set { Set(() => CrewOverlapPlanningList, ref _crewOverlapPlanningList, value);}
        }
        /// <summary>
        /// The setter re-evaluates the commands because CanSave, CanCancel and Search read this
        /// list.
        /// </summary>
        public CrewServicePlannedDetailCollectionViewModel PlannedCrewList
        {
            get { return _plannedCrewList; }
            set { Set(() => PlannedCrewList, ref _plannedCrewList, value); RaiseCommandChanges(); }
        }
        /// <summary>
        /// Setting the same row again does nothing, because Set returns false. A new row is hooked
        /// so that edits on it re-evaluate Save and Cancel.
        /// </summary>
        public CrewServicePlannedDetailViewModel SelectedPlannedCrew
        {
            get { return _selectedPlannedCrew; }
            set
            {
                if (Set(() => SelectedPlannedCrew, ref _selectedPlannedCrew, value))
                {
                    // The copy is skipped when the selection is cleared to null and after Cleanup
                    // has released the spare row.
                    if (SelectedPlannedCrew != null && _initialSelectedPlannedCrew != null)
                    {
                        _initialSelectedPlannedCrew.Entity.AssignmentNotificationId = _selectedPlannedCrew.AssignmentNotificationId;
                        _initialSelectedPlannedCrew.Entity.ResponseStatusId = _selectedPlannedCrew.ResponseStatusId;
                        _initialSelectedPlannedCrew.Entity.RejectReasonId = _selectedPlannedCrew.RejectReasonId;
                        _initialSelectedPlannedCrew.Entity.NANExpiryDate = _selectedPlannedCrew.NANExpiryDate;
                        _initialSelectedPlannedCrew.Entity.InternalNote = _selectedPlannedCrew.InternalNote;
                    }
                    HookUpEntityChangedForPlannedCrew();
                }
            }
        }
        public WorkingListsViewModel WorkingList
        {
            get { return _workingList; }
            set { Set(() => WorkingList, ref _workingList, value); }
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> AssignToList
        {
            get { return _assignToList; }
            set { Set(() => AssignToList, ref _assignToList, value); }
        }
        /// <summary>
        /// Command states are refreshed because CanSearchPlannedCrew accepts a CMP cell on its own,
        /// with no planning cell selected.
        /// </summary>
        public CrewPoolDetails SelectedCMPCell
        {
            get { return _selectedCMPCell; }
            set { if (Set(() => SelectedCMPCell, ref _selectedCMPCell, value)) { RaiseCommandChanges(); } }
        }
        public CrewNANSearchRequest CrewNANSearch
        {
            get { return _crewNANSearch; }
            set { Set(() => CrewNANSearch, ref _crewNANSearch, value); }
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> LOIStatusSearchList
        {
            get { return _loiStatusSearchList; }
            set { Set(() => LOIStatusSearchList, ref _loiStatusSearchList, value); }
        }
        public List<CrewAssignmentNotificationMain> CrewNANList
        {
            get { return _crewNANList; }
            set { Set(() => CrewNANList, ref _crewNANList, value); }
        }
        public NANManagerHeaderSummary HeaderSummary
        {
            get { return _headerSummary; }
            set { Set(() => HeaderSummary, ref _headerSummary, value); }
        }
        public List<CrewPoolDetails> CompanyCellList
        {
            get { return _companyCellList; }
            set { Set(() => CompanyCellList, ref _companyCellList, value); }
        }
        public int? LastUpdatedDays
        {
            get { return _lastUpdatedDays; }
            set { Set(() => LastUpdatedDays, ref _lastUpdatedDays, value); }
        }
        public List<Lookup> ContractLengthUnits
        {
            get { return _contractLengthUnits; }
            set { Set(() => ContractLengthUnits, ref _contractLengthUnits, value); }
        }
        #endregion

        #region "Commands"
        /// <summary>
        /// Every command is created on first read. RaiseCommandChanges skips commands that have not
        /// been created yet.
        /// </summary>
        public RelayCommand ShowCrewDetailsCommand
        {
            get { return _showCrewDetailsCommand ?? (_showCrewDetailsCommand = new RelayCommand(ShowCrewDetails)); }
        }
        public RelayCommand OpenLineupCommand
        {
            get { return _openLineupCommand ?? (_openLineupCommand = new RelayCommand(ShowLineUp)); }
        }
        public RelayCommand<CrewServicePlannedDetailViewModel> GetOverlapPlanningDetailsCommand
        {
            get { return _getOverlapPlanningDetailsCommand ?? (_getOverlapPlanningDetailsCommand = new RelayCommand<CrewServicePlannedDetailViewModel>(GetOverlapPlannningList)); }
        }
        public RelayCommand SearchPlannedCrewCommand
        {
            // Search is enabled when at least one planning cell is ticked or a CMP cell is chosen.
            get { return _searchPlannedCrewCommand ?? (_searchPlannedCrewCommand = new RelayCommand(SearchPlannedCrew, CanSearchPlannedCrew)); }
        }

        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear)); }
        }

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }

        }
        public RelayCommand<CrewServicePlannedDetailViewModel> PlanningListSelectedItemChangedCommand
        {
            get { return _planningListSelectedItemChangedCommand ?? (_planningListSelectedItemChangedCommand = new RelayCommand<CrewServicePlannedDetailViewModel>(PlannedCrewListSelectedItemChanged)); }
        }
        public RelayCommand AssignmentHistoryCommand
        {
            get { return _assignmentHistoryCommand ?? (_assignmentHistoryCommand = new RelayCommand(AssignmentHistory, CanAssignmentHistory)); }
        }
        public RelayCommand CreateCVCommand
        {
            get { return _createCVCommand ?? (_createCVCommand = new RelayCommand(CreateCV, CanCreateCV)); }
        }
        public RelayCommand AddToStandardWorkingListCommand
        {
            // The standard and mobilisation working-list commands share one rule: a row must be
            // selected.
            get { return _addToStandardWorkingListCommand ?? (_addToStandardWorkingListCommand = new RelayCommand(AddToStandardWL, CanAddToDefaultWL)); }
        }
        public RelayCommand AddToMobilisationWorkingListCommand
        {
            get { return _addToMobilisationWorkingListCommand ?? (_addToMobilisationWorkingListCommand = new RelayCommand(AddToMobilisationWL, CanAddToDefaultWL)); }
        }
        public RelayCommand AddContactCommand
        {
            get { return _addContactCommand ?? (_addContactCommand = new RelayCommand(AddContact, CanAddContact)); }
        }
        public RelayCommand ScheduleContactCommand
        {
            get { return _scheduleContactCommand ?? (_scheduleContactCommand = new RelayCommand(ScheduleContact, CanScheduleContact)); }
        }
        public RelayCommand AddNotificationCommand
        {
            get { return _addNotificationCommand ?? (_addNotificationCommand = new RelayCommand(AddNotification, CanAddNotification)); }
        }
        public RelayCommand PlanRelieverCommand
        {
            get { return _planRelieverCommand ?? (_planRelieverCommand = new RelayCommand(PlanReliever, CanPlanReliever)); }
        }
        #endregion
        #region "Menu Items"
        /// <summary>
        /// Each menu is built once, on first access, so the security-key permission checks inside
        /// the builders run only at that time.
        /// </summary>
        public MenuItem ManageActions { get { return _manageActions ?? (_manageActions = CreateManageActions()); } }
        public MenuItem CrewActions { get { return _crewActions ?? (_crewActions = CreateCrewActions()); } }
        public MenuItem CrewListActions { get { return _crewListActions ?? (_crewListActions = CreateCrewListItems()); } }
        public MenuItem PlanningActions { get { return _planningActions ?? (_planningActions = CreatePlanningItems()); } }
        #endregion
        #region "Private Methods"
        /// <summary>
        /// Copies the selected row's crew id and names into a new working-list view model and opens
        /// the crew summary for that crew. Nothing happens when no row is selected.
        /// </summary>
        private void ShowCrewDetails()
        {
            if (SelectedPlannedCrew != null)
            {
                CrewWorkingListViewModel selectedCrew = new CrewWorkingListViewModel(NavigationContext, false);
                selectedCrew.CrewId = SelectedPlannedCrew.CrewId;
                selectedCrew.CrewForeName = SelectedPlannedCrew.CrewFirstName;
                selectedCrew.CrewSurName = SelectedPlannedCrew.CrewLastName;
                VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(selectedCrew, SelectedPlannedCrew.CrewId, null, false);
            }
        }
        /// <summary>
        /// Replaces the overlap preview list with the overlaps of the given planned row. It clears
        /// the list, releases the current cancellation token, then queries the service with a fresh
        /// token while the list shows busy.
        /// </summary>
        public async void GetOverlapPlannningList(CrewServicePlannedDetailViewModel plannedDetail)
        {
            if (CrewOverlapPlanningList != null)
            {
                CrewOverlapPlanningList.Cleanup();
                // Releasing the token before CreateCurrentCancelationToken at 286 gives this
                // request its own token.
                ReleaseCurrentCancelationToken();
                List<CrewPlanningPreview> overlapFromServiceRecords = null;
                CrewOverlapPlanningList.AddIsBusy();
                // A null row leaves the list cleared and empty after the busy state is removed.
                if (plannedDetail != null)
                {
                    // IsFetchBerthOverlap is set to true on the query, and the row's StartDate and
                    // EndDate are passed as the sign-on and sign-off dates.
                    CrewServicePlanned res = new CrewServicePlanned()
                    {
                        BerthId = plannedDetail.BerthId,
                        CrewId = plannedDetail.CrewId,
                        VesselId = plannedDetail.VesselId,
                        SignOnDate = plannedDetail.StartDate,
                        SignOffDate = plannedDetail.EndDate,
                        CrewServiceId = plannedDetail.ServiceId,
                        IsFetchBerthOverlap = true
                    };
                    try
                    {
                        overlapFromServiceRecords = await
                          VMService.DataService.CrewingDataserviceAPI.CheckCrewPlanningOverlap(res, CreateCurrentCancelationToken());
                    }
                    catch (OperationCanceledException) { }
                }
                // The list stays empty when the request was cancelled or when the service returned
                // null or no records.
                if (overlapFromServiceRecords != null && overlapFromServiceRecords.Any())
                {
                    CrewOverlapPlanningList.AddRange(overlapFromServiceRecords.Select(x => new CrewPlanningPreviewViewModel(x, NavigationContext)).ToList());
                }
                CrewOverlapPlanningList.RemoveIsBusy();
            }
        }
        /// <summary>
        /// Rebuilds the LOI status drop-down. An "All" item comes first, then the four statuses
        /// NoResponse, Expired, Accepted and Rejected, each built from its enum key value and
        /// description. Each item's callback reports its identifier to
        /// SetNumberOfSelectedStatusList.
        /// </summary>
        private void GetLOIStatusSearchList()
        {
            List<Lookup> vesselTypes = new List<Lookup>
             {
                 new Lookup {Description = CrewLOIStatus.NoResponse.GetDescription(), Identifier = CrewLOIStatus.NoResponse.GetKeyValue()},
                 new Lookup {Description = CrewLOIStatus.Expired.GetDescription(), Identifier = CrewLOIStatus.Expired.GetKeyValue()},
                 new Lookup {Description = CrewLOIStatus.Accepted.GetDescription(), Identifier = CrewLOIStatus.Accepted.GetKeyValue()},
                 new Lookup {Description = CrewLOIStatus.Rejected.GetDescription(), Identifier = CrewLOIStatus.Rejected.GetKeyValue()},
             };

            if (vesselTypes != null && vesselTypes.Any())
            {
                LOIStatusSearchList.Clear();
                // The "All" item uses "All" as its identifier. SearchAwait skips that identifier
                // when it turns the selected statuses into enum values.
                LOIStatusSearchList.Add(new SearchableDropDownItem(() => SetNumberOfSelectedStatusList("All")) { Identifier = "All", Description = "All", LongDescription = "All" });
                LOIStatusSearchList.AddRange(vesselTypes.Select(x => new SearchableDropDownItem(() => SetNumberOfSelectedStatusList(x.Identifier)) { Identifier = x.Identifier, Description = x.Description, LongDescription = x.LongDescription }).ToList());
                // A null argument takes the non-"All" branch. With nothing ticked, "All" stays
                // unselected and the count is 0.
                SetNumberOfSelectedStatusList(null);
                // "All" is marked selected only after the count has been computed for the fresh
                // list.
                LOIStatusSearchList.FirstOrDefault().IsSelected = true;
            }
        }
        /// <summary>
        /// Loads the CMP, TAG and TMP cells the user can see. It rebuilds AssignToList from them,
        /// ticks a default planning cell and fills CompanyCellList with the CMP cells. The busy
        /// state is removed in finally, so a cancelled request also clears it.
        /// </summary>
        private async Task GetFilterByCellDetails(CancellationToken token)
        {
            List<CrewPoolDetails> vesselMappedCellList = null;
            ReleaseCurrentCancelationToken();
            token = new System.Threading.CancellationToken();
            AddIsBusy();
            try
            {
                vesselMappedCellList = await
                    VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(new List<CrewPoolType>() { CrewPoolType.CMP, CrewPoolType.TAG, CrewPoolType.TMP }, null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // The old items are cleared before the reference is replaced. If the service returns
            // no cells, AssignToList is left as an empty collection.
            if (AssignToList != null && AssignToList.Any())
            {
                AssignToList.Clear();
            }

            if (vesselMappedCellList != null && vesselMappedCellList.Any())
            {
                AssignToList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                // Each cell item's callback recounts the ticked cells and re-evaluates the
                // commands, so ticking a cell can enable Search.
                AssignToList.AddRange(vesselMappedCellList.Select(x =>
                                                          new SearchableDropDownItem(() =>
                                                          {
                                                              SetNumberOfSelectedPlannedCellList(x.CrewPoolId);
                                                              RaiseCommandChanges();
                                                          })
                                                          { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList());
                // The default TMP cell takes priority and the default TAG cell is the fallback.
                // Example: a non-default TMP cell and a default TAG cell result in the TAG cell
                // being ticked.
                CrewPoolDetails defaultPlanningCell = vesselMappedCellList.Where(x => x.CrewPoolType.ToString() == CrewPoolType.TMP.GetKeyValue() && x.IsDefaultCell).FirstOrDefault();
                if (defaultPlanningCell == null)
                {
                    defaultPlanningCell = vesselMappedCellList.Where(x => x.CrewPoolType.ToString() == CrewPoolType.TAG.GetKeyValue() && x.IsDefaultCell).FirstOrDefault();
                }
                if (defaultPlanningCell != null)
                {
                    // The lookup finds an item, because AssignToList was built from this same list
                    // with Identifier set to CrewPoolId.
                    AssignToList.FirstOrDefault(x => x.Identifier == defaultPlanningCell.CrewPoolId).IsSelected = true;
                }
                SetNumberOfSelectedPlannedCellList(null);
                // CompanyCellList is replaced only when CMP cells came back. Otherwise the
                // previous list and SelectedCMPCell are kept.
                if (vesselMappedCellList.Any(x => x.CrewPoolType.ToString() == CrewPoolType.CMP.GetKeyValue()))
                {
                    if (CompanyCellList != null && CompanyCellList.Any())
                    {
                        CompanyCellList.Clear();
                        CompanyCellList = null;
                    }
                    CompanyCellList = new List<CrewPoolDetails>();
                    CompanyCellList.AddRange(vesselMappedCellList.Where(x => x.CrewPoolType.ToString() == CrewPoolType.CMP.GetKeyValue()).Select(x => x).ToList());
                    // Chooses the default CMP cell, or null when none is marked as default, which
                    // turns the CMP filter off.
                    SelectedCMPCell = CompanyCellList.FirstOrDefault(x => x.IsDefaultCell);
                }
            }
        }
        /// <summary>
        /// Ignores its argument and recounts the ticked cells. SearchAwait checks this count
        /// against its limit of 5.
        /// </summary>
        private void SetNumberOfSelectedPlannedCellList(string description)
        {
            if (AssignToList != null && AssignToList.Any())
            {
                AssignToList.SelectedItemCount = AssignToList.Count(x => x.IsSelected == true);
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Keeps the "All" item and the status count consistent. Ticking "All" ticks every item and
        /// sets the count to 4 (five items minus "All"). Unticking "All" unticks every item and
        /// sets the count to 0. For any other item, "All" is ticked only when all four statuses are
        /// ticked. Example: Accepted alone gives a count of 1; all four ticked gives 4.
        /// </summary>
        private void SetNumberOfSelectedStatusList(string description)
        {
            if (LOIStatusSearchList != null && LOIStatusSearchList.Any() && !_skipOnSelectedChanged)
            {
                var allItemOfCategory = LOIStatusSearchList.FirstOrDefault(x => object.Equals(x.Description, "All"));
                // After this branch selects everything, the next condition is false because "All"
                // is now ticked, and the else-if is skipped because the description is "All".
                if (allItemOfCategory != null && allItemOfCategory.IsSelected && object.Equals(description, "All"))
                {
                    _skipOnSelectedChanged = true;
                    LOIStatusSearchList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    LOIStatusSearchList.SelectedItemCount = LOIStatusSearchList.Count() - 1;
                }
                if (allItemOfCategory != null && !allItemOfCategory.IsSelected && object.Equals(description, "All"))
                {
                    _skipOnSelectedChanged = true;
                    LOIStatusSearchList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    LOIStatusSearchList.SelectedItemCount = 0;
                }
                else if (!object.Equals(description, "All"))
                {
                    var allItemSearchable = LOIStatusSearchList.Where(x => !object.Equals(x.Description, "All")).ToList();
                    _skipOnSelectedChanged = true;
                    // With no statuses in the list, Any() makes "All" false, so "All" is not
                    // ticked by an empty All() check.
                    allItemOfCategory.IsSelected = allItemSearchable.Any() && allItemSearchable.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    LOIStatusSearchList.SelectedItemCount = allItemOfCategory.IsSelected ? LOIStatusSearchList.Count() - 1 : LOIStatusSearchList.Count(x => x.IsSelected == true);
                }
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Runs the NAN search. It stops with a warning when the detail view has unsaved changes or
        /// when more than 5 planning cells are ticked. Otherwise it fills CrewNANSearch from the
        /// current selections and reloads PlannedCrewList. The reload's completion arrives at
        /// AfterPlannedCrewNANDetailsLoaded.
        /// </summary>
        private async Task SearchAwait()
        {
            if (PlannedCrewList != null)
            {
                if (!NavigationContext.IsDirty)
                {
                    // Example: six ticked cells give a count of 6, which is over 5, so the search
                    // is refused and no request is built.
                    bool isMaxPlanningCellLimitCross = AssignToList.SelectedItemCount > 5;
                    if (isMaxPlanningCellLimitCross)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Selection exceeds the limit defined i.e. 5. Please unselect some cells.");
                        return;
                    }

                    if (_selectedList != null)
                    {
                        _selectedList.ClearList();
                    }
                    else
                    {
                        _selectedList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                    }
                    foreach (SearchableDropDownItem selectDropDown in AssignToList.Where(x => x.IsSelected == true).ToList())
                    {
                        _selectedList.Add(selectDropDown);
                    }
                    // The status filter is rebuilt from scratch on each search, so statuses
                    // unticked since the last search are not carried over.
                    CrewNANSearch.NANResponseStatus = new List<CrewLOIStatus>();
                    foreach (SearchableDropDownItem lOIStatus in LOIStatusSearchList)
                    {
                        if (lOIStatus.IsSelected && !string.IsNullOrEmpty(lOIStatus.Identifier) && !lOIStatus.Identifier.Equals("All"))
                        {
                            // The drop-down identifier is a key value. EnumsHelper maps it back to
                            // the CrewLOIStatus member name, which Enum.Parse then converts.
                            CrewNANSearch.NANResponseStatus.Add((CrewLOIStatus)Enum.Parse(typeof(CrewLOIStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(CrewLOIStatus), lOIStatus.Identifier)));
                        }
                    }
                    CrewNANSearch.PlanningCellIds = GetSelectedPlanningCellIds();
                    // At most one CMP cell is sent, and none is sent when the CMP filter is off.
                    CrewNANSearch.CmpCellIds = SelectedCMPCell == null ? null : new List<string> { SelectedCMPCell.CrewPoolId };
                    CrewNANSearch.LastUpdatedDays = LastUpdatedDays.HasValue ? LastUpdatedDays.Value : 0;
                    PlannedCrewList.SearchRequest = CrewNANSearch;
                    // Clearing before Refresh removes the old rows immediately while the new pages
                    // load.
                    PlannedCrewList.Clear();
                    PlannedCrewList.Refresh();
                }
                else
                {
                    //Showundo confirmation if data is dirty on detail view pan
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
                }
            }
        }

        /// <summary>
        /// Loads the header counts for the planning and CMP cells selected at the time of the call.
        /// A cancellation leaves the previous HeaderSummary in place, and the busy state is always
        /// removed.
        /// </summary>
        private async Task GetNANSummary()
        {
            AddIsBusy();
            try
            {
                HeaderSummary = await VMService.DataService.CrewingDataserviceAPI.GetNANManagerHeaderSummary(GetSelectedPlanningCellIds(), GetSelectedCMPCellId(), GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #region "SearchPlannedCrew"
        /// <summary>
        /// get selected planning cell id's
        /// </summary>
        /// <returns></returns>
        private List<string> GetSelectedPlanningCellIds()
        {
            // Returns null when the cell list does not exist, and an empty list when it exists but
            // no cell is ticked.
            return AssignToList != null ? AssignToList.Where(x => x.IsSelected == true).Select(x => x.Identifier).ToList() : null;
        }
        /// <summary>
        /// get selected CMP cell ids
        /// </summary>
        /// <returns></returns>
        private string GetSelectedCMPCellId()
        {
            return SelectedCMPCell != null ? SelectedCMPCell.CrewPoolId : null;
        }

        /// <summary>
        /// Starts the search without awaiting it. Warnings from SearchAwait still appear on the UI.
        /// </summary>
        private void SearchPlannedCrew()
        {
            var task = SearchAwait();
            if (_isFirstTime)
                _isFirstTime = !_isFirstTime;
        }

        private bool CanSearchPlannedCrew()
        {
            // && binds before ||, so the rule reads: (cells exist and one is ticked) or a CMP cell
            // is chosen.
            return AssignToList != null && AssignToList.Any(x => x.IsSelected == true) || SelectedCMPCell != null;
        }

        /// <summary>
        /// Rows without a start date are left unchanged. Otherwise IsOverlap is true when
        /// OverlapingCrewApprovalStatus is above 0. For Approved or Fast_Track rows,
        /// IsApprovedOverlap is true only when that status equals 2. Example: an Approved row with
        /// status 1 gets IsOverlap true and IsApprovedOverlap false.
        /// </summary>
        public void SetOverlapPlanningFlag(CrewServicePlannedDetailViewModel plannedDetail, CancellationToken token)
        {
            if (plannedDetail != null && plannedDetail.StartDate.HasValue)
            {
                plannedDetail.IsOverlap = plannedDetail.OverlapingCrewApprovalStatus > 0;
                //Approved
                if (plannedDetail.PlanningStatusId == CrewPlanningStatus.Approved.GetKeyValue() ||
                plannedDetail.PlanningStatusId == CrewPlanningStatus.Fast_Track.GetKeyValue())
                {
                    // For rows with any other planning status, IsApprovedOverlap keeps whatever
                    // value it already had.
                    plannedDetail.IsApprovedOverlap = plannedDetail.OverlapingCrewApprovalStatus == 2;
                }
            }
        }
        #endregion

        #region "Clear Command"
        /// <summary>
        /// Unticks every cell and status and drops the CMP cell, but only while there are no
        /// unsaved edits. It does not run a search and leaves LastUpdatedDays unchanged.
        /// </summary>
        private void Clear()
        {
            if (!NavigationContext.IsDirty)
            {
                //clear all selected cell
                SelectedCMPCell = null;
                if (AssignToList != null && AssignToList.Any())
                {
                    AssignToList.ForEach(x => x.IsSelected = false);
                }
                //clear all selected status
                if (LOIStatusSearchList != null && LOIStatusSearchList.Any())
                {
                    LOIStatusSearchList.ForEach(x => x.IsSelected = false);
                }
            }
            else
            {
                //Show undo confirmation if data is dirty on detail view pan
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
            }
        }

        #endregion

        #region "Save Command"
        /// <summary>
        /// Validates every row, then sends only the dirty rows to SaveCrewLOIDetail while the view
        /// shows busy. A non-empty response clears the dirty state, announces the change and
        /// searches again. If validation fails or the request is cancelled, the result stays null
        /// and none of that happens.
        /// </summary>
        private async void Save()
        {
            bool isValidData = true;
            List<SaveCrewServicePlannedResponse> result = null;
            if (PlannedCrewList != null && PlannedCrewList.Any())
            {
                foreach (CrewServicePlannedDetailViewModel planningRecord in PlannedCrewList.ToList())
                {
                    // Validate is called on every row before the result is combined, so one
                    // invalid row does not stop the later rows from being validated.
                    bool isvalidRecord = planningRecord.Validate();
                    isValidData &= isvalidRecord;
                }
                // One invalid row blocks the whole save, including the valid rows.
                if (isValidData)
                {
                    AddIsBusy();
                    try
                    {
                        // Clearing first means that only this save's dirty rows are sent.
                        CrewNANList.Clear();
                        PlannedCrewList.Where(x => x.IsDirty)
                               .ForEach(record =>
                               {
                                   CrewAssignmentNotificationMain rec = record.GetCrewNANDetail(record);
                                   CrewNANList.Add(rec);
                               });
                        result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewLOIDetail(CrewNANList, false, GetCurrentCancellationToken());

                    }
                    catch (OperationCanceledException) { }
                    RemoveIsBusy();
                }
            }
            // An empty response counts as not saved, so the rows remain dirty and Save stays
            // enabled.
            if (result != null && result.Any())
            {
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }
                VMService.DialogService.AlertOnUI(MessageType.Success, "NAN updated successfully.");
                // Announces a modification using a blank row, tagged with this context's ID, or
                // with an empty string when there is no context.
                Messenger.Default.Send<EntityChangedMessage<CrewServicePlannedDetailViewModel>>( new EntityChangedMessage<CrewServicePlannedDetailViewModel>(new CrewServicePlannedDetailViewModel(), Common.Messaging.ChangeTypes.Modify, NavigationContext != null ? NavigationContext.ID : string.Empty));
                SearchPlannedCrew();
            }
        }
        private bool CanSave()
        {
            // Save is enabled only while at least one loaded row has been edited.
            return PlannedCrewList != null && PlannedCrewList.Any(x => x.IsDirty);
        }
        #endregion

        #region "Cancel Command"
        /// <summary>
        /// Drops the dirty state on every row, then searches again so the rows reload with the
        /// stored values.
        /// </summary>
        private void Cancel()
        {
            PlannedCrewList.ForEach(x => x.ClearIsDirty());
            SearchPlannedCrew();
        }

        private bool CanCancel()
        {
            return PlannedCrewList != null && PlannedCrewList.Any(x => x.IsDirty);
        }

        #endregion

        #region "Private Methods"
        /// <summary>
        /// Unsubscribing before subscribing keeps a single handler when the same row is hooked more
        /// than once.
        /// </summary>
        private void HookUpEntityChangedForPlannedCrew()
        {
            if (SelectedPlannedCrew != null)
            {
                SelectedPlannedCrew.PropertyChanged -= SelectedPlannedCrew_PropertyChanged;
                SelectedPlannedCrew.PropertyChanged += SelectedPlannedCrew_PropertyChanged;
            }
        }
        /// <summary>
        /// Any property edit on the selected row re-evaluates Save, Cancel and the row commands.
        /// </summary>
        private void SelectedPlannedCrew_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        private void PlannedCrewListSelectedItemChanged(CrewServicePlannedDetailViewModel planningListSelectedItem)
        {
            SelectedPlannedCrew = planningListSelectedItem;
        }
        /// <summary>
        /// Removes the matching row locally without reloading the list from the server.
        /// </summary>
        private void RefreshAfterNoResponseSave(string assignmentNotificationId)
        {
            // Refresh grid after save of no response coming from cancel crew
            CrewServicePlannedDetailViewModel item = PlannedCrewList.Where(x => x.AssignmentNotificationId == assignmentNotificationId).FirstOrDefault();
            PlannedCrewList.Remove(item);
        }

        private void GetContractLengthUnits()
        {
            // Builds one lookup for each ContractLengthUnit value, using its key value and
            // description.
            ContractLengthUnits = EnumsHelper.GetValues<ContractLengthUnit>().Select(unitItem => new Lookup {
                Identifier = unitItem.GetKeyValue(),
                Description = unitItem.GetDescription()
            }).ToList();
        }
        #endregion

        #endregion
        /// <summary>
        /// Creates the objects that the search and save paths use without null checks. The base
        /// initialisation runs last, after they exist.
        /// </summary>
        protected override void Initialise()
        {
            CrewNANSearch = new CrewNANSearchRequest();
            PlannedCrewList = new CrewServicePlannedDetailCollectionViewModel(NavigationContext,true);
            // This subscription connects each list reload to the overlap flags and the header
            // summary.
            PlannedCrewList.OnRefreshComplete += AfterPlannedCrewNANDetailsLoaded;
            _initialSelectedPlannedCrew = new CrewServicePlannedDetailViewModel(NavigationContext);
            CrewOverlapPlanningList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>(NavigationContext);
            CrewNANList = new List<CrewAssignmentNotificationMain>();
            LOIStatusSearchList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            // The window starts at 30, which the search sends as its LastUpdatedDays value.
            LastUpdatedDays = 30;
            base.Initialise();
        }
        /// <summary>
        /// Does its work only after every page has loaded, so the first row, the overlap flags and
        /// the summary cover the whole result.
        /// </summary>
        private async void AfterPlannedCrewNANDetailsLoaded()
        {
            if (PlannedCrewList != null && PlannedCrewList.IsAllPagesLoaded)
            {
                // set first record into Selected Var
                SelectedPlannedCrew = PlannedCrewList.FirstOrDefault();

                foreach (var item in PlannedCrewList)
                {
                    SetOverlapPlanningFlag(item, GetCurrentCancellationToken());
                }
                // Each row is marked after its overlap flags have been written. CanSave and
                // CanCancel read IsDirty on these rows.
                PlannedCrewList.ForEach(x => x.SetStartMarkDirty());
                await GetNANSummary();
            }
        }
        /// <summary>
        /// Resets the cancellation token, rebuilds the status drop-down and the contract units,
        /// then loads the cells. It does not start a search; the user runs it.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            _isFirstTime = true;
            GetLOIStatusSearchList();
            GetContractLengthUnits();
            await GetFilterByCellDetails(token);
        }
        /// <summary>
        /// Reads the backing fields rather than the properties, so raising the states never creates
        /// commands that have not been bound yet.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_openLineupCommand != null)
            {
                _openLineupCommand.RaiseCanExecuteChanged();
            }
            if (_showCrewDetailsCommand != null)
            {
                _showCrewDetailsCommand.RaiseCanExecuteChanged();
            }
            if (_getOverlapPlanningDetailsCommand != null)
            {
                _getOverlapPlanningDetailsCommand.RaiseCanExecuteChanged();
            }
            if (_clearCommand != null)
            {
                _clearCommand.RaiseCanExecuteChanged();
            }
            if (_searchPlannedCrewCommand != null)
            {
                _searchPlannedCrewCommand.RaiseCanExecuteChanged();
            }
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
            if (_assignmentHistoryCommand != null)
            {
                _assignmentHistoryCommand.RaiseCanExecuteChanged();
            }
            if (_createCVCommand != null)
            {
                _createCVCommand.RaiseCanExecuteChanged();
            }
            if (_addToStandardWorkingListCommand != null)
            {
                _addToStandardWorkingListCommand.RaiseCanExecuteChanged();
            }
            if (_addToMobilisationWorkingListCommand != null)
            {
                _addToMobilisationWorkingListCommand.RaiseCanExecuteChanged();
            }
            if (_addContactCommand != null)
            {
                _addContactCommand.RaiseCanExecuteChanged();
            }
            if (_scheduleContactCommand != null)
            {
                _scheduleContactCommand.RaiseCanExecuteChanged();
            }
            if (_planRelieverCommand != null)
            {
                _planRelieverCommand.RaiseCanExecuteChanged();
            }
            if (_addNotificationCommand != null)
            {
                _addNotificationCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #region "Crew Menu"
        private void ShowLineUp()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateLineUpStartView(null);
        }
        protected void AddCrew()
        {
            var taskAsync = AddCrewAsync();
        }
        /// <summary>
        /// Fetches the TPA control data with a fresh token and keeps the busy state until the fetch
        /// ends. A cancellation leaves crew null, so OpenCrew returns without doing anything.
        /// </summary>
        private async Task AddCrewAsync()
        {
            AddIsBusy();
            CrewTpaControlDetails crew = null;
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                crew =
                    await VMService.DataService.CrewingDataserviceAPI.GetTPAControlData(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            OpenCrew(crew);
        }
        /// <summary>
        /// Stops with an error when the control data says a crew member cannot be added. Otherwise
        /// it opens the new crew member view.
        /// </summary>
        private void OpenCrew(CrewTpaControlDetails crew)
        {
            if (crew == null)
                return;
            if (!crew.CanAddCrew)
            { VMService.DialogService.AlertOnUI(MessageType.Error, "Your TPA office is not configured in ShipSure. Please contact Admin to have the TPA rights configured."); return; }
            VMService.ModuleNavigationService.Crew.CrewingNavigateNewCrewMember(NavigationContext, crew, ID);
        }
        /// <summary>
        /// A single Plan Reliever entry bound to PlanRelieverCommand.
        /// </summary>
        private MenuItem CreateCrewListItems()
        {
            MenuItem crewListActions = new MenuItem();
            MenuItem planRelieverAction = new MenuItem(EnumsHelper.GetDescription(CrewListSummary.PlanReliever), EnumsHelper.GetDescription(CrewListSummary.PlanReliever), "ProposeGeometry", PlanRelieverCommand) { DisplaySize = DisplaySize.PlusText };
            crewListActions.Items.Add(planRelieverAction);
            return crewListActions;
        }
        private MenuItem CreatePlanningItems()
        {
            MenuItem planningAction = new MenuItem();
            MenuItem assignmentHistoryAction = new MenuItem(EnumsHelper.GetDescription(CrewFunctions.AssignmentHistory), EnumsHelper.GetDescription(CrewFunctions.AssignmentHistory), "ReliefHistoryGeometry", AssignmentHistoryCommand) { DisplaySize = DisplaySize.PlusText };
            planningAction.Items.Add(assignmentHistoryAction);
            return planningAction;
        }
        /// <summary>
        /// Adds each entry only when its security key grants permission, so the menu can end up
        /// empty. The working-list entry reuses WorkingList's own command, which is why WorkingList
        /// is created in the constructor.
        /// </summary>
        private MenuItem CreateManageActions()
        {
            MenuItem manageAction = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Crew", "3597A7A7-9DE5-4254-BA7D-E0D973BF926D").Permission)
            {
                manageAction.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.NewCrew), EnumsHelper.GetDescription(CrewFunctions.NewCrew), "PlusGeometry", new RelayCommand(ShowAddCrew)) { DisplaySize = DisplaySize.PlusText });


            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "E3349B1A-2288-4D92-A86B-38EC4AB4A45C").Permission)
            {
                MenuItem lineUpList = new MenuItem(EnumsHelper.GetDescription(CrewNavigation.Lineup), EnumsHelper.GetDescription(CrewNavigation.Lineup), "CrewLineupGeometry", new RelayCommand(ShowLineUp)) { DisplaySize = DisplaySize.PlusText };
                manageAction.Items.Add(lineUpList);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                MenuItem workingList = new MenuItem(EnumsHelper.GetDescription(CrewNavigation.WorkingList), EnumsHelper.GetDescription(CrewNavigation.WorkingList), "ClientsGeometry", WorkingList.CrewWorkingListCommand) { DisplaySize = DisplaySize.PlusText };
                manageAction.Items.Add(workingList);
            }
            return manageAction;
        }
        /// <summary>
        /// Adds only the permitted entries: a Contact drop-down holding Add and Schedule, Create
        /// CV, Notification and Add to Working List. The working-list entry uses the same key as
        /// the one in ManageActions.
        /// </summary>
        private MenuItem CreateCrewActions()
        {
            MenuItem crewAction = new MenuItem();
            if (VMService.ModuleService.GetSecurityKey("Crew", "B40ABA34-A7E6-4CC5-BED9-446BAB79E5F4").Permission)
            {
                List<MenuItem> contactChildrenActions = new List<MenuItem>();
                contactChildrenActions.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.Add), EnumsHelper.GetDescription(CrewFunctions.Add), "PlusGeometry", AddContactCommand) { DisplaySize = DisplaySize.IconOnly });
                contactChildrenActions.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.Schedule), EnumsHelper.GetDescription(CrewFunctions.Schedule), "TelephoneGeometry", ScheduleContactCommand) { DisplaySize = DisplaySize.IconOnly });
                MenuItemDropDownButton planningChildrenActionsButton = new MenuItemDropDownButton(EnumsHelper.GetDescription(CrewFunctions.Contact), "TelephoneGeometry", contactChildrenActions.ToArray());
                crewAction.Items.Add(planningChildrenActionsButton);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "C1AE8132-0B69-4FBE-83A4-B0E2169CBF98").Permission)
            {
                MenuItem createCVAction = new MenuItem(EnumsHelper.GetDescription(CrewFunctions.CreateCV), EnumsHelper.GetDescription(CrewFunctions.CreateCV), "PlusGeometry", CreateCVCommand) { DisplaySize = DisplaySize.IconOnly };
                crewAction.Items.Add(createCVAction);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "D0AC6523-569F-4C34-B5E9-49314CBE73B1").Permission)
            {
                crewAction.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.Notification), EnumsHelper.GetDescription(CrewFunctions.Notification), "NotificationGeometry", AddNotificationCommand) { DisplaySize = DisplaySize.IconOnly });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                crewAction.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.AddToWorkingList), EnumsHelper.GetDescription(CrewFunctions.AddToWorkingList), "PlusGeometry", AddToStandardWorkingListCommand) { DisplaySize = DisplaySize.IconOnly });

            }
            return crewAction;
        }
        protected void ShowAddCrew()
        {
            var taskAsync = AddCrewAsync();
        }
        /// <summary>
        /// Opens the relief history for the selected row's vessel name, rank and berth.
        /// </summary>
        private void AssignmentHistory()
        {
            if (SelectedPlannedCrew != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateCrewListReliefHistory(NavigationContext, SelectedPlannedCrew.VesselName, SelectedPlannedCrew.RankDescription, SelectedPlannedCrew.BerthId);
            }
        }
        private bool CanAssignmentHistory()
        {
            return SelectedPlannedCrew != null;
        }
        private void CreateCV()
        {
            if (SelectedPlannedCrew != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateCreateMemberCvView(SelectedPlannedCrew, NavigationContext);
            }
        }
        private bool CanCreateCV()
        {
            return SelectedPlannedCrew != null;
        }
        private void AddContact()
        {
            if (SelectedPlannedCrew != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(NavigationContext, SelectedPlannedCrew.CrewId, null, false, null);
            }
        }
        public bool CanAddContact()
        {
            return SelectedPlannedCrew != null;
        }
        private void ScheduleContact()
        {
            if (SelectedPlannedCrew != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditScheduledContact(NavigationContext, SelectedPlannedCrew.Entity.CrewId, null, false, null);
            }
        }
        public bool CanScheduleContact()
        {
            return SelectedPlannedCrew != null;
        }
        public void AddNotification()
        {
            if (SelectedPlannedCrew != null)
            {
                // Passes the name to the notification dialog in the form "LastName, FirstName".
                string CrewName = SelectedPlannedCrew.CrewLastName + ", " + SelectedPlannedCrew.CrewFirstName;
                VMService.ModuleNavigationService.Crew.CrewingNavigateSeafarerNotificationDialog(NavigationContext, SelectedPlannedCrew.CrewId, null, false, CrewName);
            }
        }
        public bool CanAddNotification()
        {
            return SelectedPlannedCrew != null;
        }
        private bool CanAddToDefaultWL()
        {
            return SelectedPlannedCrew != null;
        }
        /// <summary>
        /// Starts the add without awaiting it. Success is reported by a dialog inside
        /// AddCrewToWorkingList.
        /// </summary>
        private void AddToStandardWL()
        {
            if (SelectedPlannedCrew != null)
            {
                CrewWorkingListType? selectedType = CrewWorkingListType.Standard;
                var taskAsync = AddCrewToWorkingList(selectedType);
            }
        }
        private void AddToMobilisationWL()
        {
            if (SelectedPlannedCrew != null)
            {
                CrewWorkingListType? selectedType = CrewWorkingListType.Mobilisation;
                var taskAsync = AddCrewToWorkingList(selectedType);
            }
        }
        /// <summary>
        /// Adds the selected crew member to the working list of the given type and does nothing for
        /// a null type. On success it refreshes that list's count, broadcasts a change and shows a
        /// success alert. The working-list button flag is true only while the call runs, and both
        /// add commands are re-evaluated at the end.
        /// </summary>
        public async Task AddCrewToWorkingList(CrewWorkingListType? selectedType)
        {
            if (selectedType != null)
            {
                WorkingList.IsWorkingListButtonEnable = true;
                List<SaveCrewWorkingListDetails> crewWList = new List<SaveCrewWorkingListDetails>();
                SaveCrewWorkingListDetails crew = new SaveCrewWorkingListDetails();
                if (SelectedPlannedCrew != null)
                {
                    crew.CrwId = SelectedPlannedCrew.CrewId;
                }
                crew.WktId = selectedType.Value.GetKeyValue();
                crewWList.Add(crew);
                bool isAdded = false;
                try
                {
                    isAdded =
                         await VMService.DataService.CrewingDataserviceAPI.AddCrewInWorkingList(crewWList, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                if (isAdded)
                {
                    try
                    {
                        // The type is set before the count refresh, so the refresh targets the
                        // list that was just changed.
                        WorkingList.SelectedWorkingListTypeId = selectedType.Value.GetKeyValue();
                        await WorkingList.UpdateWokringListCountAsync(GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException) { }
                    Messenger.Default.Send<EntityChangedMessage<CrewWorkingList>>(new EntityChangedMessage<CrewWorkingList>(null, Common.Messaging.ChangeTypes.Modify, NavigationContext != null ? NavigationContext.ID : string.Empty));
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Crew(s) added to the Working List.");
                }
                WorkingList.IsWorkingListButtonEnable = false;
                AddToStandardWorkingListCommand.RaiseCanExecuteChanged();
                AddToMobilisationWorkingListCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region "Crew List"
        /// <summary>
        /// Repeats the CanPlanReliever check because the method can also be called directly. The
        /// row's planning-cell access flag decides whether the propose view opens or an alert is
        /// shown.
        /// </summary>
        private void PlanReliever()
        {
            if (CanPlanReliever())
            {
                if (SelectedPlannedCrew.IsUserHavePlanningCellAccess)
                {
                    // BerthId goes into SvlId of the vessel detail handed to the propose view.
                    CrewListDetail selectedVessel = new CrewListDetail
                    {
                        SvlId = SelectedPlannedCrew.BerthId,
                        VesselId = SelectedPlannedCrew.VesselId,
                        VesselName = SelectedPlannedCrew.VesselName,
                        VesselType = SelectedPlannedCrew.VesselTypeId
                    };
                    VMService.ModuleNavigationService.Crew.CrewingNavigatePropose(selectedVessel, SelectedPlannedCrew.IsFowardPlanningApplicable);
                }
                else
                {
                    VMService.DialogService.Alert("You do not have rights to plan on this berth. Please contact Vessel's CMP.");
                }
            }
        }
        private bool CanPlanReliever()
        {
            // Needs a selected row with non-blank berth and vessel ids.
            return SelectedPlannedCrew != null && !string.IsNullOrWhiteSpace(SelectedPlannedCrew.BerthId) && !string.IsNullOrWhiteSpace(SelectedPlannedCrew.VesselId);
        }
        #endregion

        /// <summary>
        /// Unregisters both message handlers first, so no search or row removal runs during
        /// teardown. It then cleans up and releases the child view models, menus, lists and
        /// commands, and ends with the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewLOIDetailViewModel>>(this, ListViewUpdated);
            Messenger.Default.Unregister<string>(this, "NANNoResponseSaveSuccessfulToken", RefreshAfterNoResponseSave);
            if(PlannedCrewList!=null)
            {
                PlannedCrewList.Cleanup();
                PlannedCrewList = null;
            }
            if(SelectedPlannedCrew!= null)
            {
                SelectedPlannedCrew.Cleanup();
                // The setter with null skips the field copy and the hook, so nothing is
                // re-attached during teardown.
                SelectedPlannedCrew = null;
            }
            if (_initialSelectedPlannedCrew != null)
            {
                _initialSelectedPlannedCrew.Cleanup();
                _initialSelectedPlannedCrew = null;
            }
            if(CrewOverlapPlanningList!=null)
            {
                CrewOverlapPlanningList.Cleanup();
                CrewOverlapPlanningList = null;
            }
            if(WorkingList!=null)
            {
                WorkingList.Cleanup();
                WorkingList = null;
            }
            if(_manageActions!=null)
            {
                _manageActions.Cleanup();
            }
            if (CrewActions != null)
            {
                CrewActions.Cleanup();
            }
            if (CrewListActions != null)
            {
                CrewListActions.Cleanup();
            }
            if (PlanningActions != null)
            {
                PlanningActions.Cleanup();
            }
            if(AssignToList!=null)
            {
                AssignToList.Clear();
                AssignToList = null;
            }
            if (CompanyCellList != null )
            {
                CompanyCellList.Clear();
                CompanyCellList = null;
            }
            if(LOIStatusSearchList!=null)
            {
                LOIStatusSearchList.Clear();
                LOIStatusSearchList = null;
            }
            if (CrewNANList != null)
            {
                CrewNANList.Clear();
            }
            if (CrewNANList != null)
            {
                CrewNANList.Clear();
                CrewNANList = null;
            }
            CrewNANSearch = null;
            SelectedCMPCell = null;
            _initialSelectedPlannedCrew = null;
            _openLineupCommand = null;
            _showCrewDetailsCommand = null;
            _getOverlapPlanningDetailsCommand = null;
            _searchPlannedCrewCommand = null;
            _cancelCommand = null;
            _saveCommand = null;
            _clearCommand = null;
            _addContactCommand = null;
            _addToStandardWorkingListCommand = null;
            _addToMobilisationWorkingListCommand = null;
            _createCVCommand = null;
            _assignmentHistoryCommand = null;
            _scheduleContactCommand = null;
            _addNotificationCommand = null;
            base.Cleanup();
        }
    }
}
