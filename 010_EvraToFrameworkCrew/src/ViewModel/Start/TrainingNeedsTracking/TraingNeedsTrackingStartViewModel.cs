/*
 * Runs a crew training-needs tracking screen. Refresh loads five multi-select filter lists: three
 * cell lists from one crew-pool call and two status lists. Search turns the ticked filters into a
 * paged request and wraps each returned row in a numbered view model, and a per-validation-status
 * summary is rebuilt whenever the rows change. Row actions either open an add/edit panel or post a
 * validation status code, then reload only the affected row through SingleRefresh, which
 * EntityUpdated also uses for change messages aimed at this navigation context. Initialise must
 * run before Refresh, because the two status fetches add items to lists that only Initialise
 * creates.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Crew.ViewModel.Start.Training;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.Start.TrainingNeedsTracking
{
    /// <summary>
    /// Screen view model built on BaseNavigationViewModel. It uses the base class's
    /// NavigationContext dirty flag, busy counter, Validate() and cancellation-token helpers
    /// throughout. Filters, grid rows, summary counts and the add/edit panel are all bindable
    /// properties here.
    /// </summary>
    public class TraingNeedsTrackingStartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Holds the thread culture that SetCulture replaced before an export, so RestoreCulture
        /// can put it back. A null value means the culture was not changed and there is nothing to
        /// restore.
        /// </summary>
        private CultureInfo _cultureToRestore;
        /// <summary>
        /// Static, so one value is shared by every instance of this view model. When it is set and
        /// its localization flag is on, its Language decides the culture in force while the
        /// workbook is written.
        /// </summary>
        private static VGridView _dataGrid;

        /// <summary>
        /// Summary rows rebuilt by GetTrackingSummaryCount: a total, an awaiting-validation count
        /// and one count per validation status in StatusList.
        /// </summary>
        private SpecialisedObservableCollection<TrainingNeedsTrackingStatusCount> _statusCountList;
        public SpecialisedObservableCollection<TrainingNeedsTrackingStatusCount> StatusCountList { get => _statusCountList; set => Set(() => StatusCountList, ref _statusCountList, value); }

        /// <summary>
        /// Grid rows. Each row wraps one search response and carries a 1-based SerialNumber
        /// assigned by ProcessTrainingNeedsList or SingleRefresh. Search and row removal replace
        /// the whole collection, while a single refreshed row is swapped in place or appended.
        /// </summary>
        private SpecialisedObservableCollection<TrainingNeedSearchResponseViewModel> _trainingNeedsList;
        public SpecialisedObservableCollection<TrainingNeedSearchResponseViewModel> TrainingNeedsList { get => _trainingNeedsList; set => Set(() => TrainingNeedsList, ref _trainingNeedsList, value); }

        /// <summary>
        /// Backing field for the current row. Cleanup calls Cleanup on it and nulls it directly,
        /// bypassing the setter's panel reload.
        /// </summary>
        private TrainingNeedSearchResponseViewModel _selectedTrainingNeed;
        /// <summary>
        /// Changing the selection while the add/edit panel is expanded reloads that panel for the
        /// new row. Rows that pass CanEditTrainingNeeds open in edit mode and all others open
        /// read-only. A collapsed or absent panel is left alone, and command states are
        /// re-evaluated either way.
        /// </summary>
        public TrainingNeedSearchResponseViewModel SelectedTrainingNeed { get => _selectedTrainingNeed; set { if (Set(() => SelectedTrainingNeed, ref _selectedTrainingNeed, value)) { if (AddEditTrainingNeedDialog != null && AddEditTrainingNeedDialog.IsExpanded && CanEditTrainingNeeds()) { EditTrainingNeeds(); } else if (AddEditTrainingNeedDialog != null && AddEditTrainingNeedDialog.IsExpanded && !CanEditTrainingNeeds()) { ViewTrainingNeeds(); } RaiseCommandChanges(); } } }

        /// <summary>
        /// Planning cell filter. Its first item is the "All Planning Cell" sentinel, and unlike the
        /// mobilisation and CMP lists it takes every pool GetAllCrewPoolCellsList returns, whatever
        /// the pool type.
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _crewPlanningCellList;
        public SpecialisedObservableCollection<SearchableDropDownItem> CrewPlanningCellList
        {
            get => _crewPlanningCellList;
            set { Set(() => CrewPlanningCellList, ref _crewPlanningCellList, value); }
        }

        /// <summary>
        /// CMP cell filter: the "All Cmp Cell" sentinel followed only by pools of type
        /// CrewManagement.
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _cmpCellsList;
        public SpecialisedObservableCollection<SearchableDropDownItem> CMPCellsList
        {
            get => _cmpCellsList;
            set { Set(() => CMPCellsList, ref _cmpCellsList, value); }
        }

        /// <summary>
        /// Mobilisation cell filter: the "All Mobilisation Cell" sentinel followed only by pools of
        /// type CrewMobilisation.
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _mobilisationCellList;
        public SpecialisedObservableCollection<SearchableDropDownItem> MobilisationCellList
        {
            get => _mobilisationCellList;
            set { Set(() => MobilisationCellList, ref _mobilisationCellList, value); }
        }

        private MenuItem _trainingNeedsActionItems;
        /// <summary>
        /// Built on first read by CreateActionItems and cached in the field from then on.
        /// </summary>
        public MenuItem TrainingNeedsActionItems { get { return _trainingNeedsActionItems ?? (_trainingNeedsActionItems = CreateActionItems()); } }

        /// <summary>
        /// Filled by FetchTrainingNeedStatusList from the "TNStatus" table attributes, with each
        /// identifier being a bit value in string form. GetTrainingNeedSearchRequest parses these
        /// identifiers to ints for ValidationStatusIds. Their descriptions also feed the summary
        /// counts and the approve and reject checks.
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _statusList;
        public SpecialisedObservableCollection<SearchableDropDownItem> StatusList
        {
            get => _statusList;
            set { Set(() => StatusList, ref _statusList, value); }
        }

        /// <summary>
        /// Filled by FetchStatusListAsync from the crew training need status lookup. Its
        /// identifiers go into TrainingNeedStatusIds as strings, unchanged.
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _trainingNeedStatusList;
        public SpecialisedObservableCollection<SearchableDropDownItem> TrainingNeedStatusList
        {
            get => _trainingNeedStatusList;
            set { Set(() => TrainingNeedStatusList, ref _trainingNeedStatusList, value); }
        }

        /// <summary>
        /// File name suggested by the export save dialog. It is stamped once in Initialise, so
        /// repeated exports from one screen suggest the same name.
        /// </summary>
        private string _exportFileName;
        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }
        }

        /// <summary>
        /// Copied into IncludeInactive on every search request; Clear resets it to false.
        /// </summary>
        private bool _isInactive;
        public bool IsInactive { get => _isInactive; set => Set(() => IsInactive, ref _isInactive, value); }

        /// <summary>
        /// Row context menu built once in Initialise. It holds only the items whose security keys
        /// the user had at that time.
        /// </summary>
        private List<MenuItem> _trainingNeedsContextMenu;
        public List<MenuItem> TrainingNeedsContextMenu { get => _trainingNeedsContextMenu; set => Set(() => TrainingNeedsContextMenu, ref _trainingNeedsContextMenu, value); }

        /// <summary>
        /// Add/edit panel for the selected row or a new record. Each open cleans up the previous
        /// instance and replaces it. Search, Clear and an Edit change message collapse it through
        /// IsExpanded.
        /// </summary>
        private AddEditTrainingNeedsViewModel _addEditTrainingNeedDialog;
        public AddEditTrainingNeedsViewModel AddEditTrainingNeedDialog { get => _addEditTrainingNeedDialog; set => Set(() => AddEditTrainingNeedDialog, ref _addEditTrainingNeedDialog, value); }

        private RelayCommand _refreshGrid;
        /// <summary>
        /// Both this command and SearchCommand run Search, so the Refresh action is also refused
        /// until at least one filter is ticked.
        /// </summary>
        public RelayCommand RefreshGrid => _refreshGrid ?? (_refreshGrid = new RelayCommand(Search));

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search));

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(Clear));

        /// <summary>
        /// Each command is created on first access. RaiseCommandChanges re-queries only commands
        /// whose fields are already set.
        /// </summary>
        private RelayCommand _addTrainingNeedsCommand;
        public RelayCommand AddTrainingNeedsCommand => _addTrainingNeedsCommand ?? (_addTrainingNeedsCommand = new RelayCommand(AddTrainingNeeds, CanAddTrainingNeeds));

        private RelayCommand _editTrainingNeedsCommand;
        public RelayCommand EditTrainingNeedsCommand => _editTrainingNeedsCommand ?? (_editTrainingNeedsCommand = new RelayCommand(EditTrainingNeeds, CanEditTrainingNeeds));

        private RelayCommand _viewTrainingNeedsCommand;
        public RelayCommand ViewTrainingNeedsCommand => _viewTrainingNeedsCommand ?? (_viewTrainingNeedsCommand = new RelayCommand(ViewTrainingNeeds, CanViewTrainingNeeds));

        private RelayCommand _deleteTrainingNeedsCommand;
        /// <summary>
        /// CanDeleteTrainingNeeds needs only a selected row. The Delete menu item itself exists
        /// only for users holding its security key.
        /// </summary>
        public RelayCommand DeleteTrainingNeedsCommand => _deleteTrainingNeedsCommand ?? (_deleteTrainingNeedsCommand = new RelayCommand(DeleteTrainingNeeds, CanDeleteTrainingNeeds));

        private RelayCommand _validateTrainingNeedsCommand;
        /// <summary>
        /// Enabled only while the selected row has a blank validation description, the same rows
        /// the summary counts as awaiting validation.
        /// </summary>
        public RelayCommand ValidateTrainingNeedsCommand => _validateTrainingNeedsCommand ?? (_validateTrainingNeedsCommand = new RelayCommand(ValidateTrainingNeeds, CanValidateTrainingNeeds));

        private RelayCommand _acceptTrainingNeedsCommand;
        public RelayCommand AcceptTrainingNeedsCommand => _acceptTrainingNeedsCommand ?? (_acceptTrainingNeedsCommand = new RelayCommand(AcceptTrainingNeeds, CanAcceptTrainingNeeeds));

        private RelayCommand _rejectTrainingNeedsCommand;
        public RelayCommand RejectTrainingNeedsCommand => _rejectTrainingNeedsCommand ?? (_rejectTrainingNeedsCommand = new RelayCommand(RejectTrainingNeeds, CanRejectTrainingNeeds));

        private RelayCommand _exportCommand;
        /// <summary>
        /// Enabled while the grid holds at least one row; ExportGrid applies the same check again
        /// before exporting.
        /// </summary>
        public RelayCommand ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand(ExportGrid, CanExportGrid));

        /// <summary>
        /// Passes the base class the title, the header text and the name of the icon geometry
        /// resource.
        /// </summary>
        public TraingNeedsTrackingStartViewModel()
            : base("Training Tracking", "Training Tracking", new Common.Model.Icons.ResourceIcon("ProposeGeometry"))
        {
            // Listens for training-need change messages from any source. EntityUpdated discards
            // those whose ContextId differs from this screen's context, and Cleanup unregisters
            // the same handler.
            Messenger.Default.Register<EntityChangedMessage<CrewTrainingNeedMain>>(this, EntityUpdated);

        }

        /// <summary>
        /// Top-level action menu with a single Refresh item bound to RefreshGrid, shown at every
        /// display size.
        /// </summary>
        private MenuItem CreateActionItems()
        {
            MenuItem actionItems = new MenuItem();
            MenuItem refresh = new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshGrid) { DisplaySize = DisplaySize.All };
            actionItems.Items.Add(refresh);
            return actionItems;
        }

        /// <summary>
        /// Full search. It is refused with a warning while the context holds unsaved changes.
        /// Otherwise it collapses the panel, builds a request from the filters, and calls the
        /// server only when base Validate() passes and a filter is set. The paged helper gathers
        /// every page into one list, and each page call takes the current cancellation token. A
        /// cancellation is swallowed and leaves data null.
        /// </summary>
        private async void Search()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                ShowSaveOrCancelMessage();
                return;
            }
            // The panel is collapsed before the filter check, so it closes even when the search is
            // then refused for having no filters.
            if (AddEditTrainingNeedDialog != null)
            {
                AddEditTrainingNeedDialog.IsExpanded = false;
            }
            List<TrainingNeedSearchResponse> data = null;
            TrainingNeedSearchRequest request = GetTrainingNeedSearchRequest();
            // CheckRequestIsEmpty returns true when at least one filter is present, so the server
            // is called only when both checks pass.
            if (Validate() && CheckRequestIsEmpty(request))
            {
                if (TrainingNeedsList != null)
                {
                    // The existing collection is reset before the fetch starts, not after a result
                    // arrives.
                    TrainingNeedsList.Reset();
                }
                AddIsBusy();
                try
                {
                    data = await SharedFunctions.GetTotalItemsFromPagedAPIAsync(request, req => VMService.DataService.SSCrewingAPI.GetCrewTrainingNeedsDetailsPaged(req, GetCurrentCancellationToken()));
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // Only a non-empty result builds a new collection, selects its first row and
            // recomputes the summary. The panel was collapsed above, so selecting the first row
            // here does not reload it through the SelectedTrainingNeed setter.
            if (data != null && data.Any())
            {
                TrainingNeedsList = ProcessTrainingNeedsList(data);
                SelectedTrainingNeed = TrainingNeedsList.FirstOrDefault();
                GetTrackingSummaryCount();
            }
        }

        /// <summary>
        /// Returns true when any of the five id lists in the request is non-empty. When all are
        /// null or empty it shows a warning and returns false. IncludeInactive does not count as a
        /// filter, so ticking only the inactive option still produces the warning.
        /// </summary>
        private bool CheckRequestIsEmpty(TrainingNeedSearchRequest request)
        {
            if ((request.CmpCellIds == null || !request.CmpCellIds.Any()) && (request.MobCellIds == null || !request.MobCellIds.Any()) && (request.PlanningCellIds == null || !request.PlanningCellIds.Any()) && (request.TrainingNeedStatusIds == null || !request.TrainingNeedStatusIds.Any()) && (request.ValidationStatusIds == null || !request.ValidationStatusIds.Any()))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select atleast one filter to proceed.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads one row after an action or a change message. It reuses the current filters plus
        /// TrainingNeedId, so the reply also shows whether the row still matches those filters. A
        /// null or whitespace id does nothing, not even the busy indicator.
        /// </summary>
        private async void SingleRefresh(string trainingNeedId)
        {
            if (!String.IsNullOrWhiteSpace(trainingNeedId))
            {
                List<TrainingNeedSearchResponse> data = null;
                var request = GetTrainingNeedSearchRequest();
                request.TrainingNeedId = trainingNeedId;
                AddIsBusy();
                try
                {
                    data = await SharedFunctions.GetTotalItemsFromPagedAPIAsync(request, req => VMService.DataService.SSCrewingAPI.GetCrewTrainingNeedsDetailsPaged(req, GetCurrentCancellationToken()));
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                // Creates an empty collection so the reloaded row can still be appended when no
                // search has run yet.
                if (TrainingNeedsList == null)
                {
                    TrainingNeedsList = new SpecialisedObservableCollection<TrainingNeedSearchResponseViewModel>();
                }
                TrainingNeedSearchResponseViewModel existingItem = TrainingNeedsList.FirstOrDefault(x => x.TrainingNeedId == trainingNeedId);
                // The row is updated only when the reply contains its id; a reply holding other
                // rows but not this id changes nothing. The matching response is wrapped, then
                // either replaces the existing row or is appended. Either way it becomes the
                // selection and the summary is recounted.
                if (data != null && data.Any(x => x.TrainingNeedId == trainingNeedId))
                {
                    TrainingNeedSearchResponseViewModel newItem = new TrainingNeedSearchResponseViewModel(data.FirstOrDefault(x => x.TrainingNeedId == trainingNeedId), NavigationContext);
                    int index = -1;
                    if (existingItem != null)
                    {
                        index = TrainingNeedsList.IndexOf(existingItem);
                    }
                    // A replacement keeps the old row's position and serial number. The old view
                    // model is cleaned up before it is swapped out.
                    if (index >= 0)
                    {
                        existingItem.Cleanup();
                        newItem.SerialNumber = existingItem.SerialNumber;
                        TrainingNeedsList[index] = newItem;
                    }
                    else
                    {
                        // A new row is numbered one past the highest existing serial: serials 1 to
                        // 5 give 6, and an empty list gives 1.
                        int totalRecordsCount = TrainingNeedsList.Any() ? TrainingNeedsList.Max(x => x.SerialNumber) : 0;
                        newItem.SerialNumber = totalRecordsCount + 1;
                        TrainingNeedsList.Add(newItem);
                    }
                    // Going through the setter reloads the add/edit panel for this row if it is
                    // expanded and re-queries command states.
                    SelectedTrainingNeed = newItem;
                    GetTrackingSummaryCount();
                }
                else if (data == null || !data.Any())
                {
                    // An empty or cancelled reply drops the local row, for example when the row no
                    // longer matches the filters. The rest are renumbered from 1 by rebuilding the
                    // list from their underlying responses, so removing serial 3 of 5 leaves 1 to
                    // 4. If that was the last row, ProcessTrainingNeedsList returns null, hence
                    // the null-conditional selection.
                    if (existingItem != null)
                    {
                        TrainingNeedsList.Remove(existingItem);
                        TrainingNeedsList = ProcessTrainingNeedsList(TrainingNeedsList.Select(x => x.Entity).ToList());
                        SelectedTrainingNeed = TrainingNeedsList?.FirstOrDefault();
                    }
                }
            }
        }

        /// <summary>
        /// Wraps each response in a view model with SerialNumber counting 1, 2, 3 in input order.
        /// It returns null, not an empty collection, for null or empty input, so callers either
        /// check first or use a null-conditional.
        /// </summary>
        private SpecialisedObservableCollection<TrainingNeedSearchResponseViewModel> ProcessTrainingNeedsList(List<TrainingNeedSearchResponse> data)
        {
            if (data != null && data.Any())
            {
                SpecialisedObservableCollection<TrainingNeedSearchResponseViewModel> vmItems = new SpecialisedObservableCollection<TrainingNeedSearchResponseViewModel>();
                int serialNo = 0;
                foreach (var item in data)
                {
                    TrainingNeedSearchResponseViewModel vm = new TrainingNeedSearchResponseViewModel(item, NavigationContext, false) { SerialNumber = ++serialNo };
                    vmItems.Add(vm);
                }
                return vmItems;
            }
            return null;
        }

        /// <summary>
        /// Builds the search request from the filter lists. A list contributes only when at least
        /// one item is ticked, and its "All" sentinel identifier is dropped, so ticking All sends
        /// every individual id. A list with nothing ticked leaves its request property null, which
        /// CheckRequestIsEmpty treats as no filter.
        /// </summary>
        private TrainingNeedSearchRequest GetTrainingNeedSearchRequest()
        {
            TrainingNeedSearchRequest request = new TrainingNeedSearchRequest();
            if (CMPCellsList != null && CMPCellsList.Any(y => y.IsSelected))
            {
                request.CmpCellIds = CMPCellsList.Where(y => y.IsSelected && y.Identifier != "All Cmp Cell").Select(x => x.Identifier).ToList();
            }
            if (MobilisationCellList != null && MobilisationCellList.Any(y => y.IsSelected))
            {
                request.MobCellIds = MobilisationCellList.Where(y => y.IsSelected && y.Identifier != "All Mobilisation Cell").Select(x => x.Identifier).ToList();
            }
            if (CrewPlanningCellList != null && CrewPlanningCellList.Any(y => y.IsSelected))
            {
                request.PlanningCellIds = CrewPlanningCellList.Where(y => y.IsSelected && y.Identifier != "All Planning Cell").Select(x => x.Identifier).ToList();
            }
            if (TrainingNeedStatusList != null && TrainingNeedStatusList.Any(x => x.IsSelected))
            {
                request.TrainingNeedStatusIds = TrainingNeedStatusList.Where(y => y.IsSelected && y.Identifier != "All").Select(x => x.Identifier).ToList();
            }
            if (StatusList != null && StatusList.Any(x => x.IsSelected))
            {
                // StatusList identifiers come from BitValue.ToString() and are parsed back to ints
                // here. For example, ticked identifiers "All", "2" and "8" become [2, 8].
                request.ValidationStatusIds = StatusList.Where(y => y.IsSelected && y.Identifier != "All").Select(x => Convert.ToInt32(x.Identifier)).ToList();
            }
            request.IncludeInactive = IsInactive;
            return request;
        }

        /// <summary>
        /// Resets the screen, but is refused while there are unsaved changes. It collapses the
        /// panel, unticks every filter item including the sentinels, and zeroes each
        /// SelectedItemCount. It then empties the grid, clears the inactive flag and recomputes the
        /// summary, which then shows zero for every status.
        /// </summary>
        private void Clear()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                ShowSaveOrCancelMessage();
                return;
            }
            if (AddEditTrainingNeedDialog != null)
            {
                AddEditTrainingNeedDialog.IsExpanded = false;
            }
            if (CMPCellsList != null && CMPCellsList.Any())
            {
                CMPCellsList.ToList().ForEach(x => x.IsSelected = false);
                CMPCellsList.SelectedItemCount = 0;
            }
            if (MobilisationCellList != null && MobilisationCellList.Any())
            {
                MobilisationCellList.ToList().ForEach(x => x.IsSelected = false);
                MobilisationCellList.SelectedItemCount = 0;
            }
            if (CrewPlanningCellList != null && CrewPlanningCellList.Any())
            {
                CrewPlanningCellList.ToList().ForEach(x => x.IsSelected = false);
                CrewPlanningCellList.SelectedItemCount = 0;
            }
            if (TrainingNeedStatusList != null && TrainingNeedStatusList.Any())
            {
                TrainingNeedStatusList.ToList().ForEach(x => x.IsSelected = false);
                TrainingNeedStatusList.SelectedItemCount = 0;
            }
            if (StatusList != null && StatusList.Any())
            {
                StatusList.ToList().ForEach(x => x.IsSelected = false);
                StatusList.SelectedItemCount = 0;
            }
            if (TrainingNeedsList != null)
            {
                TrainingNeedsList.Clear();
            }
            IsInactive = false;
            GetTrackingSummaryCount();
        }

        /// <summary>
        /// Releases the previous token and creates a fresh one shared by the three fetches. It runs
        /// them concurrently and completes when all three finish. Each fetch swallows its own
        /// cancellation, so Task.WhenAll does not fault for that reason.
        /// </summary>
        private async Task GetAllDropDownData()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await Task.WhenAll
                (
                    GetAllCrewPoolCellsList(token),
                    FetchStatusListAsync(token),
                    FetchTrainingNeedStatusList(token)
                );
        }

        /// <summary>
        /// Fetches crew pools of the mobilisation, planning and management types in one call, then
        /// builds the three cell lists from the reply. Each item's callback passes its pool id, or
        /// the sentinel string for the All item, to that list's selection handler. A null or empty
        /// reply leaves the lists as they were, which is null on the first load.
        /// </summary>
        public async Task GetAllCrewPoolCellsList(CancellationToken token)
        {
            List<CrewPoolDetailsAPI> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSCrewingAPI.GetCellMaintainerDetailsByType
                                  (new CellMaintainerTypesRequest { RequestedPoolTypes = new List<CrewPoolType> { CrewPoolType.CrewMobilisation, CrewPoolType.CrewPlanning, CrewPoolType.CrewManagement }, InActiveCrewPoolId = null, IsUserHasGlobalCellAccess = true }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                // Each list is built as a new collection, so ticks made before a refresh are
                // discarded.
                MobilisationCellList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                MobilisationCellList.Add(new SearchableDropDownItem(() => OnMobCellSelectionChanged("All Mobilisation Cell")) { Identifier = "All Mobilisation Cell", Description = "All Mobilisation Cell" });
                // Pool types are matched by comparing the enum's ToString() with
                // EnumsHelper.GetKeyValue for the wanted type.
                MobilisationCellList.AddRange(result.Where(x => x.CrewPoolType.ToString() == EnumsHelper.GetKeyValue(CrewPoolType.CrewMobilisation))
                    .Select(x => new SearchableDropDownItem(() => OnMobCellSelectionChanged(x.CrewPoolId)) { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList());
                CrewPlanningCellList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                CrewPlanningCellList.Add(new SearchableDropDownItem(() => OnPlanningCellSelectionChnaged("All Planning Cell")) { Identifier = "All Planning Cell", Description = "All Planning Cell" });
                // The planning list applies no type filter, so it holds pools of all three
                // requested types.
                CrewPlanningCellList.AddRange(result.Select(x => new SearchableDropDownItem(() => OnPlanningCellSelectionChnaged(x.CrewPoolId)) { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList());
                CMPCellsList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                CMPCellsList.Add(new SearchableDropDownItem(() => OnCMPCellSelectionChnaged("All Cmp Cell")) { Identifier = "All Cmp Cell", Description = "All Cmp Cell" });
                CMPCellsList.AddRange(result.Where(x => x.CrewPoolType.ToString() == EnumsHelper.GetKeyValue(CrewPoolType.CrewManagement))
                    .Select(x => new SearchableDropDownItem(() => OnCMPCellSelectionChnaged(x.CrewPoolId)) { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList());
            }
        }

        /// <summary>
        /// Shared by all five selection handlers. It is set while a handler changes IsSelected on
        /// items itself, so any handler reached by those changes returns at once instead of
        /// re-running the All logic mid-update.
        /// </summary>
        private bool _skipOnSelectedChanged = false;

        /// <summary>
        /// Keeps the CMP list's All sentinel and SelectedItemCount consistent with the individual
        /// ticks. The argument is the toggled item's identifier, and the sentinel's identifier
        /// equals its description. Ticking All ticks every item, and unticking All unticks every
        /// item. Toggling a real cell ticks All only when every real cell is ticked.
        /// </summary>
        private void OnCMPCellSelectionChnaged(string description)
        {
            if (CMPCellsList != null && CMPCellsList.Any() && !_skipOnSelectedChanged)
            {
                var allItem = CMPCellsList.FirstOrDefault(x => x.Description.Equals("All Cmp Cell"));
                if (allItem != null && allItem.IsSelected && description.Equals("All Cmp Cell"))
                {
                    _skipOnSelectedChanged = true;
                    CMPCellsList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    // The count leaves out the sentinel: a list of All plus three cells reports 3.
                    CMPCellsList.SelectedItemCount = CMPCellsList.Count() - 1;
                }
                else if (allItem != null && !allItem.IsSelected && description.Equals("All Cmp Cell"))
                {
                    _skipOnSelectedChanged = true;
                    CMPCellsList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    CMPCellsList.SelectedItemCount = 0;
                }
                else if (!description.Equals("All Cmp Cell"))
                {
                    var listItemExceptAll = CMPCellsList.Where(x => !x.Description.Equals("All Cmp Cell")).ToList();
                    _skipOnSelectedChanged = true;
                    // With three real cells, ticking the third gives All ticked and a count of 3.
                    // Unticking one of three gives All unticked and a count of 2. A list with no
                    // real cells leaves All unticked.
                    allItem.IsSelected = listItemExceptAll.Any() && listItemExceptAll.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    CMPCellsList.SelectedItemCount = allItem.IsSelected ? (CMPCellsList.Count() - 1) : CMPCellsList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Same All-sentinel logic as the CMP handler, applied to MobilisationCellList with the
        /// "All Mobilisation Cell" sentinel.
        /// </summary>
        private void OnMobCellSelectionChanged(string description)
        {
            if (MobilisationCellList != null && MobilisationCellList.Any() && !_skipOnSelectedChanged)
            {
                var allItem = MobilisationCellList.FirstOrDefault(x => x.Description.Equals("All Mobilisation Cell"));
                if (allItem != null && allItem.IsSelected && description.Equals("All Mobilisation Cell"))
                {
                    _skipOnSelectedChanged = true;
                    MobilisationCellList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    MobilisationCellList.SelectedItemCount = MobilisationCellList.Count() - 1;
                }
                else if (allItem != null && !allItem.IsSelected && description.Equals("All Mobilisation Cell"))
                {
                    _skipOnSelectedChanged = true;
                    MobilisationCellList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    MobilisationCellList.SelectedItemCount = 0;
                }
                else if (!description.Equals("All Mobilisation Cell"))
                {
                    var listItemExceptAll = MobilisationCellList.Where(x => !x.Description.Equals("All Mobilisation Cell")).ToList();
                    _skipOnSelectedChanged = true;
                    allItem.IsSelected = listItemExceptAll.Any() && listItemExceptAll.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    MobilisationCellList.SelectedItemCount = allItem.IsSelected ? (MobilisationCellList.Count() - 1) : MobilisationCellList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Same All-sentinel logic, applied to CrewPlanningCellList with the "All Planning Cell"
        /// sentinel.
        /// </summary>
        private void OnPlanningCellSelectionChnaged(string description)
        {
            if (CrewPlanningCellList != null && CrewPlanningCellList.Any() && !_skipOnSelectedChanged)
            {
                var allItem = CrewPlanningCellList.FirstOrDefault(x => x.Description.Equals("All Planning Cell"));
                if (allItem != null && allItem.IsSelected && description.Equals("All Planning Cell"))
                {
                    _skipOnSelectedChanged = true;
                    CrewPlanningCellList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    CrewPlanningCellList.SelectedItemCount = CrewPlanningCellList.Count() - 1;
                }
                else if (allItem != null && !allItem.IsSelected && description.Equals("All Planning Cell"))
                {
                    _skipOnSelectedChanged = true;
                    CrewPlanningCellList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    CrewPlanningCellList.SelectedItemCount = 0;
                }
                else if (!description.Equals("All Planning Cell"))
                {
                    var listItemExceptAll = CrewPlanningCellList.Where(x => !x.Description.Equals("All Planning Cell")).ToList();
                    _skipOnSelectedChanged = true;
                    allItem.IsSelected = listItemExceptAll.Any() && listItemExceptAll.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    CrewPlanningCellList.SelectedItemCount = allItem.IsSelected ? (CrewPlanningCellList.Count() - 1) : CrewPlanningCellList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Same All-sentinel logic, applied to TrainingNeedStatusList, whose items
        /// FetchStatusListAsync wires to this handler, with the "All" sentinel.
        /// </summary>
        private void OnStatusListSelectionChanged(string description)
        {
            if (TrainingNeedStatusList != null && TrainingNeedStatusList.Any() && !_skipOnSelectedChanged)
            {
                var allItem = TrainingNeedStatusList.FirstOrDefault(x => x.Description.Equals("All"));
                if (allItem != null && allItem.IsSelected && description.Equals("All"))
                {
                    _skipOnSelectedChanged = true;
                    TrainingNeedStatusList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    TrainingNeedStatusList.SelectedItemCount = TrainingNeedStatusList.Count() - 1;
                }
                else if (allItem != null && !allItem.IsSelected && description.Equals("All"))
                {
                    _skipOnSelectedChanged = true;
                    TrainingNeedStatusList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    TrainingNeedStatusList.SelectedItemCount = 0;
                }
                else if (!description.Equals("All"))
                {
                    var listItemExceptAll = TrainingNeedStatusList.Where(x => !x.Description.Equals("All")).ToList();
                    _skipOnSelectedChanged = true;
                    allItem.IsSelected = listItemExceptAll.Any() && listItemExceptAll.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    TrainingNeedStatusList.SelectedItemCount = allItem.IsSelected ? (TrainingNeedStatusList.Count() - 1) : TrainingNeedStatusList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Same All-sentinel logic, applied to StatusList, whose items FetchTrainingNeedStatusList
        /// wires to this handler, with the "All" sentinel.
        /// </summary>
        private void OnTrainingNeedStatusListSelectionChanged(string description)
        {
            if (StatusList != null && StatusList.Any() && !_skipOnSelectedChanged)
            {
                var allItem = StatusList.FirstOrDefault(x => x.Description.Equals("All"));
                if (allItem != null && allItem.IsSelected && description.Equals("All"))
                {
                    _skipOnSelectedChanged = true;
                    StatusList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    StatusList.SelectedItemCount = StatusList.Count() - 1;
                }
                else if (allItem != null && !allItem.IsSelected && description.Equals("All"))
                {
                    _skipOnSelectedChanged = true;
                    StatusList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    StatusList.SelectedItemCount = 0;
                }
                else if (!description.Equals("All"))
                {
                    var listItemExceptAll = StatusList.Where(x => !x.Description.Equals("All")).ToList();
                    _skipOnSelectedChanged = true;
                    allItem.IsSelected = listItemExceptAll.Any() && listItemExceptAll.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;
                    StatusList.SelectedItemCount = allItem.IsSelected ? (StatusList.Count() - 1) : StatusList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Loads the "TNStatus" table attributes into StatusList. Each entry uses BitValue as its
        /// identifier and AttributeName as its description, after a leading "All" entry. StatusList
        /// must already exist, since items are added without a null check. A null or empty reply
        /// leaves the list reset, or untouched if it was already empty.
        /// </summary>
        private async Task FetchTrainingNeedStatusList(CancellationToken token)
        {
            List<EvraTo.DataServices.Shared.Contracts.Common.TableAttribute> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TNStatus", token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (StatusList != null && StatusList.Any())
            {
                StatusList.Reset();
            }
            if (result != null && result.Any())
            {
                StatusList.Add(new SearchableDropDownItem(() => OnTrainingNeedStatusListSelectionChanged("All")) { Identifier = "All", Description = "All" });
                StatusList.AddRange(result.Select(x => new SearchableDropDownItem(() => OnTrainingNeedStatusListSelectionChanged(x.BitValue.ToString())) { Identifier = x.BitValue.ToString(), Description = x.AttributeName }).ToList());
            }
        }

        /// <summary>
        /// Loads the crew training need status lookup into TrainingNeedStatusList, keeping its
        /// identifiers and descriptions and adding a leading "All" entry. The list must already
        /// exist, as Initialise ensures.
        /// </summary>
        private async Task FetchStatusListAsync(CancellationToken token)
        {
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetCrewTrainingNeedStatus(null, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (TrainingNeedStatusList != null && TrainingNeedStatusList.Any())
            {
                TrainingNeedStatusList.Reset();
            }
            if (result != null && result.Any())
            {
                TrainingNeedStatusList.Add(new SearchableDropDownItem(() => OnStatusListSelectionChanged("All")) { Identifier = "All", Description = "All" });
                TrainingNeedStatusList.AddRange(result.Select(x => new SearchableDropDownItem(() => OnStatusListSelectionChanged(x.Identifier)) { Identifier = x.Identifier, Description = x.Description }).ToList());
            }
        }

        /// <summary>
        /// Rebuilds the summary from the current rows: Total, Awaiting Validation for rows with a
        /// blank validation description, then one entry per non-All StatusList item. Each entry
        /// counts rows whose description matches that item's text exactly. For example, 10 rows
        /// with 4 blank and 6 matching one status give 10, 4, 6 and 0 for the other statuses. It
        /// does nothing while StatusCountList is null.
        /// </summary>
        private void GetTrackingSummaryCount()
        {
            if (StatusCountList != null)
            {
                this.StatusCountList.Clear();

                this.StatusCountList.Add(new TrainingNeedsTrackingStatusCount
                {
                    StatusCount = TrainingNeedsList != null && TrainingNeedsList.Any() ? TrainingNeedsList.Count() : 0,
                    StatusDesc = "Total"
                });
                this.StatusCountList.Add(new TrainingNeedsTrackingStatusCount
                {
                    StatusCount = TrainingNeedsList != null && TrainingNeedsList.Any() ? TrainingNeedsList.Count(x => string.IsNullOrWhiteSpace(x.ValidationStatusDesc)) : 0,
                    StatusDesc = "Awaiting Validation"
                });
                if (StatusList != null && StatusList.Any(x => (!string.Equals(x.Identifier, "All"))))
                {
                    foreach (var item in StatusList.Where(x => (!string.Equals(x.Identifier, "All"))).ToList())
                    {
                        this.StatusCountList.Add(new TrainingNeedsTrackingStatusCount
                        {
                            StatusCount = TrainingNeedsList != null && TrainingNeedsList.Any() ? TrainingNeedsList.Count(x => !string.IsNullOrWhiteSpace(x.ValidationStatusDesc) && string.Equals(x.ValidationStatusDesc, item.Description)) : 0,
                            StatusDesc = item.Description
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Add needs a navigation context, no busy work in progress and no unsaved changes; no
        /// security key is checked here.
        /// </summary>
        private bool CanAddTrainingNeeds()
        {
            return NavigationContext != null && !IsBusy && !NavigationContext.IsDirty;
        }
        /// <summary>
        /// Opens the panel for a new record. It cleans up any previous panel and creates one with
        /// empty training need and crew ids and the read-only flag false. It then loads it with an
        /// empty crew id. It relies on CanAddTrainingNeeds having confirmed that NavigationContext
        /// exists.
        /// </summary>
        private async void AddTrainingNeeds()
        {
            if (!NavigationContext.IsDirty)
            {
                if (AddEditTrainingNeedDialog != null)
                {
                    AddEditTrainingNeedDialog.Cleanup();
                }
                AddEditTrainingNeedDialog = new AddEditTrainingNeedsViewModel(string.Empty, string.Empty, false, NavigationContext);
                await AddEditTrainingNeedDialog.RefreshAsync(string.Empty);
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// Edit requires the same security key as the Edit menu item, a selected row, and
        /// CanRejectTrainingNeeds. Rows in the status whose StatusList identifier is "3" can
        /// therefore only be viewed. The SelectedTrainingNeed setter uses this check to pick edit
        /// or read-only mode.
        /// </summary>
        private bool CanEditTrainingNeeds()
        {
            return VMService.ModuleService.GetSecurityKey("Crew", "46C52BC2-FFC0-4EE1-833A-F19A6EE22FFD").Permission && SelectedTrainingNeed != null && CanRejectTrainingNeeds();
        }
        /// <summary>
        /// Opens the panel for the selected row with the read-only flag false and loads it with the
        /// row's crew id. It refuses with the unsaved-changes warning while the context is dirty.
        /// It is also called from the SelectedTrainingNeed setter, not only by the command.
        /// </summary>
        private async void EditTrainingNeeds()
        {
            if (!NavigationContext.IsDirty && SelectedTrainingNeed != null)
            {
                if (AddEditTrainingNeedDialog != null)
                {
                    AddEditTrainingNeedDialog.Cleanup();
                }
                AddEditTrainingNeedDialog = new AddEditTrainingNeedsViewModel(SelectedTrainingNeed.TrainingNeedId, SelectedTrainingNeed.CrewId, false, NavigationContext);
                await AddEditTrainingNeedDialog.RefreshAsync(SelectedTrainingNeed.CrewId);
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// Shared warning shown whenever an action would leave unsaved changes in the add/edit
        /// panel.
        /// </summary>
        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        /// <summary>
        /// View needs the same security key as the View menu item and a selected row, but no
        /// validation status check.
        /// </summary>
        private bool CanViewTrainingNeeds()
        {
            return VMService.ModuleService.GetSecurityKey("Crew", "0BE65597-1E3E-442D-8605-116AB997CB7E").Permission && SelectedTrainingNeed != null;
        }
        /// <summary>
        /// Same flow as EditTrainingNeeds, but it passes true as the third constructor argument, so
        /// the panel opens read-only.
        /// </summary>
        private async void ViewTrainingNeeds()
        {
            if (!NavigationContext.IsDirty && SelectedTrainingNeed != null)
            {
                if (AddEditTrainingNeedDialog != null)
                {
                    AddEditTrainingNeedDialog.Cleanup();
                }
                AddEditTrainingNeedDialog = new AddEditTrainingNeedsViewModel(SelectedTrainingNeed.TrainingNeedId, SelectedTrainingNeed.CrewId, true, NavigationContext);
                await AddEditTrainingNeedDialog.RefreshAsync(SelectedTrainingNeed.CrewId);
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        protected bool CanDeleteTrainingNeeds()
        {
            return SelectedTrainingNeed != null;
        }
        /// <summary>
        /// Releases the current token and takes the one GetCurrentCancellationToken returns. It
        /// fetches the full record by id, marks it IsCancelled, and deletes it through
        /// CrewTrainingNeedMainViewModel.Delete. If the fetch returns null, nothing is deleted.
        /// This method does not change the grid itself.
        /// </summary>
        private async void DeleteTrainingNeeds()
        {
            if (SelectedTrainingNeed != null)
            {
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                CrewTrainingNeedMain trainingNeedRecordToDelete = null;
                AddIsBusy();
                try
                {
                    trainingNeedRecordToDelete = await VMService.DataService.CrewingDataserviceAPI.GetCrewTrainingNeedDetailById(SelectedTrainingNeed.TrainingNeedId, token);
                    if (trainingNeedRecordToDelete != null)
                    {
                        trainingNeedRecordToDelete.IsCancelled = true;
                        CrewTrainingNeedMainViewModel recordToDelete = new CrewTrainingNeedMainViewModel(trainingNeedRecordToDelete, NavigationContext, false);
                        await recordToDelete.Delete();
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private bool CanValidateTrainingNeeds()
        {
            return SelectedTrainingNeed != null && string.IsNullOrWhiteSpace(SelectedTrainingNeed.ValidationStatusDesc);
        }
        /// <summary>
        /// Looks up existing crew documents linked to the selected row, then sends status code 1.
        /// On success it archives those documents when there are any and reloads the row. Both
        /// branches send the same code and differ only in archiving. ArchiveCrewDocuments is async
        /// void, so the row reload starts without waiting for the archive call.
        /// </summary>
        private async void ValidateTrainingNeeds()
        {
            var existingCrewDocIds = await GetCrewExistingDocumentsList();
            if (existingCrewDocIds != null && existingCrewDocIds.Any())
            {
                var result = await UpdateTrainingNeedValidationStatus(1);
                if (result)
                {
                    ArchiveCrewDocuments(existingCrewDocIds);
                    SingleRefresh(SelectedTrainingNeed.TrainingNeedId);
                }
            }
            else
            {
                var result = await UpdateTrainingNeedValidationStatus(1);
                if (result)
                {
                    SingleRefresh(SelectedTrainingNeed.TrainingNeedId);
                }
            }
        }

        /// <summary>
        /// Archives the given crew documents with CanUnarchive false and a fixed archive message,
        /// then shows an information alert.
        /// </summary>
        private async void ArchiveCrewDocuments(List<string> crewDocIds)
        {
            bool result = false;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.ArchiveCrewDocument(new ArchiveCrewDocumentRequest { CrewDocumentIds = crewDocIds, CanUnarchive = false, ArchiveMessage = "Archived due to validated Training Need" }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            VMService.DialogService.AlertOnUI(MessageType.Information, "Existing documents related to this training need has been archived.");
        }

        /// <summary>
        /// Returns the ids of crew documents linked to the selected training need, or null when
        /// nothing is selected or the call is cancelled.
        /// </summary>
        private async Task<List<string>> GetCrewExistingDocumentsList()
        {
            List<string> crwDocIds = null;
            var trainingNeedId = SelectedTrainingNeed != null ? new List<string> { SelectedTrainingNeed.TrainingNeedId } : null;
            AddIsBusy();
            try
            {
                if (trainingNeedId != null && trainingNeedId.Any())
                {
                    crwDocIds = await VMService.DataService.CrewingDataserviceAPI.GetCrewExistingDocsListByTrainingNeedId(trainingNeedId, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            return crwDocIds;
        }

        /// <summary>
        /// Sends a validation status code for the selected row and returns the server's result. It
        /// returns false when nothing is selected or the call is cancelled. This screen sends 1
        /// from Validate, 2 from Approve and 3 from Reject.
        /// </summary>
        private async Task<bool> UpdateTrainingNeedValidationStatus(int statusType)
        {
            bool success = false;
            var trainingNeedId = SelectedTrainingNeed != null ? new List<string> { SelectedTrainingNeed.TrainingNeedId } : null;
            AddIsBusy();
            try
            {
                if (trainingNeedId != null && trainingNeedId.Any())
                {
                    success = await VMService.DataService.CrewingDataserviceAPI.UpdateCrewTrainingNeedValidationStatus(trainingNeedId, statusType, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            return success;
        }

        /// <summary>
        /// Approve is enabled only when the row's validation description equals that of the
        /// StatusList entry with identifier "1", which is the code ValidateTrainingNeeds sends.
        /// </summary>
        private bool CanAcceptTrainingNeeeds()
        {
            return SelectedTrainingNeed != null && StatusList != null && StatusList.Any() && string.Equals(SelectedTrainingNeed.ValidationStatusDesc, StatusList.Where(x => x.Identifier == "1").Select(x => x.Description).FirstOrDefault());
        }
        /// <summary>
        /// Sends status code 2 for the selected row and reloads that row when the server reports
        /// success.
        /// </summary>
        private async void AcceptTrainingNeeds()
        {
            var result = await UpdateTrainingNeedValidationStatus(2);
            if (result)
            {
                SingleRefresh(SelectedTrainingNeed.TrainingNeedId);
            }
        }

        /// <summary>
        /// Reject is allowed for any selected row whose validation description differs from that of
        /// the StatusList entry with Identifier "3". This check also gates editing.
        /// </summary>
        private bool CanRejectTrainingNeeds()
        {
            // When StatusList has no entry with identifier "3", the comparison is against null, so
            // any row with a non-null validation description passes.
            return SelectedTrainingNeed != null && StatusList != null && StatusList.Any() && !string.Equals(SelectedTrainingNeed.ValidationStatusDesc, StatusList.Where(x => x.Identifier == "3").Select(x => x.Description).FirstOrDefault());
        }
        /// <summary>
        /// Sends status code 3 for the selected row and reloads that row when the server reports
        /// success.
        /// </summary>
        private async void RejectTrainingNeeds()
        {
            var result = await UpdateTrainingNeedValidationStatus(3);
            if (result)
            {
                SingleRefresh(SelectedTrainingNeed.TrainingNeedId);
            }
        }

        /// <summary>
        /// Builds the row context menu in the order Edit, Delete, View, Validate, Approve, Reject.
        /// Each item is added only when the user holds its Crew security key, and Approve and
        /// Reject share one key. Each item is bound to a command whose CanExecute adds the row and
        /// status checks.
        /// </summary>
        public void CreateTrainingNeedsTrackingActions()
        {
            List<MenuItem> trainingNeedsMenuItems = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("Crew", "46C52BC2-FFC0-4EE1-833A-F19A6EE22FFD").Permission)
            {
                trainingNeedsMenuItems.Add(new MenuItem { Label = "Edit", Command = EditTrainingNeedsCommand, Icon = new Common.Model.Icons.ResourceIcon("EditGeometry"), EllipseSize = 15 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "2C6E984C-0A6F-4AC8-BF01-F32A1064ACDE").Permission)
            {
                trainingNeedsMenuItems.Add(new MenuItem { Label = "Delete", Command = DeleteTrainingNeedsCommand, Icon = new Common.Model.Icons.ResourceIcon("DeleteGeometry"), EllipseSize = 16 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "0BE65597-1E3E-442D-8605-116AB997CB7E").Permission)
            {
                trainingNeedsMenuItems.Add(new MenuItem { Label = "View", Command = ViewTrainingNeedsCommand, Icon = new Common.Model.Icons.ResourceIcon("ViewGeometry"), EllipseSize = 16 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "CBBDDFE3-9136-44F7-92B4-F092C139BC5D").Permission)
            {
                trainingNeedsMenuItems.Add(new MenuItem { Label = "Validate", Command = ValidateTrainingNeedsCommand, Icon = new Common.Model.Icons.ResourceIcon("ValidateInCatalogGeometry"), EllipseSize = 16 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "8342BCF9-D163-4027-8814-1EAE93EAFCE1").Permission)
            {
                trainingNeedsMenuItems.Add(new MenuItem { Label = "Approve", Command = AcceptTrainingNeedsCommand, Icon = new Common.Model.Icons.ResourceIcon("AuthorisedGeometry"), EllipseSize = 16 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "8342BCF9-D163-4027-8814-1EAE93EAFCE1").Permission)
            {
                trainingNeedsMenuItems.Add(new MenuItem { Label = "Reject", Command = RejectTrainingNeedsCommand, Icon = new Common.Model.Icons.ResourceIcon("MarkAsIgnoredGeometry"), EllipseSize = 16 });
            }
            TrainingNeedsContextMenu = trainingNeedsMenuItems;
        }
        /// <summary>
        /// Handles change messages only when they carry an entity and their ContextId equals this
        /// screen's NavigationContext.ID. It always reloads that row. For an Edit change it also
        /// collapses the panel and clears the dirty flag, so Search, Clear and row actions stop
        /// warning about unsaved changes.
        /// </summary>
        private void EntityUpdated(EntityChangedMessage<CrewTrainingNeedMain> message)
        {
            if (message != null && message.Entity != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                SingleRefresh(message.Entity.TrainingNeedId);
                if (message.ChangeType == ChangeTypes.Edit)
                {
                    if (AddEditTrainingNeedDialog != null)
                    {
                        AddEditTrainingNeedDialog.IsExpanded = false;
                    }
                    NavigationContext.ClearIsDirty();
                }
            }
        }

        /// <summary>
        /// Exports every row currently in the grid, in grid order; an empty or missing list does
        /// nothing.
        /// </summary>
        public void ExportGrid()
        {
            if (TrainingNeedsList != null && TrainingNeedsList.Any())
            {
                Export(TrainingNeedsList.ToList());
            }
        }

        private bool CanExportGrid()
        {
            return TrainingNeedsList != null && TrainingNeedsList.Any();
        }

        /// <summary>
        /// Switches the culture, asks for a target file, writes the workbook, restores the culture,
        /// then reports success and starts the saved file with Process.Start. The dialog filter is
        /// built from the provider's first supported extension, with an empty prefix because the
        /// format argument is null.
        /// </summary>
        private void Export(List<TrainingNeedSearchResponseViewModel> trainingNeeds)
        {
            SetCulture();
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            string customFilePath = string.Empty;
            var fileDialogParams = new FileDialogParameters(false) { FileName = ExportFileName, Filter = string.Format("{0} Excel Files|*{1}", null, formatProvider.SupportedExtensions.First()) };
            VMService.DialogService.SaveFileDialog(fileDialogParams, (res, param) =>
            {
                if (res.HasValue && res.Value)
                {
                    // The path is captured only when the dialog returns true. It is read right
                    // after SaveFileDialog, so the export happens only if the callback has run by
                    // the time that call returns.
                    customFilePath = param.FileName;
                }
            });
            if (!string.IsNullOrWhiteSpace(customFilePath))
            {
                try
                {
                    // File.Create overwrites an existing file. The workbook is built and written
                    // inside the using block, so the stream is closed if the export throws.
                    using (FileStream stream = File.Create(customFilePath))
                    {
                        var workbook = CreateWorkbook(trainingNeeds);
                        formatProvider.Export(workbook, stream);
                    }
                }
                catch (IOException ex)
                {
                    // An IOException, such as the file being open elsewhere, is logged and the
                    // method returns without the success alert.
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", ex.Message, ex, false, "");
                    return;
                }
            }
            else
            {
                //User has cancelled the save operation
                customFilePath = string.Empty;
            }
            RestoreCulture();
            if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                Process.Start(customFilePath);
            }
        }

        /// <summary>
        /// Changes the thread culture only when the grid is set, honours localization, and its
        /// language's specific culture differs by name (case-insensitive) from the current one. The
        /// old culture is then saved for RestoreCulture. Otherwise _cultureToRestore stays null and
        /// RestoreCulture does nothing.
        /// </summary>
        private void SetCulture()
        {
            _cultureToRestore = null;
            if (_dataGrid != null && _dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo language = null;
                language = _dataGrid.Language.GetSpecificCulture();
                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name, language.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = language;
                }
            }
        }

        /// <summary>
        /// Puts the saved culture back once and clears it, so a second call does nothing.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// Builds one worksheet with a 21-column header row at row 0. Each header column gets
        /// column formatting and a width, and the serial and four date columns also get number or
        /// date formats. Data rows follow from row 1. A null list gives a workbook with one empty
        /// sheet.
        /// </summary>
        private Workbook CreateWorkbook(List<TrainingNeedSearchResponseViewModel> trainingNeeds)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            int colIndex = 0;
            if (trainingNeeds != null)
            {
                // Column widths are given in points and converted, so 40 points becomes 53.33
                // pixels; the serial column uses the "#,##0" number format.
                worksheet.Cells[0, colIndex].SetValue("SR NO."); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(40), false)); worksheet.Columns[colIndex].SetFormat(new CellValueFormat("#,##0"));
                worksheet.Cells[0, ++colIndex].SetValue("PCN"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(40), false));
                worksheet.Cells[0, ++colIndex].SetValue("NAME"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));
                worksheet.Cells[0, ++colIndex].SetValue("RANK"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));
                worksheet.Cells[0, ++colIndex].SetValue("COURSE"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[0, ++colIndex].SetValue("DOCUMENT"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[0, ++colIndex].SetValue("RAISED BY"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[0, ++colIndex].SetValue("DELIVERY MODE"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[0, ++colIndex].SetValue("TN STATUS"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[0, ++colIndex].SetValue("VALIDATE STATUS"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[0, ++colIndex].SetValue("APPRAISAL"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[0, ++colIndex].SetValue("VESSEL"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                // The SIGN ON, SIGN OFF, CREATED ON and UPDATED ON columns use
                // Constants.ApplicationDateFormat, matching the four nullable dates AddDataRows
                // writes.
                worksheet.Cells[0, ++colIndex].SetValue("SIGN ON"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false)); worksheet.Columns[colIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                worksheet.Cells[0, ++colIndex].SetValue("SIGN OFF"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false)); worksheet.Columns[colIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                worksheet.Cells[0, ++colIndex].SetValue("CREATED BY"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[0, ++colIndex].SetValue("CREATED ON"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false)); worksheet.Columns[colIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                worksheet.Cells[0, ++colIndex].SetValue("UPDATED BY"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[0, ++colIndex].SetValue("UPDATED ON"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false)); worksheet.Columns[colIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                worksheet.Cells[0, ++colIndex].SetValue("CMP CELL"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[0, ++colIndex].SetValue("PLANNING CELL"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[0, ++colIndex].SetValue("MOBILISATION CELL"); worksheet.Columns[colIndex].SetFormatForColumn(); worksheet.Columns[colIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                // Data begins on the row after the single header row, starting at column 0.
                int headerRowCount = 1;
                AddDataRows(workbook, worksheet, headerRowCount, 0, trainingNeeds);
            }
            return workbook;
        }

        /// <summary>
        /// Converts points to pixels by dividing by 0.75 (one point is 4/3 of a pixel at 96 DPI):
        /// 40 gives 53.33, 20 gives 26.67 and 8 gives 10.67.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return (point / .75);
        }
        /// <summary>
        /// Applies header and column formatting to columns 0 through the given index inclusive, so
        /// passing 20 covers all 21 columns. Row 0 is made bold, and each column gets text format
        /// "@", wrapping, an 8-point font, centred alignment and locking.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, int columns)
        {
            for (int i = 0; i <= columns; i++)
            {
                worksheet.Rows[0].SetIsBold(true);
                worksheet.Columns[i].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                var horAlign = Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Center;
                worksheet.Columns[i].SetHorizontalAlignment(horAlign);
                worksheet.Columns[i].SetIsLocked(true);
            }
        }

        /// <summary>
        /// Writes one worksheet row per item at startRowIndex plus the item's index, with values in
        /// the same order as the header. Null text becomes an empty string. It first registers the
        /// custom "GridDataRowStyle" style shaped by SpreadsheetHelper, then applies it to each
        /// cell of every written row.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, List<TrainingNeedSearchResponseViewModel> items)
        {
            if (items != null)
            {
                CellStyle alternatingCellsStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
                alternatingCellsStyle = SpreadsheetHelper.SetGridDataRowStyle(alternatingCellsStyle);
                for (int i = 0; i < items.Count; i++)
                {
                    int columnIndex = 0;
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    TrainingNeedSearchResponseViewModel item = items[i];
                    int currentRowIndex = startRowIndex + i;
                    worksheet.Cells[currentRowIndex, columnIndex].SetValue(item.SerialNumber != 0 ? item.SerialNumber : 0); worksheet.Cells[currentRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.CrewPcn != null ? item.CrewPcn.ToString() : "");
                    worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.CrewFullName != null ? item.CrewFullName.ToString() : "");
                    worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.CrewRankDesc != null ? item.CrewRankDesc.ToString() : "");
                    worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.CourseName != null ? item.CourseName.ToString() : "");
                    worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.CrewDocumentName != null ? item.CrewDocumentName.ToString() : "");
                    worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.RaisedBy != null ? item.RaisedBy.ToString() : "");
                    worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.DeliveryModeDesc != null ? item.DeliveryModeDesc.ToString() : "");
                    worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.TrainingNeedStatus != null ? item.TrainingNeedStatus.ToString() : "");
                    worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.ValidationStatusDesc != null ? item.ValidationStatusDesc.ToString() : "");
                    worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.AppraisalDesc != null ? item.AppraisalDesc.ToString() : "");
                    worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.ServiceVesselName != null ? item.ServiceVesselName.ToString() : "");
                    // A missing date leaves the cell blank but still advances columnIndex, so
                    // later values stay under their headers. Without a StartDate, SIGN ON is blank
                    // and EndDate still lands in column 13.
                    if (item.StartDate.HasValue)
                    {
                        // Only the date part is written; the display format comes from the column
                        // format set in CreateWorkbook.
                        worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.StartDate.Value.Date);
                        worksheet.Cells[currentRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    }
                    else ++columnIndex;
                    if (item.EndDate.HasValue)
                    {
                        worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.EndDate.Value.Date);
                        worksheet.Cells[currentRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    }
                    else ++columnIndex;
                    worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.CreatedBy != null ? item.CreatedBy.ToString() : "");
                    if (item.CreatedOn.HasValue)
                    {
                        worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.CreatedOn.Value.Date);
                        worksheet.Cells[currentRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    }
                    else ++columnIndex;
                    worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.UpdatedBy != null ? item.UpdatedBy.ToString() : "");
                    if (item.UpdatedOn.HasValue)
                    {
                        worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.UpdatedOn.Value.Date);
                        worksheet.Cells[currentRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    }
                    else ++columnIndex;
                    worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.CmpCellDesc != null ? item.CmpCellDesc.ToString() : "");
                    worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.PlanningCellDesc != null ? item.PlanningCellDesc.ToString() : "");
                    worksheet.Cells[currentRowIndex, ++columnIndex].SetValue(item.MobCellDesc != null ? item.MobCellDesc.ToString() : "");
                    // columnIndex ends at 20 for every row, so the style covers columns 0 to 20,
                    // including blank date cells.
                    for (int j = 0; j <= columnIndex; j++)
                    {
                        worksheet.Cells[currentRowIndex, j].SetStyleName("GridDataRowStyle");
                    }
                }
            }
        }

        /// <summary>
        /// Stamps the export name with the local time in yyyyMMddHHmmssfff form. It then creates
        /// the two status lists and the summary list that the fetches and counts need, builds the
        /// context menu, and only then calls the base class.
        /// </summary>
        protected override void Initialise()
        {
            this.ExportFileName = $"TrainingNeedsTracking_{DateTime.Now.ToString("yyyyMMddHHmmssfff")}";
            this.TrainingNeedStatusList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            this.StatusList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            this.StatusCountList = new SpecialisedObservableCollection<TrainingNeedsTrackingStatusCount>();
            CreateTrainingNeedsTrackingActions();
            base.Initialise();
        }
        /// <summary>
        /// Async void. It awaits all drop-down data first, so the summary can list one entry per
        /// loaded status, then recounts and calls the base Refresh. It does not run a search; rows
        /// appear only through Search or SingleRefresh.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            await GetAllDropDownData();
            GetTrackingSummaryCount();
            base.Refresh(parameter);
        }
        /// <summary>
        /// Re-queries CanExecute only for commands already created. The field checks keep this from
        /// creating commands early. It runs on selection changes and after every filter tick, and
        /// finishes with the base commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_addTrainingNeedsCommand != null) { AddTrainingNeedsCommand.RaiseCanExecuteChanged(); }
            if (_editTrainingNeedsCommand != null) { EditTrainingNeedsCommand.RaiseCanExecuteChanged(); }
            if (_viewTrainingNeedsCommand != null) { ViewTrainingNeedsCommand.RaiseCanExecuteChanged(); }
            if (_deleteTrainingNeedsCommand != null) { DeleteTrainingNeedsCommand.RaiseCanExecuteChanged(); }
            if (_validateTrainingNeedsCommand != null) { ValidateTrainingNeedsCommand.RaiseCanExecuteChanged(); }
            if (_acceptTrainingNeedsCommand != null) { AcceptTrainingNeedsCommand.RaiseCanExecuteChanged(); }
            if (_rejectTrainingNeedsCommand != null) { RejectTrainingNeedsCommand.RaiseCanExecuteChanged(); }
            if (_exportCommand != null) { ExportCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Unregisters from the messenger first, so no change message reaches a half-cleaned view
        /// model. It then cleans up and nulls the panel, every list, both menus and the selected
        /// row, drops the cached commands, and finally cleans up the base class.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewTrainingNeedMain>>(this, EntityUpdated);
            if (_addEditTrainingNeedDialog != null) { _addEditTrainingNeedDialog.Cleanup(); _addEditTrainingNeedDialog = null; }
            if (CrewPlanningCellList != null) { CrewPlanningCellList.Cleanup(); CrewPlanningCellList = null; }
            if (CMPCellsList != null) { CMPCellsList.Cleanup(); CMPCellsList = null; }
            if (MobilisationCellList != null) { MobilisationCellList.Cleanup(); MobilisationCellList = null; }
            if (TrainingNeedStatusList != null) { TrainingNeedStatusList.Cleanup(); TrainingNeedStatusList = null; }
            if (TrainingNeedsActionItems != null) { TrainingNeedsActionItems.Cleanup(); _trainingNeedsActionItems = null; }
            if (TrainingNeedsList != null) { TrainingNeedsList.Cleanup(); TrainingNeedsList = null; }
            if (StatusList != null) { StatusList.Cleanup(); StatusList = null; }
            if (StatusCountList != null) { StatusCountList.Cleanup(); StatusCountList = null; }
            if (_trainingNeedsContextMenu != null) { _trainingNeedsContextMenu.Clear(); _trainingNeedsContextMenu = null; }
            if (_selectedTrainingNeed != null) { _selectedTrainingNeed.Cleanup(); _selectedTrainingNeed = null; }
            _refreshGrid = null;
            _searchCommand = null;
            _clearCommand = null;
            _addTrainingNeedsCommand = null;
            _editTrainingNeedsCommand = null;
            _viewTrainingNeedsCommand = null;
            _deleteTrainingNeedsCommand = null;
            _validateTrainingNeedsCommand = null;
            _acceptTrainingNeedsCommand = null;
            _rejectTrainingNeedsCommand = null;
            _exportCommand = null;
            base.Cleanup();
        }
    }
}
