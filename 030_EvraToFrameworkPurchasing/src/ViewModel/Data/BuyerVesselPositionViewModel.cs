/*
 * Wraps a vessel preview for a buyer's map, holding its live position, heading, next port and a
 * lazily loaded image. RefreshPosition asks the vessel info service for the vessel's current
 * position by IMO and copies location and course into bindable properties, and IsVisible follows
 * whether a location is present. When IsOpen becomes true, InitialiseDetails runs once and starts
 * the image load. One command navigates to the vessel module by entity Id, and the other selects
 * the next port and centres the map through the callback given to the constructor. Cleanup
 * releases the child view models, the commands and the callback before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls.Map;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class BuyerVesselPositionViewModel : VesselPreviewViewModel
    {
        #region Private Variables
        /// <summary>
        /// Supplied by the owner to centre the map. NavigatePort invokes it with the next port's
        /// location, and Cleanup clears it, so port navigation after cleanup selects the port but
        /// does not move the map.
        /// </summary>
        private Action<Location> _centreMapAction;
        /// <summary>
        /// Set once by InitialiseDetails so the image is requested only the first time details are
        /// needed; nothing resets it.
        /// </summary>
        private bool _hasDetails;
        private Location? _location;
        private double _angle;
        private VesselPortViewModel _nextPort;
        private bool _isSelected;
        private bool _isPositionValid;
        private BaseImageViewModel _image;
        private bool _hasTrackerInstalled;
        private List<PositionViewModel> _positions;
        private bool _isOpen;
        private RelayCommand _navigateVesselCommand;
        private RelayCommand _navigatePortCommand;
        #endregion
        #region Public Properties
        /// <summary>
        /// Null means no known position, which also makes IsVisible false.
        /// </summary>
        public Location? Location
        {
            get { return _location; }
            set
            {
                Set(() => Location, ref _location, value);
            }
        }
        public double Angle
        {
            get { return _angle; }
            private set { Set(() => Angle, ref _angle, value); }
        }
        /// <summary>
        /// Computed from Location, so it raises no change itself; RefreshPosition raises it
        /// explicitly after Location is updated.
        /// </summary>
        public bool IsVisible
        {
            get { return Location.HasValue; }
        }
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Assigning false through this setter is ignored, so a binding cannot clear the
                // selection; only UnSelect clears it.
                if (value == true)
                {
                    Set(() => IsSelected, ref _isSelected, value);
                }
            }
        }
        public bool IsPositionValid
        {
            get { return _isPositionValid; }
            set
            {
                Set(() => IsPositionValid, ref _isPositionValid, value);
            }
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
                // Set returns true only when the reference actually changes, so the port command's
                // can-execute state is re-evaluated only then.
                if (Set(() => NextPort, ref _nextPort, value))
                {
                    OnNextPortChanged();
                }
            }
        }
        public List<PositionViewModel> Positions
        {
            get { return _positions; }
            set
            {
                Set(() => Positions, ref _positions, value);
            }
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
            // Created on first access and cached; Cleanup nulls the field, so a later access
            // builds a new command.
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel, CanNavigateVessel)); }
        }
        public RelayCommand NavigatePortCommand
        {
            get { return _navigatePortCommand ?? (_navigatePortCommand = new RelayCommand(NavigatePort, CanNavigatePort)); }
        }
        #endregion
        #region Constructor
        public BuyerVesselPositionViewModel(VesselPreview entity, Action<Location> centreMapAction, INavigationContext context)
            : base(entity, context)
        {
            _centreMapAction = centreMapAction;
        }
        #endregion
        #region Public Methods
        public async Task RefreshPosition(CancellationToken token,bool showJourney)
        {
            // Skips the lookup while a refresh is already busy, or when there is no entity or IMO;
            // in those cases every position property keeps its current value.
            if (IsBusy==false && Entity != null && !string.IsNullOrWhiteSpace(Entity.Imo))
            {
                AddIsBusy(); 
                try
                {
                var position = await VMService.VesselInfoService.GetVesselInfo(Entity.Imo, token).WithWaitCancellation(token);
                if (position != null)
                {
                    IsPositionValid = true;
                    Location = position.Location;
                    Angle = position.Cog;
                }
                else
                {
                    // A null response counts as no position: IsPositionValid becomes false,
                    // Location null, Angle 0, and so IsVisible becomes false.
                    IsPositionValid = false;
                    Location = null;
                    Angle = 0;
                }
                RaisePropertyChanged(() => IsVisible);
                }
                finally
                {
                // RemoveIsBusy is in a finally block, so the busy flag is cleared even if the
                // lookup throws or is cancelled.
                RemoveIsBusy();
                }
            }
        }
        public void InitialiseDetails()
        {
            if (_hasDetails == false)
            {
                _hasDetails = true;
                // Requires Entity to be set, since Entity.Imo is read directly; the image request
                // is created with the base class's current cancellation token.
                Image = new BaseImageViewModel(NavigationContext, VMService.VesselInfoService.GetVesseImage(Entity.Imo, GetCurrentCancellationToken()));
            }
        }
        private void OnIsOpenChanged()
        {
            if (IsOpen == true)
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
                // The port is marked selected before the map is centred; the centring callback is
                // optional.
                NextPort.IsSelected = true;
                if (_centreMapAction != null)
                {
                    _centreMapAction.Invoke(NextPort.FromLocation);
                }
            }
        }
        private void OnNextPortChanged()
        {
            NavigatePortCommand.RaiseCanExecuteChanged();
        }
        private bool CanNavigateVessel()
        {
            // Enabled only when the entity has a non-blank Id, which is the key passed to the
            // vessel module navigation.
            return Entity != null && string.IsNullOrWhiteSpace(Entity.Id) == false;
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
            // Writes the field directly to bypass the setter that ignores false, then raises the
            // change so bindings update.
            _isSelected = false;
            RaisePropertyChanged(() => IsSelected);
        }
        /// <summary>
        /// NextPort is cleared through its setter, which raises can-execute on NavigatePortCommand
        /// and creates it if needed; the command fields are nulled afterwards, so that command is
        /// dropped too. Image is cleared through its field, so no change is raised for it.
        /// </summary>
        public override void Cleanup()
        {
            if (Image != null)
            {
                Image.Cleanup();
                _image = null;
            }
            if (NextPort != null)
            {
                NextPort.Cleanup();
                NextPort = null;
            }
            if (Positions != null)
            {
                Positions.Clear();
                Positions = null;
            }
            if (_navigatePortCommand != null)
                _navigatePortCommand = null;
            if (_navigateVesselCommand != null)
                _navigateVesselCommand = null;
            _location = null;
            _centreMapAction = null;
            base.Cleanup();
        }
        #endregion
    }
}
