using System.Collections.Generic;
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

        #region Properties

        private BreaksAndBadWeatherDetailViewModel _breaksAndBadWeatherDetail;
        /// <summary>
        /// The breaks and the worst weather of the activity, as its details popup shows them.
        /// </summary>
        public BreaksAndBadWeatherDetailViewModel BreaksAndBadWeatherDetail
        {
            get { return _breaksAndBadWeatherDetail; }
            set { Set(() => BreaksAndBadWeatherDetail, ref _breaksAndBadWeatherDetail, value); }
        }

        private List<VoyageActivityDelayViewModel> _delays;
        /// <summary>
        /// The delays of the activity.
        /// </summary>
        public List<VoyageActivityDelayViewModel> Delays
        {
            get { return _delays; }
            set { Set(() => Delays, ref _delays, value); }
        }

        #endregion
    }
}
