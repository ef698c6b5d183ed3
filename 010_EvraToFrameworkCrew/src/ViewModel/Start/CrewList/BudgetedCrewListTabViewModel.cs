/*
 * Shows a vessel's budgeted crew list in a tab, with multi-select filters for department and rank
 * category. Refresh takes the chosen vessel from the hierarchy and replaces the row collection.
 * GetData then loads departments, rank categories and modules concurrently, and its callback
 * pushes the selected filter ids into the collection and refreshes it. When the vessel is
 * commercial, the filters are pre-selected from the gantt-view user preferences, and Search writes
 * the current selection back to Preferences.json. The flag _skipOnSelectedChanged is shared by
 * both selection handlers, and the messenger registration made in the constructor is removed in
 * Cleanup.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    using Module = EvraTo.Framework.Common.Model.SharedAPI.Module;
    public class BudgetedCrewListTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Fields
        private BudgetedCrewListCollectionViewModel _budgetedCrewListCollection;
        private SpecialisedObservableCollection<SearchableDropDownItem> _departmentsList;
        private SpecialisedObservableCollection<SearchableDropDownItem> _rankCategorysList;
        private bool _isShowFilter;
        private int? _vesselBudgetCount;
        private VesselBudgetDetailsForCrewListResponse _vesselBudgetDetails;
        /// <summary>
        /// Null means the modules have not been loaded yet; the budget navigation skips its access
        /// check while it is null.
        /// </summary>
        private List<Module> _moduleList;
        /// <summary>
        /// Recomputed on every Search, as the Preferences.json file inside the crewing
        /// user-preference folder.
        /// </summary>
        private string _cachedPreferenceJsonPath;
        private string _vesselId;
        /// <summary>
        /// Preferences for the current vessel, taken from the hierarchy item in Refresh; used only
        /// to pre-select filter items when the lists are rebuilt.
        /// </summary>
        private GanttViewUserPreferences ganttViewUserPreferences;
        private string _vesselType;
        private UserVesselHierarchyItem _vesselHierarchyItem;
        private RelayCommand _clearCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _navigateOperationBudgetViewCommand;


        public BudgetedCrewListCollectionViewModel BudgetedCrewListCollection
        {
            get
            {
                return _budgetedCrewListCollection;
            }
            set
            {
                Set(() => BudgetedCrewListCollection, ref _budgetedCrewListCollection, value);
            }
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> DepartmentList
        {
            get
            {
                return _departmentsList;
            }
            set
            {
                Set(() => DepartmentList, ref _departmentsList, value);
            }
        }

        public SpecialisedObservableCollection<SearchableDropDownItem> RankCategoryList
        {
            get
            {
                return _rankCategorysList;
            }
            set
            {
                Set(() => RankCategoryList, ref _rankCategorysList, value);
            }
        }

        public bool IsShowFilter
        {
            get
            {
                return _isShowFilter;
            }
            set
            {
                Set(() => IsShowFilter, ref _isShowFilter, value);
            }
        }

        /// <summary>
        /// Null or 0 means the vessel is not in the budget system, and NavigateOperationBudgetView
        /// stops with an alert.
        /// </summary>
        public int? VesselBudgetCount
        {
            get
            {
                return _vesselBudgetCount;
            }
            set
            {
                Set(() => VesselBudgetCount, ref _vesselBudgetCount, value);
            }
        }

        public VesselBudgetDetailsForCrewListResponse VesselBudgetDetails
        {
            get
            {
                return _vesselBudgetDetails;
            }
            set
            {
                Set(() => VesselBudgetDetails, ref _vesselBudgetDetails, value);
            }
        }

        /// <summary>
        /// Shared by both selection handlers; set while they change IsSelected in code, so the
        /// callbacks those changes raise return at once instead of recalculating.
        /// </summary>
        private bool _skipOnSelectedChanged = false;
        #endregion

        /// <summary>
        /// The message registration here is undone in Cleanup with the same token and handler, so a
        /// cleaned-up tab no longer reacts to crew requirement updates.
        /// </summary>
        public BudgetedCrewListTabViewModel(INavigationContext context)
            : base(context, "BUDGETED CREW LIST", false)
        {
            Messenger.Default.Register<CrewRequirementMainViewModel>(this, "RefreshBudgetedListOnCrewRequirementUpdate", UpdateBudgetedCrewList);
        }

        /// <summary>
        /// Parameterless constructor for the designer; it builds one sample row only when
        /// IsInDesignMode is true.
        /// </summary>
        public BudgetedCrewListTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                BudgetedCrewListCollection = new BudgetedCrewListCollectionViewModel();
                BudgetedCrewListCollection.Add(new BudgetedCrewListDetailViewModel()
                {
                    Entity = new BudgetedCrewListDetail()
                    {
                        RankId = "CHEN00000008",
                        RankDescription = "Engine Driver",
                        DepartmentShortCode = "DECNAV",
                        BerthTypeShortCode = "BG",
                        BerthTypeDescription = "Budgeted Only",
                        NationalityId = "USA",
                        SafeManning = true,
                        ValidFrom = System.DateTime.Now
                    },
                    SerialNumber = 1

                });

            }


        }


        /// <summary>
        /// Commands are created lazily on first access; Cleanup sets the fields back to null.
        /// </summary>
        public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(Clear));
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search));


        public RelayCommand NavigateOperationBudgetViewCommand => _navigateOperationBudgetViewCommand ?? (_navigateOperationBudgetViewCommand = new RelayCommand(NavigateOperationBudgetView));

        /// <summary>
        /// Checks run in order: the vessel must have a budget count above zero, the user must have
        /// the Budget module (checked only once the module list is loaded), and the budget details
        /// must carry a non-blank option id; otherwise an alert is shown instead.
        /// </summary>
        private void NavigateOperationBudgetView()
        {
            if (!VesselBudgetCount.HasValue || VesselBudgetCount.Value == 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Failed, "This vessel is not in the budget system. Please check under module \"operational budget\", the vessel accountant can support this.");
                return;
            }

            if (_moduleList != null && (!_moduleList.Any(module => module.ModuleName == "Budget")))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "You do not have access to Budget Module. Kindly contact your administrator");
                return;
            }


            if (VesselBudgetDetails != null && !string.IsNullOrWhiteSpace(VesselBudgetDetails.BudgetOptionId))
            {
                VMService.ModuleNavigationService.Budget.NavigateBudgetOptionDetail(VesselBudgetDetails.BudgetOptionId);

                return;
            }

            VMService.DialogService.AlertOnUI(MessageType.Failed, "This budget cannot be viewed since it is created in ShipSure 1.0");

        }


        #region Methods

        /// <summary>
        /// Modules are fetched once and kept for the life of the tab; a later call returns at once
        /// while _moduleList is non-null.
        /// </summary>
        private async Task GetModulesListAsync(CancellationToken token)
        {
            if (_moduleList == null)
            {
                AddIsBusy();
                try
                {
                    // If this is cancelled, _moduleList stays null, so the next GetData fetches it
                    // again.
                    _moduleList = await VMService.ModuleService.GetModules();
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

        private async Task GetDepartmentsDetailsAsync(CancellationToken token)
        {
            // Starts as an empty list, so a cancelled fetch leaves it empty and the list below is
            // cleared but not rebuilt.
            List<Lookup> departmentListTemp = new List<Lookup>();
            DepartmentFilter filter = new DepartmentFilter()
            {
                IsActive = true,
                IsVessel = true
            };
            AddIsBusy();
            try
            {
                departmentListTemp = await VMService.DataService.SSSharedAPI.GetDepartmentList(filter, true, token);
            }
            catch (OperationCanceledException)
            {
                // this is expected, just swallow it
            }
            finally
            {
                RemoveIsBusy();
            }
            // The previous list is reset before being replaced; when the fetch returns nothing,
            // DepartmentList stays as that reset instance.
            if ((DepartmentList != null) && (DepartmentList.Any()))
            {
                DepartmentList.Reset();
            }
            if ((departmentListTemp != null) && (departmentListTemp.Any()))
            {
                // The first entry is a synthetic All item whose Identifier and Description are the
                // same literal that OnDepartmentSelectionChanged matches by Description.
                DepartmentList = new SpecialisedObservableCollection<SearchableDropDownItem>
                {
                    new SearchableDropDownItem(() => OnDepartmentSelectionChanged("All Department"))
                    {
                        Identifier = "All Department",
                        Description = "All Department",
                        LongDescription = "All Department"
                    }
                };
                // since this list will not be refresheable as we have already configured another observablecollection inside it and used it in createtag
                // we added the new item not by DepartmentList.Add but by configuring the observableCollection with them
                DepartmentList.AddRange((from x in departmentListTemp
                                         select
                                                 new SearchableDropDownItem(() => OnDepartmentSelectionChanged(x.Identifier))
                                                 {
                                                     // Each item's callback passes its own identifier,
                                                     // and the handler only checks whether it equals the
                                                     // All literal.
                                                     Identifier = x.Identifier,
                                                     Description = x.Description,
                                                 }).ToList());
                // Pre-selection is applied only when filters are shown, so IsShowFilter must be
                // set before GetData runs, as Refresh does.
                if (IsShowFilter)
                {
                    // Saved departments win; when neither departments nor rank categories were
                    // ever saved (both null), Deck Navigation is selected by default; a saved
                    // empty list selects nothing.
                    if (ganttViewUserPreferences != null
                       && ganttViewUserPreferences.SelectedDepartment != null && ganttViewUserPreferences.SelectedDepartment.Any())
                    {
                        DepartmentList.Where(x => ganttViewUserPreferences.SelectedDepartment.Contains(x.Identifier)).ToList().ForEach((x) => { x.IsSelected = true; });
                    }
                    else if (ganttViewUserPreferences != null
                        && ganttViewUserPreferences.SelectedDepartment == null && ganttViewUserPreferences.SelectedRankCategory == null)
                    {
                        DepartmentList.Where(x => x.Identifier == EnumsHelper.GetKeyValue(CrewExperienceMatrixDepartment.DeckNavigation)).ToList().ForEach((x) => { x.IsSelected = true; });
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the All item and the count in step with the individual rank categories; it is
        /// called through the callback given to each item and does nothing while
        /// _skipOnSelectedChanged is set.
        /// </summary>
        private void OnRankCategorySelectionChanged(string description)
        {
            if (RankCategoryList != null && RankCategoryList.Any() && !_skipOnSelectedChanged)
            {
                SearchableDropDownItem allItem = RankCategoryList.FirstOrDefault(x => Equals(x.Description, "All Rank Category"));
                // selection changed was from all rank categogry
                if (allItem != null && allItem.IsSelected && Equals(description, "All Rank Category")) // this means all item is selected then just mark all rank categories as selected and skip any further operation as we have done all here
                {
                    _skipOnSelectedChanged = true;
                    RankCategoryList.ToList().ForEach((x) => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    // The count leaves out the All item; for example, with 5 categories plus All
                    // (6 items), it becomes 5.
                    RankCategoryList.SelectedItemCount = RankCategoryList.Count() - 1;
                }
                else if (allItem != null && !allItem.IsSelected && Equals(description, "All Rank Category"))
                {
                    _skipOnSelectedChanged = true;
                    RankCategoryList.ToList().ForEach((x) => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    RankCategoryList.SelectedItemCount = 0;
                }
                else if (!Equals(description, "All Rank Category")) // this means selection changed was not from all rank category
                {
                    List<SearchableDropDownItem> otherThanAllItem = RankCategoryList.Where(x => !Equals(x.Description, "All Rank Category")).ToList();
                    _skipOnSelectedChanged = true; // skipping the selected changeded as we are doing selection in code below which will trigger selection changed for all rank category
                    // All ends up selected only when at least one other item exists and every one
                    // of them is selected; for example, with 2 of 3 categories selected it is
                    // cleared and the count becomes 2, and with 3 of 3 it is set and the count is
                    // 4 - 1 = 3.
                    allItem.IsSelected = ((otherThanAllItem != null && otherThanAllItem.Any()) == false) ? false : (otherThanAllItem.Any() && otherThanAllItem.All(x => x.IsSelected) ? true : false);
                    _skipOnSelectedChanged = false;
                    RankCategoryList.SelectedItemCount = allItem.IsSelected ? RankCategoryList.Count() - 1 : RankCategoryList.Count(x => x.IsSelected);
                }
            }
        }

        /// <summary>
        /// Same logic as OnRankCategorySelectionChanged, applied to the department list and its All
        /// Department item.
        /// </summary>
        private void OnDepartmentSelectionChanged(string description)
        {
            if (DepartmentList != null && DepartmentList.Any() && !_skipOnSelectedChanged)
            {
                SearchableDropDownItem allItem = DepartmentList.FirstOrDefault(x => Equals(x.Description, "All Department"));
                // selection changed was from all department
                if (allItem != null && allItem.IsSelected && Equals(description, "All Department")) // this means all item is selected then just mark all department as selected and skip any further operation as we have done all here
                {
                    _skipOnSelectedChanged = true;
                    DepartmentList.ToList().ForEach((x) => x.IsSelected = true);
                    _skipOnSelectedChanged = false;
                    DepartmentList.SelectedItemCount = DepartmentList.Count() - 1;
                }
                else if (allItem != null && !allItem.IsSelected && Equals(description, "All Department"))
                {
                    _skipOnSelectedChanged = true;
                    DepartmentList.ToList().ForEach((x) => x.IsSelected = false);
                    _skipOnSelectedChanged = false;
                    DepartmentList.SelectedItemCount = 0;
                }
                else if (!Equals(description, "All Department")) // this means selection changed was not from alldepartment
                {
                    List<SearchableDropDownItem> otherThanAllItem = DepartmentList.Where(x => !Equals(x.Description, "All Department")).ToList();
                    _skipOnSelectedChanged = true; // skipping the selected changeded as we are doing selection in code below which will trigger selection changed for all department
                    allItem.IsSelected = ((otherThanAllItem != null && otherThanAllItem.Any()) == false) ? false : (otherThanAllItem.Any() && otherThanAllItem.All(x => x.IsSelected) ? true : false);
                    _skipOnSelectedChanged = false;
                    // For example, with 4 departments of which 4 are selected, All is set and the
                    // count is 5 - 1 = 4; with 1 selected, the count is 1.
                    DepartmentList.SelectedItemCount = allItem.IsSelected ? DepartmentList.Count() - 1 : DepartmentList.Count(x => x.IsSelected);
                }
            }
        }

        /// <summary>
        /// Loads rank categories and rebuilds RankCategoryList in the same way as the department
        /// loader, including its behaviour on cancellation and on an empty result.
        /// </summary>
        private async Task GetRankCategorysDetailsAsync(CancellationToken token)
        {
            List<Lookup> categoryListTemp = new List<Lookup>();
            AddIsBusy();
            try
            {
                categoryListTemp = await VMService.DataService.CrewingDataserviceAPI.GetRankCategory(token);
            }
            catch (OperationCanceledException)
            {
                // this is expected, just swallow it
            }
            finally
            {
                RemoveIsBusy();
            }
            if ((RankCategoryList != null) && (RankCategoryList.Any()))
            {
                RankCategoryList.Reset();
            }
            if ((categoryListTemp != null) && (categoryListTemp.Any()))
            {
                RankCategoryList = new SpecialisedObservableCollection<SearchableDropDownItem>
                {
                    new SearchableDropDownItem(() => OnRankCategorySelectionChanged("All Rank Category"))
                    {
                        Identifier = "All Rank Category",
                        Description = "All Rank Category",
                        LongDescription = "All Rank Category"
                    }
                };
                // since this list will not be refresheable as we have already configured another observablecollection inside it and used it in createtag
                // we added the new item not by RankCategoryList.Add but by configuring the observableCollection with them
                RankCategoryList.AddRange((from x in categoryListTemp
                                           select
                                                   new SearchableDropDownItem(() => OnRankCategorySelectionChanged(x.Identifier))
                                                   {
                                                       Identifier = x.Identifier,
                                                       Description = x.Description,

                                                   }).ToList());
                // Saved rank categories win; when nothing was ever saved for either filter, Senior
                // Officers is selected by default.
                if (IsShowFilter)
                {
                    if (ganttViewUserPreferences != null
                       && ganttViewUserPreferences.SelectedRankCategory != null && ganttViewUserPreferences.SelectedRankCategory.Any())
                    {
                        RankCategoryList.Where(x => ganttViewUserPreferences.SelectedRankCategory.Contains(x.Identifier)).ToList().ForEach((x) => { x.IsSelected = true; });
                    }
                    else if (ganttViewUserPreferences != null
                        && ganttViewUserPreferences.SelectedDepartment == null && ganttViewUserPreferences.SelectedRankCategory == null)
                    {
                        RankCategoryList.Where(x => x.Identifier == EnumsHelper.GetKeyValue(RankCategoryType.SeniorOfficers)).ToList().ForEach((x) => { x.IsSelected = true; });
                    }
                }
            }

        }

        /// <summary>
        /// Deselects every item in both filters, pushes the now-empty id lists into the collection
        /// and reloads it; unlike Search, it does not write the preferences file.
        /// </summary>
        public void Clear()
        {
            if (DepartmentList != null && DepartmentList.Any(x => x.IsSelected))
            {
                DepartmentList.ForEach((x) => x.IsSelected = false);
            }
            if (RankCategoryList != null && RankCategoryList.Any())
            {
                RankCategoryList.ToList().ForEach((x) => x.IsSelected = false);
                // This recount gives 0, since every item was just deselected.
                RankCategoryList.SelectedItemCount = RankCategoryList.Where(x => x.IsSelected).Count();
            }

            if (BudgetedCrewListCollection != null)
            {
                UpdateSelectedRankCategoryListInCollection();
                UpdateSelectedDepartmentListInCollection();
                BudgetedCrewListCollection.Refresh();
            }
        }

        public void Search()
        {
            // Blocks the search only for commercial vessels with nothing selected in either list;
            // other vessel types may search with no filter at all.
            if (DepartmentList != null && !DepartmentList.Any(x => x.IsSelected) && RankCategoryList != null && !RankCategoryList.Any(x => x.IsSelected) && _vesselType == EnumsHelper.GetDescription(VesselGenGroupType.Commercial))
            {
                VMService.DialogService.AlertOnUI(MessageType.Failed, "Please select atleast one department or rank category.");
            }
            else
            {
                // The preferences are written before the reload, so the selection is kept even if
                // the reload fails.
                SaveToJSONOnSearch();
                if (BudgetedCrewListCollection != null)
                {
                    UpdateSelectedRankCategoryListInCollection();
                    UpdateSelectedDepartmentListInCollection();
                    BudgetedCrewListCollection.Refresh();
                }
            }
        }

        /// <summary>
        /// Releases the token of any earlier load and creates one new token shared by all three
        /// fetches.
        /// </summary>
        private async Task GetData(Action onCompleted)
        {
            ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();

            // The three fetches run concurrently, and each one swallows its own cancellation, so
            // WhenAll still completes and onCompleted still runs after a cancel.
            await Task.WhenAll(new[]
            {
                    GetDepartmentsDetailsAsync(token),
                    GetRankCategorysDetailsAsync(token),
                    GetModulesListAsync(token)
                });

            // Runs only after all three lists are loaded, so the collection is refreshed with
            // final selections.
            if (onCompleted != null)
            {
                onCompleted();
            }

        }

        private void UpdateSelectedRankCategoryListInCollection()
        {
            if (BudgetedCrewListCollection != null)
            {
                // When the All item is selected, its literal Identifier is included in the id list
                // alongside the real ones.
                BudgetedCrewListCollection.SelectedRankCategoryIds = RankCategoryList.Where(x => x.IsSelected).Select(x => x.Identifier).ToList();
            }
        }

        private void UpdateSelectedDepartmentListInCollection()
        {
            if (BudgetedCrewListCollection != null)
            {
                BudgetedCrewListCollection.SelectedDepartmentIds = DepartmentList.Where(x => x.IsSelected).Select(x => x.Identifier).ToList();
            }
        }

        /// <summary>
        /// Updates only an existing entry for the current vessel in the JSON list; if the file is
        /// missing or has no entry with this VesselId, nothing is written.
        /// </summary>
        private void SaveToJSONOnSearch()
        {
            try
            {
                _cachedPreferenceJsonPath = Path.Combine(SharedFunctions.GetCrewingUserPreferences(), "Preferences.json");
                List<GanttViewUserPreferences> ganttViewUserPreferencesList = new List<GanttViewUserPreferences>();
                if (File.Exists(_cachedPreferenceJsonPath))
                {
                    var json = File.ReadAllText(_cachedPreferenceJsonPath);
                    ganttViewUserPreferencesList = JsonConvert.DeserializeObject<List<GanttViewUserPreferences>>(json);
                    var currentVesselPref = ganttViewUserPreferencesList.Where(x => x.VesselId == _vesselId).Select(y => y).FirstOrDefault();
                    if (currentVesselPref != null)
                    {
                        currentVesselPref.SelectedDepartment = DepartmentList.Where(x => x.IsSelected).Select(x => x.Identifier).ToList();
                        currentVesselPref.SelectedRankCategory = RankCategoryList.Where(x => x.IsSelected).Select(x => x.Identifier).ToList();
                        // FindIndex finds the same first match that FirstOrDefault returned, so
                        // the entry keeps its position in the file.
                        ganttViewUserPreferencesList[ganttViewUserPreferencesList.FindIndex(x => x.VesselId == _vesselId)] = currentVesselPref;
                        var newJsonString = JsonConvert.SerializeObject(ganttViewUserPreferencesList);
                        File.WriteAllText(_cachedPreferenceJsonPath, newJsonString);
                    }
                }

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// to update isrelieverNotrequire flag when crew requirement is updated from crew requirement screen
        /// </summary>
        private void UpdateBudgetedCrewList(CrewRequirementMainViewModel selectedBerth)
        {
            // Finds the row whose SvlId matches the updated berth. A reliever is marked not
            // required unless the berth status is VacantBerth or Standby; for example, Standby
            // gives IsRelieverNotRequired false and CanUserMarkRelieverNotRequired true.
            if (BudgetedCrewListCollection != null)
            {
                var berthViewModel = BudgetedCrewListCollection.FirstOrDefault(x => x.SvlId == selectedBerth.BerthId);
                List<string> allowedMarkAsNotRequiredStatusList = new List<string>
                {
                    EnumsHelper.GetKeyValue(RecruitmentStatus.VacantBerth),
                    EnumsHelper.GetKeyValue(RecruitmentStatus.Standby)
                };
                if (berthViewModel != null && selectedBerth != null)
                {
                    berthViewModel.IsRelieverNotRequired = !allowedMarkAsNotRequiredStatusList.Any(x => x == selectedBerth.StatusId.ToString());
                    berthViewModel.CanUserMarkRelieverNotRequired = !berthViewModel.IsRelieverNotRequired;
                }
            }
        }

        /// <summary>
        /// to refresh the budgeted crewlist item withuot opoening the gantt window 
        /// </summary>
        public void EntityUpdated(EntityChangedMessage<List<BudgetedCrewListDetailViewModel>> message)
        {
            if (message != null && message.Entity != null && BudgetedCrewListCollection != null)
            {
                // Refreshes only the rows whose SvlIds appear in the message; the returned task is
                // not awaited.
                var refreshTask = BudgetedCrewListCollection.MultiRowRefreshAsync(message.Entity.Select(x => x.Entity.SvlId).ToList());
            }
        }


        private void SetViewModel()
        {
            if (_vesselHierarchyItem != null)
            {
                // Records this tab's type name as the selected tab on the hierarchy item before
                // passing the item on, together with the context ID, to VChatNavigationUrlSetter.
                _vesselHierarchyItem.SelectedTabViewModel = GetType().Name;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, _vesselHierarchyItem);


            }
        }


        /// <summary>
        /// Rebuilds the tab for a newly chosen vessel: it disposes of the old collection, reads the
        /// vessel id, type and preferences, creates a new collection, and starts the filter load.
        /// </summary>
        public override void Refresh(UserVesselHierarchyItem parameter)
        {
            //default value for hide & show filter
            IsShowFilter = false;

            // A null parameter leaves the filters hidden and keeps the previous collection and
            // vessel.
            if (parameter == null)
            {
                return;
            }
            _vesselHierarchyItem = parameter;
            SetViewModel();

            if (BudgetedCrewListCollection != null)
            {
                BudgetedCrewListCollection.Cleanup();
                BudgetedCrewListCollection = null;
            }
            // A missing Entity leaves both id and type null, so the filters stay hidden and the
            // collection is created with a null vessel id.
            _vesselId = parameter.Entity != null ? parameter.Entity.Identifier : null;
            _vesselType = parameter.Entity != null ? parameter.Entity.VesselGenType : null;


            // INVOKE BEFORE THE FIRST USE OF IT-I.E. BEFORE GANTT VIEW TIME OR IN THIS CASE OF CREWLIST LOAD
            if (parameter.UpdateGanttViewUserPreferences != null)
            {
                parameter.UpdateGanttViewUserPreferences();
            }
            ganttViewUserPreferences = parameter.GanttViewUserPreferences; // since this is copy by value(a class value is copied by reference, copyby value means the reference of original class is copied into the variable) this must be after update

            // Filters are shown only for commercial vessels, matched by the enum description; this
            // must happen before GetData, whose loaders pre-select only when IsShowFilter is true.
            if (parameter != null && parameter.Entity != null && parameter.Entity.VesselGenType == EnumsHelper.GetDescription(VesselGenGroupType.Commercial))
            {
                IsShowFilter = true;
            }
            // A new collection is created per vessel and is refreshed only after GetData
            // completes.
            BudgetedCrewListCollection = new BudgetedCrewListCollectionViewModel(NavigationContext, _vesselId)
            {
                IsOptimiserEnabledVessel = parameter.IsOptimiserEnable,
                VesselOwnerId = parameter.VesselOwnerId,
                VesselOwnerName = parameter.VesselOwnerName
            };
            VesselBudgetCount = parameter.VesselBudgetCount;
            VesselBudgetDetails = parameter.VesselBudgetDetails;


            // The load task is not awaited, so Refresh returns at once and the collection is
            // refreshed later from the callback.
            var refreshLoadTask = GetData(() =>
            {
                UpdateSelectedRankCategoryListInCollection();
                UpdateSelectedDepartmentListInCollection();
                if (BudgetedCrewListCollection != null)
                {
                    BudgetedCrewListCollection.Refresh();
                }
            });
        }

        /// <summary>
        /// Starts both filters as empty lists, so Search, Clear and the handlers see non-null
        /// collections before the first load.
        /// </summary>
        public override void Initialise()
        {
            DepartmentList = new SpecialisedObservableCollection<SearchableDropDownItem>(NavigationContext);
            RankCategoryList = new SpecialisedObservableCollection<SearchableDropDownItem>(NavigationContext);
        }
        #endregion


        #region Overrides


        protected override void OnSelected()
        {
            base.OnSelected();
            // Re-applies this tab's navigation state to the hierarchy item each time the tab is
            // selected.
            SetViewModel();
        }

        /// <summary>
        /// Undoes the constructor's message registration, cleans up and drops the collection,
        /// filter lists and hierarchy item, and nulls the commands and preferences.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<CrewRequirementMainViewModel>(this, "RefreshBudgetedListOnCrewRequirementUpdate", UpdateBudgetedCrewList);

            if (BudgetedCrewListCollection != null)
            {
                BudgetedCrewListCollection.Cleanup();
                BudgetedCrewListCollection = null;
            }
            if (_departmentsList != null)
            {
                _departmentsList.Cleanup();
                _departmentsList = null;
            }
            if (_rankCategorysList != null)
            {
                _rankCategorysList.Cleanup();
                _rankCategorysList = null;
            }
            if (VesselBudgetDetails != null)
            {
                VesselBudgetDetails = null;
            }
            if (_vesselHierarchyItem != null)
            {
                _vesselHierarchyItem.Cleanup();
                _vesselHierarchyItem = null;
            }
            _searchCommand = null;
            _clearCommand = null;
            ganttViewUserPreferences = null;
            _navigateOperationBudgetViewCommand = null;
            if (_moduleList != null)
            {
                // Clearing the module list makes the next GetModulesListAsync fetch it again.
                _moduleList.Clear();
                _moduleList = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
