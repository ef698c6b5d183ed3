/*
 * Wraps a PayrollPayscaleRank so views can bind to it, and adds three values of its own. The
 * entity-backed properties cover the contract-to-payscale mapping, the payscale and rank ids and
 * names, the rank's sequence and seniority numbers, the allowance and two flags. Each reads
 * straight from Entity and writes back only on a real change, then notifies and calls
 * AddConditionalIsDirty. WageScaleStatus, IsCurrentSeniorityRecord and IsWageScaleOverride live
 * only in this wrapper's fields. They go through Set and never touch the entity.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A payroll payscale rank, as its views show and edit it.
    /// </summary>
    public class PayrollPayscaleRankViewModel : BaseEntityWrapper<PayrollPayscaleRank>
    {
        #region Constructors

        /// <summary>
        /// The fixed false fills the slot PayrollContractDetailsViewModel uses for isNew. The two
        /// flags default to true, and a null entity is forwarded as is.
        /// </summary>
        public PayrollPayscaleRankViewModel(PayrollPayscaleRank entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Gives the base no entity. If Entity stays null, the entity-backed properties read
        /// defaults and ignore writes, while the three field-backed ones still work.
        /// </summary>
        public PayrollPayscaleRankViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayrollPayscaleRank.ContractPayscaleMapEndDate"/>
        /// </summary>
        public DateTime? ContractPayscaleMapEndDate
        {
            // default(DateTime?) is null, so with no entity this reads the same as an entity with
            // no end date.
            get { return Entity != null ? Entity.ContractPayscaleMapEndDate : default(DateTime?); }
            set
            {
                // The compare works on boxed values. Null over null is skipped and a date over
                // null is written. Two dates with equal ticks but different Kind count as equal.
                if (Entity != null && !Equals(Entity.ContractPayscaleMapEndDate, value))
                {
                    Entity.ContractPayscaleMapEndDate = value;
                    RaisePropertyChanged(() => ContractPayscaleMapEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.ContractPayscaleMapId"/>
        /// </summary>
        public string ContractPayscaleMapId
        {
            get { return Entity != null ? Entity.ContractPayscaleMapId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractPayscaleMapId, value))
                {
                    Entity.ContractPayscaleMapId = value;
                    RaisePropertyChanged(() => ContractPayscaleMapId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.ContractPayscaleMapRemarks"/>
        /// </summary>
        public string ContractPayscaleMapRemarks
        {
            get { return Entity != null ? Entity.ContractPayscaleMapRemarks : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractPayscaleMapRemarks, value))
                {
                    Entity.ContractPayscaleMapRemarks = value;
                    RaisePropertyChanged(() => ContractPayscaleMapRemarks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.ContractPayscaleMapStartDate"/>
        /// </summary>
        public DateTime? ContractPayscaleMapStartDate
        {
            // Start and end are set separately, each notifying only itself; nothing here checks
            // one against the other.
            get { return Entity != null ? Entity.ContractPayscaleMapStartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractPayscaleMapStartDate, value))
                {
                    Entity.ContractPayscaleMapStartDate = value;
                    RaisePropertyChanged(() => ContractPayscaleMapStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.IsPayscaleSelected"/>
        /// </summary>
        public bool IsPayscaleSelected
        {
            get { return Entity != null ? Entity.IsPayscaleSelected : default(bool); }
            set
            {
                // Bools compare by value, so setting the flag to what it already holds raises
                // nothing and skips AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.IsPayscaleSelected, value))
                {
                    Entity.IsPayscaleSelected = value;
                    RaisePropertyChanged(() => IsPayscaleSelected);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.IsPersonalised"/>
        /// </summary>
        public bool IsPersonalised
        {
            // Reads false with no entity, the same as a stored false.
            get { return Entity != null ? Entity.IsPersonalised : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPersonalised, value))
                {
                    Entity.IsPersonalised = value;
                    RaisePropertyChanged(() => IsPersonalised);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.PayscaleCount"/>
        /// </summary>
        public int PayscaleCount
        {
            // PayscaleCount is a plain stored int here, not computed from anything in this
            // wrapper. It reads 0 with no entity.
            get { return Entity != null ? Entity.PayscaleCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.PayscaleCount, value))
                {
                    Entity.PayscaleCount = value;
                    RaisePropertyChanged(() => PayscaleCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.PayscaleHeaderId"/>
        /// </summary>
        public string PayscaleHeaderId
        {
            get { return Entity != null ? Entity.PayscaleHeaderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayscaleHeaderId, value))
                {
                    Entity.PayscaleHeaderId = value;
                    RaisePropertyChanged(() => PayscaleHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.PayscaleItemId"/>
        /// </summary>
        public string PayscaleItemId
        {
            get { return Entity != null ? Entity.PayscaleItemId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayscaleItemId, value))
                {
                    Entity.PayscaleItemId = value;
                    RaisePropertyChanged(() => PayscaleItemId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.PayscaleName"/>
        /// </summary>
        public string PayscaleName
        {
            get { return Entity != null ? Entity.PayscaleName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayscaleName, value))
                {
                    Entity.PayscaleName = value;
                    RaisePropertyChanged(() => PayscaleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.RankDescription"/>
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
        /// <see cref="PayrollPayscaleRank.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity != null ? Entity.RankId : default(string); }
            set
            {
                // RankId and RankDescription are stored apart; changing the id leaves the
                // description as it was.
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.RankSequenceNumber"/>
        /// </summary>
        public int RankSequenceNumber
        {
            // Reads 0 with no entity, which cannot be told apart from a stored sequence number of
            // 0.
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
        /// <see cref="PayrollPayscaleRank.SeniorityAllowance"/>
        /// </summary>
        public decimal? SeniorityAllowance
        {
            // Null both when there is no entity and when the entity holds no allowance.
            get { return Entity != null ? Entity.SeniorityAllowance : default(decimal?); }
            set
            {
                // Equals on boxed decimals compares numeric value, not scale. Setting 150.00m over
                // a stored 150.0m is skipped, so the entity keeps 150.0m and no notice is raised.
                // Setting 150.01m is written.
                if (Entity != null && !Equals(Entity.SeniorityAllowance, value))
                {
                    Entity.SeniorityAllowance = value;
                    RaisePropertyChanged(() => SeniorityAllowance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.SeniorityType"/>
        /// </summary>
        public int SeniorityType
        {
            get { return Entity != null ? Entity.SeniorityType : default(int); }
            set
            {
                // SeniorityType and SeniorityYear are independent; setting one does not notify the
                // other or IsCurrentSeniorityRecord.
                if (Entity != null && !Equals(Entity.SeniorityType, value))
                {
                    Entity.SeniorityType = value;
                    RaisePropertyChanged(() => SeniorityType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.SeniorityYear"/>
        /// </summary>
        public int SeniorityYear
        {
            get { return Entity != null ? Entity.SeniorityYear : default(int); }
            set
            {
                // Changing SeniorityYear does not recompute IsCurrentSeniorityRecord or
                // WageScaleStatus; those fields change only through their own setters.
                if (Entity != null && !Equals(Entity.SeniorityYear, value))
                {
                    Entity.SeniorityYear = value;
                    RaisePropertyChanged(() => SeniorityYear);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Held only in this wrapper and never copied to or from the entity. It starts null on
        /// every new wrapper and is not part of what the entity carries.
        /// </summary>
        private string _wageScaleStatus;
        /// <summary>
        /// The wage scale's place against the crew member's (e.g. "Next").
        /// </summary>
        public string WageScaleStatus
        {
            get { return _wageScaleStatus; }
            // Uses Set with the backing field instead of the write, notify and
            // AddConditionalIsDirty path of the entity-backed properties.
            set { Set(() => WageScaleStatus, ref _wageScaleStatus, value); }
        }
        #endregion

        /// <summary>
        /// Starts false on each new wrapper; the entity does not carry it.
        /// </summary>
        private bool _isCurrentSeniorityRecord;
        /// <summary>
        /// True on the row of the crew member's current seniority year.
        /// </summary>
        public bool IsCurrentSeniorityRecord
        {
            get { return _isCurrentSeniorityRecord; }
            // Goes through Set like WageScaleStatus and does not call AddConditionalIsDirty.
            set { Set(() => IsCurrentSeniorityRecord, ref _isCurrentSeniorityRecord, value); }
        }

        /// <summary>
        /// Field-only like the other two, so a fresh wrapper around the same entity starts with
        /// this false again.
        /// </summary>
        private bool _isWageScaleOverride;
        /// <summary>
        /// True when the user kept this wage scale against the crew member's seniority year.
        /// </summary>
        public bool IsWageScaleOverride
        {
            get { return _isWageScaleOverride; }
            // Set here is independent of IsCurrentSeniorityRecord, so this flag can be true on a
            // row whatever its seniority year.
            set { Set(() => IsWageScaleOverride, ref _isWageScaleOverride, value); }
        }
    }
}
