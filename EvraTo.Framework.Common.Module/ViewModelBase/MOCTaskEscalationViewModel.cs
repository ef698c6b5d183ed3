/*
 * Wraps a management of change escalation entity so pages can bind to it and edit it. Each
 * property setter writes straight through to the entity, but only when the value really changes,
 * then marks the wrapper dirty and raises the change notification. The escalated tasks are built
 * only when SetTaskList is called, and each copies the escalation's vessel id. The risk
 * assessments are built lazily on their first read. The escalate-to check exists only after
 * CreateValidationForEscalationUser is called. Cleanup cleans the child view models, then drops
 * every list before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An escalation of a management of change (to whom, why, its status and approval), with the
    /// tasks and risk assessments it escalates, as the escalation tabs and dialogs list and edit it.
    /// </summary>
    public class MOCTaskEscalationViewModel : BaseEntityWrapper<MOCTaskEscalation>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by an empty MOCTaskEscalation, so wrappers built through these
        /// constructors start with an entity. The property getters and setters still guard against
        /// a null Entity.
        /// </summary>
        public MOCTaskEscalationViewModel(MOCTaskEscalation entity, INavigationContext context)
            : base(entity ?? new MOCTaskEscalation(), context, false)
        {
        }

        /// <summary>
        /// Same as the constructor above, but it also passes isStartMarkingDirty and a fixed true
        /// to the base.
        /// </summary>
        public MOCTaskEscalationViewModel(MOCTaskEscalation entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity ?? new MOCTaskEscalation(), context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A new escalation; the user fills it in.
        /// </summary>
        public MOCTaskEscalationViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new MOCTaskEscalation(), context, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes no navigation context to the base. Child view models built later from this
        /// wrapper receive whatever NavigationContext the base exposes.
        /// </summary>
        public MOCTaskEscalationViewModel()
            : base(new MOCTaskEscalation(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCTaskEscalation.MedId"/>
        /// </summary>
        public string MedId
        {
            // Returns null when there is no entity, so bindings see an empty value rather than an
            // exception.
            get { return Entity?.MedId; }
            set
            {
                // The static Equals handles null on either side. Setting MedId to "A" when it
                // already holds "A" leaves the dirty state and the notifications untouched.
                if (Entity != null && !Equals(Entity.MedId, value))
                {
                    // The entity is updated before the dirty marking and the notification.
                    // Handlers reacting to the change therefore read the new value.
                    Entity.MedId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MedId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => VesId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity?.ModId; }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ModId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.MoaIdStatus"/>
        /// </summary>
        public string MoaIdStatus
        {
            get { return Entity?.MoaIdStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.MoaIdStatus, value))
                {
                    Entity.MoaIdStatus = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => MoaIdStatus);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.Status"/>
        /// </summary>
        public string Status
        {
            get { return Entity?.Status; }
            set
            {
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    Entity.Status = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Status);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.RoleIdentifier"/>
        /// </summary>
        public string RoleIdentifier
        {
            get { return Entity?.RoleIdentifier; }
            set
            {
                if (Entity != null && !Equals(Entity.RoleIdentifier, value))
                {
                    Entity.RoleIdentifier = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => RoleIdentifier);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.RoleName"/>
        /// </summary>
        public string RoleName
        {
            get { return Entity?.RoleName; }
            set
            {
                if (Entity != null && !Equals(Entity.RoleName, value))
                {
                    Entity.RoleName = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => RoleName);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.EscalateTo"/>
        /// </summary>
        public string EscalateTo
        {
            get { return Entity?.EscalateTo; }
            set
            {
                if (Entity != null && !Equals(Entity.EscalateTo, value))
                {
                    Entity.EscalateTo = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => EscalateTo);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.EscalateToName"/>
        /// </summary>
        public string EscalateToName
        {
            get { return Entity?.EscalateToName; }
            set
            {
                if (Entity != null && !Equals(Entity.EscalateToName, value))
                {
                    Entity.EscalateToName = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => EscalateToName);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.EscalateReason"/>
        /// </summary>
        public string EscalateReason
        {
            get { return Entity?.EscalateReason; }
            set
            {
                if (Entity != null && !Equals(Entity.EscalateReason, value))
                {
                    Entity.EscalateReason = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => EscalateReason);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.EscalationApprovedOn"/>
        /// </summary>
        public DateTime? EscalationApprovedOn
        {
            get { return Entity?.EscalationApprovedOn; }
            set
            {
                if (Entity != null && !Equals(Entity.EscalationApprovedOn, value))
                {
                    Entity.EscalationApprovedOn = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => EscalationApprovedOn);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.EscalationTypeId"/>
        /// </summary>
        public string EscalationTypeId
        {
            get { return Entity?.EscalationTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.EscalationTypeId, value))
                {
                    Entity.EscalationTypeId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => EscalationTypeId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.Med_Deleted"/>
        /// </summary>
        public bool Med_Deleted
        {
            // A bool cannot be null, so with no entity this reads as false.
            get { return Entity != null ? Entity.Med_Deleted : default(bool); }
            set
            {
                // As with the string properties, an unchanged flag does nothing. Only a real flip
                // from false to true, or back, marks dirty and notifies.
                if (Entity != null && !Equals(Entity.Med_Deleted, value))
                {
                    Entity.Med_Deleted = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Med_Deleted);
                }
            }
        }
        #endregion

        #region Escalated Items

        /// <summary>
        /// Filled only by SetTaskList or by a caller setting TasksList. It is never read from the
        /// entity on its own.
        /// </summary>
        private List<MOCTaskBreakDownDetailViewModel> _tasksList;
        /// <summary>
        /// Only ever set from outside. Nothing here derives it from TasksList.
        /// </summary>
        private List<MOCTaskBreakDownDetail> _saveTaskList;
        private List<MOCRiskAssessmentDetailViewModel> _riskAssessmentList;
        private List<Lookup> _escalatorList;
        /// <summary>
        /// This field is independent of the entity-level dirty tracking. Setting IsEdited does not
        /// call AddConditionalIsDirty.
        /// </summary>
        private bool _isEdited;
        private string _vesselName;

        /// <summary>
        /// The escalated tasks, as shown; see <see cref="SetTaskList"/>.
        /// </summary>
        public List<MOCTaskBreakDownDetailViewModel> TasksList
        {
            get { return _tasksList; }
            set { Set(() => TasksList, ref _tasksList, value); }
        }

        /// <summary>
        /// The escalated tasks as they are saved with the escalation.
        /// </summary>
        public List<MOCTaskBreakDownDetail> SaveTaskList
        {
            get { return _saveTaskList; }
            set { Set(() => SaveTaskList, ref _saveTaskList, value); }
        }

        /// <summary>
        /// The escalated risk assessments; read from the escalation unless set.
        /// </summary>
        public List<MOCRiskAssessmentDetailViewModel> RiskAssessmentList
        {
            get
            {
                // The list is built only when nothing is cached and the entity holds at least one
                // risk assessment. An entity with zero items makes every read return null. If the
                // entity's list later gains 2 items, the next read builds 2 view models.
                if (_riskAssessmentList == null && Entity != null && Entity.EscalateRiskAssessmentList != null && Entity.EscalateRiskAssessmentList.Any())
                {
                    // The result is cached in the field directly, so building it raises no change
                    // notification. Once cached, later changes to the entity's list are not picked
                    // up unless RiskAssessmentList is first set to null.
                    _riskAssessmentList = Entity.EscalateRiskAssessmentList.Select(risk => new MOCRiskAssessmentDetailViewModel(risk, NavigationContext, false)).ToList();
                }
                return _riskAssessmentList;
            }
            // Setting a list here replaces the lazily built one. Setting null lets the next read
            // rebuild it from the entity.
            set { Set(() => RiskAssessmentList, ref _riskAssessmentList, value); }
        }

        /// <summary>
        /// The users the change can be escalated to.
        /// </summary>
        public List<Lookup> EscalatorList
        {
            get { return _escalatorList; }
            set { Set(() => EscalatorList, ref _escalatorList, value); }
        }

        /// <summary>
        /// The name of the escalation's vessel, as shown.
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// Changed on the page since it was read.
        /// </summary>
        public bool IsEdited
        {
            get { return _isEdited; }
            set { Set(() => IsEdited, ref _isEdited, value); }
        }

        /// <summary>
        /// Builds <see cref="TasksList"/> from the escalation's stored tasks, on the escalation's vessel.
        /// </summary>
        public void SetTaskList()
        {
            // Rebuilds the list on every call and replaces the previous one. An empty stored list
            // gives an empty TasksList, while a missing one gives null, unlike the risk getter,
            // which returns null for empty. VesId is copied at call time, so a later change to
            // this escalation's VesId does not reach the tasks until this is called again.
            TasksList = Entity != null && Entity.EscalateTaskList != null
                ? Entity.EscalateTaskList.Select(task => new MOCTaskBreakDownDetailViewModel(task, NavigationContext, false) { VesId = VesId }).ToList()
                : null;
        }

        /// <summary>
        /// Requires the user the change is escalated to.
        /// </summary>
        public void CreateValidationForEscalationUser()
        {
            // A null, empty or whitespace-only EscalateTo produces the message. A filled-in value
            // yields an empty message.
            AddPropertyValidation(() => EscalateTo, () => string.IsNullOrWhiteSpace(EscalateTo) ? "Escalate to cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Releases the child view models first, while this wrapper is still intact, and runs the
        /// base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (_tasksList != null)
            {
                // Each task view model is cleaned before the list is dropped, so none are left
                // holding their own resources.
                _tasksList.ForEach(task => task.Cleanup());
                // Nulling the field means TasksList reads null until SetTaskList runs again.
                _tasksList = null;
            }
            if (_riskAssessmentList != null)
            {
                // The risk assessment view models are cleaned the same way as the tasks.
                _riskAssessmentList.ForEach(risk => risk.Cleanup());
                // With the cache nulled, a later read of RiskAssessmentList would rebuild it from
                // Entity if the entity still has items.
                _riskAssessmentList = null;
            }
            // The saved tasks and the escalator lookups are plain entity and lookup lists with no
            // Cleanup call here, so they are only dropped.
            _saveTaskList = null;
            _escalatorList = null;
            // Runs after the child cleanup so the base state stays available while the children
            // are released.
            base.Cleanup();
        }

        #endregion
    }
}
