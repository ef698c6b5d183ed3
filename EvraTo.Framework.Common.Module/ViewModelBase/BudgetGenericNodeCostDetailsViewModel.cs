using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget generic node cost details, as its views show and edit it.
    /// </summary>
    public class BudgetGenericNodeCostDetailsViewModel : BaseEntityWrapper<BudgetGenericNodeCostDetails>
    {
        #region Constructors

        public BudgetGenericNodeCostDetailsViewModel()
        {
        }

        public BudgetGenericNodeCostDetailsViewModel(BudgetGenericNodeCostDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetGenericNodeCostDetails.BgcTotalCost"/>
        /// </summary>
        public decimal? BgcTotalCost
        {
            get { return Entity != null ? Entity.BgcTotalCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BgcTotalCost, value))
                {
                    Entity.BgcTotalCost = value;
                    RaisePropertyChanged(() => BgcTotalCost);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="BudgetGenericNodeCostDetails.AccId"/>
        /// </summary>
        public string AccId
        {
            get { return Entity != null ? Entity.AccId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    RaisePropertyChanged(() => AccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetGenericNodeCostDetails.BgcCost"/>
        /// </summary>
        public decimal? BgcCost
        {
            get { return Entity != null ? Entity.BgcCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BgcCost, value))
                {
                    Entity.BgcCost = value;
                    RaisePropertyChanged(() => BgcCost);
                    AddConditionalIsDirty();
                }
            }
        }

    }
}
