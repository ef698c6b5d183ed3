/*
 * Wraps one row of an existing budget for binding and lets rows form a tree. The entity-backed
 * properties are account code and description, parent id, total, final total, adjustment, daily,
 * monthly and four quarter amounts. Each reads the entity's value, or the type default when no
 * entity is wrapped. Each writes through only when an entity exists and the value differs, then
 * raises the change and calls AddConditionalIsDirty. Children and HasChildren live on the view
 * model only, and neither is computed here, so whoever builds the tree keeps them in step. A
 * further constructor starts a new row with an empty entity.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A existing budget detail response, as its views show and edit it.
    /// </summary>
    public class ExistingBudgetDetailResponseViewModel : BaseEntityWrapper<ExistingBudgetDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing row, passing false for the base's third argument where the new-row
        /// constructor passes true.
        /// </summary>
        public ExistingBudgetDetailResponseViewModel(ExistingBudgetDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Takes no entity; if none is wrapped, the strings read null and every amount reads 0m.
        /// </summary>
        public ExistingBudgetDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ExistingBudgetDetailResponse.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            // Reads null rather than an empty string when no entity is wrapped, so a binding that
            // needs text must handle null.
            get { return Entity != null ? Entity.AccountCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetDetailResponse.AccountCodeDescription"/>
        /// </summary>
        public string AccountCodeDescription
        {
            get { return Entity != null ? Entity.AccountCodeDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCodeDescription, value))
                {
                    Entity.AccountCodeDescription = value;
                    RaisePropertyChanged(() => AccountCodeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetDetailResponse.AdjustmentAmount"/>
        /// </summary>
        public decimal AdjustmentAmount
        {
            // Decimal equality compares value, not scale, so 5.00 over 5.0 counts as no change and
            // nothing is raised or marked.
            get { return Entity != null ? Entity.AdjustmentAmount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.AdjustmentAmount, value))
                {
                    Entity.AdjustmentAmount = value;
                    RaisePropertyChanged(() => AdjustmentAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetDetailResponse.BudgetFinalTotalAmount"/>
        /// </summary>
        public decimal BudgetFinalTotalAmount
        {
            // Each amount is stored on its own. No setter here recomputes a total from the others,
            // so BudgetFinalTotalAmount does not follow BudgetTotalAmount or AdjustmentAmount by
            // itself.
            get { return Entity != null ? Entity.BudgetFinalTotalAmount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetFinalTotalAmount, value))
                {
                    Entity.BudgetFinalTotalAmount = value;
                    RaisePropertyChanged(() => BudgetFinalTotalAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetDetailResponse.BudgetTotalAmount"/>
        /// </summary>
        public decimal BudgetTotalAmount
        {
            get { return Entity != null ? Entity.BudgetTotalAmount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetTotalAmount, value))
                {
                    Entity.BudgetTotalAmount = value;
                    RaisePropertyChanged(() => BudgetTotalAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetDetailResponse.DailyAmount"/>
        /// </summary>
        public decimal DailyAmount
        {
            // DailyAmount and MonthlyAmount are likewise stored as given; neither is derived from
            // a total here.
            get { return Entity != null ? Entity.DailyAmount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.DailyAmount, value))
                {
                    Entity.DailyAmount = value;
                    RaisePropertyChanged(() => DailyAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetDetailResponse.MonthlyAmount"/>
        /// </summary>
        public decimal MonthlyAmount
        {
            get { return Entity != null ? Entity.MonthlyAmount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.MonthlyAmount, value))
                {
                    Entity.MonthlyAmount = value;
                    RaisePropertyChanged(() => MonthlyAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetDetailResponse.ParentId"/>
        /// </summary>
        public string ParentId
        {
            // ParentId is only stored. Changing it does not move this row between Children lists;
            // building those lists is left to the caller.
            get { return Entity != null ? Entity.ParentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParentId, value))
                {
                    Entity.ParentId = value;
                    RaisePropertyChanged(() => ParentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetDetailResponse.Quarter1Amount"/>
        /// </summary>
        public decimal Quarter1Amount
        {
            // The four quarter amounts follow the same write-through pattern. Their sum is not
            // kept in step with BudgetTotalAmount here.
            get { return Entity != null ? Entity.Quarter1Amount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.Quarter1Amount, value))
                {
                    Entity.Quarter1Amount = value;
                    RaisePropertyChanged(() => Quarter1Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetDetailResponse.Quarter2Amount"/>
        /// </summary>
        public decimal Quarter2Amount
        {
            get { return Entity != null ? Entity.Quarter2Amount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.Quarter2Amount, value))
                {
                    Entity.Quarter2Amount = value;
                    RaisePropertyChanged(() => Quarter2Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetDetailResponse.Quarter3Amount"/>
        /// </summary>
        public decimal Quarter3Amount
        {
            get { return Entity != null ? Entity.Quarter3Amount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.Quarter3Amount, value))
                {
                    Entity.Quarter3Amount = value;
                    RaisePropertyChanged(() => Quarter3Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExistingBudgetDetailResponse.Quarter4Amount"/>
        /// </summary>
        public decimal Quarter4Amount
        {
            get { return Entity != null ? Entity.Quarter4Amount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.Quarter4Amount, value))
                {
                    Entity.Quarter4Amount = value;
                    RaisePropertyChanged(() => Quarter4Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Null until the caller assigns a list; none of the constructors here creates one.
        /// </summary>
        private System.Collections.Generic.List<ExistingBudgetDetailResponseViewModel> _children;

        /// <summary>
        /// The rows under this one (their parent id is this row's account code).
        /// </summary>
        public System.Collections.Generic.List<ExistingBudgetDetailResponseViewModel> Children
        {
            get { return _children; }
            // Only replacing the whole list passes through Set and raises Children's change.
            // Adding to or removing from the current list does not, and HasChildren is not updated
            // in either case.
            set { Set(() => Children, ref _children, value); }
        }

        /// <summary>
        /// Independent of Children: it stays false until set, even after a non-empty Children list
        /// has been assigned.
        /// </summary>
        private bool _hasChildren;

        /// <summary>
        /// True when rows sit under this one.
        /// </summary>
        public bool HasChildren
        {
            get { return _hasChildren; }
            set { Set(() => HasChildren, ref _hasChildren, value); }
        }

        /// <summary>
        /// A new row; the entity starts empty.
        /// </summary>
        public ExistingBudgetDetailResponseViewModel(INavigationContext navigationContext)
            : base(new ExistingBudgetDetailResponse(), navigationContext, true, true, true)
        {
        }
    }
}
