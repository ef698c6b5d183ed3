using System;
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ves database maintainer list detail response, as its views show and edit it.
    /// </summary>
    public class VesDatabaseMaintainerListDetailResponseViewModel : BaseEntityWrapper<VesDatabaseMaintainerListDetailResponse>
    {
        #region Constructors

        public VesDatabaseMaintainerListDetailResponseViewModel(VesDatabaseMaintainerListDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesDatabaseMaintainerListDetailResponse.VddDatabaseName"/>
        /// </summary>
        public string VddDatabaseName
        {
            get { return Entity?.VddDatabaseName; }
            set
            {
                if (Entity != null && !Equals(Entity.VddDatabaseName, value))
                {
                    Entity.VddDatabaseName = value;
                    RaisePropertyChanged(() => VddDatabaseName);
                }
            }
        }

        #endregion
    }
}
