using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A delay recorded against a voyage activity (port call or sea passage), as the delay callouts
    /// list it; a click opens the delay's event, closing the callout first.
    /// </summary>
    public class VoyageActivityDelayViewModel : BaseEntityWrapper<VoyageActivityDelay>
    {
        #region Constructors

        public VoyageActivityDelayViewModel(VoyageActivityDelay entity, INavigationContext context, bool isNew)
            : base(entity ?? new VoyageActivityDelay(), context, isNew)
        {
        }

        public VoyageActivityDelayViewModel(VoyageActivityDelay entity, INavigationContext context)
            : base(entity ?? new VoyageActivityDelay(), context, false)
        {
        }

        public VoyageActivityDelayViewModel()
            : base(new VoyageActivityDelay(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageActivityDelay.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity?.PosId; }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Navigation

        private string _vesselId;
        private string _eventId;

        /// <summary>
        /// The vessel of the activity the delay belongs to.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        /// <summary>
        /// The port event that records the delay; opening the delay opens this event.
        /// </summary>
        public string EventId
        {
            get { return _eventId; }
            set { Set(() => EventId, ref _eventId, value); }
        }

        /// <summary>
        /// Closes the callout that lists the delay; called before navigating away from it.
        /// </summary>
        public Action CloseCalloutAction { get; set; }

        public override void Cleanup()
        {
            CloseCalloutAction = null;
            base.Cleanup();
        }

        #endregion
    }
}
