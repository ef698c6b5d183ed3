/*
 * Holds the bindable state for a vessel motion playback screen: roll and pitch animation angles, a
 * playback slider and shaded time range, 3D vessel geometry with its camera, and a list of extreme
 * motion readings. Each property stores its value through Set so bound views are notified. Some
 * setters also trigger work: the slider value calls SetSliderControls, the shading end calls
 * UpdateVesselPositionPlayback, and each camera coordinate recalculates the camera and writes
 * itself to the Windows registry. A vessel selection or a FromDate/ToDate change both end in
 * awaiting UpdateSimulation. Commands are built on first use, and design mode fills in sample
 * data.
 */
using System;
using System.Collections.ObjectModel;
using System.Device.Location;
using System.Windows.Media.Media3D;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls.Map;
using EvraTo.Framework.AutoLog.Model;
using EvraTo.Framework.AutoLog.Service;
using EvraTo.Framework.AutoLog.ViewModels.Start.VesselListing;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VesselDetails;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using static System.String;
using System.Windows.Media;
using System.Threading;

namespace EvraTo.Framework.AutoLog.ViewModels.VesselSimulation
{
    public partial class VesselSimulationViewModel: BaseNavigationViewModel
    {
        #region Private Properties
        /// <summary>
        /// Identifier of the currently chosen vessel. SideList_VesselChanged assigns it just before
        /// it awaits UpdateSimulation.
        /// </summary>
        private string _vesselId;
        private VesselSimulationEngine _vesselSimulationEngine;
        private Thread _vesselSimulationEngineThread;
        private int _inemoIndex;
        private VesselListingSideViewModel _sideList;
        private DateTime _fromDate;
        private DateTime _toDate;

        //Commands
        private RelayCommand _showRollCommand;
        private RelayCommand _showPitchCommand;
        private RelayCommand _animationPlaybackCommand;
        private RelayCommand _animationPauseCommand;
        private RelayCommand _animationResetCommand;

        private SpecialisedObservableCollection<AutoLogInemoextremeDetailsViewModel> _inemoExtremes;
        private bool _isSliderEnabled;
        private bool _isPlaybackEnabled;
        private bool _isPauseEnabled;
        private bool _isResetEnabled;
        private ObservableCollection<VesselMovementDetails> _rollDetails;
        private ObservableCollection<VesselMovementDetails> _pitchDetails;

        //Variables that are binded to the XAML page for playback
        private double _rollAngleFrom;
        private double _rollAngleTo;
        private string _vesselMovementDuration;
        private double _rollRotationAngle;
        private double _pitchAngleFrom;
        private double _pitchAngleTo;
        private double _pitchRotationAngle;
        private int _updatedPitchRoll;
        private int _animationComplete;
        private double _maxPortRollAngle;
        private double _maxStarboardRollAngle;
        private double _maxBowPitchAngle;
        private double _maxSternPitchAngle;

        //Playback Section
        //Slider bar for playback
        private double _sliderPlaybackValue;
        private string _sliderPlaybackDuration;
        private DateTime _playbackShadingFrom;
        private DateTime _playbackShadingTo;

        /// <summary>
        /// Visibility states, button captions and easing modes for the roll and pitch views, each
        /// exposed as a string for binding.
        /// </summary>
        private string _showRollState;
        private string _showRollButtonContent;
        private string _showPitchState;
        private string _showPitchButtonContent;
        private string _rollEasingMode;
        private string _pitchEasingMode;

        //Vessel Geometry
        private string _vesselColour;
        private string _vesselPositions;
        private string _vesselTriangleIndices;
        private Point3D _perspectiveCameraPosition;
        private Vector3D _perspectiveCameraLookDirection;

        //Keeping track of the initial camera load position
        private double _camX;
        private double _camY;
        private double _camZ;
        #endregion

        /// <summary>
        /// Each property stores its value through Set, which updates the backing field and raises
        /// the change notification the bound view listens for.
        /// </summary>
        public int InemoIndex
        {
            get => _inemoIndex;
            set => Set(() => InemoIndex, ref _inemoIndex, value);
        }

        public VesselListingSideViewModel SideList
        {
            get => _sideList;
            set => Set(() => SideList, ref _sideList, value);
        }

        public DateTime FromDate
        {
            get => _fromDate;
            set => Set(() => FromDate, ref _fromDate, value);
        }

        public DateTime ToDate
        {
            get => _toDate;
            set => Set(() => ToDate, ref _toDate, value);
        }

        /// <summary>
        /// The first read creates the command around its handler and caches it in the field, so
        /// every later read returns the same instance.
        /// </summary>
        public RelayCommand ShowRollCommand => _showRollCommand ?? (_showRollCommand = new RelayCommand(ShowRoll));

        public RelayCommand ShowPitchCommand => _showPitchCommand ?? (_showPitchCommand = new RelayCommand(ShowPitch));

        public RelayCommand AnimationPlaybackCommand => _animationPlaybackCommand ?? (_animationPlaybackCommand = new RelayCommand(AnimationPlayback));
        
        public RelayCommand AnimationPauseCommand => _animationPauseCommand ?? (_animationPauseCommand = new RelayCommand(AnimationPause));

        public RelayCommand AnimationResetCommand => _animationResetCommand ?? (_animationResetCommand = new RelayCommand(AnimationReset));

        public SpecialisedObservableCollection<AutoLogInemoextremeDetailsViewModel> InemoExtremes
        {
            get => _inemoExtremes;
            set => Set(() => InemoExtremes, ref _inemoExtremes, value);
        }

        public bool IsSliderEnabled
        {
            get => _isSliderEnabled;
            set => Set(() => IsSliderEnabled, ref _isSliderEnabled, value);
        }

        public bool IsPlaybackEnabled
        {
            get => _isPlaybackEnabled;
            set => Set(() => IsPlaybackEnabled, ref _isPlaybackEnabled, value);
        }

        public bool IsPauseEnabled
        {
            get => _isPauseEnabled;
            set => Set(() => IsPauseEnabled, ref _isPauseEnabled, value);
        }

        public bool IsResetEnabled
        {
            get => _isResetEnabled;
            set => Set(() => IsResetEnabled, ref _isResetEnabled, value);
        }

        public ObservableCollection<VesselMovementDetails> RollDetails
        {
            get => _rollDetails;
            set => Set(() => RollDetails, ref _rollDetails, value);
        }

        public ObservableCollection<VesselMovementDetails> PitchDetails
        {
            get => _pitchDetails;
            set => Set(() => PitchDetails, ref _pitchDetails, value);
        }

        public double RollAngleFrom
        {
            get => _rollAngleFrom;
            set => Set(() => RollAngleFrom, ref _rollAngleFrom, value);
        }

        public double RollAngleTo
        {
            get => _rollAngleTo;
            set => Set(() => RollAngleTo, ref _rollAngleTo, value);
        }

        public string VesselMovementDuration
        {
            get => _vesselMovementDuration;
            set => Set(() => VesselMovementDuration, ref _vesselMovementDuration, value);
        }

        public double RollRotationAngle
        {
            get => _rollRotationAngle;
            set => Set(() => RollRotationAngle, ref _rollRotationAngle, value);
        }

        public double PitchAngleFrom
        {
            get => _pitchAngleFrom;
            set => Set(() => PitchAngleFrom, ref _pitchAngleFrom, value);
        }

        public double PitchAngleTo
        {
            get => _pitchAngleTo;
            set => Set(() => PitchAngleTo, ref _pitchAngleTo, value);
        }

        public double PitchRotationAngle
        {
            get => _pitchRotationAngle;
            set => Set(() => PitchRotationAngle, ref _pitchRotationAngle, value);
        }

        public int UpdatedPitchRoll
        {
            get => _updatedPitchRoll;
            set => Set(() => UpdatedPitchRoll, ref _updatedPitchRoll, value);
        }

        public int AnimationComplete
        {
            get => _animationComplete;
            set => Set(() => AnimationComplete, ref _animationComplete, value);
        }

        public double MaxPortRollAngle
        {
            get => _maxPortRollAngle;
            set => Set(() => MaxPortRollAngle, ref _maxPortRollAngle, value);
        }

        public double MaxStarboardRollAngle
        {
            get => _maxStarboardRollAngle;
            set => Set(() => MaxStarboardRollAngle, ref _maxStarboardRollAngle, value);
        }

        public double MaxBowPitchAngle
        {
            get => _maxBowPitchAngle;
            set => Set(() => MaxBowPitchAngle, ref _maxBowPitchAngle, value);
        }

        public double MaxSternPitchAngle
        {
            get => _maxSternPitchAngle;
            set => Set(() => MaxSternPitchAngle, ref _maxSternPitchAngle, value);
        }

        /// <summary>
        /// The setter stores the value first and then calls SetSliderControls, so the controls are
        /// adjusted from the new position.
        /// </summary>
        public double SliderPlaybackValue
        {
            get => _sliderPlaybackValue;
            set
            {
                Set(() => SliderPlaybackValue, ref _sliderPlaybackValue, value);
                // This call runs on every assignment, even when Set has left an equal value in
                // place.
                SetSliderControls();
            }
        }

        public string SliderPlaybackDuration
        {
            get => _sliderPlaybackDuration;
            set => Set(() => SliderPlaybackDuration, ref _sliderPlaybackDuration, value);
        }

        public DateTime PlaybackShadingFrom
        {
            get => _playbackShadingFrom;
            set => Set(() => PlaybackShadingFrom, ref _playbackShadingFrom, value);
        }

        /// <summary>
        /// The setter stores the end of the shaded range and then refreshes the vessel position.
        /// Because the position is refreshed only here, changing PlaybackShadingFrom alone does not
        /// refresh it.
        /// </summary>
        public DateTime PlaybackShadingTo
        {
            get => _playbackShadingTo;
            set
            {
                Set(() => PlaybackShadingTo, ref _playbackShadingTo, value);
                UpdateVesselPositionPlayback();
            }
        }

        public string ShowRollState
        {
            get => _showRollState;
            set => Set(() => ShowRollState, ref _showRollState, value);
        }

        public string ShowRollButtonContent
        {
            get => _showRollButtonContent;
            set => Set(() => ShowRollButtonContent, ref _showRollButtonContent, value);
        }

        public string ShowPitchState
        {
            get => _showPitchState;
            set => Set(() => ShowPitchState, ref _showPitchState, value);
        }

        public string ShowPitchButtonContent
        {
            get => _showPitchButtonContent;
            set => Set(() => ShowPitchButtonContent, ref _showPitchButtonContent, value);
        }

        public string RollEasingMode
        {
            get => _rollEasingMode;
            set => Set(() => RollEasingMode, ref _rollEasingMode, value);
        }

        public string PitchEasingMode
        {
            get => _pitchEasingMode;
            set => Set(() => PitchEasingMode, ref _pitchEasingMode, value);
        }

        public string VesselColour
        {
            get => _vesselColour;
            set => Set(() => VesselColour, ref _vesselColour, value);
        }

        public string VesselPositions
        {
            get => _vesselPositions;
            set => Set(() => VesselPositions, ref _vesselPositions, value);
        }

        public string VesselTriangleIndices
        {
            get => _vesselTriangleIndices;
            set => Set(() => VesselTriangleIndices, ref _vesselTriangleIndices, value);
        }

        public Point3D PerspectiveCameraPosition
        {
            get => _perspectiveCameraPosition;
            set => Set(() => PerspectiveCameraPosition, ref _perspectiveCameraPosition, value);
        }

        public Vector3D PerspectiveCameraLookDirection
        {
            get => _perspectiveCameraLookDirection;
            set => Set(() => PerspectiveCameraLookDirection, ref _perspectiveCameraLookDirection, value);
        }

        /// <summary>
        /// The steps run in a fixed order: store the value, recompute the camera through
        /// CameraPositionChanged, then persist the value. This way the view updates even if the
        /// registry write is slow.
        /// </summary>
        public double CamX
        {
            get => _camX;
            set
            {
                Set(() => CamX, ref _camX, value);
                CameraPositionChanged();
                // double.ToString uses the current culture, so 1.5 is saved as "1,5" under a
                // comma-decimal culture. Anything that reads the value back must parse it with the
                // same culture.
                WindowsRegistryService.SetWindowsRegistryProperty("CamX", value.ToString());
            }
        }

        /// <summary>
        /// Same sequence as CamX: store, recompute the camera, then persist under "CamY".
        /// </summary>
        public double CamY
        {
            get => _camY;
            set
            {
                Set(() => CamY, ref _camY, value);
                CameraPositionChanged();
                WindowsRegistryService.SetWindowsRegistryProperty("CamY", value.ToString());
            }
        }

        /// <summary>
        /// Same sequence as CamX: store, recompute the camera, then persist under "CamZ".
        /// </summary>
        public double CamZ
        {
            get => _camZ;
            set
            {
                Set(() => CamZ, ref _camZ, value);
                CameraPositionChanged();
                WindowsRegistryService.SetWindowsRegistryProperty("CamZ", value.ToString());
            } 
        }

        /// <summary>
        /// Passes the screen titles and the "VesselGeometry" icon to the base class. Outside design
        /// mode the constructor sets nothing more, so all state keeps its default until later code
        /// fills it.
        /// </summary>
        public VesselSimulationViewModel()
            : base("Vessel Simulation", "Vessel Simulation", new ResourceIcon("VesselGeometry"))
        {
            // Only the designer takes this branch. It gives the layout three sample extremes so
            // the list renders with content while editing.
            if (IsInDesignMode)
            {
                // The three samples step pitch 0.05 to 0.07 and roll 0.06 to 0.08, each dated now
                // and sharing the category "Pitch". They are built with the inherited
                // NavigationContext.
                InemoExtremes = new SpecialisedObservableCollection<AutoLogInemoextremeDetailsViewModel>
                {
                    new AutoLogInemoextremeDetailsViewModel(new AutoLogInemoextremeDetails
                    {
                        AieId = "1",
                        AieReceivedDateTime = DateTime.Now,
                        AieExtremeCategory = "Pitch",
                        AieExtremeType = "MaxPitch",
                        AiePitch = 0.05M,
                        AieRoll = 0.06M
                    }, NavigationContext),

                    new AutoLogInemoextremeDetailsViewModel(new AutoLogInemoextremeDetails
                    {
                        AieId = "2",
                        AieReceivedDateTime = DateTime.Now,
                        AieExtremeCategory = "Pitch",
                        AieExtremeType = "MaxPitch",
                        AiePitch = 0.06M,
                        AieRoll = 0.07M
                    }, NavigationContext),

                    new AutoLogInemoextremeDetailsViewModel(new AutoLogInemoextremeDetails
                    {
                        AieId = "3",
                        AieReceivedDateTime = DateTime.Now,
                        AieExtremeCategory = "Pitch",
                        AieExtremeType = "MaxPitch",
                        AiePitch = 0.07M,
                        AieRoll = 0.08M
                    }, NavigationContext)
                };
                // The preview angles match the last sample, roll 0.08 and pitch 0.07, so the
                // designer shows the vessel tilted by the final extreme.
                RollRotationAngle = 0.08;
                PitchRotationAngle = 0.07;
            }
        }

        #region Low-Level Methods

        /// <summary>
        /// The handler is async void to fit the event signature, so whoever raises the event does
        /// not wait for the refresh to finish. It records the chosen vessel's identifier before
        /// starting that refresh.
        /// </summary>
        private async void SideList_VesselChanged(FilterItemTree<DataServices.Shared.Contracts.Common.UserMenuItem> vesselFilterItem)
        {
            _vesselId = vesselFilterItem.Entity.Identifier;
            await UpdateSimulation();
        }

        /// <summary>
        /// Reacts to property-change notifications from the sender and ignores the sender itself.
        /// Only the property name decides whether a refresh happens.
        /// </summary>
        private async void OverviewViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // "FromDate" and "ToDate" fall through to the same refresh, and every other name is
            // ignored. Setting both dates one after the other therefore starts two separate
            // UpdateSimulation calls, and neither waits for the other.
            switch (e.PropertyName)
            {
                case "FromDate":
                case "ToDate":
                    await UpdateSimulation();
                    break;
            }
        }
        #endregion
    }
}
