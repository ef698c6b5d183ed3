using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="VesselDeliveryFeedbackDetailResponse"/> for the pages that list and show it.
    /// </summary>
    public class VesselDeliveryFeedbackDetailResponseViewModel : BaseEntityWrapper<VesselDeliveryFeedbackDetailResponse>
    {
        #region Constructors

        public VesselDeliveryFeedbackDetailResponseViewModel(VesselDeliveryFeedbackDetailResponse entity, INavigationContext context, bool isNew)
            : base(entity ?? new VesselDeliveryFeedbackDetailResponse(), context, isNew)
        {
        }

        public VesselDeliveryFeedbackDetailResponseViewModel()
            : base(new VesselDeliveryFeedbackDetailResponse(), null, false)
        {
        }

        #endregion
    }
}
