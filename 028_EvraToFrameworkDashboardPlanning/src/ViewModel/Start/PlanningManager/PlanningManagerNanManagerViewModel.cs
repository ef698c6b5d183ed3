/*
 * Runs a tab that searches crew assignment notifications by planning cell or CMP cell, narrowed by
 * fleet, mobilisation cell, response status and a last-updated window, and shows the matching rows
 * with a header summary. The constructor builds the status dropdown, InitialiseAsync loads the
 * fleet and mobilisation dropdowns, and Refresh takes the cell ids from the tab parameter and
 * calls Search. Search copies the current dropdown selections into Request, hands it to the detail
 * collection to refresh, and then loads the header summary. When a save message arrives,
 * GetNewListAndUpdatedRecord keeps a copy of the current rows and refreshes just the saved
 * notification, and OnCrewServicePlannedDetailListRefresh merges that row back into the copy. All
 * three dropdowns start with an "All" entry that their SetNumberOf methods keep in step with the
 * other entries, and these methods share the _skipOnSelectedChanged flag.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
using SearchableDropDownItem = EvraTo.Framework.Crew.ViewModel.Data.SearchableDropDownItem;
using EvraTo.Contracts.Custom.CMPDashboard;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations;


namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public class PlanningManagerNanManagerViewModel : TabItemViewModel<TabRefreshParameter>
    {
        /// <summary>
        /// Both cell ids are set only by Refresh from the tab parameter; CanSearch needs at least
        /// one of them to be non-blank, and both are also passed to the header summary lookup.
        /// </summary>
        private string SelectedPlanningCell;
        private string SelectedCmpCell;

        /// <summary>
        /// Holds a copy of the visible rows, taken by GetNewListAndUpdatedRecord before a
        /// single-notification refresh; OnCrewServicePlannedDetailListRefresh merges the refreshed
        /// row into it, shows the result and then empties it.
        /// </summary>
        private CrewServicePlannedDetailCollectionViewModel _crewServicePlannedDetailLocalList;
        /// <summary>
        /// Holds the id of the row that was selected when the copy was taken, but only if that row
        /// was marked IsResend, otherwise null; the merge removes that row from the copy.
        /// </summary>
        private string oldAssignmentNotification;

        public string ExportFileName
        {
            get
            {
                // The date part uses the local date as a two-digit day, a two-digit month and a
                // four-digit year, joined by hyphens, so the name changes each day.
                return "NanManagerDetails_" + DateTime.Now.ToString("dd-MM-yyyy");
            }
        }
        private CrewServicePlannedDetailCollectionViewModel _crewServicePlannedDetailList;
        public CrewServicePlannedDetailCollectionViewModel CrewServicePlannedDetailList
        {
            get
            {
                return _crewServicePlannedDetailList;
            }

            set
            {
                Set(() => CrewServicePlannedDetailList, ref _crewServicePlannedDetailList, value);
            }
        }

        private SpecialisedObservableCollection<SearchableDropDownItem> _fleetCellList;

        public SpecialisedObservableCollection<SearchableDropDownItem> FleetCellList
        {
            get
            {
                return _fleetCellList;
            }
            set
            {
                Set(() => FleetCellList, ref _fleetCellList, value);
            }
        }
        private SpecialisedObservableCollection<SearchableDropDownItem> _mobilizationCellList;

        public SpecialisedObservableCollection<SearchableDropDownItem> MobilizationCellList
        {
            get
            {
                return _mobilizationCellList;
            }
            set
            {
                Set(() => MobilizationCellList, ref _mobilizationCellList, value);
            }
        }
        private SpecialisedObservableCollection<SearchableDropDownItem> _loiStatusSearchList;

        public SpecialisedObservableCollection<SearchableDropDownItem> LOIStatusSearchList
        {
            get
            {
                return _loiStatusSearchList;
            }
            set
            {
                Set(() => LOIStatusSearchList, ref _loiStatusSearchList, value);
            }
        }

        /// <summary>
        /// Search, the detail collection (as its SearchRequest) and the single-record refresh all
        /// work on this one object; Refresh replaces it, GetNewListAndUpdatedRecord narrows it to
        /// one notification id, and the merge sets that id list back to null.
        /// </summary>
        private CrewNANSearchRequest _request;
        public CrewNANSearchRequest Request
        {
            get
            {
                return _request;
            }
            set
            {
                Set(() => Request, ref _request, value);

            }
        }

        /// <summary>
        /// Refresh sets this from whether the selected row's LOI status is AutoResponse, and Search
        /// passes it on to the detail collection.
        /// </summary>
        private bool _isShowResendNan;
        public bool IsShowResendNan
        {
            get
            {
                return _isShowResendNan;
            }
            set
            {
                Set(() => IsShowResendNan, ref _isShowResendNan, value);

            }
        }

        private NANManagerHeaderSummary _headerSummary;

        public NANManagerHeaderSummary HeaderSummary
        {
            get
            {
                return _headerSummary;
            }

            set
            {
                Set(() => HeaderSummary, ref _headerSummary, value);
            }
        }

        private List<string> _selectedFleet;
        public List<string> SelectedFleet
        {
            get
            {
                return _selectedFleet;
            }
            set
            {
                Set(() => SelectedFleet, ref _selectedFleet, value);
            }
        }
        /// <summary>
        /// InitialiseAsync sets this to 30; Search sends 0 to the service when it is null.
        /// </summary>
        private int? _lastUpdatedDays;
        public int? LastUpdatedDays
        {
            get
            {
                return _lastUpdatedDays;
            }
            set
            {
                Set(() => LastUpdatedDays, ref _lastUpdatedDays, value);
            }
        }

        /// <summary>
        /// The status list is built before the detail collection, so the "All Status" entry (added
        /// first) can be picked as the selected item straight away. The two message registrations
        /// let saves made elsewhere update a single row here, and Cleanup removes both of them.
        /// </summary>
        public PlanningManagerNanManagerViewModel(INavigationContext navigationContext)
            : base(navigationContext, "NAN MANAGER", false)
        {
            GetLOIStatusSearchList();
            LOIStatusSearchList.SelectedItem = LOIStatusSearchList.FirstOrDefault();
            CrewServicePlannedDetailList = new CrewServicePlannedDetailCollectionViewModel(NavigationContext, false);

            //NAN refresh
            Messenger.Default.Register<string>(this, "NANNoResponseSaveSuccessfulToken", RefreshAfterNoResponseSave);

            // No token is given, so any CrewServicePlannedDetail sent through the default
            // messenger reaches this handler, which uses only its AssignmentNotificationId.
            Messenger.Default.Register<CrewServicePlannedDetail>(this, RefereshAfterSavingCrewPopupDetail);
            
        }

        /// <summary>
        /// Each call builds a new Request, so filters or notification ids from an earlier search
        /// are dropped. Blank parameter ids leave their lists empty; for example, PlanningPoolId
        /// "P1" with an empty CMPCellId gives PlanningCellIds ["P1"] and CmpCellIds []. The cell
        /// fields are set before RaiseCommandChange and Search, because CanSearch reads them.
        /// </summary>
        public override void Refresh(TabRefreshParameter parameter)
        {
            SetViewModel();
            SelectedPlanningCell = parameter.PlanningPoolId;
            SelectedCmpCell = parameter.CMPCellId;
            Request = new CrewNANSearchRequest();
            Request.PlanningCellIds = new List<string>();
            Request.CmpCellIds = new List<string>();
            if (!string.IsNullOrWhiteSpace(parameter.PlanningPoolId))
            {
                Request.PlanningCellIds.Add(parameter.PlanningPoolId);
            }
            if (!string.IsNullOrWhiteSpace(parameter.CMPCellId))
            {
                Request.CmpCellIds.Add(parameter.CMPCellId);
            }
            // When no row is selected, IsShowResendNan keeps its previous value.
            if (CrewServicePlannedDetailList != null && CrewServicePlannedDetailList.SelectedItem != null)
            {
                IsShowResendNan = CrewServicePlannedDetailList.SelectedItem.LOIStatus == CrewLOIStatus.AutoResponse.GetKeyValue();
            }
            // The command does not watch the cell fields, so it has to be told to check CanSearch
            // again once they change.
            RaiseCommandChange();
            Search();
            base.Refresh(parameter);
        }

        protected override void OnSelected()
        {
            base.OnSelected();
            SetViewModel();
        }

        /// <summary>
        /// Stores the tab title in Parameter and passes it to the URL setter under this navigation
        /// context's id; nothing happens until a Parameter has been assigned.
        /// </summary>
        private void SetViewModel()
        {
            if (Parameter != null)
            {
                Parameter.SelectedTabTitle = Title;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, Parameter);
            }
        }

        private void RaiseCommandChange()
        {
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Loads only HeaderSummary. It skips the call when both cells are blank, sends the
        /// planning cell as a one-item list or as null, and ignores any failure, so HeaderSummary
        /// stays null as Search left it. The busy mark is removed in finally, so every exit path
        /// balances AddIsBusy.
        /// </summary>
        private async Task GetCrewServicePlannedDetailList()
        {
            if (!string.IsNullOrWhiteSpace(SelectedPlanningCell) || !string.IsNullOrWhiteSpace(SelectedCmpCell))
            {
                AddIsBusy();
                try
                {
                    HeaderSummary = await VMService.DataService.CrewingDataserviceAPI.GetNANManagerHeaderSummary(string.IsNullOrWhiteSpace(SelectedPlanningCell) ? null : new List<string> { SelectedPlanningCell }, SelectedCmpCell, GetCurrentCancellationToken());
                }
                catch (Exception)
                {
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Only cancellation is caught here, and it returns before the list is touched; other
        /// exceptions go to InitialiseAsync through Task.WhenAll. A new list is built only when at
        /// least one fleet has both an id and a description; otherwise the existing list is only
        /// Reset.
        /// </summary>
        private async Task GetFleetCellListAsync(CancellationToken token)
        {
            List<CMPTechnicalOfficeFleetDetail> data = null;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetTechinalOfficeAndFleetDetail(false, token);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            if (FleetCellList != null && FleetCellList.Any())
            {
                FleetCellList.Reset();
            }

            if (data != null && data.Any(x => x.FleetId != null && x.FleetDescription != null))
            {
                FleetCellList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                // This entry's Identifier is the literal label. Search copies every selected fleet
                // Identifier into FleetIds, this one included.
                FleetCellList.Add(new SearchableDropDownItem(() => SetNumberOfSelectedFleetCell("All Fleet Cell")) { Identifier = "All Fleet Cell", Description = "All Fleet Cell", LongDescription = "All Fleet Cell" });
                // Each entry's callback passes its own FleetId, which never equals the "All"
                // label, so toggling a single fleet always takes the third branch of
                // SetNumberOfSelectedFleetCell.
                FleetCellList.AddRange(data.Where(x => x.FleetId != null && x.FleetDescription != null).Select(x => new SearchableDropDownItem(() => SetNumberOfSelectedFleetCell(x.FleetId)) { Identifier = x.FleetId, Description = x.FleetDescription }).ToList());
                // A null description takes the third branch: nothing is selected yet, so the "All"
                // entry is cleared and the count becomes 0.
                SetNumberOfSelectedFleetCell(null);
            }
        }
        /// <summary>
        /// Shared by all three dropdowns. While it is true, every SetNumberOf method returns at
        /// once, so the IsSelected changes those methods make themselves are not handled again as
        /// if the user had made them.
        /// </summary>
        private bool _skipOnSelectedChanged = false;
        /// <summary>
        /// Keeps the "All" entry and the other entries in step and sets the count of selected
        /// fleets. For example, with "All" and three fleets: ticking "All" selects all four and
        /// sets the count to 3; unticking one fleet clears "All" and sets the count to 2; ticking
        /// that fleet again selects "All" again and sets the count to 3.
        /// </summary>
        private void SetNumberOfSelectedFleetCell(string description)
        {
            if (FleetCellList != null && FleetCellList.Any() && _skipOnSelectedChanged == false)
            {
                var allMenu = FleetCellList.FirstOrDefault(x => x.Description == "All Fleet Cell");
                if (allMenu != null && allMenu.IsSelected && description == "All Fleet Cell")
                {
                    _skipOnSelectedChanged = true;
                    FleetCellList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    // Subtracting one leaves the "All" entry out of the count.
                    FleetCellList.SelectedItemCount = FleetCellList.Count() - 1;
                    return;
                }
                else if (allMenu != null && allMenu.IsSelected == false && description == "All Fleet Cell")
                {
                    _skipOnSelectedChanged = true;
                    FleetCellList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    FleetCellList.SelectedItemCount = 0;
                    return;
                }
                else if (description != "All Fleet Cell")
                {
                    // "All" counts as selected only when at least one other entry exists and every
                    // other entry is selected, so a list with no fleets never shows "All" as
                    // selected.
                    var nonAllMenus = FleetCellList.Where(x => x.Description != "All Fleet Cell").ToList();
                    _skipOnSelectedChanged = true;
                    allMenu.IsSelected = nonAllMenus.Any() && nonAllMenus.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    FleetCellList.SelectedItemCount = allMenu.IsSelected ? FleetCellList.Count() - 1 : FleetCellList.Count(x => x.IsSelected);
                    return;
                }
            }
        }

        /// <summary>
        /// Loads the pools of type Mobilisation. Cancellation, the busy mark and the rule that a
        /// new list is built only when usable rows come back work as in GetFleetCellListAsync.
        /// </summary>
        private async Task GetMobilizationCellListAsync(CancellationToken token)
        {
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> mobilisationCellList = null;
            AddIsBusy();
            try
            {
                mobilisationCellList = await VMService.DataService.CrewingDataserviceAPI.GetCrewPoolByType(CrewPoolType.Mobilisation, false, token);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            if (MobilizationCellList != null && MobilizationCellList.Any())
            {
                MobilizationCellList.Reset();
            }
            if (mobilisationCellList != null && mobilisationCellList.Any(x => x.Identifier != null && x.Description != null))
            {
                MobilizationCellList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                MobilizationCellList.Add(new SearchableDropDownItem(() => SetNumberOfSelectedMobilizationCell("All Mobilisation Cell")) { Identifier = "All Mobilisation Cell", Description = "All Mobilisation Cell", LongDescription = "All Mobilisation Cell" });
                // Each entry's callback passes its own Identifier, so toggling one cell takes the
                // third branch of SetNumberOfSelectedMobilizationCell.
                MobilizationCellList.AddRange(mobilisationCellList.Where(x => x.Identifier != null && x.Description != null).Select(x => new SearchableDropDownItem(() => SetNumberOfSelectedMobilizationCell(x.Identifier)) { Identifier = x.Identifier, Description = x.Description }).ToList());

                SetNumberOfSelectedMobilizationCell(null);

            }
        }
        /// <summary>
        /// Uses the same three cases as SetNumberOfSelectedFleetCell, keyed on the label "All
        /// Mobilisation Cell"; the count never includes the "All" entry.
        /// </summary>
        private void SetNumberOfSelectedMobilizationCell(string description)
        {
            if (MobilizationCellList != null && MobilizationCellList.Any() && _skipOnSelectedChanged == false)
            {
                var allMenu = MobilizationCellList.FirstOrDefault(x => x.Description == "All Mobilisation Cell");
                if (allMenu != null && allMenu.IsSelected && description == "All Mobilisation Cell")
                {
                    _skipOnSelectedChanged = true;
                    MobilizationCellList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    MobilizationCellList.SelectedItemCount = MobilizationCellList.Count() - 1;
                    return;
                }
                else if (allMenu != null && allMenu.IsSelected == false && description == "All Mobilisation Cell")
                {
                    _skipOnSelectedChanged = true;
                    MobilizationCellList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    MobilizationCellList.SelectedItemCount = 0;
                    return;
                }
                else if (description != "All Mobilisation Cell")
                {
                    var nonAllMenus = MobilizationCellList.Where(x => x.Description != "All Mobilisation Cell").ToList();
                    _skipOnSelectedChanged = true;
                    allMenu.IsSelected = nonAllMenus.Any() && nonAllMenus.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    MobilizationCellList.SelectedItemCount = allMenu.IsSelected ? MobilizationCellList.Count() - 1 : MobilizationCellList.Count(x => x.IsSelected);
                    return;
                }
            }
        }

        /// <summary>
        /// Both dropdowns load at the same time with the same cancellation token, and each adds and
        /// removes its own busy mark.
        /// </summary>
        public override async Task InitialiseAsync()
        {
            LastUpdatedDays = 30;
            var token = GetCurrentCancellationToken();
            await Task.WhenAll(GetFleetCellListAsync(token), GetMobilizationCellListAsync(token));
        }

        private void RefereshAfterSavingCrewPopupDetail(CrewServicePlannedDetail x)
        {
            GetNewListAndUpdatedRecord(x.AssignmentNotificationId);
        }

        /// <summary>
        /// Narrows Request to the one saved notification, keeps a copy of the visible rows, empties
        /// the list and refreshes it. The copy is merged back only by
        /// OnCrewServicePlannedDetailListRefresh, which Search attaches to OnRefreshComplete. If
        /// the detail collection is null, only Request is changed.
        /// </summary>
        private void GetNewListAndUpdatedRecord(string assignmentNotificationId)
        {
            if (Request == null)
            {
                Request = new CrewNANSearchRequest();
            }
            Request.AssignmentNotificationIds = new List<string>();
            Request.AssignmentNotificationIds.Add(assignmentNotificationId);
            if (CrewServicePlannedDetailList != null)
            {
                // The resend row's id is remembered here so the merge can remove that row from the
                // copy.
                oldAssignmentNotification = CrewServicePlannedDetailList.SelectedItem != null && CrewServicePlannedDetailList.SelectedItem.IsResend ? CrewServicePlannedDetailList.SelectedItem.AssignmentNotificationId : null;
                _crewServicePlannedDetailLocalList = new CrewServicePlannedDetailCollectionViewModel();
                _crewServicePlannedDetailLocalList.AddRange(CrewServicePlannedDetailList);
                CrewServicePlannedDetailList.Clear();

                //for update - if it is saved
                CrewServicePlannedDetailList.SearchRequest = Request;
                CrewServicePlannedDetailList.Refresh();
            }
        }

        /// <summary>
        /// Does nothing unless Request.AssignmentNotificationIds is set, which only
        /// GetNewListAndUpdatedRecord does. If the refresh left a row selected whose id is in the
        /// copy, the copy's row for the requested id is replaced with a view model built from that
        /// row. If the selected row's id is not in the copy, that row is added to the front. If no
        /// row is selected, the requested row is removed. For example, with copy A, B, C and a save
        /// on B: a selected B' gives A, B', C, and no selection gives A, C.
        /// </summary>
        private async void OnCrewServicePlannedDetailListRefresh()
        {
            CrewServicePlannedDetail localInfo = null;
            if (CrewServicePlannedDetailList != null && Request != null && Request.AssignmentNotificationIds != null)
            {
                if (_crewServicePlannedDetailLocalList != null)
                {
                    if (CrewServicePlannedDetailList.SelectedItem != null)
                    {
                        var notifactionID = CrewServicePlannedDetailList.SelectedItem.AssignmentNotificationId;
                        if (!string.IsNullOrWhiteSpace(notifactionID) &&
                            _crewServicePlannedDetailLocalList.Any(item =>
                                item.AssignmentNotificationId == notifactionID))
                        {
                            for (int i = 0; i < _crewServicePlannedDetailLocalList.Count; i++)
                            {
                                // The match is made against the requested id, not the selected
                                // row's id; the two are the same when the refresh selected the
                                // saved record.
                                if (_crewServicePlannedDetailLocalList[i].AssignmentNotificationId.Equals(Request.AssignmentNotificationIds.FirstOrDefault()))
                                {
                                    _crewServicePlannedDetailLocalList[i] = new CrewServicePlannedDetailViewModel(CrewServicePlannedDetailList.SelectedItem.Entity, NavigationContext);
                                }
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(notifactionID))
                            {
                                localInfo = CrewServicePlannedDetailList.SelectedItem.Entity;
                            }
                        }
                    }
                    else
                    {
                        // No row selected after the single-id refresh is taken to mean the record
                        // no longer matches, so its old row is removed from the copy.
                        var removedItem =
                            _crewServicePlannedDetailLocalList.FirstOrDefault(item =>
                                item.AssignmentNotificationId == Request.AssignmentNotificationIds.FirstOrDefault());
                        if (removedItem != null)
                        {
                            _crewServicePlannedDetailLocalList.Remove(removedItem);
                        }
                    }

                    // The resend row remembered before the refresh is removed, so it is not shown
                    // beside its refreshed version.
                    if (!string.IsNullOrWhiteSpace(oldAssignmentNotification))
                    {
                        if (_crewServicePlannedDetailLocalList.Any(item => item.AssignmentNotificationId.Equals(oldAssignmentNotification)))
                        {
                            var removedItem =
                            _crewServicePlannedDetailLocalList.FirstOrDefault(item =>
                                item.AssignmentNotificationId == oldAssignmentNotification);
                            if (removedItem != null)
                            {
                                _crewServicePlannedDetailLocalList.Remove(removedItem);
                            }
                        }
                    }

                    CrewServicePlannedDetailList.Clear();
                    if (localInfo != null)
                    {
                        CrewServicePlannedDetailList.Add(new CrewServicePlannedDetailViewModel(localInfo,
                            NavigationContext));
                    }
                    CrewServicePlannedDetailList.AddRange(_crewServicePlannedDetailLocalList);
                    // The requested notification's row is selected again if it is still listed;
                    // otherwise the selection is cleared.
                    CrewServicePlannedDetailList.SelectedItem = CrewServicePlannedDetailList.Any(item =>
                item.AssignmentNotificationId ==
                Request.AssignmentNotificationIds.FirstOrDefault())
                ? CrewServicePlannedDetailList.Where(item =>
                    item.AssignmentNotificationId ==
                    Request.AssignmentNotificationIds.FirstOrDefault()).FirstOrDefault()
                : null;
                    // Setting the ids back to null returns later refreshes to the full filters,
                    // and this handler then does nothing until the next save message.
                    Request.AssignmentNotificationIds = null;
                    CrewServicePlannedDetailList.SearchRequest = Request;
                    if (_crewServicePlannedDetailLocalList.Any())
                    {
                        _crewServicePlannedDetailLocalList.Clear();
                    }
                }

                // After a merge the total is the number of rows shown, not a count from the
                // server.
                CrewServicePlannedDetailList.TotalResultCount = CrewServicePlannedDetailList.Count;
                try
                {
                    // The summary is loaded again so its figures reflect the saved record; any
                    // failure is ignored and the previous summary stays in place.
                    HeaderSummary = await VMService.DataService.CrewingDataserviceAPI.GetNANManagerHeaderSummary(
                        string.IsNullOrWhiteSpace(SelectedPlanningCell) ? null : new List<string> { SelectedPlanningCell }, SelectedCmpCell, GetCurrentCancellationToken());
                }
                catch (Exception)
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Builds a fixed list of four statuses. Each Identifier is the status's key value, which
        /// Search turns back into a CrewLOIStatus with Convert.ToInt32, so these key values have to
        /// be integer strings.
        /// </summary>
        private void GetLOIStatusSearchList()
        {
            var lookup = new List<Lookup>
            {

                new Lookup()
                {
                    Description =
                        CrewLOIStatus.NoResponse.GetDescription(),
                    Identifier =
                        CrewLOIStatus.NoResponse.GetKeyValue()
                },
                new Lookup()
                {
                    Description =
                        CrewLOIStatus.ResponseReceived.GetDescription(),
                    Identifier =
                        CrewLOIStatus.ResponseReceived.GetKeyValue()
                },
                new Lookup()
                {
                    Description =
                        CrewLOIStatus.Undefined.GetDescription(),
                    Identifier =
                        CrewLOIStatus.Undefined.GetKeyValue()
                },
                new Lookup()
                {
                    Description =
                        CrewLOIStatus.AutoResponse.GetDescription(),
                    Identifier =
                        CrewLOIStatus.AutoResponse.GetKeyValue()
                },

            };
            if (lookup != null && lookup.Any())
            {
                LOIStatusSearchList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                LOIStatusSearchList.Add(new SearchableDropDownItem(() => SetNumberOfSelectedStatusList("All Status")) { Identifier = "All Status", Description = "All Status", LongDescription = "All Status" });
                LOIStatusSearchList.AddRange(lookup.Select(x => new SearchableDropDownItem(() => SetNumberOfSelectedStatusList(x.Identifier)) { Identifier = x.Identifier, Description = x.Description, LongDescription = x.LongDescription }).ToList());
                // Sets the count for an empty selection before the first entry, "All Status", is
                // marked selected on the next line.
                SetNumberOfSelectedStatusList(null);
                LOIStatusSearchList.FirstOrDefault().IsSelected = true;
            }

        }

        /// <summary>
        /// Follows the fleet and mobilisation rules, keyed on "All Status". Its first two checks
        /// are separate ifs, but when "All" is ticked, the second check and its else-if both fail,
        /// so the result is the same as in the other two lists.
        /// </summary>
        private void SetNumberOfSelectedStatusList(string description)
        {
            if (LOIStatusSearchList != null && LOIStatusSearchList.Any() && _skipOnSelectedChanged == false)
            {
                var allMenu = LOIStatusSearchList.FirstOrDefault(x => x.Description == "All Status");
                if (allMenu != null && allMenu.IsSelected && description == "All Status")
                {
                    _skipOnSelectedChanged = true;
                    LOIStatusSearchList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    LOIStatusSearchList.SelectedItemCount = LOIStatusSearchList.Count() - 1;
                }

                if (allMenu != null && allMenu.IsSelected == false && description == "All Status")
                {
                    _skipOnSelectedChanged = true;
                    LOIStatusSearchList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    LOIStatusSearchList.SelectedItemCount = 0;

                }
                else if (description != "All Status")
                {
                    var nonAllMenus = LOIStatusSearchList.Where(x => x.Description != "All Status").ToList();
                    _skipOnSelectedChanged = true;
                    allMenu.IsSelected = nonAllMenus.Any() && nonAllMenus.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    LOIStatusSearchList.SelectedItemCount = allMenu.IsSelected ? LOIStatusSearchList.Count() - 1 : LOIStatusSearchList.Count(x => x.IsSelected);
                    return;
                }
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _searchCommand;

        /// <summary>
        /// Either cell id is enough; SearchCommand uses this as its CanExecute.
        /// </summary>
        public bool CanSearch()
        {
            return !string.IsNullOrWhiteSpace(SelectedCmpCell) || !string.IsNullOrWhiteSpace(SelectedPlanningCell);
        }
        /// <summary>
        /// The rows and the summary are always cleared first, even when no search can run. For
        /// example, with NoResponse and AutoResponse ticked, NANResponseStatus holds just those
        /// two, because the "All Status" identifier is skipped. Fleet and mobilisation identifiers
        /// are copied exactly as they are selected.
        /// </summary>
        public void Search()
        {
            if (CrewServicePlannedDetailList != null && CrewServicePlannedDetailList.Any())
            {
                CrewServicePlannedDetailList.Clear();
                CrewServicePlannedDetailList.TotalResultCount = 0;

            }

            if (HeaderSummary != null)
            {
                HeaderSummary = null;
            }

            if (CanSearch() && Request != null)
            {

                Request.NANResponseStatus = new List<CrewLOIStatus>();
                Request.FleetIds = new List<string>();
                Request.MobilizationCellIds = new List<string>();

                if (LOIStatusSearchList != null && LOIStatusSearchList.Any())
                {
                    foreach (var item in LOIStatusSearchList)
                    {
                        if (item.IsSelected)
                        {
                            if (!string.IsNullOrEmpty(item.Identifier) && !item.Identifier.Equals("All Status"))
                            {
                                Request.NANResponseStatus.Add((CrewLOIStatus)Convert.ToInt32(item.Identifier));
                            }
                        }
                    }
                }

                if (FleetCellList != null)
                {
                    foreach (var item in FleetCellList)
                    {
                        if (item.IsSelected)
                        {
                            Request.FleetIds.Add(item.Identifier);
                        }
                    }
                }

                if (MobilizationCellList != null)
                {
                    foreach (var item in MobilizationCellList)
                    {
                        if (item.IsSelected)
                        {
                            Request.MobilizationCellIds.Add(item.Identifier);
                        }
                    }
                }

                // With no planning cell, the request carries no planning-cell list at all instead
                // of an empty one.
                if (string.IsNullOrEmpty(SelectedPlanningCell))
                {
                    Request.PlanningCellIds = null;
                }

                

                Request.LastUpdatedDays = LastUpdatedDays.HasValue ? LastUpdatedDays.Value : 0;

                if (Request != null)
                {
                    // Attaches the merge handler before the refresh starts, so a later
                    // single-record refresh finds it in place.
                    CrewServicePlannedDetailList.SearchRequest = Request;
                    CrewServicePlannedDetailList.IsShowResendNan = IsShowResendNan;
                    CrewServicePlannedDetailList.OnRefreshComplete = CrewServicePlannedDetailList.OnRefreshComplete + OnCrewServicePlannedDetailListRefresh;
                    CrewServicePlannedDetailList.Refresh();
                }

                // Starts the header summary load without waiting for it, so Search returns before
                // HeaderSummary is set.
                Task.WhenAll(GetCrewServicePlannedDetailList());
            }
        }

        /// <summary>
        /// Messages sent with this token carry just the notification id as a string.
        /// </summary>
        private void RefreshAfterNoResponseSave(string assignmentNotificationId)
        {
            GetNewListAndUpdatedRecord(assignmentNotificationId);
        }

        /// <summary>
        /// Deselects every entry in all three lists, including the "All" entries, and empties the
        /// rows and the summary. Request and the cell ids are left as they are, so the next Search
        /// still covers the same cells.
        /// </summary>
        public void Clear()
        {
            if (FleetCellList != null && FleetCellList.Any())
            {
                FleetCellList.ToList().ForEach(x => x.IsSelected = false);
                FleetCellList.SelectedItemCount = 0;
            }

            if (MobilizationCellList != null && MobilizationCellList.Any())
            {
                MobilizationCellList.ToList().ForEach(x => x.IsSelected = false);
                MobilizationCellList.SelectedItemCount = 0;
            }

            if (LOIStatusSearchList != null && LOIStatusSearchList.Any())
            {
                LOIStatusSearchList.ToList().ForEach(x => x.IsSelected = false);
                LOIStatusSearchList.SelectedItemCount = 0;
            }
            if(CrewServicePlannedDetailList != null && CrewServicePlannedDetailList.Any())
            {
                CrewServicePlannedDetailList.Clear();
                CrewServicePlannedDetailList.TotalResultCount = 0;

            }

            if (HeaderSummary != null)
            {
                HeaderSummary = null;
            }
        }

        /// <summary>
        /// Created on first use, with CanSearch as its CanExecute; after Cleanup sets it to null,
        /// the next access creates a new command.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _clearCommand;

        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear));
            }
        }

        /// <summary>
        /// Unregisters both handlers, the token one with the same token used to register it, so
        /// later messages no longer reach this instance. Each property is then set to null through
        /// its setter before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<CrewServicePlannedDetail>(this, RefereshAfterSavingCrewPopupDetail);
            Messenger.Default.Unregister<string>(this, "NANNoResponseSaveSuccessfulToken", RefreshAfterNoResponseSave);
            if (_searchCommand != null)
            {
                _searchCommand = null;
            }
            if (CrewServicePlannedDetailList != null)
            {
                CrewServicePlannedDetailList = null;
            }

            if (FleetCellList != null)
            {
                FleetCellList = null;
            }

            if (MobilizationCellList != null)
            {
                MobilizationCellList = null;
            }

            if (LOIStatusSearchList != null)
            {
                LOIStatusSearchList = null;
            }

            if (Request != null)
            {
                Request = null;
            }
            if (HeaderSummary != null)
            {
                HeaderSummary = null;
            }
            _clearCommand = null;
            _searchCommand = null;

            base.Cleanup();
        }
    }
}
