/*
 * Extends the account code detail view model with child rows, a converted amount and a part-size
 * lookup for budget copying. The budget amount of a parent row is rebuilt from its children when
 * OnChildBudgetAmountChanged runs. Two constructors keep the change callbacks given to them.
 * Cleanup releases those callbacks, cleans up the child collections and clears the lookup before
 * the base cleanup runs.
 */
namespace EvraTo.Framework.Budget.ViewModel.Data
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using GalaSoft.MvvmLight.CommandWpf;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using System.Linq.Expressions;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets.NewVesselBudget;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    public class CopyExistingBudgetAccountCodeDetailWrapperViewModel : CopyExistingBudgetAccountCodeDetailViewModel
    {
        #region Fields and properties

        /// <summary>
        /// Holds the callback passed as Action&lt;object&gt;. Delegate contravariance allows that
        /// callback to be stored under this narrower type.
        /// </summary>
        private Action<EvraTo.Framework.Common.Module.ViewModelBase.CopyExistingBudgetAccountCodeDetailViewModel> _onBudgetAmountChanged;

        private Action _onChildBudgetAmountChanged;

        /// <summary>
        /// Children and EditableCollectionChildren are separate collections. Only the editable one
        /// is used for summing amounts.
        /// </summary>
        private SpecialisedObservableCollection<CopyExistingBudgetAccountCodeDetailWrapperViewModel> _children;

        private CopyExistingBudgetAccountCodeDetailEditableCollection _editableCollectionChildren;

        private bool _hasChildren;

        private decimal _convertedAmount;

        private decimal _currencyExchangeRate;

        private Lookup _technicalPartSize;

        public SpecialisedObservableCollection<CopyExistingBudgetAccountCodeDetailWrapperViewModel> Children
        {
            get
            {
                return this._children;
            }

            set
            {
                Set(() => Children, ref this._children, value);
            }
        }

        public CopyExistingBudgetAccountCodeDetailEditableCollection EditableCollectionChildren
        {
            get
            {
                return this._editableCollectionChildren;
            }

            set
            {
                Set(() => EditableCollectionChildren, ref this._editableCollectionChildren, value);
            }
        }

        public bool HasChildren
        {
            get
            {
                return this._hasChildren;
            }

            set
            {
                Set(() => HasChildren, ref this._hasChildren, value);
            }
        }

        public decimal ConvertedAmount
        {
            get
            {
                return this._convertedAmount;
            }

            set
            {
                Set(() => ConvertedAmount, ref this._convertedAmount, value);
            }
        }

        public decimal CurrencyExchangeRate
        {
            get
            {
                return this._currencyExchangeRate;
            }

            set
            {
                // The converted amount is recomputed each time the rate is set, e.g. 1000 at a
                // rate of 0.9 gives 900.
                this.Set(() => this.CurrencyExchangeRate, ref this._currencyExchangeRate, value);
                this.ConvertedAmount = this.BudgetAmount * this.CurrencyExchangeRate;
            }
        }

        public Lookup TechnicalPartSize
        {
            get
            {
                return this._technicalPartSize;
            }

            set
            {
                // SizeId is copied only when Set reports a change. Clearing the lookup sets SizeId
                // to null.
                if (this.Set(() => this.TechnicalPartSize, ref this._technicalPartSize, value))
                {
                    this.SizeId = value?.Identifier;
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Only this constructor and the next one keep the callbacks. The other constructors leave
        /// both fields null.
        /// </summary>
        public CopyExistingBudgetAccountCodeDetailWrapperViewModel(CopyExistingBudgetAccountCodeDetailViewModel entity, INavigationContext context, Action<object> onBudgetAmountChanged, Action onChildBudgetAmountChanged)
            : base(entity.Entity, context, onBudgetAmountChanged, onChildBudgetAmountChanged)
        {
            this._onChildBudgetAmountChanged = onChildBudgetAmountChanged;
            this._onBudgetAmountChanged = onBudgetAmountChanged;
        }
        public CopyExistingBudgetAccountCodeDetailWrapperViewModel(INavigationContext context, Action<object> onBudgetAmountChanged, Action onChildBudgetAmountChanged)
           : base(context, onBudgetAmountChanged, onChildBudgetAmountChanged)
        {

            this._onChildBudgetAmountChanged = onChildBudgetAmountChanged;
            this._onBudgetAmountChanged = onBudgetAmountChanged;
        }

        public CopyExistingBudgetAccountCodeDetailWrapperViewModel(CopyExistingBudgetAccountCodeDetailViewModel entity, INavigationContext context)
            : base(entity.Entity, context, false)
        {
        }

        public CopyExistingBudgetAccountCodeDetailWrapperViewModel(INavigationContext context)
            : base(context)
        {
        }

        public CopyExistingBudgetAccountCodeDetailWrapperViewModel()
        {
        }

        #endregion

        #region Public methods

        [SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification = "May have many clients subscribing to this event")]
        public void OnChildBudgetAmountChanged()
        {
            // The parent amount becomes the sum of its children's amounts. An empty editable
            // collection gives 0, and a null one leaves the amount unchanged.
            if (this.EditableCollectionChildren != null)
            {
                this.BudgetAmount = this.EditableCollectionChildren.Sum(x => x.BudgetAmount);
            }
        }


        /// <summary>
        /// A cost line with a budget amount must say how it is made up: its quantity and its unit
        /// cost may not be zero.
        /// </summary>
        public void AddValidationsForQuantityAndUnitCost()
        {
            // Both rules are lambdas that are evaluated at validation time, so they use the
            // current amounts. A null result means the property is valid. When the budget amount
            // is 0, a zero quantity or unit cost is accepted.
            AddPropertyValidation(() => Quantity, () => BudgetAmount != 0 && Quantity == 0 ? "Quantity cannot be zero." : null);
            AddPropertyValidation(() => UnitCost, () => BudgetAmount != 0 && UnitCost == 0 ? "Unit Cost cannot be zero." : null);
        }

        #endregion
        public override void Cleanup()
        {
            // The callbacks are dropped so that this view model no longer holds the objects they
            // capture.
            if (this._onBudgetAmountChanged != null)
            {
                this._onBudgetAmountChanged = null;
            }

            if (this._onChildBudgetAmountChanged != null)
            {
                this._onChildBudgetAmountChanged = null;
            }

            // Each child collection is cleaned up before it is set to null, so that its items are
            // released as well.
            if (this.Children != null)
            {
                this.Children.Cleanup();
                this.Children = null;
            }

            if (this.EditableCollectionChildren != null)
            {
                this.EditableCollectionChildren.Cleanup();
                this.EditableCollectionChildren = null;
            }

            // Clearing the lookup also sets SizeId to null through the setter, when a lookup was
            // set. The base cleanup then runs last.
            this.TechnicalPartSize = null;
            base.Cleanup();
        }
    }
}
