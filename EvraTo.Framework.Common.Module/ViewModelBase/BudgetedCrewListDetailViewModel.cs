/*
 * Wraps a BudgetedCrewListDetail entity for data binding and change tracking. Each entity-backed
 * property reads through Entity and gives null or the type's default when there is no entity. Its
 * setter writes to the entity only when the value differs, then raises that property's change
 * notification and calls AddConditionalIsDirty, in that order. A second group keeps view-only
 * state in private fields through Set, never touches the entity and never calls
 * AddConditionalIsDirty. In the add/edit berth dialog members, a picked rank is copied back
 * through the RankId and RankDescription setters, while Duration is recomputed only when
 * SetDuration is called.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budgeted berth of a vessel's crew list (rank, nationality, wage scale, contract and leave periods).
    /// </summary>
    public class BudgetedCrewListDetailViewModel : BaseEntityWrapper<BudgetedCrewListDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. The third base argument, which the constructor below fills
        /// from isNew, is fixed at false here, so a record built this way is never treated as new;
        /// isStartMarkingDirty and showDeleteConfirmation pass straight through to the base.
        /// </summary>
        public BudgetedCrewListDetailViewModel(BudgetedCrewListDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BudgetedCrewListDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true, bool isNew = true)
            : base(new BudgetedCrewListDetail(), navigationContext, isNew, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes nothing to the base, so whether Entity is set depends on the base class alone.
        /// While it stays null, every entity-backed getter below returns null or a default, and
        /// every entity-backed setter does nothing, with no notification and no dirty marking.
        /// </summary>
        public BudgetedCrewListDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.NationalityType"/>
        /// </summary>
        public int? NationalityType
        {
            // The null-conditional read yields null both when there is no entity and when the
            // entity holds null, so callers cannot tell the two apart.
            get { return Entity?.NationalityType; }
            set
            {
                // The static object Equals compares boxed values, so for nullable numbers, dates
                // and strings it tests value equality. Assigning the value already held, such as 3
                // over 3, skips the notification and leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.NationalityType, value))
                {
                    // The entity is written before the notification, so a handler that reads the
                    // property back sees the new value. Every entity-backed setter in this class
                    // repeats the same write, notify, mark-dirty order.
                    Entity.NationalityType = value;
                    RaisePropertyChanged(() => NationalityType);
                    // Reached only after a real change, so re-binding an unchanged value never
                    // calls it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.SvlId"/>
        /// </summary>
        public string SvlId
        {
            get { return Entity?.SvlId; }
            set
            {
                if (Entity != null && !Equals(Entity.SvlId, value))
                {
                    Entity.SvlId = value;
                    RaisePropertyChanged(() => SvlId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.WageScaleRequiredType"/>
        /// </summary>
        public int? WageScaleRequiredType
        {
            get { return Entity?.WageScaleRequiredType; }
            set
            {
                if (Entity != null && !Equals(Entity.WageScaleRequiredType, value))
                {
                    Entity.WageScaleRequiredType = value;
                    RaisePropertyChanged(() => WageScaleRequiredType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.LeavePeriodUnit"/>
        /// </summary>
        public string LeavePeriodUnit
        {
            get { return Entity?.LeavePeriodUnit; }
            set
            {
                if (Entity != null && !Equals(Entity.LeavePeriodUnit, value))
                {
                    Entity.LeavePeriodUnit = value;
                    RaisePropertyChanged(() => LeavePeriodUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.ContractLengthUnit"/>
        /// </summary>
        public string ContractLengthUnit
        {
            get { return Entity?.ContractLengthUnit; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLengthUnit, value))
                {
                    Entity.ContractLengthUnit = value;
                    RaisePropertyChanged(() => ContractLengthUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.CostCentreId"/>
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
        /// <see cref="BudgetedCrewListDetail.ContractLength"/>
        /// </summary>
        public int? ContractLength
        {
            get { return Entity?.ContractLength; }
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
        /// <see cref="BudgetedCrewListDetail.IsWageScaleSettingRequired"/>
        /// </summary>
        public bool IsWageScaleSettingRequired
        {
            // A bool cannot carry the null of the ?. operator, so the getter falls back to false
            // when there is no entity. A view then shows the box cleared whether the entity is
            // missing or holds false; the other bool, int and DateTime wrappers follow the same
            // pattern.
            get { return Entity != null ? Entity.IsWageScaleSettingRequired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsWageScaleSettingRequired, value))
                {
                    Entity.IsWageScaleSettingRequired = value;
                    RaisePropertyChanged(() => IsWageScaleSettingRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity?.RankId; }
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
        /// <see cref="BudgetedCrewListDetail.ValidFrom"/>
        /// </summary>
        public DateTime? ValidFrom
        {
            get { return Entity?.ValidFrom; }
            set
            {
                if (Entity != null && !Equals(Entity.ValidFrom, value))
                {
                    Entity.ValidFrom = value;
                    RaisePropertyChanged(() => ValidFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.VesselId"/>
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
        /// <see cref="BudgetedCrewListDetail.ValidTo"/>
        /// </summary>
        public DateTime? ValidTo
        {
            get { return Entity?.ValidTo; }
            set
            {
                if (Entity != null && !Equals(Entity.ValidTo, value))
                {
                    Entity.ValidTo = value;
                    RaisePropertyChanged(() => ValidTo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.DepartmentShortCode"/>
        /// </summary>
        public string DepartmentShortCode
        {
            get { return Entity?.DepartmentShortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentShortCode, value))
                {
                    Entity.DepartmentShortCode = value;
                    RaisePropertyChanged(() => DepartmentShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.CrewId"/>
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
        /// <see cref="BudgetedCrewListDetail.IsPreviuoslyOnBoard"/>
        /// </summary>
        public bool IsPreviuoslyOnBoard
        {
            get { return Entity != null ? Entity.IsPreviuoslyOnBoard : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPreviuoslyOnBoard, value))
                {
                    Entity.IsPreviuoslyOnBoard = value;
                    RaisePropertyChanged(() => IsPreviuoslyOnBoard);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.NationalityId"/>
        /// </summary>
        public string NationalityId
        {
            get { return Entity?.NationalityId; }
            set
            {
                if (Entity != null && !Equals(Entity.NationalityId, value))
                {
                    Entity.NationalityId = value;
                    RaisePropertyChanged(() => NationalityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.LeavePeriod"/>
        /// </summary>
        public int? LeavePeriod
        {
            get { return Entity?.LeavePeriod; }
            set
            {
                if (Entity != null && !Equals(Entity.LeavePeriod, value))
                {
                    Entity.LeavePeriod = value;
                    RaisePropertyChanged(() => LeavePeriod);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.CanUserMarkRelieverNotRequired"/>
        /// </summary>
        public bool CanUserMarkRelieverNotRequired
        {
            get { return Entity != null ? Entity.CanUserMarkRelieverNotRequired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CanUserMarkRelieverNotRequired, value))
                {
                    Entity.CanUserMarkRelieverNotRequired = value;
                    RaisePropertyChanged(() => CanUserMarkRelieverNotRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity?.Notes; }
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
        /// <see cref="BudgetedCrewListDetail.BerthTypeId"/>
        /// </summary>
        public string BerthTypeId
        {
            get { return Entity?.BerthTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.BerthTypeId, value))
                {
                    Entity.BerthTypeId = value;
                    RaisePropertyChanged(() => BerthTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.BerthTypeDescription"/>
        /// </summary>
        public string BerthTypeDescription
        {
            get { return Entity?.BerthTypeDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.BerthTypeDescription, value))
                {
                    Entity.BerthTypeDescription = value;
                    RaisePropertyChanged(() => BerthTypeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.SafeManning"/>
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
        /// <see cref="BudgetedCrewListDetail.IsExternalRecruitement"/>
        /// </summary>
        public bool IsExternalRecruitement
        {
            get { return Entity != null ? Entity.IsExternalRecruitement : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsExternalRecruitement, value))
                {
                    Entity.IsExternalRecruitement = value;
                    RaisePropertyChanged(() => IsExternalRecruitement);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.ApprovalModeOptimiser"/>
        /// </summary>
        public int? ApprovalModeOptimiser
        {
            // default(int?) is null, so this getter behaves like the ?. form used by the other
            // nullable properties.
            get { return Entity != null ? Entity.ApprovalModeOptimiser : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ApprovalModeOptimiser, value))
                {
                    Entity.ApprovalModeOptimiser = value;
                    RaisePropertyChanged(() => ApprovalModeOptimiser);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.BerthTypeShortCode"/>
        /// </summary>
        public string BerthTypeShortCode
        {
            // default(string) is null, so no entity reads as a null code, the same as an entity
            // holding null.
            get { return Entity != null ? Entity.BerthTypeShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BerthTypeShortCode, value))
                {
                    Entity.BerthTypeShortCode = value;
                    RaisePropertyChanged(() => BerthTypeShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.CcaIsOfficer"/>
        /// </summary>
        public bool CcaIsOfficer
        {
            get { return Entity != null ? Entity.CcaIsOfficer : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CcaIsOfficer, value))
                {
                    Entity.CcaIsOfficer = value;
                    RaisePropertyChanged(() => CcaIsOfficer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.IsOptimisationEnabled"/>
        /// </summary>
        public bool IsOptimisationEnabled
        {
            get { return Entity != null ? Entity.IsOptimisationEnabled : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsOptimisationEnabled, value))
                {
                    Entity.IsOptimisationEnabled = value;
                    RaisePropertyChanged(() => IsOptimisationEnabled);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.IsRelieverNotRequired"/>
        /// </summary>
        public bool IsRelieverNotRequired
        {
            get { return Entity != null ? Entity.IsRelieverNotRequired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRelieverNotRequired, value))
                {
                    Entity.IsRelieverNotRequired = value;
                    RaisePropertyChanged(() => IsRelieverNotRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.IsUserTPA"/>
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
        /// <see cref="BudgetedCrewListDetail.OnboardCrewServiceId"/>
        /// </summary>
        public string OnboardCrewServiceId
        {
            get { return Entity != null ? Entity.OnboardCrewServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OnboardCrewServiceId, value))
                {
                    Entity.OnboardCrewServiceId = value;
                    RaisePropertyChanged(() => OnboardCrewServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.RecruitmentRequired"/>
        /// </summary>
        public string RecruitmentRequired
        {
            get { return Entity != null ? Entity.RecruitmentRequired : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RecruitmentRequired, value))
                {
                    Entity.RecruitmentRequired = value;
                    RaisePropertyChanged(() => RecruitmentRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.RnkSequenceNumber"/>
        /// </summary>
        public int RnkSequenceNumber
        {
            // With no entity the rank sequence number reads 0, a value that an entity could also
            // hold.
            get { return Entity != null ? Entity.RnkSequenceNumber : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RnkSequenceNumber, value))
                {
                    Entity.RnkSequenceNumber = value;
                    RaisePropertyChanged(() => RnkSequenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.NationalitySubType"/>
        /// </summary>
        public List<string> NationalitySubType
        {
            // With no entity this returns null rather than an empty list, so callers iterating it
            // must check for null first.
            get { return Entity != null ? Entity.NationalitySubType : default(List<string>); }
            set
            {
                // List<string> does not override Equals, so the comparison is by reference.
                // Assigning a new list with the same items counts as a change, notifies and marks
                // dirty, while changing the items of the list already held never reaches this
                // setter.
                if (Entity != null && !Equals(Entity.NationalitySubType, value))
                {
                    Entity.NationalitySubType = value;
                    RaisePropertyChanged(() => NationalitySubType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept on the view model rather than the entity, so it is not stored with the berth and
        /// changing it never calls AddConditionalIsDirty.
        /// </summary>
        private int _serialNumber;
        /// <summary>
        /// The row's serial number: rows of one berth share it.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        /// <summary>
        /// Only a flag for other code to read; nothing in this class checks it, so setting it alone
        /// neither refreshes nor skips anything.
        /// </summary>
        private bool _skipCrewListRefresh;
        /// <summary>
        /// When set, a change of the row does not refresh the crew list.
        /// </summary>
        public bool SkipCrewListRefresh
        {
            get { return _skipCrewListRefresh; }
            set { Set(() => SkipCrewListRefresh, ref _skipCrewListRefresh, value); }
        }
        /// <summary>
        /// Selection for import is view-only state: ticking a row changes neither the entity nor,
        /// through this class, the dirty state.
        /// </summary>
        private bool _isCrewMemberSelected;

        /// <summary>
        /// The row is ticked for import.
        /// </summary>
        public bool IsCrewMemberSelected
        {
            get { return _isCrewMemberSelected; }
            set { Set(() => IsCrewMemberSelected, ref _isCrewMemberSelected, value); }
        }

        /// <summary>
        /// A TPA user sees a lock on the berth's onboard crew member when that crew member is not
        /// the TPA's.
        /// </summary>
        public bool IsCrewOnboardLockVisible
        {
            // Read from the entity each time. It is true only with an entity whose IsUserTPA is
            // true, whose CrewId is not null and whose IsCrewTPA is false, so an empty berth with
            // a null CrewId never shows the lock, while an empty-string CrewId passes the null
            // check. It has no setter and nothing in this class raises a notification for it, so a
            // bound view picks up a new value only when it re-reads it.
            get { return Entity != null && Entity.IsUserTPA && Entity.CrewId != null && !Entity.IsCrewTPA; }
        }

        /// <summary>
        /// <see cref="BudgetedCrewListDetail.SetStartDate"/>
        /// </summary>
        public DateTime SetStartDate
        {
            // DateTime is not nullable, so with no entity this reads DateTime.MinValue, not null.
            get { return Entity != null ? Entity.SetStartDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.SetStartDate, value))
                {
                    Entity.SetStartDate = value;
                    RaisePropertyChanged(() => SetStartDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #region Add/edit berth dialog

        /// <summary>
        /// Backing fields for the add/edit berth dialog; none of them is stored on the entity.
        /// </summary>
        private BaseScrollItem<SearchCrewRankResponse> _selectedRankItem;
        private bool _isIntialLoad;
        /// <summary>
        /// Changes only when assigned; nothing in this class derives it from ValidFrom.
        /// </summary>
        private DateTime? _validToSelectableDateStart;
        /// <summary>
        /// Holds the last SetDuration result, or a value a caller assigns directly. It goes stale
        /// when ValidFrom or ValidTo change, until SetDuration runs again.
        /// </summary>
        private int? _duration;

        /// <summary>
        /// The rank picked in the dialog's rank lookup; the berth takes its id and description.
        /// </summary>
        public BaseScrollItem<SearchCrewRankResponse> SelectedRankItem
        {
            get { return _selectedRankItem; }
            set
            {
                // The rank is copied only when Set returns true and the picked item carries an
                // entity. Re-selecting the same item, picking an item whose Entity is null, or
                // clearing the selection to null therefore leaves RankId and RankDescription as
                // they were.
                if (Set(() => SelectedRankItem, ref _selectedRankItem, value) && value?.Entity != null)
                {
                    // Going through the public setters rather than the entity makes each copied
                    // value raise its own notification and mark the record dirty when it differs.
                    // The id is written before the description, so a handler on RankId still sees
                    // the old description.
                    RankId = value.Entity.RankId;
                    RankDescription = value.Entity.RankDescription;
                }
            }
        }

        /// <summary>
        /// Set once the dialog has loaded the berth, so the contract fields stay enabled.
        /// </summary>
        public bool IsIntialLoad
        {
            // A plain flag set by the dialog; nothing in this class reads it.
            get { return _isIntialLoad; }
            set { Set(() => IsIntialLoad, ref _isIntialLoad, value); }
        }

        /// <summary>
        /// The first date the valid-to picker offers.
        /// </summary>
        public DateTime? ValidToSelectableDateStart
        {
            // The dialog's date picker binds to this; it is not kept in step with ValidFrom or
            // ValidTo here.
            get { return _validToSelectableDateStart; }
            set { Set(() => ValidToSelectableDateStart, ref _validToSelectableDateStart, value); }
        }

        /// <summary>
        /// The dialog's reliever-not-required check box: <see cref="IsRelieverNotRequired"/>.
        /// </summary>
        public bool RelieverNotRequired
        {
            // Passes straight to IsRelieverNotRequired, so the check box writes the entity and
            // marks it dirty there. The notification that setter raises names
            // IsRelieverNotRequired, not RelieverNotRequired, so this class sends no notification
            // under the alias's name when either one changes.
            get { return IsRelieverNotRequired; }
            set { IsRelieverNotRequired = value; }
        }

        /// <summary>
        /// The berth's duration in whole months from valid-from to valid-to (SetDuration).
        /// </summary>
        public int? Duration
        {
            // Uses Set alone, so a new duration neither dirties the record nor writes anything to
            // the entity.
            get { return _duration; }
            set { Set(() => Duration, ref _duration, value); }
        }

        /// <summary>
        /// Must be called after ValidFrom or ValidTo change, because neither setter calls it. It
        /// yields null when either date is missing.
        /// </summary>
        public void SetDuration()
        {
            // Counts calendar-month boundaries and ignores the day. 31 January to 1 February of
            // the same year gives 0 * 12 + 2 - 1 = 1, 15 March to 14 February of the next year
            // gives 1 * 12 + 2 - 3 = 11, and 1 March to 31 March gives 0; a valid-to before
            // valid-from yields a negative number.
            Duration = ValidFrom.HasValue && ValidTo.HasValue
                ? (ValidTo.Value.Year - ValidFrom.Value.Year) * 12 + ValidTo.Value.Month - ValidFrom.Value.Month
                : (int?)null;
        }

        #endregion
        #endregion
    }
}
