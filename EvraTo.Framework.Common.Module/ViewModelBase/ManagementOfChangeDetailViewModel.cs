/*
 * Wraps a management of change detail entity for editing views. Most properties write through to
 * the entity only when it exists and the value differs, then notify and call
 * AddConditionalIsDirty. Some pairs share one entity field and notify each other:
 * ProposedStartDate and ProposedStartDateTime, the two budget boxes, and IsTemporary and
 * IsTemporaryNullable. The component, stakeholder and approval-required collections are built
 * lazily from the entity's lists on first read and then cached. The pending and rejected checks,
 * the component count and the summary flag read those caches. A few flags (IsAddMOC,
 * IsBudgetInPlaceRequired, IsPostponeWorkOrderViaMoc) are held on the wrapper only and never reach
 * the entity.
 */
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A management of change detail, as its views show and edit it.
    /// </summary>
    public class ManagementOfChangeDetailViewModel : BaseEntityWrapper<ManagementOfChangeDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument, where the new-record constructor below passes
        /// true; the entity is passed through as given.
        /// </summary>
        public ManagementOfChangeDetailViewModel(ManagementOfChangeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ManagementOfChangeDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ManagementOfChangeDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Uses the base class's parameterless constructor, so no entity is supplied here; the
        /// getters and setters below tolerate a null Entity.
        /// </summary>
        public ManagementOfChangeDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity?.ModId; }
            set
            {
                // Same write-through pattern as every entity-backed property here. The
                // notification is raised before AddConditionalIsDirty, and a null entity turns the
                // setter into a no-op.
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    RaisePropertyChanged(() => ModId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.TaskBreakdownList"/>
        /// </summary>
        public List<MOCTaskBreakDownDetail> TaskBreakdownList
        {
            get { return Entity?.TaskBreakdownList; }
            set
            {
                // List<T> does not override Equals, so this compares references: assigning a new
                // list with the same items counts as a change. Adding to or removing from the
                // current list raises nothing and does not mark the wrapper dirty.
                if (Entity != null && !Equals(Entity.TaskBreakdownList, value))
                {
                    Entity.TaskBreakdownList = value;
                    RaisePropertyChanged(() => TaskBreakdownList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.MoaIdType"/>
        /// </summary>
        public string MoaIdType
        {
            get { return Entity?.MoaIdType; }
            set
            {
                if (Entity != null && !Equals(Entity.MoaIdType, value))
                {
                    Entity.MoaIdType = value;
                    RaisePropertyChanged(() => MoaIdType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity?.StatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.PreviousModId"/>
        /// </summary>
        public string PreviousModId
        {
            get { return Entity?.PreviousModId; }
            set
            {
                if (Entity != null && !Equals(Entity.PreviousModId, value))
                {
                    Entity.PreviousModId = value;
                    RaisePropertyChanged(() => PreviousModId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.RequestDate"/>
        /// </summary>
        public DateTime? RequestDate
        {
            get { return Entity?.RequestDate; }
            set
            {
                // Nullable DateTime equality compares values, so setting null over null or
                // re-setting the same instant is ignored.
                if (Entity != null && !Equals(Entity.RequestDate, value))
                {
                    Entity.RequestDate = value;
                    RaisePropertyChanged(() => RequestDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.IsCopyRA"/>
        /// </summary>
        public bool IsCopyRA
        {
            // With no entity this reads false, the default for bool.
            get { return Entity != null ? Entity.IsCopyRA : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCopyRA, value))
                {
                    Entity.IsCopyRA = value;
                    RaisePropertyChanged(() => IsCopyRA);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.InitiatedBy"/>
        /// </summary>
        public string InitiatedBy
        {
            get { return Entity?.InitiatedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.InitiatedBy, value))
                {
                    Entity.InitiatedBy = value;
                    RaisePropertyChanged(() => InitiatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.ParentModId"/>
        /// </summary>
        public string ParentModId
        {
            get { return Entity?.ParentModId; }
            set
            {
                if (Entity != null && !Equals(Entity.ParentModId, value))
                {
                    Entity.ParentModId = value;
                    RaisePropertyChanged(() => ParentModId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.ObjectOfChange"/>
        /// </summary>
        public string ObjectOfChange
        {
            get { return Entity?.ObjectOfChange; }
            set
            {
                if (Entity != null && !Equals(Entity.ObjectOfChange, value))
                {
                    Entity.ObjectOfChange = value;
                    RaisePropertyChanged(() => ObjectOfChange);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.DetailsOfChange"/>
        /// </summary>
        public string DetailsOfChange
        {
            get { return Entity?.DetailsOfChange; }
            set
            {
                if (Entity != null && !Equals(Entity.DetailsOfChange, value))
                {
                    Entity.DetailsOfChange = value;
                    RaisePropertyChanged(() => DetailsOfChange);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.CategoryId"/>
        /// </summary>
        public string CategoryId
        {
            get { return Entity?.CategoryId; }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryId, value))
                {
                    Entity.CategoryId = value;
                    RaisePropertyChanged(() => CategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.ReasonForChange"/>
        /// </summary>
        public string ReasonForChange
        {
            get { return Entity?.ReasonForChange; }
            set
            {
                if (Entity != null && !Equals(Entity.ReasonForChange, value))
                {
                    Entity.ReasonForChange = value;
                    RaisePropertyChanged(() => ReasonForChange);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.NameOfChange"/>
        /// </summary>
        public string NameOfChange
        {
            get { return Entity?.NameOfChange; }
            set
            {
                if (Entity != null && !Equals(Entity.NameOfChange, value))
                {
                    Entity.NameOfChange = value;
                    RaisePropertyChanged(() => NameOfChange);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.NextReviewDate"/>
        /// </summary>
        public DateTime? NextReviewDate
        {
            get { return Entity?.NextReviewDate; }
            set
            {
                if (Entity != null && !Equals(Entity.NextReviewDate, value))
                {
                    Entity.NextReviewDate = value;
                    RaisePropertyChanged(() => NextReviewDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.IsTemporary"/>
        /// </summary>
        public bool IsTemporary
        {
            get { return Entity != null ? Entity.IsTemporary : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsTemporary, value))
                {
                    Entity.IsTemporary = value;
                    RaisePropertyChanged(() => IsTemporary);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.EstCostCurr"/>
        /// </summary>
        public string EstCostCurr
        {
            get { return Entity?.EstCostCurr; }
            set
            {
                if (Entity != null && !Equals(Entity.EstCostCurr, value))
                {
                    Entity.EstCostCurr = value;
                    RaisePropertyChanged(() => EstCostCurr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.ProposedStartDate"/>
        /// </summary>
        public DateTime? ProposedStartDate
        {
            get { return Entity?.ProposedStartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ProposedStartDate, value))
                {
                    Entity.ProposedStartDate = value;
                    RaisePropertyChanged(() => ProposedStartDate);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Kept only on the wrapper, so changing it neither touches the entity nor calls
        /// AddConditionalIsDirty.
        /// </summary>
        private bool _isAddMOC;
        /// <summary>
        /// True while the MOC is being added.
        /// </summary>
        public bool IsAddMOC
        {
            get { return _isAddMOC; }
            set { Set(() => IsAddMOC, ref _isAddMOC, value); }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.EstCost"/>
        /// </summary>
        public string EstCost
        {
            get { return Entity?.EstCost; }
            set
            {
                if (Entity != null && !Equals(Entity.EstCost, value))
                {
                    Entity.EstCost = value;
                    RaisePropertyChanged(() => EstCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The proposed start, date and time (<see cref="ManagementOfChangeDetail.ProposedStartDate"/>).
        /// </summary>
        public DateTime? ProposedStartDateTime
        {
            // Reads and writes the same entity field as ProposedStartDate. The setter raises both
            // names so bindings on either property refresh.
            get { return Entity?.ProposedStartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ProposedStartDate, value))
                {
                    Entity.ProposedStartDate = value;
                    RaisePropertyChanged(() => ProposedStartDateTime);
                    RaisePropertyChanged(() => ProposedStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The estimated end, date and time (<see cref="ManagementOfChangeDetail.EstimatedEndDate"/>).
        /// </summary>
        public DateTime? EstimatedEndDateTime
        {
            // The only property in this wrapper that reads or writes EstimatedEndDate.
            get { return Entity?.EstimatedEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.EstimatedEndDate, value))
                {
                    Entity.EstimatedEndDate = value;
                    RaisePropertyChanged(() => EstimatedEndDateTime);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Ticked when the budget is in place (<see cref="ManagementOfChangeDetail.BudgetInPlace"/> true).
        /// </summary>
        public bool BudgetIsInPlace
        {
            // BudgetInPlace is a nullable bool with three states: true ticks this box, false ticks
            // BudgetNotInPlace, and null leaves both boxes clear.
            get { return Entity?.BudgetInPlace == true; }
            set
            {
                // Compares against the derived box state rather than the raw field, so unticking
                // an already clear box is ignored.
                if (Entity != null && BudgetIsInPlace != value)
                {
                    // Ticking stores true; unticking stores null rather than false, so both boxes
                    // end up clear. For example, from false, ticking this box stores true, and
                    // BudgetNotInPlace then reads false. Raising both names keeps the pair
                    // exclusive in the view.
                    Entity.BudgetInPlace = value ? true : (bool?)null;
                    RaisePropertyChanged(() => BudgetIsInPlace);
                    RaisePropertyChanged(() => BudgetNotInPlace);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Ticked when the budget is not in place (<see cref="ManagementOfChangeDetail.BudgetInPlace"/> false).
        /// </summary>
        public bool BudgetNotInPlace
        {
            get { return Entity?.BudgetInPlace == false; }
            set
            {
                if (Entity != null && BudgetNotInPlace != value)
                {
                    // The mirror of BudgetIsInPlace: ticking stores false and unticking stores
                    // null.
                    Entity.BudgetInPlace = value ? false : (bool?)null;
                    RaisePropertyChanged(() => BudgetIsInPlace);
                    RaisePropertyChanged(() => BudgetNotInPlace);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.IsTemporary"/>, as the type picker sets it.
        /// </summary>
        public bool? IsTemporaryNullable
        {
            // Null only when there is no entity; otherwise it carries the entity's bool value.
            get { return Entity?.IsTemporary; }
            set
            {
                // A null from the picker is stored as false. Routing through IsTemporary reuses
                // its change check, notification and dirty call, but this property's own
                // notification is raised every time, even when nothing changed.
                IsTemporary = value ?? false;
                RaisePropertyChanged(() => IsTemporaryNullable);
            }
        }

        /// <summary>
        /// The setter is private, so SetBudgetInPlaceRequired is the only way to change this flag.
        /// </summary>
        private bool _isBudgetInPlaceRequired;
        /// <summary>
        /// True while approving: one of the budget boxes must then be ticked.
        /// </summary>
        public bool IsBudgetInPlaceRequired
        {
            get { return _isBudgetInPlaceRequired; }
            private set { Set(() => IsBudgetInPlaceRequired, ref _isBudgetInPlaceRequired, value); }
        }

        private bool _isPostponeWorkOrderViaMoc;
        /// <summary>
        /// True when the change postpones a work order (a reschedule linked through the MOC).
        /// </summary>
        public bool IsPostponeWorkOrderViaMoc
        {
            get { return _isPostponeWorkOrderViaMoc; }
            set { Set(() => IsPostponeWorkOrderViaMoc, ref _isPostponeWorkOrderViaMoc, value); }
        }

        private SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel> _componentList;
        /// <summary>
        /// The components the change touches (<see cref="ManagementOfChangeDetail.HierarchyExplorerMapping"/>).
        /// </summary>
        public SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel> ComponentList
        {
            get
            {
                // Built once, on the first read after the entity has a mapping list. While that
                // list is null the getter returns null and retries on the next read. Once built,
                // the cache no longer follows the entity's list.
                if (_componentList == null && Entity?.HierarchyExplorerMapping != null)
                {
                    _componentList = new SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel>(NavigationContext,
                        Entity.HierarchyExplorerMapping.Select(x => new HierarchyExplorerMappingDetailViewModel(x, NavigationContext)));
                }
                return _componentList;
            }
            set
            {
                // The count is recomputed only here and in SetComponentListCount. The lazy build
                // in the getter and IsDeleted changes on items leave ComponentListCount unchanged
                // until one of these runs.
                Set(() => ComponentList, ref _componentList, value);
                SetComponentListCount();
            }
        }

        private int _componentListCount;
        /// <summary>
        /// How many components (not deleted) the change touches.
        /// </summary>
        public int ComponentListCount
        {
            get { return _componentListCount; }
            set { Set(() => ComponentListCount, ref _componentListCount, value); }
        }

        private SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel> _stakeholderList;
        /// <summary>
        /// The change's stakeholders, internal and external (<see cref="ManagementOfChangeDetail.ApproverStakeholderDetail"/>).
        /// </summary>
        public SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel> StakeholderList
        {
            get
            {
                if (_stakeholderList == null && Entity?.ApproverStakeholderDetail != null)
                {
                    // Keeps only rows whose approver type passes IsStakeholder, so approver and
                    // final-approval rows never appear in this list.
                    _stakeholderList = new SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel>(NavigationContext,
                        Entity.ApproverStakeholderDetail.Where(x => IsStakeholder(x.MoaId)).Select(x => new MOCApproverStakeholderDetailViewModel(x, NavigationContext)));
                }
                return _stakeholderList;
            }
            set { Set(() => StakeholderList, ref _stakeholderList, value); }
        }

        /// <summary>
        /// The stakeholder row of the change, whose review the stakeholder step sends (and whose
        /// saved comment it loads back).
        /// </summary>
        public MOCApproverStakeholderDetailViewModel StakeholderDetails
        {
            // Takes the first stakeholder row whether or not it is deleted. It is null when the
            // list is null or empty, and reading it may trigger the lazy build of StakeholderList.
            get { return StakeholderList?.FirstOrDefault(); }
        }

        /// <summary>
        /// The approver's row of the change: the first row that is no stakeholder and no final approval.
        /// </summary>
        public MOCApproverStakeholderDetailViewModel ApproverDetails
        {
            get
            {
                // Searches the entity list directly, not a cache, and wraps the match in a new
                // view model on every read. Callers that keep edits should hold on to the returned
                // object rather than reading this property again.
                var approver = Entity?.ApproverStakeholderDetail?.FirstOrDefault(x => !IsStakeholder(x.MoaId) && x.MoaId != MOCApproverType.FinalApproval.GetKeyValue());
                return approver != null ? new MOCApproverStakeholderDetailViewModel(approver, NavigationContext, false, false) : null;
            }
        }

        private SpecialisedObservableCollection<MOCAttributeDetailViewModel> _approvalRequiredList;
        /// <summary>
        /// The third-party approvals the change needs (<see cref="ManagementOfChangeDetail.AttributeDetail"/> rows of <see cref="MOCAttribute.ApprovalRequired"/>).
        /// </summary>
        public SpecialisedObservableCollection<MOCAttributeDetailViewModel> ApprovalRequiredList
        {
            get
            {
                // Rows are selected by their MoaId key matching the approval-required attribute.
                // Like the other lists, this is built once and then cached.
                if (_approvalRequiredList == null && Entity?.AttributeDetail != null)
                {
                    _approvalRequiredList = new SpecialisedObservableCollection<MOCAttributeDetailViewModel>(NavigationContext,
                        Entity.AttributeDetail.Where(x => x.MoaId == MOCAttribute.ApprovalRequired.GetKeyValue()).Select(x => new MOCAttributeDetailViewModel(x, NavigationContext)));
                }
                return _approvalRequiredList;
            }
            set { Set(() => ApprovalRequiredList, ref _approvalRequiredList, value); }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Five approver types count as stakeholders. Any other type except final approval is
        /// treated as the approver by ApproverDetails.
        /// </summary>
        private static bool IsStakeholder(string moaId)
        {
            return moaId == MOCApproverType.Internal.GetKeyValue() || moaId == MOCApproverType.External.GetKeyValue()
                || moaId == MOCApproverType.InternalStakeholder.GetKeyValue() || moaId == MOCApproverType.ExternalStakeholder.GetKeyValue()
                || moaId == MOCApproverType.Stakeholder.GetKeyValue();
        }

        /// <summary>
        /// Counts the components (not deleted) into <see cref="ComponentListCount"/>.
        /// </summary>
        public void SetComponentListCount()
        {
            // Deleted rows are left out, and a list that has not been built gives 0. For example,
            // 4 rows with 1 deleted give 3.
            ComponentListCount = _componentList != null ? _componentList.Count(x => !x.IsDeleted) : 0;
        }

        /// <summary>
        /// The estimated cost, when given, must be a number and needs its currency.
        /// </summary>
        public void AddEstimateCostPropertyValidations()
        {
            // A blank cost is accepted. A non-blank cost must parse as a decimal under the current
            // culture, so "12.5" passes and "abc" yields the message.
            AddPropertyValidation(() => EstCost, () => !string.IsNullOrWhiteSpace(EstCost) && !decimal.TryParse(EstCost, out _) ? "Estimated cost must be a number." : string.Empty);
            // The currency is required only once a cost has been entered; a blank cost makes a
            // blank currency acceptable.
            AddPropertyValidation(() => EstCostCurr, () => !string.IsNullOrWhiteSpace(EstCost) && string.IsNullOrWhiteSpace(EstCostCurr) ? "Currency cannot be blank." : string.Empty);
        }

        /// <summary>
        /// The budget boxes become required only while approving.
        /// </summary>
        public void SetBudgetInPlaceRequired(bool required)
        {
            // Sets only the flag. The budget boxes are not validated here.
            IsBudgetInPlaceRequired = required;
        }

        /// <summary>
        /// True when a stakeholder has not reviewed yet.
        /// </summary>
        public bool IsStakeholderReviewPending()
        {
            // Deleted rows are ignored, and the status is matched by key. Reading StakeholderList
            // here can trigger its lazy build.
            return StakeholderList != null && StakeholderList.Any(x => !x.IsDeleted && x.MoaIdStatus == StakeholderStatus.Pending.GetKeyValue());
        }

        /// <summary>
        /// True when a third-party approval is still pending.
        /// </summary>
        public bool IsRequiredApprovalPending()
        {
            // Matches the displayed status name against the Pending description text rather than a
            // key. Rows are not filtered by IsDeleted.
            return ApprovalRequiredList != null && ApprovalRequiredList.Any(x => x.StatusName == MOCApprovalRequiredStatus.Pending.GetDescription());
        }

        /// <summary>
        /// True when a stakeholder review or a third-party approval is pending, before the approver reviews.
        /// </summary>
        public bool IsApproverReviewPending()
        {
            // True as soon as either check is true; the stakeholder check runs first.
            return IsStakeholderReviewPending() || IsRequiredApprovalPending();
        }

        /// <summary>
        /// True when a stakeholder sent the change back.
        /// </summary>
        public bool IsStakeholderOrApprovalRejected()
        {
            // Only non-deleted stakeholder rows with the send-back key are checked;
            // ApprovalRequiredList is not consulted.
            return StakeholderList != null && StakeholderList.Any(x => !x.IsDeleted && x.MoaIdStatus == StakeholderStatus.SendBack.GetKeyValue());
        }

        #endregion

        #region Summary

        /// <summary>
        /// Whether the change needs third-party approvals, so that the summary shows their section.
        /// </summary>
        public bool ShowApprovalRequired
        {
            // False when the list is null or empty. Reading it may trigger the lazy build of
            // ApprovalRequiredList.
            get { return ApprovalRequiredList != null && ApprovalRequiredList.Any(); }
        }

        #endregion
    }
}
