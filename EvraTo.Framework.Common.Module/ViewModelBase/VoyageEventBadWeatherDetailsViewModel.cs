using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage event bad weather details, as its views show and edit it.
    /// </summary>
    public class VoyageEventBadWeatherDetailsViewModel : BaseEntityWrapper<VoyageEventBadWeatherDetails>
    {
        #region Constructors

        public VoyageEventBadWeatherDetailsViewModel(VoyageEventBadWeatherDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public VoyageEventBadWeatherDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageEventBadWeatherDetails.EventId"/>
        /// </summary>
        public string EventId
        {
            get { return Entity != null ? Entity.EventId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EventId, value))
                {
                    Entity.EventId = value;
                    RaisePropertyChanged(() => EventId);
                    AddConditionalIsDirty();
                }
            }
        }

        private string _posId;
        /// <summary>
        /// The activity the bad weather event belongs to.
        /// </summary>
        public string PosId
        {
            get { return _posId; }
            set { Set(() => PosId, ref _posId, value); }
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
