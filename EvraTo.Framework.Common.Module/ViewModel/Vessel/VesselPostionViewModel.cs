using Telerik.Windows.Controls.Map;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Vessel
{
    /// <summary>
    /// A vessel's (next) position as a page header shows it: the port, the dates and the days
    /// remaining to arrival.
    /// </summary>
    public class VesselPostionViewModel : BaseWrapper<VesselPosition>
    {
        private bool _isViewMode;

        public VesselPostionViewModel(VesselPosition entity, INavigationContext context)
            : base(entity, context)
        {
        }

        /// <summary>
        /// A vessel whose position is not known: only its id and name.
        /// </summary>
        public VesselPostionViewModel(INavigationContext context, string vesselId, string vesselName)
            : base(new VesselPosition { VesId = vesselId, VesName = vesselName }, context)
        {
        }

        /// <summary>
        /// Whether the position is only shown, not edited.
        /// </summary>
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        /// <summary>
        /// Where the vessel sails from, as a map location.
        /// </summary>
        public Location FromLocation => Entity == null ? default(Location) : new Location(Entity.FromLatitudeCoordinate, Entity.FromLongitudeCoordinate);
    }
}
