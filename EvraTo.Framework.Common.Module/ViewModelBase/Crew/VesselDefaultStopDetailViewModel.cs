using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// Wraps <see cref="VesselDefaultStopDetail"/> for the pages that list and show it.
    /// </summary>
    public class VesselDefaultStopDetailViewModel : BaseEntityWrapper<VesselDefaultStopDetail>
    {
        #region Constructors

        public VesselDefaultStopDetailViewModel(VesselDefaultStopDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new VesselDefaultStopDetail(), context, isNew)
        {
        }

        public VesselDefaultStopDetailViewModel()
            : base(new VesselDefaultStopDetail(), null, false)
        {
        }

        #endregion
    }
}
