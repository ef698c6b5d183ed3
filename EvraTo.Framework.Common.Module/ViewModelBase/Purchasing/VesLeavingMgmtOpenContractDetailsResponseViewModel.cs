using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A ves leaving mgmt open contract details response, as its views show and edit it.
    /// </summary>
    public class VesLeavingMgmtOpenContractDetailsResponseViewModel : BaseEntityWrapper<VesLeavingMgmtOpenContractDetailsResponse>
    {
        #region Constructors

        public VesLeavingMgmtOpenContractDetailsResponseViewModel(VesLeavingMgmtOpenContractDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesLeavingMgmtOpenContractDetailsResponse.VCS_ID"/>
        /// </summary>
        public string VCS_ID
        {
            get { return Entity?.VCS_ID; }
            set
            {
                if (Entity != null && !Equals(Entity.VCS_ID, value))
                {
                    Entity.VCS_ID = value;
                    RaisePropertyChanged(() => VCS_ID);
                }
            }
        }

        /// <summary>
        /// <see cref="VesLeavingMgmtOpenContractDetailsResponse.COY_ID"/>
        /// </summary>
        public string COY_ID
        {
            get { return Entity?.COY_ID; }
            set
            {
                if (Entity != null && !Equals(Entity.COY_ID, value))
                {
                    Entity.COY_ID = value;
                    RaisePropertyChanged(() => COY_ID);
                }
            }
        }

        /// <summary>
        /// <see cref="VesLeavingMgmtOpenContractDetailsResponse.OrderNo"/>
        /// </summary>
        public string OrderNo
        {
            get { return Entity?.OrderNo; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNo, value))
                {
                    Entity.OrderNo = value;
                    RaisePropertyChanged(() => OrderNo);
                }
            }
        }

        #endregion
    }
}
