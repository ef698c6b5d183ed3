using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Enumeration
{
    /// <summary>
    /// Wraps <see cref="VoyageActivityBadWeatherDetail"/> for the pages that list and show it.
    /// </summary>
    public class VoyageActivityBadWeatherDetailViewModel : BaseEntityWrapper<VoyageActivityBadWeatherDetail>
    {
        #region Constructors

        public VoyageActivityBadWeatherDetailViewModel(VoyageActivityBadWeatherDetail entity, INavigationContext context)
            : base(entity ?? new VoyageActivityBadWeatherDetail(), context, false)
        {
        }

        public VoyageActivityBadWeatherDetailViewModel()
            : base(new VoyageActivityBadWeatherDetail(), null, false)
        {
        }

        #endregion
    }
}
