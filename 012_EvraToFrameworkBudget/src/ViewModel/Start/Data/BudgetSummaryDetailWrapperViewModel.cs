/*
 * A budget summary row view model. It adds per-row column cells, a deviation from the assumption
 * cost, a child split-up collection and a selection guarded by an external dirty check. The main
 * constructor stores the budget year and a cost-change callback. SetColumns then computes the
 * deviation figures and builds cells whose edits mark the cell and the row dirty and report the
 * column identifier to the callback. Edits are reported only after SummaryDetailLoaded has enabled
 * a leaf row. Cleanup releases the collections, the callback and the CheckForIsDirty subscribers
 * before calling base cleanup.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

#endregion Using Directives

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class BudgetSummaryDetailWrapperViewModel : BudgetSummaryDetailViewModel
    {
        #region private variables
        private int _budgetYear;

        /// <summary>
        /// Starts true, so instances from every constructor report IsDeleted as true until
        /// something sets it otherwise.
        /// </summary>
        private bool _isDeleted = true;

        /// <summary>
        /// Gates the cell-change handlers. It stays false until SummaryDetailLoaded finds no
        /// children, so edits made before loading, and edits on parent rows, are never reported.
        /// </summary>
        private bool _isInitialised;

        /// <summary>
        /// Assigned only by the constructor that takes a budget year. It is invoked with a null
        /// list and the edited column's Identifier.
        /// </summary>
        private Action<List<BudgetSummaryDetailWrapperViewModel>, string> costChangeAction;

        private SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel> _childBaseTechnicalSplitUp;

        private SpecialisedObservableCollection<CostsGenericColumn> _columns;

        private decimal _totalFooter;

        private string _percentage;

        private bool? _isCrew;

        private decimal? _deviation;

        private decimal? _deviationPercentage;

        private bool _isSelected;

        /// <summary>
        /// Subscribers answer whether unsaved changes exist. When several are attached,
        /// IsDirtyFound sees only the return value of the last one invoked.
        /// </summary>
        public event Func<bool> CheckForIsDirty;
        #endregion private variables
        #region Properties
        /// <summary>
        /// Set only by the callback constructor. Otherwise it is 0, and SummaryDetailLoaded then
        /// compares column identifiers against "0".
        /// </summary>
        public int BudgetYear { get { return _budgetYear; } }

        public SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel> ChildBaseTechnicalSplitUp
        {
            get
            {
                return _childBaseTechnicalSplitUp;
            }
            set
            {
                Set(() => this.ChildBaseTechnicalSplitUp, ref _childBaseTechnicalSplitUp, value);
            }
        }

        public SpecialisedObservableCollection<CostsGenericColumn> Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                Set(() => this.Columns, ref _columns, value);
            }
        }

        public decimal TotalFooter
        {
            get
            {
                return _totalFooter;
            }
            set
            {
                Set(() => this.TotalFooter, ref _totalFooter, value);
            }
        }

        public string Percentage
        {
            get
            {
                return _percentage;
            }
            set
            {
                Set(() => this.Percentage, ref _percentage, value);
            }
        }

        public bool IsDeleted
        {
            get
            {
                return _isDeleted;
            }
            set
            {
                Set(() => this.IsDeleted, ref _isDeleted, value);
            }
        }

        public bool? IsCrew
        {
            get
            {
                return _isCrew;
            }
            set
            {
                Set(() => this.IsCrew, ref _isCrew, value);
            }
        }

        public decimal? Deviation
        {
            get
            {
                return _deviation;
            }
            set
            {
                Set(() => this.Deviation, ref _deviation, value);
            }
        }

        public decimal? DeviationPercentage
        {
            get
            {
                return _deviationPercentage;
            }
            set
            {
                Set(() => this.DeviationPercentage, ref _deviationPercentage, value);
            }
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // When a subscriber reports dirty data, the new value is discarded. A notification
                // is still raised for the unchanged value, so a bound selector snaps back to its
                // current state.
                if (IsDirtyFound)
                {
                    RaisePropertyChanged(() => this.IsSelected);
                }
                else
                {
                    Set(() => this.IsSelected, ref _isSelected, value);
                }
            }
        }

        public bool IsDirtyFound
        {
            get
            {
                // Returns false when nobody is subscribed. Otherwise every handler runs and the
                // last result is used.
                return CheckForIsDirty != null && CheckForIsDirty();
            }
        }
        #endregion Properties
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the BudgetSummaryDetailWrapperViewModel class.
        /// </summary>
        public BudgetSummaryDetailWrapperViewModel()
        {
        }

        public BudgetSummaryDetailWrapperViewModel(Contracts.Custom.Budget.BudgetSummaryDetail entity, INavigationContext navigationContext,
            SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId)
            : base(entity, navigationContext, false)
        {
            // No callback is stored here, so cell edits are never reported and the budget year
            // stays 0.
            SetColumns(columns, rowId);
        }

        public BudgetSummaryDetailWrapperViewModel(Contracts.Custom.Budget.BudgetSummaryDetail entity, INavigationContext navigationContext,
                  SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId, Action<List<BudgetSummaryDetailWrapperViewModel>, string> actionMethod,
                  int budgetYear)
            : base(entity, navigationContext, false)
        {
            _budgetYear = budgetYear;
            costChangeAction = actionMethod;
            SetColumns(columns, rowId);
            IsDeleted = true;
        }

        /// <summary>
        /// Columns stays null here and in the parameterless constructor. SummaryDetailLoaded calls
        /// Columns.ToList, so it must only be used on rows built with columns.
        /// </summary>
        public BudgetSummaryDetailWrapperViewModel(Contracts.Custom.Budget.BudgetSummaryDetail entity, INavigationContext navigationContext)
           : base(entity, navigationContext, false)
        {
        }

        #endregion Constructor

        #region Public Function

        public void SummaryDetailLoaded()
        {
            // A null or empty child collection marks a leaf row. There, only the column whose
            // Identifier equals the budget year as text becomes read-only, and every other column
            // becomes editable.
            if (ChildBaseTechnicalSplitUp == null || ChildBaseTechnicalSplitUp != null && !ChildBaseTechnicalSplitUp.Any())
            {
                Columns.ToList().ForEach(x =>
                {
                    if (x.Identifier == Convert.ToString(_budgetYear))
                    {
                        x.IsReadOnly = "YES";
                    }
                    else
                    {
                        x.IsReadOnly = "NO";
                    }
                });

                // The chained assignment sets the handler gate and the inherited IsPosting flag to
                // the same value: true for leaf rows, and false for parent rows in the branch
                // below.
                _isInitialised = IsPosting = true;
            }
            else
            {
                // Rows with children are aggregates, so all their cells are read-only.
                Columns.ToList().ForEach(x =>
                {
                    x.IsReadOnly = "YES";
                });

                _isInitialised = IsPosting = false;
            }
        }

        #endregion Public Function

        #region Private methods

        private void SetColumns(SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId)
        {
            // Computed once at construction from the inherited Amount and AssumptionCost; this
            // class never recomputes them. With Amount 120 and AssumptionCost 100, Deviation is 20
            // and the percentage is 20.00. A null AssumptionCost falls back to Amount, giving a
            // deviation of 0. A null Amount counts as 0.
            Deviation = Math.Round(((Amount ?? 0) - (AssumptionCost ?? Amount ?? 0)), 2);
            // A null or zero AssumptionCost fails the lifted > 0 test, giving 0 instead of
            // dividing by zero. Math.Round on decimal rounds midpoints to even.
            DeviationPercentage = Math.Round(AssumptionCost > 0 ? ((Deviation ?? 0) * 100) / (AssumptionCost ?? 0) : 0, 2);

            // Each template column is copied into a new per-row cell carrying its identifier,
            // header and header-group values, plus this row's rowId.
            Columns = new SpecialisedObservableCollection<CostsGenericColumn>(columns.Select(x =>
                         new CostsGenericColumn(NavigationContext)
                         {
                             Identifier = x.Identifier,
                             Header = x.Header,
                             RowIdentifier = rowId,
                             HeaderGroupText = x.HeaderGroupText,
                             HeaderGroupName = x.HeaderGroupName
                         }).ToList());

            foreach (var column in Columns)
            {
                // Zeroing happens before the handler below is attached, so it cannot trigger the
                // handler.
                column.CostValue = 0;

                // Both conditions are read when the edit happens, not when the handler is
                // attached. The cell and the row are marked dirty before the callback runs, so the
                // callback already sees that dirty state.
                column.ApplyValueChangedAction += () =>
                {
                    if (_isInitialised)
                    {
                        if (costChangeAction != null)
                        {
                            column.AddIsDirty();
                            AddIsDirty();
                            costChangeAction(null, column.Identifier);
                        }
                    }
                };
            }
        }

        /// <summary>
        /// The subscribers of CheckForIsDirty are removed one by one from inside the class, where
        /// the backing delegate is reachable, and then the event is cleared. After this, the row no
        /// longer calls into other view models, and each collection is cleaned up before its
        /// reference is dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (ChildBaseTechnicalSplitUp != null)
            {
                ChildBaseTechnicalSplitUp.Cleanup();
                ChildBaseTechnicalSplitUp = null;
            }

            if (Columns != null)
            {
                Columns.Cleanup();
                Columns = null;
            }

            if (costChangeAction != null)
            {
                costChangeAction = null;
            }

            if (CheckForIsDirty != null)
            {
                foreach (Func<bool> item in CheckForIsDirty.GetInvocationList())
                {
                    CheckForIsDirty -= item;
                }

                CheckForIsDirty = null;
            }

            base.Cleanup();
        }

        #endregion Private methods
    }
}
