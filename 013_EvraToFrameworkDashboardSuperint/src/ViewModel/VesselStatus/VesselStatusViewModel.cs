/*
 * Switches the vessel status tile between its map and its timeline. The navigate command first
 * records the chosen content type in a bindable property, and then asks the region manager to load
 * the matching view into the tile's content region. The tile starts on the map.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.VesselStatus
{
    /// <summary>
    /// The vessel status tile: it shows the map or the timeline in its content region.
    /// </summary>
    internal class VesselStatusViewModel : TileViewModel
    {
        private readonly IRegionManager _regionManager;
        /// <summary>
        /// Starts as Map, which matches the view that NavigateToContent loads for Map.
        /// </summary>
        private VesselStatusContentType _currentContentType = VesselStatusContentType.Map;
        private RelayCommand<VesselStatusContentType> _navigateToContentCommand;

        public VesselStatusViewModel(IRegionManager regionManager, IEventAggregator eventAggregator)
            : base(eventAggregator, "VesselStatusView")
        {
            _regionManager = regionManager;
        }

        public VesselStatusContentType CurrentContentType
        {
            get { return _currentContentType; }
            set { Set(() => CurrentContentType, ref _currentContentType, value); }
        }

        /// <summary>
        /// Created on the first read and reused after that, so every binding gets the same command.
        /// </summary>
        public RelayCommand<VesselStatusContentType> NavigateToContentCommand => _navigateToContentCommand ?? (_navigateToContentCommand = new RelayCommand<VesselStatusContentType>(NavigateToContent));

        private void NavigateToContent(VesselStatusContentType contentType)
        {
            CurrentContentType = contentType;
            // Any value other than Map loads the timeline view; if there is no region manager,
            // only the property changes.
            _regionManager?.RequestNavigate("Dashboard.Superintendent.VesselStatusContentRegion", contentType == VesselStatusContentType.Map ? "VesselStatusMapView" : "VesselStatusTImeline");
        }
    }
}
