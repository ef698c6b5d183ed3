/*
 * Holds one vessel's planning rules as an editable collection of VesselPlanningRuleViewModel
 * items, along with the lookup lists the rule editors choose from. Callers set the vessel id and
 * the historical flag first. Refresh then builds the coverage and rule type lists from enums,
 * loads approval types, approval teams and cells in parallel, then loads department, rank category
 * and rank subtypes, and only after that calls base.Refresh. RefreshItems loads the rules and
 * resolves each rule's cells and subtype against those lookups. VesselPlanningRulesList sits
 * beside the collection's own items and is what IsOverlapedRules checks: delete, cancel and
 * template loads re-sync it, and Create appends to it. Each item gets handlers that mark the
 * collection dirty and that raise ItemsPropertyChanged.
 */
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Crew;
using static EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.VesselApproval
{
    public class VesselPoolConfigurationCollection : BaseEditableCollection<VesselPlanningRuleViewModel>
    {
        #region Fields

        /// <summary>
        /// Invoked with false as the last step of Refresh, after the lookups are loaded and
        /// base.Refresh has returned.
        /// </summary>
        public Action<bool> OnRefreshComplete;
        /// <summary>
        /// Cache of cell details from the cell maintainer service. GetCMPCellListAsync only calls
        /// the service while this list is null or empty, so repeated refreshes reuse it and do not
        /// append duplicate cells to the cell lookups.
        /// </summary>
        private List<CrewPoolDetailsAPI> _crewPoolDetailsList;
        /// <summary>
        /// When true, rules are fetched in historical mode, only rules that ended before today
        /// (UTC) are shown, and deletion is disabled.
        /// </summary>
        private bool _isShowHistoricalRule;

        #endregion


        #region Properties

        private List<Lookup> _coverageLookUp;
        public List<Lookup> CoverageLookUp { get => _coverageLookUp; set => Set(() => CoverageLookUp, ref _coverageLookUp, value); }

        private List<Lookup> _ruleTypeLookUp;
        public List<Lookup> RuleTypeLookUp { get => _ruleTypeLookUp; set => Set(() => RuleTypeLookUp, ref _ruleTypeLookUp, value); }

        private List<Lookup> _approvalTypeLookUp;
        public List<Lookup> ApprovalTypeLookUp { get => _approvalTypeLookUp; set => Set(() => ApprovalTypeLookUp, ref _approvalTypeLookUp, value); }

        private List<Lookup> _approvalByLookUp;
        public List<Lookup> ApprovalByLookUp { get => _approvalByLookUp; set => Set(() => ApprovalByLookUp, ref _approvalByLookUp, value); }

        /// <summary>
        /// Cells of the Approval, RecruitingOffice and Telescoping pool types. A loaded rule's
        /// SelectedCell is matched here by ApprovalCellId against CrewPoolId.
        /// </summary>
        private List<CrewPoolDetailsAPI> _approvalCellLookup;
        public List<CrewPoolDetailsAPI> ApprovalCellLookup { get => _approvalCellLookup; set => Set(() => ApprovalCellLookup, ref _approvalCellLookup, value); }

        /// <summary>
        /// Cells of the InUse pool type. A loaded rule's SelectedRecruitmentCell is matched here by
        /// RecruitmentCellId against CrewPoolId.
        /// </summary>
        private List<CrewPoolDetailsAPI> _recruitmentCellLookup;
        public List<CrewPoolDetailsAPI> RecruitmentCellLookup { get => _recruitmentCellLookup; set => Set(() => RecruitmentCellLookup, ref _recruitmentCellLookup, value); }

        /// <summary>
        /// Set through SetVesselId. It is used to fetch the rules, departments and ranks, and it is
        /// stamped on every rule created here, so it has to be set before Refresh or Create runs.
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// All rules fetched for the vessel, plus rules added by Create. In historical mode it can
        /// hold more rules than the collection shows, because only expired rules are added to the
        /// collection. Delete, cancel and template loads reset it to the collection's current
        /// items.
        /// </summary>
        private List<VesselPlanningRuleViewModel> _vesselPlanningRulesList;
        public List<VesselPlanningRuleViewModel> VesselPlanningRulesList { get => _vesselPlanningRulesList; set => Set(() => VesselPlanningRulesList, ref _vesselPlanningRulesList, value); }

        private List<Lookup> _CategorySubTypeLookUp;
        public List<Lookup> CategorySubTypeLookUp { get => _CategorySubTypeLookUp; set => Set(() => CategorySubTypeLookUp, ref _CategorySubTypeLookUp, value); }

        private List<Lookup> _departmentSubTypeLookUp;
        public List<Lookup> DepartmentSubTypeLookUp { get => _departmentSubTypeLookUp; set => Set(() => DepartmentSubTypeLookUp, ref _departmentSubTypeLookUp, value); }

        private List<Lookup> _berthSubTypeLookUp;
        public List<Lookup> BerthSubTypeLookUp { get => _berthSubTypeLookUp; set => Set(() => BerthSubTypeLookUp, ref _berthSubTypeLookUp, value); }

        private List<Lookup> _rankSubTypeLookUp;
        public List<Lookup> RankSubTypeLookUp { get => _rankSubTypeLookUp; set => Set(() => RankSubTypeLookUp, ref _rankSubTypeLookUp, value); }

        /// <summary>
        /// Raised by RaiseItemsPropertyChanged when an item changes, or when an item's approval
        /// details change or are added and removed.
        /// </summary>
        public new event EventHandler ItemsPropertyChanged;

        #endregion

        /// <summary>
        /// The cell lookups start as empty lists so the matching in GetVesselPlanningRules has
        /// something to search even before GetCMPCellListAsync has filled them.
        /// </summary>
        public VesselPoolConfigurationCollection(INavigationContext navigationContext) : base(navigationContext)
        {
            ApprovalCellLookup = new List<CrewPoolDetailsAPI>();
            RecruitmentCellLookup = new List<CrewPoolDetailsAPI>();
            
        }

        /// <summary>
        /// OnEntityPropertyChanged is detached from the current items before the reload and
        /// attached to the resulting items afterwards, so an item that stays in the collection
        /// across a reload does not end up with two handlers.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            DetachPropertyChangedOnEachItems();
            await GetVesselPlanningRules(token);
            AttachPropertyChangedOnEachItems();
        }

        /// <summary>
        /// The collection is marked dirty first. The dirty-marking handler is then unhooked from
        /// each removed item so a detached rule can no longer flag the collection. Finally the side
        /// list is rebuilt from what remains.
        /// </summary>
        protected override void ExecuteDelete()
        {
            AddIsDirty();
            if (SelectedItemCount > 1)
            {
                SelectedItems.ToList().ForEach(item => item.PropertyChanged -= Item_PropertyChanged);
                RemoveRange(SelectedItems);
            }
            else
            {
                SelectedItem.PropertyChanged -= Item_PropertyChanged;
                Remove(SelectedItem);
            }
            VesselPlanningRulesList = this.ToList();
        }

        /// <summary>
        /// In historical mode no rule can be deleted, whatever the base class would allow.
        /// </summary>
        protected override bool CanDelete()
        {
            return (!_isShowHistoricalRule) && base.CanDelete();
        }

        /// <summary>
        /// The steps run in order on purpose. The enum-based lists are built synchronously.
        /// Approval types, approval teams and cells are then fetched together, and the three
        /// coverage subtype lists after that, all before base.Refresh. GetVesselPlanningRules
        /// resolves cells and subtypes from these lists, so rules loaded before them would get null
        /// selections. Because the method is async void, callers cannot await it; OnRefreshComplete
        /// is the signal that it has finished.
        /// </summary>
        public override async void Refresh()
        {
            ClearIsDirty();

            GetPlanningConfigurationDetails();
            var token = this.GetCurrentCancellationToken();
            await Task.WhenAll(
                GetApprovalTypeLookupAsync(token),
                GetApprovalTeamLookupAsync(token),
                GetCMPCellListAsync(token)
                );

            await GetLookUpDetails();

            base.Refresh();
            OnRefreshComplete(false);
        }
        /// <summary>
        /// A new rule defaults to vessel coverage, the date-range rule type and automatic approval,
        /// and starts today. DateTime.Today is Local kind; SpecifyKind keeps the same value but
        /// tags it Unspecified. The new rule is also appended to VesselPlanningRulesList, so
        /// IsOverlapedRules includes it before any save.
        /// </summary>
        public override object Create()
        {
            var vesselPlanningRule = new EvraTo.Contracts.Custom.Crew.VesselPlanningRule
            {
                VesselId = _vesselId,
                IsCancelled = false
            };


            var vesselPlanningRuleViewModel = new VesselPlanningRuleViewModel(vesselPlanningRule, NavigationContext)
            {
                SelectedCoverage = GetKeyValue(PoolConfigurationTabCoverageType.Vessel),
                RuleType = Convert.ToInt32(GetKeyValue(PoolConfigurationTabRuleType.DateRange)),
                ActiveFrom = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified),
                ApprovalType = Convert.ToInt32(GetKeyValue(PoolConfigurationTabApprovalType.Automatic)),
                ChangedByUser = true,
                IsEnabled = true
            };
            // These subscriptions mirror the ones InitialiseVesselPlanningRule makes for loaded
            // rules: approval detail changes raise ItemsPropertyChanged, and property changes mark
            // the collection dirty.
            vesselPlanningRuleViewModel.ApprovalDetailsList.CollectionChanged += ApprovalDetailsList_CollectionChanged;
            vesselPlanningRuleViewModel.ApprovalDetailsList.ItemsPropertyChanged += ApprovalDetailsList_ItemsPropertyChanged;
            vesselPlanningRuleViewModel.PropertyChanged += Item_PropertyChanged;

            if (VesselPlanningRulesList!=null)
                VesselPlanningRulesList.Add(vesselPlanningRuleViewModel);

            return vesselPlanningRuleViewModel;
        }

        private void ApprovalDetailsList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            RaiseItemsPropertyChanged();
        }
        private void ApprovalDetailsList_ItemsPropertyChanged(object sender, EventArgs e)
        {
            RaiseItemsPropertyChanged();
        }
        /// <summary>
        /// Any item update marks the whole collection dirty. No other per-item work is done here.
        /// </summary>
        protected override void UpdateItem(VesselPlanningRuleViewModel item)
        {
            AddIsDirty();
        }

        /// <summary>
        /// A null item fails validation. Otherwise the item's own Validate decides.
        /// </summary>
        protected override bool ValidateItem(VesselPlanningRuleViewModel item, IDictionary<string, object> oldValues)
        {
            return item != null && item.Validate();
        }

        /// <summary>
        /// The side list is re-synced from the collection before the base cancel runs.
        /// </summary>
        protected override void Cancel(VesselPlanningRuleViewModel item, IDictionary<string, object> oldValues)
        {
            VesselPlanningRulesList = this.ToList();
            base.Cancel(item, oldValues);
        }

        /// <summary>
        /// Changes to IsDirty and IsBusy are status flags rather than edits, so they are ignored
        /// here. Every other property change on a rule marks the collection dirty.
        /// </summary>
        private void Item_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(VesselPlanningRuleViewModel.IsDirty) || e.PropertyName == nameof(VesselPlanningRuleViewModel.IsBusy))
                return;

            AddIsDirty();
        }

        #region Private Method

        /// <summary>
        /// A cancelled fetch is swallowed and leaves the result null. The rule list then becomes
        /// empty and nothing is added. Each rule receives GetFirstSubType as a callback and has its
        /// approval and recruitment cells resolved from the cell lookups. It is then initialised,
        /// which picks its coverage and subtype and hooks its handlers.
        /// </summary>
        private async Task GetVesselPlanningRules(CancellationToken token)
        {
            List<EvraTo.Contracts.Custom.Crew.VesselPlanningRule> vesselPlanningRulesTempList = null;
            AddIsBusy();
            try
            {
                vesselPlanningRulesTempList = await VMService.DataService.CrewingDataserviceAPI.GetVesselPlanningRules(_vesselId, _isShowHistoricalRule, token);

            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // An empty result is treated like a cancelled one: VesselPlanningRulesList becomes a
            // new empty list and nothing is added to the collection.
            if (vesselPlanningRulesTempList != null && vesselPlanningRulesTempList.Any())
            {
                VesselPlanningRulesList = vesselPlanningRulesTempList.Select(x => new VesselPlanningRuleViewModel(x, NavigationContext, false, GetFirstSubType)
                {
                    SelectedCell = ApprovalCellLookup != null ? ApprovalCellLookup.FirstOrDefault(y => y.CrewPoolId == x.ApprovalCellId) : null,
                    SelectedRecruitmentCell = RecruitmentCellLookup != null ? RecruitmentCellLookup.FirstOrDefault(y => y.CrewPoolId == x.RecruitmentCellId) : null
                }).ToList();
                VesselPlanningRulesList.ForEach(vesselPlanningRule => InitialiseVesselPlanningRule(vesselPlanningRule));
                // In historical mode only rules with an ActiveTo strictly before today's UTC date
                // are shown. For example, a rule ending yesterday is shown, while one ending today
                // or with no end is not. Otherwise every fetched rule is shown.
                AddRange(_isShowHistoricalRule ? VesselPlanningRulesList.Where(rule => rule.ActiveTo != null && rule.ActiveTo < DateTime.UtcNow.Date).ToList() : VesselPlanningRulesList);

                // The first shown rule is selected so the editor has a current item once rules
                // exist.
                if (this.Any())
                {
                    SelectedItem = this.FirstOrDefault();
                }
            }
            else
                VesselPlanningRulesList = new List<VesselPlanningRuleViewModel>();
        }

        /// <summary>
        /// Coverage comes from whichever id the rule carries, checked in this order: department,
        /// then rank category, then rank, and vessel if none is set. A rule with both
        /// RankCategoryId and RankId is therefore treated as rank category coverage. The subtype is
        /// the matching lookup entry, or null if the list is missing or has no entry with that
        /// identifier.
        /// </summary>
        private void InitialiseVesselPlanningRule(VesselPlanningRuleViewModel vesselPlanningRule)
        {
            if (vesselPlanningRule.DepartmentId != null)
            {
                vesselPlanningRule.SelectedCoverage = GetKeyValue(PoolConfigurationTabCoverageType.Department);
                vesselPlanningRule.SelectedSubType = (DepartmentSubTypeLookUp != null && DepartmentSubTypeLookUp.Any(x => x.Identifier == vesselPlanningRule.DepartmentId)) ? DepartmentSubTypeLookUp.First(x => x.Identifier == vesselPlanningRule.DepartmentId) : null;
            }
            else if (vesselPlanningRule.RankCategoryId != null)
            {
                vesselPlanningRule.SelectedCoverage = GetKeyValue(PoolConfigurationTabCoverageType.RankCategory);
                vesselPlanningRule.SelectedSubType = (CategorySubTypeLookUp != null && CategorySubTypeLookUp.Any(x => x.Identifier == vesselPlanningRule.RankCategoryId)) ? CategorySubTypeLookUp.First(x => x.Identifier == vesselPlanningRule.RankCategoryId) : null;
            }
            else if (vesselPlanningRule.RankId != null)
            {
                vesselPlanningRule.SelectedCoverage = GetKeyValue(PoolConfigurationTabCoverageType.Rank);
                vesselPlanningRule.SelectedSubType = (RankSubTypeLookUp != null && RankSubTypeLookUp.Any(x => x.Identifier == vesselPlanningRule.RankId)) ? RankSubTypeLookUp.First(x => x.Identifier == vesselPlanningRule.RankId) : null;
            }
            else
            {
                vesselPlanningRule.SelectedCoverage = GetKeyValue(PoolConfigurationTabCoverageType.Vessel);
            }

            vesselPlanningRule.SetStartMarkDirty();

            // Coverage and subtype are assigned before the handlers below are attached, so those
            // assignments do not mark the collection dirty through Item_PropertyChanged.
            vesselPlanningRule.Initialised = true;
            vesselPlanningRule.ItemsPropertyChanged += ApprovalDetailsList_ItemsPropertyChanged;
            vesselPlanningRule.ApprovalDetailsList.ItemsPropertyChanged += ApprovalDetailsList_ItemsPropertyChanged;
            vesselPlanningRule.ApprovalDetailsList.CollectionChanged += ApprovalDetailsList_CollectionChanged;
            vesselPlanningRule.PropertyChanged += Item_PropertyChanged;
        }

        /// <summary>
        /// Both lists are built from enum values: each entry takes GetKeyValue of the value as its
        /// identifier and the enum's description as its text. Each list is filled locally and then
        /// assigned through the property, so the list set last holds every entry.
        /// </summary>
        private void GetPlanningConfigurationDetails()
        {
            #region Coverage LookUp

            var tempCoverageLookup = new List<Lookup>();
            CoverageLookUp = new List<Lookup>();
            foreach (EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.PoolConfigurationTabCoverageType vesselType in GetValues<EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.PoolConfigurationTabCoverageType>())
            {
                tempCoverageLookup.Add(new Lookup { Identifier = GetKeyValue(vesselType), Description = vesselType.GetDescription() });
            }
            CoverageLookUp = tempCoverageLookup;

            #endregion

            #region Rule Type LookUp

            var tempRuleTypeLookup = new List<Lookup>();
            RuleTypeLookUp = new List<Lookup>();
            foreach (EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.PoolConfigurationTabRuleType ruleType in GetValues<EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.PoolConfigurationTabRuleType>())
            {
                tempRuleTypeLookup.Add(new Lookup { Identifier = GetKeyValue(ruleType), Description = ruleType.GetDescription() });
            }
            RuleTypeLookUp = tempRuleTypeLookup;
            #endregion
        }

        /// <summary>
        /// The lookup is reset to an empty list before the fetch, so a cancelled or empty fetch
        /// leaves an empty list rather than stale entries. Only cancellation is caught; any other
        /// exception propagates after the finally block clears the busy state.
        /// </summary>
        private async Task GetApprovalTypeLookupAsync(CancellationToken token)
        {
            List<PlanningApprovalTypeLookup> approvalTypeLookupList = null;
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

            if (approvalTypeLookupList != null && approvalTypeLookupList.Any() && ApprovalTypeLookUp != null)
            {
                ApprovalTypeLookUp.AddRange(approvalTypeLookupList.Select(x => new Lookup { Identifier = x.ApprovalTypeId, Description = x.ApprovalTypeDescription }));
            }
        }

        /// <summary>
        /// The lookup starts empty and is filled from the fetched approval teams, mapping team id
        /// to identifier and team name to description.
        /// </summary>
        private async Task GetApprovalTeamLookupAsync(CancellationToken token)
        {
            List<PlanningApprovalTeamsLookup> approvalByLookupList = null;
            ApprovalByLookUp = new List<Lookup>();
            AddIsBusy();
            try
            {
                approvalByLookupList = await VMService.DataService.CrewingDataserviceAPI.GetVesselPlanningPoolVesselApprovalTeams(null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The team with this one identifier has its name replaced on the fetched object before
            // mapping, so its Lookup description shows "Superintendent" rather than the name the
            // service returned.
            if (approvalByLookupList != null && approvalByLookupList.Any(lkp => lkp.ApprovalTeamId == "GLAS00000004"))
            {
                PlanningApprovalTeamsLookup superintendentApprovalType = approvalByLookupList.First(lkp => lkp.ApprovalTeamId == "GLAS00000004");
                superintendentApprovalType.ApprovalTeamName = "Superintendent";
            }

            if (approvalByLookupList != null && approvalByLookupList.Any() && ApprovalByLookUp != null)
            {
                ApprovalByLookUp.AddRange(approvalByLookupList.Select(x => new Lookup { Identifier = x.ApprovalTeamId, Description = x.ApprovalTeamName }));
            }
        }

        /// <summary>
        /// The service is called only while the cached cell list is null or empty. A cancelled call
        /// leaves the cache as the empty list assigned above, so the next refresh tries again. A
        /// successful call is never repeated for this instance.
        /// </summary>
        private async Task GetCMPCellListAsync(CancellationToken token)
        {

            if (_crewPoolDetailsList == null)
            {
                _crewPoolDetailsList = new List<CrewPoolDetailsAPI>();
            }
            if (!_crewPoolDetailsList.Any())
            {
                // Four pool types are requested at once and split locally afterwards. The global
                // cell access flag is the Permission of a security key read from the module
                // service.
                var request = new CellMaintainerTypesRequest
                {
                    InActiveCrewPoolId = null,
                    RequestedPoolTypes = new List<CrewPoolType> { CrewPoolType.Approval, CrewPoolType.RecruitingOffice, CrewPoolType.InUse, CrewPoolType.Telescoping },
                    IsUserHasGlobalCellAccess = this.VMService.ModuleService.GetSecurityKey("Crew", "45D4B44D-E9A1-4424-9B46-DC7F753B4D45").Permission
                };

                AddIsBusy();

                try
                {
                    _crewPoolDetailsList = await VMService.DataService.SSCrewingAPI.GetCellMaintainerDetailsByType(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (_crewPoolDetailsList != null && _crewPoolDetailsList.Any())
                {
                    if (ApprovalCellLookup == null)
                    {
                        ApprovalCellLookup = new List<CrewPoolDetailsAPI>();
                    }
                    // Approval, RecruitingOffice and Telescoping cells go to the approval cell
                    // list. InUse cells go to the recruitment cell list. Each type is compared as
                    // an int through GetKeyValue.
                    ApprovalCellLookup.AddRange(_crewPoolDetailsList.Where(x => x.CrewPoolType == (Convert.ToInt32(GetKeyValue(CrewPoolType.Approval))) || x.CrewPoolType == (Convert.ToInt32(GetKeyValue(CrewPoolType.RecruitingOffice))) || x.CrewPoolType == (Convert.ToInt32(GetKeyValue(CrewPoolType.Telescoping)))));

                    if (RecruitmentCellLookup == null)
                    {
                        RecruitmentCellLookup = new List<CrewPoolDetailsAPI>();
                    }
                    RecruitmentCellLookup.AddRange(_crewPoolDetailsList.Where(x => x.CrewPoolType == (Convert.ToInt32(GetKeyValue(CrewPoolType.InUse)))));
                }
            }
        }

        /// <summary>
        /// Departments are fetched for the current vessel using the collection's current
        /// cancellation token, not the token Refresh passed to the other lookups. A cancelled or
        /// empty result keeps whatever department list was already there.
        /// </summary>
        private async Task GetCoverageDepartmentSubType()
        {
            List<Lookup> departmentLookUp = null;
            AddIsBusy();

            try
            {
                departmentLookUp = await VMService.DataService.CrewingDataserviceAPI.GetVesselDepartmentsByVeslId(_vesselId, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }

            RemoveIsBusy();

            if (departmentLookUp != null && departmentLookUp.Any())
            {
                DepartmentSubTypeLookUp = departmentLookUp;
            }
        }

        /// <summary>
        /// Rank categories are fetched without a vessel id. The existing list is replaced only when
        /// the result has entries.
        /// </summary>
        private async Task GetCoverageCategorySubType()
        {
            List<Lookup> rankCategoryLookUp = null;
            AddIsBusy();
            try
            {
                rankCategoryLookUp = await VMService.DataService.CrewingDataserviceAPI.GetRankCategory(this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }

            RemoveIsBusy();
            if (rankCategoryLookUp != null && rankCategoryLookUp.Any())
            {
                CategorySubTypeLookUp = rankCategoryLookUp;
            }
        }

        /// <summary>
        /// Vessel ranks are mapped to lookups with RankId as identifier and RankShortCode as
        /// description. The existing list is replaced only when the result has entries.
        /// </summary>
        private async Task GetCoverageRankSubType()
        {
            List<CrewRankSummary> tempCrewRankSummary = null;
            AddIsBusy();
            try
            {
                tempCrewRankSummary = await VMService.DataService.CrewingDataserviceAPI.GetVesselRanksByVeslId(_vesselId, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }

            RemoveIsBusy();
            if (tempCrewRankSummary != null && tempCrewRankSummary.Any())
            {
                RankSubTypeLookUp = tempCrewRankSummary.Select(x => new Lookup { Identifier = x.RankId, Description = x.RankShortCode }).ToList();
            }
        }

        /// <summary>
        /// The three subtype loaders run concurrently. Each manages its own busy count and writes
        /// only its own property.
        /// </summary>
        private async Task GetLookUpDetails()
        {
            await Task.WhenAll(
                GetCoverageDepartmentSubType(),
                GetCoverageCategorySubType(),
                GetCoverageRankSubType()
            );
        }
        #endregion

        /// <summary>
        /// Each template becomes a rule starting today. Templates with vessel coverage are always
        /// added. Other templates are added only if their RankId matches this vessel's rank lookups
        /// or their RankCategoryId matches the category lookups; templates matching neither are
        /// dropped. Coverage is then re-derived from the copied ids by
        /// InitialiseVesselPlanningRule, not taken from the template's CoverageType. The side list
        /// is re-synced after all templates are processed.
        /// </summary>
        public void AddTemplate(List<PlanningRuleTemplate> templateList)
        {
            AddIsDirty();
            Reset();
            templateList.ForEach((x) => {
				if (x.CoverageType == Convert.ToInt32(GetKeyValue(PoolConfigurationTabCoverageType.Vessel)))
                {
                    var vesselPlanningRuleViewModelTemp = new VesselPlanningRuleViewModel(new EvraTo.Contracts.Custom.Crew.VesselPlanningRule
                    {
                        RuleType = x.RuleType,
                        VesselId = _vesselId,
                        RankId = x.RankId,
                        RankCategoryId = x.RankCategoryId,
                        ActiveFrom = DateTime.Today,
                        ApprovalType = x.ApprovalType,
                        ApprovedBy = x.ApprovedBy,
                    }, NavigationContext, false, GetFirstSubType);
                    InitialiseVesselPlanningRule(vesselPlanningRuleViewModelTemp);
                    Add(vesselPlanningRuleViewModelTemp);
                }
                else
                {
                    var vesselPlanningRuleViewModelTemp = new VesselPlanningRuleViewModel(new EvraTo.Contracts.Custom.Crew.VesselPlanningRule
                    {
                        RuleType = x.RuleType,
                        VesselId = _vesselId,
                        RankId = x.RankId,
                        RankCategoryId = x.RankCategoryId,
                        ActiveFrom = DateTime.Today,
                        ApprovalType = x.ApprovalType,
                        ApprovedBy = x.ApprovedBy
                    }, NavigationContext, false, GetFirstSubType);
                    if ((RankSubTypeLookUp != null && RankSubTypeLookUp.Any(rnkId => rnkId.Identifier == vesselPlanningRuleViewModelTemp.RankId))
                    || (CategorySubTypeLookUp != null && CategorySubTypeLookUp.Any(rnkCatId => rnkCatId.Identifier == vesselPlanningRuleViewModelTemp.RankCategoryId)))
                    {
                        InitialiseVesselPlanningRule(vesselPlanningRuleViewModelTemp);
                        Add(vesselPlanningRuleViewModelTemp);
                    }
                }
            });
            VesselPlanningRulesList = this.ToList();
        }

        /// <summary>
        /// Returns the first entry of the subtype list for a coverage type, or null when that list
        /// is not loaded or the coverage has no subtype list, as with vessel coverage. Rules built
        /// here receive this method as a callback.
        /// </summary>
        public Lookup GetFirstSubType(PoolConfigurationTabCoverageType coverageType)
        {
            switch (coverageType)
            {
                case PoolConfigurationTabCoverageType.Department:
                    return DepartmentSubTypeLookUp != null ? DepartmentSubTypeLookUp.FirstOrDefault() : null;
                case PoolConfigurationTabCoverageType.RankCategory:
                    return CategorySubTypeLookUp != null ? CategorySubTypeLookUp.FirstOrDefault() : null;
                case PoolConfigurationTabCoverageType.Rank:
                    return RankSubTypeLookUp != null ? RankSubTypeLookUp.FirstOrDefault() : null;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Rules that are unsaved (no PlanningVesselRuleId) or not yet ended are grouped by
        /// coverage and subtype, and only groups with more than one such rule are examined. Within
        /// each group, every rule in VesselPlanningRulesList sharing that key is compared pairwise
        /// as closed date ranges, with a missing end treated as DateTime.MaxValue. For example,
        /// rule A from day 1 with no end and rule B from day 10 to day 20 overlap, and ranges that
        /// only touch on the same day also count as overlapping.
        /// </summary>
        public bool IsOverlapedRules()
        {
            int overlapCount = 0;

            var filteredList = VesselPlanningRulesList
                .Where(x => x.PlanningVesselRuleId == null || (x.ActiveTo == null || x.ActiveTo.Value.Date >= DateTime.UtcNow.Date))
                .GroupBy(rule => new { Coverage = rule.SelectedCoverage, SubType = rule.SelectedSubType }, (key, g) => new { Coverage = key.Coverage, SubType = key.SubType, Count = g.ToList().Count() })
                .Where(x => x.Count > 1);

            if (filteredList.Any())
            {
                foreach (var item in filteredList)
                {
                    var rules = VesselPlanningRulesList.Where(rule => rule.SelectedCoverage == item.Coverage && rule.SelectedSubType == item.SubType).OrderBy(rule => rule.ActiveFrom).ToList();

                    // Two ranges overlap when each starts no later than the other ends. This test
                    // is symmetric, so one overlapping pair is enough to count the group.
                    if (rules.Any(r => rules.Where(q => q != r)
                    .Any(q => (q.ActiveTo != null ? q.ActiveTo : DateTime.MaxValue) >= r.ActiveFrom && q.ActiveFrom <= (r.ActiveTo != null ? r.ActiveTo : DateTime.MaxValue))))
                    {
                        overlapCount++;
                    }
                }
                return overlapCount > 0;
            }

            return false;
        }

        #region Private methods

        /// <summary>
        /// Each of these two methods walks a snapshot of the items, so changes to the collection
        /// during the loop do not affect the iteration.
        /// </summary>
        private void AttachPropertyChangedOnEachItems()
        {
            if (this.Any())
            {
                this.ToList().ForEach(entity => entity.PropertyChanged += OnEntityPropertyChanged);
            }
        }
        private void DetachPropertyChangedOnEachItems()
        {
            if (this.Any())
            {
                this.ToList().ForEach(entity => entity.PropertyChanged -= OnEntityPropertyChanged);
            }
        }
        private void OnEntityPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseItemsPropertyChanged();
        }
        /// <summary>
        /// Raised with the collection as sender and empty arguments. Listeners learn only that some
        /// item changed, not which one.
        /// </summary>
        private void RaiseItemsPropertyChanged()
        {
            if (ItemsPropertyChanged != null)
            {
                ItemsPropertyChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Section to set private variable

        public void SetVesselId(string vesselId)
        {
            _vesselId = vesselId;
        }

        /// <summary>
        /// Must be set before RefreshItems runs, because it selects both the fetch mode and which
        /// fetched rules are shown.
        /// </summary>
        public void SetIsShowHistoricalRule(bool isShowHistoricalRule)
        {
            _isShowHistoricalRule = isShowHistoricalRule;
        }

        #endregion



        /// <summary>
        /// The entity handlers are detached first, while the items are still present. Each list is
        /// then cleared as well as dropped; Clear empties the list object itself, so any other
        /// holder of the same list reference sees it empty too. Finally the dirty-marking handler
        /// is removed from the remaining items before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            DetachPropertyChangedOnEachItems();
            if (_crewPoolDetailsList != null)
            {
                _crewPoolDetailsList.Clear();
                _crewPoolDetailsList = null;
            }

            if (this.CoverageLookUp != null)
            {
                this.CoverageLookUp.Clear();
                this.CoverageLookUp = null;
            }

            if (this.RuleTypeLookUp != null)
            {
                this.RuleTypeLookUp.Clear();
                this.RuleTypeLookUp = null;
            }

            if (this.ApprovalTypeLookUp != null)
            {
                this.ApprovalTypeLookUp.Clear();
                this.ApprovalTypeLookUp = null;
            }

            if (this.ApprovalByLookUp != null)
            {
                this.ApprovalByLookUp.Clear();
                this.ApprovalByLookUp = null;
            }

            if (this.ApprovalCellLookup != null)
            {
                this.ApprovalCellLookup.Clear();
                this.ApprovalCellLookup = null;
            }

            if (this.VesselPlanningRulesList != null)
            {
                this.VesselPlanningRulesList.Clear();
                this.VesselPlanningRulesList = null;
            }

            if (this.CategorySubTypeLookUp != null)
            {
                this.CategorySubTypeLookUp.Clear();
                this.CategorySubTypeLookUp = null;
            }

            if (this.DepartmentSubTypeLookUp != null)
            {
                this.DepartmentSubTypeLookUp.Clear();
                this.DepartmentSubTypeLookUp = null;
            }

            if (this.BerthSubTypeLookUp != null)
            {
                this.BerthSubTypeLookUp.Clear();
                this.BerthSubTypeLookUp = null;
            }

            if (this.RankSubTypeLookUp != null)
            {
                this.RankSubTypeLookUp.Clear();
                this.RankSubTypeLookUp = null;
            }

            if (this.Items != null && this.Items.Any())
            {
                this.Items.ToList().ForEach(item => item.PropertyChanged -= Item_PropertyChanged);
            }
            base.Cleanup();
        }
    }
}
