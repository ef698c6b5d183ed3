/*
 * Wraps an event verification tracker data response for binding without exposing any of its
 * properties. The entity-taking constructor only forwards the entity, navigation context and flags
 * to the base, with false as the base's third argument. The parameterless constructor takes no
 * entity.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A event verification tracker data response, as its views show and edit it.
    /// </summary>
    public class EventVerificationTrackerDataResponseViewModel : BaseEntityWrapper<EventVerificationTrackerDataResponse>
    {
        #region Constructors

        public EventVerificationTrackerDataResponseViewModel(EventVerificationTrackerDataResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public EventVerificationTrackerDataResponseViewModel()
        {
        }

        #endregion
    }
}
