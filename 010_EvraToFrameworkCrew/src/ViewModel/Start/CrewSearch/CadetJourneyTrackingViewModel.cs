/*
 * Backs a cadet tracking search screen: it builds four filter lists plus two flags, turns the
 * chosen filters into a search request, and hands the request to a results collection that loads
 * and numbers the rows. RefreshAsync fills the filter lists, building departments from an
 * enumeration and loading vessel general types, programme types and planning cells concurrently
 * from data services. Initialise must run before Search, because Search and the event wiring rely
 * on the results collection and the details view it creates. Three selection handlers keep each
 * list's leading "All" item in step with the individual items, and share one reentrancy flag.
 * Cleanup unhooks the collection's events and releases every list and command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Shared;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class CadetJourneyTrackingViewModel : BaseNavigationViewModel
    {
        public CadetJourneyTrackingViewModel() : base("Cadet Tracking", "Cadet Tracking", new ResourceIcon("CrewGeometry"))
        {
        }

        #region Properties

        /// <summary>
        /// Shared by all three selection handlers: while it is true, a handler call that arrives
        /// skips its "All"-item sync and only raises command changes, so the handler's own bulk
        /// IsSelected writes are not reprocessed.
        /// </summary>
        private bool _skipOnSelectedChanged;
        private MenuItem _cadetActionItems;

        /// <summary>
        /// Built on first read and cached; Cleanup releases it, and the next read rebuilds it.
        /// </summary>
        public MenuItem CadetActionItems => _cadetActionItems ?? (_cadetActionItems = CreateActionItems());

        private SpecialisedObservableCollection<LookUpWrapper> _departmentList;

        public SpecialisedObservableCollection<LookUpWrapper> DepartmentList
        {
            get => _departmentList;
            set => Set(() => DepartmentList, ref _departmentList, value);
        }

        /// <summary>
        /// Identifiers of the ticked departments, created empty in Initialise.
        /// SetSelectedDepartment rebuilds this list in place, so it must be non-null before that
        /// method or Clear runs.
        /// </summary>
        private List<string> _selectedDepartment;

        public List<string> SelectedDepartment
        {
            get => _selectedDepartment;
            set => Set(() => SelectedDepartment, ref _selectedDepartment, value);
        }

        private SpecialisedObservableCollection<SearchableDropDownItem> _vesselGenTypes;

        public SpecialisedObservableCollection<SearchableDropDownItem> VesselGenTypes
        {
            get => _vesselGenTypes;
            set => Set(() => VesselGenTypes, ref _vesselGenTypes, value);
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> _cadetProgramTypeList;

        public SpecialisedObservableCollection<SearchableDropDownItem> CadetProgramTypeList
        {
            get => _cadetProgramTypeList;
            set => Set(() => CadetProgramTypeList, ref _cadetProgramTypeList, value);
        }

        private SpecialisedObservableCollection<SearchableDropDownItem> _planningCellList;

        public SpecialisedObservableCollection<SearchableDropDownItem> PlanningCellList
        {
            get => _planningCellList;
            set => Set(() => PlanningCellList, ref _planningCellList, value);
        }

        private CadetJourneyTrackingCollectionViewModel _cadetTrackingList;

        public CadetJourneyTrackingCollectionViewModel CadetTrackingList
        {
            get => _cadetTrackingList;
            set => Set(() => CadetTrackingList, ref _cadetTrackingList, value);
        }

        /// <summary>
        /// Evaluated on every read, so each export gets a new name stamped to the millisecond
        /// (yyyyMMddHHmmssfff is 17 digits). CadetTrackingExport raises a change on it just before
        /// exporting so that a binding reads a fresh value.
        /// </summary>
        public string ExportFileName => $"CadetTracking_{DateTime.Now:yyyyMMddHHmmssfff}";


        private CadetJourneyTrackingAdditionalDetailsViewModel _detailsView;

        public CadetJourneyTrackingAdditionalDetailsViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }

        private bool _fetchIncludeInActive;

        public bool FetchIncludeInActive
        {
            get { return _fetchIncludeInActive; }
            // Raising command changes after the set re-evaluates CanSearch, because this flag on
            // its own is enough to enable searching.
            set { Set(() => FetchIncludeInActive, ref _fetchIncludeInActive, value); RaiseCommandChanges(); }
        }

        private bool _includeOnlyCadetProgramEnrolled;

        public bool IncludeOnlyCadetProgramEnrolled
        {
            get { return _includeOnlyCadetProgramEnrolled; }
            set { Set(() => IncludeOnlyCadetProgramEnrolled, ref _includeOnlyCadetProgramEnrolled, value); RaiseCommandChanges(); }
        }

        public string RankAtHODMessage => "Crew is HOD rank. No Next Rank.";
        #endregion

        #region Commands
        private RelayCommand _refreshGrid;
        /// <summary>
        /// Run by the Refresh menu item that CreateActionItems builds.
        /// </summary>
        public RelayCommand RefreshGrid => _refreshGrid ?? (_refreshGrid = new RelayCommand(InternalRefresh));

        private RelayCommand _searchCommand;
        /// <summary>
        /// CanSearch is only re-queried when RaiseCommandChanges runs, which the flag setters and
        /// the selection handlers call after each change.
        /// </summary>
        public RelayCommand Searchcommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));

        private RelayCommand _clearCommand;

        public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(Clear));

        private RelayCommand<VGridView> _cadetTrackingExportCommand;
        /// <summary>
        /// Export is enabled only while the results collection holds at least one row.
        /// OnCadetTrackingListRefreshComplete raises command changes so that this is re-checked
        /// after each load.
        /// </summary>
        public RelayCommand<VGridView> CadetTrackingExportCommand => _cadetTrackingExportCommand ?? (_cadetTrackingExportCommand = new RelayCommand<VGridView>(CadetTrackingExport, CanCadetTrackingExport));

        private RelayCommand _departmentSelectionCommand;
        /// <summary>
        /// Recomputes SelectedDepartment from the ticked department items whenever the department
        /// selection is confirmed.
        /// </summary>
        public RelayCommand DepartmentSelectionCommand => _departmentSelectionCommand ?? (_departmentSelectionCommand = new RelayCommand(SetSelectedDepartment));
        #endregion

        #region Methods

        private MenuItem CreateActionItems()
        {
            // The root item is an empty container holding the single large Refresh entry.
            var self = new MenuItem();
            var refresh = new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshGrid) { DisplaySize = DisplaySize.Large };

            self.Items.Add(refresh);
            return self;
        }

        public bool CanSearch()
        {
            // Because && binds tighter than ||, this is an OR of six tests: any chosen department,
            // any ticked programme, vessel type or planning cell, or either flag set. Null lists
            // count as nothing selected.
            return SelectedDepartment != null && SelectedDepartment.Any() || CadetProgramTypeList != null && CadetProgramTypeList.Any(x => x.IsSelected) || VesselGenTypes != null && VesselGenTypes.Any(x => x.IsSelected) || PlanningCellList != null && PlanningCellList.Any(x => x.IsSelected) || FetchIncludeInActive || IncludeOnlyCadetProgramEnrolled;
        }

        public void Search()
        {
            // Clears the current selection and rows before the new request is built, so the
            // details view is not left showing data from the previous search.
            if (CadetTrackingList != null)
            {
                CadetTrackingList.SelectedItem = null;
                CadetTrackingList.Reset();
            }

            // Passing null to each detail item clears what it shows until a new cadet is selected.
            if (DetailsView != null && DetailsView.Items != null && DetailsView.Items.Any())
            {
                DetailsView.Items.ToList().ForEach((item) => item.Refresh(null));
            }

            // All four id lists start empty rather than null, so the request always carries lists
            // even when no filter of that kind is chosen.
            var request = new CadetTrackingSearchRequest();
            request.CadetProgramTypeIds = new List<string>();
            request.DepartmentIds = new List<string>();
            request.VesselGenTypeIds = new List<string>();
            request.PlanningCellIds = new List<string>();
            if (CadetProgramTypeList != null && CadetProgramTypeList.Any(y => y.IsSelected))
            {
                // The "All" entry is a synthetic row whose identifier is its label, so it is
                // filtered out. For example, with "All Programme" and two programmes ticked, only
                // the two programme ids are sent.
                request.CadetProgramTypeIds.AddRange(CadetProgramTypeList.Where(y => y.IsSelected && y.Identifier != "All Programme").Select(x => x.Identifier).ToList());
            }

            if (SelectedDepartment != null && SelectedDepartment.Any())
            {
                // Departments come from SelectedDepartment, which SetSelectedDepartment fills, and
                // not from the IsSelected flags.
                request.DepartmentIds.AddRange(SelectedDepartment);
            }

            if (VesselGenTypes != null && VesselGenTypes.Any(y => y.IsSelected))
            {
                request.VesselGenTypeIds.AddRange(VesselGenTypes.Where(y => y.IsSelected && y.Identifier != "All Vessel General Types").Select(x => x.Identifier).ToList());
            }

            if (PlanningCellList != null && PlanningCellList.Any(y => y.IsSelected))
            {
                request.PlanningCellIds.AddRange(PlanningCellList.Where(y => y.IsSelected && y.Identifier != "All Planning Cell").Select(x => x.Identifier).ToList());
            }           

            request.IncludeInactive = FetchIncludeInActive;
            request.IncludeOnlyCadetProgramEnrolled = IncludeOnlyCadetProgramEnrolled;
            // This assumes Initialise has already created CadetTrackingList; the request is
            // assigned before Refresh so the reload uses the new filters.
            CadetTrackingList.SearchRequest = request;
            ResetCadetTrackingDetailsView();
            CadetTrackingList.Refresh();
        }

        /// <summary>
        /// Re-runs the last search from the current filters when any are set; otherwise it just
        /// empties the grid, since Search would have no criteria to send.
        /// </summary>
        private void InternalRefresh()
        {
            if (CanSearch())
            {
                Search();
            }
            else
            {
                CadetTrackingList?.Reset();
            }
        }

        /// <summary>
        /// Method to clear all selection.
        /// </summary>
        private void Clear()
        {
            // Each flag setter also raises command changes, so Search is re-evaluated as the flags
            // drop.
            FetchIncludeInActive = false;
            IncludeOnlyCadetProgramEnrolled = false;
            // The grid is reset only when it has rows, unlike Search, which resets it whenever it
            // exists.
            if (CadetTrackingList != null && CadetTrackingList.Any())
            {
                CadetTrackingList.SelectedItem = null;
                CadetTrackingList.Reset();
            }

            if (DepartmentList != null && DepartmentList.Any())
            {
                // Every item, including each list's "All" entry, is unticked. ToList takes a
                // snapshot to iterate over while the items are changed.
                DepartmentList.ToList().ForEach((x) => x.IsSelected = false);
            }

            if (VesselGenTypes != null && VesselGenTypes.Any())
            {
                VesselGenTypes.ToList().ForEach((x) => x.IsSelected = false);
            }

            if (CadetProgramTypeList != null && CadetProgramTypeList.Any())
            {
                CadetProgramTypeList.ToList().ForEach((x) => x.IsSelected = false);
            }

            if (PlanningCellList != null && PlanningCellList.Any())
            {
                PlanningCellList.ToList().ForEach((x) => x.IsSelected = false);
            }

            if (DetailsView != null && DetailsView.Items != null && DetailsView.Items.Any())
            {
                DetailsView.Items.ToList().ForEach((item) => item.Refresh(null));
            }
            // Must run after the department items are unticked, so that SelectedDepartment and the
            // selected count are rebuilt as empty and CanSearch is re-evaluated.
            SetSelectedDepartment();
        }

        private void ResetCadetTrackingDetailsView()
        {
            // Unlike Search and Clear, which pass null to each item, this calls Refresh on the
            // items collection itself.
            if (DetailsView != null)
            {
                DetailsView.Items.Refresh();
            }
        }

        private bool CanCadetTrackingExport(VGridView grid)
        {
            // The grid argument is ignored; only the presence of rows decides.
            return CadetTrackingList != null && CadetTrackingList.Any();
        }

        private void CadetTrackingExport(VGridView grid)
        {
            // Raises the change on the file name first, so that an export binding picks up a new
            // timestamped name before the grid's own export command runs.
            RaisePropertyChanged(() => ExportFileName);
            if (grid != null && grid.ExportCommand != null)
            {
                grid.ExportCommand.Execute(null);
            }
        }

        /// <summary>
        /// Method to fetch Planning Cells.
        /// </summary>
        private async Task GetDropdownCellsList(CancellationToken token)
        {
            List<Contracts.Custom.Crew.CrewPoolDetails> result = null;
            // Only cells of these three pool types are requested.
            var requestedPoolTypes = new List<CrewPoolType>
            {
                CrewPoolType.CrewPool,
                CrewPoolType.BackUp,
                CrewPoolType.MidPlan
            };

            // AddIsBusy and RemoveIsBusy are paired through finally, so the busy count stays
            // balanced on success, on cancellation and on any other exception. A cancellation is
            // swallowed and leaves result null.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(requestedPoolTypes, null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // When nothing comes back, the previous PlanningCellList is kept as it was.
            if (result != null && result.Any())
            {
                PlanningCellList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                // The synthetic "All Planning Cell" item goes first and uses its label as its
                // identifier, which Search and the handler use to recognise it.
                PlanningCellList.Add(new SearchableDropDownItem(() => OnPlanningCellsSelectionChanged("All Planning Cell"))
                { Identifier = "All Planning Cell", Description = "All Planning Cell", LongDescription = "All Planning Cell" });
                // Pools without an id or a description are dropped. Each item's callback captures
                // its own pool id, so the handler knows which item changed.
                PlanningCellList.AddRange(result.Where(x => x.CrewPoolId != null && x.CrewPoolDescription != null).Select(x =>
                         new SearchableDropDownItem(() => OnPlanningCellsSelectionChanged(x.CrewPoolId))
                         { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList());
                // A null identifier takes the handler's individual-item branch, which sets the
                // "All" item and the selected count from the items' current state.
                OnPlanningCellsSelectionChanged(default);
            }
        }

        private void InitialiseDepartmentList()
        {
            var list = new List<Lookup>();
            // Each enumeration value becomes one department, with its key value as the identifier
            // sent in requests and its description as the text shown.
            foreach (CadetTrackingDepartment value in EnumsHelper.GetValues<CadetTrackingDepartment>())
            {
                list.Add(new Lookup { Identifier = EnumsHelper.GetKeyValue(value), Description = EnumsHelper.GetDescription(value)});
            }

            // The list is created just above and cannot be null, so only the Any test decides
            // whether the department list is replaced.
            if (list != null && list.Any())
            {
                DepartmentList = new SpecialisedObservableCollection<LookUpWrapper>();
                DepartmentList.AddRange(list.Select((x) => new LookUpWrapper()
                {
                    LookUp = x
                }).ToList());
            }

            RaisePropertyChanged(nameof(InitialiseDepartmentList));
        }

        /// <summary>
        /// Method to fetch Cadet Program Type
        /// </summary>
        private async Task FetchCadetProgramTypeAsync(CancellationToken token)
        {
            List<CadetProgramTypeDetails> response = null;
            // Dropping the old list before fetching means that a failed or empty fetch leaves
            // CadetProgramTypeList null, which CanSearch, Search and Clear all tolerate.
            if (CadetProgramTypeList != null)
            {
                CadetProgramTypeList.Clear();
                CadetProgramTypeList = null;
            }
            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSCrewingAPI.GetCadetProgramTypes(null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                CadetProgramTypeList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                // As with planning cells, a synthetic "All Programme" item goes first, and each
                // programme item's callback carries its programme id.
                CadetProgramTypeList.Add(new SearchableDropDownItem(() => OnProgramNameSelectionChanged("All Programme"))
                { Identifier = "All Programme", Description = "All Programme", LongDescription = "All Programme" });

                CadetProgramTypeList.AddRange(response.Select(x =>
                          new SearchableDropDownItem(() => OnProgramNameSelectionChanged(x.CcpId))
                          { Identifier = x.CcpId, Description = x.Description, LongDescription = x.Description }).ToList());
            }
        }

        /// <summary>
        /// Method to get VesselGenTypes
        /// </summary>
        private async Task FetchVesselGenTypesAsync(CancellationToken token)
        {
            List<Lookup> response = null;
            AddIsBusy();
            try
            {
                // Unlike the programme list, the old vessel type list is not cleared first, so an
                // empty or cancelled fetch keeps the previous entries.
                response = await VMService.DataService.CrewingDataserviceAPI.GetVesselGenType(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                VesselGenTypes = new SpecialisedObservableCollection<SearchableDropDownItem>();
                // A synthetic "All Vessel General Types" item goes first, and each type's callback
                // carries its own identifier into OnVesGenTypeSelectionChanged.
                VesselGenTypes.Add(new SearchableDropDownItem(() => OnVesGenTypeSelectionChanged("All Vessel General Types"))
                { Identifier = "All Vessel General Types", Description = "All Vessel General Types", LongDescription = "All Vessel General Types" });
                VesselGenTypes.AddRange(response.Select(x =>
                         new SearchableDropDownItem(() => OnVesGenTypeSelectionChanged(x.Identifier))
                         { Identifier = x.Identifier, Description = x.Description, LongDescription = x.LongDescription }).ToList());
            }
        }

        /// <summary>
        /// Method to Set Drop Down selected values as string to send as request
        /// </summary>
        private void SetSelectedDepartment()
        {
            // Does nothing until the department list exists. The count is zeroed,
            // SelectedDepartment is rebuilt in place from the ticked items, and then the count is
            // set; for example, two of five ticked gives two ids and a count of 2.
            if (DepartmentList != null)
            {
                DepartmentList.SelectedItemCount = 0;
                SelectedDepartment.Clear();
                SelectedDepartment.AddRange(DepartmentList.Where((x) => x.IsSelected).Select((x) => x.LookUp.Identifier));
                DepartmentList.SelectedItemCount = DepartmentList.Where((x) => x.IsSelected).Count();
                RaiseCommandChanges();
                // SelectedDepartment is changed in place, so no property change fires for it;
                // RaiseCommandChanges is what re-queries CanSearch.
                RaisePropertyChanged(nameof(SetSelectedDepartment));
            }
        }

        private void OnDepartmentSelectionChanged(string identifier)
        {
            if (DepartmentList != null && DepartmentList.Any())
            {
                // Counts the ticked departments directly, since the department list has no "All"
                // entry to leave out.
                DepartmentList.SelectedItemCount = DepartmentList.Count(x => x.IsSelected);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Method to handle on PlanningCellsList Selection Change
        /// </summary>
        private void OnPlanningCellsSelectionChanged(string identifier)
        {
            // Runs each time a planning cell item's callback fires. The whole "All" sync is
            // skipped when the call comes from the handler's own bulk update.
            if (PlanningCellList != null && PlanningCellList.Any())
            {
                if (!_skipOnSelectedChanged)
                {
                    var allPlanningCellsItem = PlanningCellList.FirstOrDefault(x => Equals(x.Description, "All Planning Cell"));
                    // Ticking "All" ticks every item under the skip flag, so the per-item
                    // callbacks do not re-run the sync. The count leaves out the "All" row: with
                    // four cells, the list has five items and the count is 4.
                    if (allPlanningCellsItem != null && allPlanningCellsItem.IsSelected && Equals(identifier, "All Planning Cell"))
                    {
                        _skipOnSelectedChanged = true;
                        PlanningCellList.ToList().ForEach(x => x.IsSelected = true);
                        _skipOnSelectedChanged = false;
                        PlanningCellList.SelectedItemCount = PlanningCellList.Count() - 1;
                    }

                    // Reached only for the "All" item: unticking it unticks every cell and zeroes
                    // the count. After the tick branch above, neither this test nor the else-if
                    // matches, so nothing is undone.
                    if (allPlanningCellsItem != null && !allPlanningCellsItem.IsSelected && Equals(identifier, "All Planning Cell"))
                    {
                        PlanningCellList.ToList().ForEach(x => x.IsSelected = false);
                        PlanningCellList.SelectedItemCount = 0;
                    }
                    else if (!Equals(identifier, "All Planning Cell"))
                    {
                        // An individual cell changed: "All" is ticked only if at least one real
                        // cell exists and every one is ticked. This is written under the skip flag
                        // so the "All" item's own callback is ignored.
                        var required = PlanningCellList.Where(x => !Equals(x.Description, "All Planning Cell")).ToList();
                        _skipOnSelectedChanged = true;
                        allPlanningCellsItem.IsSelected = required.Any() && required.All(x => x.IsSelected);
                        _skipOnSelectedChanged = false;

                        // With four cells and two ticked, "All" stays off and the count is 2; with
                        // all four ticked, "All" turns on and the count is 5 − 1 = 4.
                        PlanningCellList.SelectedItemCount = allPlanningCellsItem.IsSelected ? PlanningCellList.Count() - 1 : PlanningCellList.Count(x => x.IsSelected);
                    }

                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Method to handle OnVesGenType Selection Change
        /// </summary>
        private void OnVesGenTypeSelectionChanged(string identifier)
        {
            // Same "All"-item sync as the planning cell handler, applied to vessel general types
            // and sharing the same skip flag.
            if (VesselGenTypes != null && VesselGenTypes.Any())
            {
                if (!_skipOnSelectedChanged)
                {
                    var allVesselGenTypeItem = VesselGenTypes.FirstOrDefault(x => Equals(x.Description, "All Vessel General Types"));
                    if (allVesselGenTypeItem != null && allVesselGenTypeItem.IsSelected && Equals(identifier, "All Vessel General Types"))
                    {
                        _skipOnSelectedChanged = true;
                        VesselGenTypes.ToList().ForEach(x => x.IsSelected = true);
                        _skipOnSelectedChanged = false;
                        VesselGenTypes.SelectedItemCount = VesselGenTypes.Count() - 1;
                    }

                    if (allVesselGenTypeItem != null && !allVesselGenTypeItem.IsSelected && Equals(identifier, "All Vessel General Types"))
                    {
                        VesselGenTypes.ToList().ForEach(x => x.IsSelected = false);
                        VesselGenTypes.SelectedItemCount = 0;
                    }
                    else if (!Equals(identifier, "All Vessel General Types"))
                    {
                        var required = VesselGenTypes.Where(x => !Equals(x.Description, "All Vessel General Types")).ToList();
                        _skipOnSelectedChanged = true;
                        allVesselGenTypeItem.IsSelected = required.Any() && required.All(x => x.IsSelected);
                        _skipOnSelectedChanged = false;

                        VesselGenTypes.SelectedItemCount = allVesselGenTypeItem.IsSelected ? VesselGenTypes.Count() - 1 : VesselGenTypes.Count(x => x.IsSelected);
                    }

                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Method to handle Program Name Selection Change
        /// </summary>
        private void OnProgramNameSelectionChanged(string identifier)
        {
            // Same "All"-item sync for programme types, recognising the "All Programme" row by its
            // description.
            if (CadetProgramTypeList != null && CadetProgramTypeList.Any())
            {
                if (!_skipOnSelectedChanged)
                {
                    var allProgrammeItem = CadetProgramTypeList.FirstOrDefault(x => Equals(x.Description, "All Programme"));
                    if (allProgrammeItem != null && allProgrammeItem.IsSelected && Equals(identifier, "All Programme"))
                    {
                        _skipOnSelectedChanged = true;
                        CadetProgramTypeList.ToList().ForEach(x => x.IsSelected = true);
                        _skipOnSelectedChanged = false;
                        CadetProgramTypeList.SelectedItemCount = CadetProgramTypeList.Count() - 1;
                    }

                    if (allProgrammeItem != null && !allProgrammeItem.IsSelected && Equals(identifier, "All Programme"))
                    {
                        CadetProgramTypeList.ToList().ForEach(x => x.IsSelected = false);
                        CadetProgramTypeList.SelectedItemCount = 0;
                    }
                    else if (!Equals(identifier, "All Programme"))
                    {
                        var required = CadetProgramTypeList.Where(x => !Equals(x.Description, "All Programme")).ToList();
                        _skipOnSelectedChanged = true;
                        allProgrammeItem.IsSelected = required.Any() && required.All(x => x.IsSelected);
                        _skipOnSelectedChanged = false;

                        CadetProgramTypeList.SelectedItemCount = allProgrammeItem.IsSelected ? CadetProgramTypeList.Count() - 1 : CadetProgramTypeList.Count(x => x.IsSelected);
                    }

                }
                RaiseCommandChanges();
            }
        }

        private void OnCadetTrackingListRefreshComplete()
        {
            if (CadetTrackingList != null)
            {
                // Gives the loaded rows serial numbers 1 to n in the collection's enumeration
                // order, so numbering restarts on every refresh.
                var i = 1;
                foreach (var item in CadetTrackingList)
                {
                    item.SerialNumber = i++;
                }
            }
            // The export command's CanExecute depends on the row count, so it is re-queried after
            // each load.
            RaiseCommandChanges();
        }

        private void OnCadetTrackingSelectedItemChanged(CadetTrackingSearchResponseViewModel item)
        {
            if (DetailsView != null)
            {
                // The details view is refreshed before the selection is broadcast.
                DetailsView.Items.Refresh();
            }
            if (NavigationContext != null)
            {
                // The message carries the selected row, which may be null, tagged with this
                // screen's navigation context ID. It is sent only when a navigation context
                // exists.
                Messenger.Default.Send<SelectionMessage<CadetTrackingSearchResponseViewModel>>(new SelectionMessage<CadetTrackingSearchResponseViewModel>(item, NavigationContext.ID));
            }
        }

        private void RefreshSelectedCadetTracking(string crewId)
        {
            if (CadetTrackingList != null)
            {
                // Passed to the details view in Initialise so it can ask for one crew row to be
                // reloaded; the returned task is discarded, so the caller does not wait for it.
                _ = CadetTrackingList.RefreshSelectedItem(crewId);
            }
        }
        #endregion

        #region BaseImplementation

        protected override void Initialise()
        {
            // The results collection gets its own row actions and is wired to this view model
            // before anything else uses it; Cleanup removes both handlers.
            CadetTrackingList = new CadetJourneyTrackingCollectionViewModel(NavigationContext);
            CadetTrackingList.CreateCadetTrackingActions();
            CadetTrackingList.OnRefreshComplete += OnCadetTrackingListRefreshComplete;
            CadetTrackingList.OnCadetTrackingSelectedItemChanged += OnCadetTrackingSelectedItemChanged;
            // Starts as an empty list, because SetSelectedDepartment and Search work on this
            // instance in place.
            SelectedDepartment = new List<string>();
            // The details view starts hidden and receives RefreshSelectedCadetTracking as its
            // callback for reloading one row.
            DetailsView = new CadetJourneyTrackingAdditionalDetailsViewModel(NavigationContext, RefreshSelectedCadetTracking)
            { IsVisible = false };
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Departments are built synchronously from the enumeration before the three service
            // calls start.
            InitialiseDepartmentList();
            // A default-constructed token can never be cancelled.
            var token = new CancellationToken();
            // The three fetches run concurrently and each sets its own list, so the order in which
            // they finish does not matter.
            await Task.WhenAll(FetchVesselGenTypesAsync(token), FetchCadetProgramTypeAsync(token), GetDropdownCellsList(token));
        }

        public override void RaiseCommandChanges()
        {
            // Each command field is null until its property is first read, so only commands
            // already created are notified.
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }
            if (_clearCommand != null)
            {
                _clearCommand.RaiseCanExecuteChanged();
            }
            if (_cadetTrackingExportCommand != null)
            {
                _cadetTrackingExportCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        public override void Cleanup()
        {
            // Commands are released first; their properties re-create them on the next read.
            _refreshGrid = null;
            _searchCommand = null;
            _clearCommand = null;
            _cadetTrackingExportCommand = null;
            _departmentSelectionCommand = null;
            if (SelectedDepartment != null)
            {             
                SelectedDepartment.Clear();
                SelectedDepartment = null;
            }
            if (CadetTrackingList != null)
            {
                // The handlers are removed before the collection is cleaned up, so it keeps no
                // reference back to this view model.
                CadetTrackingList.OnRefreshComplete -= OnCadetTrackingListRefreshComplete;
                CadetTrackingList.OnCadetTrackingSelectedItemChanged -= OnCadetTrackingSelectedItemChanged;
                CadetTrackingList.Cleanup();
                CadetTrackingList = null;
            }
            if (_cadetActionItems != null)
            {
                _cadetActionItems.Cleanup();
                _cadetActionItems = null;
            }
            if (VesselGenTypes != null)
            {
                VesselGenTypes.Clear();
                VesselGenTypes = null;
            }
            if (PlanningCellList != null)
            {
                PlanningCellList.Clear();
                PlanningCellList = null;
            }

            if (DepartmentList != null)
            {
                DepartmentList.Clear();
                DepartmentList = null;
            }
            if (CadetProgramTypeList != null)
            {
                CadetProgramTypeList.Clear();
                CadetProgramTypeList = null;
            }
            // The details view is cleaned up last, before the base class.
            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
