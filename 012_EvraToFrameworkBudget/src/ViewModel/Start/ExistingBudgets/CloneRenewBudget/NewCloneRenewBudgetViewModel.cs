/*
 * Drives a three-tab WPF dialog (vessel, budget, crew) that creates a new budget option, or clones
 * or renews an existing one. RefreshAsync reads ExistingBudgetParameters, loads the source budget
 * and its account tree through GetBudgetOptionData, wraps the resulting request in SharedObject
 * and builds the tabs, each of which gets SharedObject as its Parameter. Ticking nodes in the
 * account tree goes through SelectionChangeAction, which keeps parent and child selection in step
 * and records added and removed account ids. SaveCommand validates all tabs, rejects duplicate
 * vessel-year budgets and, for clones, a chart mismatch, then fills SharedObject.Entity and posts
 * it.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Threading.Tasks;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using System.Threading;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets.CloneRenewBudget
{
    public class NewCloneRenewBudgetViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// RefreshAsync sets this to true for a Clone action by writing the field directly, so no
        /// change notification is raised. The value reaches the budget tab's constructor and the
        /// general-detail request in GetBudgetOptionData.
        /// </summary>
        private bool _isClone;

        public bool IsClone
        {
            get => _isClone;
            set => Set<bool>(() => IsClone, ref _isClone, value);
        }

        /// <summary>
        /// The three tabs are rebuilt by CreateItems on every refresh; Cleanup detaches the vessel
        /// tab's VesselIdChanged handler before releasing it.
        /// </summary>
        private NewCloneRenewBudgetVesselDetailsViewModel _vesselDetailsTab;
        public NewCloneRenewBudgetVesselDetailsViewModel VesselDetailsTab
        {
            get => _vesselDetailsTab;
            set => Set<NewCloneRenewBudgetVesselDetailsViewModel>(() => VesselDetailsTab, ref _vesselDetailsTab, value);
        }
        private NewCloneRenewBudgetBudgetDetailsViewModel _budgetDetailsTab;
        public NewCloneRenewBudgetBudgetDetailsViewModel BudgetDetailsTab
        {
            get => _budgetDetailsTab;
            set => Set<NewCloneRenewBudgetBudgetDetailsViewModel>(() => BudgetDetailsTab, ref _budgetDetailsTab, value);
        }
        private NewCloneRenewBudgetCrewDetailsViewModel _crewDetailsTab;
        public NewCloneRenewBudgetCrewDetailsViewModel CrewDetailsTab
        {
            get => _crewDetailsTab;
            set => Set<NewCloneRenewBudgetCrewDetailsViewModel>(() => CrewDetailsTab, ref _crewDetailsTab, value);
        }

        /// <summary>
        /// Holds the three tabs in the fixed order vessel, budget, crew; the first one is left
        /// selected after CreateItems.
        /// </summary>
        private TabCollectionViewModel _items;
        public TabCollectionViewModel Items
        {
            get => _items;
            set => Set<TabCollectionViewModel>(() => Items, ref _items, value);
        }

        /// <summary>
        /// The request under edit. All tabs share it through their Parameter, and RefreshAsync
        /// replaces it on each call.
        /// </summary>
        private CreateBudgetOptionRequestViewModel _sharedObject;
        public CreateBudgetOptionRequestViewModel SharedObject
        {
            get => _sharedObject;
            set => Set<CreateBudgetOptionRequestViewModel>(() => SharedObject, ref _sharedObject, value);
        }

        /// <summary>
        /// RefreshAsync sets this from the navigation parameter before GetBudgetOptionData runs,
        /// because that method writes its description into the request's Action.
        /// </summary>
        private BudgetActionType _actionType;
        public BudgetActionType ActionType
        {
            get => _actionType;
            set => Set<BudgetActionType>(() => ActionType, ref _actionType, value);
        }
        /// <summary>
        /// Last budget year of the selected vessel, stored by OnVesselIdChanged. A value of 0 means
        /// none is known, which makes the proposed year today's date. The value survives refreshes
        /// and is read again for a Clone.
        /// </summary>
        private int budgetYear = 0;
        /// <summary>
        /// Account tree of the source budget. GetBudgetOptionData fills it from the children of the
        /// first summary node, and CreateItems hands it to the budget tab.
        /// </summary>
        private SpecialisedObservableCollection<BudgetMenuItemWrapperViewModel> _budgetMenuTree;
        public SpecialisedObservableCollection<BudgetMenuItemWrapperViewModel> BudgetMenuTree
        {
            get => _budgetMenuTree;
            set => Set<SpecialisedObservableCollection<BudgetMenuItemWrapperViewModel>>(() => BudgetMenuTree, ref _budgetMenuTree, value);
        }

        /// <summary>
        /// Pending changes to the account selection against the loaded state. SelectedItem and
        /// DeSelectedItem cancel an opposite entry before adding one, so toggling an id on and then
        /// off leaves it in neither list.
        /// </summary>
        List<string> _addedAccountList = new List<string>();
        List<string> _removedAccountList = new List<string>();
        /// <summary>
        /// Guards SelectionChangeAction: while true, a call skips the recalculation, so IsSelected
        /// writes made during a recalculation do not start another one.
        /// </summary>
        private bool _dontTrigger = false;
        /// <summary>
        /// Set while Save runs, so a second command invocation during the awaits returns at once.
        /// </summary>
        private bool _isExcecuting;

        #endregion

        #region Constructor

        /// <summary>
        /// No title or context is passed here; all state is built later by RefreshAsync.
        /// </summary>
        public NewCloneRenewBudgetViewModel() : base("", "", null) { }

        #endregion

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created on first access; Cleanup clears the field, so a later access builds a fresh
            // command.
            get => _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save()));
        }

        #region Private Method

        /// <summary>
        /// Disposes any earlier tab collection before building new tabs, so RefreshAsync can call
        /// it repeatedly. BudgetMenuTree and SharedObject must already be set, since the budget tab
        /// takes the tree at construction and every tab takes SharedObject as its Parameter.
        /// </summary>
        private void CreateItems()
        {
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            VesselDetailsTab = new NewCloneRenewBudgetVesselDetailsViewModel(NavigationContext);
            // Subscribed here and detached in Cleanup. The handler proposes a budget year and may
            // reload the crew tab.
            VesselDetailsTab.VesselIdChanged += OnVesselIdChanged;
            BudgetDetailsTab = new NewCloneRenewBudgetBudgetDetailsViewModel(NavigationContext,BudgetMenuTree,_isClone);
            CrewDetailsTab = new NewCloneRenewBudgetCrewDetailsViewModel(NavigationContext);

            Items = new TabCollectionViewModel(NavigationContext, true, new TabItemViewModel[]
                {
                    _vesselDetailsTab,
                    _budgetDetailsTab,
                    _crewDetailsTab,
                });

            if (Items != null && Items.Any())
            {
                // Each tab is selected and then deselected once, so whatever runs on selection
                // happens for all of them; afterwards only the first tab stays selected.
                foreach (TabItemViewModel item in Items)
                {
                    item.Parameter = SharedObject;
                    item.IsSelected = true;
                    item.IsSelected = false;
                }
                Items.First().IsSelected = true;
            }
        }

        /// <summary>
        /// Get budget option data.
        /// </summary>
        /// <param name="budgetOptionId"></param>
        /// <returns></returns>
        public async Task<CreateBudgetOptionRequest> GetBudgetOptionData(string budgetOptionId)
        {
            // Returns null when the fetch is cancelled or yields no detail. In that case the tree
            // is still created and walked, but it stays empty. Old tree nodes are cleaned up
            // first, so a reload starts fresh.
            CreateBudgetOptionRequest budgetOptionData = null;
            BudgetOptionGeneralDetail budgetOptionDetail = null;
            if (BudgetMenuTree != null && BudgetMenuTree.Any())
            {
                BudgetMenuTree.CleanupItems();
                BudgetMenuTree.Clear();
            }


            // The busy count is taken before the call and released in finally. A cancellation is
            // swallowed and any other exception propagates, but in both cases the count stays
            // balanced.
            AddIsBusy();
            try
            {
                budgetOptionDetail = await VMService.DataService.AccountsServiceCoreAPI.GetGeneralDetailByBudgetId(
                                                    new GetGeneralDetailByBudgetIdRequest()
                                                    {
                                                        BudgetOptionId = budgetOptionId,IsCloneBudget = _isClone
                                                    },
                                                    GetCurrentCancellationToken()
                                                  );
            }
            catch(OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            

            if (BudgetMenuTree == null)
            {
                BudgetMenuTree = new SpecialisedObservableCollection<BudgetMenuItemWrapperViewModel>(NavigationContext);
            }
           
            if (budgetOptionDetail != null)
            {
                if (budgetOptionDetail.SummaryDetails != null && budgetOptionDetail.SummaryDetails.Any() && budgetOptionDetail.SummaryDetails.First().Children != null)
                {
                    // Only the children of the first summary node become root items of the tree.
                    BudgetMenuTree.AddRange(budgetOptionDetail.SummaryDetails.First().Children.Select(x => new BudgetMenuItemWrapperViewModel(x, NavigationContext, false)));
                }
                // BudgetOptionId stays null so the save creates a new option, while
                // CloneBudgetOptionId points at the source. CloneAccountIdsToMap copies
                // _addedAccountList, which RefreshAsync has just emptied, so on a refresh it
                // starts empty.
                budgetOptionData = new CreateBudgetOptionRequest()
                {
                    BudgetOptionId = null,
                    CloneBudgetOptionId = budgetOptionDetail.BudgetOptionId,
                    BidRequestId = budgetOptionDetail.BidRequestId,
                    BudgetName = budgetOptionDetail.BudgetOptionName,

                    BudgetOptionNotes = budgetOptionDetail.BudgetOptionNotes,

                    BudgetTypeId = budgetOptionDetail.BudgetTypeId,
                    GuaranteedRatingHours = budgetOptionDetail.GuaranteedRatingHours,
                    AdditionalCateringHours = budgetOptionDetail.AdditionalCateringHours,
                    AdditionalRatingHours = budgetOptionDetail.AdditionalRatingHours,
                    OverlapOfficer = budgetOptionDetail.OverlapOfficer,
                    OverlapRating = budgetOptionDetail.OverlapRating,
                    ChartOfAccountId = budgetOptionDetail.ChartOfAccountId,
                    ChartOfAccount = budgetOptionDetail.ChartOfAccount,
                    CollectiveBargainingAggrementId = budgetOptionDetail.IsCollectiveBargainingAggrement,
                    InternationalTransportFederationOptionId = budgetOptionDetail.IsInternationalTransportFederationOption,
                    CollectiveBargainingAggrementTypeId = budgetOptionDetail.CollectiveBargainingAggrementTypeId,
                    CollectiveBargainingAggrementTypeDescription = budgetOptionDetail.CollectiveBargainingAggrementTypeDescription,
                    ProjectionYear = budgetOptionDetail.ProjectionYear,

                    WagesId = budgetOptionDetail.WagesId,
                    WageGroupId = budgetOptionDetail.WagesGroupId,
                    IsFIAssumptionDataCopied = budgetOptionDetail.IsFixedOrNonFixedInvoice,
                    Action = EnumsHelper.GetDescription(ActionType),

                    BudgetYear = budgetOptionDetail.BudgetYear,
                    TradingAreaId = budgetOptionDetail.TradingAreaId,
                    BudgetMonth = Convert.ToInt32(budgetOptionDetail.BudgetMonth),
                    StartDate = budgetOptionDetail.StartDate,
                    EndDate = budgetOptionDetail.EndDate,
                    DueDate = budgetOptionDetail.DueDate,
                    CloneAccountIdsToMap = new List<string>(this._addedAccountList)


                };
                // Vessel and company are carried over only for Renew. Otherwise the details start
                // empty, and for Create RefreshAsync may fill them from the parameter.
                budgetOptionData.BudgetVesselDetails = new CreateBudgetVesselDetails();
                if (this.ActionType.Equals(BudgetActionType.Renew))
                {
                    budgetOptionData.BudgetVesselDetails.VesselId = budgetOptionDetail.VesselId;
                    budgetOptionData.BudgetVesselDetails.CoyId = budgetOptionDetail.CoyId;

                }
            }

            // When this runs from RefreshAsync, SharedObject is null at this point, so no node is
            // preselected. The walk then only subscribes SelectionChangeAction to every node in
            // the tree.
            CheckSelectedItemsAndClone(BudgetMenuTree);
            foreach (BudgetMenuItemWrapperViewModel item in BudgetMenuTree)
            {
                item.SetStartMarkDirty();
            }

            return budgetOptionData;
        }

        /// <summary>
        /// Post-order pass that makes each parent agree with its children. A parent in the list
        /// with any unselected child is removed and deselected. A parent not in the list whose
        /// children are all selected is added and selected. Example: P has children A and B, and
        /// the user unticks A; A leaves the list, then this pass removes P and unticks it. Parent
        /// changes here do not go through SelectedItem or DeSelectedItem, so the added and removed
        /// lists only record nodes reached by GetModifiedAccountIds.
        /// </summary>
        private void IterateTree(SpecialisedObservableCollection<BudgetMenuItemWrapperViewModel> items, List<string> tempAccountIds)
        {
            if (tempAccountIds != null)
            {
                foreach (var i in items)
                {
                    if (i.HasChildren)
                    {
                        IterateTree(i.Children, tempAccountIds);
                    }
                    // Re-armed before the IsSelected writes below, in case a nested
                    // SelectionChangeAction call has cleared it.
                    _dontTrigger = true;
                    // Deselect parent node when any of the child nodes is un-selected
                    if (i.Children.Any(x => !x.IsSelected) && tempAccountIds.Contains(i.AccountId))
                    {

                        tempAccountIds.Remove(i.AccountId);
                        i.IsSelected = false;
                        
                    }
                    // Select parent node on all the child nodes are selected
                    if (i.Children.Count > 0 && i.Children.All(x => x.IsSelected) && !tempAccountIds.Contains(i.AccountId))
                    {
                        tempAccountIds.Add(i.AccountId);
                        i.IsSelected = true;
                        
                    }

                }
            }
        }

        /// <summary>
        /// Undoes a pending addition of the id if there is one; otherwise records the id as removed
        /// from the loaded selection.
        /// </summary>
        private void DeSelectedItem(string accId)
        {
            if (_addedAccountList.Contains(accId))
            {
                _addedAccountList.Remove(accId);
                
            }
            else
            {
                _removedAccountList.Add(accId);
               
            }
        }
        /// <summary>
        /// Mirror of DeSelectedItem: cancels a pending removal, otherwise records the id as added.
        /// Example: an id that is removed and then re-added ends up in neither list.
        /// </summary>
        private void SelectedItem(string accId)
        {
            if (_removedAccountList.Contains(accId))
            {
                _removedAccountList.Remove(accId);
               
            }
            else
            {
                _addedAccountList.Add(accId);
               
            }
        }


        /// <summary>
        /// Brings the list and the add/remove ledger in line with the changed node, then pushes
        /// that node's state to every descendant, recursing for deeper levels. Example: ticking P
        /// with unticked children A and B adds P, A and B to the list and to _addedAccountList, and
        /// ticks A and B. The recursive call re-checks the child itself, but the child is already
        /// in step, so nothing is recorded twice.
        /// </summary>
        private void GetModifiedAccountIds(BudgetMenuItemWrapperViewModel item, List<string> tempAccountIds)
        {
            if (tempAccountIds != null)
            {
                if (item.IsSelected && !tempAccountIds.Contains(item.AccountId))
                {
                    tempAccountIds.Add(item.AccountId);
                    SelectedItem(item.AccountId);
                }
                if (!item.IsSelected && tempAccountIds.Contains(item.AccountId))
                {
                    tempAccountIds.Remove(item.AccountId);
                    DeSelectedItem(item.AccountId);
                }
                foreach (var i in item.Children)
                {

                    // Re-armed on each child, because a nested SelectionChangeAction call raised
                    // by an earlier write may have reset it.
                    _dontTrigger = true;
                    if (item.IsSelected && !tempAccountIds.Contains(i.AccountId))
                    {
                        tempAccountIds.Add(i.AccountId);
                        SelectedItem(i.AccountId);
                    }
                    if (!item.IsSelected && tempAccountIds.Contains(i.AccountId))
                    {
                        tempAccountIds.Remove(i.AccountId);
                        DeSelectedItem(i.AccountId);
                    }
                    // The child follows its parent; the flag set above keeps the resulting
                    // selection callback from recalculating.
                    i.IsSelected = item.IsSelected;
                    // Below condition has been written to support multiple level of tree structure in current architectrure (SID-4798)
                    if (i.Children.Count > 0)
                    {
                        GetModifiedAccountIds(i, tempAccountIds);
                    }
                }
            }
        }

        /// <summary>
        /// Handler attached to every tree node's SelectedAccAction. It edits the request's own
        /// CloneAccountIdsToMap list in place, updates the changed subtree, then reconciles parents
        /// across the whole tree, and finally stores a copy and marks the view dirty. The flag is
        /// cleared at the end even for a suppressed call. If an IsSelected write raises this
        /// handler synchronously, that nested call clears the flag in the middle of a
        /// recalculation, which is why the helpers set it again before each write.
        /// </summary>
        public void SelectionChangeAction(BudgetMenuItemWrapperViewModel item)
        {

            if (!_dontTrigger)
            {
                _dontTrigger = true;
                // temp is the same list object, not a copy, so the helpers edit the request's list
                // directly.
                List<string> temp = SharedObject.Entity.CloneAccountIdsToMap;
                GetModifiedAccountIds(item, temp);
                IterateTree(BudgetMenuTree, temp);
                SharedObject.Entity.CloneAccountIdsToMap = new List<string>(temp);
                AddIsDirty();
            }
            _dontTrigger = false;

            // Runs for suppressed calls too, so command state is refreshed after every selection
            // change.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Depth-first walk that ticks nodes whose ids are already in the request's
        /// CloneAccountIdsToMap and subscribes SelectionChangeAction to each node. Every call adds
        /// another subscription per node, so the walk is run once per freshly built tree.
        /// </summary>
        private void CheckSelectedItemsAndClone(SpecialisedObservableCollection<BudgetMenuItemWrapperViewModel> items)
        {
            foreach (BudgetMenuItemWrapperViewModel i in items)
            {
                if (i.Children.Count > 0)
                {
                    CheckSelectedItemsAndClone(i.Children);
                }
                if (SharedObject != null && SharedObject.Entity != null && SharedObject.Entity.CloneAccountIdsToMap != null && SharedObject.Entity.CloneAccountIdsToMap.Contains(i.AccountId))
                {
                    i.IsSelected = true;
                }
                i.SelectedAccAction += SelectionChangeAction;
            }
        }

        /// <summary>
        /// Adds a refresh of the save command's CanExecute to the base refresh.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Handler for SharedObject.OnCloneBudgetYearChange. It recomputes the budget period from
        /// the chosen year and the vessel's financial year, then lets the crew tab react to the new
        /// year.
        /// </summary>
        private async void OnCloneBudgetYearChanged()
        {
            if (SharedObject != null && SharedObject.CloneBudgetYear.HasValue)
            {
                DateTime Startdate;
                DateTime Enddate;
                SetFinancialStartAndEndDate(SharedObject.CloneBudgetYear, SharedObject.BudgetVesselDetails, out Startdate, out Enddate);
                SharedObject.StartDate = Startdate;
                SharedObject.EndDate = Enddate;
            }

            if (CrewDetailsTab != null)
            {
                await CrewDetailsTab.OnCloneBudgetYearChanged();
            }
        }

        /// <summary>
        /// Proposes the year after the vessel's last budget year: a LastBudgetYear of 2023 gives 1
        /// January 2024, while 0 gives today's date. If there are no vessel details, the previous
        /// budgetYear is reused. When crew rows exist, the crew tab's OnVesselIdChanged runs only
        /// after the user confirms; declining leaves the tab untouched.
        /// </summary>
        private void OnVesselIdChanged()
        {
            if (SharedObject != null && SharedObject.BudgetVesselDetails != null)
            {
                budgetYear = SharedObject.BudgetVesselDetails.LastBudgetYear;
            }

            SharedObject.CloneBudgetYear = budgetYear == 0 ? DateTime.Now : new DateTime(budgetYear + 1, 1, 1);

            if (CrewDetailsTab != null)
            {
                if (CrewDetailsTab.CrewComplementDetails != null && CrewDetailsTab.CrewComplementDetails.Any())
                {
                    VMService.DialogService.Confirm("Do you wish to change the crew complement?", (obj) =>
                    {
                        if (obj == true)
                        {
                            CrewDetailsTab.OnVesselIdChanged();
                        }


                    });
                }
                else
                {
                    CrewDetailsTab.OnVesselIdChanged();
                }
            }
        }

        /// <summary>
        /// Re-entrancy guard around SaveAsync. The flag and the busy count are reset in finally,
        /// even when saving throws.
        /// </summary>
        private async Task Save()
        {
            if (_isExcecuting)
            {
                return;
            }
            AddIsBusy();
            try
            {
                _isExcecuting = true;
                await SaveAsync();
            }
            finally
            {
                _isExcecuting = false;
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Cancels any earlier request through the token pair and starts a new token, which the
        /// duplicate check and the save share.
        /// </summary>
        private async Task SaveAsync()
        {
            var allowSave = true;

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            if (VesselDetailsTab != null)
            {
                // Validate() sits to the left of &&, so every tab runs its validation, and can
                // show its errors, even after an earlier tab has failed.
                allowSave = VesselDetailsTab.Validate() && allowSave;
            }

            if (BudgetDetailsTab != null)
            {
                allowSave = BudgetDetailsTab.Validate() && allowSave;
            }

            if (CrewDetailsTab != null)
            {
                allowSave = CrewDetailsTab.Validate() && allowSave;
            }

            if (allowSave)
            {
                // The duplicate check runs only after all tabs are valid; a duplicate vessel-year
                // stops the save with an alert.
                var isduplicate = await CheckDuplicateBudget(token);
                if (isduplicate)
                {
                    VMService.DialogService.Alert("Budget option for the same year and vessel already exists, duplicate budgets cannot be created.");
                    return;
                }
                else if (ActionType == BudgetActionType.Clone && VesselDetailsTab != null && BudgetDetailsTab != null && VesselDetailsTab.Parameter!=null && !string.IsNullOrEmpty(VesselDetailsTab.Parameter.BudgetChartOfAccountId) && !string.IsNullOrEmpty(BudgetDetailsTab.Parameter.ChartOfAccountId) && VesselDetailsTab.Parameter.BudgetChartOfAccountId != BudgetDetailsTab.Parameter.ChartOfAccountId)
                {
                    // Clone only: when the copied vessel's chart and the budget chart are both set
                    // and differ, the save is refused.
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, $"Vessel selected for copy is of a different chart.");
                    return;
                }
                else
                {
                    await ExecuteSave(token);
                }
            }
        }

        /// <summary>
        /// Save the data.
        /// </summary>
        /// <returns></returns>
        private async Task ExecuteSave(CancellationToken token)
        {
            // Copies tab data into SharedObject.Entity and posts it. Nothing happens without
            // SharedObject, and a cancelled or empty server result leaves the dialog open with its
            // dirty state.
            if (SharedObject != null)
            {
               
                // Only sets the flag; choosing a different option does not clear it here.
                if (SharedObject.CopyDataOption.HasValue && SharedObject.CopyDataOption.Equals(BudgetCopyOption.CopyAssumptions))
                {
                    SharedObject.IsCopyAssumptionData = true;
                }

                // A copy option combined with an existing but empty crew list is refused; a null
                // list passes this check.
                if (CrewDetailsTab.CrewComplementDetails != null && !CrewDetailsTab.CrewComplementDetails.Any() && !string.IsNullOrWhiteSpace(SharedObject.SelectedCopyDataOption))
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "Crew Complement cannot be Empty.");
                    return;
                }

                _addedAccountList = _addedAccountList.Distinct().ToList();
                _removedAccountList = _removedAccountList.Distinct().ToList();
                // The posted account list is the union of added and removed ids, not the full
                // selection. Example: added [A, A] and removed [B] become [A] and [B], which are
                // sent as [A, B]. This replaces the list that SelectionChangeAction kept on the
                // entity.
                SharedObject.Entity.CloneAccountIdsToMap = _addedAccountList.Concat(_removedAccountList).Distinct().ToList();
                SharedObject.Entity.CrewComplementDetails = new List<CrewComplementDetail>();
                // Advisory budgets post an empty crew list. Other types post one entry per crew
                // row, including rows flagged as deleted, with IsDeleted carried over.
                if (!this.SharedObject.BudgetManagementType.Equals(ManagementType.Advisory))
                {
                    foreach (var crewrow in CrewDetailsTab.CrewComplementDetails)
                    {
                        // Unset rank, nationality and seniority map to null; each row's old id and
                        // its new, modified and deleted flags travel with it.
                        var crewData = new CrewComplementDetail
                        {
                            RankId = crewrow.SelectedRank != null ? Convert.ToString(crewrow.SelectedRank) : null,
                            NationalityId = crewrow.SelectedNationality != null ? Convert.ToString(crewrow.SelectedNationality) : null,
                            ContractLength = Convert.ToInt32(crewrow.ContractLength),
                            PayScaleYearId = crewrow.SelectedSenority != null ? Convert.ToString(crewrow.SelectedSenority) : null,
                            OldCrewComplementId = crewrow.CrewComplementId,
                            IsNewComplement = crewrow.IsNewComplement,
                            IsModified = crewrow.IsModified,
                            IsDeleted = crewrow.IsDeleted
                        };

                        SharedObject.Entity.CrewComplementDetails.Add(crewData);
                    }

                    // A changed rank, seniority, contract or nationality on any row flags the
                    // whole complement as changed; the flag is never set back to false here.
                    if (CrewDetailsTab.CrewComplementDetails.Any(x => x.IsRankChanged == true || x.IsSenorityChanged==true || x.IsContractChanged==true || x.IsNationalityChanged == true ))
                    {
                        SharedObject.IsCrewComplementChanged = true;
                    }
                }                

                
                // Choosing a copy option saves the option as InProgress; without one it is saved
                // as Active.
                if (SharedObject.CopyDataOption.HasValue)
                {
                    SharedObject.BudgetOptionStatusId = EnumsHelper.GetKeyValue(BudgetOptionStatus.InProgress);
                }
                else
                {
                    SharedObject.BudgetOptionStatusId = EnumsHelper.GetKeyValue(BudgetOptionStatus.Active);
                }

                string saveDataResult = null;
                try
                {
                    SharedObject.Entity.ActionType = this.SharedObject.ActionType;
                    if (SharedObject.CloneBudgetYear.HasValue && SharedObject.CloneBudgetYear.HasValue)
                    {
                        // The saved BudgetYear is the year part of CloneBudgetYear; for example,
                        // 15 March 2025 gives 2025.
                        SharedObject.BudgetYear = SharedObject.CloneBudgetYear.Value.Year;
                    }
                    SharedObject.Entity.BudgetSpecificationType = Convert.ToInt32(EnumsHelper.GetKeyValue(BudgetOptionSpecification.Ops));
                    // The trading area is taken from the vessel details.
                    SharedObject.TradingAreaId = SharedObject.BudgetVesselDetails.TradingAreaId;
                    // A cancellation is swallowed and leaves saveDataResult null, so nothing
                    // further happens.
                    saveDataResult = await VMService.DataService.AccountsServiceCoreAPI.CreateBudgetOption(SharedObject.Entity,token);

                }
                catch(OperationCanceledException) { }
                finally
                {
                }

                if (!string.IsNullOrWhiteSpace(saveDataResult))
                {

                    // For a non-empty id, the new option id is stored and the user is told that
                    // creation happens later. Dirty marks are then cleared on this view and its
                    // navigation contexts, and the view closes.
                    this.SharedObject.BudgetOptionId = saveDataResult;
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Info, $"The budget option will be created shortly. You will get a system notification once it is created. Kindly refresh the list to view the same.");
                    ClearIsDirty();
                    if (NavigationContext != null)
                    {
                        NavigationContext.ClearIsDirty();
                        if (NavigationContext.ParentNavigationContext != null)
                        {
                            NavigationContext.ParentNavigationContext.ClearIsDirty();
                        }
                    }
                    RemoveIsBusy();
                    CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Check duplicate budget for vessel-year
        /// </summary>
        /// <returns></returns>
        private async Task<bool> CheckDuplicateBudget(CancellationToken token)
        {
            // Asks the server only when both vessel and company ids are set; otherwise, or on
            // cancellation, the budget counts as not a duplicate. The year sent is
            // CloneBudgetYear's year, or 0 when no year is chosen.
            var checkDuplicateVesselBudgetRequest = new CheckDuplicateVesselBudgetRequest();
            var isDuplicate = false;
            if (SharedObject != null && SharedObject.BudgetVesselDetails != null && !string.IsNullOrWhiteSpace(SharedObject.BudgetVesselDetails.VesselId) && !string.IsNullOrWhiteSpace(SharedObject.BudgetVesselDetails.CoyId))
            {
                checkDuplicateVesselBudgetRequest.VesselId = SharedObject.BudgetVesselDetails.VesselId;
                checkDuplicateVesselBudgetRequest.CoyId = SharedObject.BudgetVesselDetails.CoyId;
                checkDuplicateVesselBudgetRequest.BudgetYear = SharedObject.CloneBudgetYear.HasValue ? SharedObject.CloneBudgetYear.GetValueOrDefault().Year : 0;

                try
                {
                    isDuplicate = await VMService.DataService.AccountsServiceCoreAPI.CheckDuplicateVesselBudget(checkDuplicateVesselBudgetRequest, token);
                }
                catch(OperationCanceledException) { }
                finally
                {
                }
            }

            return isDuplicate;
        }

        /// <summary>
        /// Places the vessel's financial-year start and end days in the chosen year. Month and day
        /// are compared within year 1 to see whether the period wraps. Start 1 April and end 31
        /// March with year 2024 give 1 April 2024 to 31 March 2025, while 1 January to 31 December
        /// stays in 2024. A missing year means the current year; without both financial dates, the
        /// whole calendar year is used.
        /// </summary>
        private void SetFinancialStartAndEndDate(DateTime? selectedBudgetYear, CreateBudgetVesselDetails vesselDetails, out DateTime startDate, out DateTime endDate)
        {
            int budgetYear = selectedBudgetYear.HasValue ? selectedBudgetYear.Value.Year : DateTime.Now.Year;

            if (vesselDetails != null && vesselDetails.FinancialYearStartDate.HasValue && vesselDetails.FinancialYearEndDate.HasValue)
            {
                DateTime fystartdate = vesselDetails.FinancialYearStartDate.Value;
                DateTime fyenddate = vesselDetails.FinancialYearEndDate.Value;

                startDate = new DateTime(budgetYear, fystartdate.Month, fystartdate.Day);
                DateTime temp = new DateTime(1, fystartdate.Month, fystartdate.Day);
                DateTime temp1 = new DateTime(1, fyenddate.Month, fyenddate.Day);

                var secondDateYear = temp1 < temp ? budgetYear + 1 : budgetYear;
                endDate = new DateTime(secondDateYear, fyenddate.Month, fyenddate.Day);
            }
            else
            {
                startDate = new DateTime(budgetYear, 1, 1);
                endDate = new DateTime(budgetYear, 12, 31);
            }
        }

        #endregion

        /// <summary>
        /// Resets the shared request and the account ledgers, then rebuilds everything from an
        /// ExistingBudgetParameters argument; any other argument leaves the view without a request
        /// or tabs. ActionType is set before the source budget is loaded, because the loader
        /// records it in the request.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (SharedObject != null)
            {
                SharedObject.Cleanup();
                SharedObject = null;
            }

            if (_addedAccountList != null)
                _addedAccountList.Clear();
            if (_removedAccountList != null)
                _removedAccountList.Clear();

            int currentYear = DateTime.Now.Year;
            DateTime financialYearStartDate = new DateTime(currentYear, 1, 1);
            DateTime financialYearEndDate = new DateTime(currentYear, 12, 31);
            _addedAccountList = new List<string>();
            _removedAccountList = new List<string>();

            if (parameter != null && parameter is ExistingBudgetParameters)
            {
                var existingBudgetParameter = parameter as ExistingBudgetParameters;
                if (existingBudgetParameter != null)
                {
                    // The title shows the action's description; for a clone it is replaced by the
                    // parameter's formatted title.
                    Title = EnumsHelper.GetDescription(existingBudgetParameter.ActionType);
                    ActionType = existingBudgetParameter.ActionType;
                    if(ActionType == BudgetActionType.Clone)
                    {
                        Title = existingBudgetParameter.FormattedTitle;
                        _isClone = true;
                    }
                    CreateBudgetOptionRequest budgetOptionRequest = null;
                    if (!string.IsNullOrWhiteSpace(existingBudgetParameter.BudgetId))
                    {
                        budgetOptionRequest = await GetBudgetOptionData(existingBudgetParameter.BudgetId);
                    }

                    // Create may start without a source budget. An empty request is made, and
                    // vessel and company are set only when both are given.
                    if (ActionType.Equals(BudgetActionType.Create))
                    {
                        if (budgetOptionRequest == null)
                        {
                            budgetOptionRequest = new CreateBudgetOptionRequest() { };
                        }
                        if (!string.IsNullOrWhiteSpace(existingBudgetParameter.VesselId) && !string.IsNullOrWhiteSpace(existingBudgetParameter.CoyId))
                        {
                            if (budgetOptionRequest.BudgetVesselDetails == null)
                            {
                                budgetOptionRequest.BudgetVesselDetails = new CreateBudgetVesselDetails();
                            }
                            budgetOptionRequest.BudgetVesselDetails.VesselId = existingBudgetParameter.VesselId;
                            budgetOptionRequest.BudgetVesselDetails.CoyId = existingBudgetParameter.CoyId;
                        }
                    }
                    SharedObject = new CreateBudgetOptionRequestViewModel(budgetOptionRequest, NavigationContext, true);
                    SharedObject.OnCloneBudgetYearChange += OnCloneBudgetYearChanged;
                    SharedObject.ActionType = ActionType;
                    // The status starts as InProgress; ExecuteSave decides the final status from
                    // the copy option.
                    SharedObject.BudgetOptionStatusId = EnumsHelper.GetKeyValue(BudgetOptionStatus.InProgress);
                    SharedObject.BudgetSpecificationType = Convert.ToInt32(EnumsHelper.GetKeyValue(BudgetOptionSpecification.Ops));
                    SharedObject.FromOperationalBudgets = true;

                    // Proposed target year: Renew takes the source budget's year plus one (2024
                    // gives 1 January 2025, while missing or 0 gives today). Clone uses the
                    // vessel's last year kept in budgetYear, and Create uses today. Renew and
                    // Clone keep the source id as CloneBudgetOptionId.
                    if (ActionType.Equals(BudgetActionType.Renew))
                    {
                        SharedObject.CloneBudgetYear = budgetOptionRequest == null || budgetOptionRequest.BudgetYear == 0 ? DateTime.Now : new DateTime(budgetOptionRequest.BudgetYear + 1, 1, 1);
                        SharedObject.CloneBudgetOptionId = existingBudgetParameter.BudgetId;
                    }
                    else if(ActionType.Equals(BudgetActionType.Clone))
                    {
                        SharedObject.CloneBudgetYear = budgetYear == 0 ? DateTime.Now : new DateTime(budgetYear + 1, 1, 1);
                        SharedObject.CloneBudgetOptionId = existingBudgetParameter.BudgetId;
                    }
                    else if(ActionType.Equals(BudgetActionType.Create))
                    {
                        SharedObject.CloneBudgetYear = DateTime.Now;
                        SharedObject.CloneBudgetOptionId = null;
                    }
                }
                // Tabs are built only after SharedObject and the tree exist, since CreateItems
                // hands both to the tabs.
                CreateItems();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Detaches this view's handlers from the vessel tab and the shared request before
        /// releasing them, so neither can call back into a released view. It then releases the
        /// tabs, the tree, the ledgers and the command before running the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselDetailsTab != null)
            {
                VesselDetailsTab.VesselIdChanged -= OnVesselIdChanged;
                VesselDetailsTab.Cleanup();
                VesselDetailsTab = null;
            }


            if (BudgetDetailsTab != null)
            {
                BudgetDetailsTab.Cleanup();
                BudgetDetailsTab = null;
            }

            if (CrewDetailsTab != null)
            {
                CrewDetailsTab.Cleanup();
                CrewDetailsTab = null;
            }

            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            if (SharedObject != null)
            {
                SharedObject.OnCloneBudgetYearChange -= OnCloneBudgetYearChanged;
                SharedObject.Cleanup();
                SharedObject = null;
            }

            if (_budgetMenuTree != null)
            {
                _budgetMenuTree.CleanupItems();
                _budgetMenuTree.Clear();
                _budgetMenuTree = null;
            }

            if(_addedAccountList != null)
            {
                _addedAccountList.Clear();
                _addedAccountList = null;
            }

            if(_removedAccountList != null)
            {
                _removedAccountList.Clear();
                _removedAccountList = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }
    }
}
