/*
 * Wraps a CopyExistingBudgetAccountCodeDetail entity for binding, one row of budget account codes.
 * Entity-backed properties share one setter pattern: on a real change they write the entity, raise
 * PropertyChanged and call AddConditionalIsDirty. BudgetAmount adds two optional callbacks, handed
 * in by the callback constructors: the first receives this row, the second takes no argument, and
 * both run after the entity already holds the new amount. IsDuplicate lives on the wrapper only
 * and is set from outside.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A copy existing budget account code detail, as its views show and edit it.
    /// </summary>
    public class CopyExistingBudgetAccountCodeDetailViewModel : BaseEntityWrapper<CopyExistingBudgetAccountCodeDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity; the third base argument is false here and true in the
        /// new-record constructor.
        /// </summary>
        public CopyExistingBudgetAccountCodeDetailViewModel(CopyExistingBudgetAccountCodeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CopyExistingBudgetAccountCodeDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CopyExistingBudgetAccountCodeDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves Entity as the base default sets it; every entity-backed getter falls back to its
        /// type default while Entity is null.
        /// </summary>
        public CopyExistingBudgetAccountCodeDetailViewModel()
        {
        }

        /// <summary>
        /// A record whose budget amount changes are reported to the screen (with this row) and to
        /// the parent row, which re-totals its children.
        /// </summary>
        public CopyExistingBudgetAccountCodeDetailViewModel(CopyExistingBudgetAccountCodeDetail entity, INavigationContext navigationContext, Action<object> onBudgetAmountChanged, Action onChildBudgetAmountChanged)
            : this(entity, navigationContext)
        {
            // The chained constructor and the base have already run, so during their work both
            // callbacks are still null; they apply only to changes made after construction.
            _budgetAmountChanged = onBudgetAmountChanged;
            _childBudgetAmountChanged = onChildBudgetAmountChanged;
        }

        /// <summary>
        /// A new record with the budget amount callbacks.
        /// </summary>
        public CopyExistingBudgetAccountCodeDetailViewModel(INavigationContext navigationContext, Action<object> onBudgetAmountChanged, Action onChildBudgetAmountChanged)
            : this(navigationContext)
        {
            // Chains to the new-record constructor, so isStartMarkingDirty takes its default of
            // true and the entity starts empty.
            _budgetAmountChanged = onBudgetAmountChanged;
            _childBudgetAmountChanged = onChildBudgetAmountChanged;
        }

        /// <summary>
        /// Both callbacks are optional; a null one is skipped by the null-conditional Invoke in the
        /// BudgetAmount setter.
        /// </summary>
        private Action<object> _budgetAmountChanged;
        private Action _childBudgetAmountChanged;

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CopyExistingBudgetAccountCodeDetail.BudgetAmount"/>
        /// </summary>
        public decimal BudgetAmount
        {
            // A missing entity reads as 0.
            get { return Entity != null ? Entity.BudgetAmount : default(decimal); }
            set
            {
                // Equals on boxed decimals compares value, so replacing 1.0 with 1.00 counts as no
                // change: no notification, no dirty mark and no callbacks.
                if (Entity != null && !Equals(Entity.BudgetAmount, value))
                {
                    Entity.BudgetAmount = value;
                    RaisePropertyChanged(() => BudgetAmount);
                    AddConditionalIsDirty();
                    // Runs after the entity write and notification, so a handler reading this
                    // row's BudgetAmount gets the new value; the row itself is passed as the
                    // object argument.
                    _budgetAmountChanged?.Invoke(this);
                    // The second callback runs last; only BudgetAmount triggers either callback.
                    _childBudgetAmountChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyExistingBudgetAccountCodeDetail.IsNewCostElement"/>
        /// </summary>
        public bool IsNewCostElement
        {
            get { return Entity != null ? Entity.IsNewCostElement : default(bool); }
            set
            {
                // Same guard: a null Entity or an unchanged flag skips the write, the notification
                // and the dirty call.
                if (Entity != null && !Equals(Entity.IsNewCostElement, value))
                {
                    Entity.IsNewCostElement = value;
                    RaisePropertyChanged(() => IsNewCostElement);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyExistingBudgetAccountCodeDetail.TemplateDesc"/>
        /// </summary>
        public string TemplateDesc
        {
            get { return Entity != null ? Entity.TemplateDesc : default(string); }
            set
            {
                // Compared by text, so retyping the same description does nothing.
                if (Entity != null && !Equals(Entity.TemplateDesc, value))
                {
                    Entity.TemplateDesc = value;
                    RaisePropertyChanged(() => TemplateDesc);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="CopyExistingBudgetAccountCodeDetail.MasterAccountCode"/>
        /// </summary>
        public string MasterAccountCode
        {
            get { return Entity != null ? Entity.MasterAccountCode : default(string); }
            set
            {
                // Same write, notify, dirty order as the other entity-backed setters.
                if (Entity != null && !Equals(Entity.MasterAccountCode, value))
                {
                    Entity.MasterAccountCode = value;
                    RaisePropertyChanged(() => MasterAccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyExistingBudgetAccountCodeDetail.ParentId"/>
        /// </summary>
        public string ParentId
        {
            get { return Entity != null ? Entity.ParentId : default(string); }
            set
            {
                // A null Entity drops the assignment silently.
                if (Entity != null && !Equals(Entity.ParentId, value))
                {
                    Entity.ParentId = value;
                    RaisePropertyChanged(() => ParentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyExistingBudgetAccountCodeDetail.SizeId"/>
        /// </summary>
        public string SizeId
        {
            get { return Entity != null ? Entity.SizeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SizeId, value))
                {
                    Entity.SizeId = value;
                    RaisePropertyChanged(() => SizeId);
                    AddConditionalIsDirty();
                }
            }
        }

    
        /// <summary>
        /// Backing field kept on the wrapper only; it is not copied into the entity.
        /// </summary>
        private bool _isDuplicate;

        /// <summary>
        /// Set by the collection when another row has the same template description.
        /// </summary>
        public bool IsDuplicate
        {
            get { return _isDuplicate; }
            // Set raises the notification for IsDuplicate; unlike the entity-backed setters, this
            // one does not call AddConditionalIsDirty.
            set { Set(() => IsDuplicate, ref _isDuplicate, value); }
        }

        /// <summary>
        /// <see cref="CopyExistingBudgetAccountCodeDetail.TemplateId"/>
        /// </summary>
        public string TemplateId
        {
            get { return Entity != null ? Entity.TemplateId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TemplateId, value))
                {
                    Entity.TemplateId = value;
                    RaisePropertyChanged(() => TemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyExistingBudgetAccountCodeDetail.Quantity"/>
        /// </summary>
        public decimal Quantity
        {
            get { return Entity != null ? Entity.Quantity : default(decimal); }
            set
            {
                // Guarded like BudgetAmount, but with no callbacks, so a quantity edit on its own
                // reports only PropertyChanged and the dirty call.
                if (Entity != null && !Equals(Entity.Quantity, value))
                {
                    Entity.Quantity = value;
                    RaisePropertyChanged(() => Quantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyExistingBudgetAccountCodeDetail.UnitCost"/>
        /// </summary>
        public decimal UnitCost
        {
            get { return Entity != null ? Entity.UnitCost : default(decimal); }
            set
            {
                // Same as Quantity: a unit cost edit does not invoke either budget amount
                // callback.
                if (Entity != null && !Equals(Entity.UnitCost, value))
                {
                    Entity.UnitCost = value;
                    RaisePropertyChanged(() => UnitCost);
                    AddConditionalIsDirty();
                }
            }
        }
}
}
