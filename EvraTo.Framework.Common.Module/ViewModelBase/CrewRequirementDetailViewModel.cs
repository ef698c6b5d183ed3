/*
 * Exposes one CrewRequirementDetail record to data binding. Nearly every property reads from the
 * wrapped Entity. On set, it writes back only when the new value differs, then raises a change
 * notification for that property and calls AddConditionalIsDirty, always in that order. When
 * Entity is null, getters fall back to null or the type's default and setters do nothing.
 * SerialNumber and RequirementStatusDescription are the exceptions: they live in fields of this
 * wrapper, go through Set, and never reach the entity or AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew requirement (a berth to fill) in detail.
    /// </summary>
    public class CrewRequirementDetailViewModel : BaseEntityWrapper<CrewRequirementDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing record and always passes false as the base's third argument, where the
        /// record-creating constructor of CrewRequirementMainViewModel passes true.
        /// isStartMarkingDirty and showDeleteConfirmation are handed through unchanged, with both
        /// defaulting to true.
        /// </summary>
        public CrewRequirementDetailViewModel(CrewRequirementDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewRequirementDetail.RequirementId"/>
        /// </summary>
        public string RequirementId
        {
            // Null-conditional read: with no wrapped entity this yields null instead of throwing,
            // so bindings can read it before an entity is attached.
            get { return Entity?.RequirementId; }
            set
            {
                // The static object.Equals guard treats two nulls as equal and compares strings by
                // ordinal, case-sensitive value. So "ab12" to "AB12" counts as a change and
                // notifies, while setting the same text again is a no-op. The Entity null check
                // makes the setter a silent no-op when no entity is wrapped.
                if (Entity != null && !Equals(Entity.RequirementId, value))
                {
                    // The entity is written before the notification below, so a handler reacting
                    // to it reads the new value back through the getter.
                    Entity.RequirementId = value;
                    // The lambda names the property, so a rename either carries this call along or
                    // fails to compile, rather than leaving a stale name string behind.
                    RaisePropertyChanged(() => RequirementId);
                    // Reached only after a real change, so a binding that pushes back an unchanged
                    // value never calls AddConditionalIsDirty.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.VesselId"/>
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
        /// <see cref="CrewRequirementDetail.RankId"/>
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
        /// <see cref="CrewRequirementDetail.RequirementStatusId"/>
        /// </summary>
        public int? RequirementStatusId
        {
            // Nullable status id: an absent entity and an entity with no status both read as null,
            // so the two cases can't be told apart through this getter.
            get { return Entity?.RequirementStatusId; }
            set
            {
                // Both sides are boxed for object.Equals, and a null int? boxes to null. Clearing
                // an already empty status (null to null) therefore does nothing, while 3 to null
                // is a change that writes and notifies.
                if (Entity != null && !Equals(Entity.RequirementStatusId, value))
                {
                    Entity.RequirementStatusId = value;
                    RaisePropertyChanged(() => RequirementStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.RankDescription"/>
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
        /// <see cref="CrewRequirementDetail.BerthId"/>
        /// </summary>
        public string BerthId
        {
            get { return Entity?.BerthId; }
            set
            {
                // Keys such as BerthId get no format or existence check here; any string,
                // including empty, goes straight to the entity once it differs from the stored
                // one.
                if (Entity != null && !Equals(Entity.BerthId, value))
                {
                    Entity.BerthId = value;
                    RaisePropertyChanged(() => BerthId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.CrewNationalities"/>
        /// </summary>
        public string CrewNationalities
        {
            get { return Entity?.CrewNationalities; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewNationalities, value))
                {
                    Entity.CrewNationalities = value;
                    RaisePropertyChanged(() => CrewNationalities);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                // Descriptive fields like VesselName follow the same write, notify,
                // AddConditionalIsDirty path as the ids, so editing display text counts as a
                // change just as editing a key does.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.VesselTypeShortDescription"/>
        /// </summary>
        public string VesselTypeShortDescription
        {
            get { return Entity?.VesselTypeShortDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselTypeShortDescription, value))
                {
                    Entity.VesselTypeShortDescription = value;
                    RaisePropertyChanged(() => VesselTypeShortDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.RequirmentCancelNotes"/>
        /// </summary>
        public string RequirmentCancelNotes
        {
            // The property keeps the entity's spelling, RequirmentCancelNotes, so bindings must
            // use that exact name for the lambda and the notification to line up.
            get { return Entity?.RequirmentCancelNotes; }
            set
            {
                if (Entity != null && !Equals(Entity.RequirmentCancelNotes, value))
                {
                    Entity.RequirmentCancelNotes = value;
                    RaisePropertyChanged(() => RequirmentCancelNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.Notes"/>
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
        /// <see cref="CrewRequirementDetail.DateReceived"/>
        /// </summary>
        public DateTime? DateReceived
        {
            get { return Entity?.DateReceived; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A local 10:00 replaced
                // by the same clock reading marked UTC is judged unchanged and not written, while
                // a shift of even one tick is written and notified.
                if (Entity != null && !Equals(Entity.DateReceived, value))
                {
                    Entity.DateReceived = value;
                    RaisePropertyChanged(() => DateReceived);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.JoiningDate"/>
        /// </summary>
        public DateTime? JoiningDate
        {
            get { return Entity?.JoiningDate; }
            set
            {
                if (Entity != null && !Equals(Entity.JoiningDate, value))
                {
                    Entity.JoiningDate = value;
                    RaisePropertyChanged(() => JoiningDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.LastEndorsedDate"/>
        /// </summary>
        public DateTime? LastEndorsedDate
        {
            get { return Entity?.LastEndorsedDate; }
            set
            {
                if (Entity != null && !Equals(Entity.LastEndorsedDate, value))
                {
                    Entity.LastEndorsedDate = value;
                    RaisePropertyChanged(() => LastEndorsedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.ExactDateNeeded"/>
        /// </summary>
        public string ExactDateNeeded
        {
            // ExactDateNeeded is held as text, not DateTime, so it is compared as a string. Two
            // spellings of the same day are different values that both write and notify, and
            // nothing here parses or validates them.
            get { return Entity?.ExactDateNeeded; }
            set
            {
                if (Entity != null && !Equals(Entity.ExactDateNeeded, value))
                {
                    Entity.ExactDateNeeded = value;
                    RaisePropertyChanged(() => ExactDateNeeded);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.PrimarySRMDescription"/>
        /// </summary>
        public string PrimarySRMDescription
        {
            get { return Entity?.PrimarySRMDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.PrimarySRMDescription, value))
                {
                    Entity.PrimarySRMDescription = value;
                    RaisePropertyChanged(() => PrimarySRMDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.SecondarySRMDescription"/>
        /// </summary>
        public string SecondarySRMDescription
        {
            get { return Entity?.SecondarySRMDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.SecondarySRMDescription, value))
                {
                    Entity.SecondarySRMDescription = value;
                    RaisePropertyChanged(() => SecondarySRMDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.ReqCellDesc"/>
        /// </summary>
        public string ReqCellDesc
        {
            get { return Entity?.ReqCellDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.ReqCellDesc, value))
                {
                    Entity.ReqCellDesc = value;
                    RaisePropertyChanged(() => ReqCellDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.AssignedRecruiter"/>
        /// </summary>
        public string AssignedRecruiter
        {
            get { return Entity?.AssignedRecruiter; }
            set
            {
                if (Entity != null && !Equals(Entity.AssignedRecruiter, value))
                {
                    Entity.AssignedRecruiter = value;
                    RaisePropertyChanged(() => AssignedRecruiter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.ContractTypeDescription"/>
        /// </summary>
        public string ContractTypeDescription
        {
            get { return Entity?.ContractTypeDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractTypeDescription, value))
                {
                    Entity.ContractTypeDescription = value;
                    RaisePropertyChanged(() => ContractTypeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.Salary"/>
        /// </summary>
        public string Salary
        {
            get { return Entity?.Salary; }
            set
            {
                // Salary is text as well, so no numeric parsing or range check happens on the way
                // to the entity; "1000" and "1,000" are distinct values.
                if (Entity != null && !Equals(Entity.Salary, value))
                {
                    Entity.Salary = value;
                    RaisePropertyChanged(() => Salary);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.PlanningCell"/>
        /// </summary>
        public string PlanningCell
        {
            get { return Entity?.PlanningCell; }
            set
            {
                if (Entity != null && !Equals(Entity.PlanningCell, value))
                {
                    Entity.PlanningCell = value;
                    RaisePropertyChanged(() => PlanningCell);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.CreatedBy"/>
        /// </summary>
        public string CreatedBy
        {
            get { return Entity?.CreatedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.CreatedBy, value))
                {
                    Entity.CreatedBy = value;
                    RaisePropertyChanged(() => CreatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.AdditionalLanguageRequirement"/>
        /// </summary>
        public string AdditionalLanguageRequirement
        {
            get { return Entity?.AdditionalLanguageRequirement; }
            set
            {
                if (Entity != null && !Equals(Entity.AdditionalLanguageRequirement, value))
                {
                    Entity.AdditionalLanguageRequirement = value;
                    RaisePropertyChanged(() => AdditionalLanguageRequirement);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.AdditionalBenefits"/>
        /// </summary>
        public string AdditionalBenefits
        {
            get { return Entity?.AdditionalBenefits; }
            set
            {
                if (Entity != null && !Equals(Entity.AdditionalBenefits, value))
                {
                    Entity.AdditionalBenefits = value;
                    RaisePropertyChanged(() => AdditionalBenefits);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.ClientName"/>
        /// </summary>
        public string ClientName
        {
            get { return Entity?.ClientName; }
            set
            {
                if (Entity != null && !Equals(Entity.ClientName, value))
                {
                    Entity.ClientName = value;
                    RaisePropertyChanged(() => ClientName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.LastRecruitmentMemoDesc"/>
        /// </summary>
        public string LastRecruitmentMemoDesc
        {
            get { return Entity?.LastRecruitmentMemoDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.LastRecruitmentMemoDesc, value))
                {
                    Entity.LastRecruitmentMemoDesc = value;
                    RaisePropertyChanged(() => LastRecruitmentMemoDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.CMPCellDesc"/>
        /// </summary>
        public string CMPCellDesc
        {
            get { return Entity?.CMPCellDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.CMPCellDesc, value))
                {
                    Entity.CMPCellDesc = value;
                    RaisePropertyChanged(() => CMPCellDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.NumberOfBerths"/>
        /// </summary>
        public int NumberOfBerths
        {
            // Non-nullable count: without an entity this reports 0, the same as a requirement with
            // zero berths, so 0 can't be used to detect a missing entity.
            get { return Entity != null ? Entity.NumberOfBerths : default(int); }
            set
            {
                // Both ints are boxed before comparison: 2 over 2 is skipped, 2 over 3 writes and
                // notifies. No lower bound is enforced, so a negative count is stored as given.
                if (Entity != null && !Equals(Entity.NumberOfBerths, value))
                {
                    Entity.NumberOfBerths = value;
                    RaisePropertyChanged(() => NumberOfBerths);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.ContractLengthValue"/>
        /// </summary>
        public int ContractLengthValue
        {
            // Length value and its unit are separate properties with separate notifications.
            // Setting 6 and then changing the unit raises two change events and two
            // AddConditionalIsDirty calls, and nothing here checks that they form a valid pair.
            get { return Entity != null ? Entity.ContractLengthValue : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLengthValue, value))
                {
                    Entity.ContractLengthValue = value;
                    RaisePropertyChanged(() => ContractLengthValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.ContractLengthUnit"/>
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
        /// <see cref="CrewRequirementDetail.CrewRequirementCount"/>
        /// </summary>
        public int CrewRequirementCount
        {
            // Same int pattern as NumberOfBerths: a missing entity reads as 0, and the setter
            // compares boxed values before writing.
            get { return Entity != null ? Entity.CrewRequirementCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewRequirementCount, value))
                {
                    Entity.CrewRequirementCount = value;
                    RaisePropertyChanged(() => CrewRequirementCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.BerthPlannedRecords"/>
        /// </summary>
        public int BerthPlannedRecords
        {
            // BerthPlannedRecords is writable like every other entity field here, so a binding can
            // overwrite the stored count, and that write reaches AddConditionalIsDirty.
            get { return Entity != null ? Entity.BerthPlannedRecords : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.BerthPlannedRecords, value))
                {
                    Entity.BerthPlannedRecords = value;
                    RaisePropertyChanged(() => BerthPlannedRecords);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.CriticalRequirement"/>
        /// </summary>
        public bool? CriticalRequirement
        {
            // Three states: null, true and false. Setting false on an entity holding null counts
            // as a change, so it writes and notifies.
            get { return Entity?.CriticalRequirement; }
            set
            {
                // Boxed bool? comparison: null over null and true over true are skipped; any other
                // pairing writes.
                if (Entity != null && !Equals(Entity.CriticalRequirement, value))
                {
                    Entity.CriticalRequirement = value;
                    RaisePropertyChanged(() => CriticalRequirement);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Backing field held by the wrapper itself, not the entity, so the serial number is not
        /// part of the CrewRequirementDetail data.
        /// </summary>
        private int _serialNumber;
        /// <summary>
        /// The row's serial number in the list.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            // Goes through the base Set helper rather than the entity pattern, so
            // AddConditionalIsDirty is never called; renumbering rows leaves the record's state
            // untouched.
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        /// <summary>
        /// Status text kept on the wrapper, separate from RequirementStatusId; in this class,
        /// setting one does not update the other.
        /// </summary>
        private string _requirementStatusDescription;
        /// <summary>
        /// The description of the requirement's status.
        /// </summary>
        public string RequirementStatusDescription
        {
            get { return _requirementStatusDescription; }
            // Same Set path as SerialNumber, so changing the status text raises its notification
            // but never calls AddConditionalIsDirty.
            set { Set(() => RequirementStatusDescription, ref _requirementStatusDescription, value); }
        }
        /// <summary>
        /// <see cref="CrewRequirementDetail.RankCategory"/>
        /// </summary>
        public string RankCategory
        {
            // The explicit conditional yields null without an entity, the same result the ?. form
            // gives the string properties above.
            get { return Entity != null ? Entity.RankCategory : default(string); }
            set
            {
                // RankCategory and RankDescription are set independently, and nothing here derives
                // one from RankId, so each must be written on its own.
                if (Entity != null && !Equals(Entity.RankCategory, value))
                {
                    Entity.RankCategory = value;
                    RaisePropertyChanged(() => RankCategory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.GenTypeDesc"/>
        /// </summary>
        public string GenTypeDesc
        {
            // Same explicit-conditional read as RankCategory: null when no entity is wrapped.
            get { return Entity != null ? Entity.GenTypeDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.GenTypeDesc, value))
                {
                    Entity.GenTypeDesc = value;
                    RaisePropertyChanged(() => GenTypeDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementDetail.UpdatedOn"/>
        /// </summary>
        public DateTime? UpdatedOn
        {
            // default(DateTime?) is null, so a missing entity and an unset update time read alike.
            get { return Entity != null ? Entity.UpdatedOn : default(DateTime?); }
            set
            {
                // Writing UpdatedOn follows the same change path as user-edited fields, so it also
                // calls AddConditionalIsDirty when the value actually moves.
                if (Entity != null && !Equals(Entity.UpdatedOn, value))
                {
                    Entity.UpdatedOn = value;
                    RaisePropertyChanged(() => UpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
