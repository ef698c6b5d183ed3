/*
 * Exposes a ReplicationRoomDetailList row as bindable properties that write through to the entity.
 * Each setter acts only on a real change, raising a notification and calling
 * AddConditionalIsDirty. Selection is handled apart from the entity: the hiding IsSelected
 * forwards to the inherited flag and, when it changes, broadcasts the new bool through the MVVM
 * Light default messenger under a fixed token. Listeners therefore react to ticks without holding
 * a reference to the row.
 */
using EvraTo.Contracts.Custom.Replication;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel's database replication state (site, packages received and processed, backups, disk
    /// space, support remarks), as the replication dashboard lists it; rows can be ticked, and each
    /// tick is announced to the dashboard and its dialogs.
    /// </summary>
    public class ReplicationRoomDetailListViewModel : BaseEntityWrapper<ReplicationRoomDetailList>
    {
        #region Constructors

        /// <summary>
        /// Unlike the other wrappers here, this constructor passes isNew through to the base. A
        /// null entity is still replaced by an empty one.
        /// </summary>
        public ReplicationRoomDetailListViewModel(ReplicationRoomDetailList entity, INavigationContext context, bool isNew)
            : base(entity ?? new ReplicationRoomDetailList(), context, isNew)
        {
        }

        /// <summary>
        /// Builds an empty, not-new row with no navigation context.
        /// </summary>
        public ReplicationRoomDetailListViewModel()
            : base(new ReplicationRoomDetailList(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ReplicationRoomDetailList.SiteId"/>
        /// </summary>
        public int SiteId
        {
            // Reads 0 when there is no entity, which looks the same as a site id of 0.
            get { return Entity != null ? Entity.SiteId : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.SiteId, value))
                {
                    Entity.SiteId = value;
                    RaisePropertyChanged(() => SiteId);
                    AddConditionalIsDirty();
                }
            }
        }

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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ReplicationRoomDetailList.PackageDifference"/>
        /// </summary>
        public int PackageDifference
        {
            // Falls back to 0 without an entity, so a missing entity and a zero package gap look
            // the same in the grid.
            get { return Entity != null ? Entity.PackageDifference : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.PackageDifference, value))
                {
                    Entity.PackageDifference = value;
                    RaisePropertyChanged(() => PackageDifference);
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="ReplicationRoomDetailList.SupportIssueId"/>
        /// </summary>
        public int? SupportIssueId
        {
            get { return Entity != null ? Entity.SupportIssueId : default(int?); }
            set
            {
                // For the nullable id, null over null is no change, while 7 to null or null to 0
                // are changes that notify and call AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.SupportIssueId, value))
                {
                    Entity.SupportIssueId = value;
                    RaisePropertyChanged(() => SupportIssueId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Selection


        /// <summary>
        /// The tick in the vessel grid; a change is sent with the token "TokenForGridSelection".
        /// </summary>
        public new bool IsSelected
        {
            get { return base.IsSelected; }
            set
            {
                // Comparing first means that ticking to the value already held sends nothing, so
                // receivers get exactly one message for each real change.
                if (base.IsSelected != value)
                {
                    // The base flag is set before the message goes out, so a receiver that reads
                    // this row's IsSelected while handling it already sees the new state.
                    base.IsSelected = value;
                    // IsSelected is hidden with new, not overridden, so this message is sent only
                    // when the property is set through this type; a set made through a
                    // BaseEntityWrapper-typed reference skips it. The message carries just the
                    // bool, not the row that changed.
                    Messenger.Default.Send(value, "TokenForGridSelection");
                }
            }
        }

        #endregion
    }
}
