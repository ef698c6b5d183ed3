using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A row of the copy budget's account code mapping: a source account's cost and the target
    /// account's cost, with the totals of their master account.
    /// </summary>
    public class BudgetOperationalChartsMappingViewModel : BaseEntityWrapper<BudgetOperationalChartsMapping>
    {
        #region Fields

        private readonly Action<string> _updateTotal;
        private decimal? _totalSourceCost;
        private decimal? _totalTargetCost;
        private bool _isTotalEqual;
        private bool _isReadOnly;

        #endregion

        #region Constructors

        public BudgetOperationalChartsMappingViewModel()
        {
        }

        /// <summary>
        /// updateTotal gets the master account id when the user changes the target cost, so the
        /// list re-totals that master account.
        /// </summary>
        public BudgetOperationalChartsMappingViewModel(BudgetOperationalChartsMapping entity, INavigationContext navigationContext, bool isStartMarkingDirty, Action<string> updateTotal)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            _updateTotal = updateTotal;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetOperationalChartsMapping.TargetCost"/>
        /// </summary>
        public decimal? TargetCost
        {
            get { return Entity != null ? Entity.TargetCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TargetCost, value))
                {
                    Entity.TargetCost = value;
                    RaisePropertyChanged(() => TargetCost);
                    AddConditionalIsDirty();
                    _updateTotal?.Invoke(Entity.MasterACC_ID);
                }
            }
        }

        public decimal? TotalSourceCost
        {
            get { return _totalSourceCost; }
            set { Set(() => TotalSourceCost, ref _totalSourceCost, value); }
        }

        public decimal? TotalTargetCost
        {
            get { return _totalTargetCost; }
            set { Set(() => TotalTargetCost, ref _totalTargetCost, value); }
        }

        /// <summary>
        /// True when the master account's target total equals its source total.
        /// </summary>
        public bool IsTotalEqual
        {
            get { return _isTotalEqual; }
            set { Set(() => IsTotalEqual, ref _isTotalEqual, value); }
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { Set(() => IsReadOnly, ref _isReadOnly, value); }
        }

        #endregion
    }
}
