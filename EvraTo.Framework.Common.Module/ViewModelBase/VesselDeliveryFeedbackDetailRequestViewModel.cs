using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel delivery feedback detail request, as its views show and edit it.
    /// </summary>
    public class VesselDeliveryFeedbackDetailRequestViewModel : BaseEntityWrapper<VesselDeliveryFeedbackDetailRequest>
    {
        #region Constructors

        public VesselDeliveryFeedbackDetailRequestViewModel(VesselDeliveryFeedbackDetailRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public VesselDeliveryFeedbackDetailRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VesselDeliveryFeedbackDetailRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
