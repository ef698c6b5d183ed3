/*
 * Wraps an add/edit currency rate request so its fields can be edited with validation and dirty
 * tracking. Each property reads from and writes to the wrapped Entity. When Entity is null, the
 * getters return null and the setters do nothing. Writing a different value updates the entity and
 * marks the wrapper dirty. Any write with an entity raises PropertyChanged, even when the value is
 * unchanged. Changes to the dirty state are passed to an optional command-refresh callback.
 */
using GalaSoft.MvvmLight;
using System;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class AddEditAccCompanyCurrencyRateRequestViewModel : BaseEntityWrapper<AddEditAccCompanyCurrencyRateRequest>
    {
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                if (Entity != null)
                {
                    // Equals compares the values, so assigning the same id does not mark the
                    // wrapper dirty, though the notification below still fires.
                    if (!Equals(Entity.CoyId, value))
                    {
                        Entity.CoyId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CoyId);
                }
            }
        }

        public string CurrencyId
        {
            get { return Entity?.CurrencyId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.CurrencyId, value))
                    {
                        Entity.CurrencyId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => CurrencyId);
                }
            }
        }

        public DateTime? EffectiveDate
        {
            get { return Entity == null ? (DateTime?)null : Entity.EffectiveDate; }
            set
            {
                if (Entity != null)
                {
                    // Both sides are boxed nullable dates. Null against null counts as equal, so
                    // clearing an already empty date adds no dirty mark.
                    if (!Equals(Entity.EffectiveDate, value))
                    {
                        Entity.EffectiveDate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => EffectiveDate);
                }
            }
        }

        public decimal? NewExchangeRate
        {
            get { return Entity == null ? (decimal?)null : Entity.NewExchangeRate; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.NewExchangeRate, value))
                    {
                        Entity.NewExchangeRate = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => NewExchangeRate);
                }
            }
        }

        public string ARHId
        {
            get { return Entity?.ARHId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ARHId, value))
                    {
                        Entity.ARHId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ARHId);
                }
            }
        }

        #region Private Variables

        /// <summary>
        /// Set only by the first constructor. The other constructors leave it null, so
        /// OnIsDirtyChanged then does nothing.
        /// </summary>
        private Action _raiseCommandChange;

        #endregion

        #region Constructors       

        /// <summary>
        /// Chains to the entity constructor with dirty marking on, so this path also gets the
        /// validation rules.
        /// </summary>
        public AddEditAccCompanyCurrencyRateRequestViewModel(AddEditAccCompanyCurrencyRateRequest entity, INavigationContext context, Action raiseCommandChange) : this(entity, context, true)
        {
            _raiseCommandChange = raiseCommandChange;
        }
        
        /// <summary>
        /// This is the only constructor that registers validation rules. Instances created from a
        /// context alone, or with no arguments, have none.
        /// </summary>
        public AddEditAccCompanyCurrencyRateRequestViewModel(AddEditAccCompanyCurrencyRateRequest entity, INavigationContext context, bool isStartMarkingDirty): base(entity, context, false, isStartMarkingDirty)
        {
            AddValidationsRules();
        }

      
        public AddEditAccCompanyCurrencyRateRequestViewModel(INavigationContext context) : this(context, true)
        {
        }

        /// <summary>
        /// Creates a fresh empty request and passes true where the entity constructors pass false.
        /// </summary>
        public AddEditAccCompanyCurrencyRateRequestViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new AddEditAccCompanyCurrencyRateRequest(), context, true, isStartMarkingDirty)
        {
        }

        public AddEditAccCompanyCurrencyRateRequestViewModel() : base() { }

        #endregion

        #region Private Methods

        private void AddValidationsRules()
        {

            // The message is built on every check but returned only when the date is missing.
            AddPropertyValidation(() => EffectiveDate, () =>
            {
                string error = "Effective date cannot be blank.";

                if (!EffectiveDate.HasValue)
                {
                    return error;
                }

                return null;
            });

            AddPropertyValidation(() => CurrencyId, () =>
            {

                // Whitespace counts as blank, so "  " fails just like null.
                if (String.IsNullOrWhiteSpace(CurrencyId))
                {
                    return "Currency cannot be blank.";
                }

                return null;
            });

            AddPropertyValidation(() => NewExchangeRate, () =>
            {
                // Null, 0 and negative rates all fail, for example 0 or -1.5, while 0.0001 passes.
                // CoyId and ARHId have no rule here.
                if (!NewExchangeRate.HasValue || NewExchangeRate <= 0)
                {
                    return "Exchange Rate cannot be less than zero.";
                }

                return null;
            }); 

        }

        #endregion

        protected override void OnIsDirtyChanged()
        {
            // Called by the base whenever the dirty state changes, so commands such as save can
            // re-evaluate whether they can run.
            _raiseCommandChange?.Invoke();;
        }

        public override void Cleanup()
        {
            // Dropping the callback first means a dirty change raised during base cleanup no
            // longer reaches the owner.
            _raiseCommandChange = null;
            base.Cleanup();
        }
        
    }
}
