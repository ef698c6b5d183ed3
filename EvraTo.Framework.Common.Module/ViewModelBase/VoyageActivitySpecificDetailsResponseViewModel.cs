/*
 * Wraps a VoyageActivitySpecificDetailsResponse so views can bind to it and edit it. PlkId reads
 * and writes through to the entity. A write raises a change notification and marks the record
 * dirty only when an entity exists and the value really differs. ActivityId and VesselId are kept
 * in fields of the view model through the base class's Set, so the entity never carries them.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage activity specific details response, as its views show and edit it.
    /// </summary>
    public class VoyageActivitySpecificDetailsResponseViewModel : BaseEntityWrapper<VoyageActivitySpecificDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// The entity is wrapped as given, and the base's third argument is fixed to false.
        /// </summary>
        public VoyageActivitySpecificDetailsResponseViewModel(VoyageActivitySpecificDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// With no entity, PlkId reads as null and its setter does nothing, because both check
        /// Entity first.
        /// </summary>
        public VoyageActivitySpecificDetailsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageActivitySpecificDetailsResponse.PlkId"/>
        /// </summary>
        public string PlkId
        {
            get { return Entity != null ? Entity.PlkId : default(string); }
            set
            {
                // The static Equals handles null on either side, so assigning the value already
                // held causes no notification and no dirty mark.
                if (Entity != null && !Equals(Entity.PlkId, value))
                {
                    Entity.PlkId = value;
                    RaisePropertyChanged(() => PlkId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// This value is held only on the view model and is never copied to the entity.
        /// </summary>
        private string _activityId;
        /// <summary>
        /// The activity the detail belongs to.
        /// </summary>
        public string ActivityId
        {
            get { return _activityId; }
            set { Set(() => ActivityId, ref _activityId, value); }
        }

        private string _vesselId;
        /// <summary>
        /// The vessel of the activity.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        #endregion
    }
}
