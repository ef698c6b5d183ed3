using EvraTo.Contracts.Custom.Replication;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A replication room office list, as its views show and edit it.
    /// </summary>
    public class ReplicationRoomOfficeListViewModel : BaseEntityWrapper<ReplicationRoomOfficeList>
    {
        #region Constructors

        public ReplicationRoomOfficeListViewModel(ReplicationRoomOfficeList entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
