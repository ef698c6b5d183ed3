using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel delivery feedback detail response, as its views show and edit it.
    /// </summary>
    public class VesselDeliveryFeedbackDetailResponseViewModel : BaseEntityWrapper<VesselDeliveryFeedbackDetailResponse>
    {
        #region Constructors

        public VesselDeliveryFeedbackDetailResponseViewModel(VesselDeliveryFeedbackDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
