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

        #endregion
    }
}
