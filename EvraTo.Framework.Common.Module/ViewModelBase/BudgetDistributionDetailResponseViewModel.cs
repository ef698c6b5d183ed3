using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget distribution detail response, as its views show and edit it.
    /// </summary>
    public class BudgetDistributionDetailResponseViewModel : BaseEntityWrapper<BudgetDistributionDetailResponse>
    {
        #region Constructors

        public BudgetDistributionDetailResponseViewModel(BudgetDistributionDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public BudgetDistributionDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetDistributionDetailResponse.BudgetOptionId"/>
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
        /// <see cref="BudgetDistributionDetailResponse.Identifier"/>
        /// </summary>
        public string Identifier
        {
            get { return Entity != null ? Entity.Identifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Identifier, value))
                {
                    Entity.Identifier = value;
                    RaisePropertyChanged(() => Identifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDistributionDetailResponse.Percentage"/>
        /// </summary>
        public decimal? Percentage
        {
            get { return Entity != null ? Entity.Percentage : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Percentage, value))
                {
                    Entity.Percentage = value;
                    RaisePropertyChanged(() => Percentage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDistributionDetailResponse.PeriodID"/>
        /// </summary>
        public string PeriodID
        {
            get { return Entity != null ? Entity.PeriodID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PeriodID, value))
                {
                    Entity.PeriodID = value;
                    RaisePropertyChanged(() => PeriodID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetDistributionDetailResponse.SortOrder"/>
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
