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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PostedBudgetCostDetail.AccountCodeId"/>
        /// </summary>
        public string AccountCodeId
        {
            get { return Entity != null ? Entity.AccountCodeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCodeId, value))
                {
                    Entity.AccountCodeId = value;
                    RaisePropertyChanged(() => AccountCodeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PostedBudgetCostDetail.IsPosting"/>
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
        /// <see cref="PostedBudgetCostDetail.ParentAccountCodeId"/>
        /// </summary>
        public string ParentAccountCodeId
        {
            get { return Entity != null ? Entity.ParentAccountCodeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParentAccountCodeId, value))
                {
                    Entity.ParentAccountCodeId = value;
                    RaisePropertyChanged(() => ParentAccountCodeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PostedBudgetCostDetail.SortOrder"/>
        /// </summary>
        public int SortOrder
        {
            get { return Entity != null ? Entity.SortOrder : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.SortOrder, value))
                {
                    Entity.SortOrder = value;
                    RaisePropertyChanged(() => SortOrder);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
