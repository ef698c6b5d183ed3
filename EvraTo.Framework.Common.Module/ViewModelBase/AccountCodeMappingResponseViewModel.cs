using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account code mapping response, as its views show and edit it.
    /// </summary>
    public class AccountCodeMappingResponseViewModel : BaseEntityWrapper<AccountCodeMappingResponse>
    {
        #region Constructors

        public AccountCodeMappingResponseViewModel(AccountCodeMappingResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public AccountCodeMappingResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountCodeMappingResponse.OperationalAccountId"/>
        /// </summary>
        public string OperationalAccountId
        {
            get { return Entity?.OperationalAccountId; }
            set
            {
                if (Entity != null && !Equals(Entity.OperationalAccountId, value))
                {
                    Entity.OperationalAccountId = value;
                    RaisePropertyChanged(() => OperationalAccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCodeMappingResponse.OperationalCost"/>
        /// </summary>
        public decimal? OperationalCost
        {
            get { return Entity?.OperationalCost; }
            set
            {
                if (Entity != null && !Equals(Entity.OperationalCost, value))
                {
                    Entity.OperationalCost = value;
                    RaisePropertyChanged(() => OperationalCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCodeMappingResponse.OperationalAccountDescription"/>
        /// </summary>
        public string OperationalAccountDescription
        {
            get { return Entity?.OperationalAccountDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.OperationalAccountDescription, value))
                {
                    Entity.OperationalAccountDescription = value;
                    RaisePropertyChanged(() => OperationalAccountDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCodeMappingResponse.AdjustmentCost"/>
        /// </summary>
        public decimal? AdjustmentCost
        {
            get { return Entity != null ? Entity.AdjustmentCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AdjustmentCost, value))
                {
                    Entity.AdjustmentCost = value;
                    RaisePropertyChanged(() => AdjustmentCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountCodeMappingResponse.BudgetAccountId"/>
        /// </summary>
        public string BudgetAccountId
        {
            get { return Entity != null ? Entity.BudgetAccountId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetAccountId, value))
                {
                    Entity.BudgetAccountId = value;
                    RaisePropertyChanged(() => BudgetAccountId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
