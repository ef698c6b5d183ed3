using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A posted budget cost detail, as its views show and edit it.
    /// </summary>
    public class PostedBudgetCostDetailViewModel : BaseEntityWrapper<PostedBudgetCostDetail>
    {
        #region Constructors

        public PostedBudgetCostDetailViewModel(PostedBudgetCostDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PostedBudgetCostDetail.BudgetCost"/>
        /// </summary>
        public decimal BudgetCost
        {
            get { return Entity != null ? Entity.BudgetCost : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetCost, value))
                {
                    Entity.BudgetCost = value;
                    RaisePropertyChanged(() => BudgetCost);
                }
            }
        }

        /// <summary>
        /// <see cref="PostedBudgetCostDetail.TemplateDescription"/>
        /// </summary>
        public string TemplateDescription
        {
            get { return Entity?.TemplateDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.TemplateDescription, value))
                {
                    Entity.TemplateDescription = value;
                    RaisePropertyChanged(() => TemplateDescription);
                }
            }
        }

        #endregion
    }
}
