/*
 * Presents a CrewPlanningPreview entity to the crew planning views as bindable properties. Each
 * one reads from the wrapped Entity and, on a real change, writes back, raises notification and
 * then calls AddConditionalIsDirty. Setters do nothing when there is no entity or the new value
 * equals the stored one. OnSaveMobilisationNotesRequested is a callback slot that the hosting
 * screen fills; nothing in this class invokes it. The two planning status text properties are held
 * only on the view model through Set, so setting them changes neither the entity nor reaches the
 * dirty call.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew member's planned service, as the crew planning views preview it.
    /// </summary>
    public class CrewPlanningPreviewViewModel : BaseEntityWrapper<CrewPlanningPreview>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing preview. The base's third argument is false here and true in the
        /// new-record constructor below, while the dirty and delete-confirmation flags pass
        /// straight through.
        /// </summary>
        public CrewPlanningPreviewViewModel(CrewPlanningPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewPlanningPreviewViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewPlanningPreview(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewPlanningPreview.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            // Returns null when no entity is wrapped; each string property below reads the same
            // way.
            get { return Entity?.ServiceId; }
            set
            {
                // Static Equals accepts null on either side, so null over null, or an identical
                // id, returns early without notification. Ids compare ordinally, so a change only
                // in letter case still counts.
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    // Raised after the write because the getter reads Entity.ServiceId; notifying
                    // first would give bindings the old id.
                    RaisePropertyChanged(() => ServiceId);
                    // Reached only with an entity and a differing value, after the notification,
                    // in the same order as each other setter here.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPlanningPreview.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPlanningPreview.VesselId"/>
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
        /// <see cref="CrewPlanningPreview.EstimatedReadiness"/>
        /// </summary>
        public DateTime? EstimatedReadiness
        {
            // The getter returns null both for a missing entity and for an unset estimate.
            get { return Entity?.EstimatedReadiness; }
            set
            {
                // Equals on two nulls is true, so clearing an estimate that is already empty does
                // nothing. Null against a date counts as a change in either direction.
                if (Entity != null && !Equals(Entity.EstimatedReadiness, value))
                {
                    Entity.EstimatedReadiness = value;
                    RaisePropertyChanged(() => EstimatedReadiness);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPlanningPreview.StartDate"/>
        /// </summary>
        public DateTime StartDate
        {
            // Without an entity this reads DateTime.MinValue, since a non-nullable date cannot be
            // null.
            get { return Entity != null ? Entity.StartDate : default(DateTime); }
            set
            {
                // Boxed DateTime values compare by ticks alone, so a date that differs only in
                // Kind counts as unchanged and nothing is raised.
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPlanningPreview.CrewCoordinatorId"/>
        /// </summary>
        public string CrewCoordinatorId
        {
            get { return Entity?.CrewCoordinatorId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewCoordinatorId, value))
                {
                    Entity.CrewCoordinatorId = value;
                    RaisePropertyChanged(() => CrewCoordinatorId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPlanningPreview.CrewContractDetailId"/>
        /// </summary>
        public string CrewContractDetailId
        {
            get { return Entity?.CrewContractDetailId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewContractDetailId, value))
                {
                    Entity.CrewContractDetailId = value;
                    RaisePropertyChanged(() => CrewContractDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPlanningPreview.CrewFirstName"/>
        /// </summary>
        public string CrewFirstName
        {
            // CrewFirstName and CrewLastName are separate entity fields. This class builds no
            // combined name, so a view that needs one joins them itself.
            get { return Entity?.CrewFirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewFirstName, value))
                {
                    Entity.CrewFirstName = value;
                    RaisePropertyChanged(() => CrewFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPlanningPreview.CrewLastName"/>
        /// </summary>
        public string CrewLastName
        {
            get { return Entity?.CrewLastName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewLastName, value))
                {
                    Entity.CrewLastName = value;
                    RaisePropertyChanged(() => CrewLastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPlanningPreview.IsContractTypePermanent"/>
        /// </summary>
        public bool IsContractTypePermanent
        {
            // Reads false when no entity is wrapped, which a view cannot tell apart from an entity
            // whose contract is not permanent.
            get { return Entity != null ? Entity.IsContractTypePermanent : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsContractTypePermanent, value))
                {
                    Entity.IsContractTypePermanent = value;
                    RaisePropertyChanged(() => IsContractTypePermanent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPlanningPreview.MobilisationCellId"/>
        /// </summary>
        public string MobilisationCellId
        {
            get { return Entity?.MobilisationCellId; }
            set
            {
                if (Entity != null && !Equals(Entity.MobilisationCellId, value))
                {
                    Entity.MobilisationCellId = value;
                    RaisePropertyChanged(() => MobilisationCellId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPlanningPreview.ServiceExtensionId"/>
        /// </summary>
        public string ServiceExtensionId
        {
            get { return Entity?.ServiceExtensionId; }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceExtensionId, value))
                {
                    Entity.ServiceExtensionId = value;
                    RaisePropertyChanged(() => ServiceExtensionId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPlanningPreview.ContractLengthUnits"/>
        /// </summary>
        public string ContractLengthUnits
        {
            get { return Entity?.ContractLengthUnits; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLengthUnits, value))
                {
                    Entity.ContractLengthUnits = value;
                    RaisePropertyChanged(() => ContractLengthUnits);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPlanningPreview.ServiceEndDate"/>
        /// </summary>
        public DateTime ServiceEndDate
        {
            // Unlike EstimatedReadiness, this date is non-nullable, so without an entity it reads
            // as DateTime.MinValue rather than null.
            get { return Entity != null ? Entity.ServiceEndDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceEndDate, value))
                {
                    Entity.ServiceEndDate = value;
                    RaisePropertyChanged(() => ServiceEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPlanningPreview.ContractLength"/>
        /// </summary>
        public int ContractLength
        {
            // Reads 0 without an entity. Example: with an entity holding 6, setting 6 returns
            // early; setting 9 writes 9, raises ContractLength, then calls AddConditionalIsDirty.
            // ContractLengthUnits is a separate string and is not touched.
            get { return Entity != null ? Entity.ContractLength : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLength, value))
                {
                    Entity.ContractLength = value;
                    RaisePropertyChanged(() => ContractLength);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPlanningPreview.PlanningStatusId"/>
        /// </summary>
        public string PlanningStatusId
        {
            // PlanningStatusId is stored on the entity. The status short code and description
            // below are separate view-model fields, and nothing in this class links them to this
            // id.
            get { return Entity?.PlanningStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.PlanningStatusId, value))
                {
                    Entity.PlanningStatusId = value;
                    RaisePropertyChanged(() => PlanningStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPlanningPreview.CrewCoordinatorName"/>
        /// </summary>
        public string CrewCoordinatorName
        {
            get { return Entity?.CrewCoordinatorName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewCoordinatorName, value))
                {
                    Entity.CrewCoordinatorName = value;
                    RaisePropertyChanged(() => CrewCoordinatorName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Saves the planned service's mobilisation notes (service id, notes); the screen that
        /// shows the plan sets it.
        /// </summary>
        public Action<string, string> OnSaveMobilisationNotesRequested { get; set; }

        /// <summary>
        /// PlanningStatusShortCode has no entity counterpart, so it stays null until a caller sets
        /// it.
        /// </summary>
        private string _planningStatusShortCode;
        /// <summary>
        /// The planning status short code the screen shows.
        /// </summary>
        public string PlanningStatusShortCode
        {
            get { return _planningStatusShortCode; }
            // Uses the base Set helper rather than the entity pattern, so no AddConditionalIsDirty
            // call follows and the entity is left alone.
            set { Set(() => PlanningStatusShortCode, ref _planningStatusShortCode, value); }
        }

        /// <summary>
        /// Like the short code, the description is held only here and stays null until set;
        /// PlanningStatusId is not read to fill it.
        /// </summary>
        private string _planningStatusDescription;
        /// <summary>
        /// The planning status description the screen shows.
        /// </summary>
        public string PlanningStatusDescription
        {
            get { return _planningStatusDescription; }
            set { Set(() => PlanningStatusDescription, ref _planningStatusDescription, value); }
        }
    }
}
