/*
 * Wraps a vessel preview as a map marker, holding its last known location, heading and selection
 * state. RefreshPosition asks the vessel info service for a position by IMO, then either fills
 * Location and Angle or clears them; IsVisible follows whether a location is present. Opening the
 * item loads the vessel image through InitialiseDetails, at most once per instance. Two lazily
 * built commands either navigate to the vessel record or select the next port and pass its
 * location to the map-centring callback given at construction. Cleanup releases the child view
 * models and drops the callback and commands.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls.Map;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Contracts.Vessel;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Data
{
    public class VesselPositionViewModel : BaseWrapper<VesselPreview>
    {
        /// <summary>
        /// Supplied by the owner and invoked by NavigatePort with the next port's location; it may
        /// be null, so it is checked before each call.
        /// </summary>
        private Action<Location> _centreMapAction;
        /// <summary>
        /// Guards InitialiseDetails so the image is requested only once, however often IsOpen is
        /// toggled.
        /// </summary>
        private bool _hasDetails;

        private Location? _location;
        private double _angle;
        private bool _isSelected;
        private bool _isPositionValid;
        private BaseImageViewModel _image;
        private VesselPortViewModel _nextPort;
        private List<PositionViewModel> _positions;
        private bool _isOpen;

        private RelayCommand _navigateVesselCommand;
        private RelayCommand _navigatePortCommand;

        public Location? Location
        {
            get { return _location; }
            set { Set(() => Location, ref _location, value); }
        }

        public double Angle
        {
            get { return _angle; }
            private set { Set(() => Angle, ref _angle, value); }
        }

        /// <summary>
        /// Computed with no backing field, so setting Location does not notify for it;
        /// RefreshPosition raises this property's change notification by hand.
        /// </summary>
        public bool IsVisible
        {
            get { return this.Location.HasValue; }
        }
        public bool IsSelected
        {
            get { return _isSelected; }
            // The setter can only turn selection on, because a false value is ignored; deselection
            // goes through UnSelect, which writes the field directly.
            set
            {
                if (value)
                {
                    Set(() => IsSelected, ref _isSelected, true);
                }
            }
        }

        public bool IsPositionValid
        {
            get { return _isPositionValid; }
            set { Set(() => IsPositionValid, ref _isPositionValid, value); }
        }


        public BaseImageViewModel Image
        {
            get { return _image; }
            set { Set(() => Image, ref _image, value); }
        }

        public VesselPortViewModel NextPort
        {
            get { return _nextPort; }
            set
            {
                // Set returns true only on a real change, so the port command's can-execute is
                // re-evaluated only when the port actually differs.
                if (Set(() => NextPort, ref _nextPort, value))
                {
                    OnNextPortChanged();
                }
            }
        }

        public List<PositionViewModel> Positions
        {
            get { return _positions; }
            set { Set(() => Positions, ref _positions, value); }
        }

        public bool IsOpen
        {
            get { return _isOpen; }
            set
            {
                if (Set(() => IsOpen, ref _isOpen, value))
                {
                    OnIsOpenChanged();
                }

            }
        }

        public RelayCommand NavigateVesselCommand
        {
            get
            {
                // Built on first access and cached; Cleanup clears the field, so a later access
                // would build a fresh command.
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel, CanNavigateVessel));
            }
        }

        public RelayCommand NavigatePortCommand
        {
            get
            {
                return _navigatePortCommand ?? (_navigatePortCommand = new RelayCommand(NavigatePort, CanNavigatePort));
            }
        }

        public VesselPositionViewModel(VesselPreview entity, Action<Location> centreMapAction) : base(entity)
        {
            _centreMapAction = centreMapAction;
        }

        public async Task RefreshPosition(CancellationToken token, bool showJourney)
        {
            // Does nothing when a refresh is already running, the entity is missing or the IMO is
            // blank, so overlapping calls are dropped rather than queued; showJourney is not read
            // here.
            if (!IsBusy && Entity != null && !string.IsNullOrWhiteSpace(Entity.Imo))
            {
                AddIsBusy();

                // The same token goes both to the service call and to the wait wrapper.
                var position = await VMService.VesselInfoService.GetVesselInfo(Entity.Imo, token).WithWaitCancellation(token);
                if (position != null)
                {
                    // Angle takes the course over ground (Cog) from the returned position.
                    IsPositionValid = true;
                    Location = position.Location;
                    Angle = position.Cog;
                }
                else
                {
                    // A null result counts as no valid position: the location is cleared and the
                    // angle reset to 0, which hides the marker through IsVisible.
                    IsPositionValid = false;
                    Location = null;
                    Angle = 0;
                }
                this.RaisePropertyChanged(() => this.IsVisible);
                RemoveIsBusy();
            }
        }

        public void InitialiseDetails()
        {
            if (!_hasDetails)
            {
                _hasDetails = true;
                // The image request is started here with the current cancellation token, and the
                // resulting task is handed to the image view model.
                Image = new BaseImageViewModel(this.NavigationContext,this.VMService.VesselInfoService.GetVesseImage(Entity.Imo, GetCurrentCancellationToken()));
            }
        }

        private void OnIsOpenChanged()
        {
            // Only opening loads details; closing leaves the image already loaded.
            if (IsOpen)
            {
                InitialiseDetails();
            }
        }

        private bool CanNavigatePort()
        {
            return NextPort != null;
        }

        private void NavigatePort()
        {
            if (CanNavigatePort())
            {
                // The port is marked selected before the map is centred on its FromLocation.
                NextPort.IsSelected = true;
                if (_centreMapAction != null)
                {
                    _centreMapAction(NextPort.FromLocation);
                }
            }
        }

        private void OnNextPortChanged()
        {
            NavigatePortCommand.RaiseCanExecuteChanged();
        }


        private bool CanNavigateVessel()
        {
            return (Entity != null && !String.IsNullOrWhiteSpace(Entity.Id));
        }

        private void NavigateVessel()
        {
            if (CanNavigateVessel())
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(Entity.Id);
            }
        }

        internal void UnSelect()
        {
            // Written directly because the IsSelected setter refuses false; the manual
            // notification keeps bindings in step.
            _isSelected = false;
            this.RaisePropertyChanged(() => this.IsSelected);
        }

        public override void Cleanup()
        {
            if (Image != null)
            {
                Image.Cleanup();
                // Cleared through the field, so no change notification is raised for Image.
                _image = null;
            }

            if (NextPort != null)
            {
                NextPort.Cleanup();
                // Going through the property raises can-execute on the port command before that
                // command field is dropped below.
                NextPort = null;
            }

            if (Positions != null)
            {
                Positions.Clear();
                Positions = null;
            }

            if (_navigatePortCommand != null)
            {
                _navigatePortCommand = null;
            }

            if (_navigateVesselCommand != null)
            {
                _navigateVesselCommand = null;
            }

            _location = null;
            _centreMapAction = null;
            base.Cleanup();
        }
    }
}
