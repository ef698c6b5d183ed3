/*
 * Wraps one CrewPoolPlanningResult entity for binding and exposes two kinds of property. Display
 * values such as names, descriptions, flags and counters live only in private fields of this
 * wrapper and change through Set. Nothing here copies them to or from the entity, so whoever
 * builds the row must fill them. The remaining properties pass straight through to the entity.
 * Each getter returns the entity's value, or the type's default when there is no entity. Each
 * setter ignores a write when there is no entity or the value is equal; otherwise it writes the
 * entity, raises the change and calls AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A berth of the crew pool planning result, with its onboard crew member and reliever.
    /// </summary>
    public class CrewPoolPlanningResultViewModel : BaseEntityWrapper<CrewPoolPlanningResult>
    {
        #region Constructors

        /// <summary>
        /// Builds a wrapper without handing an entity to the base. While Entity stays null, every
        /// entity-backed getter below returns null, false or 0, and every entity-backed setter
        /// drops its value. Until an entity is in place, only the wrapper-only fields hold data.
        /// </summary>
        public CrewPoolPlanningResultViewModel()
        {
        }

        /// <summary>
        /// Hands the entity and navigation context to the base. The third base argument is fixed at
        /// false for every row built this way. isStartMarkingDirty and showDeleteConfirmation pass
        /// through unchanged and are true when the caller omits them.
        /// </summary>
        public CrewPoolPlanningResultViewModel(CrewPoolPlanningResult entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Held only in this wrapper and starts null; it is not derived from the entity's
        /// VesselType or PlannedVesselType.
        /// </summary>
        private string _berthType;

        /// <summary>
        /// Not read from the entity, so swapping or reloading entity values leaves the shown berth
        /// type as it was until someone assigns this property again.
        /// </summary>
        public string BerthType
        {
            get { return _berthType; }
            // The value reaches _berthType only through Set, which gets the field by reference and
            // the property expression for the change name. Unlike the entity-backed setters
            // further down, this setter makes no AddConditionalIsDirty call itself.
            set { Set(() => BerthType, ref _berthType, value); }
        }

        /// <summary>
        /// Text shown for the berth type, set separately from BerthType, so changing BerthType does
        /// not refresh this description.
        /// </summary>
        private string _berthTypeDescription;

        public string BerthTypeDescription
        {
            get { return _berthTypeDescription; }
            set { Set(() => BerthTypeDescription, ref _berthTypeDescription, value); }
        }

        /// <summary>
        /// Kept as text beside the entity's int ContractLength and string ContractUnit, and nothing
        /// here builds it from them. If ContractLength changes from 6 to 9, this string still shows
        /// whatever it was last given.
        /// </summary>
        private string _contractDuration;

        public string ContractDuration
        {
            get { return _contractDuration; }
            set { Set(() => ContractDuration, ref _contractDuration, value); }
        }

        /// <summary>
        /// Held apart from CrewForeName and CrewSurName, which live on the entity. Setting either
        /// name part leaves CrewFullName unchanged until it is assigned again.
        /// </summary>
        private string _crewFullName;

        public string CrewFullName
        {
            get { return _crewFullName; }
            set { Set(() => CrewFullName, ref _crewFullName, value); }
        }

        /// <summary>
        /// Nullable, so a row with no value (null) stays distinct from a row with zero days left
        /// (0). It starts null.
        /// </summary>
        private int? _daysLeft;

        public int? DaysLeft
        {
            get { return _daysLeft; }
            set { Set(() => DaysLeft, ref _daysLeft, value); }
        }

        /// <summary>
        /// Starts false, so the onboard lock stays hidden until it is set true. It has no link to
        /// HasVesselEditPermission or to any other entity flag in this class.
        /// </summary>
        private bool _isCrewOnboardLockVisible;

        public bool IsCrewOnboardLockVisible
        {
            get { return _isCrewOnboardLockVisible; }
            set { Set(() => IsCrewOnboardLockVisible, ref _isCrewOnboardLockVisible, value); }
        }

        /// <summary>
        /// Reliever counterpart of the onboard lock flag. The two flags are independent, and each
        /// must be set on its own.
        /// </summary>
        private bool _isCrewRelieverLockVisible;

        public bool IsCrewRelieverLockVisible
        {
            get { return _isCrewRelieverLockVisible; }
            set { Set(() => IsCrewRelieverLockVisible, ref _isCrewRelieverLockVisible, value); }
        }

        /// <summary>
        /// Starts false and is not derived from OnBoardSignOn or OnBoardSignOff. This wrapper never
        /// compares those dates with the current time.
        /// </summary>
        private bool _isCurrentOnboard;

        public bool IsCurrentOnboard
        {
            get { return _isCurrentOnboard; }
            set { Set(() => IsCurrentOnboard, ref _isCurrentOnboard, value); }
        }

        /// <summary>
        /// Wrapper-only flag. Nothing here computes overlap from PlanToJoin, RelieverEndDate or the
        /// onboard dates, so it holds whatever the loading code set.
        /// </summary>
        private bool _isOverLapRecord;

        public bool IsOverLapRecord
        {
            get { return _isOverLapRecord; }
            set { Set(() => IsOverLapRecord, ref _isOverLapRecord, value); }
        }

        /// <summary>
        /// Independent of TBASlotName: setting this flag does not fill the slot name, and assigning
        /// a slot name does not set the flag.
        /// </summary>
        private bool _isTBARecord;

        public bool IsTBARecord
        {
            get { return _isTBARecord; }
            set { Set(() => IsTBARecord, ref _isTBARecord, value); }
        }

        /// <summary>
        /// Display text only. It is held in the wrapper and is never written to the entity.
        /// </summary>
        private string _onboardCrewEmploymentIconDescription;

        public string OnboardCrewEmploymentIconDescription
        {
            get { return _onboardCrewEmploymentIconDescription; }
            set { Set(() => OnboardCrewEmploymentIconDescription, ref _onboardCrewEmploymentIconDescription, value); }
        }

        /// <summary>
        /// Wrapper-only text that starts null. No entity property feeds it in this class.
        /// </summary>
        private string _planningSearchTypeDescription;

        public string PlanningSearchTypeDescription
        {
            get { return _planningSearchTypeDescription; }
            set { Set(() => PlanningSearchTypeDescription, ref _planningSearchTypeDescription, value); }
        }

        /// <summary>
        /// Not built from ReliverCrewForeName and ReliverCrewSurName on the entity. Changing those
        /// through their properties leaves this full name as it was until it is assigned again.
        /// </summary>
        private string _relieverCrewFullName;

        public string RelieverCrewFullName
        {
            get { return _relieverCrewFullName; }
            set { Set(() => RelieverCrewFullName, ref _relieverCrewFullName, value); }
        }

        /// <summary>
        /// Reliever counterpart of OnboardCrewEmploymentIconDescription. Both are plain text set
        /// from outside and stored only here.
        /// </summary>
        private string _relieverEmploymentIconDescription;

        public string RelieverEmploymentIconDescription
        {
            get { return _relieverEmploymentIconDescription; }
            set { Set(() => RelieverEmploymentIconDescription, ref _relieverEmploymentIconDescription, value); }
        }

        /// <summary>
        /// Set separately from the entity's RelieverLineupId and RelieverLineupName. If only one
        /// side is updated, this text can describe a lineup other than the one those hold.
        /// </summary>
        private string _relieverLineupDetailsDesc;

        public string RelieverLineupDetailsDesc
        {
            get { return _relieverLineupDetailsDesc; }
            set { Set(() => RelieverLineupDetailsDesc, ref _relieverLineupDetailsDesc, value); }
        }

        /// <summary>
        /// Text for the reliever's planning status, held apart from the entity's
        /// ReliverPlanningStatus. Writing that property does not update this description.
        /// </summary>
        private string _relieverPlanningStatusDescription;

        public string RelieverPlanningStatusDescription
        {
            get { return _relieverPlanningStatusDescription; }
            set { Set(() => RelieverPlanningStatusDescription, ref _relieverPlanningStatusDescription, value); }
        }

        /// <summary>
        /// Wrapper-only text. It is not read from CrewRequirementId on the entity.
        /// </summary>
        private string _requirementStatus;

        public string RequirementStatus
        {
            get { return _requirementStatus; }
            set { Set(() => RequirementStatus, ref _requirementStatus, value); }
        }

        /// <summary>
        /// Starts null and changes only through its own setter below.
        /// </summary>
        private string _responseStatusDescription;

        public string ResponseStatusDescription
        {
            get { return _responseStatusDescription; }
            set { Set(() => ResponseStatusDescription, ref _responseStatusDescription, value); }
        }

        /// <summary>
        /// Starts at 0 and is not taken from the entity, so every row reads 0 until it is given a
        /// number.
        /// </summary>
        private int _serialNumber;

        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        /// <summary>
        /// Backing field for TBASlotName; starts null.
        /// </summary>
        private string _tBASlotName;

        public string TBASlotName
        {
            get { return _tBASlotName; }
            set { Set(() => TBASlotName, ref _tBASlotName, value); }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.BerthId"/>
        /// </summary>
        public string BerthId
        {
            // Null both when there is no entity and when the entity's BerthId is null. The getter
            // does not tell these two cases apart.
            get { return Entity?.BerthId; }
            set
            {
                // Static Equals compares strings by value, ordinal and case-sensitive. Writing
                // "B1" over "b1" counts as a change, while writing the same text again does
                // nothing. An empty string over null also counts as a change.
                if (Entity != null && !Equals(Entity.BerthId, value))
                {
                    // The entity is written before the notification, so any handler reacting to
                    // the change already reads the new value through the getter.
                    Entity.BerthId = value;
                    RaisePropertyChanged(() => BerthId);
                    // Reached only after the entity really changed, so repeated equal writes from
                    // a binding do not call AddConditionalIsDirty again.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.ReliverPlanningStatus"/>
        /// </summary>
        public string ReliverPlanningStatus
        {
            // Returns the entity's raw status. RelieverPlanningStatusDescription is the separate
            // text shown for it.
            get { return Entity?.ReliverPlanningStatus; }
            set
            {
                // With no entity, the new value is dropped silently and no notification is raised,
                // the same guard every entity-backed setter here uses.
                if (Entity != null && !Equals(Entity.ReliverPlanningStatus, value))
                {
                    Entity.ReliverPlanningStatus = value;
                    RaisePropertyChanged(() => ReliverPlanningStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RelieverCrewId"/>
        /// </summary>
        public string RelieverCrewId
        {
            get { return Entity?.RelieverCrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverCrewId, value))
                {
                    // Changing the reliever id leaves the reliever's names, rank, lineup and dates
                    // as they were; each of those is set through its own property.
                    Entity.RelieverCrewId = value;
                    RaisePropertyChanged(() => RelieverCrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.ReliverServiceId"/>
        /// </summary>
        public string ReliverServiceId
        {
            get { return Entity?.ReliverServiceId; }
            set
            {
                if (Entity != null && !Equals(Entity.ReliverServiceId, value))
                {
                    Entity.ReliverServiceId = value;
                    RaisePropertyChanged(() => ReliverServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.OnBoardVesselId"/>
        /// </summary>
        public string OnBoardVesselId
        {
            get { return Entity?.OnBoardVesselId; }
            set
            {
                // Writing the onboard vessel id leaves PlannedVesselName and PlannedVesselType
                // untouched.
                if (Entity != null && !Equals(Entity.OnBoardVesselId, value))
                {
                    Entity.OnBoardVesselId = value;
                    RaisePropertyChanged(() => OnBoardVesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.BerthDuration"/>
        /// </summary>
        public int? BerthDuration
        {
            // Entity?.BerthDuration yields int?, so null means either no entity or no duration
            // stored on the entity.
            get { return Entity?.BerthDuration; }
            set
            {
                // Equals boxes both nullable ints: null against null and 5 against 5 count as
                // equal. Only a real change, such as 5 to 6 or 5 to null, is written.
                if (Entity != null && !Equals(Entity.BerthDuration, value))
                {
                    Entity.BerthDuration = value;
                    RaisePropertyChanged(() => BerthDuration);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.BudgetedRankId"/>
        /// </summary>
        public string BudgetedRankId
        {
            get { return Entity?.BudgetedRankId; }
            set
            {
                // BudgetedRankId, BudgetedRank and BudgetedRankDescription are stored
                // independently, so changing the id does not refresh the other two.
                if (Entity != null && !Equals(Entity.BudgetedRankId, value))
                {
                    Entity.BudgetedRankId = value;
                    RaisePropertyChanged(() => BudgetedRankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.HasVesselEditPermission"/>
        /// </summary>
        public bool HasVesselEditPermission
        {
            // Without an entity this reads false, the same as a real false on the entity. A view
            // cannot tell a missing entity from a withheld permission through this property.
            get { return Entity != null ? Entity.HasVesselEditPermission : default(bool); }
            set
            {
                // A write of true with no entity is dropped, and the getter keeps returning false
                // afterwards. None of the setters in this class consult this flag before writing.
                if (Entity != null && !Equals(Entity.HasVesselEditPermission, value))
                {
                    Entity.HasVesselEditPermission = value;
                    RaisePropertyChanged(() => HasVesselEditPermission);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.OnBoardSignOff"/>
        /// </summary>
        public DateTime? OnBoardSignOff
        {
            // Null when there is no entity or when no sign-off date is stored.
            get { return Entity?.OnBoardSignOff; }
            set
            {
                // Nullable DateTime equality compares ticks only. A value with the same ticks but
                // a different DateTimeKind counts as unchanged, so it is not written and the
                // entity keeps its old Kind.
                if (Entity != null && !Equals(Entity.OnBoardSignOff, value))
                {
                    Entity.OnBoardSignOff = value;
                    RaisePropertyChanged(() => OnBoardSignOff);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.PlannedVesselName"/>
        /// </summary>
        public string PlannedVesselName
        {
            get { return Entity?.PlannedVesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.PlannedVesselName, value))
                {
                    Entity.PlannedVesselName = value;
                    RaisePropertyChanged(() => PlannedVesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.IsBerthExpired"/>
        /// </summary>
        public bool IsBerthExpired
        {
            // False without an entity. The flag is stored on the entity and is not computed here
            // from any date.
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
        /// <see cref="CrewPoolPlanningResult.LOIStatus"/>
        /// </summary>
        public string LOIStatus
        {
            get { return Entity?.LOIStatus; }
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
        /// <see cref="CrewPoolPlanningResult.IsUserTPA"/>
        /// </summary>
        public bool IsUserTPA
        {
            get { return Entity != null ? Entity.IsUserTPA : default(bool); }
            set
            {
                // Flags are marked dirty the same way as data fields, so toggling this one through
                // the setter also calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.IsUserTPA, value))
                {
                    Entity.IsUserTPA = value;
                    RaisePropertyChanged(() => IsUserTPA);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.IsRelieverNotRequired"/>
        /// </summary>
        public bool IsRelieverNotRequired
        {
            get { return Entity != null ? Entity.IsRelieverNotRequired : default(bool); }
            set
            {
                // Setting this true does not clear RelieverCrewId or the other reliever fields;
                // they keep their values.
                if (Entity != null && !Equals(Entity.IsRelieverNotRequired, value))
                {
                    Entity.IsRelieverNotRequired = value;
                    RaisePropertyChanged(() => IsRelieverNotRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.AssignmentNotificationId"/>
        /// </summary>
        public string AssignmentNotificationId
        {
            get { return Entity?.AssignmentNotificationId; }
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
        /// <see cref="CrewPoolPlanningResult.BerthDurationUnit"/>
        /// </summary>
        public string BerthDurationUnit
        {
            // Stored apart from BerthDuration, and changing one leaves the other. A duration
            // changed to 6 keeps its old unit until BerthDurationUnit is also set.
            get { return Entity?.BerthDurationUnit; }
            set
            {
                if (Entity != null && !Equals(Entity.BerthDurationUnit, value))
                {
                    Entity.BerthDurationUnit = value;
                    RaisePropertyChanged(() => BerthDurationUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RankCategoryId"/>
        /// </summary>
        public string RankCategoryId
        {
            get { return Entity?.RankCategoryId; }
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
        /// <see cref="CrewPoolPlanningResult.PlanToJoin"/>
        /// </summary>
        public DateTime? PlanToJoin
        {
            get { return Entity?.PlanToJoin; }
            set
            {
                // Ticks are compared, so two values on the same day that differ only in time, such
                // as midnight and noon, count as a change and are written.
                if (Entity != null && !Equals(Entity.PlanToJoin, value))
                {
                    Entity.PlanToJoin = value;
                    RaisePropertyChanged(() => PlanToJoin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RelieverEndDate"/>
        /// </summary>
        public DateTime? RelieverEndDate
        {
            get { return Entity?.RelieverEndDate; }
            set
            {
                // Accepts any date or null. It is not compared with PlanToJoin or
                // RelieverAvailableFrom here.
                if (Entity != null && !Equals(Entity.RelieverEndDate, value))
                {
                    Entity.RelieverEndDate = value;
                    RaisePropertyChanged(() => RelieverEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.CrewRequirementId"/>
        /// </summary>
        public string CrewRequirementId
        {
            get { return Entity?.CrewRequirementId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewRequirementId, value))
                {
                    Entity.CrewRequirementId = value;
                    RaisePropertyChanged(() => CrewRequirementId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RelieverRankId"/>
        /// </summary>
        public string RelieverRankId
        {
            get { return Entity?.RelieverRankId; }
            set
            {
                // Stored as given, with no comparison against BudgetedRankId.
                if (Entity != null && !Equals(Entity.RelieverRankId, value))
                {
                    Entity.RelieverRankId = value;
                    RaisePropertyChanged(() => RelieverRankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.BudgetedRankDescription"/>
        /// </summary>
        public string BudgetedRankDescription
        {
            get { return Entity?.BudgetedRankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetedRankDescription, value))
                {
                    Entity.BudgetedRankDescription = value;
                    RaisePropertyChanged(() => BudgetedRankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.BudgetedRank"/>
        /// </summary>
        public string BudgetedRank
        {
            get { return Entity?.BudgetedRank; }
            set
            {
                // Writes only BudgetedRank. BudgetedRankDescription and BudgetedRankId keep their
                // values.
                if (Entity != null && !Equals(Entity.BudgetedRank, value))
                {
                    Entity.BudgetedRank = value;
                    RaisePropertyChanged(() => BudgetedRank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.OnBoardSignOn"/>
        /// </summary>
        public DateTime? OnBoardSignOn
        {
            get { return Entity?.OnBoardSignOn; }
            set
            {
                // Accepts any date. It is not compared with OnBoardSignOff, so the two are set and
                // kept independently.
                if (Entity != null && !Equals(Entity.OnBoardSignOn, value))
                {
                    Entity.OnBoardSignOn = value;
                    RaisePropertyChanged(() => OnBoardSignOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.HasAccessForPlanOnBerth"/>
        /// </summary>
        public bool HasAccessForPlanOnBerth
        {
            get { return Entity != null ? Entity.HasAccessForPlanOnBerth : default(bool); }
            set
            {
                // False without an entity, and no setter in this class consults it before writing.
                if (Entity != null && !Equals(Entity.HasAccessForPlanOnBerth, value))
                {
                    Entity.HasAccessForPlanOnBerth = value;
                    RaisePropertyChanged(() => HasAccessForPlanOnBerth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.OnBoardServiceId"/>
        /// </summary>
        public string OnBoardServiceId
        {
            get { return Entity?.OnBoardServiceId; }
            set
            {
                if (Entity != null && !Equals(Entity.OnBoardServiceId, value))
                {
                    Entity.OnBoardServiceId = value;
                    RaisePropertyChanged(() => OnBoardServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                // Changing CrewId leaves CrewForeName, CrewSurName, CrewPersonalRank and the
                // wrapper's CrewFullName unchanged.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RelieverMobilisationCellId"/>
        /// </summary>
        public string RelieverMobilisationCellId
        {
            get { return Entity?.RelieverMobilisationCellId; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverMobilisationCellId, value))
                {
                    Entity.RelieverMobilisationCellId = value;
                    RaisePropertyChanged(() => RelieverMobilisationCellId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RelieverLineupId"/>
        /// </summary>
        public string RelieverLineupId
        {
            get { return Entity?.RelieverLineupId; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverLineupId, value))
                {
                    Entity.RelieverLineupId = value;
                    RaisePropertyChanged(() => RelieverLineupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.PlannedVesselType"/>
        /// </summary>
        public string PlannedVesselType
        {
            get { return Entity?.PlannedVesselType; }
            set
            {
                if (Entity != null && !Equals(Entity.PlannedVesselType, value))
                {
                    Entity.PlannedVesselType = value;
                    RaisePropertyChanged(() => PlannedVesselType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.IsFowardPlanningApplicable"/>
        /// </summary>
        public bool IsFowardPlanningApplicable
        {
            get { return Entity != null ? Entity.IsFowardPlanningApplicable : default(bool); }
            set
            {
                // Independent of IsPlanningApplicable; each flag is read and written only through
                // its own property.
                if (Entity != null && !Equals(Entity.IsFowardPlanningApplicable, value))
                {
                    Entity.IsFowardPlanningApplicable = value;
                    RaisePropertyChanged(() => IsFowardPlanningApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.ReliverCrewForeName"/>
        /// </summary>
        public string ReliverCrewForeName
        {
            get { return Entity?.ReliverCrewForeName; }
            set
            {
                if (Entity != null && !Equals(Entity.ReliverCrewForeName, value))
                {
                    Entity.ReliverCrewForeName = value;
                    RaisePropertyChanged(() => ReliverCrewForeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.ReliverCrewSurName"/>
        /// </summary>
        public string ReliverCrewSurName
        {
            get { return Entity?.ReliverCrewSurName; }
            set
            {
                if (Entity != null && !Equals(Entity.ReliverCrewSurName, value))
                {
                    Entity.ReliverCrewSurName = value;
                    RaisePropertyChanged(() => ReliverCrewSurName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.VesselType"/>
        /// </summary>
        public string VesselType
        {
            get { return Entity?.VesselType; }
            set
            {
                // Separate from PlannedVesselType, so setting one leaves the other as it was.
                if (Entity != null && !Equals(Entity.VesselType, value))
                {
                    Entity.VesselType = value;
                    RaisePropertyChanged(() => VesselType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.ContractLength"/>
        /// </summary>
        public int ContractLength
        {
            // Reads 0 with no entity. If the entity holds 0, writing 0 is ignored, while writing
            // 12 stores it and calls AddConditionalIsDirty. Any int, including a negative one, is
            // passed through.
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
        /// <see cref="CrewPoolPlanningResult.ContractUnit"/>
        /// </summary>
        public string ContractUnit
        {
            get { return Entity?.ContractUnit; }
            set
            {
                // Stored apart from ContractLength and from the wrapper's ContractDuration text,
                // so each must be updated on its own.
                if (Entity != null && !Equals(Entity.ContractUnit, value))
                {
                    Entity.ContractUnit = value;
                    RaisePropertyChanged(() => ContractUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.IsPlanningApplicable"/>
        /// </summary>
        public bool IsPlanningApplicable
        {
            // Only stored and read here. No setter in this class checks it, so edits go through
            // whether it is true or false.
            get { return Entity != null ? Entity.IsPlanningApplicable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPlanningApplicable, value))
                {
                    Entity.IsPlanningApplicable = value;
                    RaisePropertyChanged(() => IsPlanningApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.CrewContractDetailId"/>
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
        /// <see cref="CrewPoolPlanningResult.IsRelieverWagesApplicable"/>
        /// </summary>
        public bool IsRelieverWagesApplicable
        {
            get { return Entity != null ? Entity.IsRelieverWagesApplicable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRelieverWagesApplicable, value))
                {
                    Entity.IsRelieverWagesApplicable = value;
                    RaisePropertyChanged(() => IsRelieverWagesApplicable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.IsNANProcessRequired"/>
        /// </summary>
        public bool? IsNANProcessRequired
        {
            // Keeps three states: null when there is no entity or no stored answer, otherwise true
            // or false. Unlike the plain bool flags, which read false without an entity, null and
            // false stay distinct here.
            get { return Entity?.IsNANProcessRequired; }
            set
            {
                // Equals treats null and null as equal, so clearing an already empty value does
                // nothing, while going from false to null is a change that is written.
                if (Entity != null && !Equals(Entity.IsNANProcessRequired, value))
                {
                    Entity.IsNANProcessRequired = value;
                    RaisePropertyChanged(() => IsNANProcessRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.BerthPlannedCount"/>
        /// </summary>
        public int BerthPlannedCount
        {
            // Plain int, so 0 from a missing entity and a stored 0 look the same. Nothing here
            // keeps this count in step with the rows that share a BerthId.
            get { return Entity != null ? Entity.BerthPlannedCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.BerthPlannedCount, value))
                {
                    Entity.BerthPlannedCount = value;
                    RaisePropertyChanged(() => BerthPlannedCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.BookingStatus"/>
        /// </summary>
        public string BookingStatus
        {
            // default(string) is null, so this reads the same as the Entity?. form used by the
            // earlier properties.
            get { return Entity != null ? Entity.BookingStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BookingStatus, value))
                {
                    Entity.BookingStatus = value;
                    RaisePropertyChanged(() => BookingStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.CrewForeName"/>
        /// </summary>
        public string CrewForeName
        {
            // Changing the fore name does not rebuild the wrapper's CrewFullName.
            get { return Entity != null ? Entity.CrewForeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewForeName, value))
                {
                    Entity.CrewForeName = value;
                    RaisePropertyChanged(() => CrewForeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.CrewPersonalRank"/>
        /// </summary>
        public string CrewPersonalRank
        {
            get { return Entity != null ? Entity.CrewPersonalRank : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewPersonalRank, value))
                {
                    Entity.CrewPersonalRank = value;
                    RaisePropertyChanged(() => CrewPersonalRank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.CrewSurName"/>
        /// </summary>
        public string CrewSurName
        {
            get { return Entity != null ? Entity.CrewSurName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewSurName, value))
                {
                    Entity.CrewSurName = value;
                    RaisePropertyChanged(() => CrewSurName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.EvraToExperience"/>
        /// </summary>
        public int? EvraToExperience
        {
            // Nullable, so no stored experience (null) differs from zero experience (0), and both
            // are kept as given.
            get { return Entity != null ? Entity.EvraToExperience : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.EvraToExperience, value))
                {
                    Entity.EvraToExperience = value;
                    RaisePropertyChanged(() => EvraToExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.IsBerthDeleted"/>
        /// </summary>
        public bool IsBerthDeleted
        {
            get { return Entity != null ? Entity.IsBerthDeleted : default(bool); }
            set
            {
                // Only the flag changes. This code does not remove the row from any list, and
                // IsBerthExpired is left untouched.
                if (Entity != null && !Equals(Entity.IsBerthDeleted, value))
                {
                    Entity.IsBerthDeleted = value;
                    RaisePropertyChanged(() => IsBerthDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.IsCrewChangeForOffice"/>
        /// </summary>
        public bool? IsCrewChangeForOffice
        {
            // Three states, like IsNANProcessRequired. Null reads the same whether the entity is
            // missing or simply holds null.
            get { return Entity != null ? Entity.IsCrewChangeForOffice : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCrewChangeForOffice, value))
                {
                    Entity.IsCrewChangeForOffice = value;
                    RaisePropertyChanged(() => IsCrewChangeForOffice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.LastVessel"/>
        /// </summary>
        public string LastVessel
        {
            get { return Entity != null ? Entity.LastVessel : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LastVessel, value))
                {
                    Entity.LastVessel = value;
                    RaisePropertyChanged(() => LastVessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.MobilisationCell"/>
        /// </summary>
        public string MobilisationCell
        {
            get { return Entity != null ? Entity.MobilisationCell : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MobilisationCell, value))
                {
                    Entity.MobilisationCell = value;
                    RaisePropertyChanged(() => MobilisationCell);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.NTBRStatusDesc"/>
        /// </summary>
        public string NTBRStatusDesc
        {
            get { return Entity != null ? Entity.NTBRStatusDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NTBRStatusDesc, value))
                {
                    Entity.NTBRStatusDesc = value;
                    RaisePropertyChanged(() => NTBRStatusDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.OnBoardNationalityId"/>
        /// </summary>
        public string OnBoardNationalityId
        {
            get { return Entity != null ? Entity.OnBoardNationalityId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OnBoardNationalityId, value))
                {
                    Entity.OnBoardNationalityId = value;
                    RaisePropertyChanged(() => OnBoardNationalityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.PersonalCompanyNumber"/>
        /// </summary>
        public string PersonalCompanyNumber
        {
            get { return Entity != null ? Entity.PersonalCompanyNumber : default(string); }
            set
            {
                // Compared as text, so a leading zero or a space makes a different value and is
                // written as a change.
                if (Entity != null && !Equals(Entity.PersonalCompanyNumber, value))
                {
                    Entity.PersonalCompanyNumber = value;
                    RaisePropertyChanged(() => PersonalCompanyNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RankExperience"/>
        /// </summary>
        public int? RankExperience
        {
            get { return Entity != null ? Entity.RankExperience : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.RankExperience, value))
                {
                    Entity.RankExperience = value;
                    RaisePropertyChanged(() => RankExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RelieverAvailableFrom"/>
        /// </summary>
        public DateTime? RelieverAvailableFrom
        {
            get { return Entity != null ? Entity.RelieverAvailableFrom : default(DateTime?); }
            set
            {
                // Accepts any date or null. It is not compared with PlanToJoin or RelieverEndDate
                // here.
                if (Entity != null && !Equals(Entity.RelieverAvailableFrom, value))
                {
                    Entity.RelieverAvailableFrom = value;
                    RaisePropertyChanged(() => RelieverAvailableFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RelieverCrewCoorinatorName"/>
        /// </summary>
        public string RelieverCrewCoorinatorName
        {
            get { return Entity != null ? Entity.RelieverCrewCoorinatorName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverCrewCoorinatorName, value))
                {
                    Entity.RelieverCrewCoorinatorName = value;
                    RaisePropertyChanged(() => RelieverCrewCoorinatorName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RelieverLineupName"/>
        /// </summary>
        public string RelieverLineupName
        {
            get { return Entity != null ? Entity.RelieverLineupName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverLineupName, value))
                {
                    Entity.RelieverLineupName = value;
                    RaisePropertyChanged(() => RelieverLineupName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RelieverPlanningStatusUpdatedBy"/>
        /// </summary>
        public string RelieverPlanningStatusUpdatedBy
        {
            get { return Entity != null ? Entity.RelieverPlanningStatusUpdatedBy : default(string); }
            set
            {
                // Not filled in when ReliverPlanningStatus changes; the two are written
                // separately.
                if (Entity != null && !Equals(Entity.RelieverPlanningStatusUpdatedBy, value))
                {
                    Entity.RelieverPlanningStatusUpdatedBy = value;
                    RaisePropertyChanged(() => RelieverPlanningStatusUpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RelieverPreferredOnboard"/>
        /// </summary>
        public DateTime? RelieverPreferredOnboard
        {
            get { return Entity != null ? Entity.RelieverPreferredOnboard : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverPreferredOnboard, value))
                {
                    Entity.RelieverPreferredOnboard = value;
                    RaisePropertyChanged(() => RelieverPreferredOnboard);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RelieverTravelCost"/>
        /// </summary>
        public decimal? RelieverTravelCost
        {
            // Null when there is no entity or when no cost is stored.
            get { return Entity != null ? Entity.RelieverTravelCost : default(decimal?); }
            set
            {
                // Decimal equality ignores scale, so writing 1.00 over a stored 1.0 counts as
                // equal. Nothing is written, and the entity keeps 1.0 with its original scale.
                if (Entity != null && !Equals(Entity.RelieverTravelCost, value))
                {
                    Entity.RelieverTravelCost = value;
                    RaisePropertyChanged(() => RelieverTravelCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RelieverTravelCostCurrency"/>
        /// </summary>
        public string RelieverTravelCostCurrency
        {
            get { return Entity != null ? Entity.RelieverTravelCostCurrency : default(string); }
            set
            {
                // Independent of RelieverTravelCost. Changing the currency does not convert or
                // touch the stored amount.
                if (Entity != null && !Equals(Entity.RelieverTravelCostCurrency, value))
                {
                    Entity.RelieverTravelCostCurrency = value;
                    RaisePropertyChanged(() => RelieverTravelCostCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.VesselGenTypeExperience"/>
        /// </summary>
        public int? VesselGenTypeExperience
        {
            get { return Entity != null ? Entity.VesselGenTypeExperience : default(int?); }
            set
            {
                // Nullable like RankExperience: null and 0 stay distinct, and a write that moves
                // from one to the other is stored and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.VesselGenTypeExperience, value))
                {
                    Entity.VesselGenTypeExperience = value;
                    RaisePropertyChanged(() => VesselGenTypeExperience);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
