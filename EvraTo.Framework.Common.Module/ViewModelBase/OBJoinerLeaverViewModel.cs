/*
 * Wraps an OBJoinerLeaver entity so views can bind to and edit it. Most properties pass reads and
 * writes straight through to the wrapped entity. Reads fall back to the type's default when Entity
 * is null, and writes are then dropped. A write that really changes a value stores it on the
 * entity, raises a change notification and then calls AddConditionalIsDirty. The remaining
 * properties live only in private fields of this view model, so setting them notifies the view but
 * never touches the entity or the dirty state. Among those, IsCrewSelected also invokes the
 * IsSelectionChanged callback each time its value actually changes.
 */
using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB joiner leaver, as its views show and edit it.
    /// </summary>
    public class OBJoinerLeaverViewModel : BaseEntityWrapper<OBJoinerLeaver>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the third base argument, where the
        /// new-record constructor passes true. The dirty-marking and delete-confirmation flags are
        /// forwarded unchanged and default to true when omitted.
        /// </summary>
        public OBJoinerLeaverViewModel(OBJoinerLeaver entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OBJoinerLeaverViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OBJoinerLeaver(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Assigns no entity itself, so it relies on the base's parameterless constructor. Every
        /// entity-backed property below checks Entity for null, so reads still return defaults and
        /// writes are ignored if none is set.
        /// </summary>
        public OBJoinerLeaverViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBJoinerLeaver.OnSignerCrewSignOn"/>
        /// </summary>
        public DateTime? OnSignerCrewSignOn
        {
            // The null-conditional yields null when there is no entity, which fits the nullable
            // DateTime result without a separate branch.
            get { return Entity?.OnSignerCrewSignOn; }
            set
            {
                // The static object.Equals compares the boxed values, so two nulls count as equal
                // and null against a date counts as a change. Re-assigning the value already
                // stored therefore raises nothing and leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.OnSignerCrewSignOn, value))
                {
                    Entity.OnSignerCrewSignOn = value;
                    // Raised after the entity is written, so a handler that reads
                    // OnSignerCrewSignOn back already sees the new value.
                    RaisePropertyChanged(() => OnSignerCrewSignOn);
                    // Reached only on a real change, which keeps a binding that re-pushes an
                    // unchanged value from marking the record dirty.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.Rank"/>
        /// </summary>
        public string Rank
        {
            get { return Entity?.Rank; }
            set
            {
                // For strings this comparison is ordinal and case-sensitive, so changing "a" to
                // "A" counts as an edit. A null and any string also count as different.
                if (Entity != null && !Equals(Entity.Rank, value))
                {
                    Entity.Rank = value;
                    RaisePropertyChanged(() => Rank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.CabinName"/>
        /// </summary>
        public string CabinName
        {
            get { return Entity?.CabinName; }
            set
            {
                // Same guard as the other pass-through setters: with no entity the cabin name is
                // silently discarded and no notification fires.
                if (Entity != null && !Equals(Entity.CabinName, value))
                {
                    Entity.CabinName = value;
                    RaisePropertyChanged(() => CabinName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.ContractLength"/>
        /// </summary>
        public int? ContractLength
        {
            get { return Entity?.ContractLength; }
            set
            {
                // The nullable ints are compared by value after boxing, so setting 5 over 5 does
                // nothing, while 5 over null is a change.
                if (Entity != null && !Equals(Entity.ContractLength, value))
                {
                    Entity.ContractLength = value;
                    RaisePropertyChanged(() => ContractLength);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.DepartmentName"/>
        /// </summary>
        public string DepartmentName
        {
            get { return Entity?.DepartmentName; }
            set
            {
                // Department name follows the same write, notify, then mark-dirty order as the
                // other entity-backed properties.
                if (Entity != null && !Equals(Entity.DepartmentName, value))
                {
                    Entity.DepartmentName = value;
                    RaisePropertyChanged(() => DepartmentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.OffSignerCrewDueRelief"/>
        /// </summary>
        public DateTime? OffSignerCrewDueRelief
        {
            get { return Entity?.OffSignerCrewDueRelief; }
            set
            {
                // A relief date is compared like the sign-on date: only a different date or a
                // switch to or from null is stored.
                if (Entity != null && !Equals(Entity.OffSignerCrewDueRelief, value))
                {
                    Entity.OffSignerCrewDueRelief = value;
                    RaisePropertyChanged(() => OffSignerCrewDueRelief);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.OverLapDays"/>
        /// </summary>
        public int? OverLapDays
        {
            get { return Entity?.OverLapDays; }
            set
            {
                // OverLapDays is nullable, so clearing it to null is a real change and marks the
                // record dirty when it held a number.
                if (Entity != null && !Equals(Entity.OverLapDays, value))
                {
                    Entity.OverLapDays = value;
                    RaisePropertyChanged(() => OverLapDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.LineUp"/>
        /// </summary>
        public string LineUp
        {
            get { return Entity?.LineUp; }
            set
            {
                // The LineUp text is stored unchanged on the entity, and no trimming or validation
                // happens here.
                if (Entity != null && !Equals(Entity.LineUp, value))
                {
                    Entity.LineUp = value;
                    RaisePropertyChanged(() => LineUp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.CrewIdTp"/>
        /// </summary>
        public string CrewIdTp
        {
            // Written with an explicit null check instead of ?., but the result is the same, since
            // default(string) is null.
            get { return Entity != null ? Entity.CrewIdTp : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewIdTp, value))
                {
                    Entity.CrewIdTp = value;
                    RaisePropertyChanged(() => CrewIdTp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.IsAccessToShipsure"/>
        /// </summary>
        public bool IsAccessToShipsure
        {
            // With no entity the view sees false, and a write of true is dropped because the
            // setter checks Entity first.
            get { return Entity != null ? Entity.IsAccessToShipsure : default(bool); }
            set
            {
                // Both bools are boxed before comparison, which still compares by value, so
                // toggling false to false is ignored.
                if (Entity != null && !Equals(Entity.IsAccessToShipsure, value))
                {
                    Entity.IsAccessToShipsure = value;
                    RaisePropertyChanged(() => IsAccessToShipsure);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.IsActiveInWorkAndRest"/>
        /// </summary>
        public bool IsActiveInWorkAndRest
        {
            get { return Entity != null ? Entity.IsActiveInWorkAndRest : default(bool); }
            set
            {
                // Writing this flag goes to the entity and marks the record dirty, unlike the
                // selection flag further down.
                if (Entity != null && !Equals(Entity.IsActiveInWorkAndRest, value))
                {
                    Entity.IsActiveInWorkAndRest = value;
                    RaisePropertyChanged(() => IsActiveInWorkAndRest);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.IsIncludeInIMOCrewList"/>
        /// </summary>
        public bool IsIncludeInIMOCrewList
        {
            get { return Entity != null ? Entity.IsIncludeInIMOCrewList : default(bool); }
            set
            {
                // Same pattern: the flag is only stored and notified when it differs from the
                // entity's current value.
                if (Entity != null && !Equals(Entity.IsIncludeInIMOCrewList, value))
                {
                    Entity.IsIncludeInIMOCrewList = value;
                    RaisePropertyChanged(() => IsIncludeInIMOCrewList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.OnSignerCrewId"/>
        /// </summary>
        public string OnSignerCrewId
        {
            get { return Entity != null ? Entity.OnSignerCrewId : default(string); }
            set
            {
                // Identifier strings are compared exactly, so any difference in case or spacing is
                // stored and marks the record dirty.
                if (Entity != null && !Equals(Entity.OnSignerCrewId, value))
                {
                    Entity.OnSignerCrewId = value;
                    RaisePropertyChanged(() => OnSignerCrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.OnSignerSetId"/>
        /// </summary>
        public string OnSignerSetId
        {
            get { return Entity != null ? Entity.OnSignerSetId : default(string); }
            set
            {
                // The set id is written to the entity and follows the same change test as
                // OnSignerCrewId.
                if (Entity != null && !Equals(Entity.OnSignerSetId, value))
                {
                    Entity.OnSignerSetId = value;
                    RaisePropertyChanged(() => OnSignerSetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Run after the row's tick changed.
        /// </summary>
        public Action IsSelectionChanged;

        /// <summary>
        /// The selection tick is kept only in this view model: it is never written to the entity
        /// and never marks the record dirty.
        /// </summary>
        private bool _isCrewSelected;
        /// <summary>
        /// Whether the crew member is ticked.
        /// </summary>
        public bool IsCrewSelected
        {
            get { return _isCrewSelected; }
            set
            {
                // The callback runs only when Set reports an actual change. Ticking an already
                // ticked row therefore neither notifies nor calls IsSelectionChanged.
                if (Set(() => IsCrewSelected, ref _isCrewSelected, value))
                {
                    // The null-conditional makes a missing callback a no-op. Because
                    // IsSelectionChanged is a plain public field, assigning it replaces any
                    // earlier handler.
                    IsSelectionChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // The vessel id is passed through to the entity like the other string properties.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.OffSignerFullName"/>
        /// </summary>
        public string OffSignerFullName
        {
            get { return Entity != null ? Entity.OffSignerFullName : default(string); }
            set
            {
                // The off signer's name is stored on the entity, and an unchanged value raises
                // nothing.
                if (Entity != null && !Equals(Entity.OffSignerFullName, value))
                {
                    Entity.OffSignerFullName = value;
                    RaisePropertyChanged(() => OffSignerFullName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.OnSignerFullName"/>
        /// </summary>
        public string OnSignerFullName
        {
            get { return Entity != null ? Entity.OnSignerFullName : default(string); }
            set
            {
                // The on signer's name has its own property, so views can bind the off and on
                // signer names separately.
                if (Entity != null && !Equals(Entity.OnSignerFullName, value))
                {
                    Entity.OnSignerFullName = value;
                    RaisePropertyChanged(() => OnSignerFullName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.Nationality"/>
        /// </summary>
        public string Nationality
        {
            get { return Entity != null ? Entity.Nationality : default(string); }
            set
            {
                // Nationality is compared as an exact string before it is written.
                if (Entity != null && !Equals(Entity.Nationality, value))
                {
                    Entity.Nationality = value;
                    RaisePropertyChanged(() => Nationality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.CurrentAppraisalStatusId"/>
        /// </summary>
        public string CurrentAppraisalStatusId
        {
            get { return Entity != null ? Entity.CurrentAppraisalStatusId : default(string); }
            set
            {
                // The appraisal status id is kept as a string here and is not checked against any
                // lookup list.
                if (Entity != null && !Equals(Entity.CurrentAppraisalStatusId, value))
                {
                    Entity.CurrentAppraisalStatusId = value;
                    RaisePropertyChanged(() => CurrentAppraisalStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.IsEmailUseForLogin"/>
        /// </summary>
        public bool IsEmailUseForLogin
        {
            get { return Entity != null ? Entity.IsEmailUseForLogin : default(bool); }
            set
            {
                // A login flag is stored on the entity and marks the record dirty when toggled.
                if (Entity != null && !Equals(Entity.IsEmailUseForLogin, value))
                {
                    Entity.IsEmailUseForLogin = value;
                    RaisePropertyChanged(() => IsEmailUseForLogin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.OffSignerCrewId"/>
        /// </summary>
        public string OffSignerCrewId
        {
            get { return Entity != null ? Entity.OffSignerCrewId : default(string); }
            set
            {
                // The off signer id is written and compared exactly like OnSignerCrewId.
                if (Entity != null && !Equals(Entity.OffSignerCrewId, value))
                {
                    Entity.OffSignerCrewId = value;
                    RaisePropertyChanged(() => OffSignerCrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.OffSignerCrewSignOn"/>
        /// </summary>
        public DateTime? OffSignerCrewSignOn
        {
            // default(DateTime?) is null, so with no entity this reads as no date, as
            // OnSignerCrewSignOn does through ?..
            get { return Entity != null ? Entity.OffSignerCrewSignOn : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.OffSignerCrewSignOn, value))
                {
                    Entity.OffSignerCrewSignOn = value;
                    RaisePropertyChanged(() => OffSignerCrewSignOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.SignOffType"/>
        /// </summary>
        public string SignOffType
        {
            get { return Entity != null ? Entity.SignOffType : default(string); }
            set
            {
                // SignOffType is a string on the entity. Nothing here ties it to SelectedReason or
                // SelectedOffsignerReason, which live only in this view model.
                if (Entity != null && !Equals(Entity.SignOffType, value))
                {
                    Entity.SignOffType = value;
                    RaisePropertyChanged(() => SignOffType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBJoinerLeaver.TravelDays"/>
        /// </summary>
        public int TravelDays
        {
            // TravelDays is a non-nullable int, so with no entity it reads as 0 rather than null.
            get { return Entity != null ? Entity.TravelDays : default(int); }
            set
            {
                // A change from 0 to 0 is ignored, while any other new number is written and marks
                // the record dirty.
                if (Entity != null && !Equals(Entity.TravelDays, value))
                {
                    Entity.TravelDays = value;
                    RaisePropertyChanged(() => TravelDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept apart from TravelDays: it is nullable, held only here, and setting it never updates
        /// the entity or the dirty state.
        /// </summary>
        private int? _crewTravelDays;
        /// <summary>
        /// The crew member's travel days, as the crew record gives them.
        /// </summary>
        public int? CrewTravelDays
        {
            get { return _crewTravelDays; }
            set { Set(() => CrewTravelDays, ref _crewTravelDays, value); }
        }

        /// <summary>
        /// Held only in this view model, and nothing in this class copies it onto the entity's
        /// sign-on or relief dates.
        /// </summary>
        private DateTime? _date;
        /// <summary>
        /// The date of the crew change (sign on / sign off).
        /// </summary>
        public DateTime? Date
        {
            get { return _date; }
            set { Set(() => Date, ref _date, value); }
        }

        /// <summary>
        /// A local flag like the others below: its setter notifies through Set but never touches
        /// the entity or the dirty state.
        /// </summary>
        private bool _isFromManageCrew;
        /// <summary>
        /// Whether the row was changed from the manage crew screen.
        /// </summary>
        public bool IsFromManageCrew
        {
            get { return _isFromManageCrew; }
            set { Set(() => IsFromManageCrew, ref _isFromManageCrew, value); }
        }

        /// <summary>
        /// Only stored here; nothing in this class reads it to choose between the off signer and on
        /// signer fields.
        /// </summary>
        private bool _isOffSigner;
        /// <summary>
        /// Whether the row is an off signer (else an on signer).
        /// </summary>
        public bool IsOffSigner
        {
            get { return _isOffSigner; }
            set { Set(() => IsOffSigner, ref _isOffSigner, value); }
        }

        /// <summary>
        /// Held only here, and nothing in this class derives it from Task or TaskList.
        /// </summary>
        private bool _isStatus;
        /// <summary>
        /// Whether the task is done.
        /// </summary>
        public bool IsStatus
        {
            get { return _isStatus; }
            set { Set(() => IsStatus, ref _isStatus, value); }
        }

        /// <summary>
        /// A local flag with no link to any entity field, so changing it marks nothing dirty.
        /// </summary>
        private bool _isUnsyncCrew;
        /// <summary>
        /// Whether the crew member is not yet synchronised with the office.
        /// </summary>
        public bool IsUnsyncCrew
        {
            get { return _isUnsyncCrew; }
            set { Set(() => IsUnsyncCrew, ref _isUnsyncCrew, value); }
        }

        /// <summary>
        /// The lookup is held only in this field. Set decides whether a new lookup counts as a
        /// change, and the choice is not written to the entity.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedOffsignerReason;
        /// <summary>
        /// The off signer's sign off reason.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedOffsignerReason
        {
            get { return _selectedOffsignerReason; }
            set { Set(() => SelectedOffsignerReason, ref _selectedOffsignerReason, value); }
        }

        /// <summary>
        /// Held apart from SelectedOffsignerReason, and nothing here keeps the two in step.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedReason;
        /// <summary>
        /// The sign off reason chosen for the crew change.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedReason
        {
            get { return _selectedReason; }
            set { Set(() => SelectedReason, ref _selectedReason, value); }
        }

        /// <summary>
        /// A plain string that callers set; nothing in this class computes it from TaskList.
        /// </summary>
        private string _task;
        /// <summary>
        /// The tasks done of the tasks due, as "1/3".
        /// </summary>
        public string Task
        {
            get { return _task; }
            set { Set(() => Task, ref _task, value); }
        }

        /// <summary>
        /// Holds view models of this same type. Set only notices when the list reference is
        /// replaced, so adding or removing items in place raises no TaskList notification.
        /// </summary>
        private List<OBJoinerLeaverViewModel> _taskList;
        /// <summary>
        /// The tasks of the crew change.
        /// </summary>
        public List<OBJoinerLeaverViewModel> TaskList
        {
            get { return _taskList; }
            set { Set(() => TaskList, ref _taskList, value); }
        }

        /// <summary>
        /// A local string raised through Set like the other view-model-only properties.
        /// </summary>
        private string _taskName;
        /// <summary>
        /// The task's name.
        /// </summary>
        public string TaskName
        {
            get { return _taskName; }
            set { Set(() => TaskName, ref _taskName, value); }
        }
        #endregion
    }
}
