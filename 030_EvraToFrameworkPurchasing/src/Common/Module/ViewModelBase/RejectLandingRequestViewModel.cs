/*
 * Wraps a RejectLandingRequest so a view can fill in the vessel and the reject reasons, then saves
 * it through the vessel PMS service's RejectLanding call. The entity-backed setters write straight
 * into the request, notify bindings and call AddConditionalIsDirty. SuccessMessage is held only in
 * this wrapper. The save message is SuccessMessage if one was set, otherwise the base class's
 * default.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.LandingBasket;
using EvraTo.DataServices.Shared.Contracts;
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
                // Skips everything when there is no entity or the id is unchanged, so rebinding
                // the same vessel id neither notifies nor marks the record dirty.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept in the wrapper rather than in the request, so it is not part of what is saved, and
        /// setting it calls no dirty marking.
        /// </summary>
        private string _successMessage;

        /// <summary>
        /// The message shown once the landing request is saved.
        /// </summary>
        public string SuccessMessage
        {
            get { return _successMessage; }
            set { Set(() => SuccessMessage, ref _successMessage, value); }
        }

        /// <summary>
        /// <see cref="RejectLandingRequest.MlaIdRejectReason"/>
        /// </summary>
        public string MlaIdRejectReason
        {
            get { return Entity?.MlaIdRejectReason; }
            set
            {
                // Same change guard as VesselId; MlaIdRejectReason and RejectReason are separate
                // fields on the request, each with its own notification.
                if (Entity != null && !Equals(Entity.MlaIdRejectReason, value))
                {
                    Entity.MlaIdRejectReason = value;
                    RaisePropertyChanged(() => MlaIdRejectReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RejectLandingRequest.RejectReason"/>
        /// </summary>
        public string RejectReason
        {
            get { return Entity?.RejectReason; }
            set
            {
                if (Entity != null && !Equals(Entity.RejectReason, value))
                {
                    Entity.RejectReason = value;
                    RaisePropertyChanged(() => RejectReason);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Save

        /// <summary>
        /// Saves through the vessel RejectLanding API.
        /// </summary>
        protected override Task<UpdateResponse<RejectLandingRequest>> ExecuteSave(RejectLandingRequest entity, CancellationToken token)
        {
            // Returns the service's task directly rather than awaiting it, so its result and any
            // fault reach the caller unchanged.
            return VMService.DataService.VesselPMSService.RejectLanding(entity, token);
        }

        protected override string GetSuccessSaveMessage(RejectLandingRequest entity)
        {
            // Only a null SuccessMessage falls back to the base message; any other value the
            // caller has set replaces it.
            return SuccessMessage ?? base.GetSuccessSaveMessage(entity);
        }

        #endregion
    }
}
