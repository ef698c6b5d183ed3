using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A database of a vessel as the vessel database maintainer lists it (name, type, status).
    /// </summary>
    public class VesDatabaseMaintainerListDetailResponseViewModel : BaseEntityWrapper<VesDatabaseMaintainerListDetailResponse>
    {
        #region Constructors

        public VesDatabaseMaintainerListDetailResponseViewModel(VesDatabaseMaintainerListDetailResponse entity, INavigationContext context)
            : base(entity ?? new VesDatabaseMaintainerListDetailResponse(), context, false)
        {
        }

        public VesDatabaseMaintainerListDetailResponseViewModel()
            : base(new VesDatabaseMaintainerListDetailResponse(), null, false)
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
