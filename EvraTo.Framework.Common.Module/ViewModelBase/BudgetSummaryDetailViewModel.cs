using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget summary detail, as its views show and edit it.
    /// </summary>
    public class BudgetSummaryDetailViewModel : BaseEntityWrapper<BudgetSummaryDetail>
    {
        #region Constructors

        public BudgetSummaryDetailViewModel(BudgetSummaryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public BudgetSummaryDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetSummaryDetail.IsPosting"/>
        /// </summary>
        public bool IsPosting
        {
            get { return Entity != null ? Entity.IsPosting : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPosting, value))
                {
                    Entity.IsPosting = value;
                    RaisePropertyChanged(() => IsPosting);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetSummaryDetail.Amount"/>
        /// </summary>
        public decimal? Amount
        {
            get { return Entity != null ? Entity.Amount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    Entity.Amount = value;
                    RaisePropertyChanged(() => Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetSummaryDetail.AssumptionCost"/>
        /// </summary>
        public decimal? AssumptionCost
        {
            get { return Entity != null ? Entity.AssumptionCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AssumptionCost, value))
                {
                    Entity.AssumptionCost = value;
                    RaisePropertyChanged(() => AssumptionCost);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
