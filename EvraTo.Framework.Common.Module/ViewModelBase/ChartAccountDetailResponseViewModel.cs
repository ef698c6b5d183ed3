using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account of a chart of accounts, as the account lookups list and pick it.
    /// </summary>
    public class ChartAccountDetailResponseViewModel : BaseEntityWrapper<ChartAccountDetailResponse>
    {
        #region Constructors

        public ChartAccountDetailResponseViewModel(ChartAccountDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ChartAccountDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChartAccountDetailResponse.AccountId"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartAccountDetailResponse.ChartDescription"/>
        /// </summary>
        public string ChartDescription
        {
            get { return Entity?.ChartDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartDescription, value))
                {
                    Entity.ChartDescription = value;
                    RaisePropertyChanged(() => ChartDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartAccountDetailResponse.ChartHeaderId"/>
        /// </summary>
        public string ChartHeaderId
        {
            get { return Entity?.ChartHeaderId; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartHeaderId, value))
                {
                    Entity.ChartHeaderId = value;
                    RaisePropertyChanged(() => ChartHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
