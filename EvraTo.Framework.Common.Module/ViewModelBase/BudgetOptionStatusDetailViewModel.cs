using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget option status detail, as its views show and edit it.
    /// </summary>
    public class BudgetOptionStatusDetailViewModel : BaseEntityWrapper<BudgetOptionStatusDetail>
    {
        #region Constructors

        public BudgetOptionStatusDetailViewModel(BudgetOptionStatusDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public BudgetOptionStatusDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetOptionStatusDetail.BudgetOptionId"/>
        /// </summary>
        public string BudgetOptionId
        {
            get { return Entity != null ? Entity.BudgetOptionId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetOptionId, value))
                {
                    Entity.BudgetOptionId = value;
                    RaisePropertyChanged(() => BudgetOptionId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionStatusDetail.BudgetStatusAction"/>
        /// </summary>
        public string BudgetStatusAction
        {
            get { return Entity != null ? Entity.BudgetStatusAction : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetStatusAction, value))
                {
                    Entity.BudgetStatusAction = value;
                    RaisePropertyChanged(() => BudgetStatusAction);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionStatusDetail.UtcCreatedOn"/>
        /// </summary>
        public DateTime? UtcCreatedOn
        {
            get { return Entity != null ? Entity.UtcCreatedOn : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.UtcCreatedOn, value))
                {
                    Entity.UtcCreatedOn = value;
                    RaisePropertyChanged(() => UtcCreatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// How many changes this entry holds against the one before it, as the status history shows.
        /// </summary>
        public int AlterationCount { get; set; }

        /// <summary>
        /// The history entry before this one; null for the first.
        /// </summary>
        public BudgetOptionStatusDetailViewModel PreviousData { get; set; }

        /// <summary>
        /// The history entry after this one; null for the last.
        /// </summary>
        public BudgetOptionStatusDetailViewModel NextData { get; set; }

        #endregion
    }
}
