using System;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using static EvraTo.DataServices.Shared.Enumerations.EnumsHelper;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A vessel planning rule, as its views show and edit it.
    /// </summary>
    public class VesselPlanningRuleViewModel : BaseEntityWrapper<VesselPlanningRule>
    {
        #region Constructors

        public VesselPlanningRuleViewModel(VesselPlanningRule entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselPlanningRule.RuleType"/>
        /// </summary>
        public int? RuleType
        {
            get { return Entity?.RuleType; }
            set
            {
                if (Entity != null && !Equals(Entity.RuleType, value))
                {
                    Entity.RuleType = value;
                    RaisePropertyChanged(() => RuleType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPlanningRule.ActiveFrom"/>
        /// </summary>
        public DateTime? ActiveFrom
        {
            get { return Entity?.ActiveFrom; }
            set
            {
                if (Entity != null && !Equals(Entity.ActiveFrom, value))
                {
                    Entity.ActiveFrom = value;
                    RaisePropertyChanged(() => ActiveFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPlanningRule.ApprovalType"/>
        /// </summary>
        public int? ApprovalType
        {
            get { return Entity?.ApprovalType; }
            set
            {
                if (Entity != null && !Equals(Entity.ApprovalType, value))
                {
                    Entity.ApprovalType = value;
                    RaisePropertyChanged(() => ApprovalType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPlanningRule.IsEnabled"/>
        /// </summary>
        public bool? IsEnabled
        {
            get { return Entity?.IsEnabled; }
            set
            {
                if (Entity != null && !Equals(Entity.IsEnabled, value))
                {
                    Entity.IsEnabled = value;
                    RaisePropertyChanged(() => IsEnabled);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// A wrapper with no entity yet, as a collection of rules makes it.
        /// </summary>
        public VesselPlanningRuleViewModel()
        {
        }

        #region Fields

        private readonly Func<PoolConfigurationTabCoverageType, Lookup> _getFirstSubType;
        private string _selectedCoverage;
        private Lookup _selectedSubType;
        private CrewPoolDetailsAPI _selectedCell;
        private CrewPoolDetailsAPI _selectedRecruitmentCell;
        private bool _changedByUser;
        private bool _initialised;
        private ApprovalDetailCollection _approvalDetailsList;

        #endregion

        /// <summary>
        /// A rule of the pool configuration; getFirstSubType gives the sub-type a coverage starts
        /// with when the user changes it.
        /// </summary>
        public VesselPlanningRuleViewModel(VesselPlanningRule entity, INavigationContext navigationContext, bool isStartMarkingDirty, Func<PoolConfigurationTabCoverageType, Lookup> getFirstSubType)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            _getFirstSubType = getFirstSubType;
        }

        /// <summary>
        /// Raised when an approval of the rule changes.
        /// </summary>
        public event EventHandler ItemsPropertyChanged;

        /// <summary>
        /// <see cref="VesselPlanningRule.PlanningVesselRuleId"/>; null for a rule not saved yet.
        /// </summary>
        public string PlanningVesselRuleId
        {
            get { return Entity?.PlanningVesselRuleId; }
        }

        /// <summary>
        /// <see cref="VesselPlanningRule.DepartmentId"/>
        /// </summary>
        public string DepartmentId
        {
            get { return Entity?.DepartmentId; }
        }

        /// <summary>
        /// <see cref="VesselPlanningRule.RankCategoryId"/>
        /// </summary>
        public string RankCategoryId
        {
            get { return Entity?.RankCategoryId; }
        }

        /// <summary>
        /// <see cref="VesselPlanningRule.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity?.RankId; }
        }

        /// <summary>
        /// <see cref="VesselPlanningRule.ActiveTo"/>
        /// </summary>
        public DateTime? ActiveTo
        {
            get { return Entity?.ActiveTo; }
            set
            {
                if (Entity != null && !Equals(Entity.ActiveTo, value))
                {
                    Entity.ActiveTo = value;
                    RaisePropertyChanged(() => ActiveTo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The coverage key (<see cref="PoolConfigurationTabCoverageType"/>). Once the rule is
        /// initialised, a new coverage starts with its first sub-type.
        /// </summary>
        public string SelectedCoverage
        {
            get { return _selectedCoverage; }
            set
            {
                if (Set(() => SelectedCoverage, ref _selectedCoverage, value) && Initialised)
                {
                    ChangedByUser = true;
                    SelectedSubType = _getFirstSubType != null && Enum.TryParse(value, out PoolConfigurationTabCoverageType coverage) ? _getFirstSubType(coverage) : null;
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The department, rank category or rank the rule covers, as its coverage says; the
        /// entity keeps only the id of that coverage.
        /// </summary>
        public Lookup SelectedSubType
        {
            get { return _selectedSubType; }
            set
            {
                if (Set(() => SelectedSubType, ref _selectedSubType, value) && Entity != null)
                {
                    string id = value?.Identifier;
                    Entity.DepartmentId = SelectedCoverage == GetKeyValue(PoolConfigurationTabCoverageType.Department) ? id : null;
                    Entity.RankCategoryId = SelectedCoverage == GetKeyValue(PoolConfigurationTabCoverageType.RankCategory) ? id : null;
                    Entity.RankId = SelectedCoverage == GetKeyValue(PoolConfigurationTabCoverageType.Rank) ? id : null;
                    if (Initialised)
                    {
                        ChangedByUser = true;
                    }
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The approval cell; the entity keeps its pool id.
        /// </summary>
        public CrewPoolDetailsAPI SelectedCell
        {
            get { return _selectedCell; }
            set
            {
                if (Set(() => SelectedCell, ref _selectedCell, value) && Entity != null)
                {
                    Entity.ApprovalCellId = value?.CrewPoolId;
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The recruitment cell; the entity keeps its pool id.
        /// </summary>
        public CrewPoolDetailsAPI SelectedRecruitmentCell
        {
            get { return _selectedRecruitmentCell; }
            set
            {
                if (Set(() => SelectedRecruitmentCell, ref _selectedRecruitmentCell, value) && Entity != null)
                {
                    Entity.RecruitmentCellId = value?.CrewPoolId;
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// True once the user made or changed the rule (the configuration is then "Customized").
        /// </summary>
        public bool ChangedByUser
        {
            get { return _changedByUser; }
            set { Set(() => ChangedByUser, ref _changedByUser, value); }
        }

        /// <summary>
        /// Set by the collection once coverage and sub-type are read from the entity.
        /// </summary>
        public bool Initialised
        {
            get { return _initialised; }
            set { Set(() => Initialised, ref _initialised, value); }
        }

        /// <summary>
        /// The approvals of the rule, wrapping <see cref="VesselPlanningRule.ApprovalDetails"/>.
        /// </summary>
        public ApprovalDetailCollection ApprovalDetailsList
        {
            get
            {
                if (_approvalDetailsList == null)
                {
                    _approvalDetailsList = new ApprovalDetailCollection(NavigationContext, Entity?.ApprovalDetails?.Select(x => new ApprovalDetailViewModel(x, NavigationContext)));
                    _approvalDetailsList.ItemsPropertyChanged += (s, e) => ItemsPropertyChanged?.Invoke(this, EventArgs.Empty);
                }
                return _approvalDetailsList;
            }
        }

        /// <summary>
        /// A rule needs its rule type, approval type and start date, and a sub-type unless it
        /// covers the whole vessel; it may not end before it starts.
        /// </summary>
        public override bool Validate()
        {
            return base.Validate() && Entity != null && RuleType != null && ApprovalType != null && ActiveFrom != null
                && (SelectedCoverage == GetKeyValue(PoolConfigurationTabCoverageType.Vessel) || SelectedSubType != null)
                && (ActiveTo == null || ActiveTo >= ActiveFrom);
        }

        /// <summary>
        /// One approval of a rule: the approval type and the team that approves.
        /// </summary>
        public class ApprovalDetailViewModel : BaseEntityWrapper<VesselPanningApprovalDetails>
        {
            public ApprovalDetailViewModel(VesselPanningApprovalDetails entity, INavigationContext navigationContext)
                : base(entity, navigationContext, false, false, true)
            {
            }

            /// <summary>
            /// <see cref="VesselPanningApprovalDetails.ApprovalTypeId"/>
            /// </summary>
            public string ApprovalTypeId
            {
                get { return Entity?.ApprovalTypeId; }
            }

            /// <summary>
            /// <see cref="VesselPanningApprovalDetails.ApprovalTeamId"/>
            /// </summary>
            public string ApprovalTeamId
            {
                get { return Entity?.ApprovalTeamId; }
            }
        }

        /// <summary>
        /// The approvals of a rule; ItemsPropertyChanged is raised when one of them changes.
        /// </summary>
        public class ApprovalDetailCollection : SpecialisedObservableCollection<ApprovalDetailViewModel>
        {
            public ApprovalDetailCollection(INavigationContext navigationContext, IEnumerable<ApprovalDetailViewModel> items)
                : base(navigationContext, items ?? Enumerable.Empty<ApprovalDetailViewModel>())
            {
                this.ToList().ForEach(x => x.PropertyChanged += (s, e) => ItemsPropertyChanged?.Invoke(this, EventArgs.Empty));
            }

            public event EventHandler ItemsPropertyChanged;
        }
    }
}
