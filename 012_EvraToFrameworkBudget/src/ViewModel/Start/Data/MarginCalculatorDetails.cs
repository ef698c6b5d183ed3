/*
 * A node in a tree of account margin lines, linked to its children through ChildDetailsCollection
 * and to its tab view model. Setting DefaultMargin derives BudgetCostLessMargin from BudgetCost,
 * and setting RevisedMargin derives RevisedBudgetCost from BudgetCostLessMargin. Setting
 * RevisedBudgetCost asks the tab to push the value to children and parent and to refresh the
 * revised footer. Example: BudgetCost 1000 with DefaultMargin 10 gives BudgetCostLessMargin 900,
 * and RevisedMargin 5 then gives RevisedBudgetCost 945.
 */
using GalaSoft.MvvmLight.Messaging;
using System.Linq.Expressions;
using System.Windows;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class MarginCalculatorDetails : BaseViewModel
    {
        /// <summary>
        /// Tab view model that receives the propagation calls; when it is null, RevisedBudgetCost
        /// changes stay local to this node.
        /// </summary>
        private BudgetMarginCalculatorTabViewModel _budgetMarginTabViewModel;
        // Indicates whether the child can "bother" his parent
        public bool canChildUpdate = true;
        // Indicates whether the child can update his parents
        public bool canParentUpdate = true;
        #region Properties
        public string Level
        {
            get { return _level; }
            set
            {
                this.Set(() => Level, ref _level, value);
            }
        }
        public string AccountId
        {
            get { return _accountId; }
            set
            {
                this.Set(() => AccountId, ref _accountId, value);
            }
        }

        public string ParentAccountId
        {
            get { return _parentAccountId; }
            set
            {
                this.Set(() => ParentAccountId, ref _parentAccountId, value);
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                this.Set(() => Description, ref _description, value);
            }
        }

        public decimal BudgetCost
        {
            get { return _budgetCost; }
            set
            {
                this.Set(() => BudgetCost, ref _budgetCost, value);
            }
        }

        public decimal BudgetCostLessMargin
        {
            get { return _budgetCostLessMargin; }
            set
            {
                this.Set(() => BudgetCostLessMargin, ref _budgetCostLessMargin, value);
            }
        }

        public decimal RevisedBudgetCost
        {
            get { return _revisedBudgetCost; }
            set
            {
                this.Set(() => RevisedBudgetCost, ref _revisedBudgetCost, value);
                // The tab calls run on every set, even when the value is unchanged, in this order:
                // children, parent, then footer.
                if (_budgetMarginTabViewModel != null)
                {
                    _budgetMarginTabViewModel.SetChildCostValue(this);

                    _budgetMarginTabViewModel.SetParentCostValue(this);

                    _budgetMarginTabViewModel.SetRevisedFooter();
                }
            }
        }

        public decimal DefaultMargin
        {
            get { return _defaultMargin; }
            set
            {
                // Recalculation happens only when Set reports a real change, so assigning the same
                // margin again recomputes nothing.
                if (this.Set(() => DefaultMargin, ref _defaultMargin, value))
                {
                    OnDefaultMarginChanging(value);
                }
            }
        }

        /// <summary>
        /// Ratio of the new revised margin to the previous one, taken before the new value is
        /// stored; for example, going from 5 to 10 gives 2. When the previous margin is zero or
        /// less, the ratio keeps its earlier value.
        /// </summary>
        public decimal revisedMarginRatio;
        public decimal RevisedMargin
        {
            get { return _revisedMargin; }
            set
            {
                if (_revisedMargin > 0)
                {
                    revisedMarginRatio = (value / _revisedMargin);
                }
                if (this.Set(() => RevisedMargin, ref _revisedMargin, value))
                {
                    OnRevisedMarginChanging(value);
                }
            }
        }

        public SpecialisedObservableCollection<MarginCalculatorDetails> ChildDetailsCollection
        {
            get { return _childDetailsCollection; }
            set
            {
                this.Set(() => ChildDetailsCollection, ref _childDetailsCollection, value);
            }
        }

        public bool IsPosting
        {
            get { return _isPosting; }
            set
            {
                this.Set(() => IsPosting, ref _isPosting, value);
            }
        }
        #endregion Properties

        /// <summary>
        /// Takes the tab view model that later receives propagation calls; null is allowed and is
        /// checked in RevisedBudgetCost.
        /// </summary>
        public MarginCalculatorDetails(BudgetMarginCalculatorTabViewModel budgetMarginTabViewModel)
        {
            _budgetMarginTabViewModel = budgetMarginTabViewModel;
        }

        private void OnDefaultMarginChanging(decimal value)
        {
            // The margin is a percentage of BudgetCost and is subtracted. A new default margin
            // does not update RevisedBudgetCost; that follows only from a RevisedMargin change.
            var marginValue = (value / 100) * BudgetCost;
            BudgetCostLessMargin = (BudgetCost - marginValue);
        }

        private void OnRevisedMarginChanging(decimal value)
        {
            // The revised margin is a percentage of BudgetCostLessMargin and is added back.
            // Setting RevisedBudgetCost then triggers the tab propagation.
            var marginValue = (value / 100) * BudgetCostLessMargin;
            RevisedBudgetCost = (BudgetCostLessMargin + marginValue);
        }

        private string _level;
        private string _accountId;
        private string _parentAccountId;
        private string _description;
        private decimal _budgetCost;
        private decimal _budgetCostLessMargin;
        private decimal _revisedBudgetCost;
        private decimal _defaultMargin;
        private decimal _revisedMargin;
        private SpecialisedObservableCollection<MarginCalculatorDetails> _childDetailsCollection;
        private bool _isPosting;
    }
}
