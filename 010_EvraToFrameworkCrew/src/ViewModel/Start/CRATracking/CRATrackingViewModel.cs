/*
 * Runs a crew document tracking screen. It loads filter choices (planning, CMP and mobilisation
 * cells, document statuses, technical offices, and vessel and crew lookups), turns whatever is
 * selected into a paged document query, and fills a grid plus two strips of summary counts.
 * Initialise fetches the filter lists in parallel, then the document-name cache, and only after
 * that creates the grid collection and applies the default statuses. Selecting a row sends a
 * SelectionMessage through the MvvmLight messenger and, while the edit panel is expanded, rebuilds
 * AddEditCRA for that row. Saves, archives and attachment refreshes all return through
 * OnSaveExecutedAsync, which refetches a single row and replaces or removes it in place. The four
 * multi-select lists share one re-entrancy flag, and most state changes end in RaiseCommandChanges
 * so command availability is re-evaluated.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using CrewSearchResultViewModel = EvraTo.Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.Crew.ViewModel.Start.CRATracking
{
    /// <summary>
    /// Navigation page view model. Its filter lists, grid and child view models are built in
    /// Initialise rather than in the constructor, and are released in Cleanup.
    /// </summary>
    public class CRATrackingViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Row most recently reported by the grid's selection callback. The archive and full-term
        /// commands and the attachment refresh act on this row, and Clear sets it back to null.
        /// </summary>
        private CRADocumentDetailsViewModel _selectedCRATracking;
        private MenuItem _craActionItems;
        private CrewUserVesselLookupControlViewModel _vesselDetailLookup;
        private SpecialisedObservableCollection<SearchableDropDownItem> _planningCellList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _cmpCellList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _mobilisationCellList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _craTrackingStatusList;
        private List<Lookup> _techOfficeList;
        private Lookup _selectedTechOffice;
        private SpecialisedObservableCollection<CRATrackingStatusCount> _statusCountListLeft;
        private SpecialisedObservableCollection<CRATrackingStatusCount> _statusCountListRight;
        private string _exportFileName;
        private CRATrackingAttachmentsViewModel _detailsView;
        /// <summary>
        /// Grid rows. The collection is created once in Initialise and then emptied with Reset on
        /// every search, so its OnSelectedItemChanged hook stays attached.
        /// </summary>
        private SpecialisedObservableCollection<CRADocumentDetailsViewModel> _craTrackingList;
        private AddEditCRATrackingViewModel _addEditCRA;
        private List<MenuItem> _contextMenu;
        private CrewSeafarerLookupControlViewModel _crewLookup;
        private bool _includePlanningRecords;
        private bool _showAllDocuments;
        private RelayCommand _refreshGrid;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _archiveDocumentCommand;
        private RelayCommand _addFullTermCommand;
        /// <summary>
        /// Re-entrancy guard shared by all four multi-select lists. While it is true, every
        /// SetNumberOfSelected… method returns at once. This lets bulk IsSelected changes run
        /// without the items' own callbacks recounting the list midway.
        /// </summary>
        private bool _skipOnSelectedChanged = false;
        /// <summary>
        /// Set only while RefreshSelectedCRATrackingRecord reloads a row. Any selection change
        /// raised during that reload then skips sending the SelectionMessage.
        /// </summary>
        private bool _skipAttachmentPanelRefresh = false;
        /// <summary>
        /// Chooses whether AddOrEditDocument and InitializeAddEditView work on the row's full-term
        /// document (Ft… fields) or its regular document. Each entry point sets the flag before
        /// calling AddOrEditDocument.
        /// </summary>
        private bool _isFullTermSelected = false;

        #endregion

        #region Public Properties

        /// <summary>
        /// Created on first read. The returned root holds a single Refresh child bound to
        /// RefreshGrid.
        /// </summary>
        public MenuItem CRAActionItems => _craActionItems ?? (_craActionItems = CreateActionItems());

        public CrewUserVesselLookupControlViewModel VesselDetailLookup
        {
            get => _vesselDetailLookup;
            set => Set(() => VesselDetailLookup, ref _vesselDetailLookup, value);
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> PlanningCellList
        {
            get => _planningCellList;
            set => Set(() => PlanningCellList, ref _planningCellList, value);
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> CMPCellList
        {
            get => _cmpCellList;
            set => Set(() => CMPCellList, ref _cmpCellList, value);
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> MobilisationCellList
        {
            get => _mobilisationCellList;
            set => Set(() => MobilisationCellList, ref _mobilisationCellList, value);
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> CRATrackingStatusList
        {
            get => _craTrackingStatusList;
            set => Set(() => CRATrackingStatusList, ref _craTrackingStatusList, value);
        }

        public List<Lookup> TechOfficeList
        {
            get => _techOfficeList;
            set => Set(() => TechOfficeList, ref _techOfficeList, value);
        }

        public Lookup SelectedTechOffice
        {
            get => _selectedTechOffice;
            set
            {
                // Set returns true only when the value actually changed. Only then is the
                // notification raised again and the commands requeried, so that SearchCommand
                // notices a technical office being chosen or cleared.
                if (Set(() => SelectedTechOffice, ref _selectedTechOffice, value))
                {
                    RaisePropertyChanged(nameof(SelectedTechOffice));
                    RaiseCommandChanges();
                }
            }
        }

        public SpecialisedObservableCollection<CRATrackingStatusCount> StatusCountListLeft
        {
            get => _statusCountListLeft;
            set => Set(() => StatusCountListLeft, ref _statusCountListLeft, value);
        }

        public SpecialisedObservableCollection<CRATrackingStatusCount> StatusCountListRight
        {
            get => _statusCountListRight;
            set => Set(() => StatusCountListRight, ref _statusCountListRight, value);
        }

        public string ExportFileName
        {
            get => _exportFileName;
            set => Set(() => ExportFileName, ref _exportFileName, value);
        }

        public CRATrackingAttachmentsViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }

        public SpecialisedObservableCollection<CRADocumentDetailsViewModel> CRATrackingList
        {
            get => _craTrackingList;
            set => Set(() => CRATrackingList, ref _craTrackingList, value);
        }

        public AddEditCRATrackingViewModel AddEditCRA
        {
            get => _addEditCRA;
            set => Set(() => AddEditCRA, ref _addEditCRA, value);
        }

        /// <summary>
        /// Read-only. Initialise and Clear replace the backing field and raise the change by hand,
        /// because the menu embeds an item taken from the current DetailsView.
        /// </summary>
        public List<MenuItem> ContextMenu => _contextMenu;

        public CrewSeafarerLookupControlViewModel CrewLookup
        {
            get => _crewLookup;
            set => Set(() => CrewLookup, ref _crewLookup, value);
        }

        public bool IncludePlanningRecords
        {
            get => _includePlanningRecords;
            set => Set(() => IncludePlanningRecords, ref _includePlanningRecords, value);
        }
        public bool ShowAllDocuments
        {
            get => _showAllDocuments;
            set => Set(() => ShowAllDocuments, ref _showAllDocuments, value);
        }

        /// <summary>
        /// Has no CanExecute predicate, so the Refresh action item is always enabled. Search still
        /// checks CanSearch itself and does nothing when no filter is set.
        /// </summary>
        public RelayCommand RefreshGrid
        {
            get
            {
                return _refreshGrid ?? (_refreshGrid = new RelayCommand(Search));
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear));
            }
        }

        public RelayCommand ArchiveDocumentCommand
        {
            get
            {
                return _archiveDocumentCommand ?? (_archiveDocumentCommand = new RelayCommand(ArchiveDocument, CanArchiveDocument));
            }
        }

        public RelayCommand AddFullTermCommand
        {
            get
            {
                return _addFullTermCommand ?? (_addFullTermCommand = new RelayCommand(AddFullTerm, CanAddFullTerm));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Passes the page title, the tab title and the icon to the navigation base. All real setup
        /// waits for Initialise.
        /// </summary>
        public CRATrackingViewModel() : base("Flag State Tracking", "Flag State Tracking", new ResourceIcon("SubmitForApprovalJobGeometry"))
        {
        }

        #endregion

        #region Protected Members

        /// <summary>
        /// Async void override, so the base Initialise runs only after all the awaited loads have
        /// finished. Its order matters: the status list must exist before the default selection is
        /// applied, and DetailsView must exist before the context menu copies its details item.
        /// </summary>
        protected override async void Initialise()
        {
            // Gives each export a distinct name by stamping it with the local time down to
            // milliseconds, using underscores as separators.
            ExportFileName = $"CRA_Tracking_{DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff")}";

            // The false argument is handed to the attachments view model's constructor. Clear
            // later rebuilds this view and passes the current IsVisible instead.
            // RefreshSelectedCRATrackingRecord is the callback for reloading the current row.
            DetailsView = new CRATrackingAttachmentsViewModel(NavigationContext, false
                , RefreshSelectedCRATrackingRecord);
            CrewLookup = new CrewSeafarerLookupControlViewModel(NavigationContext, SelectedCrewChanged, true);

            // Releases any previous token before taking a fresh one, so the three parallel loads
            // and the cache load all share the same token.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            VesselDetailLookup = new CrewUserVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged);
            // The three lookups run concurrently. Each one catches OperationCanceledException
            // itself, so a cancellation leaves its list empty instead of failing the whole
            // WhenAll.
            await Task.WhenAll(GetOfficeCellsList(token), GetCRATrackingStatusList(token), GetTechnicalOffices(token));
            await LoadDocumentPersitentCacheAsync(token);
            CRATrackingList = new SpecialisedObservableCollection<CRADocumentDetailsViewModel>();
            // Hooks grid selection to OnSelectedCRATrackingChanged. Because Search and Clear only
            // Reset this collection and never replace it, the hook is set just once.
            CRATrackingList.OnSelectedItemChanged = OnSelectedCRATrackingChanged;
            StatusCountListLeft = new SpecialisedObservableCollection<CRATrackingStatusCount>();
            StatusCountListRight = new SpecialisedObservableCollection<CRATrackingStatusCount>();
            _contextMenu = InitialiseContextMenu();
            RaisePropertyChanged(() => ContextMenu);
            // Runs after GetCRATrackingStatusList has completed, because it selects entries in
            // that list. Until then there is nothing to select.
            SetDefaultFilterSelection();
            // With an empty grid this still adds the Expired and Due In 30 Days entries, plus one
            // zero-count entry per status, so the strips are populated before the first search.
            UpdateCRATrackingSummaryCount();
            base.Initialise();
        }

        /// <summary>
        /// Requeries only the commands that have already been created, so calling this does not
        /// create commands lazily. It runs after almost every filter or selection change.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _searchCommand?.RaiseCanExecuteChanged();
            _clearCommand?.RaiseCanExecuteChanged();
            _archiveDocumentCommand?.RaiseCanExecuteChanged();
            _addFullTermCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Status is the only filter with a default. Both Initialise and Clear come through here,
        /// so a cleared screen ends up with the same preselected statuses as a fresh one.
        /// </summary>
        private void SetDefaultFilterSelection()
        {
            SetDefaultStatusSelection();
        }

        private MenuItem CreateActionItems()
        {
            var item1 = new MenuItem();
            var item2 = new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshGrid)
            {
                DisplaySize = DisplaySize.Medium
            };
            item1.Items.Add(item2);
            return item1;
        }

        /// <summary>
        /// Requeries the commands only when an actual vessel entity is supplied. A null or empty
        /// item leaves command state as it is.
        /// </summary>
        private void SelectedVesselChanged(BaseScrollItem<VesselDetails> vesselDetails)
        {
            if (vesselDetails != null && vesselDetails.Entity != null)
            {
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Returns null rather than an empty list when no vessel is chosen, so the request carries
        /// no vessel filter. A chosen vessel becomes a single-element list.
        /// </summary>
        private List<string> GetSelectedVesselId()
        {
            return VesselDetailLookup == null || VesselDetailLookup.SelectedItem == null
                || VesselDetailLookup.SelectedItem.Entity == null
                || string.IsNullOrWhiteSpace(VesselDetailLookup.SelectedItem.Entity.VesselId) ?
                null : new List<string>() { VesselDetailLookup.SelectedItem.Entity.VesselId };
        }

        /// <summary>
        /// The crew filter is the selected seafarer's personal company number. Null means no crew
        /// filter.
        /// </summary>
        private string GetSelectedCrewPNCNumber()
        {
            return CrewLookup == null || CrewLookup.SelectedItem == null || CrewLookup.SelectedItem.Entity == null
                || string.IsNullOrWhiteSpace(CrewLookup.SelectedItem.Entity.PersonalCompanyNumber) ?
                null : CrewLookup.SelectedItem.Entity.PersonalCompanyNumber;
        }

        private async Task GetOfficeCellsList(CancellationToken token)
        {
            //Helper function to refresh list of operational office cells / 'All' type
            //Plan cell type: OperationalOffice
            //Cmp cell type: FleetManagementOffice 
            //Mobilisation cell type: Mobilisation
            List<CrewPoolDetails> result = null;
            // Busy state is held only while the API call runs. RemoveIsBusy in finally keeps the
            // counter balanced even if the call throws something other than a cancellation.
            AddIsBusy();
            try
            {
                var crwPoolTypesList = new List<CrewPoolType>()
                {
                    CrewPoolType.OperationalOffice, CrewPoolType.FleetManagementOffice, CrewPoolType.Mobilisation
                };
                // A single call fetches all three pool types, and the result is split locally
                // below. After a cancellation, result stays null.
                result = await (VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(crwPoolTypesList, null, token));
            }
            catch (OperationCanceledException)
            {
                //ignored
            }
            finally
            {
                RemoveIsBusy();
            }
            // After a cancellation result is null, so each Set…CellsList receives null. The old
            // list is then cleared and left empty rather than rebuilt.
            SetPlanningCellsList(result?.Where(cell => object.Equals(cell.CrewPoolType.ToString(),
                EnumsHelper.GetKeyValue(CrewPoolType.OperationalOffice))).ToList());
            // The planning, CMP and mobilisation lists are each narrowed by comparing the pool
            // type's string form with the enum key value.
            SetCMPCellsList(result?.Where(cell => object.Equals(cell.CrewPoolType.ToString(),
                EnumsHelper.GetKeyValue(CrewPoolType.FleetManagementOffice))).ToList());
            // Cells whose type matches none of the three keys are dropped.
            SetMobilisationCellsList(result?.Where(cell => object.Equals(cell.CrewPoolType.ToString(),
                EnumsHelper.GetKeyValue(CrewPoolType.Mobilisation))).ToList());
        }

        private void SetPlanningCellsList(List<CrewPoolDetails> planningCells)
        {
            //Helper function to set search page Planning Cell list with cross filter selection

            //Set empty planning cell list incase OCC office/planning cell changes
            if (PlanningCellList != null && PlanningCellList.Any())
            {
                // Empties the old collection before the property is pointed at a new one. Anything
                // still bound to the old instance sees it become empty.
                PlanningCellList.Clear();
            }
            // A null or empty input leaves PlanningCellList as the cleared old list, or null if
            // none existed. SetNumberOfSelectedPlanningCellList then does nothing, because it
            // requires a non-empty list.
            if (planningCells != null && planningCells.Any())
            {
                // The "All Planning Cell" sentinel always sits at index 0. Its callback passes the
                // sentinel text, while each real cell's callback passes its own CrewPoolId, and
                // the handler tells the two cases apart that way.
                PlanningCellList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                PlanningCellList.Add(new SearchableDropDownItem(() => SetNumberOfSelectedPlanningCellList("All Planning Cell"))
                {
                    Identifier = "All Planning Cell",
                    Description = "All Planning Cell"

                });
                PlanningCellList.AddRange(planningCells.Select(x => new SearchableDropDownItem(() =>
                {
                    SetNumberOfSelectedPlanningCellList(x.CrewPoolId);

                })
                {
                    Identifier = x.CrewPoolId,
                    Description = x.CrewPoolDescription
                }).ToList());
            }
            // A null id falls into the "particular cell" branch, which recomputes the All tick and
            // the count. For a fresh list with nothing ticked, that gives All unticked and
            // SelectedItemCount 0.
            SetNumberOfSelectedPlanningCellList(null);
        }

        /// <summary>
        /// Keeps the "All" tick and SelectedItemCount consistent with the individual ticks. The
        /// sentinel id means the All box was toggled, and any other id, including null, means a
        /// single cell changed.
        /// </summary>
        private void SetNumberOfSelectedPlanningCellList(string planningCellId)
        {

            // Guard checked here: while a bulk update is under way, the items' IsSelected
            // callbacks land here and return at once.
            if (PlanningCellList != null && PlanningCellList.Any() && !_skipOnSelectedChanged)
            {
                var item = PlanningCellList.FirstOrDefault(x => object.Equals(x.Description, "All Planning Cell"));
                //When user clicks "All" planning cell, mark all other planning cells as checked
                if (item != null && item.IsSelected && object.Equals(planningCellId, "All Planning Cell"))
                {
                    // The guard stays raised for the whole loop, so ticking each item does not
                    // re-enter this method through the item callbacks.
                    _skipOnSelectedChanged = true;
                    PlanningCellList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    // Excludes the sentinel from the count. For example, 3 cells plus "All" makes
                    // 4 entries, and the count shown is 3.
                    PlanningCellList.SelectedItemCount = PlanningCellList.Count() - 1;
                }
                //When user deselects "All" planning cell, mark all other planning cells as unchecked
                if (item != null && !item.IsSelected && object.Equals(planningCellId, "All Planning Cell"))
                {
                    _skipOnSelectedChanged = true;
                    PlanningCellList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    PlanningCellList.SelectedItemCount = 0;
                }
                //When user selects or unselects a particular planning cell,
                else if (!object.Equals(planningCellId, "All Planning Cell"))
                {
                    // Recomputes "All" from the real cells. If 2 of 3 are ticked, All is unticked
                    // and the count is 2. Once the third is ticked, All becomes ticked and the
                    // count is 4 − 1 = 3. With no real cells, All is unticked.
                    var list = PlanningCellList.Where(x => !object.Equals(x.Description, "All Planning Cell")).ToList();
                    _skipOnSelectedChanged = true;
                    item.IsSelected = list.Any() && list.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    PlanningCellList.SelectedItemCount = item.IsSelected ? PlanningCellList.Count() - 1 :
                        PlanningCellList.Count(x => x.IsSelected);
                }
                // Any tick change can switch CanSearch on or off, so the commands are requeried.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Maps nothing ticked to null, meaning no filter. Otherwise the sentinel is filtered out,
        /// so ticking All sends every real cell id explicitly rather than a wildcard.
        /// </summary>
        private List<string> GetSelectedPlanningCellId()
        {
            //Helper function to fetch the selected Operational Cells. If All is select
            //Do not pass "All Planning Cell" as cell rather pass null

            return PlanningCellList == null || PlanningCellList.All(x => !x.IsSelected) ? null 
                : PlanningCellList.Where(x => x.IsSelected && !string.Equals(x.Identifier , "All Planning Cell")).Select(x => x.Identifier).ToList();
        }

        /// <summary>
        /// Same flow as SetPlanningCellsList, with the "All Cmp Cell" sentinel at index 0 and each
        /// real item's callback passing its CrewPoolId.
        /// </summary>
        private void SetCMPCellsList(List<CrewPoolDetails> cmpCells)
        {
            //Helper function to set search page cmp Cell list with cross filter selection

            //Set empty planning cell list incase fleet management or planning cell changes
            if (CMPCellList != null && CMPCellList.Any())
            {
                CMPCellList.Clear();
            }
            if (cmpCells != null && cmpCells.Any())
            {
                // Replaces the property with a new collection. Only the sentinel and the cells
                // passed in are added.
                CMPCellList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                CMPCellList.Add(new SearchableDropDownItem(() => SetNumberOfSelectedCMPCellList("All Cmp Cell"))
                {
                    Identifier = "All Cmp Cell",
                    Description = "All Cmp Cell"

                });
                CMPCellList.AddRange(cmpCells.Select(cell => new SearchableDropDownItem(() =>
                {
                    SetNumberOfSelectedCMPCellList(cell.CrewPoolId);

                })
                {
                    Identifier = cell.CrewPoolId,
                    Description = cell.CrewPoolDescription
                }).ToList());
            }
            // A null id recomputes the All tick and the count from the real cells. On a fresh list
            // this yields 0.
            SetNumberOfSelectedCMPCellList(null);
        }

        /// <summary>
        /// Same rules as the planning-cell handler. The sentinel id bulk-toggles every entry, and
        /// any other id recomputes "All" from the real cells. Both paths rely on the shared guard.
        /// </summary>
        private void SetNumberOfSelectedCMPCellList(string cmpCellId)
        {
            if (CMPCellList != null && CMPCellList.Any() && !_skipOnSelectedChanged)
            {
                var item = CMPCellList.FirstOrDefault(x => object.Equals(x.Description, "All Cmp Cell"));
                //When user clicks "All" cmp cell, mark all other cmp cells as checked
                if (item != null && item.IsSelected && object.Equals(cmpCellId, "All Cmp Cell"))
                {
                    _skipOnSelectedChanged = true;
                    // The shared guard prevents re-entry from every item callback during this bulk
                    // tick.
                    CMPCellList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    CMPCellList.SelectedItemCount = CMPCellList.Count() - 1;
                }
                //When user deselects "All" cmp cell, mark all other cmp cells as unchecked
                if (item != null && !item.IsSelected && object.Equals(cmpCellId, "All Cmp Cell"))
                {
                    _skipOnSelectedChanged = true;
                    CMPCellList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    CMPCellList.SelectedItemCount = 0;
                }
                //When user selects or unselects a particular cmpcell,
                else if (!object.Equals(cmpCellId, "All Cmp Cell"))
                {
                    // The real cells are every entry except the sentinel. "All" is ticked only
                    // when the list is non-empty and each real cell is ticked.
                    var list = CMPCellList.Where(x => !object.Equals(x.Description, "All Cmp Cell")).ToList();
                    _skipOnSelectedChanged = true;
                    item.IsSelected = list.Any() && list.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    CMPCellList.SelectedItemCount = item.IsSelected ? CMPCellList.Count() - 1 :
                        CMPCellList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Null when nothing is ticked. Otherwise the ticked real cell ids, with the sentinel
        /// excluded.
        /// </summary>
        private List<string> GetSelectedCMPCellId()
        {
            //Helper function to fetch the selected Technical Manage OC. If All is select
            //Do not pass "All Cmp Cell" as cell rather pass null

            return CMPCellList == null || CMPCellList.All(x => !x.IsSelected) ? null
                : CMPCellList.Where(x => x.IsSelected && !string.Equals(x.Identifier, "All Cmp Cell")).Select(x => x.Identifier).ToList();
        }

        /// <summary>
        /// Same flow as the planning and CMP builders, with the "All Mobilisation Cell" sentinel.
        /// </summary>
        private void SetMobilisationCellsList(List<CrewPoolDetails> mobilisationCells)
        {
            //Helper function to set search page Mobilisation Cell list with cross filter selection

            //Set empty planning cell list incase fleet management or planning cell changes
            if (MobilisationCellList != null && MobilisationCellList.Any())
            {
                MobilisationCellList.Clear();
            }
            if (mobilisationCells != null && mobilisationCells.Any())
            {
                // A new collection is created only when there is data to show.
                MobilisationCellList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                MobilisationCellList.Add(new SearchableDropDownItem(() => SetNumberOfSelectedMobilisationCellList("All Mobilisation Cell"))
                {
                    Identifier = "All Mobilisation Cell",
                    Description = "All Mobilisation Cell"

                });
                MobilisationCellList.AddRange(mobilisationCells.Select(cell => new SearchableDropDownItem(() =>
                {
                    SetNumberOfSelectedMobilisationCellList(cell.CrewPoolId);

                })
                {
                    Identifier = cell.CrewPoolId,
                    Description = cell.CrewPoolDescription
                }).ToList());
            }
            // A null id recomputes the All tick and the count so they start out consistent.
            SetNumberOfSelectedMobilisationCellList(null);
        }

        /// <summary>
        /// Same "All" and individual-cell reconciliation as the other cell lists, guarded by the
        /// same shared flag.
        /// </summary>
        private void SetNumberOfSelectedMobilisationCellList(string mobilisationCellId)
        {
            if (MobilisationCellList != null && MobilisationCellList.Any() && !_skipOnSelectedChanged)
            {
                var item = MobilisationCellList.FirstOrDefault(x => object.Equals(x.Description, "All Mobilisation Cell"));
                //When user clicks "All" mobilisation cell, mark all other mobilisation cell as checked
                if (item != null && item.IsSelected && object.Equals(mobilisationCellId, "All Mobilisation Cell"))
                {
                    _skipOnSelectedChanged = true;
                    // Ticks every entry, sentinel included, under the guard.
                    MobilisationCellList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    MobilisationCellList.SelectedItemCount = MobilisationCellList.Count() - 1;
                }
                //When user deselects "All" mobilisation cell, mark all other mobilisation cell as unchecked
                if (item != null && !item.IsSelected && object.Equals(mobilisationCellId, "All Mobilisation Cell"))
                {
                    _skipOnSelectedChanged = true;
                    MobilisationCellList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    MobilisationCellList.SelectedItemCount = 0;
                }
                //When user selects or unselects a particular mobilisationcell,
                else if (!object.Equals(mobilisationCellId, "All Mobilisation Cell"))
                {
                    // Excludes the sentinel when deciding whether every real mobilisation cell is
                    // ticked.
                    var list = MobilisationCellList.Where(x => !object.Equals(x.Description, "All Mobilisation Cell")).ToList();
                    _skipOnSelectedChanged = true;
                    item.IsSelected = list.Any() && list.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    MobilisationCellList.SelectedItemCount = item.IsSelected ? MobilisationCellList.Count() - 1 :
                        MobilisationCellList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Null when nothing is ticked, so the request has no mobilisation filter. The sentinel is
        /// never sent.
        /// </summary>
        private List<string> GetSelectedMobilisationCellId()
        {
            //Helper function to fetch the selected Mobilisation Cells. If All is select
            //Do not pass "All Mobilisation Cell" as cell rather pass null

            return MobilisationCellList == null || MobilisationCellList.All(x => !x.IsSelected) ? null
                : MobilisationCellList.Where(x => x.IsSelected && !string.Equals(x.Identifier, "All Mobilisation Cell")).Select(x => x.Identifier).ToList();
        }

        private async Task GetCRATrackingStatusList(CancellationToken token)
        {
            List<TableAttribute> result = null;
            AddIsBusy();
            try
            {
                // Status choices are read from a master-data table whose name comes from an enum
                // key. After a cancellation, result stays null.
                result = await (VMService.DataService.SSSharedAPI.GetTableAttributesByName(EnumsHelper
                    .GetKeyValue(CrewMasterDataTables.CrewDocumentDocumentStatus), token));
            }
            catch (OperationCanceledException)
            {
                //ignored
            }
            finally
            {
                RemoveIsBusy();
            }
            // Unlike the cell lists, this collection is reused and emptied with Reset once it
            // exists, so the same instance persists across reloads.
            if (CRATrackingStatusList == null)
            {
                CRATrackingStatusList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            }
            else
            {
                CRATrackingStatusList.Reset();
            }
            // With no attributes the list stays empty, and the "All" and "None" entries are not
            // added either.
            if (result != null && result.Any())
            {
                // "All" is a selection sentinel and is never sent to the API. Its callback passes
                // "All" so the handler can tell a bulk toggle from a single change.
                CRATrackingStatusList.Add(new SearchableDropDownItem(() => SetNumberOfSelectedCRATrackingStatusList("All"))
                {
                    Identifier = "All",
                    Description = "All",
                    LongDescription = "All"
                });
                // "None" uses identifier "-1", which GetSelectedCRATrackingStatus converts to the
                // integer −1 and sends like any other status. UpdateCRATrackingSummaryCount skips
                // it by its description.
                CRATrackingStatusList.Add(new SearchableDropDownItem(() => SetNumberOfSelectedCRATrackingStatusList("-1"))
                {
                    Identifier = "-1",
                    Description = "None",
                    LongDescription = "None"
                });
                // Each status is identified by its BitValue as text. Those strings are later
                // parsed back with Convert.ToInt32 for the request, and compared with the rows'
                // FtDocSubStatusId for the summary counts.
                CRATrackingStatusList.AddRange(result.Select(x => new SearchableDropDownItem(() => SetNumberOfSelectedCRATrackingStatusList(x.BitValue.ToString()))
                {
                    Identifier = x.BitValue.ToString(),
                    Description = x.AttributeName,
                    LongDescription = x.AttributeDescription

                }).ToList());
            }
            // A null id recomputes the "All" tick and the selected count for the rebuilt list.
            SetNumberOfSelectedCRATrackingStatusList(null);
        }

        /// <summary>
        /// Warms the document-name lookup cache once during Initialise. A cancellation is
        /// swallowed, and loading continues with the grid setup.
        /// </summary>
        private async Task LoadDocumentPersitentCacheAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                await DocumentNameLookupControlViewModel.LoadPersitentCacheAsync(token);
            }
            catch (OperationCanceledException)
            {
                //ignored
            }
            finally
            {
                RemoveIsBusy();
            }
        }
            
        /// <summary>
        /// Ticks only the statuses whose identifiers are "1", "2" and "3". Any of those ids missing
        /// from the master data are skipped, and other ticks are left as they are. If any match,
        /// CanSearch is true without any other filter.
        /// </summary>
        private void SetDefaultStatusSelection()
        {
            //Always select Draft, Rejected and NotAvailable status as deafult
            if (CRATrackingStatusList != null && CRATrackingStatusList.Any())
            {
                CRATrackingStatusList.Where(status => (object.Equals(status.Identifier, 
                    "1") || object.Equals(status.Identifier, "2") 
                    ||  object.Equals(status.Identifier, "3")))
                    .ForEach(status => status.IsSelected = true);
            }
        }

        /// <summary>
        /// Same reconciliation as the cell lists. Because "All" is looked up by description, the
        /// "None" entry counts as a real status, so "All" is ticked only when None is ticked too.
        /// </summary>
        private void SetNumberOfSelectedCRATrackingStatusList(string craStatusId)
        {
            if (CRATrackingStatusList != null && CRATrackingStatusList.Any() && !_skipOnSelectedChanged)
            {
                var item = CRATrackingStatusList.FirstOrDefault(x => object.Equals(x.Description, "All"));
                //When user clicks "All" status, mark all other status as checked
                if (item != null && item.IsSelected && object.Equals(craStatusId, "All"))
                {
                    _skipOnSelectedChanged = true;
                    CRATrackingStatusList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    // Excludes only "All". For example, "All", "None" and three statuses make 5
                    // entries and a count of 4.
                    CRATrackingStatusList.SelectedItemCount = CRATrackingStatusList.Count() - 1;
                }
                //When user deselects "All" status, mark all other status as unchecked
                if (item != null && !item.IsSelected && object.Equals(craStatusId, "All"))
                {
                    _skipOnSelectedChanged = true;
                    CRATrackingStatusList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    CRATrackingStatusList.SelectedItemCount = 0;
                }
                //When user selects or unselects a particular status,
                else if (!object.Equals(craStatusId, "All"))
                {
                    // Everything except "All", which includes "None".
                    var list = CRATrackingStatusList.Where(x => !object.Equals(x.Description, "All")).ToList();
                    _skipOnSelectedChanged = true;
                    item.IsSelected = list.Any() && list.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    CRATrackingStatusList.SelectedItemCount = item.IsSelected ? CRATrackingStatusList.Count() - 1 :
                        CRATrackingStatusList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Null when nothing is ticked. Otherwise every ticked identifier except "All" is parsed to
        /// int, so "None" becomes −1 and the others become their bit values.
        /// </summary>
        private List<int> GetSelectedCRATrackingStatus()
        {
            return CRATrackingStatusList == null || CRATrackingStatusList.All(x => !x.IsSelected) ? null
                : CRATrackingStatusList.Where(x => x.IsSelected && !string.Equals(x.Identifier, "All"))
                .Select(x => Convert.ToInt32(x.Identifier)).ToList();
        }

        private async Task GetTechnicalOffices(CancellationToken token)
        {
            //Helper function to technical office

            List<Lookup> techOffices = null;
            // Asks for offices of the office and manning company types, restricted to the office
            // and no-site global site types.
            var data = new CrewOfficeSearchRequest()
            {
                CompanyTypes = new List<string>() { EnumsHelper.GetKeyValue(CompanyTypeEnum.Office),
                    EnumsHelper.GetKeyValue(CompanyTypeEnum.Manning)},
                GlobalSiteCompanyTypes = new List<string>() { EnumsHelper.GetKeyValue(GlobalSiteCompanyType.Office),
                    EnumsHelper.GetKeyValue(GlobalSiteCompanyType.NoSite)}
            };
            AddIsBusy();
            try
            {
                techOffices = await VMService.DataService.CrewingDataserviceAPI.GetCrewOfficesByType(data, token);
            }
            catch (OperationCanceledException)
            {
                //ignored
            }
            finally
            {
                RemoveIsBusy();
            }
            // An empty or cancelled result leaves any previous TechOfficeList in place instead of
            // clearing it.
            if (techOffices != null && techOffices.Any())
            {
                TechOfficeList = techOffices;
            }
        }

        /// <summary>
        /// Null means no technical office filter. A selected office with a blank identifier is also
        /// treated as no filter.
        /// </summary>
        private string GetSelectedTechOfficeId()
        {
            //Helper function to fetch the selected technical office

            return (SelectedTechOffice != null && !string.IsNullOrWhiteSpace(SelectedTechOffice.Identifier)) ?
                SelectedTechOffice.Identifier : null;
        }

        /// <summary>
        /// Selection callback for the grid. It records the row, then notifies listeners, reopens
        /// the editor when needed, and requeries the commands, in that order.
        /// </summary>
        private void OnSelectedCRATrackingChanged(CRADocumentDetailsViewModel selectedCRATrackingItem)
        {
            _selectedCRATracking = selectedCRATrackingItem;
            if (selectedCRATrackingItem != null && !_skipAttachmentPanelRefresh)
            {
                // The message is tagged with this page's NavigationContext ID. It is skipped while
                // a row reload is under way, so refreshing a record does not re-announce the
                // selection.
                Messenger.Default.Send(new SelectionMessage<CRADocumentDetailsViewModel>(selectedCRATrackingItem, NavigationContext.ID, null));
            }

            // Keeps an open edit panel following the selection. AddOrEditDocument uses whatever
            // full-term mode was last set.
            if (selectedCRATrackingItem != null && AddEditCRA != null && AddEditCRA.IsDocumentDetailsExpanded)
            {
                AddOrEditDocument(selectedCRATrackingItem);
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// True as soon as any one filter is set. Status counts as a filter, so after the default
        /// status selection the search is normally available.
        /// </summary>
        private bool CanSearch()
        {
            //Helper function that decides whether search command should be invoked or not
            //One field among vessel, crew or planning cell should be mandatory for search

            return (VesselDetailLookup != null && VesselDetailLookup.SelectedItem != null) ||
                (CrewLookup != null && CrewLookup.SelectedItem != null) ||
                (PlanningCellList != null && PlanningCellList.Any(cell => cell.IsSelected)) ||
                (CMPCellList != null && CMPCellList.Any(cell => cell.IsSelected)) ||
                (MobilisationCellList != null && MobilisationCellList.Any(cell => cell.IsSelected)) ||
                (CRATrackingStatusList != null && CRATrackingStatusList.Any(status => status.IsSelected)) ||
                (SelectedTechOffice != null && !string.IsNullOrWhiteSpace(SelectedTechOffice.Identifier));
        }

        private async void Search()
        {
            // Re-checked here because RefreshGrid invokes Search with no CanExecute predicate.
            if (CanSearch())
            {
                // Collapses the edit panel first, since the row it shows may not survive the new
                // result set.
                if (AddEditCRA != null && AddEditCRA.IsDocumentDetailsExpanded)
                {
                    AddEditCRA.IsDocumentDetailsExpanded = false;
                }
                // Every unset filter goes as null. PageSize 1800 is the page size handed to the
                // paging helper for each request.
                var searchRequest = new CrewCRADocumentsRequest()
                {
                    VesselIds = GetSelectedVesselId(),
                    CrewPcn = GetSelectedCrewPNCNumber(),
                    PlanCellIds = GetSelectedPlanningCellId(),
                    CmpCellIds = GetSelectedCMPCellId(),
                    MobCellIds = GetSelectedMobilisationCellId(),
                    StatusIds = GetSelectedCRATrackingStatus(),
                    TechOfficeId = GetSelectedTechOfficeId(),
                    ShowAllDocuments = ShowAllDocuments,
                    IncludePlanningRecords = IncludePlanningRecords,
                    PageSize = 1800
                };
                
                // Reuses the current token without releasing it first, unlike Initialise and
                // ArchiveDocumentAsync.
                var token = GetCurrentCancellationToken();
                List<CRADocumentDetails> data = null;
                AddIsBusy();
                try
                {
                    // The helper receives the request and a delegate that calls the paged endpoint
                    // with the shared token, and returns a single list. A cancellation leaves data
                    // null.
                    data = await SharedFunctions.GetTotalItemsFromPagedAPIAsync(searchRequest,
                        async (req) => { return await VMService.DataService.SSCrewingAPI.GetCrewCRADocumentsPaged(req, token); });
                }
                catch (OperationCanceledException)
                {
                    //ignored
                }
                finally
                {
                    RemoveIsBusy();
                }
                // The grid is emptied before the null check, so a cancelled or empty search shows
                // no rows.
                CRATrackingList?.Reset();
                if (data != null && data.Any() && CRATrackingList != null)
                {
                    CRATrackingList.AddRange(data.Select((item) => GetCRADocumentDetailsVM(item)));
                    // Numbers the new rows 1..n in result order.
                    SetSerialNumber(0);
                }
                // Recounts the summary strips from the grid contents, including after an empty
                // result.
                UpdateCRATrackingSummaryCount();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Every grid row is built here, so each one gets both event subscriptions. Its requests
        /// are routed to AddOrEditDocument with the correct full-term mode.
        /// </summary>
        private CRADocumentDetailsViewModel GetCRADocumentDetailsVM(CRADocumentDetails entity)
        {
            //Helper function set response model entity to view model entity
            var item = new CRADocumentDetailsViewModel(entity, NavigationContext, false);
            item.AddEditCRADocumentRequested += OnAddEditCRADocumentRequested;
            item.AddEditFullTermDocumentRequested += OnAddEditFullTermDocumentRequested;
            return item;
        }

        /// <summary>
        /// A row asked to open its full-term document, so Ft… ids and fields are used.
        /// </summary>
        private void OnAddEditFullTermDocumentRequested(object sender, CRADocumentDetailsViewModel selectedItem)
        {
            _isFullTermSelected = true;
            AddOrEditDocument(selectedItem);
        }

        /// <summary>
        /// A row asked to open its regular document, so CrdId and the regular fields are used.
        /// </summary>
        private void OnAddEditCRADocumentRequested(object sender, CRADocumentDetailsViewModel selectedItem)
        {
            _isFullTermSelected = false;
            AddOrEditDocument(selectedItem);
        }

        /// <summary>
        /// Picks the document id according to _isFullTermSelected, then decides the panel mode from
        /// two security keys. The first key gives edit mode and is checked first, so a user with
        /// both keys edits. The second key gives view-only mode. If neither applies, the panel
        /// collapses.
        /// </summary>
        private void AddOrEditDocument(CRADocumentDetailsViewModel selectedItem, bool isInAddMode = false)
        {
            // Cleans up the previous editor before a new one can be built.
            AddEditCRA?.Cleanup();
            string crdId;
            
            crdId = _isFullTermSelected ? selectedItem.FtCrdId : selectedItem.CrdId;
            // An existing document (non-blank id) opens in edit mode when the first key grants
            // permission.
            if (VMService.ModuleService.GetSecurityKey("Crew", "9E8DA2C6-A819-4CDA-B7B6-DE0580571823").Permission && !string.IsNullOrWhiteSpace(crdId))
            {
                InitializeAddEditView(false, selectedItem);
            }
            else if (VMService.ModuleService.GetSecurityKey("Crew", "1AA42371-B527-41C4-ADFC-4F1C98BE99CD").Permission && !string.IsNullOrWhiteSpace(crdId))
            {
                InitializeAddEditView(true, selectedItem);
            }
            else if ((VMService.ModuleService.GetSecurityKey("Crew", "9E8DA2C6-A819-4CDA-B7B6-DE0580571823").Permission 
                && string.IsNullOrWhiteSpace(crdId) && _isFullTermSelected) && isInAddMode)
            {
                InitializeAddEditView(false, selectedItem);
            }
            else if ((VMService.ModuleService.GetSecurityKey("Crew", "1AA42371-B527-41C4-ADFC-4F1C98BE99CD").Permission
                && string.IsNullOrWhiteSpace(crdId) && _isFullTermSelected) && isInAddMode)
            {
                InitializeAddEditView(true, selectedItem);
            }
            else if (AddEditCRA != null)
            {
                AddEditCRA.IsDocumentDetailsExpanded = false;
            }
        }

        /// <summary>
        /// Writes one-based serial numbers from startIdx to the end. Starting at 0 with three rows
        /// gives 1, 2, 3.
        /// </summary>
        private void SetSerialNumber(int startIdx)
        {
            //Helper function to set serial number inside grid

            for (int index = startIdx; index < CRATrackingList.ItemsCount; index++)
            {
                CRATrackingList[index].SerialNumber = index + 1;
            }
        }

        /// <summary>
        /// Adds the two KPI totals ahead of the per-status entries: rows with a red expiry KPI go
        /// to the left strip as "Expired", and rows with an amber KPI go to the right strip.
        /// </summary>
        private void SetAdditionalCRATrackingSummaryCount()
        {
            //Helper function to set some additional key and value pairs manually into strip panel

            StatusCountListLeft.Add(new CRATrackingStatusCount()
            {
                StatusCount = CRATrackingList.Count(x => x.DocumentExpiryKPI == KPI.red),
                StatusDesc = "Expired"
            });
            StatusCountListRight.Add(new CRATrackingStatusCount()
            {
                StatusCount = CRATrackingList.Count(x => x.DocumentExpiryKPI == KPI.amber),
                StatusDesc = "Due In 30 Days"
            });
        }

        /// <summary>
        /// Rebuilds both strips from the current grid. They are emptied, the KPI totals are added,
        /// and then one entry per status is added, excluding "All" and "None".
        /// </summary>
        private void UpdateCRATrackingSummaryCount()
        {
            //Helper function to update status summary count strip panel

            if (StatusCountListLeft != null && StatusCountListLeft.Any())
            {
                StatusCountListLeft.Reset();
            }
            if (StatusCountListRight != null && StatusCountListRight.Any())
            {
                StatusCountListRight.Reset();
            }
            // With no grid collection, both strips are left empty.
            if (CRATrackingList != null)
            {
                SetAdditionalCRATrackingSummaryCount();
                if (CRATrackingStatusList != null)
                {
                    // The list is copied with ToList so the statuses can be iterated while the
                    // strips change.
                    foreach (var item in CRATrackingStatusList.Where(x => !string.Equals(x.Identifier, "All")).ToList())
                    {
                        // "None" is left out of the strips, though it still takes part in the
                        // status filter.
                        if (!string.Equals(item.Description, "None"))
                        {
                            (((item.Index & 1) == 1) ? StatusCountListRight : StatusCountListLeft).Add(new CRATrackingStatusCount()
                            {
                                StatusCount = CRATrackingList.Count(x => x.FtDocSubStatusId.HasValue &&
                                    string.Equals(x.FtDocSubStatusId.Value.ToString(), item.Identifier)),
                                StatusDesc = item.Description
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the screen to its post-Initialise state. Filters are cleared, the grid and
        /// selection are emptied, the attachments view and context menu are rebuilt, the flags are
        /// reset, and the default statuses are ticked again.
        /// </summary>
        private void Clear()
        {
            //Helper funtion to clear search filters
            if (VesselDetailLookup != null)
            {
                // Resets each lookup and then clears its selection explicitly.
                VesselDetailLookup.Reset();
                VesselDetailLookup.SelectedItem = null;
            }
            if (CrewLookup != null)
            {
                CrewLookup.Reset();
                CrewLookup.SelectedItem = null;
            }   
            if (PlanningCellList != null && PlanningCellList.Any())
            {
                // Unticks directly and zeroes the count. The "All" entry is unticked by the same
                // loop.
                PlanningCellList.ForEach(x => x.IsSelected = false);
                PlanningCellList.SelectedItemCount = 0;
            }
            if (CMPCellList != null && CMPCellList.Any())
            {
                CMPCellList.ForEach(x => x.IsSelected = false);
                CMPCellList.SelectedItemCount = 0;
            }
            if (MobilisationCellList != null && MobilisationCellList.Any())
            {
                MobilisationCellList.ForEach(x => x.IsSelected = false);
                MobilisationCellList.SelectedItemCount = 0;
            }
            if (CRATrackingStatusList != null && CRATrackingStatusList.Any())
            {
                CRATrackingStatusList.ForEach(x => x.IsSelected = false);
                CRATrackingStatusList.SelectedItemCount = 0;
            }
            if (SelectedTechOffice != null)
            {
                SelectedTechOffice = null;
            }
            // The grid is emptied without searching again. The summary strips are recounted at the
            // end.
            if (CRATrackingList != null && CRATrackingList.Any())
            {
                CRATrackingList.Reset();
                CRATrackingList.SelectedItemCount = 0;
            }
            if (_selectedCRATracking != null)
            {
                _selectedCRATracking = null;
            }
            if(DetailsView != null)
            {
                // The replacement attachments view keeps the current visibility, instead of the
                // false used in Initialise.
                var isVisible = DetailsView.IsVisible;
                DetailsView.Cleanup();
                DetailsView = null;
                DetailsView = new CRATrackingAttachmentsViewModel(NavigationContext, isVisible
                , RefreshSelectedCRATrackingRecord);
                // The context menu holds the old DetailsView's menu item, so it must be rebuilt
                // once DetailsView is replaced.
                _contextMenu = InitialiseContextMenu();
                RaisePropertyChanged(() => ContextMenu);
            }
            // The editor is disposed only when its panel is expanded. A collapsed editor stays in
            // place.
            if (AddEditCRA != null && AddEditCRA.IsDocumentDetailsExpanded)
            {
                AddEditCRA.IsDocumentDetailsExpanded = false;
                AddEditCRA.Cleanup();
                AddEditCRA = null;
            }           
            ShowAllDocuments = false;
            IncludePlanningRecords = false;
            // Reticks the default statuses after everything has been unticked.
            SetDefaultFilterSelection();
            UpdateCRATrackingSummaryCount();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Callback handed to the attachments view. It reloads the current row through
        /// OnSaveExecutedAsync while suppressing the selection message that re-selecting the row
        /// would otherwise send.
        /// </summary>
        private async void RefreshSelectedCRATrackingRecord()
        {
           _skipAttachmentPanelRefresh = true;
           await OnSaveExecutedAsync(_selectedCRATracking.ID, null, null);
            _skipAttachmentPanelRefresh = false;
        }

        /// <summary>
        /// Builds the editor's parameter from one of three cases. For the regular document, the Crd
        /// fields come from the row. For an existing full-term document, the Ft fields are used.
        /// For a new full-term document (full-term selected but FtCrdId blank), CrdId is null,
        /// CrdIdCra links the regular CrdId, dates and audit fields are empty, and country,
        /// approver and place are taken from the regular document.
        /// </summary>
        private void InitializeAddEditView(bool isInViewMode, CRADocumentDetailsViewModel selectedItem)
        {
            //Helper function to initialise the add edit CRA view model

            var isFullTermWithEmptyCra = _isFullTermSelected && string.IsNullOrWhiteSpace(selectedItem.FtCrdId);
                                
            // For a new full-term document, DstId is the fixed status code shown and
            // CrdIsPrimaryDocument is false. CrdCraStatus is set only for an existing full-term
            // document, and is null in the other two cases.
            var paramter = new CRATrackingParamter()
            {
                CrewDocument = new CrewDocumentEntityResponse()
                {
                    CrdId = (_isFullTermSelected && !isFullTermWithEmptyCra) ? selectedItem.FtCrdId :
                    (_isFullTermSelected && isFullTermWithEmptyCra) ? null : selectedItem.CrdId,
                    CrdIdCra = (_isFullTermSelected && !isFullTermWithEmptyCra) ? selectedItem.FtCrdIdCra :
                    (_isFullTermSelected && isFullTermWithEmptyCra) ? selectedItem.CrdId : null,
                    FTCrdId = selectedItem.FtCrdId,
                    CrdIsPrimaryDocument = (_isFullTermSelected && !isFullTermWithEmptyCra) ?
                    selectedItem.FtIsPrimaryDocument : (!_isFullTermSelected && !isFullTermWithEmptyCra) ?
                    selectedItem.IsPrimaryDocument : false,
                    CrdNumber = (_isFullTermSelected && !isFullTermWithEmptyCra) ? selectedItem.FtDocNumber :
                    (_isFullTermSelected && isFullTermWithEmptyCra) ? null : selectedItem.DocNumber,
                    CrdCountry = (_isFullTermSelected && !isFullTermWithEmptyCra) ? selectedItem.FtDocCountry : selectedItem.DocCountry,
                    CrdIssued = (_isFullTermSelected && !isFullTermWithEmptyCra) ? selectedItem.FtIssuedDate :
                    (_isFullTermSelected && isFullTermWithEmptyCra) ? new DateTime?() : selectedItem.IssuedDate,
                    CrdExpiry = (_isFullTermSelected && !isFullTermWithEmptyCra) ? selectedItem.FtExpiryDate :
                    (_isFullTermSelected && isFullTermWithEmptyCra) ? new DateTime?() : selectedItem.ExpiryDate,
                    CrdApprovedBy = (_isFullTermSelected && !isFullTermWithEmptyCra) ? selectedItem.FtCrdApprovedBy : selectedItem.CrdApprovedBy,
                    CrdPlace = (_isFullTermSelected && !isFullTermWithEmptyCra) ? selectedItem.FtCrdPlace : selectedItem.CrdPlace,
                    CrdComments = (_isFullTermSelected && !isFullTermWithEmptyCra) ? selectedItem.FtCrdComments :
                    (_isFullTermSelected && isFullTermWithEmptyCra) ? null : selectedItem.CrdComments,
                    CrdCreatedOn = (_isFullTermSelected && !isFullTermWithEmptyCra) ? selectedItem.FtCrdCreatedOn :
                    (_isFullTermSelected && isFullTermWithEmptyCra) ? new DateTime?() : selectedItem.CrdCreatedOn,
                    CrdUpdatedOn = (_isFullTermSelected && !isFullTermWithEmptyCra) ? selectedItem.FtCrdUpdatedOn :
                    (_isFullTermSelected && isFullTermWithEmptyCra) ? new DateTime?() : selectedItem.CrdUpdatedOn,
                    CrwId = selectedItem.CrewId,
                    DocId = selectedItem.DocId,
                    DstId = (_isFullTermSelected && !isFullTermWithEmptyCra) ? selectedItem.FtDocStatusId : 
                    (_isFullTermSelected && isFullTermWithEmptyCra) ? "GLAS00000014" : selectedItem.DocStatusId,
                    CrdCraStatus = (_isFullTermSelected && !isFullTermWithEmptyCra) ? selectedItem.FtDocSubStatusId 
                    : new int?(),
                    CreatedByName = (_isFullTermSelected && !isFullTermWithEmptyCra) ? selectedItem.FtCrdCreatedBy 
                    : (_isFullTermSelected && isFullTermWithEmptyCra) ? null : selectedItem.CrdCreatedBy,
                    UpdatedByName = (_isFullTermSelected && !isFullTermWithEmptyCra) ? selectedItem.FtCrdUpdatedBy 
                    : (_isFullTermSelected && isFullTermWithEmptyCra) ? null : selectedItem.CrdUpdatedBy
                },
                CrewDocumentType = new CrewDocumentTypeEntity()
                {
                    DocId = selectedItem.DocId,
                    DocDesc = selectedItem.DocDesc,
                    DocValidPrimary = selectedItem.IsValidPrimary,
                    DocAllowFutureIssueDate = selectedItem.IsAllowFutureIssueDate,
                    //No other fields required, so ignored
                    IsNew = false,
                    IsDirty = false
                }                
            };
            // OnSaveExecutedAsync is the editor's save callback. The row's ID lets it find and
            // refresh this row afterwards.
            AddEditCRA = new AddEditCRATrackingViewModel(NavigationContext, paramter
                , isInViewMode, OnSaveExecutedAsync, _isFullTermSelected, selectedItem.ID);
        }

        /// <summary>
        /// Refreshes one grid row after a save, an archive or an attachment change. The row is
        /// found by ID and refetched, and its position and serial number are kept. If the refetch
        /// returns nothing under the current filters, the row is removed.
        /// </summary>
        private async Task OnSaveExecutedAsync(string parentEnitiyId, string crdId, string ftCrdId)
        {
            //Helper function to update the edited records
            if (!string.IsNullOrWhiteSpace(parentEnitiyId) && CRATrackingList != null && CRATrackingList.Any(item => object.Equals(item.ID, parentEnitiyId)))
            {
                var recordToUpdate = CRATrackingList.First(item => object.Equals(item.ID, parentEnitiyId));
                var index = CRATrackingList.IndexOf(recordToUpdate);
                // The row's own ids are preferred, and the passed ids are used only when the row
                // has none. This lets a newly created document, saved through a row that lacked
                // one, be found.
                var entity = await GetCRADocumentDetailsAsync(recordToUpdate.CrdId ?? crdId,
                  recordToUpdate.FtCrdId ?? ftCrdId, GetCurrentCancellationToken());
                // A null entity means the refetch returned no row. A new row view model is built
                // so its event subscriptions are attached.
                recordToUpdate = (entity != null) ? GetCRADocumentDetailsVM(entity) : null;               
                if (recordToUpdate != null)
                {
                    recordToUpdate.SerialNumber = index + 1;
                    CRATrackingList[index] = recordToUpdate;
                    // Keeps the refreshed row selected. This passes through
                    // OnSelectedCRATrackingChanged, which _skipAttachmentPanelRefresh can quieten.
                    CRATrackingList.SelectedItem = recordToUpdate;
                }
                else
                {
                    // The row is removed, and serial numbers of later rows keep their old values.
                    CRATrackingList.RemoveAt(index);
                    CRATrackingList.SelectedItem = null;
                }
                // Collapses the edit panel after a refresh, whichever branch ran.
                if (AddEditCRA != null && AddEditCRA.IsDocumentDetailsExpanded)
                {
                    AddEditCRA.IsDocumentDetailsExpanded = false;
                }
            }
        }

        /// <summary>
        /// Fetches a single document by its regular or full-term id. The current status,
        /// ShowAllDocuments and IncludePlanningRecords settings are also sent, so a document
        /// outside those filters comes back as null.
        /// </summary>
        private async Task<CRADocumentDetails> GetCRADocumentDetailsAsync(string craId, string ftCraId, CancellationToken token)
        {
            //Helper function to get CRA Document details based on craId or ftCraId
            //Also API return results based on planning records filter
            
            PagedResponse<List<CRADocumentDetails>> response = null;
            AddIsBusy();
            try
            {
                // PageNumber 1 with PageSize 1 asks for a single record. Only the first result is
                // used.
                var req = new CrewCRADocumentsRequest()
                {
                    CrdId = craId,
                    FtCrdId = ftCraId,
                    StatusIds = GetSelectedCRATrackingStatus(),
                    ShowAllDocuments = ShowAllDocuments,
                    IncludePlanningRecords = IncludePlanningRecords,
                    PageNumber = 1,
                    PageSize = 1
                };
                response = await VMService.DataService.SSCrewingAPI.GetCrewCRADocumentsPaged(req, token);
            }
            catch (OperationCanceledException)
            {
                //ignored
            }
            finally
            {
                RemoveIsBusy();
            }
            // Returns null for a cancellation, a null response or an empty result.
            return (response != null && response.Result != null && response.Result.Any()) ?
                response.Result.First() : null;
        }

        /// <summary>
        /// Builds the grid's context menu. Archive appears only when the user holds its security
        /// key, Add Full Term always appears, and the attachments view's first details item appears
        /// when DetailsView exists and another key allows it.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menuItems = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("Crew", "819813CE-F544-4732-A5BE-F85C64CBEB5C").Permission)
            {
                menuItems.Add(new MenuItem()
                {
                    Label = "Archive",
                    Command = ArchiveDocumentCommand,
                    Icon = new ResourceIcon("ArchiveGeometry"),
                    EllipseSize = 15
                });
            }
            // Always listed. Whether it is enabled depends on CanAddFullTerm.
            menuItems.Add(new MenuItem()
            {
                Label = "Add Full Term",
                Command = AddFullTermCommand,
                Icon = new ResourceIcon("PlusGeometry"),
                EllipseSize = 15
            });
            if (DetailsView != null && VMService.ModuleService.GetSecurityKey("Crew", "15ECBAB2-8D9E-43C3-87A8-D9F858A68D9A").Permission)
            {
                // Takes only the first entry of the attachments view's details menu.
                menuItems.Add(DetailsView.ShowDetailsMenu.ToList().FirstOrDefault());
            }           
            return menuItems;
        }

        /// <summary>
        /// Archive needs a selected row that has a regular document id. Rows with only a full-term
        /// document cannot be archived here.
        /// </summary>
        private bool CanArchiveDocument()
        {
            //Helper function that decides whether archive document command should be invoked or not
            return  _selectedCRATracking != null && !string.IsNullOrWhiteSpace(_selectedCRATracking.CrdId);
        }

        /// <summary>
        /// Asks for confirmation first. The archive runs only when the dialog reports exactly true.
        /// </summary>
        private void ArchiveDocument()
        {
            if (CanArchiveDocument())
            {
                VMService.DialogService.Confirm($"You are about to archive selected document(s). Do you want to continue?",
               async (isConfirm) =>
               {
                   if (Equals(isConfirm, true))
                   {
                        // Busy state is held around the archive in addition to the busy state
                        // inside ArchiveDocumentAsync.
                        AddIsBusy();
                        await ArchiveDocumentAsync();
                        RemoveIsBusy();
                    }
               });
            }
        }

        /// <summary>
        /// Archives the selected row's regular document. On success the row is reloaded through
        /// OnSaveExecutedAsync, and on any failure, including cancellation, an error is shown.
        /// </summary>
        private async Task ArchiveDocumentAsync()
        {
            var success = false;
            if (_selectedCRATracking != null && !string.IsNullOrWhiteSpace(_selectedCRATracking.CrdId) 
                && !string.IsNullOrWhiteSpace(_selectedCRATracking.ID))
            {
                // Releases the current token and creates a new one for this call.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // Sends one document id and marks the archive as reversible. The boolean reply
                    // is shown to the user through the alerts below.
                    success = await VMService.DataService.CrewingDataserviceAPI.ArchiveCrewDocument(new ArchiveCrewDocumentRequest()
                    {
                        CrewDocumentIds = new List<string>() { _selectedCRATracking.CrdId },
                        CanUnarchive = true
                    }, token);
                }
                catch (OperationCanceledException)
                {
                    //ignored
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // success stays false when the preconditions fail, the call is cancelled or the API
            // returns false, and each of these shows the same error alert.
            if (success)
            {
                // The interpolated parts are constants, so the text is always "Success! This
                // document has been archived."
                VMService.DialogService.AlertOnUI(MessageType.Success, $"Success! {"This"} document{""} has been archived.");
                // Passes null ids, so the reload falls back to the row's own CrdId and FtCrdId.
                await OnSaveExecutedAsync(_selectedCRATracking.ID, null, null);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, $"Sorry! {"This"} document{""} has not been archived.");
            }
        }

        /// <summary>
        /// Allowed only when the selected row has no full-term document yet.
        /// </summary>
        private bool CanAddFullTerm()
        {
            //Helper function that decides whether Add Full Term command invoked or not

            return (_selectedCRATracking != null && string.IsNullOrWhiteSpace(_selectedCRATracking.FtCrdId));
        }

        /// <summary>
        /// Sets full-term mode and add mode. With FtCrdId blank, AddOrEditDocument reaches the add
        /// branches and builds a new full-term editor.
        /// </summary>
        private void AddFullTerm()
        {
            if (CanAddFullTerm())
            {
                _isFullTermSelected = true;
                AddOrEditDocument(_selectedCRATracking, true);
            }
        }

        /// <summary>
        /// A crew selection or clearance can change CanSearch, so the commands are requeried.
        /// </summary>
        private void SelectedCrewChanged(BaseScrollItem<CrewSearchResultViewModel> selectedCrew)
        {
            RaiseCommandChanges();
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Tears down in this order: the shared editor cache, each child view model and collection,
        /// the selection, and finally the lazily created commands and menu. The commands are
        /// recreated on next access.
        /// </summary>
        public override void Cleanup()
        {
            // Clears the persistent cache on the editor class itself, not on this instance.
            AddEditCRATrackingViewModel.CleanupPersitentCache();
            _craActionItems?.Cleanup();
            _craActionItems = null;

            _vesselDetailLookup?.Cleanup();
            _vesselDetailLookup = null;

            _crewLookup?.Cleanup();
            _crewLookup = null;

            _planningCellList?.Cleanup();
            _planningCellList = null;

            _cmpCellList?.Cleanup();
            _cmpCellList = null;

            _mobilisationCellList?.Cleanup();
            _mobilisationCellList = null;

            _craTrackingStatusList?.Cleanup();
            _craTrackingStatusList = null;

            _techOfficeList?.Clear();
            _techOfficeList = null;

            _selectedTechOffice = null;

            _detailsView?.Cleanup();
            _detailsView = null;

            _craTrackingList?.Cleanup();
            _craTrackingList = null;

            _selectedCRATracking = null;

            _statusCountListLeft?.Cleanup();
            _statusCountListLeft = null;

            _statusCountListRight?.Cleanup();
            _statusCountListRight = null;

            _addEditCRA?.Cleanup();
            _addEditCRA = null;

            // The commands are dropped rather than cleaned up. Their getters would build new ones
            // if read again.
            _refreshGrid = null;
            _searchCommand = null;
            _clearCommand = null;
            _archiveDocumentCommand = null;
            _addFullTermCommand = null;
            _contextMenu = null;
            base.Cleanup();
        }

        #endregion
    }
}
