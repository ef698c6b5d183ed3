using EvraTo.Contracts.Custom.LandingBasket;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A reject landing request, as its views show and edit it.
    /// </summary>
    public class RejectLandingRequestViewModel : BaseEntityWrapper<RejectLandingRequest>
    {
        #region Constructors

        public RejectLandingRequestViewModel()
        {
        }

        public RejectLandingRequestViewModel(RejectLandingRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public RejectLandingRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new RejectLandingRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="RejectLandingRequest.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        private string _successMessage;

        /// <summary>
        /// The message shown once the landing request is saved.
        /// </summary>
        public string SuccessMessage
        {
            get { return _successMessage; }
            set { Set(() => SuccessMessage, ref _successMessage, value); }
        }

        #endregion
    }
}
