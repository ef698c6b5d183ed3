/*
 * Wraps one PayrollPayscaleRank row for the split wages tab. Each entity-backed property reads
 * through to the wrapped entity. On a real change it writes the entity, runs AddConditionalIsDirty
 * and notifies the view. A second group of fields (status, overlap flag, current-seniority flag,
 * end-date editability and group key) is held only on the view model, so setting them neither
 * touches the entity nor calls AddConditionalIsDirty. All constructors funnel into one that
 * substitutes a blank entity for null and then registers the single end-date validation rule.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// One rank and seniority year of a wage scale on the split wages tab. The tab ticks the rows
    /// that apply to the contract (IsPayscaleSelected), marks the current one and sets their
    /// effective dates; pay items are kept per row.
    /// </summary>
    public class PayrollPayscaleRankViewModel_Split : BaseEntityWrapper<PayrollPayscaleRank>
    {
        #region Constructors

        /// <summary>
        /// Rows built this way mark themselves dirty from the start; use the three-argument
        /// overload with false for preview rows.
        /// </summary>
        public PayrollPayscaleRankViewModel_Split(PayrollPayscaleRank entity, INavigationContext context)
            : this(entity, context, true)
        {
        }

        /// <param name="isStartMarkingDirty">False for rows only shown for preview, whose changes
        /// are not to be saved.</param>
        public PayrollPayscaleRankViewModel_Split(PayrollPayscaleRank entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity ?? new PayrollPayscaleRank(), context, false, isStartMarkingDirty, true)
        {
            // Runs once per instance, after the base already holds the entity (a fresh
            // PayrollPayscaleRank when null was passed), so the end-date rule always reads this
            // row's own dates.
            AddValidations();
        }

        /// <summary>
        /// Builds a row over a fresh PayrollPayscaleRank with no navigation context and dirty
        /// marking switched on.
        /// </summary>
        public PayrollPayscaleRankViewModel_Split()
            : this(new PayrollPayscaleRank(), null, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayrollPayscaleRank.RankId"/>
        /// </summary>
        public string RankId
        {
            // Every entity-backed property below follows one pattern: the getter reads through to
            // Entity, and the setter acts only when Entity exists and the value really differs.
            // Re-assigning the same value therefore neither marks the row dirty nor raises
            // PropertyChanged. Equals compares strings case-sensitively, so changing "a" to "A"
            // still counts as a change.
            get { return Entity?.RankId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    // Dirty bookkeeping runs before the notification here, the reverse of the
                    // order used by the other wrappers in this folder.
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => RankId);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.PayscaleHeaderId"/>
        /// </summary>
        public string PayscaleHeaderId
        {
            get { return Entity?.PayscaleHeaderId; }
            set
            {
                if (Entity != null && !Equals(Entity.PayscaleHeaderId, value))
                {
                    Entity.PayscaleHeaderId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => PayscaleHeaderId);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.PayscaleItemId"/>
        /// </summary>
        public string PayscaleItemId
        {
            get { return Entity?.PayscaleItemId; }
            set
            {
                if (Entity != null && !Equals(Entity.PayscaleItemId, value))
                {
                    Entity.PayscaleItemId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => PayscaleItemId);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => RankDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.SeniorityYear"/>
        /// </summary>
        public int SeniorityYear
        {
            // Value-type properties fall back to their default when Entity is null: 0 here and for
            // RankSequenceNumber, PayscaleCount and SeniorityType, and false for
            // IsPayscaleSelected and IsPersonalised.
            get { return Entity != null ? Entity.SeniorityYear : default(int); }
            set
            {
                // Both sides are boxed ints, so Equals compares values: setting 7 over 7 is
                // ignored, while 7 over 6 writes the entity and marks the row dirty.
                if (Entity != null && !Equals(Entity.SeniorityYear, value))
                {
                    Entity.SeniorityYear = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => SeniorityYear);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.ContractPayscaleMapId"/>
        /// </summary>
        public string ContractPayscaleMapId
        {
            get { return Entity?.ContractPayscaleMapId; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractPayscaleMapId, value))
                {
                    Entity.ContractPayscaleMapId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ContractPayscaleMapId);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.ContractPayscaleMapRemarks"/>
        /// </summary>
        public string ContractPayscaleMapRemarks
        {
            get { return Entity?.ContractPayscaleMapRemarks; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractPayscaleMapRemarks, value))
                {
                    Entity.ContractPayscaleMapRemarks = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ContractPayscaleMapRemarks);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.ContractPayscaleMapStartDate"/>
        /// </summary>
        public DateTime? ContractPayscaleMapStartDate
        {
            get { return Entity?.ContractPayscaleMapStartDate; }
            set
            {
                // Equals on DateTime? compares the full timestamp, so moving only the time within
                // the same day counts as a change and dirties the row, even though the end-date
                // rule looks only at the date part.
                if (Entity != null && !Equals(Entity.ContractPayscaleMapStartDate, value))
                {
                    Entity.ContractPayscaleMapStartDate = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ContractPayscaleMapStartDate);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.ContractPayscaleMapEndDate"/>
        /// </summary>
        public DateTime? ContractPayscaleMapEndDate
        {
            get { return Entity?.ContractPayscaleMapEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractPayscaleMapEndDate, value))
                {
                    // The value is stored even when it falls before the start date; the rule
                    // registered in AddValidations reports that case but does not block the write.
                    Entity.ContractPayscaleMapEndDate = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ContractPayscaleMapEndDate);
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
                if (Entity != null && !Equals(Entity.IsPayscaleSelected, value))
                {
                    // Ticking or unticking changes only this flag; the effective dates, status and
                    // current-seniority flag are left as they are.
                    Entity.IsPayscaleSelected = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsPayscaleSelected);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.IsPersonalised"/>
        /// </summary>
        public bool IsPersonalised
        {
            get { return Entity != null ? Entity.IsPersonalised : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPersonalised, value))
                {
                    Entity.IsPersonalised = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsPersonalised);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.RankSequenceNumber"/>
        /// </summary>
        public int RankSequenceNumber
        {
            get { return Entity != null ? Entity.RankSequenceNumber : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RankSequenceNumber, value))
                {
                    Entity.RankSequenceNumber = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => RankSequenceNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.SeniorityAllowance"/>
        /// </summary>
        public decimal? SeniorityAllowance
        {
            get { return Entity?.SeniorityAllowance; }
            set
            {
                // Null and 0 are different values here, so clearing an allowance of 0 to null is a
                // change and dirties the row.
                if (Entity != null && !Equals(Entity.SeniorityAllowance, value))
                {
                    Entity.SeniorityAllowance = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => SeniorityAllowance);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.PayscaleName"/>
        /// </summary>
        public string PayscaleName
        {
            get { return Entity?.PayscaleName; }
            set
            {
                if (Entity != null && !Equals(Entity.PayscaleName, value))
                {
                    Entity.PayscaleName = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => PayscaleName);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.PayscaleCount"/>
        /// </summary>
        public int PayscaleCount
        {
            get { return Entity != null ? Entity.PayscaleCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.PayscaleCount, value))
                {
                    Entity.PayscaleCount = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => PayscaleCount);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.PayscaleHeaderDescription"/>
        /// </summary>
        public string PayscaleHeaderDescription
        {
            get { return Entity?.PayscaleHeaderDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.PayscaleHeaderDescription, value))
                {
                    Entity.PayscaleHeaderDescription = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => PayscaleHeaderDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.ConditionOfServiceContractId"/>
        /// </summary>
        public string ConditionOfServiceContractId
        {
            get { return Entity?.ConditionOfServiceContractId; }
            set
            {
                if (Entity != null && !Equals(Entity.ConditionOfServiceContractId, value))
                {
                    Entity.ConditionOfServiceContractId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ConditionOfServiceContractId);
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
                if (Entity != null && !Equals(Entity.SeniorityType, value))
                {
                    Entity.SeniorityType = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => SeniorityType);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.PsnName"/>
        /// </summary>
        public string PsnName
        {
            get { return Entity?.PsnName; }
            set
            {
                if (Entity != null && !Equals(Entity.PsnName, value))
                {
                    Entity.PsnName = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => PsnName);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayscaleRank.PayscaleHeaderCurrencyCode"/>
        /// </summary>
        public string CurrencyCode
        {
            // The view-model name differs from the entity field: bindings use CurrencyCode, but
            // the value lives in PayscaleHeaderCurrencyCode, and PropertyChanged is raised under
            // CurrencyCode only.
            get { return Entity?.PayscaleHeaderCurrencyCode; }
            set
            {
                if (Entity != null && !Equals(Entity.PayscaleHeaderCurrencyCode, value))
                {
                    Entity.PayscaleHeaderCurrencyCode = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => CurrencyCode);
                }
            }
        }
        #endregion

        #region Page state

        /// <summary>
        /// Page state is kept in these fields, not on the entity, so a rebuilt row starts with null
        /// and false, and their setters never call AddConditionalIsDirty.
        /// </summary>
        private string _wageScaleStatus;
        private bool _isDateOverride;
        private bool _isCurrentSeniorityRecord;
        private bool _isEffectiveEndDateEditable;

        /// <summary>
        /// "Current" on the row that applies now; null on the others.
        /// </summary>
        public string WageScaleStatus
        {
            get { return _wageScaleStatus; }
            set { Set(() => WageScaleStatus, ref _wageScaleStatus, value); }
        }

        /// <summary>
        /// True when this row's effective dates overlap another selected row's.
        /// </summary>
        public bool IsDateOverride
        {
            get { return _isDateOverride; }
            set { Set(() => IsDateOverride, ref _isDateOverride, value); }
        }

        /// <summary>
        /// True on the row of the crew member's current seniority year.
        /// </summary>
        public bool IsCurrentSeniorityRecord
        {
            get { return _isCurrentSeniorityRecord; }
            set { Set(() => IsCurrentSeniorityRecord, ref _isCurrentSeniorityRecord, value); }
        }

        /// <summary>
        /// True when the user may change <see cref="ContractPayscaleMapEndDate"/> on this row.
        /// </summary>
        public bool IsEffectiveEndDateEditable
        {
            // Only a flag for the view: the ContractPayscaleMapEndDate setter does not consult it,
            // so code can still change the end date while this is false.
            get { return _isEffectiveEndDateEditable; }
            set { Set(() => IsEffectiveEndDateEditable, ref _isEffectiveEndDateEditable, value); }
        }

        #endregion

        /// <summary>
        /// Registers the one validation rule of the row on ContractPayscaleMapEndDate; the rule
        /// returns an empty string to mean valid.
        /// </summary>
        private void AddValidations()
        {
            // Compares only the date parts and passes whenever either date is missing. Example:
            // start 10 March 14:00 with end 10 March 09:00 passes because both dates are 10 March;
            // end 9 March fails with the message below.
            AddPropertyValidation(() => ContractPayscaleMapEndDate, () =>
                ContractPayscaleMapStartDate.HasValue && ContractPayscaleMapEndDate.HasValue && ContractPayscaleMapEndDate.Value.Date < ContractPayscaleMapStartDate.Value.Date
                    ? "Effective end date cannot be before the effective start date."
                    : string.Empty);
        }

        /// <summary>
        /// Assigned through Set like the page-state fields, so moving a row to another group does
        /// not touch the entity or call AddConditionalIsDirty.
        /// </summary>
        private WageSplitPayScaleGroupHeaderViewModel _groupKey;
        /// <summary>
        /// The pay scale header group the row is shown under.
        /// </summary>
        public WageSplitPayScaleGroupHeaderViewModel GroupKey
        {
            get { return _groupKey; }
            set { Set(() => GroupKey, ref _groupKey, value); }
        }

        /// <summary>
        /// Raised when a value of the row changes, as PropertyChanged is.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler ValueChanged
        {
            // Adding and removing forward straight to PropertyChanged, so a handler added here
            // fires for page-state and GroupKey changes too. Removing it through either event
            // detaches it.
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }
    }
}
