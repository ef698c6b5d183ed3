using EvraTo.Contracts.Custom.Replication;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A replication room fleet list, as its views show and edit it.
    /// </summary>
    public class ReplicationRoomFleetListViewModel : BaseEntityWrapper<ReplicationRoomFleetList>
    {
        #region Constructors

        public ReplicationRoomFleetListViewModel(ReplicationRoomFleetList entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ReplicationRoomFleetListViewModel(ReplicationRoomFleetList entity)
            : this(entity, null)
        {
        }

        #endregion

        #region Properties

        private bool _liveVesselArrowFlag;

        /// <summary>
        /// Whether the fleet row shows its live vessels (the arrow opened).
        /// </summary>
        public bool LiveVesselArrowFlag
        {
            get { return _liveVesselArrowFlag; }
            set { Set(() => LiveVesselArrowFlag, ref _liveVesselArrowFlag, value); }
        }

        private bool _totalVesselArrowFlag;

        /// <summary>
        /// Whether the fleet row shows all its vessels (the arrow opened).
        /// </summary>
        public bool TotalVesselArrowFlag
        {
            get { return _totalVesselArrowFlag; }
            set { Set(() => TotalVesselArrowFlag, ref _totalVesselArrowFlag, value); }
        }

        #endregion
    }
}
