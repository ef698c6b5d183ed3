using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget global assumption detail main, as its views show and edit it.
    /// </summary>
    public class BudgetGlobalAssumptionDetailMainViewModel : BaseEntityWrapper<BudgetGlobalAssumptionDetailMain>
    {
        #region Constructors

        public BudgetGlobalAssumptionDetailMainViewModel()
        {
        }

        public BudgetGlobalAssumptionDetailMainViewModel(BudgetGlobalAssumptionDetailMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BudgetGlobalAssumptionDetailMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BudgetGlobalAssumptionDetailMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetGlobalAssumptionDetailMain.KeyValue"/>
        /// </summary>
        public string KeyValue
        {
            get { return Entity?.KeyValue; }
            set
            {
                if (Entity != null && !Equals(Entity.KeyValue, value))
                {
                    Entity.KeyValue = value;
                    RaisePropertyChanged(() => KeyValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetGlobalAssumptionDetailMain.EffectiveFrom"/>
        /// </summary>
        public DateTime? EffectiveFrom
        {
            get { return Entity?.EffectiveFrom; }
            set
            {
                if (Entity != null && !Equals(Entity.EffectiveFrom, value))
                {
                    Entity.EffectiveFrom = value;
                    RaisePropertyChanged(() => EffectiveFrom);
                    AddConditionalIsDirty();
                }
            }
        }


        private bool _isDuplicate;
        /// <summary>
        /// True when another row of the list holds the same assumption.
        /// </summary>
        public bool IsDuplicate
        {
            get { return _isDuplicate; }
            set { Set(() => IsDuplicate, ref _isDuplicate, value); }
        }
        #endregion
    }
}
