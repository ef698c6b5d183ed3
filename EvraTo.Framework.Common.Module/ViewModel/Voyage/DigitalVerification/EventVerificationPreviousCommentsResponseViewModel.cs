using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A event verification previous comments response, as its views show and edit it.
    /// </summary>
    public class EventVerificationPreviousCommentsResponseViewModel : BaseEntityWrapper<EventVerificationPreviousCommentsResponse>
    {
        #region Constructors

        public EventVerificationPreviousCommentsResponseViewModel(EventVerificationPreviousCommentsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public EventVerificationPreviousCommentsResponseViewModel()
        {
        }

        #endregion
    }
}
