/*
 * Exposes an office management of change record to data binding by wrapping its entity and
 * forwarding each property to the matching entity field, so views edit the entity in place. Each
 * setter writes only when an entity exists and the new value differs under object.Equals. It then
 * raises the property change and calls AddConditionalIsDirty, whose rule lives in the base
 * wrapper. Approver and stakeholder rows are picked out of the entity's approver list on every
 * read. The component list is wrapped once and cached.
 */
using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.OfficeManagementOfChange;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An office management of change detail, as its views show and edit it.
    /// </summary>
    public class OfficeManagementOfChangeDetailViewModel : BaseEntityWrapper<OfficeManagementOfChangeDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing record. It passes false as the third base argument, where the
        /// new-record constructor passes true, and lets the caller choose whether edits start
        /// marking dirty and whether deletion asks for confirmation.
        /// </summary>
        public OfficeManagementOfChangeDetailViewModel(OfficeManagementOfChangeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OfficeManagementOfChangeDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OfficeManagementOfChangeDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeManagementOfChangeDetail.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity?.ModId; }
            set
            {
                // With a null entity the setter does nothing at all. Setting the value already
                // held raises no event and leaves the dirty state alone, and the other
                // entity-backed setters in this class use the same guard.
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    RaisePropertyChanged(() => ModId);
                    // Runs after the property change is raised; whether the record actually turns
                    // dirty is decided in the base wrapper.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeManagementOfChangeDetail.TaskBreakdownList"/>
        /// </summary>
        public List<OfficeMOCTaskBreakDownDetail> TaskBreakdownList
        {
            get { return Entity?.TaskBreakdownList; }
            set
            {
                // object.Equals on a List compares references, so assigning a different list with
                // the same items counts as a change and marks dirty. Adding or removing items in
                // the current list goes through no setter and raises nothing here.
                if (Entity != null && !Equals(Entity.TaskBreakdownList, value))
                {
                    Entity.TaskBreakdownList = value;
                    RaisePropertyChanged(() => TaskBreakdownList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeManagementOfChangeDetail.VesselId"/>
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
        /// <see cref="OfficeManagementOfChangeDetail.VesselName"/>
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
        /// <see cref="OfficeManagementOfChangeDetail.MoaIdType"/>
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
        /// <see cref="OfficeManagementOfChangeDetail.PreviousModId"/>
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
        /// <see cref="OfficeManagementOfChangeDetail.RequestDate"/>
        /// </summary>
        public DateTime? RequestDate
        {
            get { return Entity?.RequestDate; }
            set
            {
                // Equals boxes both nullable dates and compares their values, so setting the same
                // date and time again is ignored. Going from null to a date, or from a date to
                // null, is a change.
                if (Entity != null && !Equals(Entity.RequestDate, value))
                {
                    Entity.RequestDate = value;
                    RaisePropertyChanged(() => RequestDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeManagementOfChangeDetail.StatusId"/>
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
        /// <see cref="OfficeManagementOfChangeDetail.IsCopyRA"/>
        /// </summary>
        public bool IsCopyRA
        {
            // With no entity the getter reports false, the default of bool, which a view cannot
            // tell apart from an unticked flag.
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
        /// <see cref="OfficeManagementOfChangeDetail.IsTemporary"/>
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
        /// <see cref="OfficeManagementOfChangeDetail.IsTemporary"/>, as the type picker sets it.
        /// </summary>
        public bool? IsTemporaryNullable
        {
            // Yields null only when no entity is wrapped; otherwise it mirrors IsTemporary as true
            // or false.
            get { return Entity?.IsTemporary; }
            set
            {
                // A null from the picker is stored as false. For example, null while IsTemporary
                // is true sets it to false and marks dirty; null while it is false changes
                // nothing. The IsTemporary setter raises only its own notification, so this setter
                // raises IsTemporaryNullable itself, even when nothing changed or no entity
                // exists.
                IsTemporary = value ?? false;
                RaisePropertyChanged(() => IsTemporaryNullable);
            }
        }

        /// <summary>
        /// Held only in the view model, not in the entity, and its setter does not call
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
        /// <see cref="OfficeManagementOfChangeDetail.NextReviewDate"/>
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
        /// <see cref="OfficeManagementOfChangeDetail.InitiatedBy"/>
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
        /// <see cref="OfficeManagementOfChangeDetail.ParentModId"/>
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
        /// The proposed start, date and time (<see cref="OfficeManagementOfChangeDetail.ProposedStartDate"/>).
        /// </summary>
        public DateTime? ProposedStartDateTime
        {
            get { return Entity?.ProposedStartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ProposedStartDate, value))
                {
                    Entity.ProposedStartDate = value;
                    // Raised under the view model's name, ProposedStartDateTime, not under the
                    // entity field name ProposedStartDate, because bindings subscribe to the view
                    // model name; EstimatedEndDateTime below does the same.
                    RaisePropertyChanged(() => ProposedStartDateTime);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The estimated end, date and time (<see cref="OfficeManagementOfChangeDetail.EstimatedEndDate"/>).
        /// </summary>
        public DateTime? EstimatedEndDateTime
        {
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
        /// The stakeholder row of the change, whose review the stakeholder step sends (and whose
        /// saved comment it loads back).
        /// </summary>
        public OfficeMOCApproverStakeholderDetailViewModel StakeholderDetails
        {
            get
            {
                // Takes the first row, in list order, whose MoaId is one of the stakeholder keys.
                // The result is null when there is no entity, no approver list or no such row.
                // Every row is read through x.MoaId, so each row must be non-null.
                var stakeholder = Entity?.ApproverStakeholderDetail?.FirstOrDefault(x => IsStakeholder(x.MoaId));
                // A new wrapper is built on every read, so two reads return two different view
                // model objects around the same row.
                return stakeholder != null ? new OfficeMOCApproverStakeholderDetailViewModel(stakeholder, NavigationContext) : null;
            }
        }

        /// <summary>
        /// The approver's row of the change: the first row that is no stakeholder and no final approval.
        /// </summary>
        public OfficeMOCApproverStakeholderDetailViewModel ApproverDetails
        {
            get
            {
                // Skips every stakeholder key and the final approval key. Example: rows in the
                // order FinalApproval, Internal, then a row with any other key give
                // StakeholderDetails the Internal row and ApproverDetails the third row. With only
                // final approval and stakeholder rows, the result is null.
                var approver = Entity?.ApproverStakeholderDetail?.FirstOrDefault(x => !IsStakeholder(x.MoaId) && x.MoaId != MOCApproverType.FinalApproval.GetKeyValue());
                return approver != null ? new OfficeMOCApproverStakeholderDetailViewModel(approver, NavigationContext) : null;
            }
        }

        /// <summary>
        /// Matches the key values of seven MOCApproverType members with string ==, an exact,
        /// case-sensitive ordinal comparison. Any MoaId outside these seven counts as a
        /// non-stakeholder, which ApproverDetails relies on.
        /// </summary>
        private static bool IsStakeholder(string moaId)
        {
            return moaId == MOCApproverType.Internal.GetKeyValue() || moaId == MOCApproverType.External.GetKeyValue()
                || moaId == MOCApproverType.InternalStakeholder.GetKeyValue() || moaId == MOCApproverType.ExternalStakeholder.GetKeyValue()
                || moaId == MOCApproverType.Stakeholder.GetKeyValue() || moaId == MOCApproverType.STAKEHOLDER.GetKeyValue()
                || moaId == MOCApproverType.MOCOfficeStakeholder.GetKeyValue();
        }

        #endregion

        #region Components

        /// <summary>
        /// Cache of the wrapped component rows. It stays null until ComponentList is first read
        /// while component mappings are present, or after the setter clears it.
        /// </summary>
        private SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel> _componentList;
        /// <summary>
        /// The components the change touches (<see cref="OfficeManagementOfChangeDetail.HierarchyExplorerMapping"/>).
        /// </summary>
        public SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel> ComponentList
        {
            get
            {
                // Built once. While the entity's mapping list is null, the getter returns null and
                // tries again on each read. Once built, the cache is returned even if the entity
                // later receives another mapping list.
                if (_componentList == null && Entity?.HierarchyExplorerMapping != null)
                {
                    // Each mapping row gets its own wrapper, sharing this view model's navigation
                    // context and keeping the entity's order.
                    _componentList = new SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel>(NavigationContext,
                        Entity.HierarchyExplorerMapping.Select(x => new HierarchyExplorerMappingDetailViewModel(x, NavigationContext)));
                }
                return _componentList;
            }
            // Setting null clears the cache, so the next read rebuilds it from the entity's
            // mapping list if that list is present.
            set { Set(() => ComponentList, ref _componentList, value); }
        }

        #endregion
    }
}
