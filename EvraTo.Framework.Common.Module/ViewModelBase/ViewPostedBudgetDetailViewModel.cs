using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A view posted budget detail, as its views show and edit it.
    /// </summary>
    public class ViewPostedBudgetDetailViewModel : BaseEntityWrapper<ViewPostedBudgetDetail>
    {
        #region Constructors

        public ViewPostedBudgetDetailViewModel(ViewPostedBudgetDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.ParentID"/>
        /// </summary>
        public string ParentID
        {
            get { return Entity?.ParentID; }
            set
            {
                if (Entity != null && !Equals(Entity.ParentID, value))
                {
                    Entity.ParentID = value;
                    RaisePropertyChanged(() => ParentID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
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
        /// <see cref="ViewPostedBudgetDetail.ActualAmount"/>
        /// </summary>
        public decimal ActualAmount
        {
            get { return Entity != null ? Entity.ActualAmount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.ActualAmount, value))
                {
                    Entity.ActualAmount = value;
                    RaisePropertyChanged(() => ActualAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.AvgCost"/>
        /// </summary>
        public decimal? AvgCost
        {
            get { return Entity != null ? Entity.AvgCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AvgCost, value))
                {
                    Entity.AvgCost = value;
                    RaisePropertyChanged(() => AvgCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.BudgetAmount"/>
        /// </summary>
        public decimal BudgetAmount
        {
            get { return Entity != null ? Entity.BudgetAmount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetAmount, value))
                {
                    Entity.BudgetAmount = value;
                    RaisePropertyChanged(() => BudgetAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.HighCost"/>
        /// </summary>
        public decimal? HighCost
        {
            get { return Entity != null ? Entity.HighCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HighCost, value))
                {
                    Entity.HighCost = value;
                    RaisePropertyChanged(() => HighCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.Level"/>
        /// </summary>
        public int Level
        {
            get { return Entity != null ? Entity.Level : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.Level, value))
                {
                    Entity.Level = value;
                    RaisePropertyChanged(() => Level);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.LowCost"/>
        /// </summary>
        public decimal? LowCost
        {
            get { return Entity != null ? Entity.LowCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.LowCost, value))
                {
                    Entity.LowCost = value;
                    RaisePropertyChanged(() => LowCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.MedianCost"/>
        /// </summary>
        public decimal? MedianCost
        {
            get { return Entity != null ? Entity.MedianCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.MedianCost, value))
                {
                    Entity.MedianCost = value;
                    RaisePropertyChanged(() => MedianCost);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        private Action<ViewPostedBudgetDetailViewModel> _onIsSelectionChanged;
        private bool _isSelectionWatched;
        /// <summary>
        /// Called with the row each time it is ticked or unticked.
        /// </summary>
        public Action<ViewPostedBudgetDetailViewModel> OnIsSelectionChanged
        {
            get { return _onIsSelectionChanged; }
            set
            {
                _onIsSelectionChanged = value;
                if (!_isSelectionWatched)
                {
                    _isSelectionWatched = true;
                    PropertyChanged += (sender, e) =>
                    {
                        if (e.PropertyName == nameof(IsSelected))
                        {
                            _onIsSelectionChanged?.Invoke(this);
                        }
                    };
                }
            }
        }

        #region Tree and variances

        private SpecialisedObservableCollection<ViewPostedBudgetDetailViewModel> _childBaseCopiedPostedBudgetDetail;

        /// <summary>
        /// The rows one level below this one.
        /// </summary>
        public SpecialisedObservableCollection<ViewPostedBudgetDetailViewModel> ChildBaseCopiedPostedBudgetDetail
        {
            get { return _childBaseCopiedPostedBudgetDetail; }
            set { Set(() => ChildBaseCopiedPostedBudgetDetail, ref _childBaseCopiedPostedBudgetDetail, value); }
        }

        private bool _hasChildren;

        /// <summary>
        /// True when the row has rows below it.
        /// </summary>
        public bool HasChildren
        {
            get { return _hasChildren; }
            set { Set(() => HasChildren, ref _hasChildren, value); }
        }

        private bool _isTechnical;

        /// <summary>
        /// True for a technical row.
        /// </summary>
        public bool IsTechnical
        {
            get { return _isTechnical; }
            set { Set(() => IsTechnical, ref _isTechnical, value); }
        }

        private bool _isChildUnselected;

        /// <summary>
        /// Set while a child clears its parent, so the parent does not clear the other children.
        /// </summary>
        public bool IsChildUnselected
        {
            get { return _isChildUnselected; }
            set { Set(() => IsChildUnselected, ref _isChildUnselected, value); }
        }

        private decimal _actualBudgetvarianceAmount;

        /// <summary>
        /// A variance of the row against the budgets found.
        /// </summary>
        public decimal ActualBudgetvarianceAmount
        {
            get { return _actualBudgetvarianceAmount; }
            set { Set(() => ActualBudgetvarianceAmount, ref _actualBudgetvarianceAmount, value); }
        }

        private decimal _budgetActualvarianceAmount;

        /// <summary>
        /// A variance of the row against the budgets found.
        /// </summary>
        public decimal BudgetActualvarianceAmount
        {
            get { return _budgetActualvarianceAmount; }
            set { Set(() => BudgetActualvarianceAmount, ref _budgetActualvarianceAmount, value); }
        }

        private decimal _actualLowAmount;

        /// <summary>
        /// A variance of the row against the budgets found.
        /// </summary>
        public decimal ActualLowAmount
        {
            get { return _actualLowAmount; }
            set { Set(() => ActualLowAmount, ref _actualLowAmount, value); }
        }

        private decimal _budgetLowAmount;

        /// <summary>
        /// A variance of the row against the budgets found.
        /// </summary>
        public decimal BudgetLowAmount
        {
            get { return _budgetLowAmount; }
            set { Set(() => BudgetLowAmount, ref _budgetLowAmount, value); }
        }

        private decimal _actualHighAmount;

        /// <summary>
        /// A variance of the row against the budgets found.
        /// </summary>
        public decimal ActualHighAmount
        {
            get { return _actualHighAmount; }
            set { Set(() => ActualHighAmount, ref _actualHighAmount, value); }
        }

        private decimal _budgetHighAmount;

        /// <summary>
        /// A variance of the row against the budgets found.
        /// </summary>
        public decimal BudgetHighAmount
        {
            get { return _budgetHighAmount; }
            set { Set(() => BudgetHighAmount, ref _budgetHighAmount, value); }
        }

        private decimal _actualMedianAmount;

        /// <summary>
        /// A variance of the row against the budgets found.
        /// </summary>
        public decimal ActualMedianAmount
        {
            get { return _actualMedianAmount; }
            set { Set(() => ActualMedianAmount, ref _actualMedianAmount, value); }
        }

        private decimal _budgetMedianAmount;

        /// <summary>
        /// A variance of the row against the budgets found.
        /// </summary>
        public decimal BudgetMedianAmount
        {
            get { return _budgetMedianAmount; }
            set { Set(() => BudgetMedianAmount, ref _budgetMedianAmount, value); }
        }

        private decimal _actualAverageAmount;

        /// <summary>
        /// A variance of the row against the budgets found.
        /// </summary>
        public decimal ActualAverageAmount
        {
            get { return _actualAverageAmount; }
            set { Set(() => ActualAverageAmount, ref _actualAverageAmount, value); }
        }

        private decimal _budgetAverageAmount;

        /// <summary>
        /// A variance of the row against the budgets found.
        /// </summary>
        public decimal BudgetAverageAmount
        {
            get { return _budgetAverageAmount; }
            set { Set(() => BudgetAverageAmount, ref _budgetAverageAmount, value); }
        }

        #endregion

        /// <summary>
        /// <see cref="ViewPostedBudgetDetail.IsLubOil"/>
        /// </summary>
        public bool IsLubOil => Entity != null && Entity.IsLubOil;
    }
}
