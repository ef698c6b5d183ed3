/*
 * Wraps a ReplicationRoomOfficeList without adding properties of its own, so its views read the
 * data through the inherited members.
 */
using EvraTo.Contracts.Custom.Replication;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="ReplicationRoomOfficeList"/> for the pages that list and show it.
    /// </summary>
    public class ReplicationRoomOfficeListViewModel : BaseEntityWrapper<ReplicationRoomOfficeList>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by an empty one, so Entity is always set when construction
        /// finishes.
        /// </summary>
        public ReplicationRoomOfficeListViewModel(ReplicationRoomOfficeList entity, INavigationContext context)
            : base(entity ?? new ReplicationRoomOfficeList(), context, false)
        {
        }

        public ReplicationRoomOfficeListViewModel()
            : base(new ReplicationRoomOfficeList(), null, false)
        {
        }

        #endregion
    }
}
