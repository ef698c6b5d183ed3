/*
 * Drives a crew promotion search screen: it loads five filter dropdowns, keeps each dropdown's
 * leading "All" entry and selection count consistent with its items, and sends the selected
 * identifiers to a CrewPromotionCollectionViewModel as a fresh CrewPromotionSearchRequest.
 * RefreshAsync starts the five loaders at once with a shared cancellation token. Each loader
 * builds items whose callback runs the matching SetNumberOfSelected… or SetPromotionStatus method
 * for that list. All those methods share the _skipOnSelectedChanged flag, which stops nested runs
 * while they tick or untick many items at once. Initialise must run before Search, Clear or the
 * rank dialog, because it creates CrewPromotionList and RankList.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.ViewModel.Start.PromotionManagement
{
    public class PromotionManagementStartViewModel : BaseNavigationViewModel
    {
        #region private memebers

        /// <summary>
        /// Results view model created in Initialise. Search gives it a new PromotionRequest and
        /// calls Refresh; Clear empties it and, near its end, uses it without a null check.
        /// </summary>
        private CrewPromotionCollectionViewModel _crewPromotionList;
        /// <summary>
        /// Each of the five dropdown collections is built as an "All" entry followed by the
        /// service's items. Planning cells use "All Planning Cell" as that entry; the others use
        /// "All". Their SelectedItemCount counts only real items, never the "All" entry.
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _planningCellList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _rankCategoryList;
        /// <summary>
        /// Plain rank identifiers returned by the rank dialog, with no "All" entry; Search sends
        /// them as RankIds.
        /// </summary>
        private SpecialisedObservableCollection<string> _rankList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _vesselTypeList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _engineTypeList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _promotionstatusList;
        private string _exportFileName;
        /// <summary>
        /// Bound to the exclusion checkbox. _isCrewExcludedVisible only takes its value when Search
        /// runs, so it keeps the state of the last search, not the live checkbox.
        /// </summary>
        private bool _isCrewExcluded;
        private bool _isCrewExcludedVisible;
        /// <summary>
        /// Set to fixed text in Initialise; nothing in this class changes it afterwards.
        /// </summary>
        private string _rankAtHODMessage;

        /// <summary>
        /// The three command fields stay null until a getter first runs, which is why
        /// RaiseCommandChanges and Cleanup check or reset them.
        /// </summary>
        private RelayCommand _selectRankCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;

        #endregion private memebers

        #region public members

        public CrewPromotionCollectionViewModel CrewPromotionList
        {
            get { return _crewPromotionList; }
            set { Set(() => CrewPromotionList, ref _crewPromotionList, value); }
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> PlanningCellList
        {
            get { return _planningCellList; }
            set { Set(() => PlanningCellList, ref _planningCellList, value); }
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> RankCategoryList
        {
            get { return _rankCategoryList; }
            set { Set(() => RankCategoryList, ref _rankCategoryList, value); }
        }
        public SpecialisedObservableCollection<string> RankList
        {
            get { return _rankList; }
            set { Set(() => RankList, ref _rankList, value); }
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> VesselTypeList
        {
            get { return _vesselTypeList; }
            set { Set(() => VesselTypeList, ref _vesselTypeList, value); }
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> EngineTypeList
        {
            get { return _engineTypeList; }
            set { Set(() => EngineTypeList, ref _engineTypeList, value); }
        }
        public SpecialisedObservableCollection<SearchableDropDownItem> PromotionStatusList
        {
            get { return _promotionstatusList; }
            set { Set(() => PromotionStatusList, ref _promotionstatusList, value); }
        }

        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set<string>(() => ExportFileName, ref _exportFileName, value); }
        }

        public bool IsCrewExcluded
        {
            get { return _isCrewExcluded; }
            set { Set<bool>(() => IsCrewExcluded, ref _isCrewExcluded, value); }
        }
        public bool IsCrewExcludedVisible
        {
            get { return _isCrewExcludedVisible; }
            set { Set<bool>(() => IsCrewExcludedVisible, ref _isCrewExcludedVisible, value); }
        }

        public string RankAtHODMessage
        {
            get { return _rankAtHODMessage; }
            set { Set<string>(() => RankAtHODMessage, ref _rankAtHODMessage, value); }
        }

        #endregion public members

        #region commands

        public RelayCommand SelectRankCommand
        {
            get
            {
                // Created lazily and cached, so bindings that read the property again get the same
                // command instance.
                return _selectRankCommand ?? (_selectRankCommand = new RelayCommand(GetSelectedRanks));
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                // CanSearch is asked again only when RaiseCommandChanges runs, so every change to
                // a selection must call it or the button keeps its old enabled state.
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

        #endregion commands

        #region constructor

        /// <summary>
        /// Passes the two display strings and the icon resource key to the navigation base; all
        /// other state is set up in Initialise.
        /// </summary>
        public PromotionManagementStartViewModel()
            : base("Promotion Management", "Promotion Management", new ResourceIcon("CrewPromotionGeometry"))
        {
        }

        #endregion constructor

        #region private methods

        /// <summary>
        /// Reentry guard shared by all five selection handlers. While one handler sets IsSelected
        /// on many items, any handler reached in that window returns at once, so only the outer
        /// call sets the "All" tick and the count.
        /// </summary>
        bool _skipOnSelectedChanged = false;

        /// <summary>
        /// Fetches planning cells, prospective pools and active pools in one call, then rebuilds
        /// PlanningCellList with an "All Planning Cell" entry in front.
        /// </summary>
        private async Task GetPlanningCellsList(CancellationToken token)
        {
            // Stays null if the call is cancelled. The list is then left empty rather than
            // rebuilt.
            List<CrewPoolDetails> planningCell = null;
            AddIsBusy();
            try
            {
                List<CrewPoolType> crwPoolTypesList = new List<CrewPoolType>() { CrewPoolType.PlanningCell, CrewPoolType.ProspectiveCrewPool, CrewPoolType.ActiveCrewPool };
                planningCell = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(crwPoolTypesList, null, token);


            }
            catch (OperationCanceledException) { /* ignore */ }
            finally
            {
                // Paired with AddIsBusy and runs on success, cancellation or error. An exception
                // other than cancellation propagates after this and faults the Task.WhenAll in
                // RefreshAsync.
                RemoveIsBusy();
            }

            // The old items are cleared before new data is checked. If the reload is cancelled or
            // returns nothing, the dropdown ends empty instead of showing stale cells.
            if (PlanningCellList != null && PlanningCellList.Any())
            {
                PlanningCellList.Clear();
            }

            if (planningCell != null && planningCell.Any())
            {
                // A new collection is assigned rather than refilling the old one, so the property
                // setter raises change notification for the bound control.
                PlanningCellList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                // Add ALL option
                PlanningCellList.Add(new SearchableDropDownItem(() => SetNumberOfSelectedPlanningCellList("All Planning Cell")) { Identifier = "All Planning Cell", Description = "All Planning Cell" });

                // Each lambda captures its own x, so every item's callback passes that pool's
                // CrewPoolId to the selection handler.
                PlanningCellList.AddRange(planningCell.Select(x => new SearchableDropDownItem(() => { SetNumberOfSelectedPlanningCellList(x.CrewPoolId); }) { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList());
            }
            // A pass with a null argument uses the non-"All" branch to set the "All" tick and the
            // count for the new items. With nothing selected, that gives "All" unticked and a
            // count of 0.
            SetNumberOfSelectedPlanningCellList(null);
        }

        /// <summary>
        /// Keeps the "All Planning Cell" entry and SelectedItemCount in step with the items.
        /// Passing the "All" identifier copies the "All" tick to every item. Any other value,
        /// including null, recalculates the "All" tick from the real items.
        /// </summary>
        private void SetNumberOfSelectedPlanningCellList(string planningCellId)
        {
            // Does nothing on an empty or missing list, or when called from inside another
            // handler's bulk update.
            if (PlanningCellList != null && PlanningCellList.Any() && !_skipOnSelectedChanged)
            {
                // The "All" entry is found by its Description, not its position.
                var filterItem = PlanningCellList.FirstOrDefault(x => Equals(x.Description, "All Planning Cell"));

                // The user has just ticked "All", so every item, the "All" entry included, is
                // ticked under the guard.
                if (filterItem != null && filterItem.IsSelected && Equals(planningCellId, "All Planning Cell"))
                {
                    _skipOnSelectedChanged = true;
                    PlanningCellList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;

                    // Minus one leaves out the "All" entry. For example, "All" plus 4 cells gives
                    // a count of 4.
                    PlanningCellList.SelectedItemCount = PlanningCellList.Count() - 1;
                }

                // This is a separate if, not else-if. After the branch above "All" is ticked, so
                // this test fails, and the else-if also fails for "All", so nothing further runs.
                if (filterItem != null && !filterItem.IsSelected && Equals(planningCellId, "All Planning Cell"))
                {
                    _skipOnSelectedChanged = true;
                    PlanningCellList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;

                    PlanningCellList.SelectedItemCount = 0;
                }
                else if (!Equals(planningCellId, "All Planning Cell"))
                {
                    // An individual item changed, or this is the pass after loading. "All" is
                    // ticked only when there is at least one real item and every real item is
                    // ticked.
                    var items = PlanningCellList.Where(x => !Equals(x.Description, "All Planning Cell")).ToList();
                    _skipOnSelectedChanged = true;
                    // With "All" plus 3 cells and 2 of them ticked, "All" becomes false. Ticking
                    // the third makes it true.
                    filterItem.IsSelected = items.Any() && items.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;

                    // In the 2-of-3 case the count is 2. Once all three are ticked, "All" is set
                    // and the count is 4 - 1 = 3.
                    PlanningCellList.SelectedItemCount = filterItem.IsSelected ? PlanningCellList.Count() - 1 : PlanningCellList.Count(x => x.IsSelected);
                }
                // Re-queries the command states so the Search button follows the new selection.
                RaiseCommandChanges();

            }
        }

        /// <summary>
        /// Same loading pattern as planning cells, but for rank categories, with "All" as both the
        /// identifier and the description of the extra entry.
        /// </summary>
        private async Task GetRankCategoryList(CancellationToken token)
        {
            List<Lookup> rankCategories = null;
            AddIsBusy();
            try
            {
                rankCategories = await VMService.DataService.CrewingDataserviceAPI.GetRankCategory(token);
            }
            catch (OperationCanceledException) { /* ignore */ }
            finally
            {
                RemoveIsBusy();
            }

            if (RankCategoryList != null && RankCategoryList.Any())
            {
                RankCategoryList.Clear();
            }

            if (rankCategories != null && rankCategories.Any())
            {
                RankCategoryList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                // Add ALL option
                RankCategoryList.Add(new SearchableDropDownItem(() => SetNumberOfSelectedRankCategoryList("All")) { Identifier = "All", Description = "All" });

                // The callback passes the Lookup Identifier, even though the handler's parameter
                // is named description.
                RankCategoryList.AddRange(rankCategories.Select(x => new SearchableDropDownItem(() => { SetNumberOfSelectedRankCategoryList(x.Identifier); }) { Identifier = x.Identifier, Description = x.Description }).ToList());
            }
            SetNumberOfSelectedRankCategoryList(null);
        }

        /// <summary>
        /// Same logic as the planning-cell handler, keyed on the text "All".
        /// </summary>
        private void SetNumberOfSelectedRankCategoryList(string description)
        {
            if (RankCategoryList != null && RankCategoryList.Any() && !_skipOnSelectedChanged)
            {
                // If a service item also had the Description "All", FirstOrDefault still returns
                // the inserted entry because it is first in the list.
                var filterItem = RankCategoryList.FirstOrDefault(x => Equals(x.Description, "All"));

                if (filterItem != null && filterItem.IsSelected && Equals(description, "All"))
                {
                    _skipOnSelectedChanged = true;
                    RankCategoryList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;

                    RankCategoryList.SelectedItemCount = RankCategoryList.Count() - 1;
                }

                if (filterItem != null && !filterItem.IsSelected && Equals(description, "All"))
                {
                    _skipOnSelectedChanged = true;
                    RankCategoryList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;

                    RankCategoryList.SelectedItemCount = 0;
                }
                else if (!Equals(description, "All"))
                {
                    var items = RankCategoryList.Where(x => !Equals(x.Description, "All")).ToList();
                    _skipOnSelectedChanged = true;
                    filterItem.IsSelected = items.Any() && items.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;

                    RankCategoryList.SelectedItemCount = filterItem.IsSelected ? RankCategoryList.Count() - 1 : RankCategoryList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();

            }
        }

        /// <summary>
        /// Same loading pattern, with vessel types taken from the vessel service rather than the
        /// crewing service.
        /// </summary>
        private async Task GetVesselTypeList(CancellationToken token)
        {
            List<Lookup> vesselType = null;
            AddIsBusy();
            try
            {
                vesselType = await VMService.DataService.VesselServiceCoreAPI.GetVesselType(token);
            }
            catch (OperationCanceledException) { /* ignore */ }
            finally
            {
                RemoveIsBusy();
            }

            if (VesselTypeList != null && VesselTypeList.Any())
            {
                VesselTypeList.Clear();
            }

            if (vesselType != null && vesselType.Any())
            {
                VesselTypeList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                // Add ALL option
                VesselTypeList.Add(new SearchableDropDownItem(() => SetNumberOfSelectedVesselTypeList("All")) { Identifier = "All", Description = "All" });

                VesselTypeList.AddRange(vesselType.Select(x => new SearchableDropDownItem(() => { SetNumberOfSelectedVesselTypeList(x.Identifier); }) { Identifier = x.Identifier, Description = x.Description }).ToList());
            }
            SetNumberOfSelectedVesselTypeList(null);
        }

        /// <summary>
        /// Same "All" and count logic as the other handlers, applied to VesselTypeList.
        /// </summary>
        private void SetNumberOfSelectedVesselTypeList(string description)
        {
            if (VesselTypeList != null && VesselTypeList.Any() && !_skipOnSelectedChanged)
            {
                var filterItem = VesselTypeList.FirstOrDefault(x => Equals(x.Description, "All"));

                if (filterItem != null && filterItem.IsSelected && Equals(description, "All"))
                {
                    _skipOnSelectedChanged = true;
                    VesselTypeList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;

                    VesselTypeList.SelectedItemCount = VesselTypeList.Count() - 1;
                }

                if (filterItem != null && !filterItem.IsSelected && Equals(description, "All"))
                {
                    _skipOnSelectedChanged = true;
                    VesselTypeList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;

                    VesselTypeList.SelectedItemCount = 0;
                }
                else if (!Equals(description, "All"))
                {
                    var items = VesselTypeList.Where(x => !Equals(x.Description, "All")).ToList();
                    _skipOnSelectedChanged = true;
                    filterItem.IsSelected = items.Any() && items.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;

                    VesselTypeList.SelectedItemCount = filterItem.IsSelected ? VesselTypeList.Count() - 1 : VesselTypeList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();

            }
        }

        /// <summary>
        /// Same loading pattern, for engine categories.
        /// </summary>
        private async Task GetEngineTypeList(CancellationToken token)
        {
            List<Lookup> engineCategory = null;
            AddIsBusy();
            try
            {
                engineCategory = await VMService.DataService.CrewingDataserviceAPI.GetEngineCategoryDetails(token);
            }
            catch (OperationCanceledException) { /* ignore */ }
            finally
            {
                RemoveIsBusy();
            }

            if (EngineTypeList != null && EngineTypeList.Any())
            {
                EngineTypeList.Clear();
            }

            if (engineCategory != null && engineCategory.Any())
            {
                EngineTypeList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                // Add ALL option
                EngineTypeList.Add(new SearchableDropDownItem(() => SetNumberOfSelectedEngineTypeList("All")) { Identifier = "All", Description = "All" });

                EngineTypeList.AddRange(engineCategory.Select(x => new SearchableDropDownItem(() => { SetNumberOfSelectedEngineTypeList(x.Identifier); }) { Identifier = x.Identifier, Description = x.Description }).ToList());
            }
            SetNumberOfSelectedEngineTypeList(null);
        }

        /// <summary>
        /// Same "All" and count logic, applied to EngineTypeList.
        /// </summary>
        private void SetNumberOfSelectedEngineTypeList(string description)
        {
            if (EngineTypeList != null && EngineTypeList.Any() && !_skipOnSelectedChanged)
            {
                var filterItem = EngineTypeList.FirstOrDefault(x => Equals(x.Description, "All"));

                if (filterItem != null && filterItem.IsSelected && Equals(description, "All"))
                {
                    _skipOnSelectedChanged = true;
                    EngineTypeList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;

                    EngineTypeList.SelectedItemCount = EngineTypeList.Count() - 1;
                }

                if (filterItem != null && !filterItem.IsSelected && Equals(description, "All"))
                {
                    _skipOnSelectedChanged = true;
                    EngineTypeList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;

                    EngineTypeList.SelectedItemCount = 0;
                }
                else if (!Equals(description, "All"))
                {
                    var items = EngineTypeList.Where(x => !Equals(x.Description, "All")).ToList();
                    _skipOnSelectedChanged = true;
                    filterItem.IsSelected = items.Any() && items.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;

                    EngineTypeList.SelectedItemCount = filterItem.IsSelected ? EngineTypeList.Count() - 1 : EngineTypeList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();

            }
        }

        /// <summary>
        /// Loads promotion statuses. Unlike the other lists, items start ticked according to each
        /// status's IsDefaultSelectedFilter.
        /// </summary>
        private async Task GetPromotionStatusList(CancellationToken token)
        {
            List<CrewPromotionStatusResponse> promotionStatusList = null;
            AddIsBusy();
            try
            {
                promotionStatusList = await VMService.DataService.SSCrewingAPI.GetCrewPromotionStatusList(true, null, token);
            }
            catch (OperationCanceledException) { /* ignore */ }
            finally
            {
                RemoveIsBusy();
            }

            if (PromotionStatusList != null && PromotionStatusList.Any())
            {
                PromotionStatusList.Clear();
            }

            if (promotionStatusList != null && promotionStatusList.Any())
            {
                PromotionStatusList = new SpecialisedObservableCollection<SearchableDropDownItem>();
                // Add ALL option
                PromotionStatusList.Add(new SearchableDropDownItem(() => SetPromotionStatus("All")) { Identifier = "All", Description = "All", LongDescription = "All" });

                // StatusId is turned into a string so it fits the string Identifier that
                // GetSelectedStatusList collects.
                PromotionStatusList.AddRange(promotionStatusList.Select(x => new SearchableDropDownItem(() => { SetPromotionStatus(x.StatusId.ToString()); }) { Identifier = x.StatusId.ToString(), Description = x.StatusDescription, LongDescription = x.StatusDescription, IsSelected = x.IsDefaultSelectedFilter }).ToList());
            }
            // Because some items may start ticked, this pass matters. With 2 of 5 statuses marked
            // as default, "All" stays unticked and the count is 2. With all 5 marked, "All" is
            // ticked and the count is 5.
            SetPromotionStatus(null);
        }

        /// <summary>
        /// Same "All" and count logic as the other handlers, applied to PromotionStatusList.
        /// </summary>
        private void SetPromotionStatus(string description)
        {
            if (PromotionStatusList != null && PromotionStatusList.Any() && !_skipOnSelectedChanged)
            {
                var filterItem = PromotionStatusList.FirstOrDefault(x => Equals(x.Description, "All"));

                if (filterItem != null && filterItem.IsSelected && Equals(description, "All"))
                {
                    _skipOnSelectedChanged = true;
                    PromotionStatusList.ToList().ForEach(x => x.IsSelected = true);
                    _skipOnSelectedChanged = false;

                    PromotionStatusList.SelectedItemCount = PromotionStatusList.Count() - 1;
                }

                if (filterItem != null && !filterItem.IsSelected && Equals(description, "All"))
                {
                    _skipOnSelectedChanged = true;
                    PromotionStatusList.ToList().ForEach(x => x.IsSelected = false);
                    _skipOnSelectedChanged = false;

                    PromotionStatusList.SelectedItemCount = 0;
                }
                else if (!Equals(description, "All"))
                {
                    var items = PromotionStatusList.Where(x => !Equals(x.Description, "All")).ToList();
                    _skipOnSelectedChanged = true;
                    filterItem.IsSelected = items.Any() && items.All(x => x.IsSelected);
                    _skipOnSelectedChanged = false;

                    PromotionStatusList.SelectedItemCount = filterItem.IsSelected ? PromotionStatusList.Count() - 1 : PromotionStatusList.Count(x => x.IsSelected);
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Opens the rank filter dialog with the current ranks and UpdateRankTypeIdFilter as its
        /// callback. This does nothing after Cleanup, which sets RankList to null.
        /// </summary>
        private void GetSelectedRanks()
        {
            if (RankList != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddCrewRankGroupFilterDialogView(NavigationContext, RankList, UpdateRankTypeIdFilter, null, false);
            }
        }

        /// <summary>
        /// Replaces RankList with the dialog's collection. A null or empty result leaves the
        /// previous ranks in place, so only Clear empties them.
        /// </summary>
        public void UpdateRankTypeIdFilter(SpecialisedObservableCollection<string> selectedRank)
        {
            if (selectedRank != null && selectedRank.Any())
            {
                RankList = selectedRank;
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Search is enabled as soon as any dropdown has a ticked item, counting a ticked "All"
        /// entry, or at least one rank is chosen.
        /// </summary>
        private bool CanSearch()
        {
            return (PlanningCellList != null && PlanningCellList.Any(x => x.IsSelected)) || (RankCategoryList != null && RankCategoryList.Any(x => x.IsSelected)) || (VesselTypeList != null && VesselTypeList.Any(x => x.IsSelected)) ||
                (EngineTypeList != null && EngineTypeList.Any(x => x.IsSelected)) || (PromotionStatusList != null && PromotionStatusList.Any(x => x.IsSelected)) || (RankList != null && RankList.Any());
        }

        /// <summary>
        /// Builds a new request from the current filters and reloads the results.
        /// </summary>
        private void Search()
        {
            // Runs before the guard, so the visibility flag is updated even when the search itself
            // is skipped.
            IsCrewExcludedVisible = IsCrewExcluded;
            // The search is skipped while the navigation context reports unsaved changes or before
            // Initialise has created the results view model.
            if (NavigationContext != null && NavigationContext.IsDirty == false && CrewPromotionList != null)
            {
                CrewPromotionList.SelectedItem = null;
                // A fresh request each time, so no filter from an earlier search can carry over.
                CrewPromotionList.PromotionRequest = new CrewPromotionSearchRequest();
                CrewPromotionList.PromotionRequest.PlanningCellIds = GetSelectedPlanningCellId();
                CrewPromotionList.PromotionRequest.RankCategoryIds = GetSelectedRankCategoryId();
                // ToList copies the ranks into a new list for the request. An empty selection is
                // sent as null, like the other filters.
                CrewPromotionList.PromotionRequest.RankIds = RankList != null && RankList.Any() ? RankList.ToList() : null;
                CrewPromotionList.PromotionRequest.VesselTypeIds = GetSelectedVesselTypeId();
                CrewPromotionList.PromotionRequest.EngineTypeIds = GetSelectedEngineTypeId();
                CrewPromotionList.PromotionRequest.PromotionStatusIds = GetSelectedStatusList();
                CrewPromotionList.PromotionRequest.FetchExcludedCrew = IsCrewExcluded;
                // Attachments shown for the previous selection are cleared before the results
                // reload.
                if (CrewPromotionList.DetailsView != null && CrewPromotionList.DetailsView.PromotionsAttachment != null && CrewPromotionList.DetailsView.PromotionsAttachment.Items != null && CrewPromotionList.DetailsView.PromotionsAttachment.Items.Any())
                {
                    CrewPromotionList.DetailsView.PromotionsAttachment.Items.Clear();
                }
                CrewPromotionList.Refresh();
            }
        }

        /// <summary>
        /// Returns null when nothing is ticked, otherwise the ticked identifiers. When "All" is
        /// ticked its own identifier, here "All Planning Cell", is included with the cell ids. The
        /// four helpers below work the same way for their lists.
        /// </summary>
        private List<string> GetSelectedPlanningCellId()
        {
            return PlanningCellList == null || PlanningCellList.All(x => !x.IsSelected) ? null : PlanningCellList.Where(x => x.IsSelected)
                .Select(x => x.Identifier)
                .ToList();
        }

        private List<string> GetSelectedRankCategoryId()
        {
            return RankCategoryList == null || RankCategoryList.All(x => !x.IsSelected) ? null : RankCategoryList.Where(x => x.IsSelected)
                .Select(x => x.Identifier)
                .ToList();
        }

        private List<string> GetSelectedVesselTypeId()
        {
            return VesselTypeList == null || VesselTypeList.All(x => !x.IsSelected) ? null : VesselTypeList.Where(x => x.IsSelected)
                .Select(x => x.Identifier)
                .ToList();
        }

        private List<string> GetSelectedEngineTypeId()
        {
            return EngineTypeList == null || EngineTypeList.All(x => !x.IsSelected) ? null : EngineTypeList.Where(x => x.IsSelected)
                .Select(x => x.Identifier)
                .ToList();
        }

        private List<string> GetSelectedStatusList()
        {
            return PromotionStatusList == null || PromotionStatusList.All(x => !x.IsSelected) ? null : PromotionStatusList.Where(x => x.IsSelected)
                .Select(x => x.Identifier)
                .ToList();
        }

        /// <summary>
        /// Resets the results, the rank selection, every dropdown's ticks and counts, and the
        /// exclusion flags, then refreshes the command states.
        /// </summary>
        private void Clear()
        {
            if (CrewPromotionList != null && CrewPromotionList.Any())
            {
                if (CrewPromotionList.DetailsView != null && CrewPromotionList.DetailsView.PromotionsAttachment != null && CrewPromotionList.DetailsView.PromotionsAttachment.Items != null && CrewPromotionList.DetailsView.PromotionsAttachment.Items.Any())
                {
                    CrewPromotionList.DetailsView.PromotionsAttachment.Items.Clear();
                }
                CrewPromotionList.Clear();
            }
            if (RankList != null && RankList.Any())
            {
                RankList.Clear();
                RankList.SelectedItemCount = 0;
            }
            if (PlanningCellList != null && PlanningCellList.Any())
            {
                // ForEach here is the enumerable extension from the ObjectBuilder2 namespace;
                // PromotionStatusList below gets the same effect through List.ForEach after
                // ToList.
                PlanningCellList.ForEach(x => x.IsSelected = false);
                // Counts are reset by hand because the handlers are not called directly here.
                PlanningCellList.SelectedItemCount = 0;
            }
            if (RankCategoryList != null && RankCategoryList.Any())
            {
                RankCategoryList.ForEach(x => x.IsSelected = false);
                RankCategoryList.SelectedItemCount = 0;
            }
            if (VesselTypeList != null && VesselTypeList.Any())
            {
                VesselTypeList.ForEach(x => x.IsSelected = false);
                VesselTypeList.SelectedItemCount = 0;
            }
            if (EngineTypeList != null && EngineTypeList.Any())
            {
                EngineTypeList.ForEach(x => x.IsSelected = false);
                EngineTypeList.SelectedItemCount = 0;
            }
            if (PromotionStatusList != null && PromotionStatusList.Any())
            {
                PromotionStatusList.ToList().ForEach(x => x.IsSelected = false);
                PromotionStatusList.SelectedItemCount = 0;
            }

            IsCrewExcluded = false;
            IsCrewExcludedVisible = false;

            // With the selection removed, the grid's edit, memo and audit commands are told to
            // re-check whether they can run.
            CrewPromotionList.SelectedItem = null;
            CrewPromotionList.EditCommand.RaiseCanExecuteChanged();
            CrewPromotionList.AddMemoCommand.RaiseCanExecuteChanged();
            CrewPromotionList.ShowAuditLogsCommand.RaiseCanExecuteChanged();
            RaiseCommandChanges();
        }

        #endregion private methods

        #region base method

        protected override void Initialise()
        {
            // The timestamp runs down to milliseconds, so export names made in the same session
            // differ.
            ExportFileName = "Crew_Promotion_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff");
            CrewPromotionList = new CrewPromotionCollectionViewModel(NavigationContext, true, true);
            // Called right after construction so the results view model has its crew actions
            // before any search.
            CrewPromotionList.CreateCrewActions();
            // An empty rank collection lets CanSearch, Search and the rank dialog use RankList
            // before any rank is picked.
            RankList = new SpecialisedObservableCollection<string>();
            RankAtHODMessage = "Crew is HOD rank. No Next Rank.";
        }

        /// <summary>
        /// Reloads all five dropdowns. The current token is released and a new one obtained first,
        /// and all five loaders share that new token.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            // The loaders run concurrently. Each one catches its own cancellation, so WhenAll
            // completes normally when cancelled, but any other failure faults it.
            await Task.WhenAll(new Task[] {
                GetPlanningCellsList(token),
                GetRankCategoryList(token), GetVesselTypeList(token),
                GetEngineTypeList(token), GetPromotionStatusList(token)
            });
        }

        /// <summary>
        /// Only commands whose getters have already run exist, so only those are notified. Null
        /// fields are skipped.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }
            if (_selectRankCommand != null)
            {
                _selectRankCommand.RaiseCanExecuteChanged();
            }
            if (_clearCommand != null)
            {
                _clearCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Drops the cached commands so later reads of the getters would create new ones, then
        /// cleans up and releases every collection.
        /// </summary>
        public override void Cleanup()
        {
            _clearCommand = null;
            _searchCommand = null;
            _selectRankCommand = null;

            if (CrewPromotionList != null)
            {
                CrewPromotionList.Cleanup();
                CrewPromotionList = null;
            }
            if (PlanningCellList != null)
            {
                PlanningCellList.Cleanup();
                PlanningCellList = null;
            }
            if (RankCategoryList != null)
            {
                RankCategoryList.Cleanup();
                RankCategoryList = null;
            }
            if (RankList != null)
            {
                RankList.Cleanup();
                RankList = null;
            }
            if (VesselTypeList != null)
            {
                VesselTypeList.Cleanup();
                VesselTypeList = null;
            }
            if (EngineTypeList != null)
            {
                EngineTypeList.Cleanup();
                EngineTypeList = null;
            }
            if (PromotionStatusList != null)
            {
                PromotionStatusList.Cleanup();
                PromotionStatusList = null;
            }
            // Base cleanup runs last, after this class's own collections are released.
            base.Cleanup();
        }

        #endregion base method
    }
}
