using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An operating cost bar chart response, as its views show and edit it.
    /// </summary>
    public class OperatingCostBarChartResponseViewModel : BaseEntityWrapper<OperatingCostBarChartResponse>
    {
        #region Constructors

        public OperatingCostBarChartResponseViewModel(OperatingCostBarChartResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OperatingCostBarChartResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OperatingCostBarChartResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OperatingCostBarChartResponse.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity?.AccountId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                }
            }
        }

        #endregion
    }
}
