using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// A vessel's primary charter (charterer, charter party terms), as the voyage reporting pages show
    /// it.
    /// </summary>
    public class VesselPrimaryCharterDetailResponseViewModel : BaseEntityWrapper<VesselPrimaryCharterDetailResponse>
    {
        #region Constructors

        public VesselPrimaryCharterDetailResponseViewModel(VesselPrimaryCharterDetailResponse entity, INavigationContext context)
            : base(entity ?? new VesselPrimaryCharterDetailResponse(), context, false)
        {
        }

        public VesselPrimaryCharterDetailResponseViewModel()
            : base(new VesselPrimaryCharterDetailResponse(), null, false)
        {
        }

        #endregion
    }
}
