using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A client chart detail response, as its views show and edit it.
    /// </summary>
    public class ClientChartDetailResponseViewModel : BaseEntityWrapper<ClientChartDetailResponse>
    {
        #region Constructors

        public ClientChartDetailResponseViewModel(ClientChartDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ClientChartDetailResponse.AccountNumber"/>
        /// </summary>
        public string AccountNumber
        {
            get { return Entity?.AccountNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountNumber, value))
                {
                    Entity.AccountNumber = value;
                    RaisePropertyChanged(() => AccountNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartDetailResponse.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                }
            }
        }

        #endregion
    }
}
