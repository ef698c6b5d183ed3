using System;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A replication room detail list, as its views show and edit it.
    /// </summary>
    public class ReplicationRoomDetailListViewModel : BaseEntityWrapper<ReplicationRoomDetailList>
    {
        #region Constructors

        public ReplicationRoomDetailListViewModel(ReplicationRoomDetailList entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ReplicationRoomDetailList.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                }
            }
        }

        /// <summary>
        /// <see cref="ReplicationRoomDetailList.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                }
            }
        }

        /// <summary>
        /// <see cref="ReplicationRoomDetailList.SiteId"/>
        /// </summary>
        public int SiteId
        {
            get { return Entity != null ? Entity.SiteId : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.SiteId, value))
                {
                    Entity.SiteId = value;
                    RaisePropertyChanged(() => SiteId);
                }
            }
        }

        /// <summary>
        /// <see cref="ReplicationRoomDetailList.SupportRemarks"/>
        /// </summary>
        public string SupportRemarks
        {
            get { return Entity?.SupportRemarks; }
            set
            {
                if (Entity != null && !Equals(Entity.SupportRemarks, value))
                {
                    Entity.SupportRemarks = value;
                    RaisePropertyChanged(() => SupportRemarks);
                }
            }
        }

        #endregion
    }
}
