/*
 * Editable wrapper over one victualing template detail that writes each edit straight to the
 * entity and registers validation rules for the effective date and the rate. Setters mark the
 * wrapper dirty only when the value actually changes, but they raise a change notification on
 * every set while an entity exists; with no entity they do nothing. A change of EffectiveFrom also
 * hands this row to an optional callback. IsDuplicate, set from outside, feeds the date's
 * validation message.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    public class BudgetVictualingTemplateDetailViewModel : BaseEntityWrapper<BudgetVictualingTemplateDetail>
    {
        #region Properties

        /// <summary>
        /// Held only on the wrapper, not on the entity.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }
        public string VictualingRateID
        {
            get { return Entity != null ? Entity.VictualingRateID : null; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.VictualingRateID, value))
                    {
                        Entity.VictualingRateID = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => VictualingRateID);
                }
            }
        }
        public DateTime EffectiveFrom
        {
            get { return Entity != null ? Entity.EffectiveFrom : default; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.EffectiveFrom, value))
                    {
                        Entity.EffectiveFrom = value;
                        AddConditionalIsDirty();
                        // Runs only after a real change, and only when the callback constructor
                        // was used; for example, setting the same date twice invokes it once.
                        _effectiveFromChanged?.Invoke(this);
                    }

                    RaisePropertyChanged(() => EffectiveFrom);
                }
            }
        }

        public decimal VictualingRate
        {
            get { return Entity != null ? Entity.VictualingRate : decimal.Zero; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.VictualingRate, value))
                    {
                        Entity.VictualingRate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => VictualingRate);
                }
            }
        }



        /// <summary>
        /// Nothing in this class sets it; its value only changes the EffectiveFrom validation
        /// message.
        /// </summary>
        public bool IsDuplicate
        {
            get { return _isDuplicate; }
            set { Set(() => IsDuplicate, ref _isDuplicate, value); }
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Cleared in Cleanup so the row drops its reference to the delegate.
        /// </summary>
        private Action<BudgetVictualingTemplateDetailViewModel> _effectiveFromChanged;
        private int _serialNumber = 0;
        private bool _isDuplicate;

        #endregion

        #region Constructor

        /// <summary>
        /// Wraps an existing entity as not new, with isStartMarkingDirty defaulting to true.
        /// </summary>
        public BudgetVictualingTemplateDetailViewModel(BudgetVictualingTemplateDetail entity, INavigationContext context) : this(entity, context, true)
        {
        }

        public BudgetVictualingTemplateDetailViewModel(BudgetVictualingTemplateDetail entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        public BudgetVictualingTemplateDetailViewModel(INavigationContext context) : this(context, true)
        {

        }

        /// <summary>
        /// Creates a fresh BudgetVictualingTemplateDetail and flags the wrapper as new.
        /// </summary>
        public BudgetVictualingTemplateDetailViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new BudgetVictualingTemplateDetail(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }
        /// <summary>
        /// Chains through the new-entity constructor, so the callback is stored after the
        /// validations are registered.
        /// </summary>
        public BudgetVictualingTemplateDetailViewModel(Action<BudgetVictualingTemplateDetailViewModel> action, INavigationContext context, bool isStartMarkingDirty) : this(context, isStartMarkingDirty)
        {
            _effectiveFromChanged = action;
        }

        /// <summary>
        /// Does not call OnInitialised, so no validation rules are registered.
        /// </summary>
        public BudgetVictualingTemplateDetailViewModel()
        {

        }

        private void OnInitialised()
        {
            AddValidations();
        }
        #endregion

        #region Public Methods

        public void AddValidations()
        {

            AddPropertyValidation(() => EffectiveFrom, () =>
            {
                // An unset date equals DateTime's default of 1 January year 1 and is reported as
                // blank before the duplicate check runs.
                if (EffectiveFrom == default)
                {
                    return "Effective from cannot be blank.";
                }
                else if (IsDuplicate)
                {
                    return "Duplicate effective from date.";
                }

                return null;
            });


            AddPropertyValidation(() => VictualingRate, () =>
            {
                // A zero rate counts as blank, so an explicit rate of 0 fails validation.
                if (VictualingRate == decimal.Zero)
                {
                    return $"Rate cannot be blank.";
                }

                return null;
            });

        }
        #endregion

        #region Clean up

        public override void Cleanup()
        {
            if (_effectiveFromChanged != null)
            {
                _effectiveFromChanged = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
