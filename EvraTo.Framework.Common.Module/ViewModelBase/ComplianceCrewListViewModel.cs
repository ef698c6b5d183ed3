/*
 * Wraps one crew member's row in a compliance list. The row holds entity fields that views edit
 * and view-only state kept in private fields. It also reduces the compliance engine's outcomes for
 * that crew member to counts, flags and one status key. The outcome steps run in order:
 * AddCrewOutcomes collects outcomes, SetOutComes picks one status per outcome for the service
 * state, SetCompliananceFlagsAndCounts counts and flags from those statuses, and
 * SetComplianceStatus turns the flags into ComplianceStatus. Each step reads only what the one
 * before left, so skipping or reordering one leaves later results stale or at their starting
 * values.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A compliance crew list, as its views show and edit it.
    /// </summary>
    public class ComplianceCrewListViewModel : BaseEntityWrapper<ComplianceCrewList>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing row, with false as the base's third argument and both flags passed on
        /// as given.
        /// </summary>
        public ComplianceCrewListViewModel(ComplianceCrewList entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Supplies no entity. While Entity is null, every entity-backed getter returns its type's
        /// default and every setter ignores the value. The outcome methods still work, and
        /// SetComplianceStatus treats the row as not excluded because IsExcludedRnkId reads false.
        /// </summary>
        public ComplianceCrewListViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ComplianceCrewList.BerthId"/>
        /// </summary>
        public string BerthId
        {
            // Every entity-backed setter follows one pattern: skip when there is no entity or the
            // value equals the stored one. Otherwise it writes to the entity first, then raises
            // the change notice, then calls AddConditionalIsDirty, so a handler reading the getter
            // sees the new value.
            get { return Entity != null ? Entity.BerthId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BerthId, value))
                {
                    Entity.BerthId = value;
                    RaisePropertyChanged(() => BerthId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.ContractLength"/>
        /// </summary>
        public int? ContractLength
        {
            // A missing entity and a stored null both read as null. Equals treats null and null as
            // equal, so clearing an empty length is skipped, while 0 over null counts as a change.
            get { return Entity != null ? Entity.ContractLength : default(int?); }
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
        /// <see cref="ComplianceCrewList.ContractLengthUnit"/>
        /// </summary>
        public string ContractLengthUnit
        {
            get { return Entity != null ? Entity.ContractLengthUnit : default(string); }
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
        /// <see cref="ComplianceCrewList.CrewCurrentStatus"/>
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
        /// <see cref="ComplianceCrewList.CrewFirstName"/>
        /// </summary>
        public string CrewFirstName
        {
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
        /// <see cref="ComplianceCrewList.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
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
        /// <see cref="ComplianceCrewList.CrewLastName"/>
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
        /// <see cref="ComplianceCrewList.CrewMiddleName"/>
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
        /// <see cref="ComplianceCrewList.CrewSignOff"/>
        /// </summary>
        public DateTime? CrewSignOff
        {
            // Nullable dates compare by ticks when both have values, so a date differing only in
            // Kind is skipped. A value over null, or null over a value, is written.
            get { return Entity != null ? Entity.CrewSignOff : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewSignOff, value))
                {
                    Entity.CrewSignOff = value;
                    RaisePropertyChanged(() => CrewSignOff);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.CrewSignOn"/>
        /// </summary>
        public DateTime? CrewSignOn
        {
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
        /// <see cref="ComplianceCrewList.DepartmentDescription"/>
        /// </summary>
        public string DepartmentDescription
        {
            get { return Entity != null ? Entity.DepartmentDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentDescription, value))
                {
                    Entity.DepartmentDescription = value;
                    RaisePropertyChanged(() => DepartmentDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.DepartmentName"/>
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
        /// <see cref="ComplianceCrewList.IsCategoryOfficer"/>
        /// </summary>
        public bool IsCategoryOfficer
        {
            get { return Entity != null ? Entity.IsCategoryOfficer : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCategoryOfficer, value))
                {
                    Entity.IsCategoryOfficer = value;
                    RaisePropertyChanged(() => IsCategoryOfficer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.IsExcludedRnkId"/>
        /// </summary>
        public bool IsExcludedRnkId
        {
            // Changing this flag does not recompute ComplianceStatus; the row keeps its old status
            // key until SetComplianceStatus runs again.
            get { return Entity != null ? Entity.IsExcludedRnkId : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsExcludedRnkId, value))
                {
                    Entity.IsExcludedRnkId = value;
                    RaisePropertyChanged(() => IsExcludedRnkId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.IsUserTPA"/>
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
        /// <see cref="ComplianceCrewList.Nationality"/>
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
        /// <see cref="ComplianceCrewList.PersonalCompanyNumber"/>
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
        /// <see cref="ComplianceCrewList.PlanningStatusId"/>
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
        /// <see cref="ComplianceCrewList.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity != null ? Entity.RankDescription : default(string); }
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
        /// <see cref="ComplianceCrewList.RankId"/>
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
        /// <see cref="ComplianceCrewList.RankSequenceNumber"/>
        /// </summary>
        public int RankSequenceNumber
        {
            // With no entity wrapped the sequence number reads 0, the same as a stored 0.
            get { return Entity != null ? Entity.RankSequenceNumber : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RankSequenceNumber, value))
                {
                    Entity.RankSequenceNumber = value;
                    RaisePropertyChanged(() => RankSequenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.RankShortCode"/>
        /// </summary>
        public string RankShortCode
        {
            get { return Entity != null ? Entity.RankShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankShortCode, value))
                {
                    Entity.RankShortCode = value;
                    RaisePropertyChanged(() => RankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.ServiceActiveStatusId"/>
        /// </summary>
        public int ServiceActiveStatusId
        {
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
        /// <see cref="ComplianceCrewList.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity != null ? Entity.ServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// From here on the properties keep their value in a private field and set it through Set.
        /// They never call AddConditionalIsDirty, so changing them doesn't go through the dirty
        /// call and nothing is written to the entity.
        /// </summary>
        private bool _isCrewOnboardLockVisible;
        /// <summary>
        /// Whether the onboard crew member is locked: his lock shows beside him.
        /// </summary>
        public bool IsCrewOnboardLockVisible
        {
            get { return _isCrewOnboardLockVisible; }
            // This is set from outside this class and plays no part in the compliance flags or
            // status below.
            set { Set(() => IsCrewOnboardLockVisible, ref _isCrewOnboardLockVisible, value); }
        }

        /// <summary>
        /// AddCrewOutcomes and the later steps don't check this flag, so they append and recompute
        /// whatever its value.
        /// </summary>
        private bool _isOutcomesProcessed;
        /// <summary>
        /// Whether the compliance engine's outcomes have been taken into this row, so a second
        /// engine record of the same crew member fills another row.
        /// </summary>
        public bool IsOutcomesProcessed
        {
            get { return _isOutcomesProcessed; }
            set { Set(() => IsOutcomesProcessed, ref _isOutcomesProcessed, value); }
        }

        private GlobalSettings _globalSettings;
        /// <summary>
        /// The system settings the outcomes were evaluated under.
        /// </summary>
        public GlobalSettings GlobalSettings
        {
            get { return _globalSettings; }
            set { Set(() => GlobalSettings, ref _globalSettings, value); }
        }

        /// <summary>
        /// Stored as given; nothing in this class numbers the rows.
        /// </summary>
        private int _srNo;
        /// <summary>
        /// The serial number of the row in the order shown.
        /// </summary>
        public int SrNo
        {
            get { return _srNo; }
            set { Set(() => SrNo, ref _srNo, value); }
        }

        /// <summary>
        /// Within this class, the three counts below are written by SetCompliananceFlagsAndCounts,
        /// which replaces them on each run. Before that they read 0.
        /// </summary>
        private int _statutoryNonCompliantCount;
        /// <summary>
        /// Outcomes of statutory documents that are non compliant.
        /// </summary>
        public int StatutoryNonCompliantCount
        {
            get { return _statutoryNonCompliantCount; }
            set { Set(() => StatutoryNonCompliantCount, ref _statutoryNonCompliantCount, value); }
        }

        private int _mandatoryNonCompliantCount;
        /// <summary>
        /// Outcomes of mandatory documents that are non compliant.
        /// </summary>
        public int MandatoryNonCompliantCount
        {
            get { return _mandatoryNonCompliantCount; }
            set { Set(() => MandatoryNonCompliantCount, ref _mandatoryNonCompliantCount, value); }
        }

        private int _nonMandatoryNonCompliantCount;
        /// <summary>
        /// Outcomes of documents that are not mandatory and are non compliant.
        /// </summary>
        public int NonMandatoryNonCompliantCount
        {
            get { return _nonMandatoryNonCompliantCount; }
            set { Set(() => NonMandatoryNonCompliantCount, ref _nonMandatoryNonCompliantCount, value); }
        }

        /// <summary>
        /// SetCompliananceFlagsAndCounts leaves exactly one of IsCompliant, IsNonCompliant,
        /// IsPartialCompliant and IsOverallNAVisible true. Before it runs, all four are false.
        /// </summary>
        private bool _isCompliant;
        /// <summary>
        /// Every applicable outcome is compliant.
        /// </summary>
        public bool IsCompliant
        {
            get { return _isCompliant; }
            set { Set(() => IsCompliant, ref _isCompliant, value); }
        }

        private bool _isNonCompliant;
        /// <summary>
        /// A mandatory or statutory document is non compliant.
        /// </summary>
        public bool IsNonCompliant
        {
            get { return _isNonCompliant; }
            set { Set(() => IsNonCompliant, ref _isNonCompliant, value); }
        }

        private bool _isPartialCompliant;
        /// <summary>
        /// No mandatory or statutory document fails, but another outcome is not compliant (non
        /// compliant or a warning).
        /// </summary>
        public bool IsPartialCompliant
        {
            get { return _isPartialCompliant; }
            set { Set(() => IsPartialCompliant, ref _isPartialCompliant, value); }
        }

        private bool _isOverallNAVisible;
        /// <summary>
        /// No outcome applies to the crew member (none found, or all not applicable).
        /// </summary>
        public bool IsOverallNAVisible
        {
            get { return _isOverallNAVisible; }
            set { Set(() => IsOverallNAVisible, ref _isOverallNAVisible, value); }
        }

        /// <summary>
        /// Null until SetComplianceStatus stores one of the five key constants below.
        /// </summary>
        private string _complianceStatus;
        /// <summary>
        /// The overall compliance of the row as a status key (NonCompliant, PartialCompliant,
        /// Compliant, NA or CrewExcluded), which the Compliance column shows.
        /// </summary>
        public string ComplianceStatus
        {
            get { return _complianceStatus; }
            set { Set(() => ComplianceStatus, ref _complianceStatus, value); }
        }

        #endregion

        #region Compliance Outcomes

        /// <summary>
        /// These keys are compared with ordinal, case-sensitive string equality against the
        /// engine's status text. So "noncompliant" matches neither NonCompliantStatus nor
        /// CompliantStatus and counts as applicable but not compliant.
        /// </summary>
        private const string NonCompliantStatus = "NonCompliant";
        private const string CompliantStatus = "Compliant";
        private const string PartialCompliantStatus = "PartialCompliant";
        /// <summary>
        /// "NA" is filtered out along with blank statuses, so an outcome with that status is
        /// treated as not applying at all.
        /// </summary>
        private const string NotApplicableStatus = "NA";
        private const string CrewExcludedStatus = "CrewExcluded";

        /// <summary>
        /// Outcomes accumulate here across calls to AddCrewOutcomes. Nothing in this class removes
        /// them, so passing the same outcomes twice counts each of them twice.
        /// </summary>
        private readonly List<ComplianceOutcome> _outcomes = new List<ComplianceOutcome>();
        /// <summary>
        /// Replaced, not merged, on each AddCrewOutcomes call, including by null.
        /// </summary>
        private List<ComplianceLookup> _complianceLookup;
        /// <summary>
        /// Pairs each outcome with the single status chosen for it. It starts empty, so running the
        /// flag step before SetOutComes finds nothing applicable and marks the row NA.
        /// </summary>
        private List<KeyValuePair<ComplianceOutcome, string>> _outcomeStatuses = new List<KeyValuePair<ComplianceOutcome, string>>();

        /// <summary>
        /// Takes the compliance engine's outcomes of this crew member, with the rule lookups they
        /// were checked against.
        /// </summary>
        public void AddCrewOutcomes(List<ComplianceOutcome> outcomes, List<ComplianceLookup> complianceLookup)
        {
            // A null list adds nothing, and null entries inside a list are dropped. Later steps
            // can then read each outcome's members without checking the outcome itself for null.
            if (outcomes != null)
            {
                _outcomes.AddRange(outcomes.Where(outcome => outcome != null));
            }
            _complianceLookup = complianceLookup;
        }

        /// <summary>
        /// Picks the status of each outcome for the crew member's service: a booked service is
        /// judged at sign on (the crew member has yet to join), any other at sign off (the
        /// documents must hold until he leaves). When the chosen status is missing the other one
        /// is used.
        /// </summary>
        public void SetOutComes(int serviceStatus)
        {
            // Only the Booked service state is judged at sign on. Every other number, including
            // values outside the enumeration, takes the sign-off branch.
            bool isAtSignOn = serviceStatus == (int)CrewServiceStatus.Booked;
            // ToList builds the pairs now, from the outcomes collected so far, and replaces the
            // previous list whole. Outcomes added later are not seen until this runs again.
            _outcomeStatuses = _outcomes.Select(outcome =>
            {
                // An outcome with no OutcomeStatus yields null for both statuses. Its chosen
                // status is then null, and the flag step treats it as not applicable.
                string signOn = outcome.OutcomeStatus?.SignOnStatus;
                string signOff = outcome.OutcomeStatus?.SignOffStatus;
                // Example: sign on is "Compliant" and sign off is "NonCompliant". A booked service
                // gets Compliant and any other service state gets NonCompliant. If sign off were
                // blank, the sign-on value would be used for both. Whitespace-only text counts as
                // blank.
                string status = isAtSignOn ? (string.IsNullOrWhiteSpace(signOn) ? signOff : signOn)
                                           : (string.IsNullOrWhiteSpace(signOff) ? signOn : signOff);
                return new KeyValuePair<ComplianceOutcome, string>(outcome, status);
            }).ToList();
        }

        /// <summary>
        /// Counts the non compliant outcomes (statutory, mandatory, not mandatory) and sets the
        /// overall flags: not applicable when no outcome applies, non compliant when a mandatory
        /// or statutory document fails, partially compliant when another outcome is not
        /// compliant, else compliant.
        /// </summary>
        public void SetCompliananceFlagsAndCounts()
        {
            // Applicable statuses are those that are neither blank nor "NA"; anything else, known
            // key or not, stays in.
            var applicable = _outcomeStatuses.Where(x => !string.IsNullOrWhiteSpace(x.Value) && x.Value != NotApplicableStatus).ToList();
            // Only the exact text NonCompliant is counted. Any other failing text reaches the
            // flags only through the partial check.
            var nonCompliant = applicable.Where(x => x.Value == NonCompliantStatus).ToList();

            // The counts overlap. One outcome can count as both statutory and mandatory, and a
            // statutory document that isn't mandatory also counts as not mandatory. Mandatory plus
            // not mandatory always equals the number of non compliant outcomes.
            StatutoryNonCompliantCount = nonCompliant.Count(x => x.Key.DocumentType != null && x.Key.DocumentType.IsStatutory);
            MandatoryNonCompliantCount = nonCompliant.Count(x => x.Key.DocumentType != null && x.Key.DocumentType.IsMandatory);
            // An outcome with no DocumentType counts only as not mandatory. Example: non compliant
            // A (statutory and mandatory), B (statutory only) and C (no type) give statutory 2,
            // mandatory 1 and not mandatory 2.
            NonMandatoryNonCompliantCount = nonCompliant.Count(x => x.Key.DocumentType == null || !x.Key.DocumentType.IsMandatory);

            // The flags are assigned in this order because each reads the ones assigned before it.
            IsOverallNAVisible = !applicable.Any();
            // Example: one non compliant statutory outcome makes the row non compliant even when
            // all the others are compliant.
            IsNonCompliant = !IsOverallNAVisible && (MandatoryNonCompliantCount > 0 || StatutoryNonCompliantCount > 0);
            // Any applicable status other than Compliant qualifies here. That covers a non
            // compliant outcome on a document that is neither mandatory nor statutory, and any
            // other status text.
            IsPartialCompliant = !IsOverallNAVisible && !IsNonCompliant && applicable.Any(x => x.Value != CompliantStatus);
            // Compliant is left only when some outcome applies and every applicable status is
            // exactly "Compliant".
            IsCompliant = !IsOverallNAVisible && !IsNonCompliant && !IsPartialCompliant;
        }

        /// <summary>
        /// Sets <see cref="ComplianceStatus"/> from the flags; a crew member on an excluded rank
        /// shows as excluded whatever his outcomes.
        /// </summary>
        public void SetComplianceStatus()
        {
            // Exclusion comes first, ahead of every flag, then NA, non compliant, partial and
            // compliant in that order. If the flag step never ran, all flags are false, so a row
            // that isn't excluded gets Compliant.
            ComplianceStatus = IsExcludedRnkId ? CrewExcludedStatus
                : IsOverallNAVisible ? NotApplicableStatus
                : IsNonCompliant ? NonCompliantStatus
                : IsPartialCompliant ? PartialCompliantStatus
                : CompliantStatus;
        }

        #endregion
    }
}
