using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.Websocket.CrewServiceTracking.Extension
{
    /// <summary>
    /// The acknowledgement request of the service tracking rows, as the acknowledgement dialog edits it: the note
    /// the user writes is the request's Notes.
    /// </summary>
    public class CrewServiceTrackingDetailsUpdateRequestViewModel : BaseEntityWrapper<CrewServiceTrackingDetailsUpdateRequest>
    {
        #region Constructors

        public CrewServiceTrackingDetailsUpdateRequestViewModel(CrewServiceTrackingDetailsUpdateRequest entity, INavigationContext context, bool isNew)
            : base(entity, context, isNew)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewServiceTrackingDetailsUpdateRequest.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity?.Notes; }
            set
            {
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    RaisePropertyChanged(() => Notes);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
