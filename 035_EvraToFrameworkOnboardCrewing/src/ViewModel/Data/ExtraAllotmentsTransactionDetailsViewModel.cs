/*
 * Wraps an allotment transaction-detail entity for binding, passing each entity-backed property
 * through to the entity and guarding every access against a missing entity. Each setter runs a
 * Changing hook that may rewrite the value, writes and marks dirty only on a real change, then
 * raises property change. The Amount hook rounds to two decimals before the comparison. Validation
 * rules for the reason and the amount are registered at initialisation, which only the
 * entity-taking and context-taking constructors run.
 */
using System;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class ExtraAllotmentsTransactionDetailsViewModel : BaseEntityWrapper<EvraTo.Contracts.Custom.CrewOnBoard.ExtraAllotmentsTransactionDetails>
    {
        #region Public Properties


        #region AllotmentReasonId
        /// <summary>
        /// Each entity-backed property follows one pattern. The Changing hook may rewrite the
        /// incoming value, and the entity write, dirty marking and Changed hook run only when
        /// Object.Equals reports a difference. RaisePropertyChanged still fires on every set that
        /// gets past the entity check, even an unchanged one.
        /// </summary>
        public System.String AllotmentReasonId
        {
            get
            {
                // if we don't have an entity, we have nothing to return
                if (this.Entity == null)
                    return default (System.String);

                return this.Entity.AllotmentReasonId;
            }

            set
            {
                // without an entity there is nothing to set
                if (this.Entity == null)
                    return;

                OnAllotmentReasonTypeChanging(ref value);
                if (!Object.Equals(this.Entity.AllotmentReasonId, value))
                {
                    this.Entity.AllotmentReasonId = value;
                    this.AddConditionalIsDirty();
                    OnAllotmentReasonTypeChanged();
                }
                this.RaisePropertyChanged(() => AllotmentReasonId);
            }
        }

        #endregion

        #region Amount
        public System.Decimal? Amount
        {
            get
            {
                // if we don't have an entity, we have nothing to return
                if (this.Entity == null)
                    return default (System.Decimal?);

                return this.Entity.Amount;
            }

            set
            {
                // without an entity there is nothing to set
                if (this.Entity == null)
                    return;

                // The rounding hook runs before the equality test, so the comparison sees the
                // rounded value: setting 10.004 over a stored 10.00 rounds to 10.00, counts as
                // unchanged and skips the dirty marking.
                OnAmountChanging(ref value);
                if (!Object.Equals(this.Entity.Amount, value))
                {
                    this.Entity.Amount = value;
                    this.AddConditionalIsDirty();
                    OnAmountChanged();
                }
                this.RaisePropertyChanged(() => Amount);
            }
        }

        #endregion

        #region IsDeleted
        public System.Boolean IsDeleted
        {
            get
            {
                // if we don't have an entity, we have nothing to return
                if (this.Entity == null)
                    return default (System.Boolean);

                return this.Entity.IsDeleted;
            }

            set
            {
                // without an entity there is nothing to set
                if (this.Entity == null)
                    return;

                OnIsDeletedChanging(ref value);
                if (!Object.Equals(this.Entity.IsDeleted, value))
                {
                    this.Entity.IsDeleted = value;
                    this.AddConditionalIsDirty();
                    OnIsDeletedChanged();
                }
                this.RaisePropertyChanged(() => IsDeleted);
            }
        }

        #endregion
        #region AllotmentReason
        private string _allotmentReason;
        /// <summary>
        /// Held only in this view model, not on the wrapped entity, so it is never written through
        /// Entity and does not call AddConditionalIsDirty.
        /// </summary>
        public string AllotmentReason
        {
            get { return _allotmentReason; }
            set { Set(() => AllotmentReason, ref _allotmentReason,value); }
        }
        #endregion


        #endregion

        #region Constructors

        public ExtraAllotmentsTransactionDetailsViewModel(EvraTo.Contracts.Custom.CrewOnBoard.ExtraAllotmentsTransactionDetails entity, INavigationContext context)
            : this(entity, context, true)
        {
        }

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third flag, whereas the creating
        /// constructor passes true; validations are registered through OnInitialised.
        /// </summary>
        public ExtraAllotmentsTransactionDetailsViewModel(EvraTo.Contracts.Custom.CrewOnBoard.ExtraAllotmentsTransactionDetails entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty)
        {
            OnInitialised();
        }

        public ExtraAllotmentsTransactionDetailsViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// Builds a new empty entity; OnCreated runs before OnInitialised, so setup placed there
        /// happens before the validation rules are added.
        /// </summary>
        public ExtraAllotmentsTransactionDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new EvraTo.Contracts.Custom.CrewOnBoard.ExtraAllotmentsTransactionDetails(), context, true, isStartMarkingDirty)
        {
            OnCreated();
            OnInitialised();
        }

        /// <summary>
        /// Does not call OnInitialised, so an instance made this way has no property validations
        /// registered.
        /// </summary>
        public ExtraAllotmentsTransactionDetailsViewModel()
        {
            // Required for Blend
        }

        #endregion

        #region Methods

        private void OnCreated()
        {
        }

        private void OnInitialised()
        {
            CreateValidations();
        }

        #region Validations

        private void CreateValidations()
        {
            #region PropertyValidations
            // An empty string from a rule means valid; a null, empty or all-space reason id yields
            // the blank message.
            AddPropertyValidation(() => AllotmentReasonId, () => string.IsNullOrWhiteSpace(AllotmentReasonId) ? "Reason cannot be blank" : string.Empty);
            // Amount is checked null first, then not positive: null gives the blank message, 0 or
            // -5 give the greater-than-zero message, and 0.01 passes.
            AddPropertyValidation(() => Amount, () => Amount == null ? "Amount cannot be blank" :
                                                      Amount <= 0 ? "Amount should be greater than zero" : string.Empty);
            #endregion
        }

        #endregion


        private void OnAllotmentReasonTypeChanging(ref System.String value)
        {
        }

        private void OnAllotmentReasonTypeChanged()
        {
        }

        private void OnAmountChanging(ref System.Decimal? value)
        {
            // Null passes through untouched so the amount can be cleared. Decimal.Round without a
            // mode uses banker's rounding to two places, so 12.345 becomes 12.34 and 12.355
            // becomes 12.36.
            if (value != null)
            {
                value = Decimal.Round(value.GetValueOrDefault(), 2);
            }
        }

        private void OnAmountChanged()
        {
        }

        private void OnIsDeletedChanging(ref System.Boolean value)
        {
        }

        private void OnIsDeletedChanged()
        {
        }

        #endregion
    }
}
