/*
 * Wraps a CrewListDetail entity as a crew list row. Most properties pass through to the entity:
 * the getter returns the entity's value or the type's default when there is no entity, and the
 * setter writes only a changed value, raises that property's notification and calls
 * AddConditionalIsDirty. A second group lives in fields on the wrapper and is set through Set
 * without touching the entity: travel type, training bookings, joining date, earlier onboard
 * periods, display texts, lock flags and berth counts. A selection change can be reported through
 * a callback given at construction. ResetAndAddValidationForConfigureSlotLOC registers the slot
 * start and end date rules.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using CrewTraingBookingDetails = EvraTo.Framework.Common.Model.Crew.CrewTraingBookingDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew list row as the crew screens hand it to one another: the vessel, the lineup and the
    /// crew member it points at, and the travel type of the lineup to open.
    /// </summary>
    public class CrewListDetailViewModel : BaseEntityWrapper<CrewListDetail>
    {
        #region Fields

        /// <summary>
        /// These six fields back wrapper-only properties. Their values never reach CrewListDetail,
        /// and their setters use Set without calling AddConditionalIsDirty as the entity-backed
        /// setters do.
        /// </summary>
        private TravelType? _crewTravelType;
        private List<CrewTraingBookingDetails> _trainingBookingList;
        private DateTime? _joiningDate;
        private List<Tuple<DateTime?, DateTime?, int>> _previouslyOnboardDates;
        private int _previouslyOnboardCount;
        private bool _isPreviouslyOnboardVisible;

        #endregion

        #region Constructors

        /// <summary>
        /// Replaces a null entity with a fresh CrewListDetail, so Entity starts non-null. The third
        /// base argument is false here, while the empty-row constructors pass true. Only four
        /// arguments are passed, so showDeleteConfirmation takes the base's default.
        /// </summary>
        public CrewListDetailViewModel(CrewListDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity ?? new CrewListDetail(), navigationContext, false, isStartMarkingDirty)
        {
        }

        /// <summary>
        /// Assigns no entity. Entity-backed getters then return null, 0, false or null for nullable
        /// values, and their setters ignore writes; the wrapper-only properties still work.
        /// </summary>
        public CrewListDetailViewModel()
        {
        }

        /// <summary>
        /// A new, empty row (a slot to configure).
        /// </summary>
        public CrewListDetailViewModel(INavigationContext navigationContext)
            : base(new CrewListDetail(), navigationContext, true, true)
        {
        }

        /// <summary>
        /// A new, empty row that the screen fills itself, marked dirty on change or not.
        /// </summary>
        public CrewListDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(new CrewListDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A row of a list that follows its crew selection (IsCrewSelected).
        /// </summary>
        public CrewListDetailViewModel(CrewListDetail entity, INavigationContext navigationContext, Action onIsCrewSelectedChanged)
            : this(entity, navigationContext)
        {
            // Chains to the existing-row constructor, so a null entity is still replaced and
            // isStartMarkingDirty defaults to true. The callback is stored only after base
            // construction; rows built through other constructors keep it null.
            _onIsCrewSelectedChanged = onIsCrewSelectedChanged;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewListDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            // With no entity, Entity?. gives null instead of throwing, and the setter's guard
            // drops writes without error.
            get { return Entity?.CrewId; }
            set
            {
                // object.Equals compares string contents, so an equal id (even another instance),
                // or null over null, skips the write, the notification and the dirty call.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    // The entity is written before the notification, so handlers reading CrewId
                    // back get the new value.
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.DocumentId"/>
        /// </summary>
        public string DocumentId
        {
            get { return Entity?.DocumentId; }
            set
            {
                // Clearing the id (null over a value) is a real change: it notifies and reaches
                // AddConditionalIsDirty like any other edit.
                if (Entity != null && !Equals(Entity.DocumentId, value))
                {
                    Entity.DocumentId = value;
                    RaisePropertyChanged(() => DocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.Rank"/>
        /// </summary>
        public string Rank
        {
            // Rank and RankId are separate entity fields; setting one leaves the other as it was.
            get { return Entity?.Rank; }
            set
            {
                if (Entity != null && !Equals(Entity.Rank, value))
                {
                    Entity.Rank = value;
                    RaisePropertyChanged(() => Rank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.RecruitmentCellId"/>
        /// </summary>
        public string RecruitmentCellId
        {
            // Read-only here. It changes only when the entity's own value changes, and this class
            // raises no notification for it.
            get { return Entity?.RecruitmentCellId; }
        }

        /// <summary>
        /// <see cref="CrewListDetail.VesselId"/>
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
        /// <see cref="CrewListDetail.VesselName"/>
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
        /// <see cref="CrewListDetail.LineupId"/>
        /// </summary>
        public string LineupId
        {
            // Also read-only. Together with VesselId and CrewTravelType it is what a screen needs
            // to open the row's lineup, and none of them are validated here.
            get { return Entity?.LineupId; }
        }

        /// <summary>
        /// The travel type of the lineup to open; none opens the lineup as it is.
        /// </summary>
        public TravelType? CrewTravelType
        {
            get { return _crewTravelType; }
            // Set on a nullable enum: changing from null to a value, or between two values,
            // notifies. The value is never copied to the entity.
            set { Set(() => CrewTravelType, ref _crewTravelType, value); }
        }

        /// <summary>
        /// The crew member's training bookings in the period planned.
        /// </summary>
        public List<CrewTraingBookingDetails> TrainingBookingList
        {
            get { return _trainingBookingList; }
            // Adding or removing bookings on the list already held goes through no setter, so this
            // property raises nothing for it. Assigning a different list instance does go through
            // Set.
            set { Set(() => TrainingBookingList, ref _trainingBookingList, value); }
        }

        /// <summary>
        /// The date the crew member is planned to join.
        /// </summary>
        public DateTime? JoiningDate
        {
            get { return _joiningDate; }
            // Held apart from CrewSignOn and CrewDueRelief; nothing in this class derives one from
            // the others.
            set { Set(() => JoiningDate, ref _joiningDate, value); }
        }

        /// <summary>
        /// The crew member's earlier service periods on the vessel: sign on, relief and days.
        /// </summary>
        public List<Tuple<DateTime?, DateTime?, int>> PreviouslyOnboardDates
        {
            get { return _previouslyOnboardDates; }
            // Each tuple holds two nullable dates in Item1 and Item2 and a day count in Item3. As
            // with TrainingBookingList, edits inside the list itself raise no notification.
            set { Set(() => PreviouslyOnboardDates, ref _previouslyOnboardDates, value); }
        }

        /// <summary>
        /// How many earlier service periods are shown.
        /// </summary>
        public int PreviouslyOnboardCount
        {
            get { return _previouslyOnboardCount; }
            // Not computed from PreviouslyOnboardDates. Whoever fills the list also sets this
            // count and IsPreviouslyOnboardVisible, and nothing here keeps the three in step.
            set { Set(() => PreviouslyOnboardCount, ref _previouslyOnboardCount, value); }
        }

        /// <summary>
        /// Whether the earlier service indicator shows.
        /// </summary>
        public bool IsPreviouslyOnboardVisible
        {
            get { return _isPreviouslyOnboardVisible; }
            // A stored flag, not derived from PreviouslyOnboardCount, so the indicator can be
            // visible while the count is 0 if the caller sets it that way.
            set { Set(() => IsPreviouslyOnboardVisible, ref _isPreviouslyOnboardVisible, value); }
        }

        /// <summary>
        /// <see cref="CrewListDetail.CrewFirstName"/>
        /// </summary>
        public string CrewFirstName
        {
            // This ternary gives the same null for a missing entity as the Entity?. form used by
            // the earlier properties.
            get { return Entity != null ? Entity.CrewFirstName : default(string); }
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
        /// <see cref="CrewListDetail.SvlId"/>
        /// </summary>
        public string SvlId
        {
            get { return Entity != null ? Entity.SvlId : default(string); }
            set
            {
                // Ids compare by string contents; a value differing only in case counts as a
                // change.
                if (Entity != null && !Equals(Entity.SvlId, value))
                {
                    Entity.SvlId = value;
                    RaisePropertyChanged(() => SvlId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.AssignmentNotificationId"/>
        /// </summary>
        public string AssignmentNotificationId
        {
            get { return Entity != null ? Entity.AssignmentNotificationId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AssignmentNotificationId, value))
                {
                    Entity.AssignmentNotificationId = value;
                    RaisePropertyChanged(() => AssignmentNotificationId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.BerthAssignmentId"/>
        /// </summary>
        public string BerthAssignmentId
        {
            get { return Entity != null ? Entity.BerthAssignmentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BerthAssignmentId, value))
                {
                    Entity.BerthAssignmentId = value;
                    RaisePropertyChanged(() => BerthAssignmentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.BerthPlannedRecords"/>
        /// </summary>
        public int BerthPlannedRecords
        {
            // This is a non-nullable int, so with no entity it reads 0, which cannot be told apart
            // from a row with no planned berth records.
            get { return Entity != null ? Entity.BerthPlannedRecords : default(int); }
            set
            {
                // The ints are boxed and compared by value: writing 3 over 3 does nothing.
                if (Entity != null && !Equals(Entity.BerthPlannedRecords, value))
                {
                    Entity.BerthPlannedRecords = value;
                    RaisePropertyChanged(() => BerthPlannedRecords);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.ContractDays"/>
        /// </summary>
        public int? ContractDays
        {
            // Nullable, so a missing entity and an entity without a value both read as null.
            get { return Entity != null ? Entity.ContractDays : default(int?); }
            set
            {
                // null and 0 are not equal here, so writing 0 where the entity holds null is a
                // change and notifies.
                if (Entity != null && !Equals(Entity.ContractDays, value))
                {
                    Entity.ContractDays = value;
                    RaisePropertyChanged(() => ContractDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.ContractLengthUnits"/>
        /// </summary>
        public string ContractLengthUnits
        {
            // Stored separately from ContractDays; this class never checks the two against each
            // other, nor against ContractDuration.
            get { return Entity != null ? Entity.ContractLengthUnits : default(string); }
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
        /// <see cref="CrewListDetail.CrewContractDetailId"/>
        /// </summary>
        public string CrewContractDetailId
        {
            get { return Entity != null ? Entity.CrewContractDetailId : default(string); }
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
        /// <see cref="CrewListDetail.CrewCurrentStatus"/>
        /// </summary>
        public string CrewCurrentStatus
        {
            get { return Entity != null ? Entity.CrewCurrentStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewCurrentStatus, value))
                {
                    Entity.CrewCurrentStatus = value;
                    RaisePropertyChanged(() => CrewCurrentStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.CrewDueRelief"/>
        /// </summary>
        public DateTime? CrewDueRelief
        {
            // CrewDueRelief feeds DaysLeft and the slot end-date rule. The setter notifies only
            // for CrewDueRelief itself, so a view bound to DaysLeft is not told it changed.
            get { return Entity != null ? Entity.CrewDueRelief : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks, so the same day at another time of day is a
                // change, while an identical value is ignored.
                if (Entity != null && !Equals(Entity.CrewDueRelief, value))
                {
                    Entity.CrewDueRelief = value;
                    RaisePropertyChanged(() => CrewDueRelief);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.CrewLastName"/>
        /// </summary>
        public string CrewLastName
        {
            get { return Entity != null ? Entity.CrewLastName : default(string); }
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
        /// <see cref="CrewListDetail.CrewMiddleName"/>
        /// </summary>
        public string CrewMiddleName
        {
            get { return Entity != null ? Entity.CrewMiddleName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewMiddleName, value))
                {
                    Entity.CrewMiddleName = value;
                    RaisePropertyChanged(() => CrewMiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.CrewOffice"/>
        /// </summary>
        public string CrewOffice
        {
            get { return Entity != null ? Entity.CrewOffice : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewOffice, value))
                {
                    Entity.CrewOffice = value;
                    RaisePropertyChanged(() => CrewOffice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.CrewRequirementStatus"/>
        /// </summary>
        public int? CrewRequirementStatus
        {
            // Nullable status code: with no entity it reads null, not 0.
            get { return Entity != null ? Entity.CrewRequirementStatus : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewRequirementStatus, value))
                {
                    Entity.CrewRequirementStatus = value;
                    RaisePropertyChanged(() => CrewRequirementStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.CrewServiceId"/>
        /// </summary>
        public string CrewServiceId
        {
            get { return Entity != null ? Entity.CrewServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewServiceId, value))
                {
                    Entity.CrewServiceId = value;
                    RaisePropertyChanged(() => CrewServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.CrewSignOn"/>
        /// </summary>
        public DateTime? CrewSignOn
        {
            // Serves as the slot start date in ResetAndAddValidationForConfigureSlotLOC. Its
            // validation rule reads this property each time validation runs, so a later write here
            // is seen without registering the rule again.
            get { return Entity != null ? Entity.CrewSignOn : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewSignOn, value))
                {
                    Entity.CrewSignOn = value;
                    RaisePropertyChanged(() => CrewSignOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.DepartmentName"/>
        /// </summary>
        public string DepartmentName
        {
            get { return Entity != null ? Entity.DepartmentName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentName, value))
                {
                    Entity.DepartmentName = value;
                    RaisePropertyChanged(() => DepartmentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.Extension"/>
        /// </summary>
        public int? Extension
        {
            // Extension and ExtensionUnit are independent entity fields, and this class checks no
            // pairing between them.
            get { return Entity != null ? Entity.Extension : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.Extension, value))
                {
                    Entity.Extension = value;
                    RaisePropertyChanged(() => Extension);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.ExtensionUnit"/>
        /// </summary>
        public string ExtensionUnit
        {
            get { return Entity != null ? Entity.ExtensionUnit : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ExtensionUnit, value))
                {
                    Entity.ExtensionUnit = value;
                    RaisePropertyChanged(() => ExtensionUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.IsBerthExpired"/>
        /// </summary>
        public bool IsBerthExpired
        {
            // Bools read false when there is no entity, the same as a berth that is not expired.
            get { return Entity != null ? Entity.IsBerthExpired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsBerthExpired, value))
                {
                    Entity.IsBerthExpired = value;
                    RaisePropertyChanged(() => IsBerthExpired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.IsBerthDeleted"/>
        /// </summary>
        public bool IsBerthDeleted
        {
            get { return Entity != null ? Entity.IsBerthDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsBerthDeleted, value))
                {
                    Entity.IsBerthDeleted = value;
                    RaisePropertyChanged(() => IsBerthDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.IsBerthPlanTPA"/>
        /// </summary>
        public bool IsBerthPlanTPA
        {
            get { return Entity != null ? Entity.IsBerthPlanTPA : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsBerthPlanTPA, value))
                {
                    Entity.IsBerthPlanTPA = value;
                    RaisePropertyChanged(() => IsBerthPlanTPA);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.IsForwardPlanning"/>
        /// </summary>
        public bool? IsForwardPlanning
        {
            // A three-state value: null, true and false are all distinct, so writing false over
            // null counts as a change and notifies.
            get { return Entity != null ? Entity.IsForwardPlanning : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsForwardPlanning, value))
                {
                    Entity.IsForwardPlanning = value;
                    RaisePropertyChanged(() => IsForwardPlanning);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.IsOnBoardPermanentContract"/>
        /// </summary>
        public bool IsOnBoardPermanentContract
        {
            get { return Entity != null ? Entity.IsOnBoardPermanentContract : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsOnBoardPermanentContract, value))
                {
                    Entity.IsOnBoardPermanentContract = value;
                    RaisePropertyChanged(() => IsOnBoardPermanentContract);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.IsPlannedRecordFromEndorsedCandidates"/>
        /// </summary>
        public bool IsPlannedRecordFromEndorsedCandidates
        {
            get { return Entity != null ? Entity.IsPlannedRecordFromEndorsedCandidates : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPlannedRecordFromEndorsedCandidates, value))
                {
                    Entity.IsPlannedRecordFromEndorsedCandidates = value;
                    RaisePropertyChanged(() => IsPlannedRecordFromEndorsedCandidates);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.IsPlanningApplicable"/>
        /// </summary>
        public bool? IsPlanningApplicable
        {
            get { return Entity != null ? Entity.IsPlanningApplicable : default(bool?); }
            set
            {
                // Same three-state comparison as IsForwardPlanning: null and false are treated as
                // different values.
                if (Entity != null && !Equals(Entity.IsPlanningApplicable, value))
                {
                    Entity.IsPlanningApplicable = value;
                    RaisePropertyChanged(() => IsPlanningApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.IsRelieverCrewTpacrew"/>
        /// </summary>
        public bool? IsRelieverCrewTpacrew
        {
            get { return Entity != null ? Entity.IsRelieverCrewTpacrew : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRelieverCrewTpacrew, value))
                {
                    Entity.IsRelieverCrewTpacrew = value;
                    RaisePropertyChanged(() => IsRelieverCrewTpacrew);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.IsRelieverNotRequired"/>
        /// </summary>
        public bool IsRelieverNotRequired
        {
            get { return Entity != null ? Entity.IsRelieverNotRequired : default(bool); }
            set
            {
                // Non-nullable, so it reads false without an entity; writing false then is dropped
                // by the Entity guard rather than compared.
                if (Entity != null && !Equals(Entity.IsRelieverNotRequired, value))
                {
                    Entity.IsRelieverNotRequired = value;
                    RaisePropertyChanged(() => IsRelieverNotRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.IsRelieverPermanentContract"/>
        /// </summary>
        public bool IsRelieverPermanentContract
        {
            get { return Entity != null ? Entity.IsRelieverPermanentContract : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRelieverPermanentContract, value))
                {
                    Entity.IsRelieverPermanentContract = value;
                    RaisePropertyChanged(() => IsRelieverPermanentContract);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.IsRelieverStatusReady"/>
        /// </summary>
        public bool? IsRelieverStatusReady
        {
            get { return Entity != null ? Entity.IsRelieverStatusReady : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRelieverStatusReady, value))
                {
                    Entity.IsRelieverStatusReady = value;
                    RaisePropertyChanged(() => IsRelieverStatusReady);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.IsRelieverWageScaleAssigned"/>
        /// </summary>
        public bool IsRelieverWageScaleAssigned
        {
            get { return Entity != null ? Entity.IsRelieverWageScaleAssigned : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRelieverWageScaleAssigned, value))
                {
                    Entity.IsRelieverWageScaleAssigned = value;
                    RaisePropertyChanged(() => IsRelieverWageScaleAssigned);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.IsUserHavePlanningCellAccess"/>
        /// </summary>
        public bool IsUserHavePlanningCellAccess
        {
            get { return Entity != null ? Entity.IsUserHavePlanningCellAccess : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsUserHavePlanningCellAccess, value))
                {
                    Entity.IsUserHavePlanningCellAccess = value;
                    RaisePropertyChanged(() => IsUserHavePlanningCellAccess);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.IsUserTPA"/>
        /// </summary>
        public bool IsUserTPA
        {
            get { return Entity != null ? Entity.IsUserTPA : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsUserTPA, value))
                {
                    Entity.IsUserTPA = value;
                    RaisePropertyChanged(() => IsUserTPA);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.LOIStatus"/>
        /// </summary>
        public string LOIStatus
        {
            get { return Entity != null ? Entity.LOIStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LOIStatus, value))
                {
                    Entity.LOIStatus = value;
                    RaisePropertyChanged(() => LOIStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.Nationality"/>
        /// </summary>
        public string Nationality
        {
            get { return Entity != null ? Entity.Nationality : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Nationality, value))
                {
                    Entity.Nationality = value;
                    RaisePropertyChanged(() => Nationality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity != null ? Entity.Notes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    RaisePropertyChanged(() => Notes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.PersonalCompanyNumber"/>
        /// </summary>
        public string PersonalCompanyNumber
        {
            get { return Entity != null ? Entity.PersonalCompanyNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PersonalCompanyNumber, value))
                {
                    Entity.PersonalCompanyNumber = value;
                    RaisePropertyChanged(() => PersonalCompanyNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.PlanningStatusId"/>
        /// </summary>
        public string PlanningStatusId
        {
            get { return Entity != null ? Entity.PlanningStatusId : default(string); }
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
        /// <see cref="CrewListDetail.PortOff"/>
        /// </summary>
        public string PortOff
        {
            get { return Entity != null ? Entity.PortOff : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortOff, value))
                {
                    // PortOff and PortOn are plain strings, each with its own change check;
                    // setting one leaves the other untouched.
                    Entity.PortOff = value;
                    RaisePropertyChanged(() => PortOff);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.PortOn"/>
        /// </summary>
        public string PortOn
        {
            get { return Entity != null ? Entity.PortOn : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortOn, value))
                {
                    Entity.PortOn = value;
                    RaisePropertyChanged(() => PortOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.RankCategoryId"/>
        /// </summary>
        public string RankCategoryId
        {
            get { return Entity != null ? Entity.RankCategoryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankCategoryId, value))
                {
                    Entity.RankCategoryId = value;
                    RaisePropertyChanged(() => RankCategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity != null ? Entity.RankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.Reason"/>
        /// </summary>
        public string Reason
        {
            get { return Entity != null ? Entity.Reason : default(string); }
            set
            {
                // Reason and SignOffReason are separate entity fields, and this class copies
                // neither into the other.
                if (Entity != null && !Equals(Entity.Reason, value))
                {
                    Entity.Reason = value;
                    RaisePropertyChanged(() => Reason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.RelieverContractDetailId"/>
        /// </summary>
        public string RelieverContractDetailId
        {
            get { return Entity != null ? Entity.RelieverContractDetailId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverContractDetailId, value))
                {
                    Entity.RelieverContractDetailId = value;
                    RaisePropertyChanged(() => RelieverContractDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.RelieverEndDate"/>
        /// </summary>
        public DateTime? RelieverEndDate
        {
            get { return Entity != null ? Entity.RelieverEndDate : default(DateTime?); }
            set
            {
                // RelieverEndDate is stored without any check against RelieverStartDate; only the
                // slot dates have ordering rules, registered in
                // ResetAndAddValidationForConfigureSlotLOC.
                if (Entity != null && !Equals(Entity.RelieverEndDate, value))
                {
                    Entity.RelieverEndDate = value;
                    RaisePropertyChanged(() => RelieverEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.RelieverFirstName"/>
        /// </summary>
        public string RelieverFirstName
        {
            get { return Entity != null ? Entity.RelieverFirstName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverFirstName, value))
                {
                    Entity.RelieverFirstName = value;
                    RaisePropertyChanged(() => RelieverFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.RelieverId"/>
        /// </summary>
        public string RelieverId
        {
            get { return Entity != null ? Entity.RelieverId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverId, value))
                {
                    Entity.RelieverId = value;
                    RaisePropertyChanged(() => RelieverId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.RelieverLastName"/>
        /// </summary>
        public string RelieverLastName
        {
            get { return Entity != null ? Entity.RelieverLastName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverLastName, value))
                {
                    Entity.RelieverLastName = value;
                    RaisePropertyChanged(() => RelieverLastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.RelieverMiddleName"/>
        /// </summary>
        public string RelieverMiddleName
        {
            get { return Entity != null ? Entity.RelieverMiddleName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverMiddleName, value))
                {
                    Entity.RelieverMiddleName = value;
                    RaisePropertyChanged(() => RelieverMiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.RelieverServiceId"/>
        /// </summary>
        public string RelieverServiceId
        {
            get { return Entity != null ? Entity.RelieverServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverServiceId, value))
                {
                    Entity.RelieverServiceId = value;
                    RaisePropertyChanged(() => RelieverServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.RelieverStartDate"/>
        /// </summary>
        public DateTime? RelieverStartDate
        {
            get { return Entity != null ? Entity.RelieverStartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverStartDate, value))
                {
                    Entity.RelieverStartDate = value;
                    RaisePropertyChanged(() => RelieverStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.SafeManning"/>
        /// </summary>
        public bool SafeManning
        {
            get { return Entity != null ? Entity.SafeManning : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.SafeManning, value))
                {
                    Entity.SafeManning = value;
                    RaisePropertyChanged(() => SafeManning);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.ServiceActiveStatusId"/>
        /// </summary>
        public int ServiceActiveStatusId
        {
            // With no entity this reads 0, which a caller cannot tell apart from a real status of
            // 0.
            get { return Entity != null ? Entity.ServiceActiveStatusId : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceActiveStatusId, value))
                {
                    Entity.ServiceActiveStatusId = value;
                    RaisePropertyChanged(() => ServiceActiveStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.ServiceDetailChangedSource"/>
        /// </summary>
        public CrewServiceDetailsChangedSource? ServiceDetailChangedSource
        {
            // A nullable enum reads null without an entity. Enum values are boxed and compared by
            // value, so writing the current value does nothing.
            get { return Entity != null ? Entity.ServiceDetailChangedSource : default(CrewServiceDetailsChangedSource?); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceDetailChangedSource, value))
                {
                    Entity.ServiceDetailChangedSource = value;
                    RaisePropertyChanged(() => ServiceDetailChangedSource);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.SignOffReason"/>
        /// </summary>
        public string SignOffReason
        {
            get { return Entity != null ? Entity.SignOffReason : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SignOffReason, value))
                {
                    Entity.SignOffReason = value;
                    RaisePropertyChanged(() => SignOffReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.VesselType"/>
        /// </summary>
        public string VesselType
        {
            get { return Entity != null ? Entity.VesselType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselType, value))
                {
                    Entity.VesselType = value;
                    RaisePropertyChanged(() => VesselType);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Crew list rows

        /// <summary>
        /// Only the constructor taking onIsCrewSelectedChanged sets this. It stays null for every
        /// other row, and IsCrewSelected then skips the call.
        /// </summary>
        private Action _onIsCrewSelectedChanged;

        /// <summary>
        /// Set by the owner of the row; invoked when the owner's screen needs refreshing.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// <see cref="CrewListDetail.JobCode"/>
        /// </summary>
        public string JobCode
        {
            get { return Entity?.JobCode; }
            set
            {
                if (Entity != null && !Equals(Entity.JobCode, value))
                {
                    Entity.JobCode = value;
                    RaisePropertyChanged(() => JobCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.CostCentre"/>
        /// </summary>
        public string CostCentre
        {
            // CostCentre, CostCentreId and CostCentreDesc are each written on their own; setting
            // one updates neither of the others.
            get { return Entity?.CostCentre; }
            set
            {
                if (Entity != null && !Equals(Entity.CostCentre, value))
                {
                    Entity.CostCentre = value;
                    RaisePropertyChanged(() => CostCentre);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.CostCentreId"/>
        /// </summary>
        public string CostCentreId
        {
            get { return Entity?.CostCentreId; }
            set
            {
                if (Entity != null && !Equals(Entity.CostCentreId, value))
                {
                    Entity.CostCentreId = value;
                    RaisePropertyChanged(() => CostCentreId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewListDetail.CostCentreDesc"/>
        /// </summary>
        public string CostCentreDesc
        {
            get { return Entity?.CostCentreDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.CostCentreDesc, value))
                {
                    Entity.CostCentreDesc = value;
                    RaisePropertyChanged(() => CostCentreDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept on the wrapper, not on the entity. Set notifies when the count changes, including a
        /// change from null to a number.
        /// </summary>
        private int? _berthCount;
        public int? BerthCount
        {
            get { return _berthCount; }
            set { Set(() => BerthCount, ref _berthCount, value); }
        }

        /// <summary>
        /// A plain auto-property: assigning it raises no notification, and nothing in this class
        /// copies BerthCount into it.
        /// </summary>
        public int? OldBerthCount { get; set; }

        /// <summary>
        /// <see cref="CrewListDetail.RankSequenceNumber"/>
        /// </summary>
        public int RankSequenceNumber
        {
            // Read-only; 0 without an entity, and with no notification from this class when the
            // entity's value changes.
            get { return Entity != null ? Entity.RankSequenceNumber : 0; }
        }

        /// <summary>
        /// Stored, not built from CrewFirstName, CrewMiddleName and CrewLastName, so editing those
        /// names leaves this text unchanged until it is assigned again.
        /// </summary>
        private string _crewFullName;
        public string CrewFullName
        {
            get { return _crewFullName; }
            set { Set(() => CrewFullName, ref _crewFullName, value); }
        }

        /// <summary>
        /// Likewise independent of the three reliever name properties.
        /// </summary>
        private string _relieverFullName;
        public string RelieverFullName
        {
            get { return _relieverFullName; }
            set { Set(() => RelieverFullName, ref _relieverFullName, value); }
        }

        /// <summary>
        /// A display text not derived here from ContractDays, ContractLengthUnits or Extension;
        /// whoever sets it decides its form.
        /// </summary>
        private string _contractDuration;
        public string ContractDuration
        {
            get { return _contractDuration; }
            set { Set(() => ContractDuration, ref _contractDuration, value); }
        }

        /// <summary>
        /// Separate from PlanningStatusId; changing the id leaves this short code as it was.
        /// </summary>
        private string _planningStatusShortCode;
        public string PlanningStatusShortCode
        {
            get { return _planningStatusShortCode; }
            set { Set(() => PlanningStatusShortCode, ref _planningStatusShortCode, value); }
        }

        /// <summary>
        /// A wrapper-only text, set through Set, that never reaches the entity.
        /// </summary>
        private string _incompatibleSlots;
        public string IncompatibleSlots
        {
            get { return _incompatibleSlots; }
            set { Set(() => IncompatibleSlots, ref _incompatibleSlots, value); }
        }

        /// <summary>
        /// A display flag held on the wrapper; it is not derived from any entity field here.
        /// </summary>
        private bool _isCrewOnboardLockVisible;
        public bool IsCrewOnboardLockVisible
        {
            get { return _isCrewOnboardLockVisible; }
            set { Set(() => IsCrewOnboardLockVisible, ref _isCrewOnboardLockVisible, value); }
        }

        private bool _isCrewRelieverLockVisible;
        /// <summary>
        /// Whether the reliever is locked: his lock shows beside him.
        /// </summary>
        public bool IsCrewRelieverLockVisible
        {
            get { return _isCrewRelieverLockVisible; }
            set { Set(() => IsCrewRelieverLockVisible, ref _isCrewRelieverLockVisible, value); }
        }

        private bool _isCrewSelected;

        /// <summary>
        /// The row is ticked; the owning list hears of a real change.
        /// </summary>
        public bool IsCrewSelected
        {
            get { return _isCrewSelected; }
            set
            {
                // The callback fires only when Set reports a real change, so setting true twice in
                // a row notifies the owner once.
                if (Set(() => IsCrewSelected, ref _isCrewSelected, value))
                {
                    // Rows built without a callback skip the call because of ?., and the selection
                    // still notifies its own binding.
                    _onIsCrewSelectedChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Whole calendar days from today to the due relief date (0 without one).
        /// </summary>
        public int DaysLeft
        {
            // Both sides are whole dates, so the time of day is ignored. A due relief two days
            // after today at 23:00 gives 2, one earlier today gives 0, and yesterday gives -1. A
            // missing date also gives 0, so 0 alone does not show whether a date exists. The value
            // is recomputed on each read and never notified.
            get { return CrewDueRelief.HasValue ? (CrewDueRelief.Value.Date - DateTime.Today).Days : 0; }
        }

        /// <summary>
        /// A configured slot needs its start and end, the start before the end.
        /// </summary>
        public void ResetAndAddValidationForConfigureSlotLOC()
        {
            // Runs ResetValidation first, then registers one rule for each slot date. The rules
            // are lambdas, so they read CrewSignOn and CrewDueRelief when validation runs, not
            // when this method is called.
            ResetValidation();
            // The start rule gives the blank message when there is no start date, and the ordering
            // message only when both dates exist and the start is strictly later than the end.
            // Otherwise it returns null. Equal dates pass, and with no end date any start passes
            // here.
            AddPropertyValidation(() => CrewSignOn, () =>
                !CrewSignOn.HasValue ? "Slot start date cannot be blank"
                : CrewDueRelief.HasValue && CrewSignOn.Value > CrewDueRelief.Value ? "Slot start date cannot be greater than or equal to Slot end date." : null);
            // The end rule mirrors the start rule. A missing end gives the blank message, and an
            // end strictly earlier than an existing start gives the ordering message. With the
            // start one day after the end, both rules return messages, so both date fields show an
            // error.
            AddPropertyValidation(() => CrewDueRelief, () =>
                !CrewDueRelief.HasValue ? "Slot end date cannot be blank"
                : CrewSignOn.HasValue && CrewDueRelief.Value < CrewSignOn.Value ? "Slot end date cannot be less than or equal to Slot start date." : null);
        }

        #endregion
    }
}
